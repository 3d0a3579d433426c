/*
 * Tables of the Base schema, one per filing stage; their prefixes Inq01 to Inq16 match the sixteen
 * stages of AnnouncementLevel. Each class shows only its ID here, and its Table attribute gives
 * the stored name, which often differs from the class name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domin.Entities.Base
{
    [Table("Inq01SarafProfile", Schema = "Base")]
    public class SarafProfile
    {
        public int ID { get; set; }
    }

    [Table("Inq02Director", Schema = "Base")]
    public class SarafBoardDirectors
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// The table name keeps its own spelling; the mapping uses this string, so changing it points
    /// the class at a different table.
    /// </summary>
    [Table("Inq03MinutesOfMeetingeDirector", Schema = "Base")]
    public class MinutesOfMeetingBoardDirectors
    {
        public int ID { get; set; }
    }

    [Table("Inq04statuteSarafes", Schema = "Base")]
    public class StatuteSaraf
    {
        public int ID { get; set; }
    }

    [Table("Inq05SarafLicense", Schema = "Base")]
    public class SarafLicense
    {
        public int ID { get; set; }
    }

    [Table("Inq06AuditReport", Schema = "Base")]
    public class AuditReport
    {
        public int ID { get; set; }
    }

    [Table("Inq07FinancialBalances", Schema = "Base")]
    public class FinancialBalance
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// Its number, Inq08, is shared with the inq08product lookup in the Coding schema.
    /// </summary>
    [Table("Inq08BreakdownCoinInventoryBalance", Schema = "Base")]
    public class BreakdownCoinInventoryBalance
    {
        public int ID { get; set; }
    }

    [Table("Inq09BreakdownForeignCurrencyBalanceatCashDesk", Schema = "Base")]
    public class BreakdownForeignCurrencyBalanceatCashDesk
    {
        public int ID { get; set; }
    }

    [Table("Inq10BreakdownForeignCurrencyBalancewithBroker", Schema = "Base")]
    public class BreakdownForeignCurrencyBalancewithBroker
    {
        public int ID { get; set; }
    }

    [Table("Inq11BreakdownForeignCurrencyBalancewithBanks", Schema = "Base")]
    public class BreakdownForeignCurrencyBalancewithBanks
    {
        public int ID { get; set; }
    }

    [Table("Inq12DetailedStatementPartnersCurrentAccounts", Schema = "Base")]
    public class DetailedStatementPartnersCurrentAccounts
    {
        public int ID { get; set; }
    }

    [Table("Inq13BreakdownForeignCurrencyandCoinInventoryBalance", Schema = "Base")]
    public class BreakdownForeignCurrencyandCoinInventoryBalance
    {
        public int ID { get; set; }
    }

    [Table("Inq14AccountingSana", Schema = "Base")]
    public class AccountingSana
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// A separate type, Inq15AttachedFile, maps a document table with the same number in the file
    /// database.
    /// </summary>
    [Table("Inq15AttachedFile", Schema = "Base")]
    public class AttachedFile
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// Agreement maps this main-database table, while Inq16Agreement, which the example host fills,
    /// maps the documents in the file database.
    /// </summary>
    [Table("Inq16Agreement", Schema = "Base")]
    public class Agreement
    {
        public int ID { get; set; }
    }
}
