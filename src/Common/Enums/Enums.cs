namespace Common.Enums
{
    /// <summary>
    /// How an application setting's value is entered; Add rows pick their value from ValueList.
    /// </summary>
    public enum TValue
    {
        None,
        Add
    }

    public enum SendMessageProvider
    {
        InfoBip
    }

    public enum Role
    {
        Admin
    }
}
