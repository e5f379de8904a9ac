/*
 * Integration tests that run a TestServer.Server on the loopback address and talk to it over TCP.
 * Each server is built with port 0 and the tests connect to whatever its Port reports. The first
 * test writes raw Packet objects and reads the answers itself. The rest drive the program's
 * Client, OnLine, OnLineEx, DownloadClientNdc and TorteNix upgrade window against that server.
 * Helpers build on each other: LoginClient starts a Client and waits for its device list,
 * Bts76Client adds a BTS76 device with two channels, and StartSteps runs a step file on one of
 * them. WaitFor and Await bound every wait at 15 s.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using BTSCS;
using MISC;
using Network;
using Xunit;

namespace Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Bytes read from the socket but not yet returned, kept across calls because one Read can
        /// bring the end of one answer and the start of the next. Exchange returns only the first
        /// whole answer and leaves the rest here for the following call.
        /// </summary>
        private readonly List<byte> _rec = new List<byte>();

        /// <summary>Sends one packet (when given) and reads one whole answer (its length stands at offset 10).</summary>
        private byte[] Exchange(NetworkStream stream, Packet packet)
        {
            // A null packet sends nothing and only reads, for answers the server sends without a
            // request of their own.
            if (packet != null)
            {
                List<byte> data = new List<byte>();
                packet.Encode(data);
                stream.Write(data.ToArray(), 0, data.Count);
            }
            // The loop reads until at least a whole head is buffered and then until the buffer
            // holds the length the head announces. The `||` order matters: GetMsgLenFromData is
            // called only once LEN_CMD_HEAD bytes are present.
            byte[] buf = new byte[PacketDefine.LEN_BUF];
            while (_rec.Count < PacketDefine.LEN_CMD_HEAD || _rec.Count < Packet.GetMsgLenFromData(_rec))
            {
                int n = stream.Read(buf, 0, buf.Length);
                // Read returns 0 when the peer has closed, and without this check the loop would
                // spin forever.
                Assert.True(n > 0, "the server closed the connection");
                _rec.AddRange(buf.Take(n));
            }
            // Only the announced length is cut off the front, so a second answer already in _rec
            // survives for the next Exchange.
            int len = Packet.GetMsgLenFromData(_rec);
            byte[] answer = _rec.GetRange(0, len).ToArray();
            _rec.RemoveRange(0, len);
            return answer;
        }

        [Fact]
        public void LoginListDevicesAndStopAChannelOnTheTestServer()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1 };
                // Channel 1 of device 7 starts out running, so the stop further down has something
                // to clear.
                dev.Running[0x70001] = true;
                server.Devs.Add(dev);
                server.Start();
                using (TcpClient client = new TcpClient("127.0.0.1", server.Port))
                {
                    NetworkStream stream = client.GetStream();
                    // With a read timeout, a missing answer makes Read throw after 5 s instead of
                    // blocking the test forever.
                    stream.ReadTimeout = 5000;

                    PacketConnect login = new PacketConnect { ClientType = 1, Version = 258 };
                    PacketConnectResp loginResp = new PacketConnectResp();
                    // Decode returns a positive count only when it parsed a packet, so this checks
                    // the shape of the login answer before its Result.
                    Assert.True(loginResp.Decode(Exchange(stream, login)) > 0);
                    Assert.Equal(PacketDefine.RESULT_NO_ERR, loginResp.Result);
                    PacketGetSvrVer svrVer = new PacketGetSvrVer();
                    // After the login answer the server sends its version unasked, so this reads a
                    // second answer without sending anything.
                    Assert.True(svrVer.Decode(Exchange(stream, null)) > 0);
                    Assert.Equal(server.Version, svrVer.Version);

                    PacketGetDevListResp devList = new PacketGetDevListResp();
                    Assert.True(devList.Decode(Exchange(stream, new PacketGetDevList())) > 0);
                    // Only the device IDs are compared, so the list must hold exactly the one
                    // device added above.
                    Assert.Equal(new byte[] { 7 }, devList.ListDevInfo.ConvertAll(d => d.DevID).ToArray());

                    PacketStopResp stopResp = new PacketStopResp();
                    // The stop names channel 1 of device 7. The answer must echo that channel, and
                    // the server's running entry for it must turn false.
                    stopResp.Decode(Exchange(stream, new PacketStop { DevID = 7, ChannelID = 0x1 }));
                    Assert.Equal(PacketDefine.RESULT_NO_ERR, stopResp.Result);
                    Assert.Equal((ulong)0x1, stopResp.ChannelID);
                    Assert.False(dev.Running[0x70001]);
                }
            }
        }
    
        /// <summary>The program's Client, pointed at the stand-in's port before it starts.</summary>
        internal class PortClient : Client
        {
            /// <summary>
            /// bStart is false so no link thread runs before _port is replaced. Otherwise the first
            /// connect could go to the base class's default port.
            /// </summary>
            public PortClient(int port) : base("127.0.0.1", null, bStart: false)
            {
                _port = port.ToString();
            }
        }

        /// <summary>Starts a Client on the stand-in and waits for its list of online devices (of the stand-in's type).</summary>
        internal static PortClient LoginClient(TestServer.Server server, out List<ushort> online, Common.DevType.type devType = Common.DevType.type.BTSServer)
        {
            // The server must be started here, before the Client connects, since the Client is
            // created right after.
            server.Start();
            PortClient client = new PortClient(server.Port);
            // The handler runs on the Client's thread. got is written there before listed is set,
            // so the test thread reads it only after WaitOne returns true.
            List<ushort> got = null;
            System.Threading.ManualResetEvent listed = new System.Threading.ManualResetEvent(false);
            client.OnLineMsg += e =>
            {
                // Only the device-list event for the requested device type counts. A server of
                // version 0x801 sends lists for several types.
                if (e.MsgType == NetEvent.type.OnGetDevList && e.DevType == (byte)devType)
                {
                    got = e.Msg2 as List<ushort>;
                    listed.Set();
                }
            };
            // The handler is attached before Start so a list that arrives at once is not missed.
            client.Start();
            bool bListed = listed.WaitOne(15000);
            online = got;
            // On timeout the Client is disposed before the assert throws, so its thread does not
            // outlive the failed test.
            if (!bListed)
                client.Dispose();
            Assert.True(bListed, "no device list");
            return client;
        }

        [Fact]
        public void TheClientLogsInAndListsTheDevices()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Devs.Add(new TestServer.Dev { DevID = 5, Version = 0x0100, Status = 1 });
                List<ushort> online;
                // The using disposes the Client returned by LoginClient once the assert has run.
                using (LoginClient(server, out online))
                    Assert.Equal(new ushort[] { 5 }, online);
            }
        }

        /// <summary>A link whose timer fails on the worker thread's first pass.</summary>
        private class FailOnceLink : OnLine
        {
            public int Timers;
            /// <summary>
            /// A 50 ms pause between passes lets three timer passes happen well within WaitFor's 15
            /// s.
            /// </summary>
            public FailOnceLink(int port) : base("127.0.0.1", null, false) { _port = port.ToString(); threadSleep_ms = 50; }
            protected override void OnTimer()
            {
                // Only the first pass throws. Later passes just count, so a count of 3 shows the
                // worker thread went on after the exception.
                if (++Timers == 1)
                    throw new InvalidOperationException("timer failed");
            }
            protected override void ResendCmd() { }
            protected override void SendCmdHeartBeat() { }
            protected override void OnReceive(byte[] data, int nLen) { }
            protected override void OnConnectSuccess() { }
            protected override void OnDisconnet() { }
        }

        [Fact]
        public void TheLinkKeepsRunningAfterOnePassFails()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Start();
                FailOnceLink link = new FailOnceLink(server.Port);
                try
                {
                    link.Start();
                    // WaitFor returns either way, so the assert below decides the outcome.
                    WaitFor(() => link.Timers >= 3);
                    Assert.True(link.Timers >= 3, "the worker thread ended at the first failure");
                }
                finally
                {
                    // Dispose sits in finally so the link's thread stops even when the assert
                    // fails.
                    link.Dispose();
                }
            }
        }

        /// <summary>A link (never started) whose handler fails once on command 1 before taking the packet off.</summary>
        private class FailOnceOnLineEx : OnLineEx
        {
            /// <summary>
            /// Commands in the order OnResp saw them, duplicates included, so a packet handed on
            /// twice would show up twice.
            /// </summary>
            public readonly List<byte> Cmds = new List<byte>();
            public FailOnceOnLineEx() : base("127.0.0.1", Common.DevType.type.BTS_CLIENT, null, 0, false) { }
            /// <summary>
            /// Feeds bytes straight into the receive path, so no socket or Start is needed.
            /// </summary>
            public void Receive(byte[] data) { OnReceive(data, data.Length); }
            protected override void OnResp(byte btCmd, List<byte> listRecBuf)
            {
                Cmds.Add(btCmd);
                // The first call, for command 1, throws before the packet is removed from the
                // buffer. Whether command 1 then comes back depends on what the base class does
                // after the exception.
                if (btCmd == 1 && Cmds.Count == 1)
                    throw new InvalidOperationException("handler failed");
                // On success the handler removes its own packet, using the length in the head.
                listRecBuf.RemoveRange(0, Packet.GetMsgLenFromData(listRecBuf));
            }
            protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf) { }
            protected override void ResendCmd() { }
            protected override void SendCmdHeartBeat() { }
            protected override void OnConnectSuccess() { }
        }

        [Fact]
        public void APacketWhoseHandlerFailsIsDroppedAndTheNextOneIsHandled()
        {
            // A 12-byte head whose bytes at offsets 10 and 11 hold 15, the whole length of each
            // packet built below.
            byte[] head = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0, 0, 15, 0 };
            // Two 15-byte packets back to back, each the head followed by a command byte (1, then
            // 2) and two more bytes.
            byte[] data = head.Concat(new byte[] { 1, 0, 0x5A }).Concat(head).Concat(new byte[] { 2, 0, 0x5A }).ToArray();
            foreach (byte[] received in new[] { data, new byte[] { 0 }.Concat(data).ToArray() }) // the second starts with a stray byte
            {
                using (FailOnceOnLineEx link = new FailOnceOnLineEx())
                {
                    link.Receive(received);
                    Assert.Equal(new byte[] { 1, 2 }, link.Cmds.ToArray()); // the failed packet is not handed on a second time
                }
            }
        }

        [Fact]
        public void TheClientStopsTheChosenChannelOnly()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1 };
                // Both channels run, so the test can check that only the chosen one stops.
                dev.Running[0x70001] = true;
                dev.Running[0x70002] = true;
                server.Devs.Add(dev);
                List<ushort> online;
                using (Client client = LoginClient(server, out online))
                {
                    // ChlID 2 names the second channel, whose running entry the loop below
                    // watches.
                    Common.Channel chl = new Common.Channel { DevType = Common.DevType.type.BTS76, DevID = 7, UnitID = 0, ChlID = 2, IsOnline = true };
                    client.SendStop(new List<Common.Channel> { chl }, false);
                    // Polls for at most 50 × 100 ms = 5 s for the stop to reach the server.
                    for (int i = 0; i < 50 && dev.Running[0x70002]; i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.False(dev.Running[0x70002]);
                    Assert.True(dev.Running[0x70001]);
                }
            }
        }

        /// <summary>
        /// A stand-in of version 0x801 (the Client then lists the devices of every type) holding BTS76 device 7
        /// with channels 1 and 2 (current range 500), and a Client logged in to it that has built the device's channels.
        /// </summary>
        private static PortClient Bts76Client(TestServer.Server server, out TestServer.Dev dev)
        {
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500 };
            // Both channels start stopped, so StartSteps can wait for channel 2 to switch on.
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            server.Devs.Add(dev);
            List<ushort> online;
            PortClient client = LoginClient(server, out online, Common.DevType.type.BTS76);
            // Waits up to 100 × 100 ms = 10 s until both channels show a nonzero charge current
            // range, a sign that the device's details have arrived. It does not assert, so callers
            // check the result themselves.
            for (int i = 0; i < 100 && client.LookForChls(Common.DevType.type.BTS76, 7).Count(c => c.ChgCurrRange != 0) < 2; i++)
                System.Threading.Thread.Sleep(100);
            return client;
        }

        [Fact]
        public void TheClientBuildsTheChannelsOfItsDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                List<Common.Channel> chls = client.LookForChls(Common.DevType.type.BTS76, 7);
                // Channel IDs count from 1 while RealChlID counts from 0, so channel 2 maps to
                // real channel 1.
                Assert.Equal(new[] { 1, 2 }, chls.Select(c => c.ChlID).ToArray());
                Assert.Equal(new[] { 0, 1 }, chls.Select(c => c.RealChlID).ToArray());
                Assert.True(chls[1].IsOnline);
                Assert.Equal(500, chls[1].ChgCurrRange);
            }
        }

        /// <summary>Starts a step file (charge, rest, end) on channel 2 of device 7 through the Client; waits until the stand-in runs it.</summary>
        private static Common.Channel StartSteps(Client client, TestServer.Dev dev)
        {
            Common.Step step = new Common.Step();
            Common.StepItem chg = new Common.StepItem(Common.StepType.type.cc_chg) { StepID = 1 };
            chg.Limit.limitCurr = "500";
            chg.Limit.cutoffVolt = "42000"; // in base units, whole numbers
            step.ListStep.Add(chg);
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
            // The channel comes from the Client's own table and is not built here, so Bts76Client
            // must already have filled that table.
            Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
            // Volt and current are set before the start so the live data the server sends for the
            // running channel carries these values.
            dev.Volt = 36000;
            dev.Curr = 500;
            client.SendStartStep(new List<Common.Channel> { chl }, step);
            // Returns after at most 10 s even if the channel never starts. Callers assert on
            // dev.Running themselves.
            for (int i = 0; i < 100 && !dev.Running[0x70002]; i++)
                System.Threading.Thread.Sleep(100);
            return chl;
        }

        /// <summary>Waits (15 s at most) until done holds.</summary>
        internal static void WaitFor(Func<bool> done)
        {
            // Checks at most 150 times, 100 ms apart, and returns quietly on timeout, so every
            // caller asserts after it.
            for (int i = 0; i < 150 && !done(); i++)
                System.Threading.Thread.Sleep(100);
        }

        /// <summary>Waits (15 s at most) for the first event of the type that passes the filter, after send.</summary>
        internal static NetEvent Await(Client client, NetEvent.type type, Action send, Func<NetEvent, bool> filter = null)
        {
            NetEvent got = null;
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            // got == null keeps only the first matching event. Later events of the same type
            // cannot overwrite it before the caller reads it.
            NetMsg handler = e =>
            {
                if (e.MsgType == type && got == null && (filter == null || filter(e)))
                {
                    got = e;
                    done.Set();
                }
            };
            // The handler is attached before send runs, so an answer that comes back at once is
            // still caught.
            client.OnLineMsg += handler;
            try
            {
                send();
                Assert.True(done.WaitOne(15000), "no " + type);
                return got;
            }
            finally
            {
                // The handler is removed in finally so that handlers from earlier waits do not
                // pile up on the shared Client.
                client.OnLineMsg -= handler;
            }
        }

        [Fact]
        public void TheClientStartsAStepFileOnAChannelAndSeesItsLiveData()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                Common.Channel chl = StartSteps(client, dev);
                Assert.True(dev.Running[0x70002]);
                Assert.False(dev.Running[0x70001]);

                Common.Step got = new Common.Step();
                // Decodes the steps the server stored for channel 2, using the channel's parallel
                // range, so the values are checked after a full trip through the wire format.
                got.Decode(dev.Steps[0x70002], chl.ChgParalRange, Common.DevType.type.BTS76, false);
                Assert.Equal(new[] { Common.StepType.type.cc_chg, Common.StepType.type.rest, Common.StepType.type.end }, got.ListStep.Select(s => s.StepTypee).ToArray());
                // The current limit is compared as a number to 6 places because its text form may
                // differ from the "500" that was sent. The cut-off voltage must come back as the
                // same string.
                Assert.Equal(500, double.Parse(got.ListStep[0].Limit.limitCurr), 6);
                Assert.Equal("42000", got.ListStep[0].Limit.cutoffVolt);

                // Live data may lag the start, so this waits until the Client's channel reports
                // running before checking volt, current and step type.
                WaitFor(() => chl.IsRunning);
                Assert.True(chl.IsRunning);
                Assert.Equal(36000, chl.Volt);
                Assert.Equal(500, chl.Curr);
                Assert.Equal(Common.StepType.type.cc_chg, chl.StepType);
            }
        }

        // the login selects the online device; the clear stops its live data (a quiet 2 s), a select brings it back
        [Fact]
        public void TheClientClearsItsSelectedDevicesAndSelectsOneForItsLiveData()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                // Time of the latest live-data event for device 7, written on the Client's thread
                // and read by the waits below.
                DateTime last = DateTime.Now;
                client.OnLineMsg += e =>
                {
                    if (e.MsgType == NetEvent.type.RecRtData && e.DevID == 7)
                        last = DateTime.Now;
                };
                // A running channel makes the server send live data, so the quiet period after the
                // clear can be measured.
                dev.Running[0x70002] = true;
                // Nothing is sent: the wait is for live data that already flows because the login
                // selected the device.
                Await(client, NetEvent.type.RecRtData, () => { }, e => e.DevID == 7);
                client.SendDelSelectDev();
                // Returns once 2 s have passed with no live data for device 7, or after 15 s of
                // data still arriving.
                WaitFor(() => DateTime.Now - last > TimeSpan.FromSeconds(2));
                Assert.True(DateTime.Now - last > TimeSpan.FromSeconds(2), "the live data did not stop");
                // Selecting the device again must bring the live data back within Await's 15 s.
                Await(client, NetEvent.type.RecRtData, () => client.SendSelectDev(Common.DevType.type.BTS76, 7), e => e.DevID == 7);
            }
        }

        [Fact]
        public void TheClientJumpsStopsAndContinuesARunningChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                Common.Channel chl = StartSteps(client, dev);
                WaitFor(() => chl.IsRunning);
                // Asks for a jump to step 2, the rest step of the file StartSteps sent.
                client.SendJump(new List<Common.Channel> { chl }, new List<int> { 2 });
                WaitFor(() => chl.StepID == 2u);
                // The server's step counter must agree with the step the Client reports.
                Assert.Equal(2, dev.StepID[0x70002]);
                Assert.Equal(Common.StepType.type.rest, chl.StepType);

                client.SendStop(new List<Common.Channel> { chl }, false);
                // Waits for the Client to see the stop before checking the server, so the continue
                // below goes to a stopped channel.
                WaitFor(() => chl.WorkTypee == Common.WorkType.type.stop);
                Assert.False(dev.Running[0x70002]);
                client.SendContinue(new List<Common.Channel> { chl });
                WaitFor(() => chl.IsRunning);
                Assert.True(dev.Running[0x70002]);
                Assert.True(chl.IsRunning);
                // Continue resumes at the step the channel stopped on (2) and does not restart at
                // step 1.
                Assert.Equal(2u, chl.StepID);
            }
        }

        [Fact]
        public void TheClientResetsTheStepsOfAChannelToRunFromTheChosenStep()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Version = 0x801;
                TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS8, CurrRange = 500 };
                // The BTS8 channel already runs at step 1 with an empty step list, so the reset
                // replaces steps on a running channel.
                dev.Running[0x70001] = true;
                dev.Steps[0x70001] = new List<Common.SqlStep>();
                dev.StepID[0x70001] = 1;
                server.Devs.Add(dev);
                using (Client client = LoginClient(server, out List<ushort> online, Common.DevType.type.BTS8))
                {
                    Common.Channel chl = null;
                    // Assigns chl inside the condition, so after the wait it holds the last
                    // lookup, which may be null on timeout.
                    WaitFor(() => (chl = client.LookForChl(Common.DevType.type.BTS8, 7, 0, 1)) != null && chl.IsRunning);
                    NetEvent result = null;
                    client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.ResetStepResult) result = e; };
                    // StartStepID 2 asks the reset to go on from the second step of the new list.
                    Common.Step step = new Common.Step { StartStepID = 2 };
                    step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 1 });
                    step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
                    step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
                    client.SendResetStep(chl, step);
                    // Waits for both the result event and the step change, since either may arrive
                    // first.
                    WaitFor(() => result != null && chl.StepID == 2u);
                    Assert.Equal(2, dev.StepID[0x70001]);
                    // result?.Result gives null when no result event arrived, so the assert fails
                    // instead of throwing a NullReferenceException.
                    Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, result?.Result);
                    Assert.True(chl.IsRunning);
                    Assert.Equal(2u, chl.StepID);
                }
            }
        }

        [Fact]
        public void TheClientSetsTheRemarkOfADeviceAndReadsItBack()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                string got = null;
                System.Threading.ManualResetEvent read = new System.Threading.ManualResetEvent(false);
                client.OnLineMsg += e =>
                {
                    if (e.MsgType == NetEvent.type.getDevInfo && e.DevID == 7 && !string.IsNullOrEmpty(e.Msg2 as string)) // not the empty remark read at login
                    {
                        got = e.Msg2 as string;
                        read.Set();
                    }
                };
                // A non-ASCII remark, so the check covers its encoding on the way to the server
                // and back.
                client.SendSetDevInfo(Common.DevType.type.BTS76, 7, "柜 3 备注");
                Assert.True(read.WaitOne(5000), "no device information after the remark was set");
                Assert.Equal("柜 3 备注", got);
            }
        }

        [Fact]
        public void UpgradeContinueTestWndResumesAStoppedChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (TorteNix.Upgrade wnd = new TorteNix.Upgrade())
            {
                server.Version = 0x801;
                TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500 };
                dev.Running[0x70002] = false; // stopped for the upgrade at step 1
                dev.Steps[0x70002] = new List<Common.SqlStep>();
                dev.StepID[0x70002] = 1;
                server.Devs.Add(dev);
                server.Start();
                TorteNix.InstallDemo demo = new TorteNix.InstallDemo(wnd, new TorteNix.AllTestInfoWnd());
                demo.TaskInfo.NewSvrIP = "127.0.0.1";
                demo.TaskInfo.ListStopedChl.Add(new TorteNix.TaskChannel { DevType = Common.DevType.type.BTS76, DevID = 7, UnitID = 0, ChlID = 2 });
                // EnableDispose is set so that disposing the window at the end of the using
                // releases it.
                using (TorteNix.ContinueTestWnd continueWnd = new TorteNix.ContinueTestWnd(wnd, demo, new System.Drawing.Point(), default(Common.SysConfigParam.Language_Tpye)) { EnableDispose = true })
                {
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // _client and _thread are private fields of the window, reached through
                    // reflection to steer and watch its resume.
                    var clientField = typeof(TorteNix.ContinueTestWnd).GetField("_client", flags);
                    continueWnd.ResetDev();
                    continueWnd.ContinueTest();
                    Client client = null;
                    // Polls every 1 ms, up to 5000 times, for the window to create its Client. The
                    // port must be changed before that Client's first connect.
                    for (int i = 0; i < 5000 && (client = (Client)clientField.GetValue(continueWnd)) == null; i++)
                        System.Threading.Thread.Sleep(1);
                    // the window's Client goes to 8001: point it at the stand-in's port before its first connect (100 ms on)
                    typeof(OnLine).GetField("_port", flags).SetValue(client, server.Port.ToString());
                    // Waits up to 300 × 100 ms = 30 s for the window's worker to clear _thread,
                    // the sign the resume has ended.
                    for (int i = 0; i < 300 && typeof(TorteNix.ContinueTestWnd).GetField("_thread", flags).GetValue(continueWnd) != null; i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.True(dev.Running[0x70002]);
                    Assert.Null(clientField.GetValue(continueWnd)); // the resume saw the channel running and ended
                }
            }
        }

        private class PortDownloadClientNdc : DownloadClientNdc
        {
            public PortDownloadClientNdc(int port) : base("127.0.0.1", null)
            {
                _port = port.ToString(); // set before the link thread's first connect (100 ms later)
            }
        }

        // a test the device does not hold: the answer carries the failure (RESULT_FAILED) that the caller checks
        [Fact]
        public void DownloadClientNdcGetsTheFailureOfAnUnknownTest()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                // Device 3 holds no NDC files, so any test asked for is unknown to it.
                server.Devs.Add(new TestServer.Dev { DevID = 3 });
                server.Start();
                PortDownloadClientNdc client = new PortDownloadClientNdc(server.Port);
                try
                {
                    System.Threading.ManualResetEvent online = new System.Threading.ManualResetEvent(false);
                    System.Threading.ManualResetEvent answered = new System.Threading.ManualResetEvent(false);
                    NetEvent got = null;
                    client.OnLineMsg += e =>
                    {
                        if (e.MsgType == NetEvent.type.CONNECT)
                            online.Set();
                        else if (e.MsgType == NetEvent.type.GET_NDC_INFO_SUCCESS || e.MsgType == NetEvent.type.GET_NDC_INFO_FAILED)
                        {
                            got = e;
                            answered.Set();
                        }
                    };
                    Assert.True(online.WaitOne(15000), "no login");
                    // The second and fifth arguments match device 3 and the test ID 43 checked
                    // below.
                    client.SendGetNdcInfo(1, 3, 0, 1, 43, 0);
                    Assert.True(answered.WaitOne(15000), "no answer to the NDC info");
                    // On both success and failure the event carries the parsed answer in Msg2, so
                    // its Result and TestID can be read either way.
                    ProtocGetNdcInfoResp info = (ProtocGetNdcInfoResp)got.Msg2;
                    // ResultSuccess must be false for the answer the server sends for a test it
                    // does not hold.
                    Assert.False(Client.ResultSuccess(info.Result));
                    Assert.Equal(43u, info.TestID);
                }
                finally
                {
                    client.Dispose();
                }
            }
        }

        [Fact]
        public void DownloadClientNdcFetchesTheNdcFileOfATest()
        {
            // A unique temp file name keeps parallel runs from sharing a file. The finally below
            // deletes it.
            string file = Path.Combine(Path.GetTempPath(), "NetworkTests_" + Guid.NewGuid().ToString("N") + ".ndc");
            // Two whole chunks plus 5 bytes, so the file does not end on a chunk boundary. Byte i
            // holds i mod 256, so a part that is lost, repeated or out of order changes the
            // compared content.
            byte[] content = Enumerable.Range(0, TestServer.Server.NDC_CHUNK * 2 + 5).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, content);
            try
            {
                using (TestServer.Server server = new TestServer.Server(0))
                {
                    TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                    // Test 42 maps to a list holding this one file, so the first entry of
                    // NdcFilesList names it.
                    dev.NdcFiles[42] = new List<string> { file };
                    server.Devs.Add(dev);
                    server.Start();
                    PortDownloadClientNdc client = new PortDownloadClientNdc(server.Port);
                    try
                    {
                        System.Threading.ManualResetEvent online = new System.Threading.ManualResetEvent(false);
                        System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
                        ProtocGetNdcInfoResp info = null;
                        List<byte> got = new List<byte>();
                        client.OnLineMsg += e =>
                        {
                            if (e.MsgType == NetEvent.type.CONNECT)
                                online.Set();
                            else if (e.MsgType == NetEvent.type.GET_NDC_INFO_SUCCESS)
                            {
                                info = (ProtocGetNdcInfoResp)e.Msg2;
                                // The data request is sent from inside the event handler as soon
                                // as the info arrives, asking for the first listed file.
                                client.SendGetNdcData(e.DevType, e.DevID, info.NdcFilesList[0], 0);
                            }
                            else if (e.MsgType == NetEvent.type.GET_NDC_DATA_SUCCESS)
                            {
                                ProtocGetNdcDataResp part = (ProtocGetNdcDataResp)e.Msg2;
                                got.AddRange(part.DataBuf.ToByteArray());
                                // Parts are appended in the order they arrive. A nonzero EndFlag
                                // marks the last one and releases the waiting test.
                                if (part.EndFlag != 0)
                                    done.Set();
                            }
                        };
                        Assert.True(online.WaitOne(15000), "no login");
                        client.SendGetNdcInfo(1, 3, 0, 1, 42, 0);
                        // The info answer must give the bare file name, and the joined parts must
                        // equal the file byte for byte.
                        Assert.True(done.WaitOne(15000), "the file did not arrive whole");
                        Assert.Equal(Path.GetFileName(file), info.MainNdcFileName);
                        Assert.Equal(content, got.ToArray());
                    }
                    finally
                    {
                        client.Dispose();
                    }
                }
            }
            finally
            {
                // Runs even when the server or the asserts fail, so no temp file is left behind.
                File.Delete(file);
            }
        }
    }
}
