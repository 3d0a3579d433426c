/*
 * Defines the Entity Framework Core context: each DbSet property adds an entity type to the model
 * and exposes it for queries and saves. OnModelCreating first loads every IEntityTypeConfiguration
 * class from this assembly, then applies explicit settings on top, so the later calls win where
 * both touch the same property. Those settings make several log and session columns non-Unicode
 * varchar. They give Session a composite key. They also route user, message, session and
 * verification fields through two shared value converters that store strings and booleans as
 * string columns.
 */
using Microsoft.EntityFrameworkCore;
using Sarafi.Domain.Entities.Coding;
using Sarafi.Domin.Entities.Base;
using Sarafi.Domin.Entities.dbo;
using Sarafi.Domin.Entities.Log;
using Sarafi.Domin.Entities.Setting;
using Sarafi.Domin.Entities.User;
using Sarafi.Domin.Entities.Coding;

using static Sarafi.Persistence.Converter.UserEncryptConverter;

namespace Sarafi.Persistence
{
    public class SarafiDbContext : DbContext
    {
        /// <summary>
        /// The typed options carry the provider and connection settings. Requiring
        /// DbContextOptions&lt;SarafiDbContext&gt; rather than the non-generic form keeps options
        /// built for another context from being passed in.
        /// </summary>
        public SarafiDbContext(DbContextOptions<SarafiDbContext> options) : base(options)
        {

        }

        #region Users 
        public DbSet<User> Users { get; set; }
        public DbSet<UserVerification> UserVerifications { get; set; }
        public DbSet<SentMessage> SentMessages { get; set; }
        public DbSet<Session> Sessions { get; set; }
        /// <summary>
        /// By convention the table name comes from the DbSet property name, so this lowercase name
        /// becomes the table name unless a configuration class sets one.
        /// </summary>
        public DbSet<ChangeLogUserPassword> changeLogUserPasswords { get; set; }
        #endregion

        #region Saraf
        public DbSet<Saraf> Sarafs { get; set; }
        public DbSet<Announcement> Announcements { get; set; }
        public DbSet<AnnouncementSaraf> AnnouncementSarafs { get; set; }
        public DbSet<AnnouncementSarafReview> AnnouncementSarafReview { get; set; }
        public DbSet<Confirmation> Confirmation { get; set; }
        #endregion



        #region RoleData   

        public DbSet<RoleSarafData> RoleSarafDatas { get; set; }
        public DbSet<RoleInspectorData> RoleInspectorDatas { get; set; }
        public DbSet<RoleChiefInspectorData> RoleChiefInspectorDatas { get; set; }

        #endregion



        /// <summary>
        /// The entity type and the table name differ here: registerSaraf rows go to a PendingSarafs
        /// table unless a configuration class maps it elsewhere.
        /// </summary>
        public DbSet<registerSaraf> PendingSarafs { get; set; }
        #region Setting 
        public DbSet<ApplicationSetting> applicationSettings { get; set; }
        #endregion



        #region Base
        public DbSet<SarafProfile> sarafProfiles { get; set; }
        public DbSet<SarafBoardDirectors> SarafBoardDirectors { get; set; }
        public DbSet<MinutesOfMeetingBoardDirectors> minutesOfMeetingBoardDirectors { get; set; }
        public DbSet<StatuteSaraf> statuteSarafs { get; set; }
        public DbSet<SarafLicense> sarafLicenses { get; set; }
        public DbSet<AuditReport> AuditReport { get; set; }
        public DbSet<FinancialBalance> financialBalances { get; set; }
        

        public DbSet<AttachedFile> attachedFiles { get; set; }

        public DbSet<Agreement> agreements { get; set; } 
        public DbSet<AccountingSana> accountingSanas { get; set; }
        public DbSet<BreakdownCoinInventoryBalance> breakdownCoinInventoryBalances { get; set; }
        public DbSet<BreakdownForeignCurrencyBalanceatCashDesk> breakdownForeignCurrencyBalanceatCashDesks { get; set; }
        public DbSet<BreakdownForeignCurrencyBalancewithBroker> breakdownofForeignCurrencyBalancewithBrokers { get; set; }
        public DbSet<BreakdownForeignCurrencyBalancewithBanks> breakdownForeignCurrencyBalancewithBanks { get; set; }
        public DbSet<DetailedStatementPartnersCurrentAccounts> detailedStatementPartnersCurrentAccounts { get; set; }
        public DbSet<BreakdownForeignCurrencyandCoinInventoryBalance> breakdownForeignCurrencyandCoinInventoryBalances { get; set; }

        #endregion

        #region Coding
        public DbSet<IranCity> iranCities { get; set; }
        public DbSet<SarafType> sarafTypes { get; set; }
        public DbSet<TypeOfActivity> typeOfActivities { get; set; }
        public DbSet<ActivityLevel> activityLevels { get; set; }
        public DbSet<EducationalDegree> educationalDegrees { get; set; }
        public DbSet<MemberPosition> memberPositions { get; set; }
        public DbSet<MeetingType> meetingTypes { get; set; }
        /// <summary>
        /// The AuditResult entity is exposed under a different name, and its default table name
        /// follows this property name.
        /// </summary>
        public DbSet<AuditResult> auditReportResults { get; set; }
        public DbSet<FinancialBalanceSheetHeading> financialBalanceSheetHeadings { get; set; }
        public DbSet<FinancialBalanceGroup> financialBalanceGroups { get; set; }

        public DbSet<inq08product> inq08Products { get; set; }
        public DbSet<Arz> arzs { get; set; }
        public DbSet<TimePeriod> timePeriods { get; set; }
        public DbSet<Broker> brokers { get; set; }
        public DbSet<Bank> banks { get; set; }

        #endregion

        #region Attachment
        /// <summary>
        /// As with the sets above, the tables take the property names, not the FileFormat and
        /// FileLaw type names.
        /// </summary>
        public DbSet<FileFormat> typeFiles { get; set; }
        public DbSet<FileLaw> uploadFiles { get; set; }
        #endregion



        #region Log
        public DbSet<ExceptionEntity> Exceptions { get; set; }
        public DbSet<LogEntity> Logs { get; set; }
        public DbSet<SessionLog> SessionLogs { get; set; }

        #endregion



        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Runs first so the explicit calls below override any conflicting setting from the
            // assembly's configuration classes. Moving it after them would reverse that
            // precedence.
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(SarafiDbContext).Assembly);

            // varchar(max) is non-Unicode with no length cap. SQL Server cannot use such a column
            // as an index key.
            modelBuilder.Entity<LogEntity>()
               .Property(t => t.Hashed)
               .HasColumnType("varchar(max)");

            modelBuilder.Entity<SessionLog>()
              .Property(t => t.UserIp)
               .HasColumnType("varchar(max)");

            modelBuilder.Entity<SessionLog>()
               .Property(t => t.Token)
               .HasColumnType("varchar(max)");



            // One instance of each converter is shared by every property below. EF Core builds
            // this model once and caches it, so the converters are not recreated for each context
            // instance.
            var stringEncrypt = new StringEncryptConverter();

            var boolEncrypt = new BoolEncryptConverter();



            modelBuilder.Entity<User>(entity =>
            {
                // FullName and UserName get no column type here, so they keep whatever a
                // configuration class or the provider default for strings gives them.
                entity.Property(x => x.FullName).HasConversion<string>(stringEncrypt);
                entity.Property(x => x.UserName).HasConversion<string>(stringEncrypt);
                entity.Property(x => x.PhoneNumber).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
                entity.Property(x => x.Email).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
                // Each flag is stored in a string column rather than a bit. A LINQ filter on it is
                // translated against the converted value, not a boolean.
                entity.Property(x => x.Active).HasConversion<string>(boolEncrypt);
                entity.Property(x => x.IsConfirmedPhone).HasConversion<string>(boolEncrypt);
                entity.Property(x => x.IsConfirmedEmail).HasConversion<string>(boolEncrypt);
                entity.Property(x => x.IsChangedPassword).HasConversion<string>(boolEncrypt);
                entity.Property(x => x.IsLock).HasConversion<string>(boolEncrypt);
            });

            modelBuilder.Entity<SentMessage>(entity =>
            {
                entity.Property(t => t.Receiver).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
                entity.Property(t => t.Text).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
            });
            // The composite key allows one Session row per IP and user pair. Tracking or saving a
            // second row with the same pair fails.
            modelBuilder.Entity<Session>()
                .HasKey(c => new { c.UserIp, c.UserId });
            modelBuilder.Entity<Session>(entity =>
            {
                // UserIp is part of the key and passes through the encryption converter. Lookups
                // by key compare the converted value, so the converter must turn the same input
                // into the same output every time. A key column cannot be varchar(max) on SQL Server.
                entity.Property(t => t.UserIp).HasConversion<string>(stringEncrypt).HasColumnType("varchar(450)");
                // Token is not part of the key, so it can stay varchar(max) even after conversion.
                entity.Property(t => t.Token).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
            });


            // Code and IsVerified use the same shared converter instances as User. A query on Code
            // therefore compares converted strings in the database, not the plain code.
            modelBuilder.Entity<UserVerification>(entity =>
            {
                entity.Property(t => t.Code).HasConversion<string>(stringEncrypt).HasColumnType("varchar(max)");
                entity.Property(t => t.IsVerified).HasConversion<string>(boolEncrypt);

            });


        }



    }

}
