/*
 * Seeds a single FinancialBalanceGroup row with ID 1, which is the GroupID every seeded balance
 * sheet heading sets.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;

namespace Sarafi.Persistence.Configurations
{
    public class FinancialBalanceGroupConfiguration : IEntityTypeConfiguration<FinancialBalanceGroup>
    {
        public void Configure(EntityTypeBuilder<FinancialBalanceGroup> builder)
        {
            builder.HasData(
               new FinancialBalanceGroup(1, "دارایی ها")
                );
        }
    }
}
