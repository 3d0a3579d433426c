/*
 * Seeds the PerformanceType lookup with three rows, IDs 1 to 3, each an ID and a title. EF Core
 * applies it through IEntityTypeConfiguration<PerformanceType>, and HasData keeps the IDs
 * explicit.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;


namespace Sarafi.Persistence.Configurations
{
    public class LicenseTypeConfiguration : IEntityTypeConfiguration<PerformanceType>
    {
        public void Configure(EntityTypeBuilder<PerformanceType> builder)
        {
            builder.HasData(
                new PerformanceType(1, "مجوز"),
                new PerformanceType(2, "ضمانت نامه حسن انجام کار"),
                new PerformanceType(3, "گواهی مسدودی سپرده")
                );
        }
    }
}
