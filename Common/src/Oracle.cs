/*
 * Checks for and drops Oracle tables and checks for users by building SQL text and running it
 * through OracleHelper, with connection details passed on every call. Each string value is put
 * through EscapeLiteral before it goes into a literal. The two existence checks log query failures
 * and return false, so a missing object and an unreachable database look the same to the caller.
 */
using Common;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Common
{
    public class Oracle
    {
        /// <summary>
        /// 删除OracleTable
        /// </summary>
        public static int DropTable(string strIP, string strPort, string userName, string pwd, string serviceName, string tablename, string owner)
        {
            // 查询当前用户是否存在该表名
            String query;
            // Without an owner, the lookup covers only the connecting user's own tables. With an
            // owner, all_tables shows only the tables that user can see. The name comparison is
            // exact, so the case must match the stored name.
            if (string.IsNullOrEmpty(owner))
                query = "declare num NUMBER; BEGIN SELECT count(1) into num from user_tables WHERE " + "table_name = '" + EscapeLiteral(tablename) + "'; if num > 0 then ";
            else
                query = "declare num NUMBER; BEGIN SELECT count(1) into num from all_tables WHERE OWNER = '" + EscapeLiteral(owner) + "' AND " + "table_name = '" + EscapeLiteral(tablename) + "'; if num > 0 then ";

            // The drop runs as dynamic SQL only when the count is above zero, so a missing table
            // raises no error. The double-quoted names are case-sensitive.
            query += "execute immediate 'drop table " + (string.IsNullOrEmpty(owner) ? "" : "\"" + EscapeLiteral(owner) + "\".") + "\"" + EscapeLiteral(tablename) + "\"'" +
                     "; end if; END; ";
            // The helper takes the port right after the password, which is a different order from
            // this method's own parameters. It returns -2 when it catches a failure.
            return OracleHelper.ExecuteNonQuery(strIP, userName, pwd, strPort, serviceName, query);

        }

        /// <summary>
        /// 判断OracleTable是否存在
        /// </summary>
        public static bool TableExist(string strIP, string strPort, string userName, string pwd, string serviceName, string tablename, string owner)
        {
            // 查询当前用户是否存在该表名
            String query;
            if (string.IsNullOrEmpty(owner))
                query = "SELECT count(*) from user_tables WHERE " + "table_name = '" + EscapeLiteral(tablename) + "'";
            else
                query = "SELECT count(*) from all_tables WHERE OWNER = '" + EscapeLiteral(owner) + "' AND " + "table_name = '" + EscapeLiteral(tablename) + "'";

            try
            {
                DataView datatable = OracleHelper.Execute(strIP, userName, pwd, strPort, serviceName, query);
                // Execute returns an empty view on failure, so a count of 0 covers errors as well
                // as empty results.
                if (datatable == null || datatable.Count == 0)
                {
                    return false;
                }
                // Reads the first row's COUNT(*) column, which is the heading Oracle gives an
                // unaliased count(*).
                var arr = Sql.ParseUInt32(datatable, 0, "COUNT(*)");
                return arr != 0;

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 判断Oracle用户是否存在
        /// </summary>
        public static bool OwnerExist(string strIP, string strPort, string userName, string pwd, string serviceName, string owner)
        {
            // 查询是否存在该用户名
            String query = "select * from all_users WHERE USERNAME='" + EscapeLiteral(owner) + "'";

            try
            {
                DataView dt = OracleHelper.Execute(strIP, userName, pwd, strPort, serviceName, query);
                if (dt == null || dt.Count == 0)
                {
                    return false;
                }
                else
                {
                    return dt.Count > 0;
                }

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote so the value stays inside one literal, so a'b becomes
            // a''b. A null stays null and adds nothing when concatenated.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
