/*
 * Seeds the IranCity table with three fixed rows through EF Core HasData, so migrations insert
 * them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Leasing.Persistence.Configurations.Coding;

public class IranCityConfiguration : IEntityTypeConfiguration<IranCity>
{
    public void Configure(EntityTypeBuilder<IranCity> builder)
    {
        // Keys 1 to 3 must stay fixed; changing a key or value here makes the next migration
        // update or delete that row.
        builder.HasData(new IranCity(1, "پردیس") { ProvincialCode = 1 },
            new IranCity(2, "تهران") { ProvincialCode = 1 },
            new IranCity(3, "گرگان") { ProvincialCode = 2 });
    }
}
