// Stand-in for the Microsoft.EntityFrameworkCore.SqlServer package, for machines without SQL
// Server. It is compiled into the layer only by a build with -p:SqlServerStandIn=true. UseSqlServer
// hands the connection string on to EF Core's SQLite provider; the migrations SQL generator
// bridges only what SQLite cannot take from SQL Server's DDL: the (max) length, int identity keys
// (SQLite assigns keys only to an INTEGER primary key), and dropping a foreign key apart from its
// table (SQLite drops a table's keys with the table).
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string? connectionString)
        {
            return optionsBuilder.UseSqlite(connectionString)
                .ReplaceService<IMigrationsSqlGenerator, SqlServerDdlOnSqliteGenerator>();
        }
    }

    public class SqlServerDdlOnSqliteGenerator : SqliteMigrationsSqlGenerator
    {
        public SqlServerDdlOnSqliteGenerator(MigrationsSqlGeneratorDependencies dependencies, IRelationalAnnotationProvider migrationsAnnotations)
            : base(dependencies, migrationsAnnotations)
        {
        }

        public override IReadOnlyList<MigrationCommand> Generate(IReadOnlyList<MigrationOperation> operations, IModel? model = null, MigrationsSqlGenerationOptions options = MigrationsSqlGenerationOptions.Default)
        {
            foreach (var column in operations.OfType<CreateTableOperation>().SelectMany(t => t.Columns))
            {
                column.ColumnType = column[SqlServerIdentity] != null ? "INTEGER" : WithoutMax(column.ColumnType);
            }
            foreach (var insert in operations.OfType<InsertDataOperation>().Where(i => i.ColumnTypes != null))
            {
                insert.ColumnTypes = insert.ColumnTypes!.Select(WithoutMax).ToArray()!;
            }
            return base.Generate(operations.Where(o => o is not DropForeignKeyOperation).ToList(), model, options);
        }

        private const string SqlServerIdentity = "SqlServer:Identity";

        private static string? WithoutMax(string? columnType) => columnType?.Replace("(max)", "");
    }
}
