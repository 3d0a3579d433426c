/*
 * Settings and upload-rule entities. ApplicationSetting holds a grouped key and its text value,
 * FileFormat lists upload formats, and FileLaw ties a stage to its allowed format IDs and length
 * limits.
 */
using Common.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domin.Entities.Setting
{
    /// <summary>
    /// One key inside a named group of settings; Value is text, read as ValueType says.
    /// </summary>
    [Table("ApplicationSettings", Schema = "Setting")]
    public class ApplicationSetting
    {
        public ApplicationSetting() { }

        /// <summary>
        /// Sets the seven text columns. Hepls and ValueList stay null and Tvalue stays None, the
        /// enum's first member, unless set afterwards, as the seed does for setting 16 with Add.
        /// </summary>
        public ApplicationSetting(int id, string group, string groupTitle, string key, string keyTitle, string value, string valueType)
        {
            ID = id;
            Group = group;
            GroupTitle = groupTitle;
            Key = key;
            KeyTitle = keyTitle;
            Value = value;
            ValueType = valueType;
        }

        public int ID { get; set; }
        public string Group { get; set; } = null!;
        public string GroupTitle { get; set; } = null!;
        public string Key { get; set; } = null!;
        public string KeyTitle { get; set; } = null!;
        /// <summary>
        /// Always text, so numbers come back as strings; the password MinLength setting reads as
        /// "8".
        /// </summary>
        public string Value { get; set; } = null!;
        public string ValueType { get; set; } = null!;
        public string? Hepls { get; set; }
        public TValue Tvalue { get; set; }
        public string? ValueList { get; set; }
    }

    /// <summary>
    /// Declared among the settings but mapped to the Coding schema.
    /// </summary>
    [Table("AllowedFileUploadFormats", Schema = "Coding")]
    public class FileFormat
    {
        public int ID { get; set; }
        public string Type { get; set; } = null!;
        public string Content { get; set; } = null!;
    }

    /// <summary>
    /// Upload rule for the files of one inquiry (announcement level); TypeFileIDs lists the allowed
    /// FileFormat IDs, joined by '-'.
    /// </summary>
    [Table("FileUploadRules", Schema = "Setting")]
    public class FileLaw
    {
        public FileLaw() { }

        public FileLaw(int id, int inquiryID)
        {
            ID = id;
            InquiryID = inquiryID;
        }

        public int ID { get; set; }
        public int InquiryID { get; set; }
        public string? FileName { get; set; }
        public string? FileNamePersian { get; set; }
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
        /// <summary>
        /// Split on '-' to get the IDs: the seed gives rule 4 the value "1-2", which means formats
        /// 1 and 2.
        /// </summary>
        public string? TypeFileIDs { get; set; }
    }
}
