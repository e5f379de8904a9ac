// Stands in for the test server that the clients of 010_Network connect to (TCP 8001, 8002 for the
// 9-series): it is not rebuilt. It listens on 127.0.0.1, cuts the byte stream into the packets of
// 011_BTSCS (8 x 0xFF, devID, unitID, length, cmd ... checksum, 0x5A), decodes them with the
// project's own packet classes and answers from the device table it keeps.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BTSCS;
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
        public Dictionary<ulong, bool> Running = new Dictionary<ulong, bool>();
    }

    public class Server : IDisposable
    {
        private readonly TcpListener _listener;
        private volatile bool _stop;

        /// <summary>The device table, as the clients see it.</summary>
        public List<Dev> Devs { get; } = new List<Dev>();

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
                        List<byte> resp = Answer(packet);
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
                default:
                    Console.WriteLine("TestServer: no answer for command 0x{0:X4}", cmdEx);
                    return null;
            }
        }

        public void Dispose()
        {
            _stop = true;
            _listener.Stop();
        }
    }
}
