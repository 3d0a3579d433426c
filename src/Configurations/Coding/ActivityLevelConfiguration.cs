/*
 * Seeds the ActivityLevel lookup with three rows, IDs 1 to 3, each built from an ID and a display
 * title. HasData keeps those IDs explicit and requires them to be unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domin.Entities.Coding;


namespace Sarafi.Persistence.Configurations.Coding
{
    public class ActivityLevelConfiguration : IEntityTypeConfiguration<ActivityLevel>
    {
        public void Configure(EntityTypeBuilder<ActivityLevel> builder)
        {
            builder.HasData(
                new ActivityLevel(1,"سطح اول"),
                new ActivityLevel(2,"سطح دوم"),
                new ActivityLevel(3,"سطح سوم")
                );
        }
    }
}
