/*
 * Drives the device-renumbering form against the local MySQL database. For every table with a
 * dev_uid column except the excluded ones, the constructor seeds one row each for devices 3 and 4,
 * opens the form and waits until its grid has loaded. A timer closes every other open form every
 * 100 ms with the _answer result, so dialogs raised inside handlers get answered; tests set
 * _answer before the action that asks. Private controls and the cell-validating handler are
 * reached by reflection. Pump keeps the message loop running while background work finishes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

// ModifyDevID against MariaDB (stubs/mysql/setup.sh): the form is started as the program starts it
// and driven through its own handlers; message boxes are answered by a timer.
public class ModifyDevIDTests : IDisposable
{
    const string IP = "127.0.0.1";
    // BTS612 (type 8): device 3 is renumbered, device 4 must stay as it is
    const uint Dev3 = 80003, Dev4 = 80004, Dev7 = 80007;
    // the tables with dev_uid; external_adapter_map and the yearly RightSendBinData_yyyy, which Common.MySql and the
    // GARRAVEX send create on demand, the older servers' test_table, the 83/85 and map tables, and the per-day and
    // per-month history tables are not in ModifyDevID's list
    const string TablesSql = "SELECT DISTINCT table_name FROM information_schema.columns WHERE table_schema = 'bts63' AND column_name = 'dev_uid' AND table_name NOT IN ('external_adapter_map', 'test_table', "
        + "'aux_can_sampling_map', 'bus_index_map', 'ChlBoxMacBind', 'bts_step_modify85', 'h_bts85_step', 'h_log_mid83', 'h_log_mid84', 'h_log_mid85', 'test_modify', 'cap_plat83', 'cap_plat85', 'log_mid83', 'log_mid85') "
        + "AND table_name NOT LIKE 'RightSendBinData%' AND table_name NOT LIKE '%20250101' AND table_name NOT LIKE '%202612'";
    /// <summary>
    /// The form under test; Get reads its private controls by field name.
    /// </summary>
    readonly ModifyDevID.ModifyDevID _form;
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's loop, which
    /// is what lets it close a dialog shown from a handler under test.
    /// </summary>
    readonly Timer _timer = new Timer { Interval = 100 };
    /// <summary>
    /// The result given to any dialog the timer closes; No unless a test changes it.
    /// </summary>
    DialogResult _answer = DialogResult.No;

    public ModifyDevIDTests()
    {
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>";
        // Rows of devices 3, 4, 7 and 9 are removed from each listed table and fresh rows for 3
        // and 4 are inserted, so every test starts from the same state.
        foreach (DataRowView t in MySqlHelper.Execute(IP, TablesSql))
        {
            string table = t[0].ToString();
            var cols = MySqlHelper.Execute(IP, "SELECT column_name FROM information_schema.columns WHERE table_schema = 'bts63' AND table_name = '" + table + "'")
                .Cast<DataRowView>().Select(r => r[0].ToString()).ToList();
            // Some tables key the channel as chl_map_id instead of chl_id.
            string chl = cols.Contains("chl_id") ? "chl_id" : "chl_map_id";
            Exec("DELETE FROM " + table + " WHERE dev_uid IN (80003, 80004, 80007, 80009)");
            foreach (uint dev in new[] { Dev3, Dev4 })
            {
                string names = "dev_uid", values = dev.ToString();
                // Only columns the table has are filled: unit 1, channel 2, test 5, move_ columns
                // pointing at the row's own key, and dev_id as dev_uid modulo 10000, so 80003
                // gives 3.
                if (cols.Contains("unit_id")) { names += ",unit_id"; values += ",1"; }
                if (cols.Contains(chl)) { names += "," + chl; values += ",2"; }
                if (cols.Contains("test_id")) { names += ",test_id"; values += ",5"; }
                if (cols.Contains("move_dev_uid")) { names += ",move_dev_uid,move_unit_id,move_chl_id,move_test_id"; values += "," + dev + ",1,2,5"; }
                if (cols.Contains("dev_id")) { names += ",dev_id"; values += "," + (dev % 10000); }
                Exec("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")");
            }
        }
        // This map keys devices by type and real id instead of dev_uid, so it is seeded
        // separately.
        Exec("DELETE FROM comb_garvimex_map WHERE dev_type = 8");
        Exec("INSERT INTO comb_garvimex_map (dev_type,dev_id_real,unit_id_real,chl_id_real,test_id) VALUES (8,3,1,2,5),(8,4,1,2,5)");

        _form = new ModifyDevID.ModifyDevID();
        _timer.Tick += (s, e) =>
        {
            // Every open form other than the one under test gets _answer as its result and is
            // closed.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != _form).ToList()) { f.DialogResult = _answer; f.Close(); }
        };
        _timer.Start();
        _form.Show();
        // The grid and the start button become enabled once loading is done.
        Pump(() => Grid.Enabled && Get<Button>("btnStart").Enabled);
    }

    public void Dispose() { _timer.Dispose(); _form.Close(); }

    /// <summary>
    /// Exec fails the test on a negative result and reports the helper's error text.
    /// </summary>
    static void Exec(string sql) => Assert.True(MySqlHelper.ExecuteNonQuery(IP, sql) >= 0, MySqlHelper.ErrorCode);
    static int Count(string sql) => Convert.ToInt32(MySqlHelper.Execute(IP, sql)[0][0]);

    T Get<T>(string name) => (T)typeof(ModifyDevID.ModifyDevID).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
    DataGridView Grid => Get<DataGridView>("dataGridView1");
    int NewCol => Get<DataGridViewColumn>("colNewDevID").Index;

    /// <summary>
    /// Runs the message loop for up to 20 seconds until done holds, then asserts it, so a timeout
    /// fails the test instead of hanging it.
    /// </summary>
    static void Pump(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        Assert.True(done());
    }

    /// <summary>
    /// Finds the grid row whose type column shows BTS612 and whose device column shows devID, or
    /// null when there is none.
    /// </summary>
    DataGridViewRow Row(ushort devID) => Grid.Rows.Cast<DataGridViewRow>()
        .FirstOrDefault(r => r.Cells[0].Value.ToString() == "BTS612" && r.Cells[1].Value.ToString() == devID.ToString());

    /// <summary>
    /// Builds validating event args for row's new-number cell through their non-public constructor
    /// and calls the form's handler directly. It returns the Cancel flag, where true means the text
    /// was refused.
    /// </summary>
    bool Refused(DataGridViewRow row, string text)
    {
        var args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { NewCol, row.Index, text }, null);
        typeof(ModifyDevID.ModifyDevID).GetMethod("dataGridView1_CellValidating", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(_form, new object[] { Grid, args });
        return args.Cancel;
    }

    [Fact]
    public void ListsTheDevicesFoundInHistory()
    {
        // Both seeded devices appear after loading.
        Assert.NotNull(Row(3));
        Assert.NotNull(Row(4));
    }

    [Fact]
    public void RenumberingDevice3To7UpdatesEveryTableAndLeavesDevice4()
    {
        // device 4's new number typed and cleared again: its blank cell is skipped
        Grid.CurrentCell = Row(4).Cells[NewCol];
        // Typing 9 and then clearing it goes through the editing control, so validation and
        // end-edit run as they would for a user.
        Grid.BeginEdit(true);
        Grid.EditingControl.Text = "9";
        Grid.EndEdit();
        Grid.BeginEdit(true);
        Grid.EditingControl.Text = "";
        Grid.EndEdit();
        // Device 3's value is set directly; the run must touch only rows with a non-blank new
        // number.
        Row(3).Cells[NewCol].Value = "7";
        Get<Button>("btnStart").PerformClick();
        // The run is over when start is enabled again and stop is disabled.
        Pump(() => Get<Button>("btnStart").Enabled && !Get<Button>("btnStop").Enabled);

        // Every seeded table must now hold one row for device 7, none for 3 and still one for 4.
        foreach (DataRowView t in MySqlHelper.Execute(IP, TablesSql))
        {
            string table = t[0].ToString();
            Assert.True(Count("SELECT COUNT(*) FROM " + table + " WHERE dev_uid = " + Dev3) == 0, table);
            Assert.True(Count("SELECT COUNT(*) FROM " + table + " WHERE dev_uid = " + Dev7) == 1, table);
            Assert.True(Count("SELECT COUNT(*) FROM " + table + " WHERE dev_uid = " + Dev4) == 1, table);
        }
        // The move_ columns, the device table's dev_id and the map's real id are renumbered as
        // well, not only dev_uid.
        Assert.Equal(1, Count("SELECT COUNT(*) FROM bts_step_move WHERE move_dev_uid = 80007"));
        Assert.Equal(1, Count("SELECT COUNT(*) FROM device WHERE dev_uid = 80007 AND dev_id = 7"));
        Assert.Equal(1, Count("SELECT COUNT(*) FROM comb_garvimex_map WHERE dev_type = 8 AND dev_id_real = 7"));
        Assert.Equal(1, Count("SELECT COUNT(*) FROM comb_garvimex_map WHERE dev_type = 8 AND dev_id_real = 4"));
        Assert.Contains("BTS612-3-1-2-5设备号改为7", Get<RichTextBox>("richTextBox1").Text);
    }

    [Fact]
    public void NewNumberCheckRefusesZeroRangeAndClashes()
    {
        DataGridViewRow row3 = Row(3);
        // 0 and 10000 are out of range, 3 is the row's own number, and 9 is already device 4's
        // pending new number.
        Assert.True(Refused(row3, "0"));
        Assert.True(Refused(row3, "10000"));
        Assert.True(Refused(row3, "3"));
        Row(4).Cells[NewCol].Value = "9";
        Assert.True(Refused(row3, "9"));
        // Taking an existing device's number needs confirmation: No refuses it and Yes accepts it.
        // _answer is set before each call because the dialog opens inside the handler.
        _answer = DialogResult.No;
        Assert.True(Refused(row3, "4"));
        _answer = DialogResult.Yes;
        Assert.False(Refused(row3, "4"));
        Assert.False(Refused(row3, "7"));
    }

    [Fact]
    public void NewNumberCheckReadsALeadingZeroAsTheSameNumber()
    {
        DataGridViewRow row3 = Row(3);
        // Text is compared as a number, so 03, 04 and 09 clash just as 3, 4 and 9 do.
        Assert.True(Refused(row3, "03"));
        _answer = DialogResult.No;
        Assert.True(Refused(row3, "04"));
        Row(4).Cells[NewCol].Value = "9";
        Assert.True(Refused(row3, "09"));
    }

    [Fact]
    public void NewNumberCheckRefusesAnotherNewNumberAfterConfirmingAnOldOne()
    {
        // Device 9 is added after loading. The grid menu's single item reloads the list, and its
        // confirmation is answered Yes.
        Exec("INSERT INTO h_test (dev_uid,unit_id,chl_id,test_id) VALUES (80009,1,1,1)");
        _answer = DialogResult.Yes;
        Grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single().PerformClick();
        Pump(() => Row(9) != null && Get<Button>("btnStart").Enabled);
        // With 4 pending as device 9's new number, row 3 may not take 4 even though the Yes answer
        // would accept an existing number.
        Row(9).Cells[NewCol].Value = "4";
        Assert.True(Refused(Row(3), "4"));
    }

    [Fact]
    public void StopEndsARunHalfway()
    {
        // Adds a history row for each test id from 100 to 400 so the run lasts long enough to be
        // stopped halfway.
        Exec("INSERT INTO h_test (dev_uid,unit_id,chl_id,test_id) SELECT 80003,1,1,seq FROM seq_100_to_400");
        Row(3).Cells[NewCol].Value = "7";
        Get<Button>("btnStart").PerformClick();
        // Waits for progress text containing "3/" before pressing stop.
        Pump(() => Get<RichTextBox>("richTextBox1").Text.Contains("3/"));
        Get<Button>("btnStop").PerformClick();
        Pump(() => Get<Button>("btnStart").Enabled);
        Assert.Contains("手动停止修改", Get<RichTextBox>("richTextBox1").Text);
        // Rows still under device 3 show that the run ended before finishing.
        Assert.True(Count("SELECT COUNT(*) FROM h_test WHERE dev_uid = 80003") > 0);
    }

    [Fact]
    public void RefreshFromTheGridMenuReloadsTheList()
    {
        Exec("INSERT INTO h_test (dev_uid,unit_id,chl_id,test_id) VALUES (80009,1,1,1)");
        // A device added after loading stays off the list until the menu refresh.
        Assert.Null(Row(9));
        _answer = DialogResult.Yes;
        Grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single().PerformClick();
        Pump(() => Row(9) != null);
    }
}
