/*
 * Runs PostgreSQL set-returning functions through EF Core and sets up the Npgsql connection for
 * this context. Each query method wraps its three nullable arguments in named NpgsqlParameters,
 * turning null into DBNull through DbNullIfNull. It then calls the function with SELECT * and
 * materializes the rows into the matching result type with FromSqlRaw. The constructor stores the
 * connection string in ConnStr and sets a process-wide Npgsql switch. OnConfiguring reads ConnStr
 * later, when EF Core builds the options, and attaches DbLogger only under a debugger.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using System.Data.Common;

namespace Service.Models.AppDbContext
{
    public partial class AppDbContext : DbContext
    {
        /// <summary>
        /// Null becomes DBNull so the parameter is sent as SQL NULL; empty strings and zero pass
        /// through unchanged.
        /// </summary>
        private object DbNullIfNull(object value)
        {
            // A nullable int or DateTime with no value boxes to null, so an argument such as
            // unitId = null reaches this check as null and leaves as DBNull.Value.
            return value == null ? DBNull.Value : value;
        }

        /// <summary>
        /// Copies an output parameter's value into refValue. A DBNull value leaves refValue as it
        /// was, and a value of another type throws InvalidCastException on the cast.
        /// </summary>
        private void SqlRefResult<T>(Microsoft.Data.SqlClient.SqlParameter p, ref T refValue)
        {
            if (p.Value != DBNull.Value)
                refValue = (T)p.Value;
        }

        #region Stored procedures
        public List<WebDiarySummaryPart1236Get_Result> WebDiarySummaryPart1236Get(int? unitId, DateTime? datestart, DateTime? datefinish)
        {
            var pUnitId = new NpgsqlParameter("@unit_id", DbNullIfNull(unitId));
            var pDatestart = new NpgsqlParameter("@datestart", DbNullIfNull(datestart));
            var pDatefinish = new NpgsqlParameter("@datefinish", DbNullIfNull(datefinish));

            var sql = "SELECT * FROM public.web_diary_summary_part1236_get(@unit_id, @datestart, @datefinish)";

            // FromSqlRaw binds the three parameters by their @names, and ToList runs the query at
            // once; SELECT * means the returned column names must match the result type's
            // properties.
            return this.Set<WebDiarySummaryPart1236Get_Result>().FromSqlRaw(sql, pUnitId, pDatestart, pDatefinish).ToList();

        }
        public List<WebDiarySummaryPart2LanuagesGet_Result> WebDiarySummaryPart2LanuagesGet(int? unitId, DateTime? datestart, DateTime? datefinish)
        {
            var pUnitId = new NpgsqlParameter("@unit_id", DbNullIfNull(unitId));
            var pDatestart = new NpgsqlParameter("@datestart", DbNullIfNull(datestart));
            var pDatefinish = new NpgsqlParameter("@datefinish", DbNullIfNull(datefinish));

            // The mixed-case function name is unquoted, so PostgreSQL folds it to lower case
            // before looking the function up.
            var sql = "SELECT * FROM public.web_Diary_Summary_Part2_Lanuages_Get(@unit_id, @datestart, @datefinish)";

            return this.Set<WebDiarySummaryPart2LanuagesGet_Result>().FromSqlRaw(sql, pUnitId, pDatestart, pDatefinish).ToList();

        }
        public List<WebDiarySummaryPart2TypesGet_Result> WebDiarySummaryPart2TypesGet(int? unitId, DateTime? datestart, DateTime? datefinish)
        {
            var pUnitId = new NpgsqlParameter("@unit_id", DbNullIfNull(unitId));
            var pDatestart = new NpgsqlParameter("@datestart", DbNullIfNull(datestart));
            var pDatefinish = new NpgsqlParameter("@datefinish", DbNullIfNull(datefinish));

            var sql = "SELECT * FROM public.web_Diary_Summary_Part2_Types_Get(@unit_id, @datestart, @datefinish)";

            return this.Set<WebDiarySummaryPart2TypesGet_Result>().FromSqlRaw(sql, pUnitId, pDatestart, pDatefinish).ToList();

        }
        public List<WebDiarySummaryPart1236AgesGet_Result> WebDiarySummaryPart1236AgesGet(int? unitId, DateTime? datestart, DateTime? datefinish)
        {
            var pUnitId = new NpgsqlParameter("@unit_id", DbNullIfNull(unitId));
            var pDatestart = new NpgsqlParameter("@datestart", DbNullIfNull(datestart));
            var pDatefinish = new NpgsqlParameter("@datefinish", DbNullIfNull(datefinish));

            var sql = "SELECT * FROM public.web_Diary_Summary_Part1236_Ages_Get(@unit_id, @datestart, @datefinish)";

            return this.Set<WebDiarySummaryPart1236AgesGet_Result>().FromSqlRaw(sql, pUnitId, pDatestart, pDatefinish).ToList();

        }

        #endregion

        public AppDbContext(string connStr)
        {
            ConnStr = connStr;
            // Npgsql reads this switch for the whole process, not per context; with it on,
            // DateTime values use Npgsql's legacy timestamp mapping.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skips setup when options were already configured, so ConnStr is used only when
            // nothing else has supplied a provider.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseNpgsql(ConnStr);
                if (System.Diagnostics.Debugger.IsAttached)
                    optionsBuilder.UseLoggerFactory(DbLogger);
            }
        }
    }
}
