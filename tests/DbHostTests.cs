using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using Xunit;

// The database host as stubs/mysql/setup.sh makes it: each program starts with its own login (the user and
// placeholder password its start sets; the test clears the library's login first) and finds the tables it reads.
// The rows the tests need are written through a login of the tests' own.
public class DbHostTests
{
    const string IP = "127.0.0.1";

    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    static void Exec(string sql) => Assert.True(MySqlHelper.ExecuteNonQuery(IP, "bts63", "BtsClient", "<db-password>", sql) >= 0, MySqlHelper.ErrorCode);

    static System.Data.DataView Query(string sql) => MySqlHelper.Execute(IP, "bts63", "BtsClient", "<db-password>", sql);

    static void Pump(Func<bool> done, int seconds = 60)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        Assert.True(done());
    }

    static void ClearLogin() { MySqlHelper.DbName = MySqlHelper.UserName = MySqlHelper.Pwd = ""; }

    // MoveRecover from its start (DB_PASSWORD_PLACEHOLDER): a test moved with 1 record in h_bts_step_move whose .ndc
    // holds 3 is listed, selected and recovered
    [Fact]
    public void MoveRecover_ListsTheMovedTestAndRecoversIt()
    {
        uint uid = ValueValidate.MakeDevUid(9, 6);
        string path = NdcToolTests.WriteNdc(3);
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + uid, "DELETE FROM h_bts_step_move WHERE dev_uid = " + uid, "DROP TABLE IF EXISTS h_test_dbhost" };
        try
        {
            foreach (string sql in cleanup) Exec(sql);
            Exec("CREATE TABLE h_test_dbhost LIKE h_test");
            Exec("INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (911, " + uid + ", 1, 2, '_dbhost')");
            Exec("INSERT INTO h_test_dbhost (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (911, " + uid + ", 1, 2, '" + path + "')");
            Exec("INSERT INTO h_bts_step_move (dev_uid, unit_id, chl_id, test_id, move_dev_uid, move_unit_id, move_chl_id, move_test_id, max_seq_id, move_time)" +
                " VALUES (" + uid + ", 1, 2, 911, " + uid + ", 1, 3, 912, 1, NOW())");
            ClearLogin();
            using (var wnd = new TestCSharp.MoveRecoverWnd())
            {
                wnd.Show();
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                var recover = Field<Button>(wnd, "btnRecover");
                Pump(() => recover.Enabled);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(3u, grid.Rows[0].Cells[Field<DataGridViewColumn>(wnd, "colMoveFromDataCount").Index].Value);
                grid.Rows[0].Selected = true;
                recover.PerformClick();
                Pump(() => Query("SELECT max_seq_id FROM h_bts_step_move WHERE dev_uid = " + uid)[0][0].ToString() == "3");
            }
        }
        finally
        {
            foreach (string sql in cleanup) Exec(sql);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // ModifyDevID (BtsClient, <db-password>) and NdcTest (BtsClient and BtsServer, <DB_PASSWORD>) open side by side:
    // ModifyDevID lists the device of h_test, NdcTest's Find takes the test's .ndc path from it
    [Fact]
    public void ModifyDevIDAndNdcTest_LogInWithTheirOwnPasswordsSideBySide()
    {
        uint uid = ValueValidate.MakeDevUid((byte)DevType.type.BTS80, 8);
        Exec("DELETE FROM h_test WHERE dev_uid = " + uid);
        try
        {
            Exec("INSERT INTO h_test (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (44, " + uid + ", 2, 3, 'c.ndc')");
            ClearLogin();
            using (var modify = new ModifyDevID.ModifyDevID())
            using (var ndc = new TestCSharp.NdcTest(new string[0]))
            {
                modify.Show();
                var grid = Field<DataGridView>(modify, "dataGridView1");
                Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[0].Value.ToString() == DevType.Text(DevType.type.BTS80) && r.Cells[1].Value.ToString() == "8"));
                ndc.Show();
                Field<Control>(ndc, "comboBoxDevType").Text = DevType.Text(DevType.type.BTS80);
                Field<Control>(ndc, "txtDevID").Text = "8";
                Field<Control>(ndc, "txtUnitID").Text = "2";
                Field<Control>(ndc, "txtChlID").Text = "3";
                Field<Control>(ndc, "txtTestID").Text = "44";
                Field<Button>(ndc, "btnRefresh").PerformClick();
                Assert.Equal("c.ndc", Field<Control>(ndc, "txtMain").Text);
            }
        }
        finally
        {
            Exec("DELETE FROM h_test WHERE dev_uid = " + uid);
        }
    }

    // NdcTest's NDC->MySQL tab from its start: the import checks the server's version in db_ver as shipped and
    // writes the .ndc named by its channel and test into the main table of the test's h_test row
    [Fact]
    public void NdcTest_NdcToMysqlImportsWithTheSchemaAsShipped()
    {
        uint uid = ValueValidate.MakeDevUid((byte)DevType.type.BTS80, 9);
        string path = NdcToolTests.WriteNdc(3, -1, "dbhost" + Guid.NewGuid().ToString("N") + "_x_" + uid + "_1_2_913");
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + uid, "DROP TABLE IF EXISTS h_test_dbhost", "DROP TABLE IF EXISTS dbhost_data" };
        try
        {
            foreach (string sql in cleanup) Exec(sql);
            Exec("CREATE TABLE h_test_dbhost LIKE h_test");
            Exec("INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (913, " + uid + ", 1, 2, '_dbhost')");
            Exec("INSERT INTO h_test_dbhost (test_id, dev_uid, unit_id, chl_id, main_first_table) VALUES (913, " + uid + ", 1, 2, 'dbhost_data')");
            ClearLogin();
            using (var ndc = new TestCSharp.NdcTest(new string[0]))
            {
                ndc.Show();
                Field<TabControl>(ndc, "tabControl").SelectedTab = Field<TabPage>(ndc, "tabPageNdcToMysql");
                Form wnd = Field<Form>(ndc, "_ndcToMysqlWnd");
                Field<List<string>>(wnd, "_listAllFile").Add(path);
                var import = Field<Button>(wnd, "btnImport");
                import.PerformClick();
                Assert.False(import.Enabled);
                Pump(() => import.Enabled);
            }
            var rows = Query("SELECT seq_id, test_vol, test_cur FROM dbhost_data WHERE unit_id = 1 AND chl_id = 2 AND test_id = 913 ORDER BY seq_id");
            Assert.Equal(new[] { "1", "2", "3" }, rows.Cast<System.Data.DataRowView>().Select(r => r[0].ToString()));
            Assert.Equal("32000", rows[2][1].ToString());  // 3.2 V in the base unit
            Assert.Equal((1500 * Unit.GetCurrScale(5f, false)).ToString(), rows[2][2].ToString());  // 1.5 A raw in the 5 A range
        }
        finally
        {
            foreach (string sql in cleanup) Exec(sql);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }
}
