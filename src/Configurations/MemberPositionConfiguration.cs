/*
 * Seeds seven MemberPosition rows, IDs 1 to 7, each an ID and a title. IDs 6 and 7 are seeded as
 * rows of their own, whose titles combine the title of ID 1 with the role named by ID 2 or ID 3
 * respectively. HasData keeps every ID explicit.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Sarafi.Persistence.Configurations
{
    public class MemberPositionConfiguration : IEntityTypeConfiguration<MemberPosition>
    {
        public void Configure(EntityTypeBuilder<MemberPosition> builder)
        {
            builder.HasData(
                new MemberPosition(1, "مدیرعامل"),
                new MemberPosition(2, "رئیس هیات مدیره"),
                new MemberPosition(3, "عضو هیات مدیره"),
                new MemberPosition(4, "بازرس قانونی حقیقی"),
                new MemberPosition(5, "بازرس قانونی حقوقی"),
                new MemberPosition(6, "مدیرعامل و رئیس هیات مدیره"),
                new MemberPosition(7, "مدیرعامل و عضو هیئت مدیره")
                );
        }
    }
}
