using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using Xunit;

// The database host as stubs/mysql/setup.sh makes it: each program starts with its own login (the user and
// placeholder password its start sets; the test clears the library's login first) and finds the tables it reads.
// The rows the tests need are written through a login of the tests' own.
public class DbHostTests
{
    const string IP = "127.0.0.1";
    const string Day = "20250101"; // the per-test tables of schema.sql (a test's table_name)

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
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + uid, "DELETE FROM h_bts_step_move WHERE dev_uid = " + uid, "DELETE FROM h_test" + Day + " WHERE dev_uid = " + uid };
        try
        {
            foreach (string sql in cleanup) Exec(sql);
            Exec("INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (911, " + uid + ", 1, 2, '" + Day + "')");
            Exec("INSERT INTO h_test" + Day + " (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (911, " + uid + ", 1, 2, '" + path + "')");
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
    // writes the .ndc named by its channel and test into the main table of the test's h_test row (volt, current, capacity and energy)
    [Fact]
    public void NdcTest_NdcToMysqlImportsWithTheSchemaAsShipped()
    {
        uint uid = ValueValidate.MakeDevUid((byte)DevType.type.BTS80, 9);
        string path = NdcToolTests.WriteNdc(3, -1, "dbhost" + Guid.NewGuid().ToString("N") + "_x_" + uid + "_1_2_913");
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + uid, "DELETE FROM h_test" + Day + " WHERE dev_uid = " + uid, "DROP TABLE IF EXISTS dbhost_data" };
        try
        {
            foreach (string sql in cleanup) Exec(sql);
            Exec("INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (913, " + uid + ", 1, 2, '" + Day + "')");
            Exec("INSERT INTO h_test" + Day + " (test_id, dev_uid, unit_id, chl_id, main_first_table) VALUES (913, " + uid + ", 1, 2, 'dbhost_data')");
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
            // the capacities and energies raw in the range, each as a factor and a value, read back as MySQL->NDC reads them (CapChange)
            var caps = Query("SELECT factor_capchg, test_capchg, factor_capdchg, test_capdchg, factor_engchg, test_engchg, factor_engdchg, test_engdchg FROM dbhost_data WHERE test_id = 913 AND seq_id = 3")[0];
            for (int k = 0; k < 4; k++)
                Assert.Equal(NdcToolTests.Cap(2, k), TestCSharp.CapChange.ChangeCapEng(Convert.ToByte(caps[2 * k]), Convert.ToUInt32(caps[2 * k + 1])) / Unit.GetCurrScale(5f, false) / Unit.GetScale(Unit.UnitIndex.Ah), 6);
        }
        finally
        {
            foreach (string sql in cleanup) Exec(sql);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // NdcTest's MySQL->NDC tab from its start, on the schema as shipped: a BTS test of the 2048 server (its tables of
    // the day 20250101) goes to a version-13 .ndc with its records and the logs of h_log_mid84; an MCFC test of a
    // 1888 server (db_ver 760: h_test, test_note and barcode_history, the logs of h_log_mid) to a version-2 .ndc
    [Fact]
    public void NdcTest_MysqlToNdcExportsTheRecordsAndLogsOfBothServerVersions()
    {
        string dir = Path.Combine(Path.GetTempPath(), "dbhost" + Guid.NewGuid().ToString("N"));
        uint bts = ValueValidate.MakeDevUid((byte)DevType.type.BTS, 41), mcfc = ValueValidate.MakeDevUid((byte)DevType.type.MCFC, 42);
        string[] cleanup = { "DELETE FROM h_test" + Day + " WHERE dev_uid = " + bts, "DELETE FROM h_log_mid84" + Day + " WHERE dev_uid = " + bts,
            "DELETE FROM main_data84 WHERE test_id IN (914, 915)", "DELETE FROM h_test WHERE dev_uid = " + mcfc, "DELETE FROM test_note WHERE dev_uid = " + mcfc,
            "DELETE FROM barcode_history WHERE dev_uid = " + mcfc, "DELETE FROM h_log_mid WHERE dev_uid = " + mcfc, "DELETE FROM db_ver WHERE version = '760'" };
        try
        {
            foreach (string sql in cleanup) Exec(sql);
            Exec("INSERT INTO h_test" + Day + " (test_id, dev_uid, unit_id, chl_id, start_time, main_first_table, ndc_path, table_name) VALUES (914, " + bts + ", 1, 2, '2025-01-01 08:00:00', 'main_data84', 'NdcFile/bts.ndc', '" + Day + "')");
            Exec("INSERT INTO main_data84 (unit_id, chl_id, test_id, seq_id, step_index, run_index, step_id, test_vol, test_cur) VALUES " +
                "(1, 2, 914, 1, 1, 1, 1, 35000, 15000), (1, 2, 914, 2, 1, 1, 1, 36000, 15000), (1, 2, 914, 3, 2, 2, 2, 37000, -15000)");
            Exec("INSERT INTO h_log_mid84" + Day + " (dev_uid, unit_id, chl_id, test_id, log_seq_id, seq_id, step_id, test_vol, test_atime) VALUES " +
                "(" + bts + ", 1, 2, 914, 1, 1, 1, 35000, NOW()), (" + bts + ", 1, 2, 914, 2, 3, 2, 37000, NOW())");
            Export(dir, DevType.type.BTS, 41);
            using (var ndc = new NdcFile { FilePathMain = Path.Combine(dir, "bts.ndc") })
            {
                Assert.True(ndc.OpenFile(false, false), ndc.ErrCode);
                Assert.Equal(NdcDefine.NdcVer.NdcVer13, ndc.NdcVersion);
                Assert.Equal(3u, ndc.DataCount());
                Assert.Equal(2u, ndc.DataCount(AuxKey.GetLogKey(), 0));
                ndc.Seek(0, 3);
                Assert.Equal(3.7, ndc.Volt(Unit.UnitIndex.V), 3);
            }

            Exec("INSERT INTO db_ver (version, build_version) VALUES ('760', 'TestServer')");
            Assert.Equal(Common.Version.ServerVersion.Ver_1888, Common.MySql.GetSvrVersion(IP, true));
            Exec("INSERT INTO h_test (test_id, dev_uid, unit_id, chl_id, start_time, main_first_table, ndc_path) VALUES (915, " + mcfc + ", 1, 2, '2025-01-01 08:00:00', 'main_data84', 'NdcFile/mcfc.ndc')");
            Exec("INSERT INTO test_note (dev_uid, unit_id, chl_id, test_id, batch_no, creator, update_time) VALUES (" + mcfc + ", 1, 2, 915, 'B1', 'me', NOW())");
            Exec("INSERT INTO barcode_history (dev_uid, unit_id, chl_id, test_id, battery_code) VALUES (" + mcfc + ", 1, 2, 915, 'C1')");
            Exec("INSERT INTO main_data84 (unit_id, chl_id, test_id, seq_id, step_id, test_vol) VALUES (1, 2, 915, 1, 1, 35000), (1, 2, 915, 2, 1, 36000)");
            Exec("INSERT INTO h_log_mid (dev_uid, unit_id, chl_id, test_id, seq_id, step_id, test_vol, step_changecount, cur_step_range, test_atime) VALUES " +
                "(" + mcfc + ", 1, 2, 915, 1, 1, 35000, 1, 5, NOW()), (" + mcfc + ", 1, 2, 915, 2, 1, 36000, 1, 5, NOW()), (" + mcfc + ", 1, 2, 915, 2, 1, 36000, 2, 5, NOW())");
            Export(dir, DevType.type.MCFC, 42);
            using (var ndc = new NdcFile { FilePathMain = Path.Combine(dir, "mcfc.ndc") })
            {
                Assert.True(ndc.OpenFile(false, false), ndc.ErrCode);
                Assert.Equal(NdcDefine.NdcVer.NdcVer2, ndc.NdcVersion);
                Assert.Equal(2u, ndc.DataCount());
                Assert.Equal(3u, ndc.DataCount(AuxKey.GetLogKey(), 0));
            }
        }
        finally
        {
            foreach (string sql in cleanup) Exec(sql);
            Common.MySql.GetSvrVersion(IP, true);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    // NdcTest from its start: its MySQL->NDC tab lists the tests of the device ID (started from 2025-01-01) and
    // exports them all into dir
    static void Export(string dir, DevType.type devType, int devID)
    {
        ClearLogin();
        using (var ndc = new TestCSharp.NdcTest(new string[0]))
        {
            ndc.Show();
            Field<TabControl>(ndc, "tabControl").SelectedTab = Field<TabPage>(ndc, "tabPageMysqlToNdc");
            Form wnd = Field<Form>(ndc, "_mysqlToNdcWnd");
            Field<Control>(wnd, "cbDevType").Text = DevType.Text(devType);
            Field<Control>(wnd, "txtDevID").Text = devID.ToString();
            Field<CommonCtrl.NwDateTimePicker>(wnd, "dtPickerFrom").Value = new DateTime(2025, 1, 1);
            Field<Control>(wnd, "txtExportDir").Text = dir;
            var select = Field<Button>(wnd, "btnSelect");
            var grid = Field<DataGridView>(wnd, "dataGridView1");
            select.PerformClick();
            Pump(() => grid.RowCount == 1 && select.Enabled);
            Field<ToolStripMenuItem>(wnd, "MenuItemSelectAll").PerformClick();
            Field<Button>(wnd, "btnExport").PerformClick();
            var output = Field<RichTextBox>(wnd, "txtOutPut");
            Pump(() => output.Text.Contains(Common.Resource.Resource.allExportFinish));
        }
    }
}
