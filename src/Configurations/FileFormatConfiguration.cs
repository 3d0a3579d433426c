/*
 * Seeds two lookups used for uploads: FileFormat rows that pair a file extension with its MIME
 * type, and FileLaw upload rules tied to announcement levels. Rules that carry details name the
 * formats they accept as a hyphen-separated list of FileFormat IDs. The IDs seeded in
 * TypeFileConfiguration must therefore stay fixed for those lists to keep their meaning.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using Sarafi.Domin.Entities.Setting;

namespace Sarafi.Persistence.Configurations
{


    public class TypeFileConfiguration : IEntityTypeConfiguration<FileFormat>
    {
        public void Configure(EntityTypeBuilder<FileFormat> builder)
        {
            // IDs 1 to 14 each map an extension in Type to its standard MIME type in Content. For
            // example, ID 4 maps "docx" to the Office Open XML word-processing type.
            builder.HasData(
                new FileFormat() { ID = 1, Type = "pdf", Content = "application/pdf" },
                new FileFormat() { ID = 2, Type = "jpg", Content = "image/jpeg" },
                new FileFormat() { ID = 3, Type = "doc", Content = "application/msword" },
                new FileFormat() { ID = 4, Type = "docx", Content = "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }, 
                new FileFormat() { ID = 5, Type = "xls", Content = "application/vnd.ms-excel" }, 
                new FileFormat() { ID = 6, Type = "xlsx", Content = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
                new FileFormat() { ID = 7, Type = "png", Content = "image/png" },
                new FileFormat() { ID = 8, Type = "gif", Content = "image/gif" },
                new FileFormat() { ID = 9, Type = "bmp", Content = "image/bmp" },
                new FileFormat() { ID = 10, Type = "tiff", Content = "image/tiff" },
                new FileFormat() { ID = 11, Type = "webp", Content = "image/webp" },
                new FileFormat() { ID = 12, Type = "csv", Content = "text/csv" },
                new FileFormat() { ID = 13, Type = "rar", Content = "application/x-rar-compressed" },
                new FileFormat() { ID = 14, Type = "zip", Content = "application/zip" }
                );
        }
    }

    /// <summary>
    /// Seeds the upload rules. The two numbers passed to the constructor are the rule ID and the
    /// inquiry (announcement level) whose files the rule governs.
    /// </summary>
    public class UploadFileConfiguration : IEntityTypeConfiguration<FileLaw>
    {
        public void Configure(EntityTypeBuilder<FileLaw> builder)
        {
            // Only rules 4 and 5 set a file name, labels, MinLength 0, MaxLength 100 and accepted
            // formats, and both belong to announcement level 6. Their TypeFileIDs value "1-2"
            // lists FileFormat IDs 1 and 2, which are pdf and jpg. Rule IDs run 1 to 5, then 7 and
            // 8.
            builder.HasData(
                new FileLaw(1, 3),
                new FileLaw(2, 4),
                new FileLaw(3, 5),
                new FileLaw(4, 6)
                {
                    FileName = "ReportFile",
                    FileNamePersian = "صورت های مالی حسابرسی شده(شامل گزارش حسابرسی و صورت های مالی اساسی)",
                    MinLength=0,
                    MaxLength=100,
                    TypeFileIDs="1-2",
                },
                new FileLaw(5, 6)
                {
                    FileName = "FinancialStatement",
                    FileNamePersian = "صورت وضعیت مالی و صورت سود و زیان حسابرسی شده",
                    MinLength = 0,
                    MaxLength = 100,
                    TypeFileIDs = "1-2",
                },
                new FileLaw(7, 15),
                new FileLaw(8, 16)
                );
        }
    }

}
