// A host's part: register the layer, apply Newdb, create the file database, then read the seeded
// admin account and store the file named on the command line as an agreement document.
using Leasing.Domain.Entities.dbFile;
using Leasing.Persistence.dbFile;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Sarafi.Application.Contracts.Persistence;
using Sarafi.Domin.Entities.User;
using Sarafi.Persistence;

var configuration = new ConfigurationBuilder().AddJsonFile("appsettings.json").Build();
using var services = new ServiceCollection().ConfigurePersistenceServices(configuration).BuildServiceProvider();

using (var db = services.GetRequiredService<IDbContextFactory<SarafiDbContext>>().CreateDbContext())
    db.Database.Migrate();
using (var files = services.GetRequiredService<IDbContextFactory<SarafiFileDbContext>>().CreateDbContext())
    files.Database.EnsureCreated();

using var scope = services.CreateScope();
var users = scope.ServiceProvider.GetRequiredService<IGenericRepository<User>>();
var admin = users.GetNoTrack().First(u => u.UserName == "admin");
Console.WriteLine($"{admin.FullName} {admin.Email}");

var agreements = scope.ServiceProvider.GetRequiredService<IFileGenericRepository<Inq16Agreement>>();
var stored = await agreements.Add(new Inq16Agreement
{
    FileName = Path.GetFileName(args[0]),
    FileType = Path.GetExtension(args[0]),
    FileContent = File.ReadAllBytes(args[0]),
});
var read = agreements.GetNoTrack().First(a => a.ID == stored.ID);
Console.WriteLine($"{read.FileName} {read.FileContent!.Length}");
