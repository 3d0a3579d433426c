/*
 * Seeds the IranProvince lookup with two rows, IDs 1 and 2, each an ID and a province name.
 * HasData needs these IDs given explicitly and kept unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Sarafi.Persistence.Configurations.Coding
{
    public class IranProvinceConfiguration : IEntityTypeConfiguration<IranProvince>
    {
        public void Configure(EntityTypeBuilder<IranProvince> builder)
        {
            builder.HasData(
                new IranProvince(1, "تهران"),
                new IranProvince(2, "گلستان")
                );
        }
    }
}
