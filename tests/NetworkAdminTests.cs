/*
 * Drives the program's Client through device administration against an in-process
 * TestServer.Server. Each test logs a Client in, sends requests, and waits for the matching
 * NetEvent in the list that the OnLineMsg handler fills. It then checks the event payload and the
 * state the server kept for the device. The handler and WaitFor both lock that list. Requests
 * given a parent object are matched by that reference in Msg2, so other replies of the same type
 * are not taken for the one under test. BTS85 tests log in through LoginPlus, which also waits for
 * the device's channels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using BTSCS;
using Network;
using Xunit;

namespace Tests
{
    /// <summary>Device administration through the program's Client against the stand-in server.</summary>
    public class NetworkAdminTests
    {
        /// <summary>
        /// Short names for the two device types, passed to the Client calls below.
        /// </summary>
        private const Common.DevType.type BTS76 = Common.DevType.type.BTS76;
        private const Common.DevType.type BTS85 = Common.DevType.type.BTS85; // the Plus (SELNEVEX) form

        /// <summary>
        /// A stand-in of version 0x801 holding BTS76 device 7 (channels 1 and 2, serial number "SN-7"), a Client
        /// logged in to it, and every message the Client sends after its login.
        /// </summary>
        private static Client Login(TestServer.Server server, out TestServer.Dev dev, out List<NetEvent> events, Common.DevType.type devType = BTS76)
        {
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = devType, CurrRange = 500, Sn = "SN-7" };
            // Running and Alarms are keyed with the device ID above the channel number, so 0x70002
            // is device 7, channel 2. The ID-change test expects the key to follow the device to
            // 0x90002.
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            // The device is added before the Client logs in, so the login already reports it.
            server.Devs.Add(dev);
            // The handler is attached only after LoginClient returns. Events raised earlier are
            // missing from the list, but late replies to the login's own requests can still appear
            // in it.
            Client client = NetworkTests.LoginClient(server, out List<ushort> online, devType);
            List<NetEvent> got = new List<NetEvent>();
            // OnLineMsg may fire on another thread, so adding to the list takes the same lock
            // WaitFor uses to scan it.
            client.OnLineMsg += e => { lock (got) got.Add(e); };
            events = got;
            return client;
        }

        /// <summary>The first message of the type that passes the test, waiting up to 15 s for it.</summary>
        private static NetEvent WaitFor(List<NetEvent> events, NetEvent.type type, Func<NetEvent, bool> test = null)
        {
            NetEvent e = null;
            // Polls 150 times with 100 ms sleeps, about 15 s in all. FirstOrDefault returns the
            // earliest matching event, so a test that needs a later event of the same type must
            // narrow it with test.
            for (int i = 0; i < 150 && e == null; i++)
            {
                lock (events)
                    e = events.FirstOrDefault(x => x.MsgType == type && (test == null || test(x)));
                if (e == null)
                    Thread.Sleep(100);
            }
            // On timeout the test fails with the event type in the message, instead of returning
            // null to the caller.
            Assert.True(e != null, "no " + type);
            return e;
        }

        private static void WaitFor(Func<bool> done)
        {
            NetworkTests.WaitFor(done);
            // The condition is checked once more after the wait, so a condition still false at
            // that point fails the test.
            Assert.True(done());
        }

        private static string Text(byte[] buf)
        {
            // Reply strings arrive in zero-padded byte buffers, and ASCII decoding keeps the
            // zeros. Trimming them from the end turns "2.3\0\0" into "2.3".
            return Encoding.ASCII.GetString(buf).TrimEnd('\0');
        }

        [Fact]
        public void TheClientReadsTheSerialNumbersOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                object parent = new object();
                // All three requests share one parent object. Each reply is found by its own event
                // type plus that reference.
                client.SendGetGarvimexSn(BTS76, 7, parent);
                client.SendGetGarvimexSnEx(BTS76, 7, 0, 0, 0, parent);
                client.SendGetZaldemexSn(BTS76, 7, 0, 0, 0, parent);
                // GetGarvimexSn carries the serial as bytes in Msg1, while the other two requests
                // are checked only through Result.
                Assert.Equal("SN-7", Text((byte[])WaitFor(events, NetEvent.type.GetGarvimexSn, e => e.Msg2 == parent).Msg1));
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, WaitFor(events, NetEvent.type.GetGarvimexSnEx, e => e.Msg2 == parent).Result);
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, WaitFor(events, NetEvent.type.GetZaldemexSn, e => e.Msg2 == parent).Result);
            }
        }

        [Fact]
        public void TheClientReadsTheIPOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                object parent = new object();
                client.SendGetGarvimexIP(BTS76, 7, parent);
                // Msg1 is unboxed as uint, so the event must carry exactly that type.
                // IPAddress(long) takes the first octet from the lowest byte.
                uint ip = (uint)WaitFor(events, NetEvent.type.GetGarvimexIP, e => e.Msg2 == parent).Msg1;
                Assert.Equal("127.0.0.1", new System.Net.IPAddress(ip).ToString());
                // The Client also stores the address on its own device record.
                Assert.Equal("127.0.0.1", client.LookForDev(BTS76, 7).IP);
            }
        }

        [Fact]
        public void TheClientReadsTheVersionsOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // These are set on the server after login, so the versions are read at request
                // time.
                dev.GarvimexVer = "2.3";
                dev.ZaldemexVer = "4.1";
                object parent = new object();
                client.SendGetGarvimexVer(BTS76, 7, parent);
                client.SendGetZaldemexVer(BTS76, 7, 0, parent);
                client.SendGetVersionInfo(BTS76, 7, 0, 0, 0, parent);
                // This request takes no parent, so its reply is matched by event type alone.
                // Single also asserts that exactly one unit is reported.
                client.SendGetZaldemexVerEx(BTS76, 7);
                Assert.Equal("2.3", Text((byte[])WaitFor(events, NetEvent.type.GetGarvimexVer, e => e.Msg2 == parent).Msg1));
                Assert.Equal("4.1", Text((byte[])WaitFor(events, NetEvent.type.GetZaldemexVer, e => e.Msg2 == parent).Msg1));
                Common.Weltaren.WeltarenDefine.WeltarenVersionInfo info = (Common.Weltaren.WeltarenDefine.WeltarenVersionInfo)WaitFor(events, NetEvent.type.GetVersionInfo, e => e.Msg2 == parent).Msg1;
                Assert.Equal("2.3", Text(info.btGarvimexVer));
                List<ProZaldemexInfo> units = (List<ProZaldemexInfo>)WaitFor(events, NetEvent.type.GetZaldemexVerEx).Msg1;
                Assert.Equal("4.1", units.Single().Ver);
            }
        }

        [Fact]
        public void TheClientGivesADeviceANewID()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                client.SendSetDevID(BTS76, 7, 9);
                // The renumbered device must be reported online under ID 9 (Msg1 of 1). Msg1 is
                // unboxed as byte.
                WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 9 && (byte)e.Msg1 == 1);
                Assert.Equal(9, dev.DevID);
                // The server moved the channel keys to the new ID. The Client keeps device 7 as an
                // offline entry beside the new one.
                Assert.True(dev.Running.ContainsKey(0x90002));
                Assert.True(client.LookForDev(BTS76, 9).IsOnline);
                Assert.False(client.LookForDev(BTS76, 7).IsOnline);
            }
        }

        [Fact]
        public void TheClientHasTheServerSetTheClockOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // Taken before sending, so the device clock the server sets must end at or after
                // it.
                DateTime before = DateTime.Now;
                client.SendSetRtc(BTS76, 7);
                WaitFor(() => dev.Rtc >= before);
            }
        }

        [Fact]
        public void TheClientRestartsADeviceThatDropsAndComesBack()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                client.SendRestartGarvimex(BTS76, 7);
                // The restart shows as an offline status (0) followed by an online one (1).
                // Comparing list positions checks that order.
                NetEvent down = WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 7 && (byte)e.Msg1 == 0);
                NetEvent up = WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 7 && (byte)e.Msg1 == 1);
                Assert.True(events.IndexOf(down) < events.IndexOf(up));
                Assert.True(client.LookForDev(BTS76, 7).IsOnline);
            }
        }

        [Theory]
        [InlineData("TestServer")]
        [InlineData("TestServer(2020.10.7)")] // the Plus form needs a server built from 2020-10-07 on
        public void TheClientDeletesAnOfflineDevice(string serverVersion)
        {
            using (TestServer.Server server = new TestServer.Server(0) { VersionName = serverVersion })
            {
                // Device 8 is offline (Status 0) and is added before login, so the Client learns
                // of it from the server. The Theory runs this once for each server version name.
                server.Devs.Add(new TestServer.Dev { DevID = 8, Version = 0x0100, Status = 0, DevType = BTS76 });
                using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
                {
                    // Deleting before the Client knows device 8 would have nothing to match, so
                    // the test waits for it first.
                    WaitFor(() => client.LookForDev(BTS76, 8) != null);
                    client.SendDelOfflineDev(BTS76, 8);
                    // After the delete, only device 7 remains on the server and the Client no
                    // longer knows device 8.
                    Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, WaitFor(events, NetEvent.type.DelOfflineDev, e => e.DevID == 8).Result);
                    Assert.Equal(new[] { 7 }, server.Devs.Select(d => (int)d.DevID).ToArray());
                    Assert.Null(client.LookForDev(BTS76, 8));
                }
            }
        }

        [Fact]
        public void TheClientClearsTheAlarmOfTheChosenChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // Both channels start with alarm 2. The request names only channel 2, so channel 1
                // must keep its value.
                dev.Alarms[0x70001] = 2;
                dev.Alarms[0x70002] = 2;
                // Waits until the Client has built channel 2 before looking it up for the request.
                WaitFor(() => client.LookForChl(BTS76, 7, 0, 2) != null);
                client.SendGetAlarm(BTS76, 7, false, new List<Common.Channel> { client.LookForChl(BTS76, 7, 0, 2) });
                WaitFor(() => dev.Alarms[0x70002] == 0);
                Assert.Equal(2, dev.Alarms[0x70001]);
            }
        }

        /// <summary>A stand-in firmware image: its version text, a zero, and data, 2500 bytes in all (three packets of 1000).</summary>
        private static byte[] Image(string version)
        {
            // Each byte is i * 7 + 1 cut to a byte, so the data is not uniform. The version text
            // and its zero then overwrite the start; for example, "2.5" fills bytes 0 to 3.
            byte[] image = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7 + 1)).ToArray();
            Encoding.ASCII.GetBytes(version + "\0").CopyTo(image, 0);
            return image;
        }

        [Fact]
        public void TheClientUpdatesTheFirmwareOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                byte[] image = Image("2.5");
                client.SendUpdateGarvimex((byte)BTS76, 7, image);
                // the reply to the end packet is the last: start (0), data 1-3, end (4), done (5)
                NetEvent done = WaitFor(events, NetEvent.type.SendUpdateGarvimex, e => (int)e.Msg2 == (int)e.Msg3 + 2);
                // Msg1 is unboxed as byte and then widened, while the unit update below unboxes
                // its Msg1 as uint. Each cast must match the type that was boxed, or it throws.
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, (uint)(byte)done.Msg1);
                // Msg3 is the count of data packets: 2500 bytes at 1000 per packet round up to 3.
                Assert.Equal(3, (int)done.Msg3);
                // The server keeps the assembled image. Once the device is back online, its
                // version reply comes from the text at the image's start.
                Assert.Equal(image, dev.GarvimexFirmware.ToArray());
                WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 7 && (byte)e.Msg1 == 1);
                object parent = new object();
                client.SendGetGarvimexVer(BTS76, 7, parent);
                Assert.Equal("2.5", Text((byte[])WaitFor(events, NetEvent.type.GetGarvimexVer, e => e.Msg2 == parent).Msg1));
            }
        }

        [Fact]
        public void TheClientUpdatesTheFirmwareOfTheUnits()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                byte[] image = Image("4.2");
                // Eight selector bytes are passed, with only the first set to 1.
                client.SendUpdateZaldemex((byte)BTS76, 7, new List<byte> { 1, 0, 0, 0, 0, 0, 0, 0 }, image, Common.ChlType.type.main);
                // The first progress event found must already report 100 in Msg3.
                NetEvent progress = WaitFor(events, NetEvent.type.updateZaldemexProgress);
                Assert.Equal(100u, (uint)progress.Msg3);
                // This uses the same completion rule as the device update: the reply whose Msg2 is
                // Msg3 + 2.
                NetEvent done = WaitFor(events, NetEvent.type.SendUpdateZaldemex, e => (int)e.Msg2 == (int)e.Msg3 + 2);
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, (uint)done.Msg1);
                Assert.Equal(image, dev.ZaldemexFirmware.ToArray());
                client.SendGetZaldemexVerEx(BTS76, 7);
                Assert.Equal("4.2", ((List<ProZaldemexInfo>)WaitFor(events, NetEvent.type.GetZaldemexVerEx).Msg1).Single().Ver);
            }
        }

        [Fact]
        public void TheClientOrdersADeviceToFetchAFileOverTftp()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // For BTS76 the name reaches the server as bytes that the check decodes with
                // Encoding.Default.
                client.SendSetTftp(BTS76, 7, Common.FtpUpgradeType.UpgradeType.garvimexFile, "upgrade.bin", 6969);
                // The result is read from Msg1 here, while the BTS85 TFTP test reads Result.
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, (uint)WaitFor(events, NetEvent.type.SetTftp).Msg1);
                Assert.Equal((int)Common.FtpUpgradeType.UpgradeType.garvimexFile, dev.TftpType);
                Assert.Equal("upgrade.bin", Encoding.Default.GetString(dev.TftpFile));
                Assert.Equal(6969, dev.TftpPort);
            }
        }

        [Fact]
        public void TheClientAsksWhenTheServerLastGotTheDfDataOfEachDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0) { VersionName = "TestServer(2021.1.26)" }) // the request needs a server built from 2021-01-26 on
            using (Client client = Login(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // The time is set on the server before the request, and the Client is made to see
                // the device online first.
                dev.LastDfTime = 1234567;
                WaitFor(() => client.LookForDev(BTS76, 7)?.IsOnline == true);
                client.SendGetLastRecDfTime();
                ProtocLastRecDfResp last = (ProtocLastRecDfResp)WaitFor(events, NetEvent.type.GetLastDfTime).Msg1;
                // There is one entry, for device 7, carrying the time the server kept.
                Assert.Equal(new[] { 1234567 }, last.DevsList.Select(d => d.Time).ToArray());
                Assert.Equal(7, last.DevsList[0].DevID);
            }
        }

        /// <summary>A Client logged in to BTS85 (Plus) device 7 of the stand-in, once it has built the device's channels from its information.</summary>
        private static Client LoginPlus(TestServer.Server server, out TestServer.Dev dev, out List<NetEvent> events)
        {
            Client client = Login(server, out dev, out events, BTS85);
            // Waits up to 15 s for two channels of device 7 and returns either way. The tests then
            // find the channels through LookForChl or LookForChls.
            for (int i = 0; i < 150 && client.LookForChls(BTS85, 7).Count < 2; i++)
                Thread.Sleep(100);
            return client;
        }

        [Fact]
        public void TheClientReadsTheInformationOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                dev.GarvimexVer = "8.5";
                dev.Remark = "Plus";
                client.SendGetPlusDevInfo(BTS85, 7);
                // string.Equals(object) gives false for a null or non-string Msg2, so only the
                // reply carrying the new remark matches.
                WaitFor(events, NetEvent.type.getDevInfo, e => e.DevID == 7 && "Plus".Equals(e.Msg2)); // not the empty remark read at login
                // DevInfoPlus follows, after which the Client's device record holds the version
                // and address checked below.
                WaitFor(events, NetEvent.type.DevInfoPlus, e => e.DevID == 7);
                Common.Device device = client.LookForDev(BTS85, 7);
                Assert.Equal("8.5", device.GarvimexVer);
                Assert.Equal("127.0.0.1", device.IP);
                // The channel IDs are the two channels set up by Login.
                Assert.Equal(new[] { 1, 2 }, client.LookForChls(BTS85, 7).Select(c => c.ChlID).ToArray());
            }
        }

        [Fact]
        public void TheClientReadsTheVersionsAndSerialNumberOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                dev.GarvimexVer = "8.5";
                dev.ZaldemexVer = "2.1";
                object parent = new object();
                // One request with this parent yields both a GetVersionInfo and a GetGarvimexSnEx
                // event. The serial is the "SN-7" set in Login.
                client.SendGetVersionInfo(BTS85, 7, 0, 0, 0, parent);
                Common.Weltaren.WeltarenDefine.WeltarenVersionInfo info = (Common.Weltaren.WeltarenDefine.WeltarenVersionInfo)WaitFor(events, NetEvent.type.GetVersionInfo, e => e.Msg2 == parent).Msg1;
                Assert.Equal("8.5", Text(info.btGarvimexVer));
                Assert.Equal("2.1", Text(info.btMainZaldemexVer));
                Common.Weltaren.WeltarenDefine.WeltarenGarvimexSn sn = (Common.Weltaren.WeltarenDefine.WeltarenGarvimexSn)WaitFor(events, NetEvent.type.GetGarvimexSnEx, e => e.Msg2 == parent).Msg1;
                Assert.Equal("SN-7", Text(sn.btSN));
            }
        }

        [Fact]
        public void TheClientReadsTheAdapterConfigurationOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                client.SendGetGarvimexAdapter(client.LookForChls(BTS85, 7));
                // The reply carries the server's adapter GUID as text in Msg1.
                Assert.Equal(dev.AdapterGuid.ToString(), WaitFor(events, NetEvent.type.GetGarvimexAdapterSuccess).Msg1);
            }
        }

        [Fact]
        public void TheClientOrdersAPlusDeviceToFetchAFileOverTftp()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // The file name is not ASCII. For BTS85 the server stores it as UTF-8 bytes, so it
                // decodes back unchanged.
                client.SendSetTftp(BTS85, 7, Common.FtpUpgradeType.UpgradeType.Recovery, "恢复.bin", 6969);
                Assert.Equal((uint)PacketDefine.RESULT_NO_ERR, WaitFor(events, NetEvent.type.SetTftp).Result);
                Assert.Equal((int)Common.FtpUpgradeType.UpgradeType.Recovery, dev.TftpType);
                Assert.Equal("恢复.bin", Encoding.UTF8.GetString(dev.TftpFile));
                Assert.Equal(6969, dev.TftpPort);
            }
        }

        [Fact]
        public void TheClientSetsTheClockOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                client.SendSetRtc(BTS85, 7);
                WaitFor(() => dev.Rtc != default(DateTime));
                // The clock is only checked to be within 10 s of now, since its exact value
                // depends on when the server applied it.
                Assert.True(Math.Abs((dev.Rtc - DateTime.Now).TotalSeconds) < 10);
            }
        }

        [Fact]
        public void TheClientResetsTheAlarmOfAPlusChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                dev.Alarms[0x70001] = 1;
                dev.Alarms[0x70002] = 1;
                Common.Channel chl = client.LookForChl(BTS85, 7, 0, 2);
                // VoiceLightState is set on the Client's own channel object before that object is
                // sent.
                chl.VoiceLightState = 1;
                client.SendSetAlarmPlus(new List<Common.Channel> { chl });
                WaitFor(() => dev.Alarms[0x70002] == 0);
                // Only channel 2 was sent, so channel 1 keeps its alarm of 1.
                Assert.Equal(1, dev.Alarms[0x70001]);
            }
        }

        [Fact]
        public void TheClientUpdatesTheFirmwareOfTheUnitsOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // The image is 2500 + 6000 = 8500 bytes, which at 3500 per block rounds up to 3
                // blocks.
                byte[] image = Image("8.6").Concat(new byte[6000]).ToArray(); // three blocks of 3500
                // The mask 0x03 has bits 0 and 1 set.
                client.SendUpdateZaldemex((byte)BTS85, 7, new List<byte> { 0x03 }, image, Common.ChlType.type.main); // units 0 and 1
                // For BTS85 the update is done when Msg2 reaches Msg3, without the two extra
                // packets of the BTS76 update.
                NetEvent done = WaitFor(events, NetEvent.type.SendUpdateZaldemex, e => (int)e.Msg2 == (int)e.Msg3);
                Assert.Equal(3, (int)done.Msg3);
                Assert.Equal(image, dev.ZaldemexFirmware.ToArray());
                // Of the progress events, the one with Msg2 of 2 is checked. It must report Msg1 2
                // and Msg3 100.
                NetEvent progress = WaitFor(events, NetEvent.type.updateZaldemexProgress, e => (uint)e.Msg2 == 2u);
                Assert.Equal(2u, (uint)progress.Msg1);
                Assert.Equal(100u, (uint)progress.Msg3);
            }
        }

        [Fact]
        public void TheClientGivesAPlusDeviceANewID()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                // These are the same checks as the BTS76 ID change, except for the channel keys.
                client.SendSetDevID(BTS85, 7, 9);
                WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 9 && (byte)e.Msg1 == 1);
                Assert.Equal(9, dev.DevID);
                Assert.True(client.LookForDev(BTS85, 9).IsOnline);
                Assert.False(client.LookForDev(BTS85, 7).IsOnline);
            }
        }

        [Fact]
        public void TheClientRestartsAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = LoginPlus(server, out TestServer.Dev dev, out List<NetEvent> events))
            {
                client.SendRestartGarvimex(BTS85, 7);
                // This is the same down-then-up order check as the BTS76 restart.
                NetEvent down = WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 7 && (byte)e.Msg1 == 0);
                NetEvent up = WaitFor(events, NetEvent.type.OnUpDevStatus, e => e.DevID == 7 && (byte)e.Msg1 == 1);
                Assert.True(events.IndexOf(down) < events.IndexOf(up));
                Assert.True(client.LookForDev(BTS85, 7).IsOnline);
            }
        }
    }
}
