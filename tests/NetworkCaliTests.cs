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
        private const DevType.type Type = DevType.type.BTSServer;

        /// <summary>Device 7 with one main calibration box (index 0) of four channels.</summary>
        private static TestServer.Dev CaliDev()
        {
            TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1 };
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
            List<MilaviaMessage> oks = new List<MilaviaMessage>();
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            MilaviaMessage[] messages = sends.Select(s => new MilaviaMessage()).ToArray();
            NetMsg onMsg = e =>
            {
                if (e.MsgType != NetEvent.type.CaliOk)
                    return;
                lock (oks)
                {
                    oks.Add(e.Msg1 as MilaviaMessage);
                    if (messages.All(oks.Contains))
                        done.Set();
                }
            };
            client.OnLineMsg += onMsg;
            for (int i = 0; i < sends.Length; i++)
                sends[i](messages[i]);
            bool bDone = done.WaitOne(15000);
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
                    Assert.StartsWith("M00000201_240517_093000_", box.strVerStr);
                    Assert.Equal(new[] { box }, client.LookForBox(Type, 7).ToArray());
                    Assert.Same(box, client.GetMilaviaChannel(Type, 7, 3).Box);
                }
            }
        }
    }
}
