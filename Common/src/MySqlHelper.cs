/*
 * Wraps MySQL access in static methods that build a connection string, open a fresh pooled
 * connection, run one text command and then close or dispose it. Most connection strings come from
 * the Conn overloads: host-only calls read the static user, password, database and port defaults
 * at call time, and each overload picks a character set from DicCharSet by a "host-port" key,
 * falling back to latin1. Every command goes through PrepareCommand, which opens the connection
 * and attaches the text and parameters. Most methods catch failures, log them through LogFile and
 * return a sentinel (-1, null, false or an empty DataView), leaving the exception message in the
 * shared static ErrorCode, which most calls clear when they start.
 */
using Common;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Common
{
/// <summary>
/// Holds only static state and static helpers; the one instance member, CommandTimeout, writes the
/// same static field that every static method reads.
/// </summary>
public abstract class MySqlHelper
{
    /// <summary>
    /// Defaults that the host-only overloads (Conn(strIP), CreateDb(ip, db), GetDataSet(ip, text,
    /// ...)) substitute when a caller does not pass credentials or a database; they stay empty
    /// until assigned.
    /// </summary>
    private static string _userName = string.Empty;
    private static string _pwd = string.Empty;
    private static string _dbName = string.Empty;

    /// <summary>
    /// Maps a "host-port" string such as "dbhost-3306" to a charset name; any host and port pair
    /// missing from it gets latin1 in every lookup in this class.
    /// </summary>
    private static Dictionary<string, string> _dicCharSet = new Dictionary<string, string>();
    /// <summary>
    /// Kept as a string because it is concatenated straight into connection strings and into the
    /// charset lookup key.
    /// </summary>
    private static string _port = "3306";

    /// <summary>
    /// 数据库用户名
    /// </summary>
    public static string UserName {
        get { return _userName; }
        set { _userName = value; }
    }

    /// <summary>
    /// 数据库密码
    /// </summary>
    public static string Pwd {
        get { return _pwd; }
        set { _pwd = value; }
    }

    /// <summary>
    /// 数据库
    /// </summary>
    public static string DbName {
        get { return _dbName; }
        set { _dbName = value; }
    }

    /// <summary>
    /// 数据库字符编码
    /// </summary>
    public static Dictionary<string, string> DicCharSet {
        get { return _dicCharSet; }
        set { _dicCharSet = value; }
    }

    /// <summary>
    /// 数据库端口
    /// </summary>
    public static string Port {
        get { return _port; }
        set { _port = value; }
    }
    /// <summary>
    /// 错误代码
    /// </summary>
    private static string _errorCode = string.Empty;

    /// <summary>
    /// Read-only to callers; it is empty after a successful call and holds the last caught
    /// exception message after a failed one, shared by every caller of this class.
    /// </summary>
    public static string ErrorCode {
        get { return _errorCode; }
    }

    /// <summary>
    /// Applied to every MySqlCommand created here; MySqlCommand.CommandTimeout is in seconds, so
    /// the default allows 600 seconds (ten minutes) per statement.
    /// </summary>
    private static int _CommandTimeout = 600;

    /// <summary>
    /// 执行时间超时
    /// </summary>
    public int CommandTimeout
    {
        get
        {
            return _CommandTimeout;
        }

        set
        {
            _CommandTimeout = value;
        }
    }

    /// <summary>
    /// 连接数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <returns></returns>
    private static string Conn(string strIP)
    {
        // Builds the connection string purely from the static defaults plus the given host, e.g.
        // host "dbhost" with _port "3306" looks up "dbhost-3306" in _dicCharSet and uses latin1 if
        // it is absent.
        string strCharset = "latin1";
        string strKey = string.Format("{0}-{1}", strIP, _port);
        if (_dicCharSet.ContainsKey(strKey))
        {
            strCharset = _dicCharSet[strKey];
        }
        return "Database='" + _dbName + "';Data Source='" + strIP + "';User Id='" + _userName + "';Password='" + _pwd + "';charset='"
            + strCharset + "';pooling=true;port='" + _port + "' ;SslMode = Preferred";
    }

    /// <summary>
    /// 连接数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <returns></returns>
    private static string Conn(string strIP, string strDbName, string strUserName, string strPwd)
    {
        // Same as the host-only overload, except database, user and password come from the
        // arguments while the port and the charset key still use the static _port.
        string strCharset = "latin1";
        string strKey = string.Format("{0}-{1}", strIP, _port);
        if (_dicCharSet.ContainsKey(strKey))
        {
            strCharset = _dicCharSet[strKey];
        }
        return "Database='" + strDbName + "';Data Source='" + strIP + "';User Id='" + strUserName + "';Password='" + strPwd + "';charset='"
            + strCharset + "';pooling=true;port='" + _port + "' ;SslMode = Preferred";
    }

    /// <summary>
    /// 连接数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="strPort"></param>
    /// <returns></returns>
    private static string Conn(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string strCharSet = "")
    {
        // An explicit non-blank strCharSet always wins; only a blank one triggers the lookup,
        // which keys on the passed strPort rather than the static _port.
        if (string.IsNullOrWhiteSpace(strCharSet))
        {
            strCharSet = "latin1";
            string strKey = string.Format("{0}-{1}", strIP, strPort);
            if (_dicCharSet.ContainsKey(strKey))
            {
                strCharSet = _dicCharSet[strKey];
            }
        }
        return "Database='" + strDbName + "';Data Source='" + strIP + "';User Id='" + strUserName + "';Password='" + strPwd + "';charset='"
            + strCharSet + "';pooling=true;port='" + strPort + "' ;SslMode = Preferred";
    }

    /// <summary>
    /// 创建数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <returns></returns>
    public static int CreateDb(string strIP, string strDbName)
    {
        // Falls back to the static credentials and then, through the next overload, to the static
        // port.
        return CreateDb(strIP, strDbName, _userName, _pwd);
    }

    /// <summary>
    /// 创建数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <returns></returns>
    public static int CreateDb(string strIP, string strDbName, string strUserName, string strPwd)
    {
        // Forwards with the static _port so that the charset key and connection both use it.
        return CreateDb(strIP, strDbName, strUserName, strPwd, _port);
    }

    /// <summary>
    /// 创建数据库
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="port"></param>
    /// <returns></returns>
    public static int CreateDb(string strIP, string strDbName, string strUserName, string strPwd,string port)
    {
        // The charset is chosen the same way as in Conn, keyed on the host and the given port.
        string strCharset = "latin1";
        string strKey = string.Format("{0}-{1}", strIP, port);
        if (_dicCharSet.ContainsKey(strKey))
        {
            strCharset = _dicCharSet[strKey];
        }
        // Leaves out the Database key so the connection is made at server level, which lets the
        // statement run before the target database exists.
        string strConn = "Data Source='" + strIP + "';User Id='" + strUserName + "';Password='" + strPwd + "';charset='"
            + strCharset + "';pooling=true;port='" + port + "'";

        // Quotes the name in backticks and doubles any backtick inside it, so a name like a`b
        // becomes `a``b`; a null name becomes an empty one.
        string cmdText = "CREATE DATABASE IF NOT EXISTS `" + (strDbName ?? string.Empty).Replace("`", "``") + "`";

        // The connection is disposed when the using block ends, on both the success and the
        // failure path.
        using (MySqlConnection connection = new MySqlConnection(strConn))
        {
            try
            {
                MySqlParameter[] commandParameters = null;
                MySqlCommand cmd = new MySqlCommand();
                cmd.CommandTimeout = _CommandTimeout;

                //预处理cmd
                _errorCode = string.Empty;
                // No parameters are passed because the name is already embedded in the statement
                // text.
                PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                int ret = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return ret;
            }
            catch (Exception ex)
            {
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                // On any failure, including the connection failing to open, returns -1 after
                // storing the message and logging the host and statement.
                return -1;
            }
        }
    }

    /// <summary>
    /// 执行SQL语句
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns>影响行数</returns>
    public static int ExecuteNonQuery(string strIP, string cmdText, params MySqlParameter[] commandParameters)
    {
        // Wraps the whole call in a FuncTime scope built from the statement text, which is
        // disposed on every return path.
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;
            _errorCode = string.Empty;
            // Uses the host-only Conn, so database, user, password and port all come from the
            // static defaults.
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP)))
            {
                try
                {
                    //预处理cmd
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    // Long statements are cut for the log: a 3000-character statement logs its
                    // first 1024 characters followed by "...", while one under 1024 is logged
                    // whole.
                    if (cmdText.Length < 1024)
                    {
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    }
                    else
                    {
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}...失败：{2}", strIP, cmdText.Substring(0, 1024), ex.ToString()));
                    }
                    // Returns -1 on failure; otherwise the row count reported by the driver.
                    return -1;
                }
            }
        }            
    }

    /// <summary>
    /// 执行SQL语句
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="cmdText"></param>
    /// <returns>影响行数</returns>
    public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd, string cmdText)
    {
        // Runs cmdText with no parameters using the given database and credentials but the static
        // port.
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlParameter[] commandParameters = null;
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;
            _errorCode = string.Empty;
            // Conn with four arguments takes the charset key from the static _port, not from any
            // argument.
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd)))
            {
                try
                {
                    //预处理cmd
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    return -1;
                }
            }
        }
    }
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="strDbName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strPwd"></param>
        /// <param name="strPort"></param>
        /// <param name="cmdText"></param>
        /// <returns>影响行数</returns>
        public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText)
    {
        // Same flow as the overload above, but the port is explicit and also used for the charset
        // lookup.
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlParameter[] commandParameters = null;
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;
            _errorCode = string.Empty;
            // Leaves strCharSet blank so Conn resolves it from _dicCharSet or falls back to
            // latin1.
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd, strPort)))
            {
                try
                {
                    //预处理cmd
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    return -1;
                }
            }
        }
    }

    /// <summary>
    /// Same as the previous overload, but a non-blank strCharSet is used as given and skips the
    /// dictionary lookup.
    /// </summary>
    public static int ExecuteNonQuery(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText, string strCharSet)
    {
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlParameter[] commandParameters = null;
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;
            _errorCode = string.Empty;
            // Conn receives the charset as passed; a blank or whitespace value still resolves
            // through the host-port lookup.
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd, strPort, strCharSet)))
            {
                try
                {
                    //预处理cmd
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    return -1;
                }
            }
        }
    }

    /// <summary>
    /// 执行SQL语句
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    private static MySqlDataReader ExecuteReader(string strIP, string cmdText, params MySqlParameter[] commandParameters)
    {
        // Returns a live reader on success and null on failure, with the message kept in
        // ErrorCode.
        MySqlCommand cmd = new MySqlCommand();
        cmd.CommandTimeout = _CommandTimeout;

        _errorCode = string.Empty;
        using (MySqlConnection connection = new MySqlConnection(Conn(strIP)))
        {
            try
            {
                //预处理
                PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                // CloseConnection makes closing the reader also close its connection; parameters
                // are cleared right away because the command has already been sent.
                MySqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch (Exception ex)
            {
                // Closes the connection before logging, so a failure leaves nothing open.
                connection.Close();
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                return null;
            }
        }
    }

    /// <summary>
    /// 获取所有表名
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="strPort"></param>
    /// <param name="cmdText"></param>
    /// <param name="listAllTableName"></param>
    /// <returns></returns>
    public static bool GetAllTableNames(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText, ref List<string> listAllTableName)
    {
        // Runs caller-supplied cmdText and reads the first column of each row as a string into
        // listAllTableName.
        MySqlCommand cmd = new MySqlCommand();
        cmd.CommandTimeout = _CommandTimeout;

        _errorCode = string.Empty;
        string strAllTableName = string.Empty;
        using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd, strPort)))
        {
            try
            {
                //预处理
                PrepareCommand(cmd, connection, null, cmdText, null);
                // Opened without CloseConnection; the reader is closed explicitly below, and the
                // connection is disposed by the using block.
                MySqlDataReader readerTb = cmd.ExecuteReader();

                if (readerTb.HasRows)
                {
                    while (readerTb.Read())
                    {
                        string strTempName = readerTb.GetString(0);
                        // Appends to whatever the caller's list already holds; the list is not
                        // cleared first, so calling twice with the same list duplicates the names.
                        listAllTableName.Add(strTempName);
                        // Builds a log line joining the names with a full-width comma, e.g.
                        // "a，b，".
                        strAllTableName += strTempName + "，";
                    }
                }
                LogFile.LogHit(string.Format("数据库中所有表名为：{0}", strAllTableName));
                readerTb.Close();
                cmd.Parameters.Clear();
                // Returns true even when the query yields no rows, in which case the list is
                // unchanged and an empty name list is logged.
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                return false;
            }
        }
    }

    /// <summary>
    /// 删除表名
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="strPort"></param>
    /// <param name="cmdText"></param>
    /// <returns></returns>
    public static bool DeleteTableNames(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText)
    {
        // Executes caller-supplied cmdText and reports only whether it ran without an exception;
        // no row count or result is returned.
        MySqlCommand cmd = new MySqlCommand();
        cmd.CommandTimeout = _CommandTimeout;

        _errorCode = string.Empty;
        using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd, strPort)))
        {
            try
            {
                //预处理
                PrepareCommand(cmd, connection, null, cmdText, null);
                // The reader is opened and closed at once, only to send the statement and wait for
                // it to finish.
                MySqlDataReader reader = cmd.ExecuteReader();
                reader.Close();
                cmd.Parameters.Clear();
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                return false;
            }
        }
    }

    /// <summary>
    /// 获取DataView
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="cmdText"></param>
    /// <returns></returns>
    public static DataView Execute(string strIP, string cmdText,bool bNoLog=false)
    {
        // Uses the static database, user and password through the public GetDataSet overload.
        try
        {
            _errorCode = string.Empty;
            DataSet ds = GetDataSet(strIP, cmdText, bNoLog);
            // A null DataSet (the query failed) or one with no tables both yield an empty DataView
            // instead of null.
            if (ds == null || ds.Tables.Count <= 0)
            {
                return new DataView();
            }
            return ds.Tables[0].DefaultView;
        }
        catch (Exception ex)
        {
            _errorCode = ex.Message;
            return new DataView();
        }
    }

    /// <summary>
    /// 获取DataView
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="cmdText"></param>
    /// <returns></returns>
    public static DataView Execute(string strIP, string strDbName, string strUserName, string strPwd, string cmdText,bool bNoLog=false)
    {
        try
        {
            _errorCode = string.Empty;

            // There is no null check here; a failed query returns a null DataSet, and the
            // resulting exception is caught below, logged and turned into an empty DataView.
            return GetDataSet(strIP, strDbName, strUserName, strPwd, cmdText, bNoLog).Tables[0].DefaultView;
        }
        catch (Exception ex)
        {
            LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
            _errorCode = ex.Message;
            return new DataView();
        }
    }

    /// <summary>
    /// 获取DataView
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="strPort"></param>
    /// <param name="cmdText"></param>
    /// <returns></returns>
    public static DataView Execute(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText,string strCharSet="")
    {
        try
        {
            _errorCode = string.Empty;

            // An explicit strCharSet is passed through; a blank one is resolved by Conn from the
            // host-port lookup.
            DataSet dataSet = GetDataSetPort(strIP, strDbName, strUserName, strPwd, strPort, cmdText, strCharSet);
            if (dataSet == null)
            {
                return new DataView();
            }
            // A DataSet with no tables makes Tables[0] throw, which the catch below turns into an
            // empty DataView.
            return dataSet.Tables[0].DefaultView;
        }
        catch (Exception ex)
        {
            LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
            _errorCode = ex.Message;
            return new DataView();
        }
    }

    /// <summary>
    /// 获取DataSet
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public static DataSet GetDataSet(string strIP, string cmdText, bool bNoLog, params MySqlParameter[] commandParameters)
    {
        // Fills in the static database and credentials; the port comes from the static _port
        // inside Conn.
        return GetDataSet(strIP, _dbName, _userName, _pwd, cmdText, bNoLog, commandParameters);
    }

    /// <summary>
    /// 获取DataSet
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strDbName"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    private static DataSet GetDataSet(string strIP, string strDbName, string strUserName, string strPwd, string cmdText, bool bNoLog, params MySqlParameter[] commandParameters)
    {
        // Runs the query through a MySqlDataAdapter, so every result set the statement returns
        // becomes a table in the DataSet.
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;

            _errorCode = string.Empty;
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd)))
            {
                try
                {
                    //预处理
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    // The connection is already open from PrepareCommand, so Fill uses it as it is
                    // rather than opening its own.
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    cmd.Parameters.Clear();
                    connection.Close();

                    return ds;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    if (!bNoLog)
                    {
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    }

                    // Returns null on failure; when bNoLog is true the error is still stored in
                    // ErrorCode but not logged.
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// Like GetDataSet, but with an explicit port and an optional charset; it always logs failures.
    /// </summary>
    public static DataSet GetDataSetPort(string strIP, string strDbName, string strUserName, string strPwd, string strPort, string cmdText, string strCharSet="", params MySqlParameter[] commandParameters)
    {
        using (FuncTime time = new FuncTime(cmdText))
        {
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandTimeout = _CommandTimeout;

            _errorCode = string.Empty;
            // A blank strCharSet makes Conn look up "host-port" in _dicCharSet and otherwise use
            // latin1.
            using (MySqlConnection connection = new MySqlConnection(Conn(strIP, strDbName, strUserName, strPwd, strPort, strCharSet)))
            {
                try
                {
                    //预处理
                    PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    cmd.Parameters.Clear();
                    connection.Close();

                    return ds;
                }
                catch (Exception ex)
                {
                    _errorCode = ex.Message;
                    LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// 执行查询，返回第一行第一列
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    private static object ExecuteScalar(string strIP, string cmdText, params MySqlParameter[] commandParameters)
    {
        // Runs against the static defaults and returns the first column of the first row, or null
        // on failure.
        MySqlCommand cmd = new MySqlCommand();
        cmd.CommandTimeout = _CommandTimeout;

        _errorCode = string.Empty;
        using (MySqlConnection connection = new MySqlConnection(Conn(strIP)))
        {
            try
            {
                PrepareCommand(cmd, connection, null, cmdText, commandParameters);
                // Returns whatever the driver yields for the first cell; the shown code passes it
                // through without conversion.
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return val;
            }
            catch (Exception ex)
            {
                _errorCode = ex.Message;
                LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                return null;
            }
        }
    }

    /// <summary>
    /// 执行查询，返回第一行第一列
    /// </summary>
    /// <param name="connection"></param>
    /// <param name="cmdText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    private static object ExecuteScalar(MySqlConnection connection, string cmdText, params MySqlParameter[] commandParameters)
    {
        // Works on a connection the caller owns: it opens it if needed but never closes it, and it
        // has no catch, so errors reach the caller and ErrorCode is untouched.
        MySqlCommand cmd = new MySqlCommand();
        cmd.CommandTimeout = _CommandTimeout;
        PrepareCommand(cmd, connection, null, cmdText, commandParameters);
        object val = cmd.ExecuteScalar();
        cmd.Parameters.Clear();
        return val;
    }

    //缓存
    private static Hashtable parmCache = Hashtable.Synchronized(new Hashtable());

    /// <summary>
    /// 缓存
    /// </summary>
    /// <param name="cacheKey"></param>
    /// <param name="commandParameters"></param>
    private static void CacheParameters(string cacheKey, params MySqlParameter[] commandParameters)
    {

        // Stores the array under the key, replacing any earlier entry with the same key; the table
        // is synchronized, so concurrent writes do not corrupt it.
        parmCache[cacheKey] = commandParameters;
    }

    /// <summary>
    /// 返回缓存参数
    /// </summary>
    /// <param name="cacheKey"></param>
    /// <returns></returns>
    private static MySqlParameter[] GetCachedParameters(string cacheKey)
    {
        // Returns null when nothing is cached under the key.
        MySqlParameter[] cachedParms = (MySqlParameter[])parmCache[cacheKey];

        if (cachedParms == null)
            return null;

        // Hands out clones of each cached parameter so a caller can set values or add them to a
        // command without changing the cached copies.
        MySqlParameter[] clonedParms = new MySqlParameter[cachedParms.Length];

        for (int i = 0, j = cachedParms.Length; i < j; i++)
            clonedParms[i] = (MySqlParameter)((ICloneable)cachedParms[i]).Clone();

        return clonedParms;
    }

    /// <summary>
    /// 预处理cmd
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="conn"></param>
    /// <param name="trans"></param>
    /// <param name="cmdText"></param>
    /// <param name="cmdParms"></param>
    private static void PrepareCommand(MySqlCommand cmd, MySqlConnection conn, MySqlTransaction trans, string cmdText, MySqlParameter[] cmdParms)
    {
        // Opens the connection only if it is not already open, so a caller-owned open connection
        // is reused as it is.
        if (conn.State != ConnectionState.Open)
        {
            try
            {
                conn.Open();
            }
            catch (Exception)
            {
                // A first failed Open is retried once; if the retry also fails, its exception
                // propagates to the calling method's catch.
                conn.Open();
            }
        }

        cmd.Connection = conn;
        cmd.CommandText = cmdText;
        if (trans != null) cmd.Transaction = trans;
        cmd.CommandType = CommandType.Text;

        // A null parameter array adds nothing; otherwise each parameter is added in order, which
        // is why callers clear cmd.Parameters after running.
        if (cmdParms != null)
        {
            foreach (MySqlParameter parm in cmdParms)
                cmd.Parameters.Add(parm);
        }
    }

    /// <summary>
    /// 检查数据库是否存在
    /// </summary>
    /// <param name="strIP"></param>
    /// <param name="strUserName"></param>
    /// <param name="strPwd"></param>
    /// <param name="strPort"></param>
    /// <param name="strDbName"></param>
    /// <param name="strCharSet"></param>
    /// <returns></returns>
    public static bool DataBaseExists(string strIP, string strUserName, string strPwd, string strPort, string strDbName, string strCharSet= "latin1")
    {
        // Returns true only if information_schema lists a schema with exactly the given name; both
        // a missing database and a failure return false, and ErrorCode is set only in the second
        // case.
        try
        {
            // The default parameter value is latin1, so the dictionary lookup happens only when
            // the caller passes a blank charset explicitly.
            if (string.IsNullOrWhiteSpace(strCharSet))
            {
                strCharSet = "latin1";
                string strKey = string.Format("{0}-{1}", strIP, strPort);
                if (_dicCharSet.ContainsKey(strKey))
                {
                    strCharSet = _dicCharSet[strKey];
                }
            }

            // Built directly rather than through Conn, and without a database name, so it connects
            // at server level.
            string pwd = string.Format("server={0};user={1};password={2}; charset = '{3}'; port={4};SslMode = Preferred", strIP, strUserName, strPwd,strCharSet, strPort);
            // The database name is bound as @dbName instead of being placed in the text.
            string cmdText = "SELECT* FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @dbName";

            using (FuncTime time = new FuncTime("DataBaseExists"))
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.CommandTimeout = _CommandTimeout;

                _errorCode = string.Empty;
                // The connection is opened, used once and disposed when the using block ends.
                using (MySqlConnection connection = new MySqlConnection(pwd))
                {
                    try
                    {
                        //预处理
                        PrepareCommand(cmd, connection, null, cmdText, new MySqlParameter[] { new MySqlParameter("@dbName", strDbName) });
                        MySqlDataAdapter adapter = new MySqlDataAdapter();
                        adapter.SelectCommand = cmd;
                        DataSet ds = new DataSet();
                        adapter.Fill(ds);
                        cmd.Parameters.Clear();
                        connection.Close();

                        // One or more matching rows means the schema exists.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    catch (Exception ex)
                    {
                        _errorCode = ex.Message;
                        LogFile.LogErr(string.Format("IP:{0},执行SQL语句{1}失败：{2}", strIP, cmdText, ex.ToString()));
                        return false;
                    }
                }
            }
        }
        catch (Exception ex1)
        {
            // The outer catch handles anything thrown outside the inner try, such as building the
            // connection; it logs only the exception and leaves ErrorCode as it was.
            LogFile.LogErr(ex1.ToString());
            return false;
        }
    }
}
}
