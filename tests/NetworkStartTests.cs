/*
 * Drives the Client's start path against an in-process test server. Each server test logs a Client
 * in to a server that holds device 7 with two idle channels. It then starts channels with a short
 * step file and checks two things: what the server recorded, and what the Client's channel objects
 * and events show. Other tests call the start and step encoders directly, with no server. Two
 * tests also read and write bus index maps in a MySQL database, so they depend on the static
 * connection settings they assign. Using blocks dispose the server and client, and the mapping
 * test deletes its database rows in finally, so each run starts from an empty map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;
using Xunit;
using static Tests.NetworkTests;

namespace Tests
{
    /// <summary>The start sequences the Client picks by device type (Client.RtData82StartStep.cs SendStartStep), against the stand-in.</summary>
    public class NetworkStartTests
    {
        /// <summary>
        /// A stand-in of version 0x801 holding device 7 of the given type with channels 1 and 2 (current range 500),
        /// and a Client logged in to it that has built the device's channels.
        /// </summary>
        private static NetworkTests.PortClient TypeClient(TestServer.Server server, Common.DevType.type devType, out TestServer.Dev dev)
        {
            // The version is set before the device is added and the client logs in, so the login
            // already sees 0x801.
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = devType, CurrRange = 500, Volt = 36000, Curr = 500 };
            // Both channels start out idle, so a start sent by the test is the only way either of
            // them can become running.
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            server.Devs.Add(dev);
            NetworkTests.PortClient client = NetworkTests.LoginClient(server, out List<ushort> online, devType);
            // Polls up to 100 times at 100 ms, about ten seconds, until both channels report a
            // nonzero charge current range. If time runs out it returns the client anyway and
            // leaves the later assertions to fail.
            for (int i = 0; i < 100 && client.LookForChls(devType, 7).Count(c => c.ChgCurrRange != 0) < 2; i++)
                System.Threading.Thread.Sleep(100);
            return client;
        }

        /// <summary>A step file of a charge, a rest and an end.</summary>
        private static Common.Step Steps()
        {
            Common.Step step = new Common.Step();
            // The limits are strings. The charge uses current 500, which matches the device's
            // current range of 500, and a cutoff voltage of 42000.
            Common.StepItem chg = new Common.StepItem(Common.StepType.type.cc_chg) { StepID = 1 };
            chg.Limit.limitCurr = "500";
            chg.Limit.cutoffVolt = "42000";
            step.ListStep.Add(chg);
            // Step IDs 1, 2 and 3 follow list order, and the start tests check that the server
            // stored the step types in this same order.
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
            return step;
        }

        /// <summary>
        /// Both rows expect the same device and channel details, although the inline comments give
        /// each type a different form of the device information.
        /// </summary>
        [Theory]
        [InlineData(Common.DevType.type.BTS80)] // the 83 form of the device information
        [InlineData(Common.DevType.type.BTS85)] // the plus form
        public void TheClientReadsTheDeviceInformationOfANewerDevice(Common.DevType.type devType)
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, devType, out TestServer.Dev dev))
            {
                Common.Device device = client.LookForDev(devType, 7);
                // The expected string is checked against the device created with Version 0x0100 in
                // TypeClient.
                Assert.Equal("1.0", device.GarvimexVer);
                Assert.Equal("127.0.0.1", device.IP);
                Assert.True(device.ZaldemexLanguage.ContainsKey(0)); // the language of unit 1
                List<Common.Channel> chls = client.LookForChls(devType, 7);
                Assert.Equal(new[] { 1, 2 }, chls.Select(c => c.ChlID).ToArray());
                // ChlID counts from 1 while RealChlID counts from 0, so channel 1 has real ID 0
                // and channel 2 has real ID 1.
                Assert.Equal(new[] { 0, 1 }, chls.Select(c => c.RealChlID).ToArray());
                // Each channel carries the device's CurrRange of 500 as its charge current range,
                // the same value TypeClient waits for.
                Assert.All(chls, c => Assert.Equal(500, c.ChgCurrRange));
            }
        }

        /// <summary>
        /// Every row ends with the same checks, so the sequence chosen for each device type is
        /// judged only by its result on the server and in the channel object.
        /// </summary>
        [Theory]
        [InlineData(Common.DevType.type.BTS78)] // 78 step packets, 70 start
        [InlineData(Common.DevType.type.BTS79)] // 79 step packets, 70 start
        [InlineData(Common.DevType.type.BTS80)] // 80 step packets with the channel list, 80 start
        [InlineData(Common.DevType.type.BTS81)] // 81 step packets (proto), remark, 80 start
        [InlineData(Common.DevType.type.BTS82)] // 82 step packets, remark, 80 start
        [InlineData(Common.DevType.type.BTS83)] // 82 step packets (F form), remark, 83 start with test IDs, confirmation
        public void TheClientStartsAChannelOfTheDeviceTypeAndSeesItRunning(Common.DevType.type devType)
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, devType, out TestServer.Dev dev))
            {
                // The last argument selects channel 2, and channel 1 stays idle as a control.
                Common.Channel chl = client.LookForChl(devType, 7, 0, 2);
                Assert.NotNull(chl);
                client.SendStartStep(new List<Common.Channel> { chl }, Steps());
                // Waits until both the server marks the channel running and the Client's channel
                // object reports it.
                WaitFor(() => dev.Running[0x70002] && chl.IsRunning);
                Assert.True(dev.Running[0x70002]);
                Assert.False(dev.Running[0x70001]);
                // The server must hold the step types in the step file's order: charge, rest, end.
                Assert.Equal(new byte[] { (byte)Common.StepType.type.cc_chg, (byte)Common.StepType.type.rest, (byte)Common.StepType.type.end },
                    dev.Steps[0x70002].Select(s => s.StepType).ToArray());
                Assert.True(chl.IsRunning);
                // The voltage 36000 is the Volt value the device was given in TypeClient, seen
                // through the channel after the start.
                Assert.Equal(36000, chl.Volt);
                Assert.Equal(Common.StepType.type.cc_chg, chl.StepType);
            }
        }

        [Fact]
        public void TheServerConfirmsABts82StartAndTheNextStartOnTheDeviceGoesOut()
        {
            // from server version 1889 on the Client keeps a BTS82 start queued until the server confirms it
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, Common.DevType.type.BTS82, out TestServer.Dev dev))
            {
                NetEvent confirmed = null;
                // Keeps only the start confirmation. Its Msg2 carries the confirmed channels,
                // which is cast to a channel list below.
                client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.successSendStart) confirmed = e; };
                client.SendStartStep(new List<Common.Channel> { client.LookForChl(Common.DevType.type.BTS82, 7, 0, 2) }, Steps());
                WaitFor(() => confirmed != null);
                Assert.NotNull(confirmed);
                Assert.Equal(new[] { 2 }, ((List<Common.Channel>)confirmed.Msg2).Select(c => c.ChlID).ToArray());
                // The second start targets channel 1 of the same device. If the first start were
                // still queued unconfirmed, this one would not reach the server and channel 1
                // would stay idle.
                client.SendStartStep(new List<Common.Channel> { client.LookForChl(Common.DevType.type.BTS82, 7, 0, 1) }, Steps());
                WaitFor(() => dev.Running[0x70001]);
                Assert.True(dev.Running[0x70001]);
            }
        }

        [Fact]
        public void TheClientStartsAChannelOfAPlusDeviceAndSeesItConfirmedAndRunning()
        {
            // plus (BTS85): channels, remark, steps (proto), start with a test ID, its confirmation; the plus live data
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, Common.DevType.type.BTS85, out TestServer.Dev dev))
            {
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS85, 7, 0, 2);
                Assert.NotNull(chl);
                NetEvent confirmed = null;
                client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.successSendStart) confirmed = e; };
                client.SendStartStep(new List<Common.Channel> { chl }, Steps());
                WaitFor(() => confirmed != null && chl.IsRunning);
                // A plus device records its run and steps in PlusRunning and PlusSteps, not in
                // Running and Steps.
                Assert.True(dev.PlusRunning[0x70002]);
                // For a plus device, channel 1 gets no entry at all, not just an entry set to
                // false.
                Assert.False(dev.PlusRunning.ContainsKey(0x70001));
                Assert.Equal(new byte[] { (byte)Common.StepType.type.cc_chg, (byte)Common.StepType.type.rest, (byte)Common.StepType.type.end },
                    dev.PlusSteps[0x70002].Select(s => s.StepType).ToArray());
                Assert.NotNull(confirmed);
                // A confirmation carries Result 0. Msg1 holds the test ID the server assigned to
                // channel 2.
                Assert.Equal(0u, confirmed.Result);
                Assert.Equal(dev.TestID[0x70002], (uint)confirmed.Msg1);
                Assert.Equal(new[] { 2 }, ((List<Common.Channel>)confirmed.Msg2).Select(c => c.ChlID).ToArray());
                Assert.True(chl.IsRunning);
                Assert.Equal(36000, chl.Volt);
                Assert.Equal(500, chl.Curr);
                Assert.Equal(Common.StepType.type.cc_chg, chl.StepType);
            }
        }

        /// <summary>The plus start's step encoding, open to the tests.</summary>
        private class Start85 : CmdStart85
        {
            /// <summary>
            /// No client object is passed, so this instance serves only for encoding for device 7.
            /// </summary>
            public Start85() : base(null, (byte)Common.DevType.type.BTS85, 7) { }
            /// <summary>
            /// Makes the protected GetStepToProto reachable from the tests.
            /// </summary>
            public SELNEVEX.TPacketStepData Proto(Common.Step step) => GetStepToProto(step);
        }

        [Fact]
        public void APlusSubStepGoesOutWithItsHostsRateModeAndCapacity()
        {
            Common.Step step = Steps();
            // The host step file uses SpecificCap rate mode with capacity "2.5".
            step.RateTypee = Common.Step.RateType.SpecificCap;
            step.SpecificCap = "2.5";
            Common.Step sub = Steps();
            // The sub step file has its own capacity "1", yet the encoded sub step is expected to
            // carry 2.5, so the host's values must win.
            sub.SpecificCap = "1";
            step.ListStep.Insert(1, new Common.StepItem(Common.StepType.type.SubStep) { SubStep = sub });
            // Index 1 is the SubStep item inserted between the charge and the rest.
            SELNEVEX.TPacketStepData proto = new Start85().Proto(step).StepInfoList[1].SubStep;
            Assert.Equal((uint)Common.Step.RateType.SpecificCap, proto.RateMode);
            Assert.Equal(2.5f, proto.NominalCap.Value);
        }

        [Fact]
        public void APlusStartWhoseSubStepItemHoldsNoSubStepStillSetsUpItsFrames()
        {
            Common.Step step = Steps();
            // This SubStep item is left without a SubStep, so its SubStep stays unset.
            step.ListStep.Insert(1, new Common.StepItem(Common.StepType.type.SubStep));
            Start85 cmd = new Start85 { Step = step };
            // Record.Exception returns null when SetCmds throws nothing.
            Assert.Null(Record.Exception(() => cmd.SetCmds()));
        }

        [Fact]
        public void AStartFrameCarriesTheIndexAndStatusOfItsUnfinishedAndFailedChannels()
        {
            List<byte> head = new List<byte>(), frame = new List<byte>(), pairs = new List<byte>();
            // Encoding an empty packet gives the length of the bytes that come before any channel
            // pairs.
            new NetworkBase.DevStartPacket().Encode(head);
            NetworkBase.DevStartPacket start = new NetworkBase.DevStartPacket();
            start.ListChnlmes.Add(new NetworkBase.DevStartPacket.ChnlMesStruct { ChnlIndex = 0 });
            start.ListChnlmes.Add(new NetworkBase.DevStartPacket.ChnlMesStruct { ChnlIndex = 1, Finished = true });
            start.ListChnlmes.Add(new NetworkBase.DevStartPacket.ChnlMesStruct { ChnlIndex = 2, Finished = true, Result = true });
            start.Encode(frame);
            // Two index and status pairs are expected, for unfinished channel 0 and for channel 1,
            // which finished without a result. Channel 2, which finished with a result, adds
            // nothing. Each value is encoded as a short through EncodeValue with false.
            foreach (short v in new short[] { 1, -1, 2, 1 })
                Common.EncodeDecodeBase.EncodeValue(pairs, v, false);
            // The frame length must equal the empty packet plus the pairs, so nothing may follow
            // the pairs.
            Assert.Equal(head.Count + pairs.Count, frame.Count);
            Assert.Equal(pairs, frame.Skip(head.Count));
        }

        [Fact]
        public void TheBusIndexCheckFailsAStepWhoseAuxChannelDbcHasNoSamplingPointOnTheChannel()
        {
            // a BTS83 step whose only DBC is an aux channel's (so it uses no bus index): aux_can_sampling_map holds no row
            // of channel 2, so the check with bus index maps fails and says why
            Common.MySqlHelper.DbName = "bts63"; Common.MySqlHelper.UserName = "BtsClient"; Common.MySqlHelper.Pwd = "<db-password>";
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, Common.DevType.type.BTS83, out TestServer.Dev dev))
            {
                Common.Channel chl2 = client.LookForChl(Common.DevType.type.BTS83, 7, 0, 2);
                Common.Step step = Steps();
                // IsAuxChl marks this DBC as an aux channel's, so the step uses no bus index.
                var garravex = new Common.GARRAVEX { sendType = Common.GARRAVEX.Type.can, CanID = 1, IsAuxChl = true };
                var msg = new Common.GARRAVEXMessage { nMessage_Id = 0x100, Name = "BMS" };
                msg.vSignals.Add(new Common.GARRAVEXSignal { strName = "Volt", iLength = 16, ReadWrite = Common.GARRAVEX.ReadWrite.E_Read });
                garravex.messages.Add(msg);
                step.ListGarravex.Add(garravex);
                string err = "";
                // err is passed by reference, and it must come back non-blank whenever the check
                // returns false.
                Assert.False(client.CheckBusIndexMap(new List<Common.Channel> { chl2 }, step, true, ref err));
                Assert.False(string.IsNullOrWhiteSpace(err));
            }
        }

        [Fact]
        public void AStartWithBusIndexMapsGoesOutOnTheMappedChannelsOnly()
        {
            // a BTS83 step reading a CAN DBC on bus 1: bus_index_map (as schema.sql makes it) maps channel 2 to bus 3 and
            // holds no row of channel 1, so the start with the maps goes to channel 2 alone, its DBC sent first on bus 3
            Common.MySqlHelper.DbName = "bts63"; Common.MySqlHelper.UserName = "BtsClient"; Common.MySqlHelper.Pwd = "<db-password>";
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TypeClient(server, Common.DevType.type.BTS83, out TestServer.Dev dev))
            {
                Common.Channel chl1 = client.LookForChl(Common.DevType.type.BTS83, 7, 0, 1), chl2 = client.LookForChl(Common.DevType.type.BTS83, 7, 0, 2);
                // Clears the device's rows first, so leftovers from an earlier run cannot give
                // channel 1 a mapping.
                Common.MySqlHelper.ExecuteNonQuery("127.0.0.1", "DELETE FROM bus_index_map WHERE dev_uid = " + chl2.DevUid);
                try
                {
                    var map = new Common.BusIndexMap { DevUid = chl2.DevUid, UnitID = chl2.UnitID, ChlID = chl2.ChlID };
                    // Maps channel 2 to CAN bus index 3. Channel 1 gets no row, which is why it
                    // must not start.
                    map.ListCanBusIndex.Add(3);
                    Common.MySql.UpdateBusIndex("127.0.0.1", new List<Common.BusIndexMap> { map });
                    Common.Step step = Steps();
                    // The step names bus 1. The check below expects the start to move it to the
                    // mapped bus.
                    var garravex = new Common.GARRAVEX { sendType = Common.GARRAVEX.Type.can, CanID = 1 };
                    var msg = new Common.GARRAVEXMessage { nMessage_Id = 0x100, Name = "BMS" };
                    msg.vSignals.Add(new Common.GARRAVEXSignal { strName = "Volt", iLength = 16, ReadWrite = Common.GARRAVEX.ReadWrite.E_Read });
                    garravex.messages.Add(msg);
                    step.ListGarravex.Add(garravex);
                    string err = "";
                    // err is the assertion message, so a failed check shows its reason.
                    Assert.True(client.CheckBusIndexMap(new List<Common.Channel> { chl2 }, step, true, ref err), err);
                    // Both channels are passed with the final argument true, yet only channel 2 is
                    // expected to start.
                    client.SendStartStep(new List<Common.Channel> { chl1, chl2 }, step, null, true);
                    WaitFor(() => dev.Running[0x70002] && chl2.IsRunning);
                    Assert.True(dev.Running[0x70002]);
                    Assert.False(dev.Running[0x70001]);
                    // The caller's own step object now reads bus 3, so the start rewrites the step
                    // in place.
                    Assert.Equal(3u, step.ListGarravex[0].CanID);
                    // Single on both lists requires exactly one DBC holding exactly one signal on
                    // the server.
                    BTSCS.GARRAVEXItem sig = dev.Garravex.Single().GARRAVEXDataList.Single();
                    Assert.Equal("Volt", sig.SignalName);
                    Assert.Equal(3u, sig.InterfaceID);
                }
                finally
                {
                    // Removes the inserted mapping even when an assertion fails, so later runs
                    // start with no rows for this device.
                    Common.MySqlHelper.ExecuteNonQuery("127.0.0.1", "DELETE FROM bus_index_map WHERE dev_uid = " + chl2.DevUid);
                }
            }
        }
    }
}
