/*
 * Defines an EF Core context for a separate file database that holds six inquiry attachment
 * entities, each with the same four file columns. OnModelCreating creates one
 * StringEncryptConverter and one BytesEncryptConverter, attaches them as value converters to
 * FileName, FileType, ContentName and FileContent of every entity, and then applies all
 * IEntityTypeConfiguration classes found in this assembly. Values pass through the converters on
 * every save and every read.
 */
using Leasing.Domain.Entities.dbFile;
using Microsoft.EntityFrameworkCore;
using Sarafi.Domin.Entities.File;
using static Sarafi.Persistence.Converter.FileEncryptConverter;

namespace Leasing.Persistence.dbFile;

public class SarafiFileDbContext : DbContext
{
    /// <summary>
    /// Options arrive from dependency injection; PersistenceServicesRegistration builds them
    /// through a context factory bound to the file-management connection string.
    /// </summary>
    public SarafiFileDbContext(DbContextOptions<SarafiFileDbContext> options) : base(options)
    {
    }
    
    #region Table
    public DbSet<Inq03MinutesOfMeetingBoardDirectors> meetingBoardDirectors { get; set; }
    public DbSet<Inq04StatuteSaraf> inq4StatuteSarafs { get; set; }
    public DbSet<Inq05LicenseSaraf> inq05LicenseSarafs { get; set; }
    public DbSet<inq06AuditReport> inq06AuditReport { get; set; }
    public DbSet<Inq15AttachedFile> inq15AttachedFiles { get; set; }
    public DbSet<Inq16Agreement> inq16Agreements { get; set; }
    #endregion
    
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // One instance of each converter is shared by every property mapped below. EF Core runs
        // OnModelCreating once per context type and caches the model, so these instances are not
        // rebuilt for each context.
        var stringEncrypt = new StringEncryptConverter();
        var bytesEncrypt = new BytesEncryptConverter();

        #region Inquiry

        // Each entity block maps the same four properties. A new file entity needs an identical
        // block, or its values are stored without conversion.
        modelBuilder.Entity<Inq03MinutesOfMeetingBoardDirectors>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            // FileContent uses the byte converter; the three other properties use the string
            // converter.
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });
        
        modelBuilder.Entity<Inq04StatuteSaraf>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });
        
        modelBuilder.Entity<Inq05LicenseSaraf>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });
        
        modelBuilder.Entity<inq06AuditReport>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });

        modelBuilder.Entity<Inq15AttachedFile>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });
        
        modelBuilder.Entity<Inq16Agreement>(entity =>
        {
            entity.Property(x => x.FileName).HasConversion(stringEncrypt);
            entity.Property(x => x.FileType).HasConversion(stringEncrypt);
            entity.Property(x => x.FileContent).HasConversion(bytesEncrypt);
            entity.Property(x => x.ContentName).HasConversion(stringEncrypt);
        });
        
        #endregion

        // This call runs after the explicit mappings above. If a configuration class in the
        // assembly maps one of these properties again, its setting replaces the one made here.
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(SarafiFileDbContext).Assembly);
    }
}
