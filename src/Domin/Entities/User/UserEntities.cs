/*
 * User accounts and their side data. Per the crypto summary, the text columns of users, sent
 * messages, sessions and verifications are stored encrypted. Because that encryption is
 * deterministic, equality filters such as UserName == "admin" still match. Role data types hang
 * off a user through RoleData.
 */
using Common.Enums;
using Sarafi.Domin.Entities.dbo;

namespace Sarafi.Domin.Entities.User
{
    public class User
    {
        public int ID { get; set; }
        public string FullName { get; set; } = null!;
        public string UserName { get; set; } = null!;
        /// <summary>
        /// Holds the value as given; the seeded admin's Password reads back as a lowercase SHA-512
        /// hex string, the form that HashUtils.ToHashSha512 returns.
        /// </summary>
        public string Password { get; set; } = null!;
        public string PhoneNumber { get; set; } = null!;
        public string Email { get; set; } = null!;
        public SendMessageProvider Provider { get; set; }
        public Role Role { get; set; }
        public bool Active { get; set; }
        public bool IsConfirmedPhone { get; set; }
        public bool IsConfirmedEmail { get; set; }
        public bool IsChangedPassword { get; set; }
        public bool IsLock { get; set; }
        public ICollection<UserRoleData>? RoleData { get; set; }
    }

    public class UserVerification
    {
        public int ID { get; set; }
        public string? Code { get; set; }
        public bool IsVerified { get; set; }
    }

    public class SentMessage
    {
        public int ID { get; set; }
        public string? Receiver { get; set; }
        public string? Text { get; set; }
    }

    /// <summary>
    /// Keyed by (UserIp, UserId) in the context.
    /// </summary>
    public class Session
    {
        public string UserIp { get; set; } = null!;
        /// <summary>
        /// Together with UserIp this forms the key, so one user can hold one session per IP.
        /// </summary>
        public int UserId { get; set; }
        public string? Token { get; set; }
    }

    public class ChangeLogUserPassword
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// Common base of the role data types, which share the UserRoleData table.
    /// </summary>
    public class UserRoleData
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public User? User { get; set; }
    }

    public class RoleSarafData : UserRoleData
    {
        /// <summary>
        /// Nullable, so a Saraf role row may name no Saraf.
        /// </summary>
        public int? SarafId { get; set; }
        public Saraf? Saraf { get; set; }
    }

    public class RoleInspectorData : UserRoleData
    {
    }

    public class RoleChiefInspectorData : UserRoleData
    {
    }
}
