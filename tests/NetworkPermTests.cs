/*
 * Exercises Client requests that change server-side tables: users and permission groups, stop all,
 * combined-device maps, parallel groups, channel maps in the database, plus-device aux maps and
 * the channel view. It also covers the Client's reconnect and heartbeat handling. Most tests take
 * a logged-in client from Bts76Client and pass each request to Await with the expected event type.
 * They then check both the event's contents and the TestServer's tables. The reconnect test swaps
 * one server for another on the same port.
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
    /// The program's Client against the stand-in: user permissions, the heartbeat with its reconnect,
    /// stop all, and the maps (combined devices, parallel channels, the channel map set into the database, the channel view).
    /// </summary>
    public class NetworkPermTests
    {
        private static byte[] Text(string s)
        {
            // With ASCII, any non-ASCII character becomes '?'. For example, "tom" becomes 116,
            // 111, 109.
            return System.Text.Encoding.ASCII.GetBytes(s);
        }

        /// <summary>A stand-in of version 0x801 holding BTS76 device 7 with channels 1 and 2, and a Client that has built them.</summary>
        private static Client Bts76Client(TestServer.Server server, out TestServer.Dev dev, bool bRunning = false)
        {
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500 };
            // bRunning applies to both channels, so the stop-all test starts with everything
            // running.
            dev.Running[0x70001] = bRunning;
            dev.Running[0x70002] = bRunning;
            server.Devs.Add(dev);
            Client client = NetworkTests.LoginClient(server, out List<ushort> online, Common.DevType.type.BTS76);
            // This polls up to 100 times at 100 ms (10 s) until both channels show a non-zero
            // ChgCurrRange, the device holding CurrRange 500. It does not fail on timeout; later
            // asserts catch a missing channel.
            for (int i = 0; i < 100 && client.LookForChls(Common.DevType.type.BTS76, 7).Count(c => c.ChgCurrRange != 0) < 2; i++)
                Thread.Sleep(100);
            return client;
        }

        [Fact]
        public void TheClientSetsAUserAndLogsHimInWithThePermissionsTheServerKeeps()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Devs.Add(new TestServer.Dev { DevID = 5, Version = 0x0100, Status = 1 });
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    PacketSetPopedom set = new PacketSetPopedom();
                    // The group "op" gets permission bytes 1, 0, 1, and user tom with password 123
                    // is put in it within the same packet.
                    set.ListUserGroup.Add(new PacketSetPopedom.UGroupInfo { OperateType = PacketSetPopedom.UGroupInfo.type.add, UserGroup = Text("op"), Popedom = new byte[] { 1, 0, 1 } });
                    set.ListUserInfo.Add(new PacketSetPopedom.UserInfo { OperateType = PacketSetPopedom.UserInfo.type.add, User = Text("tom"), Pwd = Text("123"), UserGroup = Text("op") });
                    // The test instance is passed as a tag; a Result of 0 is expected for success.
                    NetEvent setDone = Await(client, NetEvent.type.SetPopedom, () => client.SendSetPopedom(set, this));
                    Assert.Equal(0u, setDone.Result);

                    PacketGetPopedom wrong = new PacketGetPopedom();
                    // Password 124 is wrong, so Msg4 must carry PWD_ERROR. Convert is needed
                    // because Msg4 is an object.
                    wrong.ListGetUserInfo.Add(new PacketGetPopedom.UserInfo { OperateType = PacketGetPopedom.UserInfo.type.QueryLogin, User = Text("tom"), Pwd = Text("124") });
                    NetEvent refused = Await(client, NetEvent.type.getPopedom, () => client.SendGetPopedom(wrong, this));
                    Assert.Equal((uint)PacketGetPopedom.ResultType.PWD_ERROR, Convert.ToUInt32(refused.Msg4));

                    PacketGetPopedom login = new PacketGetPopedom();
                    login.ListGetUserInfo.Add(new PacketGetPopedom.UserInfo { OperateType = PacketGetPopedom.UserInfo.type.QueryLogin, User = Text("tom"), Pwd = Text("123") });
                    // On success, Msg4 is 0, Msg3 returns the tag passed in, Msg1 holds the groups
                    // and Msg2 the users.
                    NetEvent got = Await(client, NetEvent.type.getPopedom, () => client.SendGetPopedom(login, this));
                    Assert.Equal(0u, Convert.ToUInt32(got.Msg4));
                    Assert.Same(this, got.Msg3);
                    var groups = (List<PacketGetPopedomResp.UGroupInfo>)got.Msg1;
                    var users = (List<PacketGetPopedomResp.UserInfo>)got.Msg2;
                    Assert.Equal("tom", Assert.Single(users).UserStr);
                    // Only the first three bytes are compared against the bytes that were set.
                    Assert.Equal(new byte[] { 1, 0, 1 }, Assert.Single(groups).Popedom.Take(3).ToArray());

                    // This marks the user as logged in locally. Popedom[2] reads 1 from the third
                    // permission byte set above, and LoginOut clears the login.
                    client.SetUserLoginSuccess(groups[0], users[0]);
                    Assert.True(client.IsUserLogin);
                    Assert.Equal("tom", client.CurrUserName);
                    Assert.Equal(1, client.UserGroup.Popedom[2]);
                    client.LoginOut();
                    Assert.False(client.IsUserLogin);
                }
            }
        }

        [Fact]
        public void TheClientNoticesTheServerGoneAndLogsInAgainWhenItIsBack()
        {
            using (TestServer.Server first = new TestServer.Server(0))
            {
                first.Devs.Add(new TestServer.Dev { DevID = 5, Version = 0x0100, Status = 1 });
                using (Client client = NetworkTests.LoginClient(first, out List<ushort> online))
                {
                    // The port is saved before the first server is disposed, for the replacement.
                    int port = first.Port;
                    ManualResetEvent offline = new ManualResetEvent(false);
                    // A Client signals the loss as DISCONNECT, while a Client9 uses svrOffline.
                    client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.DISCONNECT) offline.Set(); };
                    using (TestServer.Server second = new TestServer.Server(port))
                    {
                        second.Devs.Add(new TestServer.Dev { DevID = 5, Version = 0x0100, Status = 1 });
                        second.Devs.Add(new TestServer.Dev { DevID = 6, Version = 0x0100, Status = 1 });
                        // the old server goes away; its link ends at the Client's next packet (the heartbeat, every 10 s, at the latest);
                        // the new one comes up after the Client has tried to connect a few times (once a second)
                        first.Dispose();
                        Assert.True(offline.WaitOne(30000), "no DISCONNECT");
                        Thread.Sleep(3000);
                        // Passing Start as the action arms the wait before the server comes up.
                        // The filter keeps only the list whose DevType is BTSServer, and device 6
                        // exists only on the second server.
                        NetEvent listed = Await(client, NetEvent.type.OnGetDevList, () => second.Start(),
                            e => e.DevType == (byte)Common.DevType.type.BTSServer);
                        Assert.Equal(new ushort[] { 5, 6 }, (List<ushort>)listed.Msg2);
                        Assert.True(client.Connected);
                    }
                }
            }
        }

        [Fact]
        public void TheClientKeepsThePlusHeartbeatWithAServerThatTellsItsDate()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.Devs.Add(new TestServer.Dev { DevID = 5, Version = 0x0100, Status = 1 });
                // a server's version text carries its date: from 2019.9.6 on, the heartbeat is the plus form
                server.VersionName = "TestServer(2021.1.20)";
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    // The empty action simply waits for the next heartbeat notice. A Msg1 of type
                    // TRespClientHeart shows the plus form was used.
                    NetEvent heart = Await(client, NetEvent.type.notifyClientHeart, () => { });
                    Assert.IsType<SELNEVEX.TRespClientHeart>(heart.Msg1);
                    Assert.True(client.SvrEnable);
                }
            }
        }

        [Fact]
        public void TheClientStopsAllChannelsOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev, bRunning: true))
            {
                client.SendStopAll(Common.DevType.type.BTS76, 7, true);
                // This polls up to 50 times at 100 ms until no Running entry is true.
                for (int i = 0; i < 50 && dev.Running.Values.Any(r => r); i++)
                    Thread.Sleep(100);
                Assert.False(dev.Running[0x70001]);
                Assert.False(dev.Running[0x70002]);
            }
        }

        [Fact]
        public void TheClientSetsACombinedDeviceReadsItsMapAndDeletesIt()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                List<CombMap> map = new List<CombMap>
                {
                    new CombMap { DevType = (byte)Common.DevType.type.BTS76, CombDevID = 100, CombUnitID = 0, CombChlID = 1, RealDevID = 7, RealUnitID = 0, RealChlID = 2 },
                    new CombMap { DevType = (byte)Common.DevType.type.BTS76, CombDevID = 100, CombUnitID = 0, CombChlID = 2, RealDevID = 7, RealUnitID = 0, RealChlID = 1 },
                };
                // Only the updateChlMap event for DevID 100 is taken, and Msg1 carries the real
                // devices' type. The client's lookups must then match what the login path builds.
                NetEvent read = Await(client, NetEvent.type.updateChlMap, () => client.SendSetCombMap(100, map), e => e.DevID == 100);
                Assert.Equal((int)Common.DevType.type.BTS76, Convert.ToInt32(read.Msg1));
                Assert.Equal(new byte[] { 2, 1 }, client.LookForCombMap(100).Select(m => m.RealChlID).ToArray());
                Assert.Equal(new[] { 100 }, client.LookForCombDevIDByRealDevID((byte)Common.DevType.type.BTS76, 7).ToArray());
                Assert.Same(client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2), client.LookForChl(Common.DevType.type.unknown_2, 100, 0, 1));

                // Deleting must clear the map both in the client and in the server's CombMaps.
                Await(client, NetEvent.type.DelCombMap, () => client.SendDelCombMap(100));
                Assert.Empty(client.LookForCombMap(100));
                Assert.False(server.CombMaps.ContainsKey(100));
            }
        }

        [Fact]
        public void TheClientPutsTwoChannelsInParallelAndTakesThemApart()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                Common.Channel chl1 = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1);
                Common.Channel chl2 = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                // Msg1 0 means success. The first listed channel, chl1, becomes main, and the
                // server stores one group of channels 1 and 2.
                NetEvent set = Await(client, NetEvent.type.SetParalToDb, () => client.SendSetParalDB(new List<Common.Channel> { chl1, chl2 }));
                Assert.Equal(0u, Convert.ToUInt32(set.Msg1));
                Assert.Same(chl1, chl2.ParallMainChl);
                Assert.Equal(new byte[] { 1, 2 }, Assert.Single(dev.Paral).Select(c => c.ChlID).ToArray());

                // Deleting by the main channel must unlink both channels and empty the server's
                // group list.
                Await(client, NetEvent.type.DelParalToDb, () => client.SendDelParalDB(chl1));
                Assert.Null(chl2.ParallMainChl);
                Assert.Empty(chl1.ParallChls);
                Assert.Empty(dev.Paral);
            }
        }

        [Fact]
        public void TheClientSetsTheChannelMapIntoTheDatabase()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                // The existing row maps channel 1 to real 0, and old describes that row for
                // removal. The new map swaps things: channel 1 goes to real 1 and channel 2 to
                // real 0, so sorting by MainChlMap gives 1, 0.
                dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 1, RealChlID = 0 });
                List<PacketDelChlMap.ChlMap> old = new List<PacketDelChlMap.ChlMap> { new PacketDelChlMap.ChlMap { UnitIDMap = 0, ChlIDMap = 1, RealChlID = 0 } };
                List<PacketSetChlMapDb.ChlMap> map = new List<PacketSetChlMapDb.ChlMap>
                {
                    new PacketSetChlMapDb.ChlMap { UnitIDMap = 0, ChlIDMap = 1, RealChlID = 1 },
                    new PacketSetChlMapDb.ChlMap { UnitIDMap = 0, ChlIDMap = 2, RealChlID = 0 },
                };
                NetEvent done = Await(client, NetEvent.type.successSetMapDb, () => client.SendSetChlMapDb(Common.DevType.type.BTS76, 7, old, map));
                Assert.Equal(0u, done.Result);
                Assert.Equal(new byte[] { 1, 0 }, dev.ChlMapDb.OrderBy(m => m.MainChlMap).Select(m => m.RealChlID).ToArray());
            }
        }

        [Fact]
        public void TheClientSetsAnAuxChannelIntoTheDatabaseMapWithItsType()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                var aux = new ProtocSetMapToDBEx.Types.ChlMap.Builder { UnitID = 0, ChlID = 2, AuxChlID = 1, RealChlID = 8, ChlType = (int)Common.ChlType.type.auxT }.Build();
                NetEvent failed = null;
                // No success event is awaited here; a failedSetMapDb event is captured if one
                // arrives.
                client.OnLineMsg += e => { if (e.MsgType == NetEvent.type.failedSetMapDb) failed = e; };
                client.SendSetMapDbEx(Common.DevType.type.BTS76, 7, new List<ProtocSetMapToDBEx.Types.ChlMap> { aux });
                // This polls up to 5 s for the row to appear. The extra 500 ms lets a failure
                // answer reach the handler before the null check.
                for (int i = 0; i < 50 && dev.ChlMapDb.Count == 0; i++)
                    Thread.Sleep(100);
                Thread.Sleep(500); // the answer is read
                Assert.Null(failed);
                PacketGetMap612Resp.ChlMap set = Assert.Single(dev.ChlMapDb);
                // The stored row must carry main channel 2, aux 1, real channel 8 and the auxT
                // type.
                Assert.Equal(new byte[] { 2, 1, 8, (byte)Common.ChlType.type.auxT }, new[] { set.MainChlMap, set.AuxChlMap, set.RealChlID, set.ChlType });
            }
        }

        [Fact]
        public void TheClientSetsTheAuxMapOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                // A BTS85 device is used, so this test sets up its own login instead of using
                // Bts76Client.
                TestServer.Dev dev = new TestServer.Dev { DevID = 9, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS85 };
                server.Devs.Add(dev);
                using (Client client = NetworkTests.LoginClient(server, out List<ushort> online))
                {
                    SELNEVEX.TAuxChl temp = SELNEVEX.TAuxChl.CreateBuilder().SetAuxChlID(1).SetDataType(SELNEVEX.TDataType.AUXTEMP).Build();
                    // This builds a total map with one entry: main channel 2 with a single AUXTEMP
                    // aux channel 1.
                    SELNEVEX.TPacketSetAuxMap map = SELNEVEX.TPacketSetAuxMap.CreateBuilder().SetIsTotalMap(1)
                        .AddAuxMapSet(SELNEVEX.TAuxChlMap.CreateBuilder().SetMainChlID(2).AddAuxChl(temp)).Build();
                    NetEvent set = Await(client, NetEvent.type.successSendMap, () => client.SendSetMapPlus(Common.DevType.type.BTS85, 9, map));
                    Assert.Equal(9, set.DevID);
                    // The server stores aux maps keyed by main channel, so entry 2 must hold
                    // exactly aux 1.
                    Assert.Equal(1u, Assert.Single(dev.AuxMapPlus[2].AuxChlList).AuxChlID);
                }
            }
        }

        [Fact]
        public void TheClientReadsTheChannelViewOfADevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = Bts76Client(server, out TestServer.Dev dev))
            {
                // The tag comes back as Msg1, and Msg2 holds one type byte per position. The
                // device has two channels, both expected as main, and the test expects 0 in the
                // third position.
                NetEvent view = Await(client, NetEvent.type.GetChlView, () => client.SendGetChlView(Common.DevType.type.BTS76, 7, this));
                Assert.Same(this, view.Msg1);
                byte[] types = (byte[])view.Msg2;
                Assert.Equal(new[] { (byte)Common.ChlType.type.main, (byte)Common.ChlType.type.main, (byte)0 }, types.Take(3).ToArray());
            }
        }
    }
}
