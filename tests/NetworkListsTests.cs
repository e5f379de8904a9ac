/*
 * Checks that a Client logging in to a test server builds its channel objects from device tables
 * filled before the login, including aux channels, combined-device maps and parallel groups, and
 * that a Client9 survives a server restart. Each test fills a TestServer.Server or Server9, then
 * connects a client through NetworkTests.LoginClient or Start. Because the client builds its
 * objects asynchronously after login, each test polls with WaitFor until they appear and only then
 * asserts. Bts76 is the shared device setup for the first three tests.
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
    /// The program's Client against the stand-in: what it lists at its login into the channel objects
    /// (aux channels, combined devices, parallel groups) from tables filled before it connects;
    /// and the 9-series Client9's heartbeat with its reconnect.
    /// </summary>
    public class NetworkListsTests
    {
        /// <summary>A stand-in of version 0x801 holding BTS76 device 7 with channels 1 and 2.</summary>
        private static TestServer.Dev Bts76(TestServer.Server server)
        {
            server.Version = 0x801;
            // The device is returned so callers can add table rows before the login, as the
            // parallel-group test does with a third Running entry for channel 3.
            TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500 };
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            server.Devs.Add(dev);
            return dev;
        }

        [Fact]
        public void TheClientListsTheAuxChannelsOfADeviceAtItsLogin()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = Bts76(server);
                // The first two rows map main channels 1 and 2 with no aux. The next two hang aux
                // 1 and aux 2 under main channel 2, with RealChlID 8 and 9. So channel 2 should
                // end up with two aux entries and channel 1 with none.
                dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 1, RealChlID = 0 });
                dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 2, RealChlID = 1 });
                dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 2, AuxChlMap = 1, RealChlID = 8, ChlType = (byte)Common.ChlType.type.auxT });
                dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 2, AuxChlMap = 2, RealChlID = 9, ChlType = (byte)Common.ChlType.type.auxU });
                // Range info is held only for aux 2 of channel 2 and goes out only when
                // SendAuxChlInfo is called further down, so the ranges are still unset right after
                // login.
                dev.AuxInfo.Add(new PacketGetAuxChlInfoResp.AuxChlInfo { DevType = (byte)Common.DevType.type.BTS76, DevID = 7, SubDevID = 0, ChlID = 2, AuxChlID = 2, VoltRange = 5000, TempRange = 100, IrRange = 20 });
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online, Common.DevType.type.BTS76))
                {
                    Common.AuxChl aux = null;
                    // The assignment inside the lambda keeps the last lookup result for the
                    // asserts. The arguments are type, device 7, unit 0, channel 2 and aux 2.
                    WaitFor(() => (aux = client.LookForAuxChl(Common.DevType.type.BTS76, 7, 0, 2, 2)) != null);
                    Assert.NotNull(aux);
                    Assert.Equal(9, aux.RealChlID);
                    Assert.Equal(Common.ChlType.type.auxU, aux.ChlType);
                    Common.Channel chl2 = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                    // Aux IDs come back in map order, 1 then 2. Channel 1 has no aux rows, so its
                    // list is empty and looking up its aux 1 yields null.
                    Assert.Equal(new[] { 1, 2 }, chl2.ListAuxChl.Select(a => a.AuxID).ToArray());
                    Assert.Empty(client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1).ListAuxChl);
                    Assert.Null(client.LookForAuxChl(Common.DevType.type.BTS76, 7, 0, 1, 1));

                    // the server tells the aux channels' ranges
                    server.SendAuxChlInfo(7);
                    // Ranges read 0 until the info packet is handled, so a non-zero VoltRange
                    // signals arrival. All three values, 5000, 100 and 20, must then match what
                    // AuxInfo held.
                    WaitFor(() => aux.VoltRange != 0);
                    Assert.Equal(new uint[] { 5000, 100, 20 }, new[] { aux.VoltRange, aux.TempRange, aux.IrRange });
                }
            }
        }

        [Fact]
        public void TheClientListsTheCombinedDevicesAtItsLogin()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                Bts76(server);
                // Combined device 100 crosses the channels of device 7: its channel 1 is real
                // channel 2 and its channel 2 is real channel 1. This lets the asserts tell order
                // from identity.
                server.CombMaps[100] = new List<CombMap>
                {
                    new CombMap { DevType = (byte)Common.DevType.type.BTS76, CombDevID = 100, CombUnitID = 0, CombChlID = 1, RealDevID = 7, RealUnitID = 0, RealChlID = 2 },
                    new CombMap { DevType = (byte)Common.DevType.type.BTS76, CombDevID = 100, CombUnitID = 0, CombChlID = 2, RealDevID = 7, RealUnitID = 0, RealChlID = 1 },
                };
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online, Common.DevType.type.BTS76))
                {
                    // The test waits for both the two map rows and real channel 2, since the final
                    // identity check needs both.
                    WaitFor(() => client.LookForCombMap(100).Count == 2 && client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2) != null);
                    // The map keeps insertion order, giving RealChlID 2 then 1.
                    Assert.Equal(new byte[] { 2, 1 }, client.LookForCombMap(100).Select(m => m.RealChlID).ToArray());
                    Assert.Equal(new[] { 100 }, client.LookForCombDevIDByRealDevID((byte)Common.DevType.type.BTS76, 7).ToArray());
                    // Looking up combined device 100 (type unknown_2, unit 0, channel 1) must
                    // return the very same Channel object as real channel 2 of device 7.
                    Assert.Same(client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2), client.LookForChl(Common.DevType.type.unknown_2, 100, 0, 1));
                }
            }
        }

        [Fact]
        public void TheClientListsTheParallelGroupsAtItsLogin()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = Bts76(server);
                dev.Running[0x70003] = false;
                // The group lists channel 2 first, and the asserts expect that member to become
                // the main channel. Channel 3 should point to channel 2, and channel 2's
                // ParallChls should hold only channel 3.
                dev.Paral.Add(new List<UnitChl> { new UnitChl { UnitID = 0, ChlID = 2 }, new UnitChl { UnitID = 0, ChlID = 3 } });
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online, Common.DevType.type.BTS76))
                {
                    Common.Channel chl3 = null;
                    // The test waits until channel 3 exists and also has its main-channel link
                    // set, since the two can arrive at different times.
                    WaitFor(() => (chl3 = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 3)) != null && chl3.ParallMainChl != null);
                    Common.Channel chl2 = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                    Assert.Same(chl2, chl3?.ParallMainChl);
                    Assert.Equal(new[] { chl3 }, chl2.ParallChls.ToArray());
                    // Channel 1 is in no group, so it has no main channel.
                    Assert.Null(client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1).ParallMainChl);
                }
            }
        }

        /// <summary>
        /// Lets the test point a Client9 at the port the test server actually got.
        /// </summary>
        private class PortClient9 : Client9
        {
            /// <summary>
            /// Passing bStart false keeps the base class from connecting before _port is replaced.
            /// The test calls Start itself after hooking its event handler.
            /// </summary>
            public PortClient9(int port) : base("127.0.0.1", null, "", bStart: false)
            {
                _port = port.ToString();
            }
        }

        [Fact]
        public void Client9NoticesTheServerGoneAndLogsInAgainWhenItIsBack()
        {
            // The server is created with port 0, and the real port is read back from Port. The
            // replacement server and PortClient9 reuse that port.
            using (TestServer.Server9 first = new TestServer.Server9(0))
            {
                first.Devs.Add(new TestServer.Dev9 { DevID = 1, Nuid = 0x0101 });
                first.Start();
                using (PortClient9 client = new PortClient9(first.Port))
                {
                    ManualResetEvent offline = new ManualResetEvent(false);
                    // The event is set only on svrOffline, the offline notice a Client9 raises.
                    client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.svrOffline) offline.Set(); };
                    client.Start();
                    WaitFor(() => client.LookForAllDev().Count == 1);
                    Assert.Single(client.LookForAllDev());
                    // The second server takes the same port and the same device 1, plus a device
                    // 2. It is started only after the first is gone.
                    using (TestServer.Server9 second = new TestServer.Server9(first.Port))
                    {
                        second.Devs.Add(new TestServer.Dev9 { DevID = 1, Nuid = 0x0101 });
                        second.Devs.Add(new TestServer.Dev9 { DevID = 2, Nuid = 0x0201 });
                        // the old server goes away; its link ends at the Client's next packet (the heartbeat, every 10 s, at the latest);
                        // the new one comes up after the Client has tried to connect a few times
                        first.Dispose();
                        // The 30 s limit covers one 10 s heartbeat interval with room for
                        // detection.
                        Assert.True(offline.WaitOne(30000), "no svrOffline");
                        // The pause makes the client fail some reconnect attempts before the new
                        // server listens, so the retry path is exercised.
                        Thread.Sleep(3000);
                        second.Start();
                        // Device 2 exists only on the second server, so a count of 2 shows the
                        // client logged in again to it.
                        WaitFor(() => client.LookForAllDev().Count == 2);
                        Assert.Equal(new ushort[] { 1, 2 }, client.LookForAllDev().Select(d => d.DevID).ToArray());
                        Assert.True(client.Connected);
                    }
                }
            }
        }
    }
}
