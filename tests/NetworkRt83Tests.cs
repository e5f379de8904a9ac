using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;
using Xunit;
using static Tests.NetworkTests;

namespace Tests
{
    /// <summary>The live data of the 82 form (0x80d4: RTData for BTS82, RTData83 for BTS83) in the channel objects, against the stand-in.</summary>
    public class NetworkRt83Tests
    {
        /// <summary>
        /// A stand-in of version 0x801 holding device 7 of the given type with channels 1 and 2, channel 2 running at the
        /// step given (a charge) under test ID 5 with aux channel 1 (a temperature), and a Client logged in to it that
        /// has built the device's channels.
        /// </summary>
        private static NetworkTests.PortClient RunningClient(TestServer.Server server, Common.DevType.type devType, ushort stepID, out TestServer.Dev dev)
        {
            server.Version = 0x801;
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = devType, CurrRange = 500, Volt = 36000, Curr = 500, AuxVolt = 1200, AuxTemp = 255 };
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = true;
            dev.Steps[0x70002] = new List<Common.SqlStep> { new Common.SqlStep { StepID = stepID, StepType = (byte)Common.StepType.type.cc_chg } };
            dev.StepID[0x70002] = stepID;
            dev.TestID[0x70002] = 5;
            dev.ChlMapDb.Add(new PacketGetMap612Resp.ChlMap { SubDevID = 0, MainChlMap = 2, AuxChlMap = 1, RealChlID = 8, ChlType = (byte)Common.ChlType.type.auxT });
            server.Devs.Add(dev);
            NetworkTests.PortClient client = NetworkTests.LoginClient(server, out List<ushort> online, devType);
            WaitFor(() => client.LookForChls(devType, 7).Count(c => c.ChgCurrRange != 0) == 2);
            return client;
        }

        [Fact]
        public void TheRecordsOfABts82LandInTheChannelAndItsAuxChannel()
        {
            // RTData: the integer values
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = RunningClient(server, Common.DevType.type.BTS82, 2, out TestServer.Dev dev))
            {
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS82, 7, 0, 2);
                Common.AuxChl aux = client.LookForAuxChl(Common.DevType.type.BTS82, 7, 0, 2, 1);
                Assert.NotNull(aux);
                WaitFor(() => chl.RtTestID == 5 && aux.Temp != 0);
                Assert.True(chl.IsRunning);
                Assert.Equal(36000, chl.Volt);
                Assert.Equal(500, chl.Curr);
                Assert.Equal(2u, chl.StepID);
                Assert.Equal(Common.StepType.type.cc_chg, chl.StepType);
                Assert.Equal(5u, chl.RtTestID);
                Assert.Equal((byte)Common.ChlType.type.auxT, aux.DataFlag);
                Assert.Equal(1200, aux.Volt);
                Assert.Equal(255, aux.Temp);
                Assert.Equal(2, aux.StepID);
                Assert.False(client.LookForChl(Common.DevType.type.BTS82, 7, 0, 1).IsRunning);
            }
        }

        [Fact]
        public void TheRecordsOfABts83LandInTheChannelAndItsAuxChannel()
        {
            // RTData83: the float values; its step IDs take two bytes (a step above 255)
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = RunningClient(server, Common.DevType.type.BTS83, 300, out TestServer.Dev dev))
            {
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS83, 7, 0, 2);
                Common.AuxChl aux = client.LookForAuxChl(Common.DevType.type.BTS83, 7, 0, 2, 1);
                Assert.NotNull(aux);
                WaitFor(() => chl.RtTestID == 5 && aux.Temp != 0);
                Assert.True(chl.IsRunning);
                Assert.Equal(36000, chl.Volt);
                Assert.Equal(500, chl.Curr);
                Assert.Equal(300u, chl.StepID);
                Assert.Equal(Common.StepType.type.cc_chg, chl.StepType);
                Assert.Equal(5u, chl.RtTestID);
                Assert.Equal(1200f, aux.VoltF);
                Assert.Equal(255, aux.Temp);
                Assert.Equal(300, aux.StepID);
            }
        }

        [Fact]
        public void AVirtualAuxChannelTakesItsRecordAsData()
        {
            // a record flagged 'u' goes to the channel's virtual aux channel as the record's bytes (RTData83 layout)
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = RunningClient(server, Common.DevType.type.BTS83, 2, out TestServer.Dev dev))
            {
                lock (server.Devs)
                    dev.VirtualAux[0x70002] = new Dictionary<int, char> { { 3, 'u' } };
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS83, 7, 0, 2);
                WaitFor(() => chl.ListVirtualAuxChl.Count > 0 && chl.ListVirtualAuxChl[0].ListData.Count > 0);
                Common.VirtualAuxChl vAux = Assert.Single(chl.ListVirtualAuxChl);
                Assert.Equal(3, vAux.AuxID);
                byte[] rec = vAux.ListData.ToArray();
                Assert.Equal(1u, BitConverter.ToUInt32(rec, 0)); // cycle
                Assert.Equal(2, BitConverter.ToUInt16(rec, 4)); // step ID (two bytes)
                Assert.Equal((byte)Common.StepType.type.cc_chg, rec[6]);
                Assert.Equal(1200f, BitConverter.ToSingle(rec, 7 + 4 + 8)); // after the work type and test time
                Assert.Null(client.LookForAuxChl(Common.DevType.type.BTS83, 7, 0, 2, 3)); // not an aux channel of the map
            }
        }
    }
}
