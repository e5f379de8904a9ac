/*
 * Runs Oracle commands and queries through ODP.NET, opening a new connection for each call and
 * disposing it when the call ends. Each public overload chain fills in any connection detail the
 * caller leaves out from static settings (host, user, password, port, service name). Every chain
 * ends in one method that builds the connection string and does the work. Errors raised while
 * running are caught and logged, their message is stored in ErrorCode, and a marker value is
 * returned: -2 for commands, null for a DataSet, and an empty DataView for Execute. The settings,
 * ErrorCode and CommandTimeout are static, so every caller in the process shares them.
 */
#region using
using Common;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
#endregion using
namespace Common
{
    public static class OracleHelper
    {
        #region private and public
        /// <summary>
        /// This is the default host for overloads that take no strIP. It starts empty, so those
        /// overloads cannot reach a server until it is set.
        /// </summary>
        private static string _strIP = string.Empty;
        public static string StrIP
        {
            set
            {
                _strIP = value;
            }
            get
            {
                return _strIP;
            }
        }

        private static string _userName = string.Empty;
        public static string UserName
        {
            set
            {
                _userName = value;
            }
            get
            {
                return _userName;
            }
        }

        /// <summary>
        /// The default user and password are copied as they stand into the connection string by the
        /// Conn overloads that take no credentials.
        /// </summary>
        private static string _pwd = string.Empty;
        public static string Pwd
        {
            set
            {
                _pwd = value;
            }
            get
            {
                return _pwd;
            }
        }

        private static string _serviceName = string.Empty;
        public static string ServiceName
        {
            set
            {
                _serviceName = value;
            }
            get
            {
                return _serviceName;
            }
        }

        /// <summary>
        /// This is the default port for overloads that take no strPort. 1521 is Oracle's standard
        /// listener port.
        /// </summary>
        private static string _port = "1521";
        public static string Port
        {
            set
            {
                _port = value;
            }
            get
            {
                return _port;
            }
        }

        private static string _dbName = string.Empty;
        public static string DbName
        {
            set
            {
                _dbName = value;
            }
            get
            {
                return _dbName;
            }
        }
        /// <summary>
        /// Holds the message of the most recent caught failure. Each call clears it when it starts.
        /// Because it is static, it reflects the latest call from any thread, not necessarily the
        /// caller's own.
        /// </summary>
        private static string _errorCode = string.Empty;

        public static string ErrorCode
        {

            get
            {
                return _errorCode;
            }
        }

        /// <summary>
        /// This is the time limit in seconds for every command built here, and 600 is ten minutes.
        /// It is read when each command is created, so a change affects only later calls.
        /// </summary>
        static int _CommandTimeout = 600;

        public static int CommandTimeout
        {
            set
            {
                _CommandTimeout = value;
            }
            get
            {
                return _CommandTimeout;
            }
        }
        /// <summary>
        /// Builds an inline TNS descriptor with host, port and service name, so no tnsnames entry
        /// is needed. The overloads below differ only in which parts come from arguments instead of
        /// the static fields.
        /// </summary>
        private static string Conn()
        {
            return "User ID=" + _userName + ";Password=" + _pwd + ";Data Source="
                                    + "(DESCRIPTION=" + "(ADDRESS_LIST=" + "(ADDRESS=" + "(PROTOCOL=TCP)(HOST=" + _strIP + ")(PORT=" + _port + ")))"
                                    + "(CONNECT_DATA=(SERVICE_NAME=" + _serviceName + ")))";
        }

        private static string Conn(string strIP)
        {
            return "User ID=" + _userName + ";Password=" + _pwd + ";Data Source="
                                    + "(DESCRIPTION=" + "(ADDRESS_LIST=" + "(ADDRESS=" + "(PROTOCOL=TCP)(HOST=" + strIP + ")(PORT=" + _port + ")))"
                                    + "(CONNECT_DATA=(SERVICE_NAME=" + _serviceName + ")))";
        }

        private static string Conn(string strIP, string strUserName, string strPwd)
        {
            return "User ID=" + strUserName + ";Password=" + strPwd + ";Data Source="
                                    + "(DESCRIPTION=" + "(ADDRESS_LIST=" + "(ADDRESS=" + "(PROTOCOL=TCP)(HOST=" + strIP + ")(PORT=" + _port + ")))"
                                    + "(CONNECT_DATA=(SERVICE_NAME=" + _serviceName + ")))";
        }

        private static string Conn(string strIP, string strUserName, string strPwd, string strPort)
        {
            return "User ID=" + strUserName + ";Password=" + strPwd + ";Data Source="
                                    + "(DESCRIPTION=" + "(ADDRESS_LIST=" + "(ADDRESS=" + "(PROTOCOL=TCP)(HOST=" + strIP + ")(PORT=" + strPort + ")))"
                                    + "(CONNECT_DATA=(SERVICE_NAME=" + _serviceName + ")))";
        }

        private static string Conn(string strIP, string strUserName, string strPwd, string strPort, string serviceName)
        {
            return "User ID=" + strUserName + ";Password=" + strPwd + ";Data Source="
                                    + "(DESCRIPTION=" + "(ADDRESS_LIST=" + "(ADDRESS=" + "(PROTOCOL=TCP)(HOST=" + strIP + ")(PORT=" + strPort + ")))"
                                    + "(CONNECT_DATA=(SERVICE_NAME=" + serviceName + ")))";
        }


        /// <summary>
        /// Each step in this chain fills in one missing detail from the static settings, in this
        /// order: host, then user and password, then port, then service name. The chain ends in the
        /// eight-argument method below.
        /// </summary>
        public static int ExecuteNonQuery(string cmdText, int arrayBindCount = 0,
                                                    OracleParameter[] commandParameters = null)
        {
            return ExecuteNonQuery(_strIP, cmdText, arrayBindCount, commandParameters);
        }

        public static int ExecuteNonQuery(string strIP, string cmdText, int arrayBindCount = 0,
                                                    OracleParameter[] commandParameters = null)
        {
            return ExecuteNonQuery(strIP, _userName, _pwd,cmdText, arrayBindCount, commandParameters);
        }


        public static int ExecuteNonQuery(string strIP, string strUserName, string strPwd, string cmdText, int arrayBindCount = 0,
                                                    OracleParameter[] commandParameters = null)
        {
            return ExecuteNonQuery(strIP, strUserName, strPwd, _port, cmdText, arrayBindCount, commandParameters);
        }
        public static int ExecuteNonQuery(string strIP, string strUserName, string strPwd, string strPort, string cmdText, int arrayBindCount = 0,
                                                     OracleParameter[] commandParameters = null)
        {
            return ExecuteNonQuery(strIP, strUserName, strPwd, strPort, _serviceName, cmdText, arrayBindCount, commandParameters);
        }

        /// <summary>
        /// 执行一个不需要返回值的OracleCommand命令，通过指定专用的连接参数。  
        /// 
        /// 使用参数数组形式提供Oracle命令中的参数
        /// </summary>
        /// <param name="strIP">数据库IP</param>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="arrayBindCount">数组绑定的行数</param>
        /// <param name="commandParameters">OracleParameter数组</param>
        /// <returns>返回数据库受影响的行数，失败返回-2</returns>
        public static int ExecuteNonQuery(string strIP, string strUserName, string strPwd, string strPort, string serviceName, string cmdText, int arrayBindCount = 0,
                                                    OracleParameter[] commandParameters = null)
        {
            using (FuncTime ft = new FuncTime(cmdText, 10000d, true))
            {
                OracleCommand cmd = new OracleCommand();
                cmd.CommandTimeout = _CommandTimeout;
                // Cleared before the work starts so that a message from an earlier call does not
                // survive a success.
                _errorCode = string.Empty;
                // The using block disposes the connection whether the command returns or throws.
                using (OracleConnection conn = new OracleConnection(Conn(strIP, strUserName, strPwd, strPort, serviceName)))
                {
                    try
                    {
                        // Opens the connection and attaches the text and parameters. A failure to
                        // open ends up in the catch below.
                        PrepareCommand(cmd, conn, null, cmdText, commandParameters);
                        // With a count of 0 the statement runs once. With a positive count n, each
                        // parameter's Value holds an n-element array and the statement runs for
                        // every element.
                        cmd.ArrayBindCount = arrayBindCount;
                        int val = cmd.ExecuteNonQuery();
                        // Detaches the caller's parameters so the same OracleParameter objects can
                        // be added to another command later.
                        cmd.Parameters.Clear();
                        return val;
                    }
                    catch (Exception err)
                    {
                        _errorCode = err.Message;
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, err.ToString()));
                        // -2 cannot be a row count, so it marks failure. The reason is in
                        // ErrorCode.
                        return -2;
                    }
                }
            }
        }

        /// <summary>
        /// Runs several statements on one connection inside one transaction and returns the sum of
        /// their affected-row counts. Every statement runs with the same parameter collection.
        /// </summary>
        public static int ExecuteNonQuery(string strIP, string strUserName, string strPwd, string strPort, string serviceName, string [] cmdText,
                                                    OracleParameter[] commandParameters = null)
        {
            using (FuncTime ft = new FuncTime("批量ExecuteNonQuery", 10000d, true))
            {
                var commd = new OracleCommand();
                commd.CommandTimeout = _CommandTimeout;
                _errorCode = string.Empty;
                using (OracleConnection conn = new OracleConnection(Conn(strIP, strUserName, strPwd, strPort, serviceName)))
                {
                    try
                    {
                        try
                        {
                            // If the first open throws, it is tried once more. A second failure
                            // goes to the outer catch and returns -2.
                            conn.Open();
                        }
                        catch (System.Exception)
                        {
                            conn.Open();
                        }
                        // The transaction is set on the command before any statement runs, so all
                        // of them take part in it.
                        var transaction = conn.BeginTransaction();
                        commd.Transaction = transaction;
                        commd.Connection = conn;
                        commd.CommandType = CommandType.Text;
                        if (commandParameters != null)
                        {
                            foreach (OracleParameter parm in commandParameters)
                            {
                                commd.Parameters.Add(parm);
                            }
                        }
                        var sumAffectedRows = 0;
                        // An empty array commits nothing and returns 0. A null array throws here,
                        // and the call returns -2.
                        foreach (var item in cmdText)
                        {
                            commd.CommandText = item;
                            var affectedRows = commd.ExecuteNonQuery();
                            sumAffectedRows += affectedRows;
                        }

                        commd.Parameters.Clear();
                        // The commit is reached only after every statement has succeeded. If any
                        // statement throws, control jumps to the catch and nothing is committed.
                        transaction.Commit();
                        return sumAffectedRows;
                    }
                    catch (Exception err)
                    {
                        _errorCode = err.Message;
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, err.ToString()));
                        return -2;
                    }
                }
            }
        }

        /// <summary>
        /// 通过专用的连接串IP
        /// 返回一个OracleDataReader 
        /// </summary>
        /// <param name="strIP">数据库IP</param>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="commandParameters">不定长的OracleParameter数组</param>
        /// <returns>返回OracleDataReader，失败返回null</returns>
        private static OracleDataReader ExecuteReader(string strIP, string cmdText,
                                                      params OracleParameter[] commandParameters)
        {
            OracleCommand cmd = new OracleCommand();
            cmd.CommandTimeout = _CommandTimeout;
            _errorCode = string.Empty;
            OracleConnection conn = new OracleConnection(Conn(strIP));
            {
                try
                {
                    PrepareCommand(cmd, conn, null, cmdText, commandParameters);
                    // CloseConnection ties the connection's life to the reader, so closing the
                    // reader closes the connection.
                    OracleDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    cmd.Parameters.Clear();
                    return rdr;
                }
                catch (Exception err)
                {
                    conn.Close();
                    _errorCode = err.Message;
                    LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, err.ToString()));
                    return null;
                }

            }
        }

        /// <summary>
        /// This chain matches the ExecuteNonQuery chain and ends in the six-argument version, which
        /// turns the DataSet into a view.
        /// </summary>
        public static DataView Execute(string cmdText)
        {
            return Execute(_strIP, cmdText);
        }
        public static DataView Execute(string strIP, string cmdText)
        {
            return Execute(strIP, _userName, _pwd, cmdText);
        }

        public static DataView Execute(string strIP, string strUserName, string strPwd, string cmdText)
        {
            return Execute(strIP, strUserName, strPwd, _port, cmdText);
        }
        public static DataView Execute(string strIP, string strUserName, string strPwd, string strPort, string cmdText)
        {
            return Execute(strIP, strUserName, strPwd, strPort, _serviceName, cmdText);
        }

        public static DataView Execute(string strIP, string strUserName, string strPwd, string strPort, string serviceName, string cmdText)
        {
            try
            {
                _errorCode = string.Empty;
                DataSet ds = GetDataSet(strIP, strUserName, strPwd, strPort, serviceName, cmdText);

                // When GetDataSet returns null, it has already logged the error and set ErrorCode.
                // Returning an empty view means callers need no null check.
                if (ds == null)
                {
                    return new DataView();
                }

                // Only the first result table is returned. If a statement yields no result set,
                // Tables is empty, so this index throws and the catch returns an empty view.
                return ds.Tables[0].DefaultView;
            }
            catch (Exception err)
            {
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, err.ToString()));
                _errorCode = err.Message;
                return new DataView();
            }
        }

        /// <summary>
        /// 通过默认的连接串IP
        /// 返回一个DataSet 
        /// </summary>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="commandParameters">不定长的OracleParameter数组</param>
        /// <returns>返回包含结果集的DataSet，失败返回null</returns>
        public static DataSet GetDataSet(string cmdText, params OracleParameter[] commandParameters)
        {
            // The two public overloads use the default user and password. The private ones
            // complete the chain down to the full version.
            return GetDataSet(_strIP, cmdText, commandParameters);
        }
        /// <summary>
        /// 执行一个需返回结果集的OracleCommand命令，通过专用的连接串IP
        /// 使用参数数组形式提供Oracle命令中的参数
        /// </summary>
        /// <param name="strIP">数据库IP</param>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="commandParameters">不定长的OracleParameter数组</param>
        /// <returns>返回包含结果集的DataSet，失败返回null</returns>
        public static DataSet GetDataSet(string strIP, string cmdText,
                                       params OracleParameter[] commandParameters)
        {
            return GetDataSet(strIP, _userName, _pwd, cmdText, commandParameters);
        }
        private static DataSet GetDataSet(string strIP, string strUserName, string strPwd, string cmdText,
                                       params OracleParameter[] commandParameters)
        {
            return GetDataSet(strIP, strUserName, strPwd, _port, cmdText, commandParameters);
        }

        private static DataSet GetDataSet(string strIP, string strUserName, string strPwd, string strPort, string cmdText,
                                      params OracleParameter[] commandParameters)
        {
            return GetDataSet(strIP, strUserName, strPwd, strPort, _serviceName, cmdText, commandParameters);
        }

        private static DataSet GetDataSet(string strIP, string strUserName, string strPwd, string strPort, string serviceName, string cmdText,
                                      params OracleParameter[] commandParameters)
        {
            using (FuncTime ft = new FuncTime(cmdText, 10000d, true))
            {
                OracleCommand cmd = new OracleCommand();
                _errorCode = string.Empty;
                cmd.CommandTimeout = _CommandTimeout;
                // The using block disposes the connection even on failure. The explicit Close on
                // success just ends it before the return.
                using (OracleConnection conn = new OracleConnection(Conn(strIP, strUserName, strPwd, strPort, serviceName)))
                {
                    try
                    {
                        PrepareCommand(cmd, conn, null, cmdText, commandParameters);

                        // 创建DataAdapter
                        OracleDataAdapter adapter = new OracleDataAdapter();
                        adapter.SelectCommand = cmd;

                        // 创建DataSet
                        DataSet ds = new DataSet();
                        // Fill adds one DataTable per result set, named Table, Table1 and so on.
                        // It reads every row into memory before returning.
                        adapter.Fill(ds);

                        // 清除cmd的参数集合并返回DataSet
                        cmd.Parameters.Clear();
                        conn.Close();
                        return ds;

                    }
                    catch (Exception err)
                    {
                        _errorCode = err.Message;
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, err.ToString()));
                        // Here null marks failure, whereas Execute turns this into an empty
                        // DataView.
                        return null;
                    }
                }
            }
        }
        #endregion private

        /// <summary>
        /// OracleCommand 准备方法
        /// </summary>
        /// <param name="cmd">Oracle命令对象</param>
        /// <param name="conn">数据库连接对象</param>
        /// <param name="trans">数据库事务</param>
        /// <param name="cmdText">命令文本</param>
        /// <param name="cmdParms">Oracle参数对象</param>
        private static void PrepareCommand(OracleCommand cmd, OracleConnection conn, OracleTransaction trans, string cmdText, OracleParameter[] cmdParms)
        {
            // A connection that is already open is reused as it is. Otherwise it is opened, with
            // one retry if the first attempt throws. A second failure propagates to the caller's
            // catch.
            if (conn.State != ConnectionState.Open)
            {
                try
                {
                    conn.Open();
                }
                catch (System.Exception)
                {
                    conn.Open();
                }
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            // Every call shown passes null, so these commands run without an explicit transaction.
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;

            // Parameters are appended in array order, and a null array adds none. Callers clear
            // the collection after executing.
            if (cmdParms != null)
            {
                foreach (OracleParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
        }

    }
}
