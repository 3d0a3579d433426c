namespace Common.Enums
{
    /// <summary>
    /// The kind of an application setting's value; rows that leave it unset take None.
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
