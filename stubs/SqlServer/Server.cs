// Stands in for a Microsoft SQL Server (none runs here). A TDS 7.x listener on 127.0.0.1 that
// System.Data.SqlClient logs in to without encryption (PRELOGIN answers "encryption not supported"),
// and that hands the statements Common's SqlServer and SqlServerHelper send on to the MariaDB on
// 127.0.0.1:3306, a MariaDB database for each SQL Server database, logged in with the LOGIN7's user
// and password. It answers the messages those calls send: LOGIN7, SQL batches, the parameterised RPC
// (sp_executesql), and SqlBulkCopy's INSERT BULK batch with its BULKLOAD rows; with the rows
// (COLMETADATA/ROW/DONE), row counts and errors (ERROR) that come back. Tsql.cs maps the T-SQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    public class Server
    {
        private readonly TcpListener _listener;
        private readonly List<TcpClient> _clients = new List<TcpClient>();

        /// <summary>The MariaDB the statements go to.</summary>
        public string MySqlHost = "127.0.0.1";
        public int MySqlPort = 3306;

        public Server(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Stops listening and closes the connections it has.</summary>
        public void Stop()
        {
            _listener.Stop();
            lock (_clients) _clients.ForEach(c => c.Close());
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 1433);
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:{0}", server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (_clients) _clients.Add(client);
                new Thread(() =>
                {
                    using (client)
                    using (var session = new Session(this, client.GetStream()))
                    {
                        try { session.Run(); }
                        catch (Exception) { } // the client left or the server stopped
                    }
                    lock (_clients) _clients.Remove(client);
                }) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection and its MariaDB connection.</summary>
    internal class Session : IDisposable
    {
        private const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, BulkLoad = 7, Login7 = 0x10, PreLogin = 0x12;
        private const byte DoneToken = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        private const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
        private const int SpExecuteSql = 10;
        internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
        private readonly Server _server;
        private readonly Stream _stream;
        private MySqlConnection _db;
        private string _bulkTable; // the table of the last INSERT BULK, which the BULKLOAD that follows fills

        public Session(Server server, Stream stream)
        {
            _server = server;
            _stream = stream;
        }

        public void Dispose()
        {
            if (_db != null) _db.Dispose();
        }

        public void Run()
        {
            byte type;
            byte[] msg;
            while ((msg = Read(out type)) != null)
            {
                var w = new TdsWriter();
                bool loggedIn = true;
                try
                {
                    switch (type)
                    {
                        case PreLogin: w.PreLoginReply(); break;
                        case Login7: loggedIn = Login(msg, w); break;
                        case SqlBatch: Batch(msg, w); break;
                        case Rpc: Procedure(msg, w); break;
                        case BulkLoad: Bulk(msg, w); break;
                        case Attention: w.Done(DoneToken, DoneAttn, 0, 0); break;
                        // Any other message type gets error 50000 here, including the transaction
                        // manager request that SqlTransaction sends, where SQL Server would serve
                        // it.
                        default: throw new NotSupportedException("TDS message type " + type + " is not served by the stand-in");
                    }
                }
                catch (Exception e)
                {
                    var my = e as MySqlException;
                    // MariaDB's own error numbers pass through as the SQL Server error number, and
                    // the severity is always 16. Both can differ from what SQL Server would report
                    // for the same failure.
                    w.Error(my != null ? my.Number : 50000, 16, e.Message);
                    w.Done(type == Rpc ? DoneProc : DoneToken, DoneError, 0, 0);
                }
                Send(w.ToArray());
                if (!loggedIn) return;
            }
        }

        /// <summary>One message: its packets up to the one marked end-of-message.</summary>
        private byte[] Read(out byte type)
        {
            var msg = new MemoryStream();
            var head = new byte[8];
            type = 0;
            while (true)
            {
                if (!Fill(head)) return null;
                type = head[0];
                var body = new byte[(head[2] << 8 | head[3]) - 8];
                if (!Fill(body)) return null;
                msg.Write(body, 0, body.Length);
                if ((head[1] & 1) != 0) return msg.ToArray();
            }
        }

        private bool Fill(byte[] buf)
        {
            for (int n = 0, r; n < buf.Length; n += r)
                if ((r = _stream.Read(buf, n, buf.Length - n)) == 0) return false;
            return true;
        }

        private void Send(byte[] data)
        {
            const int max = 4096 - 8;
            byte id = 1;
            for (int off = 0; ; off += max)
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                // Packets are cut at 4096 bytes whatever packet size the LOGIN7 asked for, and no
                // packet-size ENVCHANGE is sent, as SQL Server would send.
                _stream.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x34, id++, 0 }, 0, 8);
                _stream.Write(data, off, n);
                if (last) break;
            }
        }

        /// <summary>LOGIN7: logs in to MariaDB with its user, password and database (none for master).</summary>
        private bool Login(byte[] m, TdsWriter w)
        {
            Func<int, string> field = at => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            string user = field(40), db = field(68);
            byte[] pwd = new byte[BitConverter.ToUInt16(m, 46) * 2];
            for (int i = 0; i < pwd.Length; i++)
            {
                int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
                pwd[i] = (byte)(b << 4 | b >> 4);
            }
            var csb = new MySqlConnectionStringBuilder
            {
                Server = _server.MySqlHost, Port = (uint)_server.MySqlPort, UserID = user, Password = Encoding.Unicode.GetString(pwd),
                SslMode = MySqlSslMode.Disabled, CharacterSet = "utf8mb4", AllowUserVariables = true, Pooling = false,
            };
            if (db != "" && !db.Equals("master", StringComparison.OrdinalIgnoreCase)) csb.Database = db;
            try
            {
                _db = new MySqlConnection(csb.ConnectionString);
                _db.Open();
            }
            catch (MySqlException e)
            {
                if (e.Number == 1049 || e.Number == 1044)
                    w.Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                else
                    w.Error(18456, 14, "Login failed for user '" + user + "'.");
                w.Done(DoneToken, DoneError, 0, 0);
                return false;
            }
            w.EnvChange(1, db == "" ? "master" : db, "master");
            w.CollationChange();
            w.LoginAck(BitConverter.ToUInt32(m, 4));
            w.Done(DoneToken, 0, 0, 0);
            return true;
        }

        /// <summary>The text of a batch: after its ALL_HEADERS.</summary>
        private void Batch(byte[] m, TdsWriter w)
        {
            int off = BitConverter.ToInt32(m, 0);
            string sql = Encoding.Unicode.GetString(m, off, m.Length - off);
            // INSERT BULK is only remembered, and the column list after the table name is ignored,
            // along with any WITH options. The columns come from the BULKLOAD's own COLMETADATA
            // instead.
            Match bulk = Regex.Match(sql, @"^\s*insert\s+bulk\s+(.+?)\s*\(", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (bulk.Success)
            {
                _bulkTable = Tsql.Translate(bulk.Groups[1].Value);
                w.Done(DoneToken, 0, 0, 0);
                return;
            }
            Execute(Tsql.Translate(sql), new List<MySqlParameter>(), w, false);
        }

        /// <summary>sp_executesql: the statement, its parameter list (not needed here) and the parameters.</summary>
        private void Procedure(byte[] m, TdsWriter w)
        {
            var r = new BinaryReader(new MemoryStream(m));
            r.BaseStream.Position = r.ReadInt32();
            int nameLen = r.ReadUInt16();
            // Only sp_executesql, sent by its number, is run. An RPC that names a stored procedure
            // throws, unlike SQL Server, which calls the procedure.
            if (nameLen != 0xFFFF || r.ReadUInt16() != SpExecuteSql)
                throw new NotSupportedException("only sp_executesql is served by the stand-in");
            r.ReadUInt16(); // option flags
            var values = new List<MySqlParameter>();
            while (r.BaseStream.Position < m.Length)
            {
                string name = TdsType.ReadBVarChar(r);
                r.ReadByte(); // status
                var type = TdsType.Read(r);
                values.Add(new MySqlParameter(name, type.ReadValue(r)));
            }
            string sql = (string)values[0].Value;
            Execute(Tsql.Translate(sql), values.Skip(2).ToList(), w, true);
        }

        /// <summary>Runs the statements on MariaDB and writes each result set and the count.</summary>
        private void Execute(string sql, List<MySqlParameter> parameters, TdsWriter w, bool proc)
        {
            int affected;
            using (var cmd = new MySqlCommand(sql, _db))
            {
                cmd.Parameters.AddRange(parameters.ToArray());
                using (var reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        var cols = Enumerable.Range(0, reader.FieldCount).Select(i => TdsType.For(reader, i)).ToList();
                        w.ColMetadata(cols);
                        long rows = 0;
                        for (; reader.Read(); rows++)
                        {
                            w.Byte(0xD1);
                            for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(w, reader.GetValue(i));
                        }
                        w.Done(proc ? DoneInProc : DoneToken, DoneMore | DoneCount, 0xC1, rows);
                    } while (reader.NextResult());
                    affected = reader.RecordsAffected;
                }
            }
            if (proc)
            {
                // The return status is always 0 and no RETURNVALUE tokens follow, so output
                // parameters stay unset on the client, unlike with SQL Server.
                w.Byte(0x79); // RETURNSTATUS
                w.Int(0);
            }
            w.Done(proc ? DoneProc : DoneToken, affected >= 0 ? DoneCount : 0, affected >= 0 ? 0xC3 : 0, Math.Max(affected, 0));
        }

        /// <summary>BULKLOAD: COLMETADATA, ROWs, DONE; the rows go into the INSERT BULK's table in one transaction.</summary>
        private void Bulk(byte[] m, TdsWriter w)
        {
            var r = new BinaryReader(new MemoryStream(m));
            var cols = new List<TdsType>();
            long rows = 0;
            using (var tx = _db.BeginTransaction())
            {
                // Each row becomes its own INSERT inside one MariaDB transaction, so a failing row
                // undoes every row of the batch when the transaction is disposed uncommitted.
                // MariaDB's own constraint and trigger behaviour applies, whatever bulk-copy
                // options were asked for.
                for (byte token; (token = r.ReadByte()) != DoneToken;)
                {
                    if (token == 0x81)
                    {
                        for (int n = r.ReadUInt16(); n > 0; n--)
                        {
                            r.ReadUInt32(); // user type
                            r.ReadUInt16(); // flags
                            var col = TdsType.Read(r);
                            col.Name = TdsType.ReadBVarChar(r);
                            cols.Add(col);
                        }
                        continue;
                    }
                    if (token != 0xD1) throw new NotSupportedException("BULKLOAD token " + token + " is not served by the stand-in");
                    string sql = "INSERT INTO " + _bulkTable + " (" + string.Join(", ", cols.Select(c => "`" + c.Name + "`")) +
                                 ") VALUES (" + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
                    using (var cmd = new MySqlCommand(sql, _db, tx))
                    {
                        for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("@p" + i, cols[i].ReadValue(r));
                        rows += cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
            w.Done(DoneToken, DoneCount, 0xF0, rows);
        }
    }
}
