/*
 * Seeds 36 balance sheet headings, each with an ID, a title and a slash-separated code, and all in
 * GroupID 1, the one group seeded by FinancialBalanceGroupConfiguration. IDs 1 to 15 take codes
 * under "7/1/" and IDs 17 to 35 take codes under "7/2/". Each code ends in a three-digit part that
 * grows by ten per row. IDs 16 and 36 close their blocks with a code that adds a leading "5/"
 * segment. Titles are not unique, since the same title is seeded at IDs 5 and 19, so the code
 * rather than the title tells headings apart.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Sarafi.Persistence.Configurations.Coding
{
    /// <summary>
    /// EF Core picks this up as the configuration for FinancialBalanceSheetHeading. It adds seed
    /// rows only and sets no columns, keys or relations.
    /// </summary>
    public class FinancialBalanceSheetHeadingConfiguration : IEntityTypeConfiguration<FinancialBalanceSheetHeading>
    {
        public void Configure(EntityTypeBuilder<FinancialBalanceSheetHeading> builder)
        {
            // In the first block the last code part is ID × 10, padded to three digits: ID 3 gives
            // "7/1/030" and ID 15 gives "7/1/150". In the second block it is (ID − 16) × 10: ID 20
            // gives "7/2/040" and ID 35 gives "7/2/190". A row inserted mid-block would shift this
            // pattern for every later ID.
            builder.HasData(
                new FinancialBalanceSheetHeading(1, "صندوق به ریال", "7/1/010") { GroupID = 1 },
                new FinancialBalanceSheetHeading(2, "موجودی نزد مؤسسات اعتباری داخلی به ریال", "7/1/020") { GroupID = 1 },
                new FinancialBalanceSheetHeading(3, "دریافتنی‌های تجاری", "7/1/030") { GroupID = 1 },
                new FinancialBalanceSheetHeading(4, "اسناد دریافتنی‌ تجاری", "7/1/040") { GroupID = 1 },
                new FinancialBalanceSheetHeading(5, "جاری شرکا", "7/1/050") { GroupID = 1 },
                new FinancialBalanceSheetHeading(6, "پیش‌پرداخت‌ها", "7/1/060") { GroupID = 1 },
                new FinancialBalanceSheetHeading(7, "سایر حساب‌ها و اسناد دریافتنی", "7/1/070") { GroupID = 1 },
                new FinancialBalanceSheetHeading(8, "موجودی‌های ارزی و مسکوکات", "7/1/080") { GroupID = 1 },
                new FinancialBalanceSheetHeading(9, "دارایی‌های ثابت مشهود", "7/1/090") { GroupID = 1 },
                new FinancialBalanceSheetHeading(10, "دارایی‌های نامشهود", "7/1/100") { GroupID = 1 },
                new FinancialBalanceSheetHeading(11, "سایر دارایی‌ها", "7/1/110") { GroupID = 1 },
                new FinancialBalanceSheetHeading(12, "هزینه‌های عملیاتی", "7/1/120") { GroupID = 1 },
                new FinancialBalanceSheetHeading(13, "سایر هزینه‌های عملیاتی", "7/1/130") { GroupID = 1 },
                new FinancialBalanceSheetHeading(14, "هزینه‌های غیرعملیاتی", "7/1/140") { GroupID = 1 },
                new FinancialBalanceSheetHeading(15, "برگشت از فروش", "7/1/150") { GroupID = 1 },
                new FinancialBalanceSheetHeading(16, "حساب‌های انتظامی", "5/7/1/010") { GroupID = 1 },
                new FinancialBalanceSheetHeading(17, "پرداختنی‌های تجاری", "7/2/010") { GroupID = 1 },
                new FinancialBalanceSheetHeading(18, "اسناد پرداختنی تجاری", "7/2/020") { GroupID = 1 },
                new FinancialBalanceSheetHeading(19, "جاری شرکا", "7/2/030") { GroupID = 1 },
                new FinancialBalanceSheetHeading(20, "سود سهام پرداختنی", "7/2/040") { GroupID = 1 },
                new FinancialBalanceSheetHeading(21, "حساب‌ها و اسناد پرداختنی بلندمدت", "7/2/050") { GroupID = 1 },
                new FinancialBalanceSheetHeading(22, "سایر حساب‌ها و اسناد پرداختنی", "7/2/060") { GroupID = 1 },
                new FinancialBalanceSheetHeading(23, "ذخیره مزایای پایان خدمت کارکنان", "7/2/070") { GroupID = 1 },
                new FinancialBalanceSheetHeading(24, "استهلاک انباشته", "7/2/080") { GroupID = 1 },
                new FinancialBalanceSheetHeading(25, "سایر ذخایر", "7/2/090") { GroupID = 1 },
                new FinancialBalanceSheetHeading(26, "سرمایه ثبت شده", "7/2/100") { GroupID = 1 },
                new FinancialBalanceSheetHeading(27, "افزایش سرمایه در جریان", "7/2/110") { GroupID = 1 },
                new FinancialBalanceSheetHeading(28, "اندوخته قانونی", "7/2/120") { GroupID = 1 },
                new FinancialBalanceSheetHeading(29, "سایر اندوخته‌ها", "7/2/130") { GroupID = 1 },
                new FinancialBalanceSheetHeading(30, "مازاد تجدید ارزیابی دارایی‌های ثابت", "7/2/140") { GroupID = 1 },
                new FinancialBalanceSheetHeading(31, "سود (زیان) انباشته", "7/2/150") { GroupID = 1 },
                new FinancialBalanceSheetHeading(32, "سود (زیان) قطعی نشده", "7/2/160") { GroupID = 1 },
                new FinancialBalanceSheetHeading(33, "درآمدهای عملیاتی", "7/2/170") { GroupID = 1 },
                new FinancialBalanceSheetHeading(34, "سایر درآمدهای عملیاتی", "7/2/180") { GroupID = 1 },
                new FinancialBalanceSheetHeading(35, "درآمدهای غیرعملیاتی", "7/2/190") { GroupID = 1 },
                new FinancialBalanceSheetHeading(36, "طرف حساب‌های انتظامی", "5/7/2/010") { GroupID = 1 }
                );
        }
    }
}
