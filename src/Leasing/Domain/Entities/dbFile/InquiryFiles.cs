/*
 * Document types of the file database; none adds anything to InquiryFile, so all share its ID and
 * its four encrypted columns.
 */
using Sarafi.Domin.Entities.File;

namespace Leasing.Domain.Entities.dbFile
{
    public class Inq03MinutesOfMeetingBoardDirectors : InquiryFile
    {
    }

    public class Inq04StatuteSaraf : InquiryFile
    {
    }

    public class Inq05LicenseSaraf : InquiryFile
    {
    }

    public class inq06AuditReport : InquiryFile
    {
    }

    public class Inq15AttachedFile : InquiryFile
    {
    }

    public class Inq16Agreement : InquiryFile
    {
    }
}
