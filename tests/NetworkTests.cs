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
        private readonly List<byte> _rec = new List<byte>();

        /// <summary>Sends one packet (when given) and reads one whole answer (its length stands at offset 10).</summary>
        private byte[] Exchange(NetworkStream stream, Packet packet)
        {
            if (packet != null)
            {
                List<byte> data = new List<byte>();
                packet.Encode(data);
                stream.Write(data.ToArray(), 0, data.Count);
            }
            byte[] buf = new byte[PacketDefine.LEN_BUF];
            while (_rec.Count < PacketDefine.LEN_CMD_HEAD || _rec.Count < Packet.GetMsgLenFromData(_rec))
            {
                int n = stream.Read(buf, 0, buf.Length);
                Assert.True(n > 0, "the server closed the connection");
                _rec.AddRange(buf.Take(n));
            }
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
                    PacketGetSvrVer svrVer = new PacketGetSvrVer();
                    Assert.True(svrVer.Decode(Exchange(stream, null)) > 0);
                    Assert.Equal(server.Version, svrVer.Version);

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
    
        [Fact]
        public void NdcInfoAndDataOfATestArriveWhole()
        {
            string file = Path.Combine(Path.GetTempPath(), "NetworkTests_" + Guid.NewGuid().ToString("N") + ".ndc");
            byte[] content = Enumerable.Range(0, TestServer.Server.NDC_CHUNK * 2 + 5).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, content);
            try
            {
                using (TestServer.Server server = new TestServer.Server(0))
                {
                    TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                    dev.NdcFiles[42] = new List<string> { file };
                    server.Devs.Add(dev);
                    server.Start();
                    using (TcpClient client = new TcpClient("127.0.0.1", server.Port))
                    {
                        NetworkStream stream = client.GetStream();
                        stream.ReadTimeout = 5000;

                        PacketProto ask = new PacketProto(ProtocGetNdcInfo.Cmd,
                            ProtocGetNdcInfo.CreateBuilder().SetDevType(1).SetDevID(3).SetUnitID(0).SetChlID(1).SetTestID(42).Build());
                        PacketProtoResp infoResp = new PacketProtoResp(0, null);
                        infoResp.ParseProto += ProtocGetNdcInfoResp.ParseFrom;
                        infoResp.Decode(Exchange(stream, ask));
                        ProtocGetNdcInfoResp info = (ProtocGetNdcInfoResp)infoResp.Proto;
                        Assert.Equal(0, info.Result);
                        Assert.Equal(Path.GetFileName(file), info.MainNdcFileName);
                        Assert.Equal((ulong)content.Length, info.NdcFileSizeList[0]);

                        PacketProto askData = new PacketProto(ProtocGetNdcData.Cmd,
                            ProtocGetNdcData.CreateBuilder().SetDevType(1).SetDevID(3).SetNdcFileName(info.MainNdcFileName).SetStartPos(0).Build());
                        List<byte> got = new List<byte>();
                        ProtocGetNdcDataResp part;
                        Packet next = askData;
                        do
                        {
                            PacketProtoResp dataResp = new PacketProtoResp(0, null);
                            dataResp.ParseProto += ProtocGetNdcDataResp.ParseFrom;
                            dataResp.Decode(Exchange(stream, next));
                            next = null;
                            part = (ProtocGetNdcDataResp)dataResp.Proto;
                            Assert.Equal((ulong)got.Count, part.LocalPos);
                            got.AddRange(part.DataBuf.ToByteArray());
                        }
                        while (part.EndFlag == 0);
                        Assert.Equal(content, got.ToArray());
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
