using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Microsoft.Win32;
using TorteNix;
using Xunit;
using static Common.Version;

// 002_TorteNix, the server upgrade: its state file, the install-path check and the copies from the old
// database (bts63) to the new one (bts63_new), both on MariaDB 127.0.0.1:3306 (stubs/mysql/setup.sh).
public class UpgradeTests
{
    const string IP = "127.0.0.1";
    const uint Dev = 80021;

    static void Exec(string db, string sql) => MySqlHelper.ExecuteNonQuery(IP, db, "BtsServer", "<db-password>", "3306", sql);

    static DataView Query(string db, string sql) => MySqlHelper.Execute(IP, db, "BtsServer", "<db-password>", "3306", sql);

    static TaskParam OldTask()
    {
        MySqlHelper.DbName = "bts63_new"; MySqlHelper.UserName = "BtsServer"; MySqlHelper.Pwd = "<db-password>";
        string dir = Path.Combine(Path.GetTempPath(), "upgrade");
        Directory.CreateDirectory(Path.Combine(dir, "old"));
        return new TaskParam { OldSvrIP = IP, NewSvrIP = IP, OldDbPort = "3306", OldVer = ServerVersion.Version_8_0_0, NewVer = ServerVersion.Version_8_0_0,
            OldPath = Path.Combine(dir, "old"), NewPath = Path.Combine(dir, "new"), ListDevUid = new List<uint> { Dev } };
    }

    [Fact]
    public void CopyBaseInfo_MovesChannelRows()
    {
        foreach (string db in new[] { "bts63", "bts63_new" })
        {
            Exec(db, "DELETE FROM channel WHERE dev_uid = " + Dev);
        }
        Exec("bts63", "INSERT INTO channel (dev_uid, unit_id, chl_id, max_test_id, max_seq_id) VALUES (" + Dev + ", 1, 2, 7, 9)");
        using (var wnd = new Upgrade())
        {
            Assert.True(new CopyBaseInfoDemo().Run(OldTask(), wnd, "3306"));
        }
        DataView dv = Query("bts63_new", "SELECT unit_id, chl_id, max_test_id, max_seq_id FROM channel WHERE dev_uid = " + Dev);
        Assert.Equal("1 2 7 9", string.Join(" ", dv[0].Row.ItemArray));
    }

    [Fact]
    public void CopyTestData_MovesTheTestRows()
    {
        foreach (string db in new[] { "bts63", "bts63_new" })
        {
            Exec(db, "DELETE FROM test WHERE dev_uid = " + Dev);
        }
        Exec("bts63_new", "DROP TABLE IF EXISTS h_test202612");
        Exec("bts63", "INSERT INTO test (dev_uid, unit_id, chl_id, test_id, table_name, ndc_path, start_time) VALUES (" + Dev + ", 1, 2, 5, '202612', '/data/80021_1_2_5.ndc', NOW())");
        TaskParam task = OldTask();
        Directory.CreateDirectory(Path.Combine(task.OldPath, "data"));
        File.WriteAllBytes(Path.Combine(task.OldPath, "data", "80021_1_2_5.ndc"), new byte[16]);
        using (var wnd = new Upgrade())
        {
            Assert.True(new CopyTestDataDemo { AllTestWnd = new AllTestInfoWnd() }.Run(task, wnd, "3306"));
        }
        var test = Assert.Single(task.ListAllTest);
        Assert.True(test.Finished && test.Success);
        Assert.Equal(1, Query("bts63_new", "SELECT test_id FROM h_test202612 WHERE dev_uid = " + Dev + " AND test_id = 5").Count);
        Assert.True(File.Exists(Path.Combine(task.NewPath, "data", "80021_1_2_5.ndc")));
    }

    [Fact]
    public void TaskParam_SavedLoadsBack()
    {
        var task = new TaskParam { OldPath = "/opt/old", NewPath = "/opt/new", OldVer = ServerVersion.Version_7_6_0, NewVer = ServerVersion.Version_8_0_0,
            MsiName = "svr800.msi", InstallModee = TaskParam.InstallMode.ChangeIP, NewSvrIP = "127.0.0.1", OldDbPort = "8010" };
        task.ListProgress = new List<UpgradeProgress.type> { UpgradeProgress.type.CheckVersion, UpgradeProgress.type.SelDev, UpgradeProgress.type.CopyBaseInfo, UpgradeProgress.type.CopyData };
        task.ListProgressStatus = task.ListProgress.Select(p => new ProgressStatus { T = ProgressStatus.type.Success }).ToList();
        task.ListProgressStatus[2].T = ProgressStatus.type.Failed;
        task.ProgressIndex = 2;
        task.ListDevUid = new List<uint> { 80003, 80004 };
        task.ListAllTest.Add(new TaskTest { DevUid = 80003, UnitID = 1, ChlID = 2, TestID = 5, IsCurrTest = true, Finished = true, TableName = "h_test" });
        string file = Path.GetTempFileName();
        task.Save(file);

        var back = new TaskParam();
        Assert.True(back.Load(file));
        File.Delete(file);
        Assert.Equal(new object[] { "/opt/old", "/opt/new", ServerVersion.Version_7_6_0, ServerVersion.Version_8_0_0, "svr800.msi", TaskParam.InstallMode.ChangeIP, "8010" },
            new object[] { back.OldPath, back.NewPath, back.OldVer, back.NewVer, back.MsiName, back.InstallModee, back.OldDbPort });
        Assert.Equal(task.ListProgress, back.ListProgress);
        Assert.Equal(UpgradeProgress.type.CopyBaseInfo, back.CurrPregress);
        Assert.Equal(ProgressStatus.type.Failed, back.CurrStatus.T);
        Assert.Equal(new uint[] { 80003, 80004 }, back.ListDevUid);
        var test = Assert.Single(back.ListAllTest);
        Assert.Equal("80003-1-2-5-h_test-True-True", string.Join("-", test.DevUid, test.UnitID, test.ChlID, test.TestID, test.TableName, test.IsCurrTest, test.Finished));
    }

    [Fact]
    public void InstalPath_RefusesServer750()
    {
        string svr = Path.Combine(Path.GetTempPath(), "svr750");
        using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\BriribexServer"))
        {
            key.SetValue("ImagePath", Path.Combine(svr, "bin", "BtsServer.exe"));
            key.SetValue("DisplayName", "BtsServer 7.5.0");
        }
        string ini = Path.Combine(BTS.ExePath(), "config.ini");
        IniFile.Write(ini, "BTSUP", "MsiCount", "1");
        IniFile.Write(ini, "BTSUP", "Msi0", "svr800.msi");
        IniFile.Write(ini, "BTSUP", "Ver0", ((int)ServerVersion.Version_8_0_0).ToString());
        IniFile.Write(ini, "BTSUP", "CurMsi", "0");

        var messages = new List<string>();
        using (var wnd = new InstalPath())
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != wnd).ToList())
                {
                    // Mono draws the message box text itself: it stands in a field of the box
                    messages.AddRange(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(f)));
                    f.Close();
                }
            };
            wnd.Show();
            Application.DoEvents();
            Assert.Equal(ServerVersion.Version_7_5_0, wnd.OldVer);
            timer.Start();
            typeof(InstalPath).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wnd, new object[] { null, EventArgs.Empty });
            Assert.NotEqual(DialogResult.OK, wnd.DialogResult);
            Assert.Equal(string.Empty, wnd.MsiName);
        }
        File.Delete(ini);
        Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\BriribexServer");
        Assert.Contains(string.Format(Common.Resource.Resource1.cannotVerUpgrate, MyServiceControl.Svr(ServerVersion.Version_7_5_0)), messages);
    }

    [Fact]
    public void StopTest_StopsTheRunningChannelAndListsIt()
    {
        using (var server = new TestServer.Server(0))
        using (var wnd = new Upgrade())
        {
            server.Version = 0x801;
            var dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = DevType.type.BTS76, CurrRange = 500 };
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = true;
            dev.Steps[0x70002] = new List<SqlStep>();
            dev.StepID[0x70002] = 1;
            server.Devs.Add(dev);
            server.Start();
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var demo = (InstallDemo)typeof(Upgrade).GetField("_demo", flags).GetValue(wnd);
            demo.TaskInfo = new TaskParam { ListProgress = new List<UpgradeProgress.type> { UpgradeProgress.type.StopTest }, ListProgressStatus = new List<ProgressStatus> { new ProgressStatus() },
                ListDevUid = new List<uint> { ValueValidate.MakeDevUid((byte)DevType.type.BTS76, 7) } };
            bool ok = false;
            var run = new System.Threading.Thread(() => ok = demo.Run());
            run.Start();
            Network.Client client = null;
            for (int i = 0; i < 5000 && (client = (Network.Client)typeof(InstallDemo).GetField("_client", flags).GetValue(demo)) == null; i++)
                System.Threading.Thread.Sleep(1);
            // the step's Client goes to 8001: point it at the stand-in's port before its first connect (100 ms on)
            typeof(Network.OnLine).GetField("_port", flags).SetValue(client, server.Port.ToString());
            Assert.True(run.Join(60000) && ok);
            Assert.False(dev.Running[0x70002]);
            var chl = Assert.Single(demo.TaskInfo.ListStopedChl);
            Assert.Equal("BTS76-7-0-2", string.Join("-", chl.DevType, chl.DevID, chl.UnitID, chl.ChlID));
        }
        File.Delete(Upgrade.TaskPath());
    }
}
