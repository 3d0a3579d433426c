/*
 * Tests the persistence layer through the Layer helper, which each test creates fresh and
 * disposes. Each test works through the repositories as a host would, then opens the main or files
 * context directly. Layer.Stored takes raw SQL whose single column is aliased Value, so assertions
 * see what is actually stored rather than what the converters give back. The counts in the tests
 * assume that each Layer starts with only the seed rows.
 */
using System.Security.Cryptography;
using System.Text;
using Common.Enums;
using Leasing.Domain.Entities.dbFile;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Sarafi.Domain.Entities.Coding;
using Sarafi.Domin.Entities.Coding;
using Sarafi.Domin.Entities.Setting;
using Sarafi.Domin.Entities.User;

namespace Sarafi.Persistence.Tests;

/// <summary>One test for each job the layer offers, through the registration as a host joins it.</summary>
public class JobTests
{
    [Fact]
    public async Task Registration_gives_each_repository_its_own_database()
    {
        using var layer = new Layer();
        Assert.True(await layer.Repository<User>().Any(u => u.UserName == "admin"));
        // The file repository stores the agreement; the checks below show that it landed in
        // files.db, not main.db.
        Assert.NotNull(await layer.FileRepository<Inq16Agreement>().Add(new Inq16Agreement { FileName = "a.pdf" }));

        using var main = layer.Main();
        using var files = layer.Files();
        // The two contexts must point at different database files, main.db and files.db.
        Assert.EndsWith("main.db", main.Database.GetConnectionString());
        Assert.EndsWith("files.db", files.Database.GetConnectionString());
        // Exactly one agreement: the one added above, since this table has no seed rows.
        Assert.Equal(1, files.inq16Agreements.Count());
    }

    [Fact]
    public void Newdb_creates_every_table_with_its_seed_rows_and_Down_drops_them()
    {
        using var layer = new Layer();
        using var db = layer.Main();
        // Lists model tables only: the GLOB filters drop SQLite's own sqlite-prefixed tables and
        // EF Core's __EF history table, so the history table does not count even if it survives
        // the rollback.
        FormattableString tables = $"SELECT name AS Value FROM sqlite_master WHERE type = 'table' AND name NOT GLOB 'sqlite*' AND name NOT GLOB '__EF*'";
        // Only the Newdb migration is applied.
        Assert.Equal(["20260126095844_Newdb"], db.Database.GetAppliedMigrations());
        // Newdb creates 55 tables, counted with the query above.
        Assert.Equal(55, Layer.Stored(db, tables).Count);
        // The seed writes all sixteen filing stages.
        Assert.Equal(16, db.Set<AnnouncementLevel>().Count());

        // Migrating to InitialDatabase reverts every applied migration, which runs Newdb's Down.
        db.GetService<IMigrator>().Migrate(Migration.InitialDatabase);

        Assert.Empty(db.Database.GetAppliedMigrations());
        // Down must remove every model table, and the seed rows with them.
        Assert.Empty(Layer.Stored(db, tables));
    }

    [Fact]
    public async Task Main_repository_adds_updates_queries_and_deletes()
    {
        using var layer = new Layer();
        var repository = layer.Repository<SentMessage>();

        // Add returns the entity with its generated ID, which is reused below.
        var message = await repository.Add(new SentMessage { Receiver = "09120000000", Text = "first" });
        Assert.NotNull(message);
        Assert.True(await repository.AddBoolean(new SentMessage { Text = "second" }));
        // A two-item batch; together with the single adds around it, the table ends up with five
        // rows.
        Assert.NotNull(await repository.Add([new SentMessage { Text = "third" }, new SentMessage { Text = "fourth" }]));
        Assert.True(await repository.AddBoolean([new SentMessage { Text = "fifth" }]));
        Assert.True(await repository.Any(m => m.ID == message.ID));

        message.Text = "changed";
        // Update hands back the same instance it was given.
        Assert.Same(message, await repository.Update(message));
        Assert.True(await repository.UpdateBoolean(message));
        // A tracked query sees the changed text that the updates saved.
        Assert.Equal("changed", repository.GetTrack().Single(m => m.ID == message.ID).Text);
        var all = repository.GetNoTrack().ToList();
        // 1 + 1 + 2 + 1 = 5 rows, none of them from the seed.
        Assert.Equal(5, all.Count);
        // Batch updates of the untracked list must also succeed.
        Assert.NotNull(await repository.Update(all));
        Assert.True(await repository.UpdateBoolean(all));

        Assert.True(await repository.Delete(message));
        // Deletes the remaining four rows, so Any with an always-true predicate proves the table
        // is empty.
        Assert.True(await repository.Delete(all.Where(m => m.ID != message.ID).ToList()));
        Assert.False(await repository.Any(m => true));
    }

    [Fact]
    public async Task Transaction_keeps_committed_work_and_drops_rolled_back_work()
    {
        using var layer = new Layer();
        var repository = layer.Repository<SentMessage>();

        var (context, transaction) = await repository.BeginTransactionAsync();
        // Rows go straight into the transaction's context rather than through the repository's
        // Add.
        context.Add(new SentMessage { Text = "kept" });
        Assert.True(await repository.SaveChangesAsync(context));
        await repository.CommitTransactionAsync(context, transaction);

        (context, transaction) = await repository.BeginTransactionAsync();
        context.Add(new SentMessage { Text = "dropped" });
        // SaveChangesAsync reports true even for work that the rollback below discards.
        Assert.True(await repository.SaveChangesAsync(context));
        await repository.RollbackTransactionAsync(context, transaction);

        // Only the committed row survives when read outside the transaction's context.
        Assert.Equal(["kept"], repository.GetNoTrack().Select(m => m.Text).ToList());
    }

    [Fact]
    public async Task File_repository_works_on_documents_and_transactions()
    {
        using var layer = new Layer();
        var repository = layer.FileRepository<Inq05LicenseSaraf>();

        var license = await repository.Add(new Inq05LicenseSaraf { FileName = "license.pdf", FileContent = [1, 2] });
        Assert.True(await repository.AddBoolean(new Inq05LicenseSaraf { FileName = "second.pdf" }));
        // Documents with every column null are accepted.
        Assert.NotNull(await repository.Add([new Inq05LicenseSaraf(), new Inq05LicenseSaraf()]));
        Assert.True(await repository.AddBoolean([new Inq05LicenseSaraf()]));
        license.FileName = "renamed.pdf";
        Assert.Same(license, await repository.Update(license));
        Assert.True(await repository.UpdateBoolean(license));
        // Filtering on the encrypted FileName works because the same plaintext always encrypts to
        // the same stored value.
        Assert.True(await repository.Any(d => d.FileName == "renamed.pdf"));
        var all = repository.GetTrack().ToList();
        // Five documents, by the same count as in the main repository test.
        Assert.Equal(5, all.Count);
        Assert.NotNull(await repository.Update(all));
        Assert.True(await repository.UpdateBoolean(all));
        Assert.True(await repository.Delete(license));
        // Deletes the four others, leaving the table empty before the transaction part.
        Assert.True(await repository.Delete(all.Where(d => d.ID != license.ID).ToList()));

        var (context, transaction) = await repository.BeginTransactionAsync();
        context.Add(new Inq05LicenseSaraf { FileName = "kept.pdf" });
        Assert.True(await repository.SaveChangesAsync(context));
        await repository.CommitTransactionAsync(context, transaction);
        (context, transaction) = await repository.BeginTransactionAsync();
        context.Add(new Inq05LicenseSaraf { FileName = "dropped.pdf" });
        Assert.True(await repository.SaveChangesAsync(context));
        await repository.RollbackTransactionAsync(context, transaction);

        // Only kept.pdf remains: the five earlier documents were deleted, and dropped.pdf was
        // rolled back.
        Assert.Equal(["kept.pdf"], repository.GetNoTrack().Select(d => d.FileName).ToList());
    }

    [Fact]
    public async Task User_columns_are_stored_encrypted_and_read_back_plain()
    {
        using var layer = new Layer();
        var user = await layer.Repository<User>().Add(new User
        {
            FullName = "Sara Ahmadi", UserName = "sara", Password = "hash", PhoneNumber = "09121111111", Email = "sara@mail.example",
        });
        await layer.Repository<SentMessage>().Add(new SentMessage { Receiver = "09121111111", Text = "your code is 4242" });
        // The session key pairs this IP with the new user's ID.
        await layer.Repository<Session>().Add(new Session { UserIp = "10.0.0.7", UserId = user!.ID, Token = "token-1" });
        await layer.Repository<UserVerification>().Add(new UserVerification { Code = "4242", IsVerified = true });

        using var db = layer.Main();
        // Raw SQL joins each row's encrypted columns into one string, bypassing the converters so
        // that the stored form is what gets checked.
        var stored = Layer.Stored(db, $"SELECT FullName || ',' || UserName || ',' || PhoneNumber || ',' || Email AS Value FROM Users WHERE ID = {user.ID}")
            .Concat(Layer.Stored(db, $"SELECT Receiver || ',' || Text AS Value FROM SentMessages"))
            .Concat(Layer.Stored(db, $"SELECT UserIp || ',' || Token AS Value FROM Sessions"))
            .Concat(Layer.Stored(db, $"SELECT Code AS Value FROM UserVerifications"));
        // Fragments of each plain value; none may appear anywhere in the stored text.
        foreach (var plain in new[] { "Sara", "sara", "0912", "4242", "10.0.0.7", "token" })
            Assert.DoesNotContain(stored, s => s!.Contains(plain));

        // Reading through the context decrypts the columns, so the original values come back.
        var read = db.Users.AsNoTracking().Single(u => u.ID == user.ID);
        Assert.Equal(("Sara Ahmadi", "sara", "09121111111", "sara@mail.example"), (read.FullName, read.UserName, read.PhoneNumber, read.Email));
        Assert.Equal("your code is 4242", db.SentMessages.Single().Text);
        Assert.Equal("token-1", db.Sessions.Single().Token);
        Assert.Equal("4242", db.UserVerifications.Single().Code);
    }

    [Fact]
    public async Task Document_columns_are_stored_encrypted_and_read_back()
    {
        using var layer = new Layer();
        byte[] content = Encoding.UTF8.GetBytes("agreement text");
        var stored = await layer.FileRepository<Inq16Agreement>().Add(new Inq16Agreement
        {
            FileName = "agreement.pdf", FileType = "pdf", FileContent = content, ContentName = "application/pdf",
        });

        using var files = layer.Files();
        // All four document columns, joined as stored; Single works because only one document
        // exists.
        var raw = Layer.Stored(files, $"SELECT FileName || ',' || FileType || ',' || FileContent || ',' || ContentName AS Value FROM inq16Agreements").Single()!;
        // Fragments of the file name, type and content name must not appear in the raw text.
        foreach (var plain in new[] { "agreement", "pdf", "application" })
            Assert.DoesNotContain(plain, raw);

        var read = files.inq16Agreements.Single(d => d.ID == stored.ID);
        Assert.Equal(("agreement.pdf", "pdf", "application/pdf"), (read.FileName, read.FileType, read.ContentName));
        // The content bytes come back unchanged.
        Assert.Equal(content, read.FileContent);
    }

    [Fact]
    public void Seed_holds_the_admin_account_settings_and_lookups()
    {
        using var layer = new Layer();
        using var db = layer.Main();

        // Single, because the seed holds exactly one user.
        var admin = db.Users.Single();
        // The seeded admin is active and has not yet changed its password.
        Assert.Equal(("admin", "مدیر سیستم", Role.Admin, true, false), (admin.UserName, admin.FullName, admin.Role, admin.Active, admin.IsChangedPassword));
        // The password reads back as the lowercase hex SHA-512 of the seed password, matching
        // HashUtils.ToHashSha512.
        Assert.Equal(Convert.ToHexStringLower(SHA512.HashData(Encoding.UTF8.GetBytes("admin123456"))), admin.Password);
        // Setting values are text, so the minimum length compares as the string "8".
        Assert.Equal("8", db.applicationSettings.Single(s => s.Group == "PasswordPolicy" && s.Key == "MinLength").Value);
        // Setting 16 is the row seeded with Add; rows that leave Tvalue unset get None.
        Assert.Equal(TValue.Add, db.applicationSettings.Single(s => s.ID == 16).Tvalue);
        // Exactly these six stages are optional; every other stage keeps required at true.
        Assert.Equal([3, 6, 8, 9, 10, 11], db.Set<AnnouncementLevel>().Where(l => !l.required).Select(l => l.ID).OrderBy(i => i).ToList());
        // Rule 4 allows formats 1 and 2, joined by '-'.
        Assert.Equal("1-2", db.uploadFiles.Single(f => f.ID == 4).TypeFileIDs);
        // Two cities carry province code 1, and 36 balance sheet headings sit in group 1.
        Assert.Equal(2, db.iranCities.Count(c => c.ProvincialCode == 1));
        Assert.Equal(36, db.financialBalanceSheetHeadings.Count(h => h.GroupID == 1));
    }
}
