/*
 * Lookup tables of the Coding schema. Most share TitledCoding: its protected constructor lets seed
 * data give a fixed ID and title, and the public parameterless constructor of each subclass allows
 * creation without arguments. Some subclasses add columns, such as a province code, or a heading
 * code and group. The remaining classes carry only an ID here. The Table attribute, not the class
 * name, fixes each table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sarafi.Domain.Entities.Coding
{
    /// <summary>
    /// A lookup row: a fixed ID and its title, as the seed configurations pass them.
    /// </summary>
    public abstract class TitledCoding
    {
        protected TitledCoding() { }

        /// <summary>
        /// Sets both values as given, with no check on either.
        /// </summary>
        protected TitledCoding(int id, string title)
        {
            ID = id;
            Title = title;
        }

        public int ID { get; set; }
        public string Title { get; set; } = null!;
    }

    [Table("EducationalDegree", Schema = "Coding")]
    public class EducationalDegree : TitledCoding
    {
        public EducationalDegree() { }
        public EducationalDegree(int id, string title) : base(id, title) { }
    }

    [Table("FinancialBalanceGroups", Schema = "Coding")]
    public class FinancialBalanceGroup : TitledCoding
    {
        public FinancialBalanceGroup() { }
        public FinancialBalanceGroup(int id, string title) : base(id, title) { }
    }

    [Table("PerformanceType", Schema = "Coding")]
    public class PerformanceType : TitledCoding
    {
        public PerformanceType() { }
        public PerformanceType(int id, string title) : base(id, title) { }
    }

    /// <summary>
    /// The table name TypesMeetings, not the class name, names this table.
    /// </summary>
    [Table("TypesMeetings", Schema = "Coding")]
    public class MeetingType : TitledCoding
    {
        public MeetingType() { }
        public MeetingType(int id, string title) : base(id, title) { }
    }

    [Table("MemberPosition", Schema = "Coding")]
    public class MemberPosition : TitledCoding
    {
        public MemberPosition() { }
        public MemberPosition(int id, string title) : base(id, title) { }
    }

    /// <summary>
    /// The table name State differs from the class name; renaming the class keeps the same table,
    /// while editing the string moves the mapping to another table.
    /// </summary>
    [Table("State", Schema = "Coding")]
    public class IranProvince : TitledCoding
    {
        public IranProvince() { }
        public IranProvince(int id, string title) : base(id, title) { }
    }

    [Table("City", Schema = "Coding")]
    public class IranCity : TitledCoding
    {
        public IranCity() { }
        public IranCity(int id, string title) : base(id, title) { }
        /// <summary>
        /// Set only through the property, since the constructor does not take it; the seed puts two
        /// cities under ProvincialCode 1.
        /// </summary>
        public int ProvincialCode { get; set; }
    }

    [Table("FinancialBalanceSheetHeadings", Schema = "Coding")]
    public class FinancialBalanceSheetHeading : TitledCoding
    {
        public FinancialBalanceSheetHeading() { }
        /// <summary>
        /// The code is stored next to the title. GroupID stays at 0 unless it is set separately,
        /// and the seed puts 36 headings in group 1.
        /// </summary>
        public FinancialBalanceSheetHeading(int id, string title, string code) : base(id, title)
        {
            Code = code;
        }
        public string Code { get; set; } = null!;
        public int GroupID { get; set; }
    }

    [Table("SarafType", Schema = "Coding")]
    public class SarafType
    {
        public int ID { get; set; }
    }

    [Table("TypeOfActivity", Schema = "Coding")]
    public class TypeOfActivity
    {
        public int ID { get; set; }
    }

    [Table("AuditResults", Schema = "Coding")]
    public class AuditResult
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// The lowercase class name is kept as written and matches its table name.
    /// </summary>
    [Table("inq08product", Schema = "Coding")]
    public class inq08product
    {
        public int ID { get; set; }
    }

    [Table("Arz", Schema = "Coding")]
    public class Arz
    {
        public int ID { get; set; }
    }

    [Table("TimePeriods", Schema = "Coding")]
    public class TimePeriod
    {
        public int ID { get; set; }
    }

    [Table("Brokers", Schema = "Coding")]
    public class Broker
    {
        public int ID { get; set; }
    }

    [Table("Bank", Schema = "Coding")]
    public class Bank
    {
        public int ID { get; set; }
    }
}
