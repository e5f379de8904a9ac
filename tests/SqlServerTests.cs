using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common;
using Xunit;

// Common's SqlServer and SqlServerHelper through System.Data.SqlClient against stubs/SqlServer, which
// hands their statements on to the MariaDB on 127.0.0.1:3306 (the SQL Server database Db is a MariaDB
// database of that name, made anew for each test).
public class SqlServerTests : IDisposable
{
    const string IP = "127.0.0.1", User = "BtsClient", Pwd = "<db-password>", Db = "sqlservertests";
    /// <summary>
    /// Built with 0; the tests read the port actually used from _server.Port.
    /// </summary>
    readonly SqlServerStandIn.Server _server = new SqlServerStandIn.Server(0);
    string Server => IP + "," + _server.Port; // SqlServer's calls take the server as "address,port"

    public SqlServerTests()
    {
        _server.Start();
        // Connects to bts63 because Db itself is dropped and created here.
        MySqlHelper.ExecuteNonQuery(IP, "bts63", User, Pwd, "3306", "DROP DATABASE IF EXISTS " + Db);
        MySqlHelper.ExecuteNonQuery(IP, "bts63", User, Pwd, "3306", "CREATE DATABASE " + Db + " DEFAULT CHARSET utf8mb4");
    }

    public void Dispose() => _server.Stop();

    static void Tables(params string[] sqls)
    {
        // Fails the fixture setup if any statement returns -1.
        foreach (string sql in sqls) Assert.NotEqual(-1, MySqlHelper.ExecuteNonQuery(IP, Db, User, Pwd, "3306", sql, "utf8"));
    }

    static List<SqlServer.JNUploadData> Results(string tray, params string[] codes) =>
        codes.Select((c, i) => new SqlServer.JNUploadData { trayCode = tray, index = i + 1, batteryCode = c, resistance = 0.5 + i, Result = i % 2 }).ToList();

    [Fact]
    public void GetBatteryCodeReadsTheCodesAndPlacesOfAStoredTray()
    {
        Tables("CREATE TABLE Tray (TrayCode VARCHAR(20), Location INT, BatteryCode VARCHAR(40))",
            "INSERT INTO Tray VALUES ('T1', 1, 'B-001'), ('T1', 2, 'B-002'), ('T2', 1, 'B-100'), ('T''3', 5, '电芯')");

        List<SqlServer.BracodeAndLocat> codes = SqlServer.GetBatteryCode(Server, Db, User, Pwd, "T1", "dbo.Tray");
        // Only T1's rows come back, in location order, and the rows for T2 and T'3 are left out.
        Assert.Equal(new[] { "1 B-001", "2 B-002" }, codes.Select(c => c.location + " " + c.barcode));
        // the tray code's quote is doubled in the query
        Assert.Equal("电芯", SqlServer.GetBatteryCode(Server, Db, User, Pwd, "T'3", "dbo.Tray").Single().barcode);
    }

    [Fact]
    public void InsetresultAndBulkCopyWriteRowsThatReadBack()
    {
        // Index is quoted with backquotes because this DDL goes directly to port 3306.
        Tables("CREATE TABLE Result (TrayCode VARCHAR(20), `Index` INT, BatteryCode VARCHAR(40), Resistance DOUBLE, Result INT, SetupTime DATETIME)");
        // Starts one second early so a time stored to whole seconds still falls in range.
        DateTime before = DateTime.Now.AddSeconds(-1);

        Assert.True(SqlServer.Insetresult(Server, Db, User, Pwd, "dbo.Result", Results("T1", "B-001", "B-002")));
        var table = new DataTable();
        foreach (string c in new[] { "TrayCode", "Index", "BatteryCode", "Resistance", "Result", "SetupTime" }) table.Columns.Add(c);
        table.Rows.Add("T2", 1, "B-100", 0.7, 1, new DateTime(2024, 5, 6, 7, 8, 9));
        // SqlServerHelper.SqlBulkCopy takes the address and port separately, unlike SqlServer's
        // combined Server string.
        Assert.True(SqlServerHelper.SqlBulkCopy(IP, Db, User, Pwd, _server.Port, "dbo.Result", table));

        DataView back = SqlServerHelper.Execute(IP, Db, User, Pwd, _server.Port, "select * from dbo.Result order by [TrayCode], [Index]");
        // Take(5) leaves out SetupTime, which is checked on its own because Insetresult sets it at
        // upload.
        Assert.Equal(new[] { "T1 1 B-001 0.5 0", "T1 2 B-002 1.5 1", "T2 1 B-100 0.7 1" },
            back.Cast<DataRowView>().Select(r => string.Join(" ", r.Row.ItemArray.Take(5))));
        // Insetresult stamps the time of the upload
        Assert.InRange((DateTime)back[1]["SetupTime"], before, DateTime.Now);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back[2]["SetupTime"]);
    }

    [Fact]
    public void AQueryOnAMissingTableTakesTheErrorPath()
    {
        // On failure, Execute returns an empty view and puts the error text, which names the
        // table, into ErrorCode.
        Assert.Equal(0, SqlServerHelper.Execute(Server, Db, User, Pwd, "select * from dbo.NoSuch").Count);
        Assert.Contains("NoSuch", SqlServerHelper.ErrorCode);
        Assert.Equal(-1, SqlServerHelper.ExecuteNonQuery(IP, Db, User, Pwd, _server.Port, "delete from dbo.Gone"));
        Assert.Contains("Gone", SqlServerHelper.ErrorCode);
        // DoSelect answers an empty table, doInsert false
        Assert.Empty(SqlServer.GetBatteryCode(Server, Db, User, Pwd, "T1", "dbo.NoSuch"));
        Assert.False(SqlServer.Insetresult(Server, Db, User, Pwd, "dbo.NoSuch", Results("T1", "B-001")));
    }

    [Fact]
    public void DataBaseExistsAndTableExistsAnswerBothWays()
    {
        Tables("CREATE TABLE Tray (TrayCode VARCHAR(20))");
        // DataBaseExists and TableExists take the port as a string.
        string port = _server.Port.ToString();

        Assert.True(SqlServerHelper.DataBaseExists(IP, User, Pwd, port, Db));
        Assert.False(SqlServerHelper.DataBaseExists(IP, User, Pwd, port, Db + "_none"));
        Assert.True(SqlServerHelper.TableExists(IP, User, Pwd, port, Db, "Tray"));
        Assert.False(SqlServerHelper.TableExists(IP, User, Pwd, port, Db, "NoSuch"));
    }
}
