// Stands in for the 9-series port of the test server (TCP 8002), which Client9 (Network) connects
// to: it is not rebuilt. The 9-series packets of BTSCS (TALVABEX: 0x55555555, version, 32-bit
// length at offset 8, ... cmd at offset 28 ..., CRC32, 0xAAAAAAAA) are framed otherwise than the ones
// Server.cs cuts, so this is a server of its own. It listens on 127.0.0.1, decodes each packet with the
// project's own classes and answers from its device table (middle units of one unit each, by device);
// an answer carries the request's NUID and channels, with the response code (request + 0x8000) that
// Client9 reads. The channels' live data go to the clients that selected their device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TALVABEX;
using Cmds = TALVABEX.PacketBase.Cmds;

namespace TestServer
{
    /// <summary>One channel of a 9-series device: its state, step, test and the steps it got with its last start.</summary>
    public class Chl9
    {
        public BTS.EnumChlState State = BTS.EnumChlState.eChlStat_Free;
        public ushort StepID;
        public uint TestID;
        /// <summary>The steps of the channel's last start (or reset), as the device decoded them from the step file.</summary>
        public List<StepInfoT> Steps = new List<StepInfoT>();
        /// <summary>The protection code the channel reports in its live data (0: no alarm); clearing the alarm sets 0.</summary>
        public uint PrtCode;
        public string Barcode = "";
        /// <summary>The voltage and current it reports in its live data.</summary>
        public float Volt, Curr;
    }

    /// <summary>
    /// One middle unit of a 9-series device in the table (a device with several middle units stands in
    /// several entries of the same DevID): its NUID, its unit, its main channels (real channel ID -> channel),
    /// its aux channels (real IDs) and the aux map a client set.
    /// </summary>
    public class Dev9
    {
        public int DevID;
        public bool Online = true;
        public uint Nuid;
        public byte UnitID = 1;
        public Dictionary<byte, Chl9> Chls = new Dictionary<byte, Chl9>();
        public List<byte> AuxChls = new List<byte>();
        public List<Common.AuxChlMap> AuxMap = new List<Common.AuxChlMap>();
    }

    public class Server9 : IDisposable
    {
        private readonly TcpListener _listener;
        private volatile bool _stop;

        /// <summary>The device table, as the clients see it.</summary>
        public List<Dev9> Devs { get; } = new List<Dev9>();

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>How often the selected devices' live data go to the clients (ms).</summary>
        public int RtDataInterval = 500;

        /// <summary>One client's connection and the devices it selected (for their live data).</summary>
        private class Link9
        {
            public NetworkStream Stream;
            public HashSet<int> Selected = new HashSet<int>();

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

        private readonly List<Link9> _links = new List<Link9>();

        /// <summary>The step file being sent to each middle unit (NUID -> its packets by PacketIndex).</summary>
        private readonly Dictionary<uint, SortedDictionary<uint, byte[]>> _stepParts = new Dictionary<uint, SortedDictionary<uint, byte[]>>();
        /// <summary>The last whole step file of each middle unit, decoded; the next start or continue hands it to its channels.</summary>
        private readonly Dictionary<uint, List<StepInfoT>> _steps = new Dictionary<uint, List<StepInfoT>>();

        public Server9(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>
        /// Starts a 9-series stand-in on the given port with a small table: two devices, each with a middle
        /// unit (NUID 0x0101, 0x0201) of 8 main channels and 2 aux channels; the channels report 3.6 V / 0.5 A.
        /// </summary>
        public static Server9 Run(int port)
        {
            Server9 server = new Server9(port);
            for (int devID = 1; devID <= 2; devID++)
            {
                Dev9 dev = new Dev9 { DevID = devID, Nuid = (uint)(devID << 8 | 1) };
                for (byte chl = 1; chl <= 8; chl++)
                    dev.Chls[chl] = new Chl9 { Volt = 3.6f, Curr = 0.5f };
                dev.AuxChls.AddRange(new byte[] { 1, 2 });
                server.Devs.Add(dev);
            }
            server.Start();
            return server;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(ReportLoop) { IsBackground = true }.Start();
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

        /// <summary>Sends each link, for each device it selected, one live-data packet of all the device's main channels.</summary>
        private void ReportLoop()
        {
            while (!_stop)
            {
                Thread.Sleep(RtDataInterval);
                List<Link9> links;
                lock (_links)
                    links = _links.ToList();
                foreach (Link9 link in links)
                {
                    List<byte> data = new List<byte>();
                    lock (Devs)
                    {
                        foreach (Dev9 dev in Devs.Where(d => link.Selected.Contains(d.DevID)))
                        {
                            PacketRTData rt = new PacketRTData { Cmd = Cmds.Resp + (int)Cmds.RT, NUID = dev.Nuid };
                            foreach (KeyValuePair<byte, Chl9> kv in dev.Chls.OrderBy(k => k.Key))
                            {
                                Chl9 chl = kv.Value;
                                StepInfoT step = chl.Steps.FirstOrDefault(s => s.dwStepID == chl.StepID);
                                rt.ListRt.Add(new PackRtDataItem
                                {
                                    DevNuid = dev.Nuid, UnitID = dev.UnitID, ChlID = kv.Key, StepID = (byte)chl.StepID,
                                    StepType = step == null ? 0 : step.btStepType, WorkStatus = (int)chl.State, TestID = chl.TestID,
                                    PrtCode = chl.PrtCode, Volt = chl.Volt, Curr = chl.Curr
                                });
                            }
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

        private void Serve(TcpClient client)
        {
            Link9 link = new Link9 { Stream = client.GetStream() };
            lock (_links)
                _links.Add(link);
            try
            {
                List<byte> buf = new List<byte>();
                byte[] rec = new byte[PacketBase.MAX_LEN];
                while (!_stop)
                {
                    int n;
                    try { n = link.Stream.Read(rec, 0, rec.Length); }
                    catch (Exception) { return; }
                    if (n <= 0)
                        return;
                    buf.AddRange(rec.Take(n));
                    byte[] packet;
                    while ((packet = NextPacket(buf)) != null)
                    {
                        List<byte> resp;
                        try { resp = Answer(packet, link); }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("TestServer9: " + ex);
                            continue;
                        }
                        if (resp != null && !link.Send(resp))
                            return;
                    }
                }
            }
            finally
            {
                lock (_links)
                    _links.Remove(link);
                client.Close();
            }
        }

        /// <summary>
        /// Takes one whole packet off the front of buf: bytes before the start flag (four 0x55) are dropped,
        /// and null is returned while the packet is not complete.
        /// </summary>
        private static byte[] NextPacket(List<byte> buf)
        {
            int start = 0;
            while (start + PacketBase.LEN_START_FLAT <= buf.Count && buf.Skip(start).Take(PacketBase.LEN_START_FLAT).Any(b => b != PacketBase.FLAG_PACK_START))
                start++;
            if (start > 0)
                buf.RemoveRange(0, Math.Min(start, buf.Count));
            if (buf.Count < PacketBase.LOC_PACK_LEN + 4)
                return null;
            int len = Packet.GetPacketLenFromData(buf);
            if (len < PacketBase.MIN_HEAD_LEN + PacketBase.LEN_TALI)
            {
                buf.RemoveRange(0, PacketBase.LEN_START_FLAT);
                return null;
            }
            if (buf.Count < len)
                return null;
            byte[] packet = buf.GetRange(0, len).ToArray();
            buf.RemoveRange(0, len);
            return packet;
        }

        /// <summary>The answer to a request: its NUID, device type and channels, the response code, Result 0.</summary>
        private static List<byte> Reply(Packet req, Packet resp)
        {
            resp.Cmd = Cmds.Resp + (int)req.Cmd;
            resp.NUID = req.NUID;
            resp.DevType = req.DevType;
            resp.ListChl = req.ListChl;
            resp.Result = 0;
            List<byte> data = new List<byte>();
            resp.Encode(data);
            return data;
        }

        /// <summary>The table's channels named in a packet's channel list (of the middle unit it is sent to).</summary>
        private List<Chl9> Chls(IEnumerable<PackHeadChl> heads)
        {
            List<Chl9> list = new List<Chl9>();
            foreach (PackHeadChl head in heads)
            {
                Dev9 dev = Devs.FirstOrDefault(d => d.Nuid == head.NUID);
                if (dev != null && dev.Chls.ContainsKey(head.ChlID))
                    list.Add(dev.Chls[head.ChlID]);
            }
            return list;
        }

        private static T Decode<T>(byte[] data, T packet) where T : Packet
        {
            packet.Decode(data);
            return packet;
        }

        /// <summary>Answers one packet; null where the packet asks for no answer.</summary>
        private List<byte> Answer(byte[] data, Link9 link)
        {
            Cmds cmd = (Cmds)Packet.GetCmdFromData(data.ToList());
            switch (cmd)
            {
                case Cmds.Connect:
                    {
                        PacketConnect req = Decode(data, new PacketConnect());
                        return Reply(req, new PacketConnectResp { SvrVerStr = "TestServer9" });
                    }
                case Cmds.Login:
                    return Reply(Decode(data, new PacketLogin()), new PacketEmpty(Cmds.Login));
                case Cmds.HeartBeat:
                    return Reply(Decode(data, new PacketEmpty(cmd)), new PacketEmpty(cmd));
                case Cmds.GetDevList:
                    {
                        PacketGetDevList req = Decode(data, new PacketGetDevList());
                        PacketGetDevListResp list = new PacketGetDevListResp { DeviceType = (int)req.DeviceType };
                        lock (Devs)
                        {
                            foreach (IGrouping<int, Dev9> dev in Devs.GroupBy(d => d.DevID))
                                list.ListDev.Add(new PackDev { DevID = dev.Key, IsOnline = (byte)(dev.Any(d => d.Online) ? 1 : 0) });
                        }
                        return Reply(req, list);
                    }
                case Cmds.SelectGarvimex:
                    {
                        // the device with its middle units, their unit, main channels (with their state) and aux channels
                        PacketSelectGarvimex req = Decode(data, new PacketSelectGarvimex());
                        PacketSelectGarvimexResp resp = new PacketSelectGarvimexResp();
                        resp.DevInfo.DevID = req.DevID;
                        lock (Devs)
                        {
                            foreach (Dev9 dev in Devs.Where(d => d.DevID == req.DevID))
                            {
                                link.Selected.Add(dev.DevID);
                                PackUnit unit = new PackUnit { IsOnline = dev.Online ? 1 : 0, UnitID = dev.UnitID, UnitNuid = BTS.ChangeNuid(dev.Nuid) };
                                foreach (KeyValuePair<byte, Chl9> kv in dev.Chls.OrderBy(k => k.Key))
                                    unit.ListChl.Add(new PackChlWithStatus { Chl = Chl(dev, BTS.EnumChlType.AIR_CHL, kv.Key, (uint)kv.Value.State) });
                                foreach (byte aux in dev.AuxChls)
                                    unit.ListChl.Add(new PackChlWithStatus { Chl = Chl(dev, BTS.EnumChlType.AUX_CHL, aux, 0) });
                                PackGarvimex garvimex = new PackGarvimex { DevType = BTS.eMIDDLETYPE.eDevTypeTalvabex, IsOnline = dev.Online ? 1 : 0, GarvimexNuid = (int)dev.Nuid, DevID = (ushort)dev.DevID };
                                garvimex.ListUnit.Add(unit);
                                resp.DevInfo.IsOnline |= (byte)(dev.Online ? 1 : 0);
                                resp.DevInfo.ListGarvimex.Add(garvimex);
                            }
                        }
                        return Reply(req, resp);
                    }
                case Cmds.SetStep:
                    {
                        // the parts of a step file; the last one makes it whole, and the device decodes it
                        PacketSetStep req = Decode(data, new PacketSetStep());
                        lock (Devs)
                        {
                            if (req.PacketIndex <= 1 || !_stepParts.ContainsKey(req.NUID))
                                _stepParts[req.NUID] = new SortedDictionary<uint, byte[]>();
                            _stepParts[req.NUID][req.PacketIndex] = req.StepBuf ?? new byte[0];
                            if (_stepParts[req.NUID].Count >= req.PacketCount)
                            {
                                List<byte> file = _stepParts[req.NUID].Values.SelectMany(b => b).ToList();
                                file.InsertRange(0, BitConverter.GetBytes((uint)file.Count));
                                NjobFile njob = new NjobFile();
                                _steps[req.NUID] = njob.DecodeStep(file.ToArray()) ? njob.StepInfoo.m_vcStep.ToList() : new List<StepInfoT>();
                                _stepParts.Remove(req.NUID);
                            }
                        }
                        return Reply(req, new PacketSetStepResp { PacketCount = req.PacketCount, SubPacketIndex = (ushort)req.PacketIndex });
                    }
                case Cmds.Start:
                    {
                        // each channel runs a new test of the step file just sent, from the step its header names
                        PacketStart req = Decode(data, new PacketStart());
                        lock (Devs)
                        {
                            List<StepInfoT> steps;
                            _steps.TryGetValue(req.NUID, out steps);
                            foreach (PackHeadChl head in req.ListChl)
                            {
                                foreach (Chl9 chl in Chls(new[] { head }))
                                {
                                    chl.State = BTS.EnumChlState.eChlStat_Inprocess;
                                    chl.StepID = head.StepID;
                                    chl.TestID++;
                                    chl.Steps = steps ?? new List<StepInfoT>();
                                    PackBarcode barcode = req.ListBarcode.FirstOrDefault(b => b.ChlID == head.ChlID);
                                    chl.Barcode = barcode == null ? "" : barcode.Barcode;
                                }
                            }
                        }
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.Stop:
                    {
                        PacketEmpty req = Decode(data, new PacketEmpty(cmd));
                        lock (Devs)
                            Chls(req.ListChl).ForEach(c => c.State = BTS.EnumChlState.eChlStat_UserStop);
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.Continue:
                    {
                        // the channels run again: at the step the header names (a reset step, with the step
                        // file just sent), else at the step they stood at
                        PacketContinue req = Decode(data, new PacketContinue());
                        lock (Devs)
                        {
                            List<StepInfoT> steps;
                            if (_steps.TryGetValue(req.NUID, out steps))
                                _steps.Remove(req.NUID);
                            foreach (PackHeadChl head in req.ListChl)
                            {
                                foreach (Chl9 chl in Chls(new[] { head }))
                                {
                                    chl.State = BTS.EnumChlState.eChlStat_Inprocess;
                                    if (head.StepID != 0)
                                        chl.StepID = head.StepID;
                                    if (steps != null)
                                        chl.Steps = steps;
                                }
                            }
                        }
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.Jump:
                    {
                        // the step to go to stands in each header channel
                        PacketJump req = Decode(data, new PacketJump());
                        lock (Devs)
                        {
                            foreach (PackHeadChl head in req.ListChl)
                                Chls(new[] { head }).ForEach(c => c.StepID = head.StepID);
                        }
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.ClearAlarm:
                    {
                        PacketEmpty req = Decode(data, new PacketEmpty(cmd));
                        lock (Devs)
                            Chls(req.ListChl).ForEach(c => c.PrtCode = 0);
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.SetChlDisable:
                    {
                        PacketEmpty req = Decode(data, new PacketEmpty(cmd));
                        lock (Devs)
                            Chls(req.ListChl).ForEach(c => c.State = BTS.EnumChlState.eChlStat_Forbit);
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.ResetChlStatus:
                    {
                        PacketResetChlStatus req = Decode(data, new PacketResetChlStatus());
                        lock (Devs)
                            Chls(req.ListChl).ForEach(c => c.State = BTS.EnumChlState.eChlStat_Free);
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.ModifyBarCode:
                    {
                        PacketModifyBarcode req = Decode(data, new PacketModifyBarcode());
                        lock (Devs)
                        {
                            foreach (PackBarcode barcode in req.ListBarcode)
                            {
                                Dev9 dev = Devs.FirstOrDefault(d => d.Nuid == barcode.DevNuid);
                                if (dev != null && dev.Chls.ContainsKey(barcode.ChlID))
                                    dev.Chls[barcode.ChlID].Barcode = barcode.Barcode ?? "";
                            }
                        }
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.SetAuxChlMap:
                    {
                        // the map replaces the main middle unit's map
                        PacketSetAuxChlMap req = Decode(data, new PacketSetAuxChlMap());
                        lock (Devs)
                        {
                            Dev9 dev = Devs.FirstOrDefault(d => d.Nuid == req.NUID);
                            if (dev != null)
                                dev.AuxMap = req.ListAuxChlMaps.ToList();
                        }
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.SetChlTestInfoSrc:
                    {
                        // a move's first stage: the target channel takes the source test's barcode
                        PacketSetTestInfoSrc req = Decode(data, new PacketSetTestInfoSrc());
                        lock (Devs)
                            Chls(req.ListChl).ForEach(c => c.Barcode = req.BarcodeFlag == 1 ? req.Barcode.Barcode : "");
                        return Reply(req, new PacketEmpty(cmd));
                    }
                case Cmds.SendChlImage:
                    {
                        // a part of the source channel's image (kept by the real device; not needed here)
                        PacketSendChlImage req = Decode(data, new PacketSendChlImage());
                        return Reply(req, new PacketSendChlImageResp { PacketCount = req.PacketCount, SubPacketIndex = (ushort)req.PacketIndex, TestID = req.TestID });
                    }
                case Cmds.SetChlStatus:
                    {
                        // a move's status stage: the target channel carries on the source channel's test
                        PacketSetChlStatus req = Decode(data, new PacketSetChlStatus());
                        lock (Devs)
                        {
                            foreach (PackHeadChl head in req.ListChl)
                            {
                                PackTestID src = req.MapSrcChl.Values.SelectMany(m => m.Values).FirstOrDefault();
                                if (src != null)
                                    Chls(new[] { head }).ForEach(c => c.TestID = src.TestID);
                            }
                        }
                        return Reply(req, new PacketSetChlStatusResp());
                    }
            }
            Console.WriteLine("TestServer9: no answer for command 0x{0:X4}", (uint)cmd);
            return null;
        }

        /// <summary>A channel of the device as the select answer lists it (the newest layout, eSwjWj13).</summary>
        private static PackChl Chl(Dev9 dev, BTS.EnumChlType type, byte realChlID, uint status)
        {
            return new PackChl
            {
                SwjVer = BTS.EnumVerSWJ.eSwjWj13, DevID = (ushort)dev.DevID, GarvimexNuid = dev.Nuid, UnitNuid = BTS.ChangeNuid(dev.Nuid),
                ChlType = type, UnitID = dev.UnitID, RealChlID = realChlID, ChlRow = dev.UnitID, ChlCol = realChlID, ChlStatus = status
            };
        }

        public void Dispose()
        {
            _stop = true;
            _listener.Stop();
        }
    }
}
