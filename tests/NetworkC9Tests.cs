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
            public readonly List<NetEvent> Events = new List<NetEvent>();

            public PortClient9(int port) : base("127.0.0.1", null, "", bStart: false)
            {
                _port = port.ToString();
                OnLineMsg += e => { lock (Events) Events.Add(e); };
            }

            /// <summary>Waits (15 s at most) for an event of the type that matches, and returns it.</summary>
            public NetEvent WaitFor(NetEvent.type t, Func<NetEvent, bool> match = null)
            {
                NetEvent got = null;
                Assert.True(Until(() => { lock (Events) return (got = Events.FirstOrDefault(e => e.MsgType == t && (match == null || match(e)))) != null; }), "no " + t);
                return got;
            }
        }

        private static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 150; i++)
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
            Server9 server = new Server9(0) { RtDataInterval = 200 };
            Dev9 dev = new Dev9 { DevID = 1, Nuid = 0x0101 };
            for (byte chl = 1; chl <= 8; chl++)
                dev.Chls[chl] = new Chl9 { Volt = 3.6f, Curr = 0.5f };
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
            int devs = server.Devs.Select(d => d.DevID).Distinct().Count();
            if (!Until(() => client.LookForAllDev().Count == devs))
                client.Dispose();
            Assert.Equal(devs, client.LookForAllDev().Count);
            return client;
        }

        /// <summary>Selects the device and returns its channels once they are listed.</summary>
        private static List<Channel> Select(PortClient9 client, ushort devID)
        {
            client.SendSelectDev(false, devID);
            client.WaitFor(NetEvent.type.GetChlList9, e => e.DevID == devID);
            return client.LookForChls(DevType.type.BTS9Vir, devID);
        }

        /// <summary>A CC charge of 500 mA (step 1), then the end step.</summary>
        private static Step9 ChargeStep()
        {
            Step9 step = new Step9 { Creator = "tester", TestName = "charge" };
            StepItem9 chg = new StepItem9(StepType.type.cc_chg) { StepID = 1 };
            chg.StepValuee.SetValue(new StepValueItem(StepValueItem.Type.Curr) { Value = "500" });
            step.ListStep.Add(chg);
            step.ListStep.Add(new StepItem9(StepType.type.end) { StepID = 2 });
            return step;
        }

        [Fact]
        public void Client9ConnectsLogsInAndListsTheDevices()
        {
            using (Server9 server = NewServer())
            {
                server.Devs.Add(new Dev9 { DevID = 2, Nuid = 0x0201, Online = false });
                using (PortClient9 client = Connect(server))
                {
                    client.WaitFor(NetEvent.type.svrOnline);
                    Assert.Equal(new[] { true, false }, new ushort[] { 1, 2 }.Select(id => client.LookForDev(DevType.type.BTS9Vir, id).IsOnline).ToArray());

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
                Assert.Equal(Enumerable.Range(1, 8), chls.Select(c => c.ChlID));
                Assert.All(chls, c => Assert.Equal((uint)0x0101, c.Garvimex.Nuid));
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
                    Dev9 dev = new Dev9 { DevID = 1, Nuid = 0x0100 | nuid };
                    for (byte chl = 1; chl <= 200; chl++)
                        dev.Chls[chl] = new Chl9();
                    server.Devs.Add(dev);
                }
                using (PortClient9 client = Connect(server))
                    Assert.Equal(600, Select(client, 1).Count);
            }
        }

        [Fact]
        public void Client9StartsATestAndTheLiveDataShowTheChannelRunning()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                Channel chl = Select(client, 1)[1];
                client.StartTest(ChargeStep(), new List<Channel> { chl });
                Assert.NotNull(client.WaitFor(NetEvent.type.Start9).Msg2);
                Chl9 dev = server.Devs[0].Chls[2];
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, dev.State);
                Assert.Equal(TALVABEX.BTS.EnumStepType.stChgCurr, dev.Steps[0].btStepType);
                Assert.True(Until(() => chl.WorkTypee == WorkType.type.running && chl.StepType == StepType.type.cc_chg), "not running in the live data");
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Free, server.Devs[0].Chls[1].State);
            }
        }

        [Fact]
        public void Client9StopsTheChosenChannelAndStopAllTheOthers()
        {
            using (Server9 server = NewServer())
            {
                foreach (Chl9 c in server.Devs[0].Chls.Values)
                    c.State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                using (PortClient9 client = Connect(server))
                {
                    List<Channel> chls = Select(client, 1);
                    Assert.True(Until(() => chls.All(c => c.WorkTypee == WorkType.type.running)));
                    client.SendStop(new List<Channel> { chls[0] }, false);
                    client.WaitFor(NetEvent.type.Stop9);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_UserStop, server.Devs[0].Chls[1].State);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, server.Devs[0].Chls[2].State);

                    Assert.True(Until(() => chls[0].WorkTypee == WorkType.type.stop));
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
                    client.SendJump(new List<Channel> { chl }, new List<int> { 3 });
                    client.WaitFor(NetEvent.type.Jump9);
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
                server.Devs[0].Chls[1].PrtCode = 5;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[0];
                    Assert.True(Until(() => chl.PrtCode == 5));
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
                AuxChlMap map = new AuxChlMap { MidNuid_Aux = 0x0101, UnitID_Aux = 1, BtPhyChlID_Aux = 2, MidNuid_Main = 0x0101, BtunitID_Main = 1, BtPhyChlID_Main = 4 };
                client.SendSetAuxChlMap(new List<AuxChlMap> { map });
                client.WaitFor(NetEvent.type.updateChlMap);
                AuxChlMap set = Assert.Single(server.Devs[0].AuxMap);
                Assert.Equal(new object[] { (uint)0x0101, (byte)2, (byte)4, (byte)2 }, new object[] { set.MidNuid_Aux, set.BtPhyChlID_Aux, set.BtPhyChlID_Main, set.BtChlType_Aux });
            }
        }

        [Fact]
        public void Client9DisablesAChannel()
        {
            using (Server9 server = NewServer())
            using (PortClient9 client = Connect(server))
            {
                Channel chl = Select(client, 1)[3];
                client.SendSetChlDisable(new List<Channel> { chl });
                Assert.True(Until(() => chl.WorkTypee == WorkType.type.Forbit), "not disabled in the live data");
                Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Forbit, server.Devs[0].Chls[4].State);
            }
        }

        // a reset step stops the channel, sends it the new step file and continues it from the file's start step
        [Fact]
        public void Client9ResetsTheStepsOfARunningChannel()
        {
            using (Server9 server = NewServer())
            {
                Chl9 dev = server.Devs[0].Chls[1];
                dev.State = TALVABEX.BTS.EnumChlState.eChlStat_Inprocess;
                dev.StepID = 2;
                using (PortClient9 client = Connect(server))
                {
                    Channel chl = Select(client, 1)[0];
                    Assert.True(Until(() => chl.WorkTypee == WorkType.type.running));
                    client.StartRestStep(ChargeStep(), new List<Channel> { chl });
                    Assert.NotNull(client.WaitFor(NetEvent.type.ResetStep9).Msg2);
                    Assert.Equal(TALVABEX.BTS.EnumChlState.eChlStat_Inprocess, dev.State);
                    Assert.Equal(1, dev.StepID);
                    Assert.Equal(TALVABEX.BTS.EnumStepType.stChgCurr, dev.Steps[0].btStepType);
                }
            }
        }
    }
}
