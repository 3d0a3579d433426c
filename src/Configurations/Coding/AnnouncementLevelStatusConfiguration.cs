/*
 * Seeds the AnnouncementLevelStatus lookup with three rows, IDs 1 to 3, each an ID and a title. As
 * with every HasData seed, the IDs are explicit and must stay unique and unchanged once migrated.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domin.Entities.Coding;


namespace Sarafi.Persistence.Configurations.Coding
{
    public class AnnouncementLevelStatusConfiguration : IEntityTypeConfiguration<AnnouncementLevelStatus>
    {
        public void Configure(EntityTypeBuilder<AnnouncementLevelStatus> builder)
        {
            builder.HasData(
                new AnnouncementLevelStatus(1,"درخواست اطلاعات"),
                new AnnouncementLevelStatus(2, "اطلاعات دریافت شده"),
                new AnnouncementLevelStatus(3, "رد")
                );
        }
    }
}
