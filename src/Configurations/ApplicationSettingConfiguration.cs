/*
 * Seeds the application settings table with default rows for password rules, two sets of
 * authentication cookie options, IP blocking and user blocking. Every row is a key and value
 * grouped by its second argument. The value is held as text, with a type tag of "int", "bool" or
 * "string" beside it, so any reader of a setting has to parse the text by that tag. Within each
 * group only the first row carries a group title and a Hepls help text, and the later rows pass an
 * empty title.
 */
using Common.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domin.Entities.Setting;

namespace Sarafi.Persistence.Configurations
{
    /// <summary>
    /// All five IpBlock and UserBlock values are seeded as "5", and each is stored and typed as
    /// "int".
    /// </summary>
    public class ApplicationSettingConfiguration : IEntityTypeConfiguration<ApplicationSetting>
    {
        /// <summary>
        /// For SecurePolicy and SameSite, the stored number matches one entry of ValueList, which
        /// pairs a number with a name as "n:Name" entries joined by "-". For example, SameSite's
        /// seeded "2" matches "2:Strict" in "0:None-1:Lax-2:Strict", and SecurePolicy's "1" matches
        /// "1:Always". The two cookie groups repeat the same seven keys with the same seeded
        /// values, but they are separate rows, so either can be changed alone. CustomRegex is
        /// seeded as the four-letter text "null", not as a null value.
        /// </summary>
        public void Configure(EntityTypeBuilder<ApplicationSetting> builder)
        {
            // HasData needs every row's key given explicitly and unique; the IDs here run 1 to 10,
            // then 15 to 33. After a migration holds these rows, changing a seeded ID, value or
            // label makes the next generated migration update or delete those rows in the
            // database.
            builder.HasData(
                new ApplicationSetting(1, "PasswordPolicy", "معیارهای گذرواژه", "MinLength", "حداقل کاراکتر", "8", "int") { Hepls = "زمانی که کاربر قصد تغییر کلمه عبور را دارد باید یکسری از معیارها را راعایت کند که این معیارها در این بخش توسط مدیر قابل تغییر می‌باشد" },
                new ApplicationSetting(2, "PasswordPolicy", "", "MaxLength", "حداکثر کاراکتر", "32", "int"),
                new ApplicationSetting(3, "PasswordPolicy", "", "RequireUppercase", "اجباری بودن حداقل یک حرف بزرگ", "true", "bool"),
                new ApplicationSetting(4, "PasswordPolicy", "", "RequireLowercase", "اجباری بودن حداقل یک حرف کوچک", "true", "bool"),
                new ApplicationSetting(5, "PasswordPolicy", "", "RequireDigit", "اجباری بودن حداقل یک عدد", "true", "bool"),
                new ApplicationSetting(6, "PasswordPolicy", "", "RequireSpecialChar", "اجباری بودن حداقل یک کاراکتر خاص", "true", "bool"),
                new ApplicationSetting(7, "PasswordPolicy", "", "DisallowUsername", "کلمه عبور نمی‌تواند شبیه نام کاربری باشد", "true", "bool"),
                new ApplicationSetting(8, "PasswordPolicy", "", "PasswordHistoryCount", "نگه داری گذرواژه های قبلی", "5", "int"),
                new ApplicationSetting(9, "PasswordPolicy", "", "CustomRegex", "الگوی خاص", "null", "string"),
                new ApplicationSetting(10, "PasswordPolicy", "", "IsActive", "فعال", "true", "bool"),



                new ApplicationSetting(15, "MahtabCookieSetting", "تنظیمات کوکی پرتال صرافی", "HttpOnly", "فقط در دسترس HTTP", "true", "bool") { Hepls = "تنظیمات کوکی مرتبط با احراز هویت کاربر است" },
                new ApplicationSetting(16, "MahtabCookieSetting", "", "SecurePolicy", "الزام ارسال کوکی فقط از طریق HTTPS", "1", "int") { Tvalue = TValue.Add, ValueList = "0:SameAsRequest-1:Always-2:None" },
                new ApplicationSetting(17, "MahtabCookieSetting", "", "SameSite", "محدودیت ارسال کوکی بین سایت‌ها", "2", "int") { Tvalue = TValue.Add, ValueList = "0:None-1:Lax-2:Strict" },
                new ApplicationSetting(18, "MahtabCookieSetting", "", "ClaimsIssuer", "صادرکننده Claimها", "fennorix", "string"),
                new ApplicationSetting(19, "MahtabCookieSetting", "", "ExpireTimeSpan", "مدت زمان انقضای کوکی", "30", "int"),
                new ApplicationSetting(20, "MahtabCookieSetting", "", "SlidingExpiration", "تمدید اعتبار در صورت فعالیت کاربر", "true", "bool"),
                new ApplicationSetting(21, "MahtabCookieSetting", "", "CookieName", "نام کوکی احراز هویت", "SarafiAppCookie", "string"),

                new ApplicationSetting(22, "SanabCookieSetting", "تنظیمات کوکی پرتال بانک مرکزی", "HttpOnly", "فقط در دسترس HTTP", "true", "bool") { Hepls = "تنظیمات کوکی مرتبط با احراز هویت کاربر است" },
                new ApplicationSetting(23, "SanabCookieSetting", "", "SecurePolicy", "الزام ارسال کوکی فقط از طریق HTTPS", "1", "int") { Tvalue = TValue.Add, ValueList = "0:SameAsRequest-1:Always-2:None" },
                new ApplicationSetting(24, "SanabCookieSetting", "", "SameSite", "محدودیت ارسال کوکی بین سایت‌ها", "2", "int") { Tvalue = TValue.Add, ValueList = "0:None-1:Lax-2:Strict" },
                new ApplicationSetting(25, "SanabCookieSetting", "", "ClaimsIssuer", "صادرکننده Claimها", "fennorix", "string"),
                new ApplicationSetting(26, "SanabCookieSetting", "", "ExpireTimeSpan", "مدت زمان انقضای کوکی", "30", "int"),
                new ApplicationSetting(27, "SanabCookieSetting", "", "SlidingExpiration", "تمدید اعتبار در صورت فعالیت کاربر", "true", "bool"),
                new ApplicationSetting(28, "SanabCookieSetting", "", "CookieName", "نام کوکی احراز هویت", "SarafiAppCookie", "string"),

                new ApplicationSetting(29, "IpBlock", "تعلیق دسترسی بر اساس Ip", "IpBlockBanTime", "زمان مسدودی (ثانیه)", "5", "int") { Hepls = "در زمان احراز هویت اگر کاربر تعداد درخواست بیش از حد تعریف شده بدهد شناسه ip به مدت مشخص شده مسدود می‌شود" },
                new ApplicationSetting(30, "IpBlock", "", "IpBlockTime", "محدوده زمان درخواست (ثانیه)", "5", "int"),
                new ApplicationSetting(31, "IpBlock", "", "IpBlockCount", "تعداد درخواست در زمان", "5", "int"),

                new ApplicationSetting(32, "UserBlock", "تعلیق کاربر", "Time", "محدوده زمان درخواست (ثانیه)", "5", "int") { Hepls = "اگر کاربری کلمه عبور خود را بیش از حد مجاز اشتباه وارد کند مسدود می‌شود و رفع مسدودی فقط در دسترس مدیر در مدیریت کاربران ممکن است" },
                new ApplicationSetting(33, "UserBlock", "", "Count", "تعداد درخواست در زمان", "5", "int")
                );
        }
    }
}
