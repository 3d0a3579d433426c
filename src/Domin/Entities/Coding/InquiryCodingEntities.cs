/*
 * Coding-schema lookups for activity levels, inspection results and filing stages.
 */
using Sarafi.Domain.Entities.Coding;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domin.Entities.Coding
{
    [Table("ActivityLevel", Schema = "Coding")]
    public class ActivityLevel : TitledCoding
    {
        public ActivityLevel() { }
        public ActivityLevel(int id, string title) : base(id, title) { }
    }

    /// <summary>
    /// This type is stored in the table InspectResult, despite the class name.
    /// </summary>
    [Table("InspectResult", Schema = "Coding")]
    public class AnnouncementLevelStatus : TitledCoding
    {
        public AnnouncementLevelStatus() { }
        public AnnouncementLevelStatus(int id, string title) : base(id, title) { }
    }

    /// <summary>
    /// One filing stage, the inquiries Inq01 to Inq16. A stage is required unless its row says
    /// otherwise.
    /// </summary>
    [Table("Inquiry", Schema = "Coding")]
    public class AnnouncementLevel : TitledCoding
    {
        public AnnouncementLevel() { }
        /// <summary>
        /// Sets Flag but leaves required at its default of true, so an optional stage needs
        /// required set separately; the seed marks stages 3, 6, 8, 9, 10 and 11 as optional.
        /// </summary>
        public AnnouncementLevel(int id, string title, bool flag) : base(id, title)
        {
            Flag = flag;
        }
        public bool Flag { get; set; }
        public bool required { get; set; } = true;
    }
}
