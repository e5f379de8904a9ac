using System;
using System.Data;
using Common;
using Xunit;

// 004_Common against MariaDB on 127.0.0.1:3306 (stubs/mysql/setup.sh).
public class MySqlTests
{
    const string IP = "127.0.0.1", User = "BtsClient", Pwd = "<db-password>";

    public MySqlTests()
    {
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = User; MySqlHelper.Pwd = Pwd; MySqlHelper.Port = "3306";
    }

    [Fact]
    public void ExecutorCreatesADatabaseAndReadsBackWhatItWrote()
    {
        const string db = "bts63_helper";
        MySqlHelper.ExecuteNonQuery(IP, "bts63", User, Pwd, "DROP DATABASE IF EXISTS " + db);
        Assert.False(MySqlHelper.DataBaseExists(IP, User, Pwd, "3306", db));
        Assert.Equal(1, MySqlHelper.CreateDb(IP, db));
        Assert.True(MySqlHelper.DataBaseExists(IP, User, Pwd, "3306", db));

        Assert.Equal(0, MySqlHelper.ExecuteNonQuery(IP, db, User, Pwd, "CREATE TABLE t (id INT, name VARCHAR(20)) DEFAULT CHARSET=utf8"));
        Assert.Equal(2, MySqlHelper.ExecuteNonQuery(IP, db, User, Pwd, "3306", "INSERT INTO t VALUES (1, '设备'), (2, 'b')", "utf8"));
        DataView dv = MySqlHelper.Execute(IP, db, User, Pwd, "3306", "SELECT name FROM t ORDER BY id", "utf8");
        Assert.Equal(new[] { "设备", "b" }, new[] { dv[0][0], dv[1][0] });
        Assert.Equal(2, MySqlHelper.Execute(IP, db, User, Pwd, "SELECT * FROM t").Count);
        Assert.Equal(2L, MySqlHelper.GetDataSet(IP, "SELECT COUNT(*) FROM " + db + ".t", false).Tables[0].Rows[0][0]);
    }

    [Fact]
    public void MissingTableOrWrongPasswordTakeTheErrorPath()
    {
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
        long a = flake.NextID(), b = flake.NextID();
        Assert.True(b > a);
        Assert.Equal(5L, (b >> 10) & SnowFlake.maxWorkerId);
        Assert.Throws<Exception>(() => new SnowFlake(32));
    }

    // OracleHelper/Oracle through stubs/Oracle.ManagedDataAccess: service orcl on the MariaDB here
    [Fact]
    public void OracleHelpersWriteReadAndDropATable()
    {
        OracleHelper.StrIP = IP; OracleHelper.Port = "3306"; OracleHelper.ServiceName = "orcl";
        OracleHelper.UserName = User; OracleHelper.Pwd = Pwd;
        Common.Oracle.DropTable(IP, "3306", User, Pwd, "orcl", "T_ORA", "");
        Assert.Equal(0, OracleHelper.ExecuteNonQuery("CREATE TABLE \"T_ORA\" (ID NUMBER(10), NAME VARCHAR2(20))"));
        Assert.True(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", ""));
        Assert.True(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", "orcl"));
        Assert.True(Common.Oracle.OwnerExist(IP, "3306", User, Pwd, "orcl", "orcl"));
        Assert.False(Common.Oracle.OwnerExist(IP, "3306", User, Pwd, "orcl", "nobody"));

        Assert.Equal(2, OracleHelper.ExecuteNonQuery(IP, User, Pwd, "3306", "orcl",
            new[] { "INSERT INTO \"T_ORA\" VALUES (1, 'a')", "INSERT INTO \"T_ORA\" VALUES (2, 'b')" }));
        Assert.Equal("", OracleHelper.ErrorCode);
        // a failing statement rolls the whole batch back
        Assert.Equal(-2, OracleHelper.ExecuteNonQuery(IP, User, Pwd, "3306", "orcl",
            new[] { "INSERT INTO \"T_ORA\" VALUES (3, 'c')", "INSERT INTO NO_SUCH VALUES (4)" }));
        Assert.Equal(2, OracleHelper.Execute("SELECT * FROM \"T_ORA\"").Count);
        Assert.Equal(-2, OracleHelper.ExecuteNonQuery("DELETE FROM NO_SUCH"));
        Assert.Equal(0, OracleHelper.Execute("SELECT * FROM NO_SUCH").Count);
        Assert.NotEmpty(OracleHelper.ErrorCode);

        Common.Oracle.DropTable(IP, "3306", User, Pwd, "orcl", "T_ORA", "");
        Assert.False(Common.Oracle.TableExist(IP, "3306", User, Pwd, "orcl", "T_ORA", ""));
    }
}
