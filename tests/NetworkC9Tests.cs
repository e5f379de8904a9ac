using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Common;
using Network;
using TestServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 9-series Client9 against the 9-series stand-in (stubs/TestServer/Server9.cs). Nothing in 001/002
    /// creates a Client9, so it is driven here directly, through its Send*/Start* methods and OnLineMsg events.
    /// </summary>
    public class NetworkC9Tests
    {
        /// <summary>The program's Client9, pointed at the stand-in's port before it starts.</summary>
        private class PortClient9 : Client9
        {
            /// <summary>
            /// Every event the client raises, in arrival order. It is read and written only under a
            /// lock on the list itself, because WaitFor scans it while the handler may still be
            /// adding to it.
            /// </summary>
            public readonly List<NetEvent> Events = new List<NetEvent>();

            /// <summary>
            /// bStart false keeps the base from starting before _port is replaced; Connect calls
            /// Start afterwards.
            /// </summary>
            public PortClient9(int port) : base("127.0.0.1", null, "", bStart: false)
            {
                _port = port.ToString();
                // Subscribing here, before Start, means no event raised after the link starts is
                // missed.
                OnLineMsg += e => { lock (Events) Events.Add(e); };
            }

            /// <summary>Waits (15 s at most) for an event of the type that matches, and returns it.</summary>
            public NetEvent WaitFor(NetEvent.type t, Func<NetEvent, bool> match = null)
            {
                NetEvent got = null;
                // Events are never removed, so this returns the first matching event ever
                // received, even one raised before the call. Waiting twice for the same type
                // returns the same event again. The failure message names the type that never
                // came.
                Assert.True(Until(() => { lock (Events) return (got = Events.FirstOrDefault(e => e.MsgType == t && (match == null || match(e)))) != null; }), "no " + t);
                return got;
            }
        }

        /// <summary>
        /// Checks done, then sleeps 100 ms, up to tenths times, and checks once more after the
        /// loop. With the default 150 that is about 15 seconds before it returns false; 600 gives
        /// about a minute. It returns as soon as done is true, so a quick answer costs no waiting.
        /// </summary>
        private static bool Until(Func<bool> done, int tenths = 150)
        {
            for (int i = 0; i < tenths; i++)
            {
                if (done())
                    return true;
                Thread.Sleep(100);
            }
            return done();
        }

        /// <summary>A stand-in with one device (ID 1) of one middle unit (NUID 0x0101): 8 main channels, 2 aux channels.</summary>
        private static Server9 NewServer()
        {
            // Tests take the listening port from server.Port after Start rather than from the
            // constructor argument.
            Server9 server = new Server9(0) { RtDataInterval = 200 };
            Dev9 dev = new Dev9 { DevID = 1, Nuid = 0x0101 };
            // Channels 1 to 8 each get 3.6 V and 0.5 A. Tests index the client's list from 0, so
            // list entry n is the server's Chls[n + 1].
            for (byte chl = 1; chl <= 8; chl++)
                dev.Chls[chl] = new Chl9 { Volt = 3.6f, Curr = 0.5f };
            // Aux channels 1 and 2, which the aux-channel test expects back from LookForAuxChls.
            dev.AuxChls.AddRange(new byte[] { 1, 2 });
            server.Devs.Add(dev);
            return server;
        }

        /// <summary>Starts the stand-in and a Client9 on it, and waits until the client has listed the devices.</summary>
        private static PortClient9 Connect(Server9 server)
        {
            server.Start();
            PortClient9 client = new PortClient9(server.Port);
            client.Start();
            // Counts distinct DevIDs, not Dev9 entries: the three middle units sharing DevID 1 in
            // the 32K test make one device for the client.
            int devs = server.Devs.Select(d => d.DevID).Distinct().Count();
            // If the device list never fills, the client is disposed before the assertion below
            // throws, because the caller's using block is never entered when Connect fails.
            if (!Until(() => client.LookForAllDev().Count == devs))
                client.Dispose();
            Assert.Equal(devs, client.LookForAllDev().Count);
            return client;
        }

        /// <summary>Selects the device and returns its channels once they are listed.</summary>
        private static List<Channel> Select(PortClient9 client, ushort devID)
        {
            client.SendSelectDev(false, devID);
            // Waits for this device's GetChlList9 event before reading the list; reading it
            // earlier would race the client's handling of the answer.
            client.WaitFor(NetEvent.type.GetChlList9, e => e.DevID == devID);
            return client.LookForChls(DevType.type.BTS9Vir, devID);
        }

        /// <summary>A CC charge of 500 mA (step 1), then the end step.</summary>
        private static Step9 ChargeStep()
        {
            Step9 step = new Step9 { Creator = "tester", TestName = "charge" };
            StepItem9 chg = new StepItem9(StepType.type.cc_chg) { StepID = 1 };
            // The current is given as the string "500", the form StepValueItem holds. StepID 1
            // makes this charge the first step, which tests later find converted as stChgCurr in
            // the server's Steps[0].
            chg.StepValuee.SetValue(new StepValueItem(StepValueItem.Type.Curr) { Value = "500" });
            step.ListStep.Add(chg);
            step.ListStep.Add(new StepItem9(StepType.type.end) { StepID = 2 });
            return step;
        }

        /// <summary>
        /// Runs body with MySqlHelper9 (the 9-series server's database, 127.0.0.1:3307 in the code) pointed at a
        /// database of its own on the MariaDB here, holding the test-info table the 9-series server keeps for
        /// one channel, with one start row of test testID and the step file and image of that start.
        /// The table is made per channel by the server; its column types are taken from how MySqlHelper9
        /// reads them (a guess: no file holds that schema).
        /// </summary>
        private static void WithTestInfo(uint nuid, int chl, uint testID, Step9 step, Action body)
        {
            // The fixed name is safe to reuse because the database is dropped in finally, whether
            // or not the body passed.
            const string Db = "bts9_c9tests";
            // Port, Pwd and DbName are static settings of MySqlHelper9, so they are saved here and
            // restored in finally. Any other code using MySqlHelper9 during the body sees the
            // changed values.
            string port = MySqlHelper9.Port, pwd = MySqlHelper9.Pwd, db = MySqlHelper9.DbName;
            MySqlHelper9.Port = "3306";
            MySqlHelper9.Pwd = "<db-password>";
            try
            {
                // CREATE DATABASE runs while DbName still names bts63, not the database that does
                // not exist yet.
                MySqlHelper9.DbName = "bts63";
                MySqlHelper9.ExecuteNonQuery("127.0.0.1", "CREATE DATABASE IF NOT EXISTS " + Db);
                MySqlHelper9.DbName = Db;
                // The table name is built from the NUID after TALVABEX.BTS.ChangeNuid, written as
                // 8 hex digits, plus the channel number, so it names the per-channel table the
                // server code reads.
                string table = string.Format("talvabex02_testinfo_h_{0:x8}_{1}", TALVABEX.BTS.ChangeNuid(nuid), chl);
                // The table is dropped and recreated, so each call starts with only the row
                // inserted below.
                MySqlHelper9.ExecuteNonQuery("127.0.0.1", "DROP TABLE IF EXISTS " + table + "; CREATE TABLE " + table + " (test_id INT UNSIGNED, chl_phyid INT, data_type INT," +
                    " startfirstStepID INT, creator VARCHAR(64), batch VARCHAR(64), battery_model VARCHAR(64), description VARCHAR(128), filename VARCHAR(128)," +
                    " stepname VARCHAR(128), bgn_time BIGINT UNSIGNED, end_time BIGINT UNSIGNED, test_datasn INT, mid_dev_id INT, chl_idrow INT, chl_idcol INT," +
                    " mid_type INT, uploadserver INT, reset_step INT, test_result INT, ng_code INT, reserved1_data BLOB, step_excutedata MEDIUMBLOB, image_data MEDIUMBLOB)");

                // the step file as the device got it at the start, behind its length
                TALVABEX.NjobFile njob = step.ChangeToNjob();
                TALVABEX.StepInfoTS info = njob.StepInfoo;
                string err = "";
                // PreSpecialCodeData prepares info from the njob before WriteMidCodeData encodes
                // the step file into buf. Both take err, and the first one's err becomes this
                // assertion's message.
                Assert.True(njob.PreSpecialCodeData(ref info, njob.TestInfoo, ref err), err);
                // An 8 MiB buffer; WriteMidCodeData returns how many bytes it wrote, and only that
                // many are kept.
                byte[] buf = new byte[8 * 1024 * 1024];
                int size = njob.WriteMidCodeData(ref buf, ref info, njob.TestInfoo, ref err);
                // The stored step file is its length as a 4-byte uint from BitConverter, in the
                // machine's byte order, followed by exactly that many bytes.
                List<byte> file = new List<byte>(BitConverter.GetBytes((uint)size));
                file.AddRange(buf.Take(size));
                // The row has data_type 0, start step 1, row 1, a column equal to the channel,
                // end_time 0, an empty reserved1_data and a 2048-byte zero image. @bgn is
                // microseconds since 1970: ticks are 100 ns, so 1.5 s after the epoch is
                // 15,000,000 ticks and 1,500,000 after dividing by 10.
                Assert.NotNull(MySqlHelper9.GetDataSet("127.0.0.1", "INSERT INTO " + table + " (test_id, chl_phyid, data_type, startfirstStepID, creator, bgn_time, end_time," +
                    " chl_idrow, chl_idcol, reserved1_data, step_excutedata, image_data) VALUES (@test, @chl, 0, 1, 'tester', @bgn, 0, 1, @chl, '', @step, @image)",
                    new MySql.Data.MySqlClient.MySqlParameter("@test", testID), new MySql.Data.MySqlClient.MySqlParameter("@chl", chl),
                    new MySql.Data.MySqlClient.MySqlParameter("@bgn", (ulong)(DateTime.UtcNow - new DateTime(1970, 1, 1)).Ticks / 10),
                    new MySql.Data.MySqlClient.MySqlParameter("@step", file.ToArray()), new MySql.Data.MySqlClient.MySqlParameter("@image", new byte[2048])));
                // The body runs with the row in place; an exception from it still passes through
                // the finally below.
                body();
            }
            finally
            {
                // Switches back to bts63 before dropping, so the connection does not name the
                // database being dropped, then puts the saved settings back.
                MySqlHelper9.DbName = "bts63";
                MySqlHelper9.ExecuteNonQuery("127.0.0.1", "DROP DATABASE IF EXISTS " + Db);
                MySqlHelper9.Port = port;
                MySqlHelper9.Pwd = pwd;
                MySqlHelper9.DbName = db;
            }
        }

        [Fact]
        public void Client9ConnectsLogsInAndListsTheDevices()
        {
            using (Server9 server = NewServer())
            {
                // A second device, offline, so the list holds one online and one offline device;
                // Connect waits for both DevIDs.
                server.Devs.Add(new Dev9 { DevID = 2, Nuid = 0x0201, Online = false });
                using (PortClient9 client = Connect(server))
                {
                    // svrOnline is awaited first, and the per-device online flags are read after
                    // it.
                    client.WaitFor(NetEvent.type.svrOnline);
                    Assert.Equal(new[] { true, false }, new ushort[] { 1, 2 }.Select(id => client.LookForDev(DevType.type.BTS9Vir, id).IsOnline).ToArray());

                    // No login goes over the wire: SetUserLoginSuccess is handed a user record
                    // directly. The test checks that IsUserLogin and CurrUserName follow from it
                    // and that LoginOut clears the flag.
                    BTSCS.PacketGetPopedomResp.UserInfo user = new BTSCS.PacketGetPopedomResp.UserInfo { User = StrChg.StrToByte("tester") };
                    client.SetUserLoginSuccess(new BTSCS.PacketGetPopedomResp.UGroupInfo(), user);
                    Assert.True(client.IsUserLogin);
                    Assert.Equal("tester", client.CurrUserName);
                    client.LoginOut();
                    Assert.False(client.IsUserLogin);
                }
            }
        }

        [Fact]
        public void Client9ListsTheChannelsAndAuxChannelsOfTheSelectedDevice()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                List<Channel> chls = Select(client, 1);
                // Channel IDs 1 to 8 in order, each linked through Garvimex to the device's NUID
                // 0x0101.
                Assert.Equal(Enumerable.Range(1, 8), chls.Select(c => c.ChlID));
                Assert.All(chls, c => Assert.Equal((uint)0x0101, c.Garvimex.Nuid));
                // LookForChl by NUID 0x0101, unit 1 and channel 3 returns the very object in the
                // list's third slot, not an equal copy.
                Assert.Same(chls[2], client.LookForChl(0x0101, 1, 3));
                Assert.Equal(new[] { 1, 2 }, client.LookForAuxChls(0x0101).Select(c => c.ChlID));
            }
        }

        // a device of three middle units of 200 channels each: its select answer is longer than 32767 bytes
        [Fact]
        public void Client9ListsADeviceWhoseChannelListIsLongerThan32K()
        {
            using (Server9 server = new Server9(0))
            {
                for (uint nuid = 1; nuid <= 3; nuid++)
                {
                    // NUIDs 0x0101, 0x0102 and 0x0103 all carry DevID 1, so one device has 3 × 200
                    // = 600 channels.
                    Dev9 dev = new Dev9 { DevID = 1, Nuid = 0x0100 | nuid };
                    for (byte chl = 1; chl <= 200; chl++)
                        dev.Chls[chl] = new Chl9();
                    server.Devs.Add(dev);
                }
                using (PortClient9 client = Connect(server))
                {
                    // Client9 logs each answer in hex, built by string concatenation: a frame of this size takes seconds
                    client.SendSelectDev(false, 1);
                    // Polls the channel count with 600 tenths, about a minute, instead of using
                    // Select, whose WaitFor allows only 15 s.
                    Assert.True(Until(() => client.LookForChls(DevType.type.BTS9Vir, 1).Count == 600, 600), "no 600 channels");
                }
            }
        }

        [Fact]
        public void Client9StartsATestAndTheLiveDataShowTheChannelRunning()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                // List index 1 is the server's channel 2.
                Channel chl = Select(client, 1)[1];
                client.StartTest(ChargeStep(), new List<Channel> { chl });
                // The Start9 event must carry a non-null Msg2.
                Assert.NotNull(client.WaitFor(NetEvent.type.Start9).Msg2);
                Chl9 dev = server.Devs[0].Chls[2];
                // On the server the channel is in process, and its first step has been converted
                // to the constant-current charge type.
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, dev.State);
                Assert.Equal(TALVABEX.BTS.EnumStepType.stChgCurr, dev.Steps[0].btStepType);
                // The client sees running and cc_chg only through later live data, so this is
                // polled rather than read at once.
                Assert.True(Until(() => chl.WorkTypee == WorkType.type.running && chl.StepType == StepType.type.cc_chg), "not running in the live data");
                // Channel 1 is still free: only the chosen channel was started.
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Free, server.Devs[0].Chls[1].State);
            }
        }

        [Fact]
        public void Client9StopsTheChosenChannelAndStopAllTheOthers()
        {
            using (Server9 server = NewServer())
            {
                // All 8 channels start in process, so both the single stop and the stop-all act on
                // running channels.
                foreach (Chl9 c in server.Devs[0].Chls.Values)
                    c.State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                using (PortClient9 client = Connect(server))
                {
                    List<Channel> chls = Select(client, 1);
                    // Waits until live data shows every channel running, so any later change to
                    // stop comes from the commands.
                    Assert.True(Until(() => chls.All(c => c.WorkTypee == WorkType.type.running)));
                    client.SendStop(new List<Channel> { chls[0] }, false);
                    client.WaitFor(NetEvent.type.Stop9);
                    // Only channel 1 went to UserStop; channel 2 is still in process.
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_UserStop, server.Devs[0].Chls[1].State);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, server.Devs[0].Chls[2].State);

                    // The client's own channel 1 follows the server to stop through later live
                    // data.
                    Assert.True(Until(() => chls[0].WorkTypee == WorkType.type.stop));
                    // Stop-all addresses the device by type and DevID, not by a channel list. No
                    // event is awaited, so the server state is polled.
                    client.SendStopAll(DevType.type.BTS9Vir, 1, false);
                    Assert.True(Until(() => server.Devs[0].Chls.Values.All(c => c.State == TALVABEX.BTS.EnumChlState.eChlStat_UserStop)));
                }
            }
        }

        [Fact]
        public void Client9ContinuesAStoppedChannelAtItsStep()
        {
            using (Server9 server = NewServer())
            {
                Chl9 dev = server.Devs[0].Chls[1];
                // Channel 1 starts user-stopped at step 2. Continue must put it back in process at
                // that same step, not at step 1.
                dev.State = TALVABEX.BTS.EnumChlState.eChlStat_UserStop;
                dev.StepID = 2;
                using (PortClient9 client = Connect(server))
                {
                    client.SendContinue(new List<Channel> { Select(client, 1)[0] });
                    client.WaitFor(NetEvent.type.Continue9);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, dev.State);
                    Assert.Equal(2, dev.StepID);
                }
            }
        }

        [Fact]
        public void Client9JumpsARunningChannelToAnotherStep()
        {
            using (Server9 server = NewServer())
            {
                server.Devs[0].Chls[1].State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                server.Devs[0].Chls[1].StepID = 1;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[0];
                    // The step list pairs with the channel list by position: channel 1 jumps to
                    // step 3.
                    client.SendJump(new List<Channel> { chl }, new List<int> { 3 });
                    client.WaitFor(NetEvent.type.Jump9);
                    // The server takes the new step when Jump9 arrives; the client's channel gets
                    // it only when live data carries it, hence the polling.
                    Assert.Equal(3, server.Devs[0].Chls[1].StepID);
                    Assert.True(Until(() => chl.StepID == 3));
                }
            }
        }

        [Fact]
        public void Client9ClearsAChannelsAlarm()
        {
            using (Server9 server = NewServer())
            {
                // A protection code of 5 on channel 1 reaches the client through live data before
                // the clear is sent.
                server.Devs[0].Chls[1].PrtCode = 5;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[0];
                    Assert.True(Until(() => chl.PrtCode == 5));
                    // The awaited ClearAlarm9 event and the server's code going to 0 show that
                    // this call clears the alarm of the listed channel.
                    client.SendGetAlarm(DevType.type.BTS9Vir, 1, false, new List<Channel> { chl });
                    client.WaitFor(NetEvent.type.ClearAlarm9);
                    Assert.Equal((uint)0, server.Devs[0].Chls[1].PrtCode);
                    Assert.True(Until(() => chl.PrtCode == 0));
                }
            }
        }

        [Fact]
        public void Client9SetsTheAuxChannelMap()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                Select(client, 1);
                // Maps aux channel 2 of unit 1 on NUID 0x0101 to main channel 4 of the same unit
                // and NUID.
                AuxChlMap map = new AuxChlMap { MidNuid_Aux = 0x0101, UnitID_Aux = 1, BtPhyChlID_Aux = 2, MidNuid_Main = 0x0101, BtunitID_Main = 1, BtPhyChlID_Main = 4 };
                client.SendSetAuxChlMap(new List<AuxChlMap> { map });
                client.WaitFor(NetEvent.type.updateChlMap);
                AuxChlMap set = Assert.Single(server.Devs[0].AuxMap);
                // The server holds exactly one map. BtChlType_Aux is 2 there, a value the map
                // above never set.
                Assert.Equal(new object[] { (uint)0x0101, (byte)2, (byte)4, (byte)2 }, new object[] { set.MidNuid_Aux, set.BtPhyChlID_Aux, set.BtPhyChlID_Main, set.BtChlType_Aux });
            }
        }

        [Fact]
        public void Client9DisablesAChannel()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                // List index 3 is the server's channel 4.
                Channel chl = Select(client, 1)[3];
                client.SendSetChlDisable(new List<Channel> { chl });
                // The client's channel turns Forbit through live data; the server's channel 4 is
                // then checked directly.
                Assert.True(Until(() => chl.WorkTypee == WorkType.type.Forbit), "not disabled in the live data");
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Forbit, server.Devs[0].Chls[4].State);
            }
        }

        // the reset command's body is the status the channels go to, and the device reads it back
        [Fact]
        public void AResetChannelStatusPacketReadsBackTheStatusItCarries()
        {
            // EChlStat_Free is given the Complete status, despite its name.
            TALVABEX.PacketResetChlStatus sent = new TALVABEX.PacketResetChlStatus { EChlStat_Free = (uint)TALVABEX.BTS.EnumChlState.eChlStat_Complete };
            List<byte> data = new List<byte>();
            sent.Encode(data);
            TALVABEX.PacketResetChlStatus read = new TALVABEX.PacketResetChlStatus();
            // Decode returns the number of bytes it consumed, which must equal everything Encode
            // wrote.
            Assert.Equal(data.Count, read.Decode(data.ToArray()));
            Assert.Equal(sent.EChlStat_Free, read.EChlStat_Free);
        }

        [Fact]
        public void Client9FreesADisabledChannel()
        {
            using (Server9 server = NewServer())
            {
                // Channel 4 starts disabled. Once the reset frees it on the server, the client
                // shows it as finish.
                server.Devs[0].Chls[4].State = TALVABEX.BTS.EnumChlState.eChlStat_Forbit;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[3];
                    Assert.True(Until(() => chl.WorkTypee == WorkType.type.Forbit));
                    client.SendResetChlStatus(new List<Channel> { chl });
                    Assert.True(Until(() => server.Devs[0].Chls[4].State == TALVABEX.BTS.EnumChlState.eChlStat_Free));
                    // Checked in the client's terms: a channel freed on the server reads as
                    // finish.
                    Assert.True(Until(() => chl.WorkTypee == WorkType.type.finish));
                }
            }
        }

        // a reset step stops the channel, sends it the new step file and continues it from the file's start step
        [Fact]
        public void Client9ResetsTheStepsOfARunningChannel()
        {
            using (Server9 server = NewServer())
            {
                Chl9 dev = server.Devs[0].Chls[1];
                // Channel 1 runs at step 2. After the reset it must run again from step 1, the
                // charge step's StepID.
                dev.State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                dev.StepID = 2;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[0];
                    // Waits for live data to show the channel running before the reset is sent.
                    Assert.True(Until(() => chl.WorkTypee == WorkType.type.running));
                    client.StartRestStep(ChargeStep(), new List<Channel> { chl });
                    // The ResetStep9 event must carry a non-null Msg2.
                    Assert.NotNull(client.WaitFor(NetEvent.type.ResetStep9).Msg2);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, dev.State);
                    Assert.Equal(1, dev.StepID);
                    Assert.Equal(TALVABEX.BTS.EnumStepType.stChgCurr, dev.Steps[0].btStepType);
                }
            }
        }

        // the barcode of a running test is replaced (the test's start row is read from the 9-series database)
        [Fact]
        public void Client9ResetsTheBarcodeOfARunningTest()
        {
            using (Server9 server = NewServer())
            {
                // Channel 1 runs test 7, and WithTestInfo writes test 7's start row for NUID
                // 0x0101 channel 1. The client is connected inside the body, so the row exists for
                // the whole session.
                server.Devs[0].Chls[1].State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                server.Devs[0].Chls[1].TestID = 7;
                WithTestInfo(0x0101, 1, 7, ChargeStep(), () =>
                {
                    using (PortClient9 client = Connect(server))
                    {
                        Channel chl = Select(client, 1)[0];
                        // The barcode names the channel by device type, DevID, unit and channel,
                        // besides being paired with the channel list.
                        BarcodeDefine barcode = new BarcodeDefine { DevType = (byte)DevType.type.BTS9Vir, DevID = 1, UnitID = 1, ChlID = 1, Barcode = "AB123" };
                        client.StartRestBarcode(new List<Channel> { chl }, new List<BarcodeDefine> { barcode });
                        client.WaitFor(NetEvent.type.RestBarcode9);
                        Assert.Equal("AB123", server.Devs[0].Chls[1].Barcode);
                    }
                });
            }
        }

        // a move sends the source test (from the 9-series database) to the target channel, which carries it on
        [Fact]
        public void Client9MovesATestToAnotherChannel()
        {
            using (Server9 server = NewServer())
            {
                // Source channel 1 is user-stopped with test 7; its start row and step file come
                // from WithTestInfo.
                server.Devs[0].Chls[1].State = TALVABEX.BTS.EnumChlState.eChlStat_UserStop;
                server.Devs[0].Chls[1].TestID = 7;
                WithTestInfo(0x0101, 1, 7, ChargeStep(), () =>
                {
                    using (PortClient9 client = Connect(server))
                    {
                        List<Channel> chls = Select(client, 1);
                        // Moves from list index 0 (channel 1) to list index 4 (channel 5).
                        client.SendMoveChl(chls[0], chls[4]);
                        Assert.NotNull(client.WaitFor(NetEvent.type.ChlMove9).Msg2);
                        Chl9 target = server.Devs[0].Chls[5];
                        // The target now runs test 7, with the step file's charge step as its
                        // first step.
                        Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, target.State);
                        Assert.Equal((uint)7, target.TestID);
                        Assert.Equal(TALVABEX.BTS.EnumStepType.stChgCurr, target.Steps[0].btStepType);
                    }
                });
            }
        }
    }
}
