/*
 * Tests of the Client's PLC, line, BMS and peripheral commands against a TestServer.Server that
 * holds one device. Each test gets a server and a logged-in client from PlcClient and sends one or
 * more commands. It then polls with WaitFor until the server's TestServer.Dev records the effect
 * or the client raises the awaited event, and asserts on both sides. An Events collector is
 * attached before the command whose reply it must catch. Count reads that collector under the same
 * lock its handler writes under, so the polling test never reads the list while a reply is being
 * added. Channels are keyed on the server as device ID shifted up 16 bits plus the channel number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BTSCS;
using Network;
using Xunit;
using static Tests.NetworkTests;

namespace Tests
{
    /// <summary>
    /// Line/PLC control and BMS data through the program's Client against the stand-in (stubs/TestServer,
    /// Server.Plc.cs): each control changes the stand-in's device table; a status report or a get shows it.
    /// </summary>
    public class NetworkPlcTests
    {
        /// <summary>
        /// A stand-in of version 0x801 holding device 7 of the given type with channels 1 and 2 (idle), and a Client
        /// logged in to it that selected the device (and built its channels, for the types that list them).
        /// </summary>
        private static NetworkTests.PortClient PlcClient(TestServer.Server server, Common.DevType.type devType, out TestServer.Dev dev)
        {
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = devType, CurrRange = 500 };
            // Keys pack the device in the upper bits and the channel in the low 16 bits: device 7,
            // channel 1 gives 0x70001, channel 2 gives 0x70002.
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            // The device must be in the server's list before LoginClient runs, so the client finds
            // it during login.
            server.Devs.Add(dev);
            NetworkTests.PortClient client = NetworkTests.LoginClient(server, out List<ushort> online, devType);
            // Only types below BTS80 wait here, until both channels 1 and 2 have a nonzero
            // ChgCurrRange, which shows the client has built them from the device's report. BTS82
            // and the other types at or above BTS80 return without that wait.
            if (devType < Common.DevType.type.BTS80)
                WaitFor(() => client.LookForChls(devType, 7).Count(c => c.ChgCurrRange != 0) >= 2);
            return client;
        }

        /// <summary>Collects the Client's events of one type.</summary>
        private static List<NetEvent> Events(Client client, NetEvent.type t)
        {
            List<NetEvent> got = new List<NetEvent>();
            // The handler is never detached, so the list keeps collecting for the client's whole
            // life; a test subscribes just before the command it checks.
            client.OnLineMsg += e =>
            {
                // Events of other types are dropped; the lock is shared with Count, because the
                // handler may add while the test thread reads.
                if (e.MsgType == t)
                    lock (got)
                        got.Add(e);
            };
            return got;
        }

        private static int Count(List<NetEvent> events)
        {
            // Used inside WaitFor lambdas, so each poll sees a consistent count.
            lock (events)
                return events.Count;
        }

        [Fact]
        public void TheClientOpensAndClosesTheBedOfAFloor()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                client.SendBedOpenClose(Common.DevType.type.BTS76, 7, 2, true);
                // BedOpen has no entry for floor 2 until the server handles the first command, so
                // the wait is on the key and not on its value.
                WaitFor(() => dev.BedOpen.ContainsKey(2));
                Assert.True(dev.BedOpen[2]);
                client.SendBedOpenClose(Common.DevType.type.BTS76, 7, 2, false);
                // The key exists by now, so this wait is on the value turning false.
                WaitFor(() => !dev.BedOpen[2]);
                Assert.False(dev.BedOpen[2]);
            }
        }

        [Fact]
        public void TheClientOpensAFloorsHighVacuumAndSeesItInTheBedStatus()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                // Subscribed before SendBedCtrl so that the status report prompted by the control
                // cannot arrive unseen.
                List<NetEvent> plcData = Events(client, NetEvent.type.RecPlcData);
                Common.Device device = client.LookForDev(Common.DevType.type.BTS76, 7);
                client.SendBedCtrl(Common.DevType.type.BTS76, 7, 2, Common.PlcStatus.CtrlType.HighVacuum, true);
                WaitFor(() => Count(plcData) > 0);
                Assert.True(Count(plcData) > 0, "no bed status");
                // High vacuum on floor 2 sets only that floor's high-vacuum solenoid; floor 1's
                // solenoid and floor 2's low-vacuum solenoid stay clear, showing the control hit
                // one floor and one kind.
                Assert.True(device.PlcStatusN2.GetStatus(Common.Device.PlcStatus24Ch.StatusType.HighVacuumSoleniod2));
                Assert.False(device.PlcStatusN2.GetStatus(Common.Device.PlcStatus24Ch.StatusType.HighVacuumSoleniod1));
                Assert.False(device.PlcStatusN2.GetStatus(Common.Device.PlcStatus24Ch.StatusType.LowVacuumSolenoid2));
                Assert.True(device.PlcStatusN2.IsOnline());
                // The report also sets the device's PLC type, here plcN2.
                Assert.Equal(Common.Device.PlcType.plcN2, device.PlcTypee);
            }
        }

        [Fact]
        public void TheClientSendsAJigsTrayStatusPresetsControlAndFormationResultInTurn()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                List<NetEvent> results = Events(client, NetEvent.type.FormationResult);
                // The four commands go out back to back without waiting; the client queues them
                // and sends each after the previous one's reply.
                client.SendPutTrayStatus(Common.DevType.type.BTS76, 7, 3, 1, true);
                client.SendPreValue(Common.DevType.type.BTS76, 7, 3, 253, new List<int> { 450 }, null);
                client.SendControlPressValue(Common.DevType.type.BTS76, 7, 3, 252, new List<int> { 7 }, 2);
                client.SendFormationResult(Common.DevType.type.BTS76, 7, 3, 2, true, new[] { 1, 0, 1 });
                // One FormationResult event arrives per command, four in all, even though the
                // commands are of different kinds.
                WaitFor(() => Count(results) >= 4);
                lock (results)
                {
                    // each reply sends the next queued command; the event names the jig and PLC type of the one answered
                    Assert.Equal(new[] { 1, 253, 252, 2 }, results.Select(e => (int)e.Msg3).ToArray());
                    Assert.All(results, e => Assert.Equal(3, (int)e.Msg2));
                    Assert.All(results, e => Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, e.Result));
                }
                // The server keys its jigs by (jig, the fourth argument); the tray status flag
                // true is stored as AllNg 1.
                Assert.Equal(1, dev.Jigs[Tuple.Create(3, 1)].AllNg);
                // The preset list {450} lands in FormationResultList of entry (3, 253).
                Assert.Equal(new[] { 450 }, dev.Jigs[Tuple.Create(3, 253)].FormationResultList.ToArray());
                // The last argument of the press control, 2, is stored as AllNg of entry (3, 252).
                Assert.Equal(2, dev.Jigs[Tuple.Create(3, 252)].AllNg);
                ProtocPLCFormationResult form = dev.Jigs[Tuple.Create(3, 2)];
                Assert.Equal(1, form.AllNg);
                // The count is 100 although only three flags were given.
                Assert.Equal(100, form.FormationResultCount);
                // Each true flag appears as 1 << 16 = 65536 and each false one as 0; the fourth
                // entry, beyond the given flags, is 0.
                Assert.Equal(new[] { 1 << 16, 0, 1 << 16, 0 }, form.FormationResultList.Take(4).ToArray());
            }
        }

        [Fact]
        public void TheClientSendsAChannelsBmsDataAndStopsIt()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                // A CAN configuration with CanID 1 and two messages, sent for one channel.
                Common.GARRAVEX dbc = new Common.GARRAVEX { sendType = Common.GARRAVEX.Type.Can, CanID = 1 };
                dbc.messages.Add(new Common.GARRAVEXMessage { nMessage_Id = 0x18FF50E5, Name = "BMS_1" });
                dbc.messages.Add(new Common.GARRAVEXMessage { nMessage_Id = 0x18FF51E5, Name = "BMS_2" });
                client.SendBmsData(new List<Common.Channel> { chl }, new List<Common.GARRAVEX> { dbc });
                // The server keys BMS data by the channel's RealChlID, not its ChlID, under device
                // 7's 0x70000.
                ulong key = 0x70000UL | (ulong)chl.RealChlID;
                // The wait covers both the key and the two message IDs, since the entry may appear
                // before all messages are stored.
                WaitFor(() => dev.Bms.ContainsKey(key) && dev.Bms[key].Can.Count == 2);
                Assert.Equal(new uint[] { 0x18FF50E5, 0x18FF51E5 }, dev.Bms[key].Can.Select(i => i.MessageID).ToArray());

                // Stopping with CanBin empties the channel's CAN list but leaves its entry in
                // place, so dev.Bms[key] can still be read.
                client.StopSendBms(new List<Common.Channel> { chl }, CmdSendGARRAVEX.StopType.CanBin);
                WaitFor(() => dev.Bms[key].Can.Count == 0);
                Assert.Empty(dev.Bms[key].Can);
            }
        }

        [Fact]
        public void TheClientSendsTheAdaptersJsonConfigurationWhole()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                // 400 adapter entries make the JSON long enough to span more than one packet, so
                // the equality check proves the server joined the parts in order.
                string json = "{\"adapters\":[" + string.Join(",", Enumerable.Range(0, 400).Select(i => "{\"id\":" + i + ",\"name\":\"PLC\"}")) + "]}"; // more than one packet
                // GUID bytes 1 to 16 make their position in the header easy to check.
                List<byte> guid = Enumerable.Range(1, 16).Select(i => (byte)i).ToList();
                client.SendAllPlcConfigJson(Common.DevType.type.BTS76, 7, json, guid);
                WaitFor(() => dev.PlcConfigJson != null);
                Assert.Equal(json, dev.PlcConfigJson);
                // The adapter header starts with bytes 1 and 5, followed by the 16 GUID bytes in
                // the order given.
                Assert.Equal(new byte[] { 1, 5 }.Concat(guid), dev.AdapterHead.Take(18));
            }
        }

        [Fact]
        public void TheClientControlsPeripherals()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                // One control addresses peripherals 1 and 3 of the water type at once; the server
                // stores one entry per (type, ID) holding the control value 1.
                client.SendOtherDevCtrl(Common.DevType.type.BTS76, 7, new List<int> { 1, 3 }, Common.OtherDev.type.water, (Common.OtherDev.ctrlType)1);
                WaitFor(() => dev.OtherDevs.Count == 2);
                Assert.Equal(1, dev.OtherDevs[Tuple.Create((int)Common.OtherDev.type.water, 1)]);
                Assert.Equal(1, dev.OtherDevs[Tuple.Create((int)Common.OtherDev.type.water, 3)]);
            }
        }

        [Fact]
        public void TheClientLightsChannelsOfA76AndAn82Device()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                // Device 8 of type BTS82 is added before PlcClient so that it is in the server's
                // list when the client logs in.
                TestServer.Dev dev82 = new TestServer.Dev { DevID = 8, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS82 };
                server.Devs.Add(dev82);
                using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
                {
                    Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                    client.SendLight(new List<Common.Channel> { chl }, true);
                    WaitFor(() => dev.Lit.Contains(0x70002));
                    // Only channel 2 is lit, and the client marks its own channel object as
                    // lighted.
                    Assert.Equal(new ulong[] { 0x70002 }, dev.Lit.ToArray());
                    Assert.True(chl.IsLighted);

                    // This channel object is built directly with its IDs and IsOnline, not looked
                    // up; the server records it as 0x80003 (device 8, channel 3).
                    Common.Channel chl82 = new Common.Channel { DevType = Common.DevType.type.BTS82, DevID = 8, UnitID = 0, ChlID = 3, IsOnline = true };
                    client.SendLight(new List<Common.Channel> { chl82 }, true);
                    WaitFor(() => dev82.Lit.Contains(0x80003));
                    // Turning the light off removes the channel from the server's lit set, leaving
                    // it empty.
                    client.SendLight(new List<Common.Channel> { chl82 }, false);
                    WaitFor(() => dev82.Lit.Count == 0);
                    Assert.Empty(dev82.Lit);
                }
            }
        }

        [Fact]
        public void TheClientMapsChannelsToATemperatureBoxFloor()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS82, out TestServer.Dev dev))
            {
                List<NetEvent> results = Events(client, NetEvent.type.SetTempBoxResult);
                // Channels 1 and 2 of unit 0 are mapped to thermostat 4, floor 2.
                List<Common.TempBoxMapItem> map = new[] { 1, 2 }.Select(c => new Common.TempBoxMapItem { ThermostatID = 4, FloorID = 2, UnitID = 0, ChlID = c }).ToList();
                client.SendTempMap((byte)Common.DevType.type.BTS82, 7, map, Common.TempBoxMap.Action.setMap, Common.OtherDev.type.none);
                WaitFor(() => Count(results) > 0);
                // Single also checks that exactly one result event came back; Msg1 holds its
                // result code.
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, results.Single().Msg1);
                Assert.Equal(new ulong[] { 1, 2 }, dev.TempMaps.Select(m => m.ChlID).ToArray());
                // The server maps each stored item to its (thermostat, floor) pair, here (4, 2)
                // for both.
                Assert.All(dev.TempMaps, m => Assert.Equal(Tuple.Create(4, 2), dev.TempMapBox[m]));
            }
        }

        [Fact]
        public void TheClientReservesAPauseOfAChannelAndReadsItBack()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                // Subscribed before the set, though only the later get raises getReservePause.
                List<NetEvent> got = Events(client, NetEvent.type.getReservePause);
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                Common.ReservePause pause = new Common.ReservePause();
                // One reserved pause at step 3, cycle 2.
                pause.ListReserveStepOrCycle.Add(new Common.ReservePause.ReservePauseStepOrCycle { StepID = 3, CycleID = 2 });
                client.SendReservePause(new List<Common.Channel> { chl }, pause, Common.ReservePause.Action.Set);
                WaitFor(() => dev.ReservePause.ContainsKey(0x70002));
                // The test object is passed as a tag; the reply event hands it back in Msg2 so the
                // caller can match request and answer.
                client.SendGetReservePause(chl, this);
                WaitFor(() => Count(got) > 0);
                NetEvent e = got.Single();
                Assert.Same(this, e.Msg2);
                Common.ReservePause read = new Common.ReservePause();
                int pos = 0;
                // Msg3 holds the raw response; its ReserveStopBuf is decoded from position 0 into
                // a fresh ReservePause, round-tripping the set values.
                read.Decode(((ProtocGetReserveStop82Resp)e.Msg3).ReserveStopBuf.ToList(), ref pos);
                Assert.Equal(3u, read.ListReserveStepOrCycle.Single().StepID);
                Assert.Equal(2u, read.ListReserveStepOrCycle.Single().CycleID);
                // Only the channel in the list was set; channel 1 has no entry.
                Assert.False(dev.ReservePause.ContainsKey(0x70001));
            }
        }

        [Fact]
        public void TheClientFlushesTheDfCacheAndControlsAChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                client.SendFlushDf(Common.DevType.type.BTS76, 7);
                client.SendChlCtrl(client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2), 5);
                // One wait covers both commands, which are sent back to back.
                WaitFor(() => dev.FlushDfCount == 1 && dev.ChlCtrl.ContainsKey(0x70002));
                // The flush reaches the server exactly once.
                Assert.Equal(1, dev.FlushDfCount);
                Assert.Equal(5, dev.ChlCtrl[0x70002]);
            }
        }

        [Fact]
        public void TheClientClearsTheFlagOfAStoppedChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                dev.Steps[0x70002] = new List<Common.SqlStep>(); // stopped at step 1: reported as stopped
                dev.StepID[0x70002] = 1;
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                // The client has to see channel 2 as stopped before the clear is sent, since which
                // channels get cleared depends on each channel's state.
                WaitFor(() => chl.WorkTypee == Common.WorkType.type.stop);
                // Subscribed after that wait, so the list holds only events raised after channel 2
                // was seen stopped.
                List<NetEvent> done = Events(client, NetEvent.type.successSendStart);
                client.SendClearFlag(new List<Common.Channel> { chl, client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1) });
                WaitFor(() => Count(done) > 0);
                Assert.Equal(0x2UL, done.Single().Msg1); // the stopped channel only
                // Clearing removes the channel's step list on the server.
                Assert.False(dev.Steps.ContainsKey(0x70002));
            }
        }

        [Fact]
        public void TheClientSendsTheGlobalProtectionToItsDevices()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BtsRTUMachine, out TestServer.Dev dev))
            {
                // Only FireTempH is set, so only its flag is expected in the data the server
                // receives.
                Common.SysGlobalPrt prt = new Common.SysGlobalPrt { FireTempH = "60" };
                // SendGlobalPrt names no device; the protection goes to the client's devices, here
                // device 7.
                client.SendGlobalPrt(prt);
                WaitFor(() => dev.GlobalPrt != null);
                Assert.NotNull(dev.GlobalPrt);
                Assert.Equal(1u, BitConverter.ToUInt32(dev.GlobalPrt, 0) & 1u); // FireTempH's flag
            }
        }

        [Fact]
        public void AnAu80PlcStatusKeepsTheBarcodesAndPressuresOfAFixtureOnItsOwnSlot()
        {
            // a plus PLC status of an AU80 line: hot and cold fixture 1, each with a status item, the hot one's barcode
            // and location, the cold one's pressures, origin and temperature all belong to slot 0
            var item = SELNEVEX.TProtoAUStatusItem.DefaultInstance;
            var hot = SELNEVEX.TProtoAUStatus.CreateBuilder().SetFixLevel(1).AddStatus(item).AddBarCode(Google.ProtocolBuffers.ByteString.CopyFromUtf8("B1")).AddLocationAddr(5).Build();
            var cold = SELNEVEX.TProtoAUStatus.CreateBuilder().SetFixLevel(1).AddStatus(item).AddSetPress(10f).AddRealPress(9f).AddFixComeFrom(2).AddTemp(25.5f).Build();
            var proto = SELNEVEX.TPacketPlcStatus.CreateBuilder().SetPlcType(3).SetAU(SELNEVEX.TProtoPlcStatus_AU.CreateBuilder().AddFix(hot).AddColdFix(cold)).Build();
            Common.Device dev = new Common.Device();
            // The private SetPlcStatusAU80 is invoked by reflection on a client that is never
            // logged in, so the conversion is tested without a server.
            using (Client client = new NetworkTests.PortClient(0))
                typeof(Client).GetMethod("SetPlcStatusAU80", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(client, new object[] { dev, proto });
            Assert.Equal("B1", dev.PlcM2AUStatus.ListBarcode.Single().Single());
            Assert.Equal(5, dev.PlcM2AUStatus.listBatteryLoc.Single());
            Common.Device.PlcM2AUCool cool = dev.PlcM2AUStatus.ListCoolStatus.Single();
            // Pressures 10 and 9 arrive as 100 and 90 and temperature 25.5 as 255, each scaled by
            // ten to an integer; ComeFrom 2 is kept as is.
            Assert.Equal(new[] { 100, 90, 2, 255 }, new[] { cool.PressSet, cool.Press, cool.ComeFrom, cool.ListTemp.Single() });
        }

        [Fact]
        public void ThePlcStatusReportFillsTheDevicesPlcViews()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlcClient(server, Common.DevType.type.BTS76, out TestServer.Dev dev))
            {
                List<NetEvent> plcData = Events(client, NetEvent.type.RecPlcData);
                // The report has PLC type plc112Ch, one cool status with temperatures 251 and 262,
                // and JN data with two statuses, one location and three tray statuses.
                dev.Plc = new ProtocPLCStatus.Builder { DevType = 0, DevID = 0, Result = 0, PLCDeviceType = (int)Common.Device.PlcType.plc112Ch, CommuniStatus = 1, InputPLCResult = 0, OutputPLCResult = 0, ConnectStatus = 1 }
                    .SetPLCStatusM2AU(new PLCStatusM2AUInfo.Builder { ConnectStatus = 1 }.AddHotStatus(1)
                        .AddCoolStatus(new PLCStatusM2AUCoolInfo.Builder { Status = 1, Press = 90, PressSet = 100, ComeFrom = 2 }.AddTemp(251).AddTemp(262).Build()).Build())
                    .SetPlcStatusJN(new PLCStatusJNInfo.Builder().AddStatus(1).AddStatus(2).AddLocation(5).AddTrayStatus(1).AddTrayStatus(0).AddTrayStatus(3).Build()).Build();
                // ReportPlc pushes the set status to the client without a request from it.
                server.ReportPlc(dev);
                WaitFor(() => Count(plcData) > 0);
                Common.Device device = client.LookForDev(Common.DevType.type.BTS76, 7);
                Assert.Equal(new[] { 251, 262 }, device.PlcM2AUStatus.ListCoolStatus.Single().ListTemp.ToArray());
                // The same cool status fills both PlcM2AUStatus and PlcM2AUStatus_Plus.
                Assert.Equal(new[] { 251, 262 }, device.PlcM2AUStatus_Plus.ListCoolStatus.Single().ListTemp.ToArray());
                Assert.Equal(90, device.PlcM2AUStatus_Plus.ListCoolStatus.Single().Press);
                // The JN list has three entries, one per tray status, although only two statuses
                // and one location were sent.
                Assert.Equal(new[] { 1, 0, 3 }, device.PlcJN.ListStatus.Select(j => (int)j.nTrayStatuType).ToArray());
                Assert.Equal(2, (int)device.PlcJN.ListStatus[1].Status);
                Assert.Equal(5, (int)device.PlcJN.ListStatus[0].CurrTestChlPosition);
            }
        }
    }
}
