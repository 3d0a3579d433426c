/*
 * Main-database entities of the dbo namespace. Saraf can point at a User as its inspector through
 * InspectorId, and Announcement is the only one that names its table explicitly.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domin.Entities.dbo
{
    public class Saraf
    {
        public int ID { get; set; }
        /// <summary>
        /// Null when no inspector is assigned.
        /// </summary>
        public int? InspectorId { get; set; }
        public User.User? Inspector { get; set; }
    }

    [Table("Announcement")]
    public class Announcement
    {
        public int ID { get; set; }
    }

    public class AnnouncementSaraf
    {
        public int ID { get; set; }
    }

    public class AnnouncementSarafReview
    {
        public int ID { get; set; }
    }

    public class Confirmation
    {
        public int ID { get; set; }
    }

    public class registerSaraf
    {
        public int ID { get; set; }
    }
}
