/*
 * Seeds six MeetingType rows, IDs 1 to 6, each an ID and a title. The titles of IDs 1 to 3 begin
 * with آگهی and those of IDs 4 to 6 with صورتجلسه, so the IDs form two runs of three. HasData
 * requires the IDs to be explicit and unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Sarafi.Persistence.Configurations
{
    public class MeetingTypeConfiguration : IEntityTypeConfiguration<MeetingType>
    {
        public void Configure(EntityTypeBuilder<MeetingType> builder)
        {
            builder.HasData(
                new MeetingType(1, "آگهی تغییر سرمایه"),
                new MeetingType(2, "آگهی تغییر آدرس"),
                new MeetingType(3, "آگهی تغییر مدیر عامل و هیات مدیره و بازرس"),
                new MeetingType(4, "صورتجلسه عادی مجامع سهامداران"),
                new MeetingType(5, "صورتجلسه فوق العاده مجامع سهامداران"),
                new MeetingType(6, "صورتجلسه هیات مدیره")
                );
        }
    }
}
