/*
 * Tests Common's data-access helpers against local servers: MySqlHelper and Common.MySql on MySQL,
 * the Oracle helpers through the same server, the MongoDB helpers against an in-process server,
 * FtpHelper against a local FTP server, and the SnowFlake id generator. Most helpers report
 * failure through their return values rather than exceptions: -1 or -2 counts, empty views, null,
 * false and an ErrorCode string. These tests check those failure paths next to the success paths.
 * Tests that write shared tables remove their rows or tables in finally blocks, so other test
 * classes see the schema as set up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common;
using MongoDB.Bson;
using MongoDB.Driver;
using Xunit;

// Common against MariaDB on 127.0.0.1:3306 (stubs/mysql/setup.sh).
public class MySqlTests
{
    const string IP = "127.0.0.1", User = "BtsClient", Pwd = "<db-password>";

    /// <summary>
    /// xUnit builds a new instance for each test, so the static connection settings are set again
    /// before every test.
    /// </summary>
    public MySqlTests()
    {
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = User; MySqlHelper.Pwd = Pwd; MySqlHelper.Port = "3306";
    }

    [Fact]
    public void ExecutorCreatesADatabaseAndReadsBackWhatItWrote()
    {
        const string db = "bts63_helper";
        // This overload connects to bts63 to drop a database left by an earlier run.
        MySqlHelper.ExecuteNonQuery(IP, "bts63", User, Pwd, "DROP DATABASE IF EXISTS " + db);
        Assert.False(MySqlHelper.DataBaseExists(IP, User, Pwd, "3306", db));
        // CreateDb returns 1 when it created the database.
        Assert.Equal(1, MySqlHelper.CreateDb(IP, db));
        Assert.True(MySqlHelper.DataBaseExists(IP, User, Pwd, "3306", db));

        // CREATE TABLE affects no rows, so 0 here means success.
        Assert.Equal(0, MySqlHelper.ExecuteNonQuery(IP, db, User, Pwd, "CREATE TABLE t (id INT, name VARCHAR(20)) DEFAULT CHARSET=utf8"));
        Assert.Equal(2, MySqlHelper.ExecuteNonQuery(IP, db, User, Pwd, "3306", "INSERT INTO t VALUES (1, '设备'), (2, 'b')", "utf8"));
        DataView dv = MySqlHelper.Execute(IP, db, User, Pwd, "3306", "SELECT name FROM t ORDER BY id", "utf8");
        // The utf8 charset is passed on both the write and the read, and the non-ASCII name must
        // round-trip.
        Assert.Equal(new[] { "设备", "b" }, new[] { dv[0][0], dv[1][0] });
        Assert.Equal(2, MySqlHelper.Execute(IP, db, User, Pwd, "SELECT * FROM t").Count);
        // With false, GetDataSet returns the set. COUNT(*) comes back as a 64-bit integer, hence
        // 2L.
        Assert.Equal(2L, MySqlHelper.GetDataSet(IP, "SELECT COUNT(*) FROM " + db + ".t", false).Tables[0].Rows[0][0]);
    }

    [Fact]
    public void MissingTableOrWrongPasswordTakeTheErrorPath()
    {
        // Each call reports failure in its own form: -1 from ExecuteNonQuery, an empty view from
        // Execute, null from GetDataSet with true and false from DataBaseExists, with a message
        // left in ErrorCode.
        Assert.Equal(-1, MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM no_such_table"));
        Assert.Contains("no_such_table", MySqlHelper.ErrorCode);
        Assert.Equal(0, MySqlHelper.Execute(IP, "SELECT * FROM no_such_table").Count);
        Assert.Contains("no_such_table", MySqlHelper.ErrorCode);
        Assert.Null(MySqlHelper.GetDataSet(IP, "SELECT * FROM no_such_table", true));
        Assert.False(MySqlHelper.DataBaseExists(IP, User, "wrong", "3306", "bts63"));
        Assert.NotEmpty(MySqlHelper.ErrorCode);
    }

    [Fact]
    public void SnowFlakeIdsRiseAndCarryTheWorkerId()
    {
        var flake = new SnowFlake(5);
        // Ids from one generator rise, and the worker id sits from bit 10 up, so (b >> 10) &
        // maxWorkerId gives back 5.
        long a = flake.NextID(), b = flake.NextID();
        Assert.True(b > a);
        Assert.Equal(5L, (b >> 10) & SnowFlake.maxWorkerId);
        // a year and more after its zero date the id stays positive
        Assert.True(new SnowFlake(5) { ZeroDateUtc = DateTime.UtcNow.AddDays(-400) }.NextID() > 0);
        // Worker id 32 is refused with an exception.
        Assert.Throws<Exception>(() => new SnowFlake(32));
    }

    [Fact]
    public void ExternalAdapterMapSavedPerChannelReadsBack()
    {
        // The quote in the GUID checks that the value is written and read back intact.
        var item = new AdapterMapItem { DevTypee = DevType.type.BTS8, DevID = 9, UnitID = 1, ChlID = 2, GUID = "g'1" };
        item.ListSignalItem.Add(new AdapterReadElement { Name = "Temp1", Unit = "mV", GloIndex = 3, PlcIndex = 4, LevelIndex = "1-2" });
        try
        {
            Common.MySql.UpdateExternalAdapterMap(IP, new List<AdapterMapItem> { item });

            var chl = new Channel { DevUid = item.DevUid, UnitID = 1, ChlID = 2 };
            AdapterMapItem back = Common.MySql.GetAdapterMap(IP, chl);
            Assert.Equal("g'1", back.GUID);
            Assert.Equal(new[] { "Temp1", "mV", "1-2" }, new[] { back.ListSignalItem[0].Name, back.ListSignalItem[0].Unit, back.ListSignalItem[0].LevelIndex });
            Assert.Equal(3, back.ListSignalItem[0].GloIndex);
            var other = new Channel { DevUid = item.DevUid, UnitID = 1, ChlID = 3 };
            // The list follows the order of the channels passed: channel 3 has no saved map and
            // gets an empty signal list, while channel 2 gets its saved one.
            List<AdapterMapItem> list = Common.MySql.GetListAdapterMapItem(IP, new List<Channel> { other, chl });
            Assert.Empty(list[0].ListSignalItem);
            Assert.Equal(4, list[1].ListSignalItem[0].PlcIndex);
        }
        finally
        {
            // the program makes this table on first use; ModifyDevIDTests expects only schema.sql's tables
            MySqlHelper.ExecuteNonQuery(IP, "DROP TABLE IF EXISTS external_adapter_map");
        }
    }

    // the server's tables of 004's public calls as setup.sh makes them: the server's GUID, the channels' box MACs
    // (the second insert updates the row of its key) and a log code's level
    [Fact]
    public void ServerGuidBoxMacBindingAndLogLevelReadTheSchemasTables()
    {
        var chl = new Channel { DevType = DevType.type.BTS83, DevID = 31, UnitID = 1, ChlID = 2 };
        string[] cleanup = { "DELETE FROM guid", "DELETE FROM ChlBoxMacBind WHERE dev_uid = " + chl.DevUid, "DELETE FROM log_code WHERE log_code = 900001" };
        try
        {
            foreach (string sql in cleanup) MySqlHelper.ExecuteNonQuery(IP, sql);
            // With two rows in the guid table, GetSvrGUID with true returns 4567.
            MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO guid (guid) VALUES ('0123'), ('4567')");
            Assert.Equal("4567", Common.MySql.GetSvrGUID(IP, true));

            chl.ListMac.AddRange(new[] { "AA", "BB" }); chl.ListBoxIP.AddRange(new[] { "10.0.0.1", "10.0.0.2" });
            Common.MySql.UpdateChlBoxMac(IP, chl);
            chl.ListMac[1] = "CC"; chl.ListBoxIP[1] = "10.0.0.3";
            // The second update replaces the second MAC and IP instead of adding to them, so
            // reading back gives AA and CC.
            Common.MySql.UpdateChlBoxMac(IP, chl);
            var back = new Channel { DevType = DevType.type.BTS83, DevID = 31, UnitID = 1, ChlID = 2 };
            Common.MySql.GetChlBoxMac(IP, new List<Channel> { back });
            Assert.Equal(new[] { "AA", "CC" }, back.ListMac);
            Assert.Equal(new[] { "10.0.0.1", "10.0.0.3" }, back.ListBoxIP);
            var dev = new Device { DevType = DevType.type.BTS83, DevID = 31 };
            // Looking up a MAC gives the channel as type, device, unit and channel numbers. BB was
            // replaced and finds nothing.
            Assert.Equal(new[] { (int)DevType.type.BTS83, 31, 1, 2 }, Common.MySql.GetChlOfBoxMac(IP, new List<Device> { dev }, "CC").Single());
            Assert.Empty(Common.MySql.GetChlOfBoxMac(IP, new List<Device> { dev }, "BB"));

            // The level is stored as its enum number, and an unknown code gives null.
            MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO log_code (log_code, log_leaver) VALUES (900001, " + (int)DevLogItem.LogLeaver.WARNING + ")");
            Assert.Equal(DevLogItem.LogLeaver.WARNING, Common.MySql.GetLogLeaverFromSql(IP, 900001, "log_code").LogLeaverr);
            Assert.Null(Common.MySql.GetLogLeaverFromSql(IP, 900002, "log_code"));
        }
        finally
        {
            foreach (string sql in cleanup) MySqlHelper.ExecuteNonQuery(IP, sql);
        }
    }

    // DataMonitor's record-size check reads a plus device's steps through GetStepInfo: the newest edit in
    // bts_step_modify85, else the test's steps in h_bts85_step of its day (schema.sql's 20250101)
    [Fact]
    public void APlusChannelsStepsComeFromItsNewestEditElseFromItsDaysStepTable()
    {
        var chl = new Channel { SvrIP = IP, DevType = DevType.type.BTS85, DevID = 32, UnitID = 0, ChlID = 2, TestID = 916 };
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + chl.DevUid, "DELETE FROM bts_step_modify85 WHERE dev_uid = " + chl.DevUid,
            "DELETE FROM h_bts85_step20250101 WHERE dev_uid = " + chl.DevUid };
        try
        {
            foreach (string sql in cleanup) MySqlHelper.ExecuteNonQuery(IP, sql);
            // The test row's table_name is the suffix of the step table the steps are read from.
            MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (916, " + chl.DevUid + ", 0, 2, '20250101')");
            MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO h_bts85_step20250101 (test_id, dev_uid, step_data) VALUES (916, " + chl.DevUid + ", '0A00')");
            // With no edit rows, the step table's data is returned.
            Assert.Equal(new[] { "0A00" }, Common.MySql.GetStepInfo(chl).Select(s => s.StepData));
            // Of two edits to the same test, the one with modify_index 2 is returned, and
            // GetModifyCount counts both.
            MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO bts_step_modify85 (dev_uid, chl_id, test_id, modify_index, step_data) VALUES (" + chl.DevUid + ", 2, 916, 1, '0A01'), (" + chl.DevUid + ", 2, 916, 2, '0A02')");
            Assert.Equal(new[] { "0A02" }, Common.MySql.GetStepInfo(chl).Select(s => s.StepData));
            Assert.Equal(2, Common.MySql.GetModifyCount(IP, (byte)chl.DevType, chl.DevID, 0, 2, 916));
        }
        finally
        {
            foreach (string sql in cleanup) MySqlHelper.ExecuteNonQuery(IP, sql);
        }
    }

    // OracleHelper/Oracle through stubs/Oracle.ManagedDataAccess: service orcl on the MariaDB here
    [Fact]
    public void OracleHelpersWriteReadAndDropATable()
    {
        // OracleHelper keeps its target in static fields for the overloads that take no connection
        // arguments.
        OracleHelper.StrIP = IP; OracleHelper.Port = "3306"; OracleHelper.ServiceName = "orcl";
        OracleHelper.UserName = User; OracleHelper.Pwd = Pwd;
        // Dropping first clears a table left by an earlier run.
        Common.Oracle.DropTable(IP, "3306", User, Pwd, "orcl", "T_ORA", "");
        Assert.Equal(0, OracleHelper.ExecuteNonQuery("CREATE TABLE \"T_ORA\" (ID NUMBER(10), NAME VARCHAR2(20))"));
        Assert.True(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", ""));
        // TableExist finds the table with an empty owner and with owner orcl, and OwnerExist
        // refuses an unknown owner.
        Assert.True(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", "orcl"));
        Assert.True(Common.Oracle.OwnerExist(IP, "3306", User, Pwd, "orcl", "orcl"));
        Assert.False(Common.Oracle.OwnerExist(IP, "3306", User, Pwd, "orcl", "nobody"));

        Assert.Equal(2, OracleHelper.ExecuteNonQuery(IP, User, Pwd, "3306", "orcl",
            new[] { "INSERT INTO \"T_ORA\" VALUES (1, 'a')", "INSERT INTO \"T_ORA\" VALUES (2, 'b')" }));
        Assert.Equal("", OracleHelper.ErrorCode);
        // a failing statement rolls the whole batch back
        Assert.Equal(-2, OracleHelper.ExecuteNonQuery(IP, User, Pwd, "3306", "orcl",
            new[] { "INSERT INTO \"T_ORA\" VALUES (3, 'c')", "INSERT INTO NO_SUCH VALUES (4)" }));
        // The count stays 2 because the (3, 'c') insert from the failed batch was undone.
        Assert.Equal(2, OracleHelper.Execute("SELECT * FROM \"T_ORA\"").Count);
        // The single-statement overload also returns -2 on failure, and Execute gives an empty
        // view.
        Assert.Equal(-2, OracleHelper.ExecuteNonQuery("DELETE FROM NO_SUCH"));
        Assert.Equal(0, OracleHelper.Execute("SELECT * FROM NO_SUCH").Count);
        Assert.NotEmpty(OracleHelper.ErrorCode);

        Common.Oracle.DropTable(IP, "3306", User, Pwd, "orcl", "T_ORA", "");
        Assert.False(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", ""));
    }
}

// MongoHelper/MongoDbHelper through the real MongoDB.Driver against stubs/MongoDB.Server
public class MongoTests : IDisposable
{
    const string IP = "127.0.0.1", Db = "bts";
    /// <summary>
    /// Port 0 lets the server choose a free port, which is read after Start.
    /// </summary>
    readonly MongoStandIn.Server _server = new MongoStandIn.Server(0);

    public MongoTests()
    {
        // Each test gets its own server, which Dispose stops.
        _server.Start();
        MongoDbHelper.Port = _server.Port.ToString(); MongoDbHelper.UserName = ""; MongoDbHelper.Pwd = "";
    }

    public void Dispose() => _server.Stop();

    static Dictionary<string, object> Rec(int dev, int test, string name) =>
        new Dictionary<string, object> { { "dev_uid", dev }, { "test_id", test }, { "name", name } };

    [Fact]
    public void MongoDbHelperWritesReplacesAndReadsBackByItsIndexKeys()
    {
        Assert.False(MongoDbHelper.ExistsTable<Dictionary<string, object>>(IP, Db, "t"));
        // CreateIndexes creates the collection with an index over dev_uid and test_id, which the
        // insert and replace below rely on.
        Assert.True(MongoDbHelper.CreateIndexes<Dictionary<string, object>>(IP, Db, "t", new List<string> { "dev_uid", "test_id" }));
        Assert.True(MongoDbHelper.ExistsTable<Dictionary<string, object>>(IP, Db, "t"));
        Assert.True(MongoDbHelper.ExecuteNonQuery(IP, Db, "t", "insert", new List<Dictionary<string, object>> { Rec(1, 1, "a"), Rec(1, 2, "b"), Rec(2, 1, "c") }));
        // the unique index refuses a second record with the same keys
        Assert.False(MongoDbHelper.ExecuteNonQuery(IP, Db, "t", "insert", Rec(1, 1, "x")));
        // replace finds each record by the index keys and adds the ones it does not find
        Assert.True(MongoDbHelper.ExecuteNonQuery(IP, Db, "t", "replace", new List<Dictionary<string, object>> { Rec(1, 2, "B"), Rec(1, 3, "d") }));
        // Three inserts plus one replaced record and one added record give 4.
        Assert.Equal(4, MongoDbHelper.GetTableCount<Dictionary<string, object>>(IP, Db, "t"));

        var dev1 = new Dictionary<string, object> { { "dev_uid", 1 } };
        // Filters on device 1, sorts by test_id with true and -1, and takes at most 2 records. The
        // result, d then B, is tests 3 and 2 in descending order.
        List<Dictionary<string, object>> rows = MongoDbHelper.Execute<Dictionary<string, object>>(IP, Db, "t", dev1,
            new Dictionary<string, Tuple<bool, int>> { { "test_id", Tuple.Create(true, -1) } }, 2);
        Assert.Equal(new object[] { "d", "B" }, rows.Select(r => r["name"]));
        // Device 1 holds test ids 1 to 3 here, and Execute_sqlid returns 3.
        Assert.Equal(3u, MongoDbHelper.Execute_sqlid<Dictionary<string, object>>(IP, Db, "t", dev1));
    }

    [Fact]
    public void MongoHelperInsertsFindsUpdatesAndDeletes()
    {
        // GetDb sets the database that the static MongoHelper calls use, so it must run before
        // them.
        MongoHelper<BsonDocument>.GetDb(MongoHelper<BsonDocument>.FormatConnStr(IP, _server.Port.ToString(), "", "", Db), Db);
        var filter = Builders<BsonDocument>.Filter.Eq("code", "B1");
        Assert.True(MongoHelper<BsonDocument>.Insert("c", new BsonDocument { { "code", "B1" }, { "v", 1 } }));
        Assert.True(MongoHelper<BsonDocument>.Update("c", filter, Builders<BsonDocument>.Update.Set("v", 2)));
        // FindSingle sees the update; after the delete it finds nothing and returns null.
        Assert.Equal(2, MongoHelper<BsonDocument>.FindSingle("c", filter)["v"].AsInt32);
        Assert.True(MongoHelper<BsonDocument>.Delete("c", filter));
        Assert.Null(MongoHelper<BsonDocument>.FindSingle("c", filter));
    }
}

// FtpHelper against vsftpd on 127.0.0.1:2121 (stubs/ftp/setup.sh)
public class FtpTests
{
    const string Ftp = "ftp://127.0.0.1:2121", User = "anonymous", Pwd = "x";

    [Fact]
    public void FtpHelperUploadsListsReadsDownloadsAndDeletes()
    {
        // A random name keeps runs apart; the local file holds the five characters "dev 3".
        string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt", local = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(local, "dev 3");
        Assert.True(FtpHelper.FileUpLoad(local, Ftp, "data", name, User, Pwd));
        Assert.True(FtpHelper.FileExist(Ftp + "/data/", name, User, Pwd));
        Assert.Contains(name, FtpHelper.GetFileList(Ftp + "/data/", "t*", User, Pwd));
        // GetFileSize reports 5, the byte length of "dev 3".
        Assert.Equal(5, FtpHelper.GetFileSize(Ftp + "/data/" + name, User, Pwd));
        Assert.Equal("dev 3", FtpHelper.GetFileStr(Ftp + "/data/" + name, User, Pwd));
        Assert.True(FtpHelper.DownloadFile(Ftp + "/data/" + name, local + ".down", User, Pwd));
        Assert.Equal("dev 3", System.IO.File.ReadAllText(local + ".down"));

        // MakeDir creates a directory named after the file. DirectoryExist looks it up by name in
        // its parent, while RemoteFtpDirExists takes the directory's own path with a trailing
        // slash.
        Assert.True(FtpHelper.MakeDir(Ftp + "/data/" + name + ".d", User, Pwd));
        Assert.True(FtpHelper.DirectoryExist(Ftp + "/data/", name + ".d", User, Pwd));
        Assert.True(FtpHelper.RemoteFtpDirExists(Ftp + "/data/" + name + ".d/", User, Pwd));

        // DeleteFile takes the directory without a trailing slash and the file name separately.
        Assert.True(FtpHelper.DeleteFile(Ftp + "/data", name, User, Pwd));
        // After deletion each call shows its failure form: false, -1, an exception from
        // GetFileStr, and false from DownloadFile.
        Assert.False(FtpHelper.FileExist(Ftp + "/data/", name, User, Pwd));
        Assert.Equal(-1, FtpHelper.GetFileSize(Ftp + "/data/" + name, User, Pwd));
        Assert.Throws<Exception>(() => FtpHelper.GetFileStr(Ftp + "/data/" + name, User, Pwd));
        Assert.False(FtpHelper.DownloadFile(Ftp + "/data/" + name, local + ".down", User, Pwd));
        Assert.False(FtpHelper.RemoteFtpDirExists(Ftp + "/data/nodir/", User, Pwd));
    }
}
