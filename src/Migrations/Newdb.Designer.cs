using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Sarafi.Persistence.Migrations
{
    [DbContext(typeof(SarafiDbContext))]
    [Migration("20260126095844_Newdb")]
    public partial class Newdb : Migration
    {
        public Newdb()
        {
        }
    }
}
