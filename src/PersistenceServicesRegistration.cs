/*
 * Registers persistence services in dependency injection: a context factory for the main database
 * and one for the file database, each reading its own connection string, plus open-generic
 * repositories for each store.
 */
using Leasing.Persistence.dbFile;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using Sarafi.Application.Contracts.Persistence;
using Sarafi.Persistence.Repositories;

namespace Sarafi.Persistence;

public static class PersistenceServicesRegistration
{
    public static IServiceCollection ConfigurePersistenceServices(this IServiceCollection services,
        IConfiguration configuration)
    {
        // The factory is a singleton, so singleton services can use it. Each context created from
        // it belongs to the caller, who must dispose it.
        services.AddDbContextFactory<SarafiDbContext>(options =>
                options.UseSqlServer(configuration.GetConnectionString("SarafiConnectionString")),
            lifetime: ServiceLifetime.Singleton);
        services.AddDbContextFactory<SarafiFileDbContext>(options =>
                options.UseSqlServer(configuration.GetConnectionString("SarafiFileManagementConnectionString")),
            lifetime: ServiceLifetime.Singleton);

        // Open-generic registration is closed per entity type at resolve time; scoped means one
        // repository per scope.
        services.AddScoped(typeof(IGenericRepository<>), typeof(GenericRepository<>));
        services.AddScoped(typeof(IFileGenericRepository<>), typeof(FileGenericRepository<>));

        return services;
    }
}
