/*
 * Seeds five EducationalDegree rows, IDs 1 to 5, each an ID and a title. The IDs run from the
 * lowest degree to the highest, and HasData requires them to be explicit and unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Sarafi.Domain.Entities.Coding;


namespace Sarafi.Persistence.Configurations
{
    public class EducationalDegreeConfiguration : IEntityTypeConfiguration<EducationalDegree>
    {
        public void Configure(EntityTypeBuilder<EducationalDegree> builder)
        {
            builder.HasData(
                new EducationalDegree(1, "زیردیپلم"),
                new EducationalDegree(2, "دیپلم"),
                new EducationalDegree(3, "لیسانس"),
                new EducationalDegree(4, "فوق لیسانس"),
                new EducationalDegree(5, "دکترا و بالاتر")
                
                );
        }
    }
}
