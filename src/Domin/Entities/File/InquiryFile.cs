namespace Sarafi.Domin.Entities.File
{
    /// <summary>
    /// The columns every uploaded inquiry document holds; the file context encrypts all four.
    /// </summary>
    public abstract class InquiryFile
    {
        public int ID { get; set; }
        public string? FileName { get; set; }
        public string? FileType { get; set; }
        public byte[]? FileContent { get; set; }
        public string? ContentName { get; set; }
    }
}
