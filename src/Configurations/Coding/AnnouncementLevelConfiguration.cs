/*
 * Seeds sixteen announcement levels, IDs 1 to 16, each with a title and a boolean flag that is
 * false only for levels 1, 2, 4 and 5. Levels 3, 6, 8, 9, 10 and 11 also set required to false in
 * an initializer. The other levels leave required at whatever the entity gives it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domin.Entities.Coding;



namespace Sarafi.Persistence.Configurations.Coding
{
    public class AnnouncementLevelConfiguration : IEntityTypeConfiguration<AnnouncementLevel>
    {
        public void Configure(EntityTypeBuilder<AnnouncementLevel> builder)
        {
            // These IDs are the numbers UploadFileConfiguration passes as FileLaw's second
            // argument. As a result, levels 3, 4, 5, 6, 15 and 16 each have at least one upload
            // rule seeded, and level 6 has two.
            builder.HasData(

                new AnnouncementLevel(1, "مشخصات صرافی",false),
                new AnnouncementLevel(2, "مشخصات هیئت مدیره و سهامداران / شرکاء",false),
                new AnnouncementLevel(3, "آگهی ها و صورتجلسه ها", true) { required=false },
                new AnnouncementLevel(4, "اساسنامه",false),
                new AnnouncementLevel(5, "مجوز ها",false),
                new AnnouncementLevel(6, "گزارشات حسابرسی", true) { required = false },
                new AnnouncementLevel(7, "تراز آزمایشی", true),
                new AnnouncementLevel(8, "ریز مانده موجودی مسکوکات", true) { required = false },
                new AnnouncementLevel(9, "ریز مانده موجودی ارزی نزد صندوق", true) { required = false },
                new AnnouncementLevel(10, "ریز مانده موجودی ارزی نزد کارگذار", true) { required = false },
                new AnnouncementLevel(11, "ریز مانده موجودی ارزی نزد بانک ها", true) { required = false },
                new AnnouncementLevel(12, "ریز گردش جاری شرکا", true),
                new AnnouncementLevel(13, "ریز کلی مانده موجودی ارزی و مسکوکات", true),
                new AnnouncementLevel(14, "تطبیق سامانه سنا با سیستم حسابداری", true),
                new AnnouncementLevel(15, "فایل های الصاقی", true),
                new AnnouncementLevel(16, "تعهدنامه", true)



                );
        }
    }

}
