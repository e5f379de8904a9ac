/*
 * Runs DataMonitor against a TestServer on port 8001, and in one test also against MySQL rows and
 * a minimal SMTP listener started on a free port. Open writes MonitorConfig.cfg before the window
 * is created, because the window reads it when it loads. Each test adds handlers to one shared
 * timer, and those handlers fill in and close whatever dialog is open, so modal calls return. Pump
 * spins the message loop until a condition holds. Dispose reverts the rows, files and culture that
 * the test recorded in the fields, and Drop stops the window's check thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using Xunit;

// DataMonitor, started as its Program starts it, against the test server's stand-in on
// 127.0.0.1:8001 (the port the Client uses); dialogs are answered by a timer.
public class DataMonitorTests : IDisposable
{
    /// <summary>
    /// The configuration lives beside the executable, where the window looks for it; Dispose
    /// deletes it so no test starts with another test's settings.
    /// </summary>
    readonly string _cfg = Path.Combine(BTS.ExePath(), "MonitorConfig.cfg");
    /// <summary>
    /// Each test instance gets its own fresh directory for exports; Dispose deletes it recursively.
    /// </summary>
    readonly string _dir = Path.Combine(Path.GetTempPath(), "DataMonitorTests_" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The UI culture is captured here so Dispose can put it back for later tests on the same
    /// thread.
    /// </summary>
    readonly System.Globalization.CultureInfo _culture = Thread.CurrentThread.CurrentUICulture;
    /// <summary>
    /// Its handlers run on the UI thread, both during Pump's DoEvents and inside a modal dialog's
    /// own message loop, every 100 ms.
    /// </summary>
    readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
    DataMonitor.DataMonitor _form;
    TestServer.Server _server;
    /// <summary>
    /// _rows records that database rows for test IDs 970007 to 970009 were written; _warnOffline is
    /// copied into the configuration by Open.
    /// </summary>
    bool _rows, _warnOffline;
    string _mailIni, _ini, _iniText, _libIni, _libIniText; // files a test adds or changes, put back by Dispose

    /// <summary>Writes MonitorConfig.cfg (read at load) and opens the window.</summary>
    void Open(params string[] svrIPs) => Open(DateTime.Now, svrIPs);

    /// <summary>dtLast: the last check; MinValue starts a whole check round at once.</summary>
    void Open(DateTime dtLast, params string[] svrIPs)
    {
        // The directory must exist before the configuration names it as the export target.
        Directory.CreateDirectory(_dir);
        DataMonitor.ConfigParam config = new DataMonitor.ConfigParam { ExportDir = _dir, DtLast = dtLast, WarningOfflineDev = _warnOffline };
        config.ListSvrIP.AddRange(svrIPs);
        // Each server's remark is a fixed prefix plus its IP, and the export tests look for that
        // text at the end of their CSV rows.
        foreach (string ip in svrIPs)
            config.DicRemark[ip] = "stand-in " + ip;
        // Stops the test here if the file could not be written, instead of starting the window on
        // a missing or old file.
        Assert.True(Serializer.SerializeBinary(config, _cfg, System.Text.Encoding.UTF8));
        _form = new DataMonitor.DataMonitor();
        // The timer starts before Show so its handlers can answer any dialog that opens while the
        // window loads.
        _timer.Start();
        _form.Show();
        // The test waits until the window's handle exists before it touches any controls.
        Pump(() => _form.IsHandleCreated);
    }

    public void Dispose()
    {
        // Rows are removed only when the check-round test wrote them; the three IDs are the ones
        // that test inserted.
        if (_rows)
            foreach (string table in new[] { "test", "log_mid", "bts_step_modify85" })
                MySqlHelper.ExecuteNonQuery("127.0.0.1", "DELETE FROM " + table + " WHERE test_id IN (970007, 970008, 970009)");
        // Disposing the timer first means no handler answers dialogs while the window is being
        // torn down.
        _timer.Dispose();
        // _form stays null when a test never called Open.
        if (_form != null)
            Drop();
        _server?.Dispose();
        File.Delete(_cfg);
        if (_mailIni != null)
            File.Delete(_mailIni);
        // Writes back the library's Mail.ini text as it was before its SMTP port and recipient
        // were rewritten.
        if (_libIniText != null)
            File.WriteAllText(_libIni, _libIniText);
        if (_ini != null)
        {
            // A null _iniText means DataMonitor.ini did not exist before the test, so it is
            // deleted rather than rewritten.
            if (_iniText == null)
                File.Delete(_ini);
            else
                File.WriteAllText(_ini, _iniText);
        }
        if (Directory.Exists(_dir))
            Directory.Delete(_dir, true);
        Thread.CurrentThread.CurrentUICulture = _culture;
    }

    /// <summary>Disposes the window's clients, as its close does, the window, and its checker (which would save MonitorConfig.cfg after its round).</summary>
    void Drop()
    {
        foreach (Network.Client client in Get<Dictionary<string, Network.Client>>(_form, "_dicClient").Values)
            client.Dispose();
        _form.Dispose();
        Get<Thread>(_form, "_thread").Abort();
    }

    /// <summary>
    /// Reads a private instance field by name; an unknown name makes GetField return null, and the
    /// cast or call then throws.
    /// </summary>
    T Get<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    // posted, not called: Mono's timer does not tick again while a tick (and a dialog it opens) runs
    void Click(Form form, string button) => form.BeginInvoke((Action)Get<Button>(form, button).PerformClick);

    /// <summary>
    /// Calls DoEvents every 10 ms until done holds or 20 seconds (or the given number) pass. It
    /// then asserts done once more, so a timeout fails the test.
    /// </summary>
    static void Pump(Func<bool> done, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        Assert.True(done());
    }

    // Mono's SaveFileDialog: type the path in its file-name box and press its Save button
    void SaveAs(string path) => _timer.Tick += (s, e) =>
    {
        // The handler is added once per SaveAs call and is never removed. On each tick it fills
        // every open file dialog, and it does nothing once none is open.
        foreach (Form dlg in Dialogs("DialogForm"))
        {
            // The first combo box with DropDown style is taken as the file-name box; First throws
            // if the dialog has none.
            dlg.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // The click is posted, so the tick returns before the dialog's save runs.
            dlg.BeginInvoke((Action)((Button)dlg.AcceptButton).PerformClick);
        }
    };

    /// <summary>
    /// Dialogs are matched by type name, so framework dialog classes need not be referenced. ToList
    /// takes a snapshot, so closing a form inside the loop does not change the collection being
    /// enumerated.
    /// </summary>
    static IEnumerable<Form> Dialogs(string typeName) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == typeName).ToList();

    [Fact]
    public void AWrongClosePasswordKeepsTheWindowOpen()
    {
        // typed makes sure the wrong password is entered only once; refused records that the
        // message box after it was seen and closed.
        bool typed = false, refused = false;
        _timer.Tick += (s, e) =>
        {
            foreach (Form box in Dialogs("MessageBoxForm")) { refused = true; box.Close(); }
            foreach (DataMonitor.CheckPwd pwd in Dialogs("CheckPwd"))
            {
                if (!typed)
                {
                    typed = true;
                    Get<TextBox>(pwd, "txtUserName").Text = "admin";
                    Get<TextBox>(pwd, "txtPwd").Text = "wrong-" + Guid.NewGuid().ToString("N");
                    Click(pwd, "btnOK");
                }
                else if (refused)
                    Click(pwd, "btnCancel");
            }
        };
        Open();
        // Close stays in the password dialog's modal loop while the timer answers it, and returns
        // with the close refused.
        _form.Close();
        Assert.True(typed && refused);
        Assert.False(_form.IsDisposed);
        Assert.True(_form.Visible);
    }

    [Fact]
    public void ExportingServerVersionsWritesTheStandInServer()
    {
        // The server lists one device and starts before Open, so the window's client can connect
        // while the window loads.
        _server = new TestServer.Server(8001);
        _server.Devs.Add(new TestServer.Dev { DevID = 1, Version = 0x0100, Status = 1 });
        _server.Start();
        string csv = Path.Combine(_dir, "svr.csv");
        // Registered before the export, so the file dialog that the menu item opens receives the
        // CSV path.
        SaveAs(csv);
        Open("127.0.0.1");
        DataGridView grid = Get<DataGridView>(_form, "dgvSvrList");
        // Waits until the version column reads TestServer, which shows the window has fetched the
        // server's details.
        Pump(() => "TestServer".Equals(grid.Rows[0].Cells[Get<DataGridViewColumn>(_form, "colSvrListVer").Index].Value));
        Get<ToolStripMenuItem>(_form, "MenuItemExportSvrVer").PerformClick();
        Pump(() => File.Exists(csv));
        string[] lines = File.ReadAllLines(csv);
        // One header line plus one line for the single server.
        Assert.Equal(2, lines.Length);
        Assert.StartsWith("127.0.0.1,TestServer,", lines[1]);
        // The row ends with the remark that Open wrote for this IP.
        Assert.EndsWith(",stand-in 127.0.0.1", lines[1]);
    }

    [Fact]
    public void TheCheckRoundFindsTheRunningDeviceWithoutUploadsAfterAnOfflineDevice()
    {
        // an offline BTS76 device 6 listed first, then two BTS76 devices that each run channel 2; the
        // database holds their tests, device 7's last record 2 h old (ErrTime 30 min), device 8's just written; and a
        // BTS85 device 9 whose channel 2 runs its last step, which records every 60 min (its steps edited: bts_step_modify85),
        // its last record 65 min old
        _server = new TestServer.Server(8001) { Version = 0x801 };
        _server.Devs.Add(new TestServer.Dev { DevID = 6, Version = 0x0100, Status = 0, DevType = DevType.type.BTS76 });
        foreach (byte devID in new byte[] { 7, 8 })
        {
            TestServer.Dev dev = new TestServer.Dev { DevID = devID, Version = 0x0100, Status = 1, DevType = DevType.type.BTS76 };
            // A Running key packs the device ID from bit 16 up and the channel below it: device 7,
            // channel 2 is (7 << 16) | 2 = 0x70002.
            dev.Running[((ulong)devID << 16) | 2] = true;
            _server.Devs.Add(dev);
        }
        TestServer.Dev plus = new TestServer.Dev { DevID = 9, Version = 0x0100, Status = 1, DevType = DevType.type.BTS85 };
        // The same packing gives 0x90002 for device 9, channel 2. It is not running in Running but
        // running in PlusRunning, with one step of ID 3 as its current step.
        plus.Running[0x90002] = false;
        plus.PlusRunning[0x90002] = true;
        plus.PlusSteps[0x90002] = new List<SqlStep> { new SqlStep { StepID = 3 } };
        plus.StepID[0x90002] = 3;
        _server.Devs.Add(plus);
        _server.Start();
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>";
        // Set before the first insert, so Dispose removes whatever was written even if a later
        // insert assertion fails.
        _rows = true;
        foreach (int devID in new[] { 7, 8, 9 })
        {
            // Test IDs are 970000 plus the device ID, for example 970009 for device 9; only device
            // 9's uid carries the BTS85 type.
            uint testID = (uint)(970000 + devID), devUid = ValueValidate.MakeDevUid((byte)(devID == 9 ? DevType.type.BTS85 : DevType.type.BTS76), devID);
            Assert.True(MySqlHelper.ExecuteNonQuery("127.0.0.1", "INSERT INTO test (test_id,dev_uid,unit_id,chl_id,main_first_table) VALUES ("
                + testID + "," + devUid + ",0,2,'log_mid')") == 1, MySqlHelper.ErrorCode);
            // NOW() minus the chosen minutes dates each record by the database clock rather than
            // the test machine's clock.
            Assert.True(MySqlHelper.ExecuteNonQuery("127.0.0.1", "INSERT INTO log_mid (dev_uid,unit_id,chl_id,test_id,seq_id,dataupdate) VALUES ("
                + devUid + ",0,2," + testID + ",1,NOW() - INTERVAL " + (devID == 7 ? 120 : devID == 9 ? 65 : 0) + " MINUTE)") == 1, MySqlHelper.ErrorCode);
        }
        // Builds three rest steps; only the third sets a record time, 60 minutes converted to the
        // base-unit string.
        SELNEVEX.TPacketStepData.Builder steps = SELNEVEX.TPacketStepData.CreateBuilder();
        for (int i = 1; i <= 3; i++)
        {
            StepItem rest = new StepItem(StepType.type.rest);
            if (i == 3)
                rest.Prt.recordTime = SystemUnit.ToBaseValueStr("60", Unit.UnitIndex.minute);
            steps.AddStepInfo(Proto.ProtoStep.StepItemToProto(rest, 0));
        }
        // The serialized steps are stored as hex, using BitConverter's output with its dashes
        // removed.
        Assert.True(MySqlHelper.ExecuteNonQuery("127.0.0.1", "INSERT INTO bts_step_modify85 (dev_uid,chl_id,test_id,modify_index,step_data) VALUES ("
            + ValueValidate.MakeDevUid((byte)DevType.type.BTS85, 9) + ",2,970009,1,'" + BitConverter.ToString(steps.Build().ToByteArray()).Replace("-", "") + "')") == 1, MySqlHelper.ErrorCode);
        // Mail.ini ships beside DataMonitor.exe (the stand-in SendMail.dll logs beside itself)
        string bin = Path.GetDirectoryName(typeof(DataMonitor.DataMonitor).Assembly.Location), mailLog = Path.Combine(bin, "SendMail.log");
        // Copies Mail.ini only when none exists beside the executable; assigning _mailIni inside
        // the call marks that copy for deletion.
        if (!File.Exists(Path.Combine(BTS.ExePath(), "Mail.ini")))
            File.Copy(Path.Combine(bin, "Mail.ini"), _mailIni = Path.Combine(BTS.ExePath(), "Mail.ini"));
        // The log's current length is the offset after which this test's entries are read.
        long mailed = File.Exists(mailLog) ? new FileInfo(mailLog).Length : 0;
        // the stand-in mails to the server of the Mail.ini beside it: here a listener that keeps what it is sent
        var smtp = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        smtp.Start();
        // The original text is kept before the port and the To key are rewritten, so Dispose can
        // restore it.
        _libIniText = File.ReadAllText(_libIni = Path.Combine(bin, "Mail.ini"));
        File.WriteAllText(_libIni, _libIniText.Replace("SmtpPort=25", "SmtpPort=" + ((System.Net.IPEndPoint)smtp.LocalEndpoint).Port).Replace("To=", "To=ops@localhost"));
        var mail = new System.Text.StringBuilder();
        // Serves a single connection and records every line it receives until QUIT or the end of
        // the stream.
        Thread listener = new Thread(() =>
        {
            using (var c = smtp.AcceptTcpClient())
            {
                var r = new StreamReader(c.GetStream());
                var w = new StreamWriter(c.GetStream()) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost");
                bool data = false;
                // Outside DATA, each command gets 250, except DATA, which gets 354 and switches to
                // recording the message. A lone dot ends the message with 250 and switches back.
                for (string line; (line = r.ReadLine()) != null && line != "QUIT"; mail.AppendLine(line))
                    if (data ? line == "." : line == "DATA") { w.WriteLine(data ? "250 queued" : "354 go on"); data = !data; }
                    else if (!data) w.WriteLine("250 ok");
            }
        }) { IsBackground = true };
        // As a background thread, it does not keep the test process alive if no client ever
        // connects.
        listener.Start();
        // with offline warnings on, the round saves the devices' warning flags in DataMonitor.ini
        _ini = Path.Combine(BTS.ConfigDir(), "DataMonitor.ini");
        _iniText = File.Exists(_ini) ? File.ReadAllText(_ini) : null;
        _warnOffline = true;
        Open(DateTime.MinValue, "127.0.0.1");
        DataGridView grid = Get<DataGridView>(_form, "dgvDevList");
        int col = Get<DataGridViewColumn>(_form, "colDataStatus").Index, idCol = Get<DataGridViewColumn>(_form, "colDevID").Index;
        // Finds a device's status cell by the text of its ID; it returns null while that device is
        // not yet listed.
        Func<string, object> status = id => grid.Rows.Cast<DataGridViewRow>().Where(r => id.Equals(r.Cells[idCol].Value?.ToString()))
            .Select(r => r.Cells[col].Value).FirstOrDefault();
        // Allows the round up to 150 seconds to give all three devices a status.
        Pump(() => new[] { "7", "8", "9" }.All(id => !string.IsNullOrEmpty(status(id) as string)), 150);
        Assert.Equal(Common.Resource.Resource.dataNotUpdate, status("7"));
        Assert.Equal(Common.Resource.Resource.Normal, status("8"));
        // device 9 is checked (not free) and its uploads are normal for its step's record time
        Assert.Equal(Common.Resource.Resource.Normal, status("9"));
        // The output line names the server, the type, device 9, unit 0 and channel 2, together
        // with the 60 min taken from the edited steps.
        Assert.Contains("127.0.0.1-BTS85-9-0-2记录条件时间设置为60min", Get<RichTextBox>(_form, "richTextBoxOutPut").Text);
        // the round's export (the file the mail attaches) holds all three, the offline notice names
        // device 6, and the alarm rings until stopped
        Pump(() => Get<RichTextBox>(_form, "richTextBoxResult").Text.Contains(Common.Resource.Resource.finishCheckDataStatus));
        // Single needs exactly one Status CSV, which the test's own fresh directory guarantees.
        string[] rows = File.ReadAllLines(Directory.GetFiles(_dir, "Status_*.csv").Single());
        Assert.Contains(rows, r => r.StartsWith("127.0.0.1,") && r.Contains(",6,") && r.Contains(Common.Resource.Resource.devOffline));
        Assert.Contains(rows, r => r.StartsWith("127.0.0.1,") && r.Contains(",7,") && r.Contains(Common.Resource.Resource.dataNotUpdate));
        Assert.Contains(rows, r => r.StartsWith("127.0.0.1,") && r.Contains(",8,") && r.Contains(Common.Resource.Resource.Normal));
        // Waits for the mail log to grow past the saved offset, then reads only the part written
        // after it.
        Pump(() => File.Exists(mailLog) && new FileInfo(mailLog).Length > mailed);
        using (FileStream log = File.OpenRead(mailLog))
        {
            log.Seek(mailed, SeekOrigin.Begin);
            Assert.Contains(new StreamReader(log).ReadToEnd().Split('\n'), l => l.Contains("\tmail\t2\t") && l.Contains("127.0.0.1-6"));
        }
        // the mail says what its bytes are: UTF-8, the subject an encoded-word
        Assert.True(listener.Join(10000));
        smtp.Stop();
        Assert.Contains("Content-Type: text/plain; charset=UTF-8", mail.ToString());
        Assert.Contains("离线设备:127.0.0.1-6", mail.ToString());
        // The header starts with the 9 characters of "Subject: " and the 10 of "=?UTF-8?B?", 19 in
        // all. Dropping those and the closing "?=" (21 characters together) leaves the Base64
        // text.
        string subject = mail.ToString().Split('\n').Single(l => l.StartsWith("Subject: =?UTF-8?B?")).Trim();
        Assert.EndsWith("设备离线提醒", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(subject.Substring(19, subject.Length - 21))));
        // The alarm flag stays set until the stop button, which becomes visible during the round,
        // is pressed.
        Assert.True(Get<bool>(_form, "_isRing"));
        Pump(() => Get<Button>(_form, "btnStopAlarm").Visible);
        Get<Button>(_form, "btnStopAlarm").PerformClick();
        Assert.False(Get<bool>(_form, "_isRing"));
    }

    [Fact]
    public void EditingTheConfigurationSavesItForTheNextStart()
    {
        // edited makes the handler fill the configuration window only once, so later ticks leave
        // it alone.
        bool edited = false;
        _timer.Tick += (s, e) =>
        {
            foreach (Form wnd in Dialogs("ConfigWnd").Where(w => !edited))
            {
                edited = true;
                // Column 1 of the server grid is the remark that the restarted window shows.
                Get<DataGridView>(wnd, "dgvSvr").Rows[0].Cells[1].Value = "edited";
                Get<NumericUpDown>(wnd, "numErrTime").Value = 45;
                Get<CheckBox>(wnd, "chkWarningOffline").Checked = true;
                Click(wnd, "btnOK");
            }
        };
        Open("127.0.0.1");
        // The click stays in the configuration dialog until the posted OK closes it.
        Get<ToolStripMenuItem>(_form, "MenuItemConfig").PerformClick();
        Assert.True(edited);
        // Turning on offline warnings shows the warning column straight away.
        Assert.True(Get<DataGridViewColumn>(_form, "colOfflineWarning").Visible);
        // the next start reads the edits back
        Drop();
        // A second window created without Open reads back the configuration saved by the first.
        _form = new DataMonitor.DataMonitor();
        _form.Show();
        DataMonitor.ConfigParam config = Get<DataMonitor.ConfigParam>(_form, "_config");
        Assert.Equal(new[] { "127.0.0.1" }, config.ListSvrIP);
        Assert.Equal("edited", Get<DataGridView>(_form, "dgvSvrList").Rows[0].Cells[Get<DataGridViewColumn>(_form, "colSvrListRemark").Index].Value);
        Assert.Equal(45, config.ErrTime);
        Assert.True(config.WarningOfflineDev);
    }

    [Fact]
    public void ExportingDeviceVersionsWritesTheDeviceAndItsUnits()
    {
        // a BTS76 device (listed as such from server version 0x801) with one channel, so unit 1 is asked its version
        _server = new TestServer.Server(8001) { Version = 0x801 };
        TestServer.Dev dev = new TestServer.Dev { DevID = 1, Version = 0x0203, Status = 1, DevType = DevType.type.BTS76 };
        // Device 1, channel 1 is (1 << 16) | 1 = 0x10001, listed but not running.
        dev.Running[(1 << 16) | 1] = false;
        _server.Devs.Add(dev);
        _server.Start();
        string csv = Path.Combine(_dir, "dev.csv");
        SaveAs(csv);
        Open("127.0.0.1");
        // Waits until the device version, sent as 0x0203, shows as 2.3 and the unit information
        // has arrived.
        Pump(() => Get<List<Device>>(_form, "_listDev").Any(d => d.GarvimexVer == "2.3" && d.DicZaldemexInfo.Count > 0));
        Get<ToolStripMenuItem>(_form, "MenuItemExportVer").PerformClick();
        Pump(() => File.Exists(csv));
        // the device (its GUID as the stand-in tells it: zeros) and its unit 1, each with the server's remark
        string[] lines = File.ReadAllLines(csv);
        Assert.Equal("127.0.0.1,127.0.0.1,1,2.3,, " + new string('0', 32) + ",stand-in 127.0.0.1", lines[1]);
        Assert.Equal("127.0.0.1,127.0.0.1, 1-1 ,2.3,, ,stand-in 127.0.0.1", lines[2]);
    }

    [Fact]
    public void MutingOfflineWarningsIsSavedPerDeviceAndServer()
    {
        string ini = Path.Combine(BTS.ConfigDir(), "DataMonitor.ini");
        string before = File.Exists(ini) ? File.ReadAllText(ini) : null;
        // Deleting the INI first leaves only this test's entries to read back; finally restores
        // the earlier text or deletes the file.
        File.Delete(ini);
        try
        {
            _server = new TestServer.Server(8001);
            _server.Devs.Add(new TestServer.Dev { DevID = 1, Version = 0x0100, Status = 1 });
            _server.Start();
            _warnOffline = true;
            Open("127.0.0.1");
            DataGridView devs = Get<DataGridView>(_form, "dgvDevList"), svrs = Get<DataGridView>(_form, "dgvSvrList");
            Pump(() => devs.RowCount > 0);
            // Both grids get a current row, because the mute menu items act on the selected device
            // and server.
            devs.CurrentCell = devs.Rows[0].Cells[0];
            svrs.CurrentCell = svrs.Rows[0].Cells[0];
            foreach (string flag in new[] { "0", "1" })
            {
                // Flag 0 mutes through the Cancel items and flag 1 unmutes through the Recover
                // items; the grids show no or yes.
                string mute = flag == "0" ? "Cancel" : "Recover", shown = flag == "0" ? Common.Resource.Resource.no : Common.Resource.Resource.yes;
                Get<ToolStripMenuItem>(_form, "MenuItem" + mute + "WarningOffline").PerformClick();
                Get<ToolStripMenuItem>(_form, "MenuItem" + mute + "SvrWarningOffline").PerformClick();
                Assert.Equal(shown, devs.Rows[0].Cells[Get<DataGridViewColumn>(_form, "colOfflineWarning").Index].Value);
                Assert.Equal(shown, svrs.Rows[0].Cells[Get<DataGridViewColumn>(_form, "colSvrOfflineWarning").Index].Value);
                // The key holds entries joined by '#', each entry being a name, '>' and the flag.
                string[] saved = IniFile.Read(ini, "BTS", "OfflineWarning", "").Split('#');
                // Ordered by length, the server's bare-IP entry comes before the device entry,
                // whose name joins the IP, BTSServer and the device's ToString.
                Assert.Equal(new[] { "127.0.0.1>" + flag, "127.0.0.1-BTSServer-" + Get<List<Device>>(_form, "_listDev")[0] + ">" + flag }, saved.OrderBy(x => x.Length));
            }
        }
        finally
        {
            if (before == null)
                File.Delete(ini);
            else
                File.WriteAllText(ini, before);
        }
    }

    [Fact]
    public void TheClientTestFormOpensAndClosesConnections()
    {
        _server = new TestServer.Server(8001);
        _server.Start();
        using (DataMonitor.ClientTest form = new DataMonitor.ClientTest())
        {
            form.Show();
            List<Network.Client> clients = Get<List<Network.Client>>(form, "_listClient");
            Get<TextBox>(form, "txtIP").Text = "127.0.0.1";
            Get<TextBox>(form, "txtCount").Text = "3";
            Get<Button>(form, "btnAdd").PerformClick();
            // Opens three connections to the same IP and waits until all three report Connected.
            Pump(() => clients.Count == 3 && clients.All(c => c.Connected));
            Network.Client kept = clients[2];
            Get<TextBox>(form, "txtCount").Text = "2";
            // Deleting with a count of 2 takes out the first two clients, so only the third is
            // left in the list.
            Get<Button>(form, "btnDel").PerformClick();
            Assert.Equal(new[] { kept }, clients);
            // The remaining client is disposed here, before the using block disposes the form.
            kept.Dispose();
        }
    }
}
