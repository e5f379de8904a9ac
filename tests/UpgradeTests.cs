/*
 * Runs the server upgrade against two live databases and a TestServer.Server that answers for the
 * old server's devices. Each upgrade test seeds rows in the old database through Old and clears
 * the matching rows and month tables in the new one. It then opens the Upgrade window with Start,
 * jumps its InstallDemo to the stop-tests step with RunFromStop, and reads the copied rows back
 * through New. Network clients inside windows and tasks are redirected by PointAt while their work
 * runs on another thread, so the order is always: start the thread, point, join. The other tests
 * cover TaskParam's save and load, the install-path window's reading of the service's registry
 * entry, the online column of the device choice and the download of NDC files.
 */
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

// TorteNix, the server upgrade: its state file, the install-path check, the old server's online devices, and the
// run from the program's start: the old server's database is bts63 on 127.0.0.1:8010 (config.ini's default PORT), the
// new one bts63 on 3306 (stubs/mysql/setup.sh starts both), the test server the stand-in.
public class UpgradeTests
{
    /// <summary>
    /// Host of both databases; Old adds the old server's port from config, while New leaves port
    /// and credentials to MySqlHelper's defaults.
    /// </summary>
    const string IP = "127.0.0.1";
    const uint Dev27 = 170027, Dev28 = 170028; // BTS76 devices 27 and 28
    const uint Dev83 = 250029, Dev85 = 270030; // a BTS83 and a BTS85 device that are offline
    /// <summary>
    /// Private instance members: the tests reach private fields and methods of windows and tasks by
    /// reflection with these flags, so renaming any of those members breaks a test at run time, not
    /// at compile time.
    /// </summary>
    const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Runs a statement on the old server's database; a negative result fails the test with
    /// MySqlHelper.ErrorCode as its message, so a bad fixture stops the test before the upgrade
    /// runs.
    /// </summary>
    static void Old(string sql) => Assert.True(MySqlHelper.ExecuteNonQuery(IP, "bts63", "BtsServer", "<db-password>", Config.GetOldDBPort(), sql) >= 0, MySqlHelper.ErrorCode);

    // the new server's database through MySqlHelper's defaults, as the program's start set them
    static string New(string sql) => string.Join(" ", MySqlHelper.Execute(IP, sql).Cast<DataRowView>().Select(r => string.Join(",", r.Row.ItemArray)));

    /// <summary>
    /// The server is built with 0 as its argument; PointAt later reads the port it really listens
    /// on from server.Port. Each id becomes an online BTS76 device with one running channel, an
    /// empty step list and step 1.
    /// </summary>
    static TestServer.Server StandIn(params byte[] devIDs)
    {
        var server = new TestServer.Server(0) { Version = 0x801 };
        foreach (byte id in devIDs)
        {
            var dev = new TestServer.Dev { DevID = id, Version = 0x0100, Status = 1, DevType = DevType.type.BTS76, CurrRange = 500 };
            // For id 27 this is (27 << 16) | 2 = 0x1B0002, and for 28 it is 0x1C0003: the keys the
            // first test checks in Running.
            ulong chl = ((ulong)id << 16) | (ulong)(id - 25); // 27: channel 2, 28: channel 3
            dev.Running[chl] = true;
            dev.Steps[chl] = new List<SqlStep>();
            dev.StepID[chl] = 1;
            server.Devs.Add(dev);
        }
        // Started before returning, so the server already listens when any window tries to
        // connect.
        server.Start();
        return server;
    }

    // a window's Client goes to 8001: point it at the stand-in's port before its first connect (100 ms on)
    static void PointAt(object owner, TestServer.Server server, string name = "_client")
    {
        // The field is null until its owner creates the client, so the loop polls it up to 5000
        // times with a 1 ms sleep each, at least 5 seconds in all.
        FieldInfo field = owner.GetType().GetField(name, Flags);
        for (int i = 0; i < 5000 && field.GetValue(owner) == null; i++)
            System.Threading.Thread.Sleep(1);
        // The port goes in as a string, written into Network.OnLine's private _port of the client
        // object just found.
        typeof(Network.OnLine).GetField("_port", Flags).SetValue(field.GetValue(owner), server.Port.ToString());
    }

    // the tables of a month (or day) that the copy creates in the new database: ModifyDevIDTests renumbers every table of bts63
    static void DropMonthTables(string suffix = "202612")
    {
        // The leading % matches every table of bts63 whose name ends with the suffix, so all the
        // tables of that month or day are dropped, whatever their prefix; the suffix is pasted
        // into the SQL as given.
        foreach (DataRowView t in MySqlHelper.Execute(IP, "SELECT table_name FROM information_schema.tables WHERE table_schema = 'bts63' AND table_name LIKE '%" + suffix + "'"))
            MySqlHelper.ExecuteNonQuery(IP, "DROP TABLE " + t[0]);
    }

    static Upgrade Start()
    {
        // Removes any task an earlier test saved at Upgrade.TaskPath; File.Delete raises no error
        // when the file is absent.
        File.Delete(Upgrade.TaskPath());
        // Clears MySqlHelper's database name, user and password, so the defaults New relies on are
        // the ones the Upgrade window sets, not ones left by another test.
        MySqlHelper.DbName = MySqlHelper.UserName = MySqlHelper.Pwd = string.Empty;
        var wnd = new Upgrade();
        wnd.Show();
        // Lets the shown window handle its pending messages, such as its load, before the test
        // reaches into its fields.
        Application.DoEvents();
        return wnd;
    }

    // the steps from "stop tests" on, after the window's install path and device choice
    static InstallDemo RunFromStop(Upgrade wnd, TestServer.Server server, string dir, ServerVersion oldVer, params uint[] devUids)
    {
        // Takes the window's own InstallDemo, so the run fills the same task the window later
        // uses, e.g. for ShowContinueWnd in the first test.
        var demo = (InstallDemo)typeof(Upgrade).GetField("_demo", Flags).GetValue(wnd);
        demo.NewTask();
        // ProgressIndex is set to StopTest's place in the list NewTask built, so Run begins at
        // stopping tests and skips the install path and device choice.
        demo.TaskInfo.ProgressIndex = demo.TaskInfo.ListProgress.IndexOf(UpgradeProgress.type.StopTest);
        demo.TaskInfo.OldPath = Path.Combine(dir, "old");
        demo.TaskInfo.NewPath = Path.Combine(dir, "new");
        demo.TaskInfo.OldVer = oldVer;
        demo.TaskInfo.NewVer = ServerVersion.Version_8_0_0;
        // Changing the install path means old and new folders both lie under dir; the copy reads
        // NDC files from old/NdcFile and the first test looks for them in new/NdcFile.
        demo.TaskInfo.InstallModee = TaskParam.InstallMode.ChangeInstallPath;
        demo.TaskInfo.ListDevUid = devUids.ToList();
        bool ok = false;
        // Run gets its own thread because its client exists only once Run is under way, and
        // PointAt must redirect it from this thread meanwhile; ok is read only after Join, so the
        // thread's write is seen.
        var run = new System.Threading.Thread(() => ok = demo.Run());
        run.Start();
        PointAt(demo, server);
        // Join waits up to two minutes; the test fails both when Run is still busy then and when
        // it returns false.
        Assert.True(run.Join(120000) && ok);
        return demo;
    }

    /// <summary>
    /// Makes a fresh folder under the temp path: a folder left by an earlier run is deleted with
    /// all its contents, old/NdcFile and old/GarvimexFile are created, and each given name gets a
    /// 16-byte file so the copy has a file to move.
    /// </summary>
    static string NewDir(string name, params string[] ndcFiles)
    {
        string dir = Path.Combine(Path.GetTempPath(), name);
        if (Directory.Exists(dir))
            Directory.Delete(dir, true);
        Directory.CreateDirectory(Path.Combine(dir, "old", "NdcFile"));
        Directory.CreateDirectory(Path.Combine(dir, "old", "GarvimexFile"));
        foreach (string file in ndcFiles)
            File.WriteAllBytes(Path.Combine(dir, "old", "NdcFile", file), new byte[16]);
        return dir;
    }

    [Fact]
    public void Upgrade_StopsCopiesAndResumesTwoDevices()
    {
        // Only Dev27 and the two offline devices get an NDC file, each named as its test's
        // ndc_path inserted below.
        string dir = NewDir("upgrade28", "170027_0_2_5.ndc", "250029_0_1_6.ndc", "270030_0_1_7.ndc");
        string devs = string.Join(",", Dev27, Dev28, Dev83, Dev85);
        // Tables keyed by dev_uid, cleared for the four devices in both databases so leftovers
        // from earlier runs can neither break an insert nor pass for copied rows.
        string[] tables = { "device", "channel", "multichl", "h_multichl", "thermostat_map", "h_bts_step_move", "test", "test_modify",
            "bts_step_modify", "bts_step_modify85", "cap_plat", "cap_plat83", "cap_plat85", "log_mid83", "log_mid85" };
        // The month tables are cleared here in the old database only; in the new one
        // DropMonthTables drops them.
        foreach (string table in tables.Concat(new[] { "h_bts612_chlmap202612", "h_log_mid83202612", "h_log_mid85202612" }))
            Old("DELETE FROM " + table + " WHERE dev_uid IN (" + devs + ")");
        // These are emptied whole, so each later check of them sees exactly one group, one user
        // and one guid row rather than several rows joined by spaces.
        foreach (string table in new[] { "comb_garvimex_map", "usergroup", "userinfo", "guid_file" })
            Old("DELETE FROM " + table);
        // Inserted as dev_type 17 with dev_id 27 and 28; the new database must show them under
        // dev_uid 170027 and 170028.
        Old("INSERT INTO device (dev_type,dev_id,dev_hwtype,dev_ver,dev_deleted,main_first_table,aux_first_table,guid,remark) VALUES (17,27,1,256,0,'m','a','g','r'),(17,28,1,256,0,'m','a','g','r')");
        Old("INSERT INTO channel (dev_uid,unit_id,chl_id,max_test_id,max_seq_id) VALUES (" + Dev27 + ",0,2,5,9)");
        Old("INSERT INTO multichl (dev_uid,unit_id,chl_id,mulmain_unit,mulmain_chl,insert_time,update_time) VALUES (" + Dev27 + ",0,2,0,1,NOW(),NOW())");
        Old("INSERT INTO thermostat_map (dev_uid,unit_id,chl_id,thermostat_id,floor_id,thermostat_type) VALUES (" + Dev28 + ",0,3,4,1,2)");
        Old("INSERT INTO h_bts_step_move (dev_uid,unit_id,chl_id,test_id,move_dev_uid,move_unit_id,move_chl_id,move_test_id,max_seq_id,move_time,first_test_index,cur_move_index) VALUES (" + Dev28 + ",0,1,3," + Dev28 + ",0,3,4,6,NOW(),77,1)");
        // One test per device with an NDC file; for an 8.0.0 source table_name names the month
        // table that the test's h_test and channel map rows are checked in after the copy.
        Old("INSERT INTO test (test_id,dev_uid,unit_id,chl_id,table_name,ndc_path,start_time) VALUES (5," + Dev27 + ",0,2,'202612','NdcFile/170027_0_2_5.ndc','2026-12-01 08:00:00'),"
            + "(6," + Dev83 + ",0,1,'202612','NdcFile/250029_0_1_6.ndc','2026-12-01 08:00:00'),(7," + Dev85 + ",0,1,'202612','NdcFile/270030_0_1_7.ndc','2026-12-01 08:00:00')");
        Old("INSERT INTO h_bts612_chlmap202612 (test_id,dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,sn,production_time,zaldemex_function,kb_change_count,lastest_cali_soft_ware_ver,lastest_cali_tooling_ver,cnp) VALUES (5," + Dev27 + ",0,2,0,2,'SN27','2026',1,2,3,4,5)");
        Old("INSERT INTO h_multichl (dev_uid,unit_id,chl_id,test_id,mulchl_id,insert_time,update_time) VALUES (" + Dev27 + ",0,2,5,3,NOW(),NOW())");
        Old("INSERT INTO test_modify (modify_index,test_id,dev_uid,unit_id,chl_id,start_time,batch_no) VALUES (1,5," + Dev27 + ",0,2,'2026-12-01 08:00:00','B1')");
        Old("INSERT INTO bts_step_modify (test_id,step_id,dev_uid,unit_id,chl_id,modify_index,step_data,modify_step_id,max_seq_id) VALUES (5,1," + Dev27 + ",0,2,1,'S',2,9)");
        Old("INSERT INTO bts_step_modify85 (test_id,dev_uid,chl_id,modify_index,step_data,modify_step_id,max_seq_id) VALUES (7," + Dev85 + ",1,1,'S85',3,8)");
        Old("INSERT INTO cap_plat (test_id,dev_uid,unit_id,chl_id,plat1_cap,plat3_range) VALUES (5," + Dev27 + ",0,2,11,3)");
        Old("INSERT INTO cap_plat83 (test_id,dev_uid,unit_id,chl_id,plat2_vol) VALUES (6," + Dev83 + ",0,1,3.5)");
        Old("INSERT INTO cap_plat85 (test_id,dev_uid,chl_id,plat3_time) VALUES (7," + Dev85 + ",1,12)");
        // Two log rows of the offline BTS83 device; after the copy both must appear, ordered by
        // log_seq_id, in the month table and also in log_mid83.
        Old("INSERT INTO h_log_mid83202612 (dev_uid,unit_id,chl_id,test_id,log_seq_id,seq_id) VALUES (" + Dev83 + ",0,1,6,3,4),(" + Dev83 + ",0,1,6,5,6)");
        Old("INSERT INTO h_log_mid85202612 (dev_uid,chl_id,test_id,log_seq_id,log_code) VALUES (" + Dev85 + ",1,7,4,9)");
        // Maps device 27 channel 2 to device 28 channel 3; the new database loses its dev_type 17
        // rows first, so exactly this mapping must come back.
        Old("INSERT INTO comb_garvimex_map (dev_type,dev_id_real,unit_id_real,chl_id_real,dev_id_map,unit_id_map,chl_id_map,comb_garvimex_flag) VALUES (17,27,0,2,28,0,3,1)");
        Old("INSERT INTO usergroup (groupname,isadmin,remark,popedomcodeex) VALUES ('g35',1,'r','FF')");
        Old("INSERT INTO userinfo (user_name,pass_word,email,groupname,remark) VALUES ('u35','p','e','g35','r')");
        Old("INSERT INTO guid_file (guid_high,guid_low,create_date) VALUES (35,36,NOW())");

        // Only devices 27 and 28 answer on the server, so the BTS83 and BTS85 devices stay offline
        // and have no channels to stop.
        using (TestServer.Server server = StandIn(27, 28))
        using (Upgrade wnd = Start())
        {
            // Clearing the new database inside the using block, after Start, uses the connection
            // defaults the window has just set for MySqlHelper.
            foreach (string table in tables)
                MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM " + table + " WHERE dev_uid IN (" + devs + ")");
            MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM comb_garvimex_map WHERE dev_type = 17");
            MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM guid_file WHERE guid_high = 35");
            // Drops any month tables left in the new database, so the copy has to create them
            // itself.
            DropMonthTables();
            try
            {
                InstallDemo demo = RunFromStop(wnd, server, dir, ServerVersion.Version_8_0_0, Dev27, Dev28, Dev83, Dev85);
                // Both running channels must be stopped by the run, looked up by the keys StandIn
                // built.
                Assert.False(server.Devs[0].Running[0x1B0002] || server.Devs[1].Running[0x1C0003]);
                // Stopped channels are compared as type-id-unit-channel strings, sorted so the
                // order Run stopped them in does not matter; the offline devices must not be
                // listed.
                Assert.Equal(new[] { "BTS76-27-0-2", "BTS76-28-0-3" }, demo.TaskInfo.ListStopedChl.Select(c => string.Join("-", c.DevType, c.DevID, c.UnitID, c.ChlID)).OrderBy(c => c));

                Assert.Equal("170027,17,27,m,g 170028,17,28,m,g", New("SELECT dev_uid,dev_type,dev_id,main_first_table,guid FROM device WHERE dev_uid IN (170027,170028) ORDER BY dev_uid"));
                Assert.Equal("0,2,5,9", New("SELECT unit_id,chl_id,max_test_id,max_seq_id FROM channel WHERE dev_uid = 170027"));
                Assert.Equal("0,1", New("SELECT mulmain_unit,mulmain_chl FROM multichl WHERE dev_uid = 170027"));
                Assert.Equal("3,4,1,2", New("SELECT chl_id,thermostat_id,floor_id,thermostat_type FROM thermostat_map WHERE dev_uid = 170028"));
                Assert.Equal("4,77,1", New("SELECT move_test_id,first_test_index,cur_move_index FROM h_bts_step_move WHERE dev_uid = 170028"));
                Assert.Equal("5,202612", New("SELECT test_id,table_name FROM h_test202612 WHERE dev_uid = 170027"));
                Assert.Equal("SN27,2026,1,2,5", New("SELECT sn,production_time,zaldemex_function,kb_change_count,cnp FROM h_bts612_chlmap202612 WHERE dev_uid = 170027"));
                // The NDC file must reach new/NdcFile under the same name it had in old/NdcFile.
                Assert.True(File.Exists(Path.Combine(dir, "new", "NdcFile", "170027_0_2_5.ndc")));
                // Each expected string lines up with the query at the same place; "6,3,4 6,5,6"
                // comes twice because the BTS83 log rows must land both in the month table and in
                // log_mid83, and step_data is cast to CHAR so New prints it as text.
                Assert.Equal(new[] { "3", "1,B1", "1,S,2,9", "7,1,S85,3,8", "11,3", "3.5", "12", "6,3,4 6,5,6", "6,3,4 6,5,6", "7,4,9", "28,0,3,1", "g35,1,FF", "u35,g35", "35,36" }, new[] {
                    New("SELECT mulchl_id FROM h_multichl WHERE dev_uid = 170027"),
                    New("SELECT modify_index,batch_no FROM test_modify WHERE dev_uid = 170027"),
                    New("SELECT modify_index,CAST(step_data AS CHAR),modify_step_id,max_seq_id FROM bts_step_modify WHERE dev_uid = 170027"),
                    New("SELECT test_id,chl_id,CAST(step_data AS CHAR),modify_step_id,max_seq_id FROM bts_step_modify85 WHERE dev_uid = 270030"),
                    New("SELECT plat1_cap,plat3_range FROM cap_plat WHERE dev_uid = 170027"),
                    New("SELECT plat2_vol FROM cap_plat83 WHERE dev_uid = 250029"),
                    New("SELECT plat3_time FROM cap_plat85 WHERE dev_uid = 270030"),
                    New("SELECT test_id,log_seq_id,seq_id FROM h_log_mid83202612 WHERE dev_uid = 250029 ORDER BY log_seq_id"),
                    New("SELECT test_id,log_seq_id,seq_id FROM log_mid83 WHERE dev_uid = 250029 ORDER BY log_seq_id"),
                    New("SELECT test_id,log_seq_id,log_code FROM log_mid85 WHERE dev_uid = 270030"),
                    New("SELECT dev_id_map,unit_id_map,chl_id_map,comb_garvimex_flag FROM comb_garvimex_map WHERE dev_type = 17"),
                    New("SELECT groupname,isadmin,popedomcodeex FROM usergroup"),
                    New("SELECT user_name,groupname FROM userinfo"),
                    New("SELECT guid_high,guid_low FROM guid_file WHERE guid_high = 35") });

                // Resumes the stopped channels through the continue window, whose own client is
                // pointed at the server after ContinueTest starts its work.
                wnd.ShowContinueWnd();
                var continueWnd = (ContinueTestWnd)typeof(Upgrade).GetField("_continueWnd", Flags).GetValue(wnd);
                continueWnd.ContinueTest();
                PointAt(continueWnd, server);
                // _thread turning null is taken as the end of the resume; the loop waits at most
                // 600 × 100 ms, 60 seconds, and the assertion below then decides.
                for (int i = 0; i < 600 && typeof(ContinueTestWnd).GetField("_thread", Flags).GetValue(continueWnd) != null; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.True(server.Devs[0].Running[0x1B0002] && server.Devs[1].Running[0x1C0003]);
            }
            finally
            {
                // In finally, so a failed assertion leaves no month tables for the next test.
                DropMonthTables();
            }
        }
        // Removes the task file after the window is disposed, so the next test starts without it.
        File.Delete(Upgrade.TaskPath());
    }

    // a 7.6.0 server keeps a test's notes, remark, barcode and versions in tables of their own, and the versions and ranges
    // of its aux channels apart: the copy gathers them into the test, its edits and its channel map (named by the day)
    [Fact]
    public void Upgrade_From760GathersEachTestsTables()
    {
        string dir = NewDir("upgrade760", "170027_0_4_8.ndc");
        // The 7.6.0 copy names the channel map table after today, so the test builds the same
        // yyyyMMdd name.
        string day = DateTime.Now.ToString("yyyyMMdd");
        foreach (string table in new[] { "test_temp", "h_test", "remark", "barcode_history", "h_version", "test_note", "h_bts612_chlmap", "h_version_zaldemex", "bts612_auxchannel" })
            Old("DELETE FROM " + table + " WHERE dev_uid = " + Dev27);
        Old("INSERT INTO test_temp (test_id,dev_uid,unit_id,chl_id,ndc_path,start_time) VALUES (8," + Dev27 + ",0,4,'NdcFile/170027_0_4_8.ndc','2026-12-01 08:00:00')");
        Old("INSERT INTO h_test (test_id,dev_uid,unit_id,chl_id,start_time) VALUES (8," + Dev27 + ",0,4,'2026-12-01 08:00:00')");
        Old("INSERT INTO remark (dev_uid,unit_id,chl_id,test_id,remark) VALUES (" + Dev27 + ",0,4,8,'R8')");
        Old("INSERT INTO barcode_history (dev_uid,unit_id,chl_id,test_id,battery_code) VALUES (" + Dev27 + ",0,4,8,'BC8')");
        Old("INSERT INTO h_version (dev_uid,unit_id,chl_id,test_id,svr_ver,cnp) VALUES (" + Dev27 + ",0,4,8,'760',3)");
        // Two notes for test 8: the copied test row must carry the second one's batch_no, and the
        // edit with modify_index 1 the first one's.
        Old("INSERT INTO test_note (dev_uid,unit_id,chl_id,test_id,pair_id,batch_no) VALUES (" + Dev27 + ",0,4,8,1,'B1'),(" + Dev27 + ",0,4,8,2,'B2')");
        // Aux channel 1 of channel 4: its serial number comes from h_version_zaldemex and its
        // temperature range from bts612_auxchannel, both to be gathered into one row of the day's
        // channel map.
        Old("INSERT INTO h_bts612_chlmap (test_id,dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,chl_type) VALUES (8," + Dev27 + ",0,4,1,1,1)");
        Old("INSERT INTO h_version_zaldemex (dev_uid,unit_id,chl_id,test_id,aux_chl_id,sn,zaldemex_function,kb_change_count,lastest_cali_soft_ware_ver,lastest_cali_tooling_ver,cnp) VALUES (" + Dev27 + ",0,4,8,1,'ZSN',1,2,3,4,5)");
        Old("INSERT INTO bts612_auxchannel (dev_uid,unit_id,chl_id,aux_chl_id,rng_temp) VALUES (" + Dev27 + ",0,4,1,7)");

        // No device ids, so nothing is online and the stop step has no channel to stop.
        using (TestServer.Server server = StandIn())
        using (Upgrade wnd = Start())
        {
            MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM test WHERE dev_uid = 170027 AND test_id = 8");
            MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM test_modify WHERE dev_uid = 170027 AND test_id = 8");
            try
            {
                // Version_7_6_0 as the old version makes the run read the 7.6.0 tables seeded
                // above.
                RunFromStop(wnd, server, dir, ServerVersion.Version_7_6_0, Dev27);
                // Remark, barcode and version are gathered both into the test row and into its
                // edit, and the aux channel's serial and range into the channel map.
                Assert.Equal(new[] { "R8,BC8,760,B2", "1,B1,BC8,760", "ZSN,7" }, new[] {
                    New("SELECT CAST(remark AS CHAR),battery_code,svr_ver,batch_no FROM test WHERE dev_uid = 170027 AND test_id = 8"),
                    New("SELECT modify_index,batch_no,battery_code,svr_ver FROM test_modify WHERE dev_uid = 170027 AND test_id = 8"),
                    New("SELECT sn,rng_temp FROM h_bts612_chlmap" + day + " WHERE dev_uid = 170027 AND test_id = 8") });
            }
            finally
            {
                // Both the day's tables and those of the default month suffix are dropped, so
                // neither kind is left behind.
                DropMonthTables(day);
                DropMonthTables();
            }
        }
        File.Delete(Upgrade.TaskPath());
    }

    // 7.6.0 tests all go into the tables of the day, but each one's step files into the table of the month it started in
    [Fact]
    public void Upgrade_From760CopiesStepFilesOfEachMonth()
    {
        // Two tests on channels 4 and 5 of Dev27, started in different months.
        string dir = NewDir("upgrade760xml", "170027_0_4_11.ndc", "170027_0_5_12.ndc");
        string day = DateTime.Now.ToString("yyyyMMdd");
        Old("DELETE FROM test_temp WHERE dev_uid = " + Dev27);
        Old("INSERT INTO test_temp (test_id,dev_uid,unit_id,chl_id,ndc_path,start_time) VALUES (11," + Dev27 + ",0,4,'NdcFile/170027_0_4_11.ndc','2026-12-01 08:00:00'),"
            + "(12," + Dev27 + ",0,5,'NdcFile/170027_0_5_12.ndc','2026-11-01 08:00:00')");
        // One step_start_xml table per month in the old database, each created if missing and
        // given one row: test 11 in the later month, test 12 in the earlier one, with step_name
        // set to the table's own month plus .xml, so the asserted name shows which table the row
        // came from.
        foreach (string month in new[] { "202611", "202612" })
        {
            Old("CREATE TABLE IF NOT EXISTS step_start_xml" + month + " (test_id int, dev_uid int, unit_id int, chl_id int, modify_id int, step_name varchar(100), step longtext, advanced_prt mediumtext, other mediumtext, adapter_info mediumtext, adapter_df mediumtext, updateTime timestamp NULL)");
            Old("INSERT INTO step_start_xml" + month + " (test_id,dev_uid,unit_id,chl_id,modify_id,step_name) VALUES (" + (month == "202612" ? "11," + Dev27 + ",0,4" : "12," + Dev27 + ",0,5") + ",0,'" + month + ".xml')");
        }

        using (TestServer.Server server = StandIn())
        using (Upgrade wnd = Start())
        {
            foreach (string table in new[] { "test", "test_modify" })
                MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM " + table + " WHERE dev_uid = 170027 AND test_id IN (11,12)");
            try
            {
                RunFromStop(wnd, server, dir, ServerVersion.Version_7_6_0, Dev27);
                // Each test's step file must land in the table of the month it started in, not in
                // the day's tables.
                Assert.Equal(new[] { "202612.xml", "202611.xml" }, new[] {
                    New("SELECT step_name FROM step_start_xml202612 WHERE dev_uid = 170027 AND test_id = 11"),
                    New("SELECT step_name FROM step_start_xml202611 WHERE dev_uid = 170027 AND test_id = 12") });
            }
            finally
            {
                // Cleans both databases: the new one's tables of the day and of both months, then
                // the old one's test_temp rows and the two step tables created above.
                DropMonthTables(day);
                DropMonthTables();
                DropMonthTables("202611");
                Old("DELETE FROM test_temp WHERE dev_uid = " + Dev27);
                Old("DROP TABLE step_start_xml202611, step_start_xml202612");
            }
        }
        File.Delete(Upgrade.TaskPath());
    }

    // text with an apostrophe is copied as it stands: a test's remark, batch number and creator, its edits, steps, step
    // files, DBC data and aux channel worker, and a BTS85 test's steps
    [Fact]
    public void Upgrade_CopiesTextWithApostrophes()
    {
        string dir = NewDir("upgradeQuote", "170027_0_6_9.ndc", "270030_0_1_10.ndc");
        // garravex202612 takes the layout of garravex; this table and the step table are made for
        // this test and dropped at its end.
        Old("CREATE TABLE IF NOT EXISTS garravex202612 LIKE garravex");
        Old("CREATE TABLE IF NOT EXISTS step_start_xml202612 (test_id int, dev_uid int, unit_id int, chl_id int, modify_id int, step_name varchar(100), step longtext, advanced_prt mediumtext, other mediumtext, adapter_info mediumtext, adapter_df mediumtext, updateTime timestamp NULL)");
        foreach (string table in new[] { "test", "test_modify", "h_bts612_chlmap202612", "h_bts613_step202612", "garravex202612", "step_start_xml202612", "h_bts85_step202612" })
            Old("DELETE FROM " + table + " WHERE dev_uid IN (" + Dev27 + "," + Dev85 + ")");
        // Inside an SQL string literal two apostrophes stand for one, so the stored remark is
        // Cell's first run; the BTS85 test 10 has empty text fields.
        Old("INSERT INTO test (test_id,dev_uid,unit_id,chl_id,table_name,ndc_path,start_time,remark,batch_no,creator) VALUES (9," + Dev27 + ",0,6,'202612','NdcFile/170027_0_6_9.ndc','2026-12-01 08:00:00','Cell''s first run','B''7','O''Neil'),"
            + "(10," + Dev85 + ",0,1,'202612','NdcFile/270030_0_1_10.ndc','2026-12-01 08:00:00','','','')");
        Old("INSERT INTO test_modify (modify_index,test_id,dev_uid,unit_id,chl_id,start_time,batch_no,creator) VALUES (1,9," + Dev27 + ",0,6,'2026-12-01 08:00:00','B''7','O''Neil')");
        Old("INSERT INTO h_bts612_chlmap202612 (test_id,dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,zaldemex_function,kb_change_count,lastest_cali_soft_ware_ver,lastest_cali_tooling_ver,lastest_cali_worker,cnp) VALUES (9," + Dev27 + ",0,6,1,1,1,2,3,4,'O''Neil',5)");
        Old("INSERT INTO h_bts613_step202612 (test_id,step_id,dev_uid,unit_id,chl_id,step_type,step_index,sim_path) VALUES (9,1," + Dev27 + ",0,6,1,0,'Sim/Cell''s drive.xlsx')");
        // The DBC text also carries double quotes, escaped for C#, so both kinds of quote pass
        // through the copy.
        Old("INSERT INTO garravex202612 (test_id,dev_uid,unit_id,chl_id,garravex_data) VALUES (9," + Dev27 + ",0,6,'CM_ \"Driver''s door\";')");
        Old("INSERT INTO step_start_xml202612 (test_id,dev_uid,unit_id,chl_id,modify_id,step_name) VALUES (9," + Dev27 + ",0,6,0,'Cell''s steps.xml')");
        Old("INSERT INTO h_bts85_step202612 (test_id,dev_uid,step_data) VALUES (10," + Dev85 + ",'Cell''s steps')");

        using (TestServer.Server server = StandIn())
        using (Upgrade wnd = Start())
        {
            // Only the two tests' rows are cleared in the new database's tables that the run also
            // fills; month tables are dropped.
            foreach (string table in new[] { "test", "test_modify", "bts613_step" })
                MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM " + table + " WHERE dev_uid IN (170027,270030) AND test_id IN (9,10)");
            DropMonthTables();
            try
            {
                RunFromStop(wnd, server, dir, ServerVersion.Version_8_0_0, Dev27, Dev85);
                // Each value must come back with a single apostrophe; remark and the step's
                // sim_path are checked both in the month tables and in test and bts613_step.
                Assert.Equal(new[] { "Cell's first run,B'7,O'Neil", "Cell's first run,B'7,O'Neil", "1,B'7,O'Neil", "O'Neil", "Sim/Cell's drive.xlsx", "Sim/Cell's drive.xlsx",
                    "CM_ \"Driver's door\";", "Cell's steps.xml", "Cell's steps" }, new[] {
                    New("SELECT CAST(remark AS CHAR),batch_no,creator FROM h_test202612 WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT CAST(remark AS CHAR),batch_no,creator FROM test WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT modify_index,batch_no,creator FROM test_modify WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT lastest_cali_worker FROM h_bts612_chlmap202612 WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT sim_path FROM h_bts613_step202612 WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT sim_path FROM bts613_step WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT CAST(garravex_data AS CHAR) FROM garravex202612 WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT step_name FROM step_start_xml202612 WHERE dev_uid = 170027 AND test_id = 9"),
                    New("SELECT CAST(step_data AS CHAR) FROM h_bts85_step202612 WHERE dev_uid = 270030 AND test_id = 10") });
            }
            finally
            {
                DropMonthTables();
                Old("DROP TABLE garravex202612, step_start_xml202612");
            }
        }
        File.Delete(Upgrade.TaskPath());
    }

    // an old server on another computer sends a test's NDC files in packets: a file that fits in one packet is written
    // whole under its own name, and the file before it stays as it came
    [Fact]
    public void DownloadNdc_WritesEachFileOfATestWhole()
    {
        string dir = NewDir("upgradeNdc");
        // big is NDC_CHUNK + 9 bytes, so it needs two packets, the second with 9 bytes; its bytes
        // follow i * 3 cut to a byte, e.g. i = 100 gives 300 - 256 = 44, so a misplaced or
        // repeated packet changes the content. small, 3 bytes, fits in one packet.
        byte[] big = Enumerable.Range(0, TestServer.Server.NDC_CHUNK + 9).Select(i => (byte)(i * 3)).ToArray(), small = { 1, 2, 3 };
        // The test's first NDC file and a second one with _1 added to its name.
        string[] names = { "170027_0_2_5.ndc", "170027_0_2_5_1.ndc" };
        File.WriteAllBytes(Path.Combine(dir, "old", "NdcFile", names[0]), big);
        File.WriteAllBytes(Path.Combine(dir, "old", "NdcFile", names[1]), small);
        // A BtsServer service entry whose ImagePath points into new/bin; the assertions expect the
        // downloaded files in the NdcFile folder beside that bin folder.
        const string key = @"SYSTEM\CurrentControlSet\Services\BtsServer";
        using (var k = Registry.LocalMachine.CreateSubKey(key))
            k.SetValue("ImagePath", Path.Combine(dir, "new", "bin", "BtsServer.exe"));
        var dev = new TestServer.Dev { DevID = 27, DevType = DevType.type.BTS76 };
        // Device 27 answers the download of test 5 with these two files, in this order.
        dev.NdcFiles[5] = names.Select(n => Path.Combine(dir, "old", "NdcFile", n)).ToList();
        using (var server = new TestServer.Server(0))
        {
            server.Devs.Add(dev);
            server.Start();
            try
            {
                var demo = new CopyTestDataDemo();
                // DownloadNdc reads the task from the private _taskInfo; only the old server's
                // host and version are set, the rest keep TaskParam's defaults.
                typeof(CopyTestDataDemo).GetField("_taskInfo", Flags).SetValue(demo, new TaskParam { OldSvrIP = IP, OldVer = ServerVersion.Version_8_0_0 });
                var test = new TaskTest { DevUid = Dev27, ChlID = 2, TestID = 5, NdcPath = "NdcFile/" + names[0] };
                // DownloadNdc is private, so it runs by reflection on its own thread while this
                // thread points _downloadClient at the server.
                var run = new System.Threading.Thread(() => typeof(CopyTestDataDemo).GetMethod("DownloadNdc", Flags).Invoke(demo, new object[] { test }));
                run.Start();
                PointAt(demo, server, "_downloadClient");
                Assert.True(run.Join(60000));
                // Both files are compared whole, so a file cut short, padded or mixed with the
                // other one fails.
                Assert.Equal(big, File.ReadAllBytes(Path.Combine(dir, "new", "NdcFile", names[0])));
                Assert.Equal(small, File.ReadAllBytes(Path.Combine(dir, "new", "NdcFile", names[1])));
            }
            finally
            {
                // The service entry is removed in finally, whatever the assertions did.
                Registry.LocalMachine.DeleteSubKeyTree(key);
            }
        }
    }

    [Fact]
    public void SelectDev_TellsWhichOldDevicesAreOnline()
    {
        Old("DELETE FROM device WHERE dev_uid IN (" + Dev27 + "," + Dev28 + ")");
        // Inserted with only type and id; the device choice lists them from the old database as
        // BTS76-27 and BTS76-28.
        Old("INSERT INTO device (dev_type,dev_id) VALUES (17,27),(17,28)");
        var online = new Dictionary<string, object>();
        using (TestServer.Server server = StandIn(27, 28))
        using (Upgrade wnd = Start())
        using (var timer = new Timer { Interval = 100 })
        {
            // Device 28 reports status 0, so the window must show it as offline while 27 stays
            // online.
            server.Devs[1].Status = 0;
            var demo = (InstallDemo)typeof(Upgrade).GetField("_demo", Flags).GetValue(wnd);
            demo.NewTask();
            // A WinForms timer ticks on this thread, so the handler runs only while SelectDev
            // below pumps messages for its dialog; it reads every row of the open grid, then
            // closes the form, which lets SelectDev return.
            timer.Tick += (s, e) =>
            {
                foreach (SelectDevWnd f in Application.OpenForms.OfType<SelectDevWnd>().ToList())
                {
                    var grid = (DataGridView)typeof(SelectDevWnd).GetField("dataGridView1", Flags).GetValue(f);
                    int col = ((DataGridViewColumn)typeof(SelectDevWnd).GetField("colOnLine", Flags).GetValue(f)).Index;
                    foreach (DataGridViewRow row in grid.Rows)
                        online[row.Cells[1].Value + "-" + row.Cells[2].Value] = row.Cells[col].Value;
                    f.Close();
                }
            };
            timer.Start();
            // Pointing runs on another thread because SelectDev blocks this one until its dialog
            // closes.
            new System.Threading.Thread(() => PointAt(demo, server)).Start();
            typeof(Upgrade).GetMethod("SelectDev", Flags).Invoke(wnd, null);
        }
        // The online cells hold the resource strings for yes and no, so they are compared with
        // those strings.
        Assert.Equal(Common.Resource.Resource.yes, online["BTS76-27"]);
        Assert.Equal(Common.Resource.Resource.no, online["BTS76-28"]);
    }

    [Fact]
    public void TaskParam_SavedLoadsBack()
    {
        var task = new TaskParam { OldPath = "/opt/old", NewPath = "/opt/new", OldVer = ServerVersion.Version_7_6_0, NewVer = ServerVersion.Version_8_0_0,
            MsiName = "svr800.msi", InstallModee = TaskParam.InstallMode.ChangeIP, NewSvrIP = "127.0.0.1", OldDbPort = "8010" };
        task.ListProgress = new List<UpgradeProgress.type> { UpgradeProgress.type.CheckVersion, UpgradeProgress.type.SelDev, UpgradeProgress.type.CopyBaseInfo, UpgradeProgress.type.CopyData };
        // Every step starts as Success; only the third is set to Failed.
        task.ListProgressStatus = task.ListProgress.Select(p => new ProgressStatus { T = ProgressStatus.type.Success }).ToList();
        task.ListProgressStatus[2].T = ProgressStatus.type.Failed;
        // ProgressIndex 2 picks the third entry: CurrPregress must come back as ListProgress[2],
        // CopyBaseInfo, and CurrStatus as ListProgressStatus[2], Failed.
        task.ProgressIndex = 2;
        task.ListDevUid = new List<uint> { 80003, 80004 };
        task.ListAllTest.Add(new TaskTest { DevUid = 80003, UnitID = 1, ChlID = 2, TestID = 5, IsCurrTest = true, Finished = true, TableName = "h_test" });
        string file = Path.GetTempFileName();
        task.Save(file);

        var back = new TaskParam();
        // Load must report success before any field is compared; the file is deleted right after
        // reading.
        Assert.True(back.Load(file));
        File.Delete(file);
        Assert.Equal(new object[] { "/opt/old", "/opt/new", ServerVersion.Version_7_6_0, ServerVersion.Version_8_0_0, "svr800.msi", TaskParam.InstallMode.ChangeIP, "8010" },
            new object[] { back.OldPath, back.NewPath, back.OldVer, back.NewVer, back.MsiName, back.InstallModee, back.OldDbPort });
        Assert.Equal(task.ListProgress, back.ListProgress);
        Assert.Equal(UpgradeProgress.type.CopyBaseInfo, back.CurrPregress);
        Assert.Equal(ProgressStatus.type.Failed, back.CurrStatus.T);
        Assert.Equal(new uint[] { 80003, 80004 }, back.ListDevUid);
        var test = Assert.Single(back.ListAllTest);
        // One test's fields joined by dashes, both booleans printed as True.
        Assert.Equal("80003-1-2-5-h_test-True-True", string.Join("-", test.DevUid, test.UnitID, test.ChlID, test.TestID, test.TableName, test.IsCurrTest, test.Finished));
    }

    [Fact]
    public void InstalPath_RefusesServer750()
    {
        // The folder is never created; only the registry entry names it.
        string svr = Path.Combine(Path.GetTempPath(), "svr750");
        // A service named BriribexServer with ImagePath under svr/bin and the version 7.5.0 in its
        // DisplayName; the window reads OldVer from this entry, as the first assertion checks.
        using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\BriribexServer"))
        {
            key.SetValue("ImagePath", Path.Combine(svr, "bin", "BtsServer.exe"));
            key.SetValue("DisplayName", "BtsServer 7.5.0");
        }
        // config.ini beside the program lists one installer, svr800.msi, for version 8.0.0 and
        // marks it current; Ver0 holds the enum's numeric value.
        string ini = Path.Combine(BTS.ExePath(), "config.ini");
        IniFile.Write(ini, "BTSUP", "MsiCount", "1");
        IniFile.Write(ini, "BTSUP", "Msi0", "svr800.msi");
        IniFile.Write(ini, "BTSUP", "Ver0", ((int)ServerVersion.Version_8_0_0).ToString());
        IniFile.Write(ini, "BTSUP", "CurMsi", "0");

        var messages = new List<string>();
        using (var wnd = new InstalPath())
        using (var timer = new Timer { Interval = 100 })
        {
            // Each other open form, the message box raised by the OK click, has its string fields
            // collected and is then closed, which ends the box so btnOK_Click can return.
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
            // btnOK_Click is private and invoked with a null sender; the timer is started first,
            // or the message box would block here.
            typeof(InstalPath).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wnd, new object[] { null, EventArgs.Empty });
            // Refused: the window gives no OK result and keeps no installer name.
            Assert.NotEqual(DialogResult.OK, wnd.DialogResult);
            Assert.Equal(string.Empty, wnd.MsiName);
        }
        File.Delete(ini);
        Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\BriribexServer");
        // The refusal text is cannotVerUpgrate filled with the service name for 7.5.0, and it must
        // be among the collected strings.
        Assert.Contains(string.Format(Common.Resource.Resource1.cannotVerUpgrate, MyServiceControl.Svr(ServerVersion.Version_7_5_0)), messages);
    }

    // a service's ImagePath stands quoted, with its arguments: the install path is still the folder above bin
    [Fact]
    public void InstalPath_FindsOldFolderFromQuotedImagePath()
    {
        // A folder name with a space, the case in which the ImagePath needs its quotes.
        string svr = Path.Combine(Path.GetTempPath(), "svr 760");
        using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\BriribexServer"))
        {
            // E.g. "\"<temp>/svr 760/bin/BtsServer.exe\" -service" must give OldPath <temp>/svr
            // 760: quotes and the -service argument are cut, then the exe and bin.
            key.SetValue("ImagePath", "\"" + Path.Combine(svr, "bin", "BtsServer.exe") + "\" -service");
            key.SetValue("DisplayName", "BtsServer 7.6.0");
        }
        using (var wnd = new InstalPath())
        {
            wnd.Show();
            Application.DoEvents();
            Assert.Equal(svr, wnd.OldPath);
        }
        // Removes the service entry so later tests see no old server.
        Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\BriribexServer");
    }
}
