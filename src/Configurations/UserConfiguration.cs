using Common.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Application.Utilities;
using Sarafi.Domin.Entities.User;
namespace Sarafi.Persistence.Configurations
{
    /// <summary>
    /// Seeds the first administrator account so the portal can be entered after the database is
    /// created. Its password is marked as not yet changed, so a new one can be required.
    /// </summary>
    internal class UserConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            builder.HasData(
                
               new User
               {
                    ID = 1,
                    FullName = "مدیر سیستم",
                    Password = HashUtils.ToHashSha512("admin".ToLower() + "123456"),
                    PhoneNumber= "09000000000",
                    IsConfirmedPhone= true,
                    Email= "admin@mail.example",
                    IsConfirmedEmail= true,
                    Provider = SendMessageProvider.InfoBip,
                    IsChangedPassword= false,
                    Role=Role.Admin,
                   UserName= "admin",
                    Active=true,
                }
                );
        }
    }
}
