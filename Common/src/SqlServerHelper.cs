/*
 * Runs SQL Server queries, commands and bulk copies through static methods that each open their
 * own SqlConnection, do one job and close it again. DoSelect, doInsert, doDelete and doUpdate
 * connect with the server, database, user and password stored in static fields, so InitName or the
 * setters must run first. The other methods take the server and credentials as arguments,
 * optionally with a port. Failures never reach the caller: each method catches the exception,
 * passes it to LogFile.LogErr and returns false, -1 or an empty table or view.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Common {
    /// <summary>
    /// Holds no instance state; the constructor is empty and every member is static, so all callers
    /// in the process share the same connection settings, SqlState, CommandTimeout and ErrorCode.
    /// </summary>
    public class SqlServerHelper
    {
        private static string _serverID = "127.0.0.1";
        private static string _userName = string.Empty;
        private static string _pwd = string.Empty;
        private static string _dbName = string.Empty;
        private static string _port = "1433";
        /// <summary>
        /// Only ever assigned in catch blocks, so it keeps the message of the most recent failure
        /// until the next one. A later success leaves it unchanged. DoSelect, doInsert, doDelete,
        /// doUpdate and the Exists checks do not write it.
        /// </summary>
        private static string _errorCode =string.Empty;
        public static string ServerID
        {
            set { _serverID = value; }
            get { return _serverID; }

        }
        public static string UserName
        {

            set { _userName = value; } get { return _userName; }
        }
        public static string Pwd {
            set { _pwd = value; }
            get { return _pwd; }
        }
        public static string DbName
        {
            set { _dbName = value; }
            get { return _dbName; }
        }
        public static string Port {
            set { _port = value; }
            get { return _port; }
        }
        public static string ErrorCode
        {
            get { return _errorCode; }
        }
        /// <summary>
        /// Seconds, as SqlCommand.CommandTimeout counts them. It is applied in the explicit-server
        /// ExecuteNonQuery and Execute overloads that take a single statement, and in the Exists
        /// checks. Other commands keep the SqlCommand default.
        /// </summary>
        private static int _CommandTimeout = 3;
        public static int CommandTimeout
        {
            set { _CommandTimeout = value; }
            get { return _CommandTimeout; }
        }
        // 数据库操作查询字符串
        public static string SqlState = string.Empty;

        /// <summary>
        /// Sets the host, database, user and password read by Conn(). Port and CommandTimeout are
        /// not touched here.
        /// </summary>
        public static void InitName(string strIP,string strDbName,string strUserName,string strPwd)
        {
            _serverID = strIP;
            _dbName = strDbName;
            _userName = strUserName;
            _pwd = strPwd;
        }

        public SqlServerHelper()
        {
            
        }


        /// <summary>
        /// 连接字符串
        /// </summary>
        private static string Conn()
        {
            string conn = "Data Source = " + _serverID + "; Initial Catalog = " + _dbName +
                          "; User ID = " + _userName + "; Password = " + _pwd;
            return conn;
        }

        private static string Conn(string strIP)
        {
            // Uses the given host but takes database, user and password from the static fields.
            string conn = "Data Source = " + strIP + "; Initial Catalog = " + _dbName +
                          "; User ID = " + _userName + "; Password = " + _pwd;
            return conn;
        }

        private static string Conn(string strIP, string strDbName, string strUserName,string strPwd)
        {
            string conn = "Data Source = " + strIP + "; Initial Catalog = " + strDbName +
                          "; User ID = " + strUserName + "; Password = " + strPwd;
            return conn;
        }
        private static string Conn(string strIP, string strDbName, string strUserName, string strPwd,int nPort)
        {
            string conn =string.Format("Data Source = {0},{1}; Initial Catalog = {2}; User ID = {3}; Password = {4}",strIP,nPort,strDbName,strUserName,strPwd);
            return conn;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static DataTable DoSelect()
        {
            string conn = Conn(); // 取得连接字符串
            try
            {
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    cn.Open(); // 打开连接
                    // The adapter builds its own command from SqlState, so no CommandTimeout is
                    // set on it.
                    SqlDataAdapter da = new SqlDataAdapter(SqlState, cn); // 执行SQL语句
                    DataTable table = new DataTable(); //实例化一个数据表控件
                    da.Fill(table);
                    cn.Close(); // 关闭连接
                    return table; // 返回数据表
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("查询数据库错误：{0}", ex.Message));
                // An error and a query that returns no rows both give an empty table, so the
                // caller cannot tell them apart from the result.
                return new DataTable();
            }

        }

        /// <summary>
        ///  插入
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="newAnimal"></param>
        /// <returns></returns>
        public static bool doInsert(string sql, List<SqlParameter[]> newAnimal)
        {
            // Runs the same sql once for each parameter array in the list, all on one open
            // connection and with no transaction. Rows written before a failure stay written. An
            // empty list still opens the connection and returns true. A null list throws inside
            // the try and ends as false.
            using (SqlConnection cn = new SqlConnection(Conn())) //定义连接
            {
                SqlCommand sqlcmd = null;
                try
                {
                    
                    cn.Open();
                    foreach (SqlParameter[] addAnimal in newAnimal)
                    {
                        // A new command is made on every pass, so each statement sees only the
                        // parameters of its own array. A null array runs the statement with no
                        // parameters.
                        sqlcmd = new SqlCommand(sql, cn);
                        if (addAnimal != null)
                        {
                            foreach (SqlParameter spa in addAnimal)
                            {
                                sqlcmd.Parameters.Add(spa);
                            }
                        }
                        // A negative count stops the loop at this row and returns false; later
                        // arrays are not executed.
                        if (sqlcmd.ExecuteNonQuery() < 0)
                        {
                            cn.Close();
                            return false;
                        }
                        // A SqlParameter can belong to only one SqlParameterCollection at a time.
                        // Clearing detaches this array's parameters so the caller can add them to
                        // another command.
                        sqlcmd.Parameters.Clear();
                        //释放sqlcmd资源
                        sqlcmd.Dispose();
                    }
                    cn.Close();

                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("插入数据库错误：{0}", ex.Message));
                    // Same detaching on the failure path; sqlcmd is null if Open threw before the
                    // first command was made.
                    sqlcmd?.Parameters.Clear();
                    return false;
                }
            }
        }

        /// <summary>
        ///  删除
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="deleteParameter"></param>
        /// <returns></returns>
        public static bool doDelete(string sql, SqlParameter[] deleteParameter)
        {
            using (SqlConnection cn = new SqlConnection(Conn()))  //定义连接
            {
                SqlCommand sqlcmd = new SqlCommand(sql, cn);
                try
                {
                    if (deleteParameter != null)
                    {
                        foreach (SqlParameter sp in deleteParameter)
                        {
                            sqlcmd.Parameters.Add(sp);
                        }
                    }

                    cn.Open(); //打开连接

                    int cqzh = sqlcmd.ExecuteNonQuery(); // 将执行DELETE语句后数据库中受影响的的记录条数赋值整型变量cqzh
                    cn.Close(); // 关闭连接
                    // True only when at least one row was deleted. Zero matching rows returns
                    // false, the same as an error.
                    if (cqzh > 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("删除数据库错误：{0}", ex.Message));
                    return false;
                }
                finally
                {
                    // Runs on success and failure before the connection is disposed. It detaches
                    // the caller's parameters so the same array can be added to another command.
                    sqlcmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        ///  更新
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="updateParameter"></param>
        /// <returns></returns>
        public static bool doUpdate(string sql, SqlParameter[] updateParameter)
        {
            using (SqlConnection cn = new SqlConnection(Conn()))   //定义连接
            {
                SqlCommand sqlcmd = new SqlCommand(sql, cn);
                try
                {
                    if (updateParameter != null)
                    {
                        foreach (SqlParameter sp in updateParameter)
                        {
                            sqlcmd.Parameters.Add(sp);
                        }
                    }

                    cn.Open(); //打开连接

                    int cqzh = sqlcmd.ExecuteNonQuery(); // 将执行UPDATE语句后数据库中受影响的的记录条数赋值整型变量cqzh
                    cn.Close(); // 关闭连接
                    // As with delete, an update that matches no rows returns false just like a
                    // failure.
                    if (cqzh > 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("更新数据库错误：{0}", ex.Message));
                    return false;
                }
                finally
                {
                    sqlcmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Returns the count from SqlCommand.ExecuteNonQuery as is, or -1 after logging when
        /// connecting or executing throws.
        /// </summary>
        public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd,
            string sql)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd); // 取得连接字符串

            try
            {
                // Both objects are disposed when the block exits in reverse order, so the
                // connection closes before the FuncTime scope ends, even on an exception.
                using(new FuncTime(string.Format("sqlserver执行SQL语句{0};",sql),10000,true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    int dr = sqlcmd.ExecuteNonQuery();
                    cn.Close();
                    return dr;
                }
            }
            catch (Exception ex)
            {
                _errorCode = ex.Message;
                // Logs ex.ToString(), which includes the stack trace; the Execute overloads log
                // only ex.Message.
                LogFile.LogErr(string.Format("IP:{0} 执行SQL语句{1}失败：{2}",strIP,sql,ex.ToString()));
                return -1;
            }
        }
        public static DataView Execute(string strIP, string strDbName, string strUserName, string strPwd,
            string sql)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd); // 取得连接字符串

            try
            {
                using (new FuncTime(string.Format("sqlserver执行SQL语句{0};", sql),10000, true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    cn.Close();
                    // The view wraps the filled table, so callers read rows through it and can
                    // sort or filter it. On failure the catch returns a view with no table.
                    return dt.DefaultView;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("IP:{0} 执行SQL语句{1}失败：{2}", strIP, sql, ex.Message));
                _errorCode = ex.Message;
                return new DataView();
            }
        }
        /// <summary>
        /// Unlike the overload without a port, this one discards the affected-row count and returns
        /// 0 on success and -1 on failure.
        /// </summary>
        public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd,int nPort,
            string sql)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd,nPort); // 取得连接字符串

            try
            {
                using (new FuncTime(string.Format("sqlserver执行SQL语句{0};", sql),10000, true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    sqlcmd.ExecuteNonQuery();
                    cn.Close();
                    return 0;
                }
            }
            catch (Exception ex)
            {
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0} 执行SQL语句{1}失败：{2}", strIP, sql, ex.ToString()));
                return -1;
            }
        }
        public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd, int nPort,
            List<string> sqls)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd, nPort); // 取得连接字符串
            try
            {
                // Joins the statements with CRLF only for the FuncTime description and the error
                // log; each statement is still sent separately.
                using (new FuncTime(string.Format("sqlserver执行SQL语句{0};", string.Join("\r\n",sqls)),1000, true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    cn.Open();
                    // One command object is reused and only its CommandText changes. Statements
                    // run in list order, and the first exception stops the rest while earlier ones
                    // stay applied. CommandTimeout is not set on it.
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        foreach (var sql in sqls)
                        {
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cn.Close();
                    return 0;
                }
            }
            catch (Exception ex)
            {
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0} 执行SQL语句{1}失败：{2}", strIP, string.Join("\r\n", sqls), ex.ToString()));
                return -1;
            }
        }
        /// <summary>
        /// Same as the Execute overload above, except that the connection string carries the port.
        /// </summary>
        public static DataView Execute(string strIP, string strDbName, string strUserName, string strPwd,int nPort,
            string sql)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd,nPort); // 取得连接字符串

            try
            {
                using (new FuncTime(string.Format("sqlserver执行SQL语句{0};", sql),10000, true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    cn.Close();
                    return dt.DefaultView;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("IP:{0} 执行SQL语句{1}失败：{2}", strIP, sql, ex.Message));
                _errorCode = ex.Message;
                return new DataView();
            }
        }
        


        /// <summary>
        /// Returns true once WriteToServer completes, and false after logging on any exception,
        /// including a null dataTable.
        /// </summary>
        public static bool SqlBulkCopy(string strIP, string strDbName, string strUserName, string strPwd, int nPort,
            string tablename,DataTable dataTable)
        {
            string conn = Conn(strIP, strDbName, strUserName, strPwd,nPort); // 取得连接字符串

            try
            {
                using (new FuncTime(string.Format("sqlserver执行SqlBulkCopy语句{0};", tablename),10000, true))
                using (SqlConnection cn = new SqlConnection(conn)) // 定义连接
                {
                    cn.Open();
                    // With no ColumnMappings, SqlBulkCopy matches source columns to the
                    // destination table by position.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(cn))
                    {
                        bulkCopy.DestinationTableName = tablename; //表名        
                        // A batch size equal to the row count sends all rows in one batch. An
                        // empty table gives 0, which SqlBulkCopy also treats as a single batch.
                        bulkCopy.BatchSize = dataTable.Rows.Count; //每一批次中的行数
                        bulkCopy.WriteToServer(dataTable);
                        //写入服务器   
                    }
                    cn.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                _errorCode= ex.Message;
                LogFile.LogErr(string.Format("IP:{0} 执行SqlBulkCopy语句{1}失败：{2}", strIP, tablename, ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// 判断是否存在某个数据库名的数据库
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="strDbName"></param>
        /// <returns></returns>
        public static bool DataBaseExists(string strIP, string strUserName, string strPwd, string strPort, string strDbName)
        {
            try
            {
                string sql = "select * From master.dbo.sysdatabases where name=@name";
                using (new FuncTime("DataBaseExists", 10000, true))
                using (SqlConnection cn = new SqlConnection(string.IsNullOrWhiteSpace(strPort) ? Conn(strIP, strDbName, strUserName, strPwd) : Conn(strIP, strDbName, strUserName, strPwd, int.Parse(strPort)))) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    // The name is passed as a parameter rather than concatenated. A null name
                    // becomes an empty string and matches no database.
                    sqlcmd.Parameters.AddWithValue("@name", strDbName ?? string.Empty);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlcmd);
                    DataSet dt = new DataSet();
                    adapter.Fill(dt);

                    cn.Close();
                    // DataSet.Fill puts the result into Tables[0]; any row at all means the name
                    // was found.
                    if(dt.Tables[0].Rows.Count>0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 判断数据库中是否存在某个表名的表
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="strDbName"></param>
        /// <returns></returns>
        public static bool TableExists(string strIP, string strUserName, string strPwd, string strPort, string strDbName,string strTable)
        {
            try
            {
                string sql = "select * from sys.tables where name=@name and type='u';";
                using (new FuncTime("TableExists", 10000, true))
                using (SqlConnection cn = new SqlConnection(string.IsNullOrWhiteSpace(strPort) ? Conn(strIP, strDbName, strUserName, strPwd) : Conn(strIP, strDbName, strUserName, strPwd, int.Parse(strPort)))) // 定义连接
                {
                    SqlCommand sqlcmd = new SqlCommand(sql, cn);
                    // A null table name is sent as an empty string, which matches no table.
                    sqlcmd.Parameters.AddWithValue("@name", strTable ?? string.Empty);
                    sqlcmd.CommandTimeout = _CommandTimeout;
                    cn.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlcmd);
                    DataSet dt = new DataSet();
                    adapter.Fill(dt);

                    cn.Close();
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
