/*
 * Log-side entities: exceptions and logs map to Log-schema tables, while SessionLog has no Table
 * attribute and records an IP and a token per row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domin.Entities.Log
{
    [Table("ApplicationExceptions", Schema = "Log")]
    public class ExceptionEntity
    {
        public int ID { get; set; }
    }

    [Table("ApplicationLogs", Schema = "Log")]
    public class LogEntity
    {
        public int ID { get; set; }
        public string? Hashed { get; set; }
    }

    public class SessionLog
    {
        public int ID { get; set; }
        public string? UserIp { get; set; }
        public string? Token { get; set; }
    }
}
