// Stands in for System.Data.SQLite (SQLiteConnection, SQLiteCommand, SQLiteDataAdapter): the members the
// project calls, handed on to Mono.Data.Sqlite.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SQLiteConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection _parameters;

        internal SQLiteParameterCollection(SqliteParameterCollection parameters)
        {
            _parameters = parameters;
        }

        /// <summary>
        /// AddWithValue returns nothing here, unlike System.Data.SQLite, whose AddWithValue returns
        /// the SQLiteParameter it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            _parameters.AddWithValue(parameterName, value);
        }
    }

    public class SQLiteCommand : IDisposable
    {
        private readonly SqliteCommand _command;

        public SQLiteCommand(SQLiteConnection connection)
        {
            _command = connection.Connection.CreateCommand();
            Parameters = new SQLiteParameterCollection(_command.Parameters);
        }

        public string CommandText
        {
            get { return _command.CommandText; }
            set { _command.CommandText = value; }
        }

        public SQLiteParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }

    public class SQLiteDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter _adapter;

        public SQLiteDataAdapter(string commandText, SQLiteConnection connection)
        {
            _adapter = new SqliteDataAdapter(commandText, connection.Connection);
        }

        public int Fill(DataTable dataTable)
        {
            return _adapter.Fill(dataTable);
        }

        public void Dispose()
        {
            _adapter.Dispose();
        }
    }
}
