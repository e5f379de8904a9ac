// Stands in for the test server that the clients of Network connect to (TCP 8001; the 9-series'
// 8002: Server9.cs): it is not rebuilt. It listens on 127.0.0.1, cuts the byte stream into the packets of
// BTSCS (8 x 0xFF, devID, unitID, length, cmd ... checksum, 0x5A), decodes them with the
// project's own packet classes and answers from the device table it keeps; the running channels'
// live data go to the clients that selected their device.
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
    /// One device of the table: its ID, version, status and the channels it holds
    /// ((devID << 16) | channel number -> running or not).
    /// </summary>
    public partial class Dev
    {
        public byte DevID;
        public ushort Version;
        public byte Status;
        /// <summary>
        /// The device type it is listed under (below server version 0x801 the Client asks for the four
        /// server types in turn; from 0x801 on for every type at once, so a BTS76 device is listed as such).
        /// </summary>
        public Common.DevType.type DevType = Common.DevType.type.BTSServer;
        public Dictionary<ulong, bool> Running = new Dictionary<ulong, bool>();
        /// <summary>The NDC files of each test (test ID -> file paths), the main file first.</summary>
        public Dictionary<uint, List<string>> NdcFiles = new Dictionary<uint, List<string>>();
        /// <summary>The steps each channel got with its last start, one row per step as the server stores them.</summary>
        public Dictionary<ulong, List<Common.SqlStep>> Steps = new Dictionary<ulong, List<Common.SqlStep>>();
        /// <summary>The step each started channel is at (its first step at the start; a jump moves it).</summary>
        public Dictionary<ulong, ushort> StepID = new Dictionary<ulong, ushort>();
        /// <summary>The voltage and current each running channel reports in its live data.</summary>
        public int Volt, Curr;
        /// <summary>The charge and discharge current range of each channel (0: none told).</summary>
        public int CurrRange;
        /// <summary>The device's remark, as a client set it (the wire text).</summary>
        public string Remark = "";
    }

    /// <summary>One client's connection: the type it logged in as and the devices it selected (for their live data).</summary>
    public partial class Link
    {
        public byte ClientType;
        public NetworkStream Stream;
        public HashSet<ushort> Selected = new HashSet<ushort>();

        public bool IsDownload
        {
            get { return ClientType == (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD || ClientType == (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD_V2; }
        }

        /// <summary>Writes whole packets (answers and live data come from two threads); false once the link is gone.</summary>
        public bool Send(List<byte> data)
        {
            try
            {
                lock (this)
                    Stream.Write(data.ToArray(), 0, data.Count);
                return true;
            }
            catch (Exception) { return false; }
        }
    }

    public partial class Server : IDisposable
    {
        private readonly TcpListener _listener;
        private volatile bool _stop;

        /// <summary>The device table, as the clients see it.</summary>
        public List<Dev> Devs { get; } = new List<Dev>();

        /// <summary>The version this server tells each client after its login (0x800: 8.0).</summary>
        public ushort Version = 0x800;

        /// <summary>The version text told with it (a client reads the build date in brackets from it, if any).</summary>
        public string VersionName = "TestServer";

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public Server(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>How often the running channels' live data go to the clients that selected their device (ms).</summary>
        public int RtDataInterval = 500;

        private readonly List<Link> _links = new List<Link>();

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(ReportLoop) { IsBackground = true }.Start();
            StartPlusReport(); // the running channels of the plus devices in the table report from the start, as the others do
        }

        /// <summary>
        /// Sends each link, for each device it selected, one live-data packet (the BTS76 form) of the
        /// device's running and started channels: running or stopped, at their step, with the device's voltage and current.
        /// </summary>
        private void ReportLoop()
        {
            while (!_stop)
            {
                Thread.Sleep(RtDataInterval);
                List<Link> links;
                lock (_links)
                    links = _links.ToList();
                foreach (Link link in links)
                {
                    List<byte> data = new List<byte>();
                    lock (Devs)
                    {
                        foreach (Dev dev in Devs.Where(d => link.Selected.Contains(d.DevID) && !Reports82(d.DevType))) // the 82 form: Server.Rt83.cs
                        {
                            PacketRtData76 rt = new PacketRtData76 { DevType = (byte)dev.DevType, DevID = dev.DevID, Result = PacketDefine.RESULT_NO_ERR };
                            foreach (ulong key in dev.Running.Keys.Where(k => dev.Running[k] || dev.Steps.ContainsKey(k)).OrderBy(k => k))
                            {
                                ushort stepID = dev.StepID.ContainsKey(key) ? dev.StepID[key] : (ushort)0;
                                Common.SqlStep step = dev.Steps.ContainsKey(key) ? dev.Steps[key].FirstOrDefault(s => s.StepID == stepID) : null;
                                rt.ListRtData.Add(new PacketRtData76.RtData
                                {
                                    ChlID = (byte)(key & 0xFFFF), Cycle = 1, StepID = stepID,
                                    StepType = step == null ? (byte)0 : step.StepType, WorkType = (byte)(dev.Running[key] ? 0x10 : 0x20), Volt = dev.Volt, Curr = dev.Curr
                                });
                            }
                            if (rt.ListRtData.Count == 0)
                                continue;
                            List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                            rt.Encode(one);
                            data.AddRange(one);
                        }
                    }
                    if (data.Count > 0)
                        link.Send(data);
                }
            }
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
            Link link = new Link { Stream = client.GetStream() };
            lock (_links)
                _links.Add(link);
            try
            {
                Serve(link);
            }
            finally
            {
                lock (_links)
                    _links.Remove(link);
                client.Close();
            }
        }

        private void Serve(Link link)
        {
            List<byte> buf = new List<byte>();
            byte[] rec = new byte[PacketDefine.LEN_BUF];
            while (!_stop)
            {
                int n;
                try { n = link.Stream.Read(rec, 0, rec.Length); }
                catch (Exception) { return; }
                if (n <= 0)
                    return;
                for (int i = 0; i < n; i++)
                    buf.Add(rec[i]);
                byte[] packet;
                while ((packet = NextPacket(buf)) != null)
                {
                    List<byte> resp;
                    try { resp = Answer(packet, link); }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("TestServer: " + ex);
                        continue;
                    }
                    if (resp != null && !link.Send(resp))
                        return;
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
        private List<byte> Answer(byte[] data, Link link)
        {
            List<byte> resp = new List<byte>();
            byte cmd = Packet.GetCmdFromData(data);
            if (cmd == PacketDefine.CMD_CONNECT)
            {
                PacketConnect login = new PacketConnect();
                PacketConnectResp loginResp = new PacketConnectResp();
                loginResp.Result = login.Decode(data) < 0 ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR;
                link.ClientType = login.ClientType;
                loginResp.Encode(resp);
                // A client is told the server's version after its login; the Client lists the
                // devices only then. The download clients do not read it.
                if (loginResp.Result == PacketDefine.RESULT_NO_ERR && !link.IsDownload)
                {
                    PacketGetSvrVer ver = new PacketGetSvrVer();
                    ver.Version = Version;
                    ver.SvrVer = System.Text.Encoding.ASCII.GetBytes(VersionName);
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
                return AnswerMore(cmd, 0, data, link);

            ushort cmdEx = BitConverter.ToUInt16(data, PacketDefine.LEN_CMD_HEAD);
            if (link.IsDownload)
            {
                // the download clients' commands (MISC), whose codes the main clients' commands use too
                switch (cmdEx)
                {
                    case CmdDefine.CMD_HEART_BEAT:
                        {
                            PacketRespEmptyEx heartResp = new PacketRespEmptyEx();
                            heartResp.CmdEx = CmdDefine.RESP_HEART_BEAT;
                            heartResp.Result = PacketDefine.RESULT_NO_ERR;
                            heartResp.Encode(resp);
                            return resp;
                        }
                    case ProtocGetNdcInfo.Cmd:
                        return AnswerNdcInfo(data);
                    case ProtocGetNdcData.Cmd:
                        return AnswerNdcData(data);
                }
            }
            switch (cmdEx)
            {
                case PacketCS.CMD_HEART_BEAT:
                    Reply<BTSCS.PacketHeartBeat, PacketHeartBeatResp>(data, out BTSCS.PacketHeartBeat _).Encode(resp);
                    return resp;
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
                        stopResp.DevID = stop.DevID;
                        stopResp.UnitID = stop.UnitID;
                        stopResp.ChannelID = stop.ChannelID;
                        stopResp.Result = PacketDefine.RESULT_FAILED;
                        lock (Devs)
                        {
                            // ChannelID: one bit per channel of the unit (channel 1 = bit 0); 0 stops the whole device
                            foreach (Dev dev in Devs.Where(d => d.DevID == stop.DevID))
                            {
                                foreach (ulong chl in dev.Running.Keys.ToList())
                                {
                                    if (stop.ChannelID == 0 || ((stop.ChannelID >> (int)((chl & 0xFFFF) - 1)) & 1) != 0)
                                    {
                                        dev.Running[chl] = false;
                                        stopResp.Result = PacketDefine.RESULT_NO_ERR;
                                    }
                                }
                            }
                        }
                        stopResp.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_JUMP:
                    {
                        // each started channel of the mask goes to the asked step
                        PacketJumpResp jump = Reply<PacketJump, PacketJumpResp>(data, out PacketJump req);
                        jump.ChannelID = req.ChannelID;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == req.DevID))
                                foreach (ulong key in dev.Steps.Keys.Where(k => ((req.ChannelID >> (int)((k & 0xFFFF) - 1)) & 1) != 0).ToList())
                                    dev.StepID[key] = req.StepID;
                        }
                        jump.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_CONTINUE:
                    {
                        // each started channel of the mask runs again
                        PacketContinueResp cont = Reply<PacketContinue, PacketContinueResp>(data, out PacketContinue req);
                        cont.ChannelID = req.ChannelID;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == req.DevID))
                                foreach (ulong key in dev.Steps.Keys.Where(k => ((req.ChannelID >> (int)((k & 0xFFFF) - 1)) & 1) != 0).ToList())
                                    dev.Running[key] = true;
                        }
                        cont.Encode(resp);
                        return resp;
                    }
                case BTSCS.PacketPlus.CMD_GET_DEV_LIST:
                    {
                        // every device of every type (the Client asks so from server version 0x801 on)
                        SELNEVEX.TRespGetDeviceList.Builder list = SELNEVEX.TRespGetDeviceList.CreateBuilder();
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs)
                                list.AddDevs(new SELNEVEX.TProtoDevStatus.Builder { DevType = (uint)dev.DevType, DevID = dev.DevID, Version = dev.Version, OnLineStatus = dev.Status });
                        }
                        SELNEVEX.PacketPlusResp devList = new SELNEVEX.PacketPlusResp(BTSCS.PacketPlus.RESP_GET_DEV_LIST, list.Build());
                        devList.ResultEx = PacketDefine.RESULT_NO_ERR;
                        devList.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SELECT_DEV_ID:
                    {
                        PacketSelectDevIDResp selected = Reply<PacketSelectDevID, PacketSelectDevIDResp>(data, out PacketSelectDevID req);
                        selected.DeviceID = req.DeviceID;
                        lock (Devs)
                            link.Selected.Add(req.DevID);
                        selected.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_SUB_DEV_LIST:
                    {
                        // one unit, 0, holds the channels
                        PacketGetSubDevListResp units = Reply<PacketGetSubDevList, PacketGetSubDevListResp>(data, out PacketGetSubDevList req);
                        units.DeviceID = req.DeviceID;
                        units.ListSubDevs.Add(0);
                        units.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_CHL_INFO70:
                    {
                        // the unit's channels with the device's current range
                        PacketGetChlInfo70Resp info = Reply<PacketGetChlInfo70, PacketGetChlInfo70Resp>(data, out PacketGetChlInfo70 req);
                        info.DeviceID = req.DeviceID;
                        int range;
                        lock (Devs)
                            range = Devs.Where(d => d.DevID == req.DevID).Select(d => d.CurrRange).FirstOrDefault();
                        foreach (ulong chl in Channels(req.DevID, (Common.DevType.type)req.DevType))
                            info.ListChlInfo.Add(new PacketGetChlInfo70Resp.ChlInfo { DevID = (byte)req.DevID, SubDevID = req.SubDevID, ChlID = (byte)chl, DevType = req.DevType, ChgRange = range, DChgRange = range });
                        info.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_ALL_COMB_DEV:
                    {
                        // the combined devices made of channels of the asked type (their maps: Server.Perm.cs)
                        PacketGetAllCombDevResp comb = Reply<PacketGetAllCombDev, PacketGetAllCombDevResp>(data, out PacketGetAllCombDev req);
                        lock (CombMaps)
                            comb.ListDevID = CombMaps.Where(c => c.Value.Any(m => m.DevType == req.DevType)).Select(c => (byte)c.Key).ToList();
                        comb.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_PARAL:
                    {
                        // the device's parallel groups (Server.Perm.cs), the channels of a group under one time, its main channel first
                        PacketGetParalResp paral = Reply<PacketGetParal, PacketGetParalResp>(data, out PacketGetParal req);
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == req.DevID))
                                for (int i = 0; i < dev.Paral.Count; i++)
                                    paral.ListParalChl.AddRange(dev.Paral[i].Select(c => new PacketGetParalResp.ParalUnitChl { UnitID = c.UnitID, ChlID = c.ChlID, InsetTime = (ulong)i + 1 }));
                        }
                        paral.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_CHL_MAP612:
                    {
                        // the map a client set into the database (Server.Perm.cs), each channel before its aux channels;
                        // without one the device's channels, unit 0, real channel = channel - 1
                        PacketGetMap612Resp map = Reply<PacketGetMap612, PacketGetMap612Resp>(data, out PacketGetMap612 req);
                        lock (Devs)
                            map.ListChlMap.AddRange(Devs.Where(d => d.DevID == req.DevID).SelectMany(d => d.ChlMapDb).OrderBy(m => m.SubDevID).ThenBy(m => m.MainChlMap).ThenBy(m => m.AuxChlMap));
                        if (map.ListChlMap.Count == 0)
                        {
                            foreach (ulong chl in Channels(req.DevID, (Common.DevType.type)req.DevType))
                                map.ListChlMap.Add(new PacketGetMap612Resp.ChlMap { MainChlMap = (byte)chl, RealChlID = (byte)(chl - 1) });
                        }
                        map.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_CHLVIEW:
                    {
                        // the type of each real channel: main where the device has a channel
                        PacketGetChlViewResp view = Reply<PacketGetChlView, PacketGetChlViewResp>(data, out PacketGetChlView req);
                        byte[] types = new byte[512];
                        foreach (ulong chl in Channels(req.DevID, (Common.DevType.type)req.DevType))
                            types[chl - 1] = (byte)Common.ChlType.type.main;
                        view.ChlView = types;
                        view.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_IP:
                    {
                        // a device on this machine
                        PacketGetIPResp ip = Reply<PacketGetIP, PacketGetIPResp>(data, out PacketGetIP req);
                        ip.ListIP.Add(new PacketGetIPResp.IP { Ip1 = BitConverter.ToUInt32(IPAddress.Loopback.GetAddressBytes(), 0) });
                        ip.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_ZALDEMEX_VER:
                    {
                        // each unit runs the device's version, or the one its last unit update brought (Server.Admin.cs)
                        PacketGetZaldemexVerResp ver = Reply<PacketGetZaldemexVer, PacketGetZaldemexVerResp>(data, out PacketGetZaldemexVer req);
                        Dev unitDev = FindDev(req.DevID);
                        ver.Ver = unitDev != null && unitDev.ZaldemexVer != null ? System.Text.Encoding.ASCII.GetBytes(unitDev.ZaldemexVer) : VersionText(req.DevID);
                        ver.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_VERSION_INFO:
                    {
                        // the versions of the device and its unit (or those their updates brought, Server.Admin.cs) and its serial number
                        PacketGetVersionInfoResp info = Reply<PacketGetVersionInfo, PacketGetVersionInfoResp>(data, out PacketGetVersionInfo req);
                        info.ChlID = req.ChlID;
                        info.TestID = req.TestID;
                        Dev infoDev = FindDev(req.DevID);
                        info.GarvimexVer = infoDev != null && infoDev.GarvimexVer != null ? System.Text.Encoding.ASCII.GetBytes(infoDev.GarvimexVer) : VersionText(req.DevID);
                        info.MainZaldemexVer = infoDev != null && infoDev.ZaldemexVer != null ? System.Text.Encoding.ASCII.GetBytes(infoDev.ZaldemexVer) : VersionText(req.DevID);
                        info.GarvimexSn = System.Text.Encoding.ASCII.GetBytes(infoDev == null ? "" : infoDev.Sn);
                        info.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_GARVIMEX_SN_EX:
                    {
                        PacketGetGarvimexSnExResp sn = Reply<PacketGetGarvimexSnEx, PacketGetGarvimexSnExResp>(data, out PacketGetGarvimexSnEx req);
                        sn.ChlID = req.ChlID;
                        sn.TestID = req.TestID;
                        sn.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_ZALDEMEX_SN:
                    {
                        PacketGetZaldemexSnResp sn = Reply<PacketGetZaldemexSn, PacketGetZaldemexSnResp>(data, out PacketGetZaldemexSn req);
                        sn.ChlID = req.ChlID;
                        sn.TestID = req.TestID;
                        sn.Encode(resp);
                        return resp;
                    }
                case (ushort)CmdNum.recvGET_DEV_INFO:
                    {
                        // the device's information: its remark, no outside devices
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocGetDevInfo.ParseFrom;
                        req.Decode(data);
                        ProtocGetDevInfo ask = (ProtocGetDevInfo)req.Proto;
                        string remark;
                        lock (Devs)
                            remark = Devs.Where(d => d.DevID == ask.DevID).Select(d => d.Remark).FirstOrDefault() ?? "";
                        ProtocGetDevInfoResp info = new ProtocGetDevInfoResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR, Remark = remark }.Build();
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), info).Encode(resp);
                        return resp;
                    }
                case (ushort)CmdNum.recvSET_DEV_INFO:
                    {
                        // the device keeps the remark; an unknown device fails
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocSetDevInfo.ParseFrom;
                        req.Decode(data);
                        ProtocSetDevInfo ask = (ProtocSetDevInfo)req.Proto;
                        int result = PacketDefine.RESULT_FAILED;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == ask.DevID))
                            {
                                dev.Remark = ask.Remark;
                                result = PacketDefine.RESULT_NO_ERR;
                            }
                        }
                        ProtocSetDevInfoResp set = new ProtocSetDevInfoResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = result }.Build();
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), set).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_CHLMAP70:
                    Reply<PacketSendChlMap70, PacketSendChlMap70Resp>(data, out PacketSendChlMap70 _).Encode(resp);
                    return resp;
                case PacketCS.CMD_SEND_BARCODE760:
                    {
                        PacketSendBarcode760 req = new PacketSendBarcode760();
                        req.Decode(data);
                        PacketSendBarcode760Resp barcode = new PacketSendBarcode760Resp();
                        barcode.ProtoEndFlag = req.ProtoEndFlag;
                        barcode.ProtoIndex = req.ProtoIndex;
                        barcode.Proto = ProtocBarcodeResp.CreateBuilder().SetDevType(req.DevType).SetDevID(req.DevID).SetUnitID(req.UnitID)
                            .SetResult(PacketDefine.RESULT_NO_ERR).Build();
                        barcode.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_BGSAUX:
                    {
                        PacketSendBgsAuxResp aux = Reply<PacketSendBgsAux, PacketSendBgsAuxResp>(data, out PacketSendBgsAux req);
                        aux.ChannelID = req.ChannelID;
                        aux.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_STEP76:
                    {
                        // the step file comes in packets (Index from 1); kept under the start's GUID until the start
                        PacketSendStep76Resp step = Reply<PacketSendStep76, PacketSendStep76Resp>(data, out PacketSendStep76 req);
                        string guid = new Guid(req.Guid).ToString();
                        lock (_stepFiles)
                        {
                            if (req.Index <= 1)
                                _stepFiles[guid] = new List<byte>();
                            _stepFiles[guid].AddRange(req.ListStepData);
                        }
                        step.ChannelID = req.ChannelID;
                        step.EndFlag = req.EndFlag;
                        step.Index = req.Index;
                        step.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_START70:
                    {
                        // each channel of the mask (channel 1 = bit 0) runs the steps sent under the start's GUID
                        PacketSendStart70Resp start = Reply<PacketSendStart70, PacketSendStart70Resp>(data, out PacketSendStart70 req);
                        start.ChannelID = req.ChannelID;
                        if (StartChannels(req.DevID, req.Guid, new[] { req.ChannelID }) == 0)
                            start.Result = PacketDefine.RESULT_FAILED;
                        start.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocModify83.Types.ClsCmd.CLS_CMD:
                    {
                        // a reset step (83 form): the channel and start step are kept under the reset's GUID until its continue
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocModify83.ParseFrom;
                        req.Decode(data);
                        ProtocModify83 ask = (ProtocModify83)req.Proto;
                        lock (_resets)
                            _resets[new Guid(ask.Guid.ToByteArray()).ToString()] = new Reset { DevID = (ushort)ask.DevID, Key = ((ulong)ask.DevID << 16) | (ulong)ask.ChlID, StepID = (ushort)ask.StepID };
                        ProtocModify83Resp modify = new ProtocModify83Resp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, ChlID = ask.ChlID, Guid = ask.Guid, StepID = ask.StepID, SeqID = 0, Result = PacketDefine.RESULT_NO_ERR }.Build(); // no data sequence kept
                        new PacketProtoResp((ushort)ProtocModify83Resp.Types.ClsCmd.CLS_CMD, modify).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_STEP82:
                    {
                        // the reset's step file (82 form), in packets from PackIndex 1
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocSetStep82.ParseFrom;
                        req.Decode(data);
                        ProtocSetStep82 ask = (ProtocSetStep82)req.Proto;
                        string guid = new Guid(ask.Guid.ToByteArray()).ToString();
                        lock (_stepFiles)
                        {
                            if (ask.PackIndex <= 1)
                                _stepFiles[guid] = new List<byte>();
                            _stepFiles[guid].AddRange(ask.StepBuf.ToByteArray());
                        }
                        ProtocSetStep82Resp step = new ProtocSetStep82Resp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR,
                            PackIndex = ask.PackIndex, EndFlag = ask.EndFlag, Guid = ask.Guid }.AddRangeStartChlInfo(ask.StartChlInfoList).Build();
                        new PacketProtoResp((ushort)ProtocSetStep82Resp.Types.ClsCmd.CLS_CMD, step).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SPECIAL_CONTINUE:
                    {
                        // the reset's channel runs again from its start step, once its step file came
                        PacketSpecialContinueResp cont = Reply<PacketSpecialContinue, PacketSpecialContinueResp>(data, out PacketSpecialContinue req);
                        cont.Channel = req.Channel;
                        cont.ContinueType = req.ContinueType;
                        string guid = new Guid(req.Guid).ToString();
                        Reset reset;
                        lock (_resets)
                        {
                            if (_resets.TryGetValue(guid, out reset))
                                _resets.Remove(guid);
                        }
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => reset != null && d.DevID == reset.DevID && d.Running.ContainsKey(reset.Key));
                            if (dev == null || !_stepFiles.ContainsKey(guid))
                                cont.Result = PacketDefine.RESULT_FAILED;
                            else
                            {
                                dev.Running[reset.Key] = true;
                                dev.StepID[reset.Key] = reset.StepID;
                                if (!dev.Steps.ContainsKey(reset.Key))
                                    dev.Steps[reset.Key] = new List<Common.SqlStep>();
                            }
                        }
                        lock (_stepFiles)
                            _stepFiles.Remove(guid);
                        cont.Encode(resp);
                        return resp;
                    }
                default:
                    return AnswerMore(cmd, cmdEx, data, link);
            }
        }

        /// <summary>
        /// The answers that the other parts of this class (Server.*.cs) give, each in a method named Answer*
        /// taking (byte cmd, ushort cmdEx, byte[] data, Link link) and returning null for a packet it does not answer.
        /// </summary>
        private List<byte> AnswerMore(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            foreach (System.Reflection.MethodInfo answer in typeof(Server).GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(m => m.Name.StartsWith("Answer") && m.GetParameters().Length == 4).OrderBy(m => m.Name))
            {
                if (answer.Name == nameof(AnswerMore))
                    continue;
                List<byte> resp = (List<byte>)answer.Invoke(this, new object[] { cmd, cmdEx, data, link });
                if (resp != null)
                    return resp;
            }
            Console.WriteLine("TestServer: no answer for command 0x{0:X2}/0x{1:X4}", cmd, cmdEx);
            return null;
        }

        /// <summary>A reset step in progress: the channel ((devID << 16) | channel number) and the step it starts from.</summary>
        private class Reset
        {
            public ushort DevID;
            public ulong Key;
            public ushort StepID;
        }

        /// <summary>The reset steps in progress (their GUID -> the reset).</summary>
        private readonly Dictionary<string, Reset> _resets = new Dictionary<string, Reset>();

        /// <summary>The step file of each start in progress (its GUID -> the step bytes sent so far).</summary>
        private readonly Dictionary<string, List<byte>> _stepFiles = new Dictionary<string, List<byte>>();

        /// <summary>
        /// The reply to the request in data: the request's device type, device, unit and GUID, Result 0.
        /// </summary>
        private static R Reply<Q, R>(byte[] data, out Q req) where Q : Packet, new() where R : PacketResp, new()
        {
            req = new Q();
            req.Decode(data);
            R reply = new R();
            reply.DevType = req.DevType;
            reply.DevID = req.DevID;
            reply.UnitID = req.UnitID;
            reply.Guid = req.Guid;
            reply.Result = PacketDefine.RESULT_NO_ERR;
            return reply;
        }

        /// <summary>A device's version as text ("1.0" for 0x0100).</summary>
        private byte[] VersionText(ushort devID)
        {
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == devID);
                return System.Text.Encoding.ASCII.GetBytes(dev == null ? "" : string.Format("{0}.{1}", dev.Version >> 8, dev.Version & 0xFF));
            }
        }

        /// <summary>The channel numbers of a device of the type (from 1), in order.</summary>
        private List<ulong> Channels(ushort devID, Common.DevType.type devType)
        {
            lock (Devs)
            {
                return Devs.Where(d => d.DevID == devID && d.DevType == devType).SelectMany(d => d.Running.Keys).Select(k => k & 0xFFFF).OrderBy(c => c).ToList();
            }
        }

        /// <summary>
        /// Starts the channels of the masks (channel 1 = bit 0) on the steps kept under the GUID, at their first step;
        /// returns how many started (0: no such device, no step file or no channel), their keys added to started.
        /// </summary>
        private int StartChannels(ushort devID, byte[] guid, IEnumerable<ulong> masks, List<ulong> started = null)
        {
            List<byte> file;
            lock (_stepFiles)
            {
                if (_stepFiles.TryGetValue(new Guid(guid).ToString(), out file))
                    _stepFiles.Remove(new Guid(guid).ToString());
            }
            ulong mask = masks.Aggregate(0UL, (a, m) => a | m);
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == devID);
                if (dev == null || file == null)
                    return 0;
                List<ulong> chls = Channels(devID, dev.DevType).Where(c => ((mask >> (int)(c - 1)) & 1) != 0).ToList();
                foreach (ulong chl in chls)
                {
                    ulong key = ((ulong)devID << 16) | chl;
                    dev.Running[key] = true;
                    dev.Steps[key] = StepRows(file, dev.DevType >= Common.DevType.type.BTS80 && dev.DevType < Common.DevType.type.BTS83);
                    dev.StepID[key] = dev.Steps[key].Select(r => r.StepID).FirstOrDefault();
                    started?.Add(key);
                }
                return chls.Count;
            }
        }

        /// <summary>
        /// Cuts a step file into its steps, one row each: length (2 bytes), step ID twice (2 + 2), step type (1),
        /// the map words (4 each, all but the last with StepMap.NEXT_MAP set), the step's data, and a CRC (4).
        /// The 80 form below BTS83 (as Step.EncodeBts80 writes it) has a display ID (2), the step ID (1) and the type (1) instead.
        /// </summary>
        private static List<Common.SqlStep> StepRows(List<byte> file, bool form80 = false)
        {
            List<Common.SqlStep> rows = new List<Common.SqlStep>();
            byte[] buf = file.ToArray();
            int head = form80 ? 6 : 7;
            for (int pos = 0; pos + head <= buf.Length; )
            {
                int len = BitConverter.ToUInt16(buf, pos);
                Common.SqlStep row = new Common.SqlStep { StepID = form80 ? buf[pos + 4] : BitConverter.ToUInt16(buf, pos + 2), StepType = buf[pos + head - 1] };
                int i = pos + head;
                uint map;
                do
                {
                    map = BitConverter.ToUInt32(buf, i);
                    row.BitMap += map.ToString("X8");
                    i += 4;
                }
                while ((map & Common.StepMap.NEXT_MAP) != 0);
                row.StepData = BitConverter.ToString(buf, i, pos + len - 4 - i).Replace("-", "");
                rows.Add(row);
                pos += len;
            }
            return rows;
        }

        /// <summary>
        /// NDC info: the files of the asked test from FileIndex on, their sizes, and how many
        /// there are in all; Result 0 when the device holds the test, else RESULT_FAILED (with an empty
        /// main file name, a required field).
        /// </summary>
        private List<byte> AnswerNdcInfo(byte[] data)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = ProtocGetNdcInfo.ParseFrom;
            req.Decode(data);
            ProtocGetNdcInfo ask = (ProtocGetNdcInfo)req.Proto;
            ProtocGetNdcInfoResp.Builder info = ProtocGetNdcInfoResp.CreateBuilder();
            info.SetDevType(ask.DevType).SetDevID(ask.DevID).SetUnitID(ask.UnitID).SetChlID(ask.ChlID)
                .SetTestID(ask.TestID).SetFileIndex(ask.FileIndex).SetResult(PacketDefine.RESULT_FAILED).SetMainNdcFileName("");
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
        /// The clear of the selected devices (the client sends a device count of 0): no live data
        /// goes to the link until it selects a device again.
        /// </summary>
        private List<byte> AnswerDeleteSelect(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmdEx != PacketCS.CMD_DEL_SELECT_DEV)
                return null;
            lock (Devs)
                link.Selected.Clear();
            ProtocDeleteSelectVirtualDevIDResp.Builder cleared = ProtocDeleteSelectVirtualDevIDResp.CreateBuilder();
            cleared.SetDevType(0).SetDevID(0).SetResult(PacketDefine.RESULT_NO_ERR);
            List<byte> resp = new List<byte>();
            new PacketProtoResp(PacketCS.RESP_DEL_SELECT_DEV, cleared.Build()).Encode(resp);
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
