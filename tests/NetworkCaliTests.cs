/*
 * Tests that send calibration requests from a logged-in Client through an in-process TestServer
 * and check what arrives in the Client's MilaviaBox and channel objects. Each test builds device 7
 * with CaliDev and may adjust it before adding it to the server. It then logs in through
 * NetworkTests.LoginClient and sends its requests through Relay, which blocks until a CaliOk comes
 * back for each request message. Only after that does it read the box state. The send calls
 * address the box as number 1, while GetMilaviaBox reads it back at index 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Milavia;
using Network;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The calibration relay: the Client's calibration packets go through the stand-in's middle machine
    /// to the device's calibration boxes, and their answers land in the Client's Milavia box and channel objects.
    /// </summary>
    public class NetworkCaliTests
    {
        /// <summary>
        /// Device type used by every test except the BTS85 one, both for the sends and for the box
        /// lookups.
        /// </summary>
        private const DevType.type Type = DevType.type.BTSServer;

        /// <summary>Device 7 with one main calibration box (index 0) of four channels.</summary>
        private static TestServer.Dev CaliDev()
        {
            TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1 };
            // Box index 0 is the one the Client reaches as box number 1. The base-information
            // tests expect SoftVer 0x0201 from SoftWareVer {1, 2, 0, 0}, and expect caliDateTime
            // to come back as these six bytes.
            dev.CaliBoxes[0] = new TestServer.CaliBox
            {
                ClientType = (byte)MilaviaEnum.eZALDEMEXBoxType.eMainDevice, CaliDateTime = new byte[] { 24, 5, 17, 9, 30, 0 },
                BoardType = 2, BoardNo = 1, LogicChannelNum = 4, SoftWareVer = new byte[] { 1, 2, 0, 0 }, VoltRangeNum = 2, CurrRangeNum = 3
            };
            return dev;
        }

        /// <summary>Runs send(message) for each message and waits for the CaliOk of each; false when one did not come.</summary>
        private static bool Relay(Client client, params Action<MilaviaMessage>[] sends)
        {
            // Collects the message object of each CaliOk that arrives, in whatever order the
            // answers come.
            List<MilaviaMessage> oks = new List<MilaviaMessage>();
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            // Each send gets its own fresh MilaviaMessage. Completion is judged by finding each of
            // these objects among the CaliOk messages with Contains.
            MilaviaMessage[] messages = sends.Select(s => new MilaviaMessage()).ToArray();
            NetMsg onMsg = e =>
            {
                // Other event types, such as online or remove notices, pass through without
                // counting.
                if (e.MsgType != NetEvent.type.CaliOk)
                    return;
                // The lock keeps the Add and the completion check together if events are raised
                // from more than one thread.
                lock (oks)
                {
                    oks.Add(e.Msg1 as MilaviaMessage);
                    // Signals only once every issued message has been answered, so early answers
                    // to some requests do not end the wait. Duplicate answers do no harm.
                    if (messages.All(oks.Contains))
                        done.Set();
                }
            };
            // The handler is subscribed before any send, so an answer that comes back at once is
            // not missed.
            client.OnLineMsg += onMsg;
            // The sends run in argument order. Tests rely on this, for example to connect before
            // reading or to write before reading back.
            for (int i = 0; i < sends.Length; i++)
                sends[i](messages[i]);
            // A missing answer makes Relay return false after 15 seconds rather than hang the
            // test.
            bool bDone = done.WaitOne(15000);
            // Unsubscribing keeps a finished Relay's handler from reacting to the CaliOk events of
            // a later Relay in the same test.
            client.OnLineMsg -= onMsg;
            return bDone;
        }

        [Fact]
        public void TheClientConnectsABoxAndReadsItsBaseInformationIntoTheMilaviaBox()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Devs.Add(CaliDev());
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    MilaviaMessage got = null;
                    // The second send also captures its message, so the test can check that the
                    // answer's box is the same object the Client keeps for the device.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXConnect(Type, 7, 1, m),
                        m => { got = m; client.SendCaliZALDEMEXGetBaseInfo(Type, 7, 1, m); }), "no CaliOk for the connect and base information");
                    MilaviaBox box = client.GetMilaviaBox(Type, 7, 0);
                    Assert.Same(box, got.box);
                    Assert.Equal(MilaviaEnum.BoxType.MilaviaBox, box.boxType);
                    Assert.Equal(new byte[] { 24, 5, 17, 9, 30, 0 }, box.caliDateTime);
                    Assert.Equal(4, box.LogicChannelNum);
                    Assert.Equal(0x0201u, box.SoftVer);
                    Assert.Equal(2, box.VoltRangeNum);
                    Assert.Equal(3, box.CurrRangeNum);
                    // The version string starts with the soft version 0x0201, written as eight hex
                    // digits, then the date 24-05-17 and the time 09:30:00 from caliDateTime.
                    Assert.StartsWith("M00000201_240517_093000_", box.strVerStr);
                    // LookForBox must return just this box, because the device has only the one
                    // calibration box.
                    Assert.Equal(new[] { box }, client.LookForBox(Type, 7).ToArray());
                    // Channel index 3, the last of the four logic channels, must point back to the
                    // same box.
                    Assert.Same(box, client.GetMilaviaChannel(Type, 7, 3).Box);
                }
            }
        }

        [Fact]
        public void TheClientWritesACalibrationIntoABoxAndReadsItBack()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = CaliDev();
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // K and B values that the read-back must return unchanged as lAD_K_Save and
                    // lAD_B_Save.
                    Common.Milavia.Calculate.KBValue kb = new Common.Milavia.Calculate.KBValue { lAD_K = 100500, lAD_B = -42, lADHighPoint = 5000, lADLowPoint = 100 };
                    byte[] caliTime = { 24, 6, 1, 8, 0, 0 };
                    // Connect, the calibration-data write for channel 2 (CV self-calibration) and
                    // the base-information write go in one Relay. The reads below start only after
                    // all three are confirmed.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXConnect(Type, 7, 1, m),
                        m => client.SendSendCaliZALDEMEXSetCaliData(Type, 7, 1, 2, kb, true, 1, (byte)MilaviaEnum.StepADType.CaliCvSelf, false, 1, m, false),
                        m => client.SendCaliZALDEMEXSetCaliBaseInfo(Type, 7, 1, caliTime, 3, 4, "Li", m)), "no CaliOk for the writes");
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXGetCaliData(Type, 7, 1, 2, MilaviaEnum.StepADType.CaliCvSelf, 1, 1, m),
                        m => client.SendCaliZALDEMEXGetCaliBaseInfo(Type, 7, 1, m)), "no CaliOk for the reads");

                    MilaviaBox box = client.GetMilaviaBox(Type, 7, 0);
                    // Looks up the stored K and B for channel 2 with the same range and point
                    // arguments the read request used.
                    Common.Milavia.Calculate.KBValue got = Common.Milavia.Calculate.BoxKBCalc.GetChlCVKBVal(box, 2, 1, 1);
                    Assert.Equal(100500, got.lAD_K_Save);
                    Assert.Equal(-42, got.lAD_B_Save);
                    Assert.Equal(caliTime, box.CaliTime);
                    Assert.Equal(3u, box.CaliSoftVer);
                    Assert.Equal(4u, box.ToolSoftVer);
                    Assert.Equal("Li", box.CaliPerson);
                }
            }
        }

        [Fact]
        public void TheClientSetsTheLimitsOfARangeAndReadsThemIntoTheMilaviaBox()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = CaliDev();
                // The server answers limit queries for key (0x05, range 1) with this array.
                dev.CaliBoxes[0].Limits[Tuple.Create((byte)0x05, (byte)1)] = new uint[] { 0, 0, 2 }; // the precision of voltage range 1
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // Asks the device to set both the maximum and the minimum in one request.
                    byte both = NetworkBase.CaliZALDEMEXSetVoltMaxMinLimit.MaxAndMin;
                    // Volt limits of 50000 and 5000, then charge-current limits of 2000 and 100,
                    // all for range 1.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXSetVoltMaxMinLimit(Type, 7, 1, 50000, 5000, both, 1, m),
                        m => client.SendCaliZALDEMEXSetChgCurrMaxMinLimit(Type, 7, 1, 2000, 100, both, 1, m)), "no CaliOk for the sets");
                    // The limits are read back in a separate Relay, after both sets are confirmed.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXGetVoltBaseInfo(Type, 7, 1, 1, m),
                        m => client.SendCaliZALDEMEXGetChgCurrBaseInfo(Type, 7, 1, 1, m)), "no CaliOk for the gets");
                    MilaviaBox box = client.GetMilaviaBox(Type, 7, 0);
                    Assert.Equal(50000, box.CVRangeHigh[1], 6); // 5 V and 0.5 V in the base unit (0.1 mV), sent in mV
                    Assert.Equal(5000, box.CVRangeLow[1], 6);
                    Assert.Equal(2, box.CVPrecision[1]);
                    Assert.Equal(2000, box.CCRangeHigh[1], 6); // mA
                    Assert.Equal(100, box.CCRangeLow[1], 6);
                }
            }
        }

        [Fact]
        public void TheClientReadsTheSegmentsOfARangeIntoEachChannelOfTheBox()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = CaliDev();
                // The server reports 4 segments for DC voltage range 1.
                dev.CaliBoxes[0].Segments[Tuple.Create((byte)MilaviaEnum.StepADType.STP_DCV, (byte)1)] = 4;
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // The base information must arrive first so the Client knows the box has four
                    // channels to spread the segment count over.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXConnect(Type, 7, 1, m), m => client.SendCaliZALDEMEXGetBaseInfo(Type, 7, 1, m),
                        m => client.SendCaliZALDEMEXGetCaliSegment(Type, 7, 1, 1, MilaviaEnum.StepADType.STP_DCV, 1, m)), "no CaliOk for the segments");
                    MilaviaBox box = client.GetMilaviaBox(Type, 7, 0);
                    // Channels are numbered 1 to 4 here, unlike the 0-based index that
                    // GetMilaviaChannel takes. Each channel gets the count of 4.
                    Assert.Equal(new[] { 4, 4, 4, 4 }, Enumerable.Range(1, 4).Select(c => Common.Milavia.Calculate.BoxKBCalc.GetChlVoltSeg(box, c, 1)).ToArray());
                    Assert.Equal(4, box.VoltPeriodNumber);
                }
            }
        }

        [Fact]
        public void ARelayNoBoxAnswersIsGivenUpAndToldAndTheNextGoesOn()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Devs.Add(CaliDev());
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // Box 3 does not exist on the device, so this request never gets a CaliOk. It
                    // is sent outside Relay.
                    MilaviaMessage lost = new MilaviaMessage();
                    NetEvent removed = null;
                    // Records the removal notice for the unanswered request.
                    client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.CaliInfoRemove) removed = e; };
                    client.SendCaliZALDEMEXConnect(Type, 7, 3, lost); // no box 3 on the device
                    // The following connect must still complete within Relay's 15 seconds, so the
                    // lost request cannot block the requests behind it.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXConnect(Type, 7, 1, m)), "the relay after the lost one did not go");
                    // The null-conditional makes a missing notice fail as an assertion instead of
                    // a null reference. The notice must carry the lost message and device 7.
                    Assert.Same(lost, removed?.Msg1);
                    Assert.Equal(7, removed.DevID);
                }
            }
        }

        [Fact]
        public void ThePlusFormRelaysABoxsBaseInformationIntoTheMilaviaBox()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Version = 0x801; // the Client then lists the devices of every type
                TestServer.Dev dev = CaliDev();
                // The device is listed under BTS85, and the Client logs in for that type, so the
                // request goes through the BTS85 path.
                dev.DevType = DevType.type.BTS85;
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online, DevType.type.BTS85))
                {
                    // Base information is read without a connect first in this path.
                    Assert.True(Relay(client, m => client.SendCaliZALDEMEXGetBaseInfo(DevType.type.BTS85, 7, 1, m)), "no CaliOk for the base information");
                    MilaviaBox box = client.GetMilaviaBox(DevType.type.BTS85, 7, 0);
                    Assert.Equal(4, box.LogicChannelNum);
                    Assert.Equal(0x0201u, box.SoftVer);
                }
            }
        }

        [Fact]
        public void TheClientOccupiesAndFreesBoxChannelsAndSeesWhichBoxesWork()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = CaliDev();
                // Box 0 reports that it works, and the added empty box 1 reports nothing, which
                // gives haveDevWork true and false.
                dev.CaliBoxes[0].Work = 1;
                dev.CaliBoxes[1] = new TestServer.CaliBox();
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // Occupies box 0 with mask 0x05, that is bits 0 and 2. The occupy and work
                    // state are then read back.
                    Assert.True(Relay(client, m => client.MilaviaGARVIMEXOccupy(Type, 7, NetworkBase.CaliPacketGARVIMEXOccupy.DefOccupy, new Dictionary<int, byte> { { 0, 0x05 } }, m),
                        m => client.MilaviaGARVIMEXCheckOccupy(Type, 7, m), m => client.MilaviaGARVIMEXCheckWork(Type, 7, m)), "no CaliOk for occupy and the checks");
                    Assert.Equal(0x05, dev.CaliBoxes[0].Occupied);
                    // Channel i follows bit i of the mask: 0x05 is binary 0101, which gives
                    // channels 0 and 2 occupied.
                    Assert.Equal(new[] { true, false, true, false }, Enumerable.Range(0, 4).Select(i => client.GetMilaviaChannel(Type, 7, i).IsOccupy).ToArray());
                    Assert.True(client.GetMilaviaBox(Type, 7, 0).haveDevWork);
                    Assert.False(client.GetMilaviaBox(Type, 7, 1).haveDevWork);

                    // Freeing with mask 0x01 clears only bit 0, so channel 0 is released and
                    // channel 2 stays occupied.
                    Assert.True(Relay(client, m => client.MilaviaGARVIMEXOccupy(Type, 7, NetworkBase.CaliPacketGARVIMEXOccupy.DefFree, new Dictionary<int, byte> { { 0, 0x01 } }, m),
                        m => client.MilaviaGARVIMEXCheckOccupy(Type, 7, m)), "no CaliOk for the free");
                    Assert.False(client.GetMilaviaChannel(Type, 7, 0).IsOccupy);
                    Assert.True(client.GetMilaviaChannel(Type, 7, 2).IsOccupy);
                }
            }
        }

        [Fact]
        public void TheClientReadsTheToolsRealTimeStateIntoItsMessage()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = CaliDev();
                // Status values that the server puts in its real-time answer, to be found on the
                // returned message.
                dev.CaliBoxes[0].GreenStatus = 1;
                dev.CaliBoxes[0].RedStatus = 0;
                dev.CaliBoxes[0].PwrStatus = 0x05;
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    MilaviaMessage got = null;
                    // The answer fills the same message object that was sent, so got is read after
                    // the Relay.
                    Assert.True(Relay(client, m => { got = m; client.SendToolGetRTInfo(Type, 7, 1, 1, m); }), "no CaliOk for the real-time state");
                    Assert.Equal(0, got.Result);
                    Assert.Equal(1, got.GreenStatus);
                    Assert.Equal(0, got.RedStatus);
                    Assert.Equal(0x05, got.pwrStatus);
                }
            }
        }
    }
}
