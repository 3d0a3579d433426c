/*
 * Pins down how the generic repositories and the encrypted columns behave, with each test on its
 * own fresh Layer. The repository tests check that Add, AddBoolean, Update, UpdateBoolean and
 * Delete report failure as null or false, not as an exception. They cover missing rows, duplicate
 * keys and IsSaved: false, and check that batches which also write related rows still succeed. The
 * encryption tests read raw column text through Layer.Stored to show that nulls stay null, that
 * equal values are stored alike, and that booleans are not stored as plain text.
 */
using Leasing.Domain.Entities.dbFile;
using Microsoft.EntityFrameworkCore;
using Sarafi.Domin.Entities.dbo;
using Sarafi.Domin.Entities.User;

namespace Sarafi.Persistence.Tests;

/// <summary>The rules of the repositories that the jobs rest on.</summary>
public class RepositoryRuleTests
{
    [Fact]
    public async Task Batch_that_also_writes_related_rows_succeeds()
    {
        using var layer = new Layer();
        var roles = layer.Repository<RoleSarafData>();
        var fileRoles = layer.FileRepository<UserRoleData>();
        // Every call builds a role row with a brand-new User, so adding the role also inserts that
        // user.
        UserRoleData WithNewUser() => new() { User = new User { FullName = "f", UserName = "u", Password = "p", PhoneNumber = "0", Email = "e" } };

        // Each role row also writes its new Saraf or User: two rows for one entity.
        Assert.NotNull(await roles.Add([new RoleSarafData { UserId = 1, Saraf = new Saraf() }]));
        // SaveChanges counts every row it writes, so a success result here must not depend on that
        // count matching the batch size.
        Assert.True(await roles.AddBoolean([new RoleSarafData { UserId = 1, Saraf = new Saraf() }]));
        Assert.NotNull(await fileRoles.Add([WithNewUser()]));
        Assert.True(await fileRoles.AddBoolean([WithNewUser()]));
        // Both roles added above must carry a SarafId, which shows each new Saraf was written and
        // linked; the filter counts only such rows.
        Assert.Equal(2, roles.GetNoTrack().Count(r => r.SarafId != null));
        // The assert expects exactly the two rows added above, so the file database starts with no
        // user roles.
        Assert.Equal(2, fileRoles.GetNoTrack().Count());
    }

    [Fact]
    public async Task Update_or_delete_of_a_missing_row_fails()
    {
        using var layer = new Layer();
        var messages = layer.Repository<SentMessage>();
        var documents = layer.FileRepository<Inq04StatuteSaraf>();

        // A fresh database has no row with ID 999, so Update gives null and the boolean forms give
        // false.
        Assert.Null(await messages.Update(new SentMessage { ID = 999 }));
        Assert.False(await messages.UpdateBoolean(new SentMessage { ID = 999 }));
        Assert.False(await messages.Delete(new SentMessage { ID = 999 }));
        // The batch Delete fails here, where neither ID exists.
        Assert.False(await messages.Delete([new SentMessage { ID = 998 }, new SentMessage { ID = 999 }]));
        Assert.Null(await documents.Update(new Inq04StatuteSaraf { ID = 999 }));
        Assert.False(await documents.UpdateBoolean(new Inq04StatuteSaraf { ID = 999 }));
        Assert.False(await documents.Delete(new Inq04StatuteSaraf { ID = 999 }));
    }

    [Fact]
    public async Task Adding_a_duplicate_key_gives_null()
    {
        using var layer = new Layer();
        var sessions = layer.Repository<Session>();
        var documents = layer.FileRepository<Inq15AttachedFile>();

        // Sessions are keyed by UserIp and UserId, as the Find call below shows. The second Add
        // reuses that pair, and a different Token does not make it a new row, so it gives null.
        Assert.NotNull(await sessions.Add(new Session { UserIp = "10.0.0.7", UserId = 1 }));
        Assert.Null(await sessions.Add(new Session { UserIp = "10.0.0.7", UserId = 1, Token = "second" }));
        // The first document gets its ID on Add, and a second document set to that ID clashes with
        // it.
        var document = await documents.Add(new Inq15AttachedFile());
        Assert.Null(await documents.Add(new Inq15AttachedFile { ID = document.ID }));
    }

    [Fact]
    public async Task IsSaved_false_writes_nothing_and_reports_failure()
    {
        using var layer = new Layer();
        var messages = layer.Repository<SentMessage>();
        var documents = layer.FileRepository<inq06AuditReport>();
        var message = (await messages.Add(new SentMessage { Text = "kept" }))!;
        var document = await documents.Add(new inq06AuditReport { FileName = "kept.pdf" });
        // The instances change after they were saved, so any stray write through the calls below
        // would show up in the final asserts.
        message.Text = "changed";
        document.FileName = "changed.pdf";

        // With IsSaved: false nothing is saved, and each call reports that as null or false.
        Assert.Null(await messages.Add(new SentMessage(), IsSaved: false));
        Assert.False(await messages.AddBoolean(new SentMessage(), IsSaved: false));
        Assert.False(await messages.UpdateBoolean(message, IsSaved: false));
        Assert.False(await messages.Delete(message, IsSaved: false));
        Assert.Null(await documents.Add(new inq06AuditReport(), IsSaved: false));
        Assert.False(await documents.AddBoolean(new inq06AuditReport(), IsSaved: false));
        Assert.False(await documents.UpdateBoolean(document, IsSaved: false));
        Assert.False(await documents.Delete(document, IsSaved: false));
        // Only the values from the first Add remain: no rows were added and neither change reached
        // the database.
        Assert.Equal(["kept"], messages.GetNoTrack().Select(m => m.Text).ToList());
        Assert.Equal(["kept.pdf"], documents.GetNoTrack().Select(d => d.FileName).ToList());
    }
}

/// <summary>The rules of the encrypted columns.</summary>
public class EncryptionRuleTests
{
    [Fact]
    public async Task A_null_string_stays_null()
    {
        using var layer = new Layer();
        await layer.Repository<SentMessage>().Add(new SentMessage { Receiver = "09121111111" });
        await layer.FileRepository<Inq03MinutesOfMeetingBoardDirectors>().Add(new Inq03MinutesOfMeetingBoardDirectors { FileName = "minutes.pdf" });

        using var db = layer.Main();
        using var files = layer.Files();
        // The column is aliased Value, the name EF Core gives a scalar SqlQuery result. A SQL NULL
        // here shows that null is written as NULL and not as an encrypted value.
        Assert.Equal([null], Layer.Stored(db, $"SELECT Text AS Value FROM SentMessages"));
        Assert.Equal([null], Layer.Stored(files, $"SELECT ContentName AS Value FROM meetingBoardDirectors"));
        // Reading back through the model also gives null.
        Assert.Null(db.SentMessages.Single().Text);
    }

    [Fact]
    public async Task Equal_values_are_stored_alike_so_equality_and_key_lookups_find_rows()
    {
        using var layer = new Layer();
        var user = await layer.Repository<User>().Add(new User
        {
            FullName = "Sara Ahmadi", UserName = "sara", Password = "hash", PhoneNumber = "09121111111", Email = "sara@mail.example",
        });
        await layer.Repository<Session>().Add(new Session { UserIp = "10.0.0.7", UserId = user!.ID, Token = "token-1" });
        await layer.Repository<SentMessage>().Add([new SentMessage { Text = "same" }, new SentMessage { Text = "same" }]);

        using var db = layer.Main();
        // DISTINCT returns one stored value for the two messages, so equal plaintexts give equal
        // stored text.
        Assert.Single(Layer.Stored(db, $"SELECT DISTINCT Text AS Value FROM SentMessages"));
        // This filter and the key lookup below both match stored text, so they find rows only
        // because equal values are stored alike.
        Assert.Equal(user.ID, db.Users.Single(u => u.UserName == "sara").ID);
        // Find takes the key values in the order UserIp, then UserId.
        Assert.Equal("token-1", db.Sessions.Find("10.0.0.7", user.ID)!.Token);
    }

    [Fact]
    public void Booleans_are_stored_as_encrypted_text()
    {
        using var layer = new Layer();
        using var db = layer.Main();

        // No user is added here, so the values come from rows the migration put into Users, with
        // all Active values first and then the IsLock values.
        var stored = Layer.Stored(db, $"SELECT Active AS Value FROM Users UNION ALL SELECT IsLock FROM Users");
        // The two values must differ, so booleans are not stored as one fixed text.
        Assert.NotEqual(stored[0], stored[1]);
        // None of the plain forms a bool could be saved as may appear in the stored text.
        Assert.All(stored, s => Assert.DoesNotContain(s, new[] { "True", "False", "true", "false", "1", "0" }));
        // Filtering on true and false still works, because each value is stored the same way every
        // time.
        Assert.True(db.Users.Any(u => u.Active == true && u.IsLock == false));
    }
}
