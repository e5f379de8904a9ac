// Stands in for Oracle.ManagedDataAccess.Client (Oracle's managed ADO.NET provider), with the members
// that Common's OracleHelper calls. An Oracle connect descriptor names HOST, PORT and SERVICE_NAME:
// here they name a MariaDB server and database, and the session runs in MariaDB's Oracle mode, so
// Oracle SQL and PL/SQL blocks (DECLARE ... BEGIN ... END, EXECUTE IMMEDIATE) run as they are.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        /// <summary>
        /// Only HOST, PORT, SERVICE_NAME, User ID and Password are read from the string, and any
        /// other keyword is dropped. The Oracle provider, by contrast, applies keywords such as
        /// Connection Timeout or Pooling.
        /// </summary>
        public OracleConnection(string connectionString)
        {
            Func<string, string> get = key =>
            {
                Match m = Regex.Match(connectionString, key + @"\s*=\s*([^;()]*)", RegexOptions.IgnoreCase);
                return m.Success ? m.Groups[1].Value.Trim() : string.Empty;
            };
            var builder = new MySqlConnectionStringBuilder
            {
                Server = get("HOST"),
                Port = uint.Parse(get("PORT")),
                Database = get("SERVICE_NAME"),
                UserID = get("User ID"),
                Password = get("Password"),
                CharacterSet = "utf8",
                SslMode = MySqlSslMode.None,
            };
            Inner = new MySqlConnection(builder.ConnectionString);
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open()
        {
            Inner.Open();
            new MySqlCommand("SET SESSION sql_mode = 'ORACLE'", Inner).ExecuteNonQuery();
        }

        public OracleTransaction BeginTransaction()
        {
            // the connector starts it with "BEGIN", which Oracle mode reads as the head of a block
            new MySqlCommand("SET SESSION sql_mode = DEFAULT", Inner).ExecuteNonQuery();
            MySqlTransaction transaction = Inner.BeginTransaction();
            new MySqlCommand("SET SESSION sql_mode = 'ORACLE'", Inner).ExecuteNonQuery();
            return new OracleTransaction(transaction);
        }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OracleTransaction : IDisposable
    {
        internal readonly MySqlTransaction Inner;

        internal OracleTransaction(MySqlTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OracleParameter
    {
        public OracleParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OracleParameterCollection
    {
        private readonly List<OracleParameter> _list = new List<OracleParameter>();

        public void Add(OracleParameter parameter) { _list.Add(parameter); }

        public void Clear() { _list.Clear(); }

        internal IEnumerable<OracleParameter> Items { get { return _list; } }
    }

    public sealed class OracleCommand : IDisposable
    {
        private OracleConnection _connection;

        public OracleCommand() { Parameters = new OracleParameterCollection(); }

        public OracleConnection Connection { get { return _connection; } set { _connection = value; } }

        public OracleTransaction Transaction { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public int CommandTimeout { get; set; }

        /// <summary>Rows bound per parameter array; 0 binds single values.</summary>
        public int ArrayBindCount { get; set; }

        public OracleParameterCollection Parameters { get; private set; }

        internal MySqlCommand ToMySql()
        {
            // Array binding throws here. The Oracle provider instead runs the statement once for
            // each row of the bound arrays.
            if (ArrayBindCount > 0)
            {
                throw new NotSupportedException("array binding");
            }
            var cmd = new MySqlCommand(CommandText, _connection.Inner);
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }
            // Parameters bind by name here, so their order does not matter. The Oracle provider
            // binds by position unless BindByName is set.
            foreach (OracleParameter p in Parameters.Items)
            {
                // Oracle's ":name" bind variables become the connector's "@name"
                cmd.Parameters.AddWithValue("@" + p.ParameterName.TrimStart(':', '@'), p.Value);
                cmd.CommandText = Regex.Replace(cmd.CommandText, ":" + Regex.Escape(p.ParameterName.TrimStart(':')) + @"\b", "@" + p.ParameterName.TrimStart(':'));
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (MySqlCommand cmd = ToMySql())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OracleDataReader(ToMySql().ExecuteReader(behavior));
        }

        /// <summary>
        /// Does nothing here, whereas the Oracle provider's Dispose releases the command's
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class OracleDataReader : IDisposable
    {
        private readonly MySqlDataReader _inner;

        internal OracleDataReader(MySqlDataReader inner) { _inner = inner; }

        public bool Read() { return _inner.Read(); }

        public object this[string name] { get { return _inner[name]; } }

        public void Close() { _inner.Close(); }

        public void Dispose() { _inner.Dispose(); }
    }

    public sealed class OracleDataAdapter
    {
        public OracleCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (MySqlCommand cmd = SelectCommand.ToMySql())
            {
                return new MySqlDataAdapter(cmd).Fill(dataSet);
            }
        }
    }
}
