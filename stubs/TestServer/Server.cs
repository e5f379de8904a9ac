// Stands in for the test server that the clients of 010_Network connect to (TCP 8001, 8002 for the
// 9-series): it is not rebuilt. It listens on 127.0.0.1, cuts the byte stream into the packets of
// 011_BTSCS (8 x 0xFF, devID, unitID, length, cmd ... checksum, 0x5A), decodes them with the
// project's own packet classes and answers from the device table it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BTSCS;
using Google.ProtocolBuffers;
using MISC;
using Network;

namespace TestServer
{
    /// <summary>
    /// One device of the table: its ID, version, status and the channels it holds (channel ID ->
    /// running or not).
    /// </summary>
    public class Dev
    {
        public byte DevID;
        public ushort Version;
        public byte Status;
        /// <summary>The device type it is listed under (the Client asks for each type in turn).</summary>
        public Common.DevType.type DevType = Common.DevType.type.BTSServer;
        public Dictionary<ulong, bool> Running = new Dictionary<ulong, bool>();
        /// <summary>The NDC files of each test (test ID -> file paths), the main file first.</summary>
        public Dictionary<uint, List<string>> NdcFiles = new Dictionary<uint, List<string>>();
    }

    public class Server : IDisposable
    {
        private readonly TcpListener _listener;
        private volatile bool _stop;

        /// <summary>The device table, as the clients see it.</summary>
        public List<Dev> Devs { get; } = new List<Dev>();

        /// <summary>The version this server tells each client after its login (0x800: 8.0).</summary>
        public ushort Version = 0x800;

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public Server(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            while (!_stop)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Bytes of NDC data sent in one answer packet.</summary>
        public const int NDC_CHUNK = 2048;

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                List<byte> buf = new List<byte>();
                byte[] rec = new byte[PacketDefine.LEN_BUF];
                while (!_stop)
                {
                    int n;
                    try { n = stream.Read(rec, 0, rec.Length); }
                    catch (Exception) { return; }
                    if (n <= 0)
                        return;
                    for (int i = 0; i < n; i++)
                        buf.Add(rec[i]);
                    byte[] packet;
                    while ((packet = NextPacket(buf)) != null)
                    {
                        List<byte> resp;
                        try { resp = Answer(packet); }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("TestServer: " + ex);
                            continue;
                        }
                        if (resp == null)
                            continue;
                        byte[] outBuf = resp.ToArray();
                        try { stream.Write(outBuf, 0, outBuf.Length); }
                        catch (Exception) { return; }
                    }
                }
            }
        }

        /// <summary>
        /// Takes one whole packet off the front of buf: bytes before the start flag are dropped,
        /// and null is returned while the packet is not complete.
        /// </summary>
        private static byte[] NextPacket(List<byte> buf)
        {
            int start = 0;
            while (start + PacketDefine.LEN_START_FLAG <= buf.Count)
            {
                bool bFlag = true;
                for (int i = 0; i < PacketDefine.LEN_START_FLAG && bFlag; i++)
                    bFlag = buf[start + i] == PacketDefine.FLAG_PACK_START;
                if (bFlag)
                    break;
                start++;
            }
            if (start > 0)
                buf.RemoveRange(0, Math.Min(start, buf.Count));
            if (buf.Count < PacketDefine.LEN_CMD_HEAD)
                return null;
            ushort len = Packet.GetMsgLenFromData(buf);
            if (len < PacketDefine.LEN_CMD_HEAD + PacketDefine.LEN_TAIL)
            {
                buf.RemoveRange(0, PacketDefine.LEN_START_FLAG);
                return null;
            }
            if (buf.Count < len)
                return null;
            byte[] packet = buf.GetRange(0, len).ToArray();
            buf.RemoveRange(0, len);
            return packet;
        }

        /// <summary>Answers one packet; null where the packet asks for no answer.</summary>
        private List<byte> Answer(byte[] data)
        {
            List<byte> resp = new List<byte>();
            byte cmd = Packet.GetCmdFromData(data);
            if (cmd == PacketDefine.CMD_CONNECT)
            {
                PacketConnect login = new PacketConnect();
                PacketConnectResp loginResp = new PacketConnectResp();
                loginResp.Result = login.Decode(data) < 0 ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR;
                loginResp.Encode(resp);
                // A client is told the server's version after its login; the Client lists the
                // devices only then.
                if (loginResp.Result == PacketDefine.RESULT_NO_ERR)
                {
                    PacketGetSvrVer ver = new PacketGetSvrVer();
                    ver.Version = Version;
                    ver.SvrVer = System.Text.Encoding.ASCII.GetBytes("TestServer");
                    ver.Result = PacketDefine.RESULT_NO_ERR;
                    List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                    ver.Encode(one);
                    resp.AddRange(one);
                }
                return resp;
            }
            if (cmd == new UPGRADE_GARVIMEX.PacketHeartBeat().Cmd)
            {
                UPGRADE_GARVIMEX.PacketHeartBeatResp heartResp = new UPGRADE_GARVIMEX.PacketHeartBeatResp();
                heartResp.Result = PacketDefine.RESULT_NO_ERR;
                heartResp.Encode(resp);
                return resp;
            }
            if (cmd != PacketDefine.CMD_EX || data.Length < PacketDefine.LEN_CMD_EX_HEAD)
                return null;

            ushort cmdEx = BitConverter.ToUInt16(data, PacketDefine.LEN_CMD_HEAD);
            switch (cmdEx)
            {
                case PacketCS.CMD_HEART_BEAT:
                    {
                        PacketRespEmptyEx heartResp = new PacketRespEmptyEx();
                        heartResp.CmdEx = PacketCS.RESP_HEART_BEAT;
                        heartResp.Result = PacketDefine.RESULT_NO_ERR;
                        heartResp.Encode(resp);
                        return resp;
                    }
                case CmdDefine.CMD_HEART_BEAT:
                    {
                        // the download clients' heartbeat (MISC)
                        PacketRespEmptyEx heartResp = new PacketRespEmptyEx();
                        heartResp.CmdEx = CmdDefine.RESP_HEART_BEAT;
                        heartResp.Result = PacketDefine.RESULT_NO_ERR;
                        heartResp.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_DEV_LIST:
                    {
                        PacketGetDevList req = new PacketGetDevList();
                        req.Decode(data);
                        PacketGetDevListResp devList = new PacketGetDevListResp();
                        devList.DevType = req.DevType;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs)
                            {
                                PacketGetDevListResp.DevInfo info = new PacketGetDevListResp.DevInfo();
                                info.DevID = dev.DevID;
                                info.Version = dev.Version;
                                info.Status = dev.Status;
                                devList.ListDevInfo.Add(info);
                            }
                        }
                        devList.Result = PacketDefine.RESULT_NO_ERR;
                        devList.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_DEV_LIST612:
                    {
                        // the devices of the asked type
                        PacketGetDevList612 req = new PacketGetDevList612();
                        req.Decode(data);
                        PacketGetDevList612Resp devList = new PacketGetDevList612Resp();
                        devList.DevType = req.DevType;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => (byte)d.DevType == req.DevType))
                            {
                                PacketGetDevList612Resp.DevInfo info = new PacketGetDevList612Resp.DevInfo();
                                info.DevID = dev.DevID;
                                info.Version = dev.Version;
                                info.Status = dev.Status;
                                devList.ListDevInfo.Add(info);
                            }
                        }
                        devList.Result = PacketDefine.RESULT_NO_ERR;
                        devList.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_STOP:
                    {
                        PacketStop stop = new PacketStop();
                        stop.Decode(data);
                        PacketStopResp stopResp = new PacketStopResp();
                        stopResp.DevType = stop.DevType;
                        stopResp.ChannelID = stop.ChannelID;
                        stopResp.Result = PacketDefine.RESULT_FAILED;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs)
                            {
                                if (dev.Running.ContainsKey(stop.ChannelID))
                                {
                                    dev.Running[stop.ChannelID] = false;
                                    stopResp.Result = PacketDefine.RESULT_NO_ERR;
                                }
                            }
                        }
                        stopResp.Encode(resp);
                        return resp;
                    }
                case ProtocGetNdcInfo.Cmd:
                    return AnswerNdcInfo(data);
                case ProtocGetNdcData.Cmd:
                    return AnswerNdcData(data);
                default:
                    Console.WriteLine("TestServer: no answer for command 0x{0:X4}", cmdEx);
                    return null;
            }
        }

        /// <summary>
        /// NDC info: the files of the asked test from FileIndex on, their sizes, and how many
        /// there are in all; Result 0 when the device holds the test, else RESULT_FAILED.
        /// </summary>
        private List<byte> AnswerNdcInfo(byte[] data)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = ProtocGetNdcInfo.ParseFrom;
            req.Decode(data);
            ProtocGetNdcInfo ask = (ProtocGetNdcInfo)req.Proto;
            ProtocGetNdcInfoResp.Builder info = ProtocGetNdcInfoResp.CreateBuilder();
            info.SetDevType(ask.DevType).SetDevID(ask.DevID).SetUnitID(ask.UnitID).SetChlID(ask.ChlID)
                .SetTestID(ask.TestID).SetFileIndex(ask.FileIndex).SetResult(PacketDefine.RESULT_FAILED);
            List<string> files = null;
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == ask.DevID);
                if (dev != null)
                    dev.NdcFiles.TryGetValue(ask.TestID, out files);
            }
            if (files != null && files.Count > 0)
            {
                info.SetResult(PacketDefine.RESULT_NO_ERR).SetMainNdcFileName(Path.GetFileName(files[0]))
                    .SetFileCount((uint)files.Count);
                foreach (string file in files.Skip((int)ask.FileIndex))
                {
                    info.AddNdcFiles(Path.GetFileName(file));
                    info.AddNdcFileSize((ulong)new FileInfo(file).Length);
                }
            }
            List<byte> resp = new List<byte>();
            new PacketProtoResp(ProtocGetNdcInfoResp.Cmd, info.Build()).Encode(resp);
            return resp;
        }

        /// <summary>
        /// NDC data: the named file from StartPos on, in packets of NDC_CHUNK bytes, each with
        /// its LocalPos and CRC32; the last one carries EndFlag 1. An unknown file gets one RESULT_FAILED.
        /// </summary>
        private List<byte> AnswerNdcData(byte[] data)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = ProtocGetNdcData.ParseFrom;
            req.Decode(data);
            ProtocGetNdcData ask = (ProtocGetNdcData)req.Proto;
            string path = null;
            lock (Devs)
            {
                path = Devs.Where(d => d.DevID == ask.DevID).SelectMany(d => d.NdcFiles.Values).SelectMany(l => l)
                    .FirstOrDefault(f => Path.GetFileName(f) == ask.NdcFileName);
            }
            List<byte> resp = new List<byte>();
            ProtocGetNdcDataResp.Builder head = ProtocGetNdcDataResp.CreateBuilder();
            head.SetDevType(ask.DevType).SetDevID(ask.DevID).SetUnitID(ask.UnitID).SetNdcFileName(ask.NdcFileName)
                .SetStartPos(ask.StartPos);
            if (path == null)
            {
                head.SetResult(PacketDefine.RESULT_FAILED).SetLocalPos(ask.StartPos).SetEndFlag(1).SetCRC32(0);
                new PacketProtoResp(ProtocGetNdcDataResp.Cmd, head.Build()).Encode(resp);
                return resp;
            }
            byte[] file = File.ReadAllBytes(path);
            ulong pos = ask.StartPos;
            do
            {
                int len = (int)Math.Min((ulong)NDC_CHUNK, (ulong)file.Length - Math.Min(pos, (ulong)file.Length));
                ProtocGetNdcDataResp.Builder chunk = head.Clone();
                Common.Crc32 crc = new Common.Crc32();
                crc.CalcCrc32(file, (int)pos, len);
                chunk.SetResult(PacketDefine.RESULT_NO_ERR).SetLocalPos(pos).SetCRC32(crc.Get())
                    .SetDataBuf(ByteString.CopyFrom(file, (int)pos, len));
                pos += (ulong)len;
                chunk.SetEndFlag(pos >= (ulong)file.Length ? 1 : 0);
                List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                new PacketProtoResp(ProtocGetNdcDataResp.Cmd, chunk.Build()).Encode(one);
                resp.AddRange(one);
            }
            while (pos < (ulong)file.Length);
            return resp;
        }

        public void Dispose()
        {
            _stop = true;
            _listener.Stop();
        }
    }
}
