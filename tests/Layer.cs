/*
 * Stands up the persistence layer for a test the way a host would. A private temporary folder
 * holds two SQLite files, and in-memory configuration points both connection strings at them.
 * ConfigurePersistenceServices then builds the provider. The constructor migrates the main
 * database and creates the file database before any test code runs, so Main, Files and the
 * repository accessors all work against ready schemas, and Dispose removes everything again.
 */
using Leasing.Persistence.dbFile;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Sarafi.Application.Contracts.Persistence;

namespace Sarafi.Persistence.Tests;

/// <summary>
/// The layer as a host sets it up: two fresh SQLite files, ConfigurePersistenceServices, the main
/// database migrated with Newdb and the file database created.
/// </summary>
public sealed class Layer : IDisposable
{
    /// <summary>
    /// A new folder per instance keeps each test's databases apart from those of every other test.
    /// </summary>
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory();
    private readonly ServiceProvider _services;

    public Layer()
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:SarafiConnectionString"] = $"Data Source={_folder.FullName}/main.db",
            ["ConnectionStrings:SarafiFileManagementConnectionString"] = $"Data Source={_folder.FullName}/files.db",
        }).Build();
        _services = new ServiceCollection().ConfigurePersistenceServices(configuration).BuildServiceProvider();
        // Main gets its schema by applying migrations, while the file database is built straight
        // from its model with EnsureCreated.
        using (var main = Main())
            main.Database.Migrate();
        using (var files = Files())
            files.Database.EnsureCreated();
    }

    /// <summary>
    /// Each call yields a new context that the caller disposes, as the tests do with using.
    /// </summary>
    public SarafiDbContext Main() => _services.GetRequiredService<IDbContextFactory<SarafiDbContext>>().CreateDbContext();

    public SarafiFileDbContext Files() => _services.GetRequiredService<IDbContextFactory<SarafiFileDbContext>>().CreateDbContext();

    public IGenericRepository<T> Repository<T>() where T : class => _services.GetRequiredService<IGenericRepository<T>>();

    public IFileGenericRepository<T> FileRepository<T>() where T : class => _services.GetRequiredService<IFileGenericRepository<T>>();

    /// <summary>The stored text of one column, as the database holds it.</summary>
    public static List<string?> Stored(DbContext db, FormattableString sql) => db.Database.SqlQuery<string?>(sql).ToList();

    public void Dispose()
    {
        // The provider is disposed first, then the folder is deleted together with both database
        // files in it.
        _services.Dispose();
        _folder.Delete(true);
    }
}
