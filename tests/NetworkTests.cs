using System;
using System.Collections.Generic;
using System.Net.Sockets;
using BTSCS;
using Network;
using Xunit;

namespace Tests
{
    public class NetworkTests
    {
        /// <summary>Sends one packet and reads one whole answer (its length stands at offset 10).</summary>
        private static byte[] Exchange(NetworkStream stream, Packet packet)
        {
            List<byte> data = new List<byte>();
            packet.Encode(data);
            stream.Write(data.ToArray(), 0, data.Count);
            List<byte> rec = new List<byte>();
            byte[] buf = new byte[PacketDefine.LEN_BUF];
            while (rec.Count < PacketDefine.LEN_CMD_HEAD || rec.Count < Packet.GetMsgLenFromData(rec))
            {
                int n = stream.Read(buf, 0, buf.Length);
                Assert.True(n > 0, "the server closed the connection");
                for (int i = 0; i < n; i++)
                    rec.Add(buf[i]);
            }
            return rec.ToArray();
        }

        [Fact]
        public void LoginListDevicesAndStopAChannelOnTheTestServer()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1 };
                dev.Running[0x70001] = true;
                server.Devs.Add(dev);
                server.Start();
                using (TcpClient client = new TcpClient("127.0.0.1", server.Port))
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;

                    PacketConnect login = new PacketConnect { ClientType = 1, Version = 258 };
                    PacketConnectResp loginResp = new PacketConnectResp();
                    Assert.True(loginResp.Decode(Exchange(stream, login)) > 0);
                    Assert.Equal(PacketDefine.RESULT_NO_ERR, loginResp.Result);

                    PacketGetDevListResp devList = new PacketGetDevListResp();
                    Assert.True(devList.Decode(Exchange(stream, new PacketGetDevList())) > 0);
                    Assert.Equal(new byte[] { 7 }, devList.ListDevInfo.ConvertAll(d => d.DevID).ToArray());

                    PacketStopResp stopResp = new PacketStopResp();
                    stopResp.Decode(Exchange(stream, new PacketStop { ChannelID = 0x70001 }));
                    Assert.Equal(PacketDefine.RESULT_NO_ERR, stopResp.Result);
                    Assert.Equal((ulong)0x70001, stopResp.ChannelID);
                    Assert.False(dev.Running[0x70001]);
                }
            }
        }
    }
}
