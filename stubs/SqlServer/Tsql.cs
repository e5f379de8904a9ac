// Part of the SQL Server stand-in (Server.cs): maps the T-SQL that Common's SqlServer and
// SqlServerHelper send to MariaDB's dialect. [name] becomes `name`, the dbo schema goes (db.dbo.t and
// db..t are MariaDB's db.t), master.dbo.sysdatabases and sys.tables become views of
// information_schema, SELECT TOP n becomes LIMIT n, and SqlBulkCopy's first query (@@trancount,
// SET FMTONLY, sp_tablecollations) becomes MariaDB queries of the same results. @p parameters stay
// (MySql.Data takes them as they are). String literals are left as they are.
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class Tsql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"@@trancount", "0", Options);
            sql = Regex.Replace(sql, @"SET\s+FMTONLY\s+ON\s+(.*?)\s+SET\s+FMTONLY\s+OFF", "$1 LIMIT 0;", Options);
            sql = Regex.Replace(sql, @"exec\s+(?:\[(.*?)\])?\.\.sp_tablecollations\w*\s+N'(?:\[.*?\])?\.\[(.*?)\]'", m =>
                "SELECT ORDINAL_POSITION AS colid, COLUMN_NAME AS name, CAST(NULL AS BINARY(5)) AS tds_collation, CAST(NULL AS CHAR) AS collation_name" +
                " FROM information_schema.columns WHERE table_schema = " + (m.Groups[1].Success ? "'" + m.Groups[1].Value.Replace("'", "''") + "'" : "DATABASE()") +
                " AND table_name = '" + m.Groups[2].Value + "' ORDER BY ORDINAL_POSITION", Options);
            sql = Outside(sql, @"\[([^\]]*)\]", m => "`" + m.Groups[1].Value + "`");
            sql = Outside(sql, @"\.`?dbo`?(?=\.)|(?<![\w`.])`?dbo`?\.|\.(?=\.)", m => "");
            sql = Outside(sql, @"\b(?:master\.)?sysdatabases\b|\bsys\.databases\b", m => "(SELECT SCHEMA_NAME AS name FROM information_schema.schemata) AS sysdatabases");
            sql = Outside(sql, @"\bsys\.tables\b", m => "(SELECT TABLE_NAME AS name, 'U' AS type FROM information_schema.tables" +
                " WHERE table_schema = DATABASE() AND table_type = 'BASE TABLE') AS `tables`");
            return Regex.Replace(sql, @"^\s*select\s+top\s*\(?\s*(\d+)\s*\)?\s+(.*?)\s*;?\s*$", "SELECT $2 LIMIT $1", Options);
        }

        /// <summary>Replaces pattern outside the string literals of sql.</summary>
        private static string Outside(string sql, string pattern, MatchEvaluator evaluator)
        {
            return Regex.Replace(sql, "'(?:[^']|'')*'|" + pattern, m => m.Value[0] == '\'' ? m.Value : evaluator(m), Options);
        }
    }
}
