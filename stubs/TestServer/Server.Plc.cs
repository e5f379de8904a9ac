// The stand-in's answers for line/PLC control and BMS data (see Server.cs): the press bed of each
// floor, the jigs' formation results and tray status, the channels' BMS (DBC) data, the adapters'
// JSON configuration, the peripherals, the channel lights, the temperature-box map, the reserved
// pauses, the channel controls and flags, and the global protection. A control changes the
// device's table; the bed status report (ProtocBonStatus81) and a get read it back.
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Google.ProtocolBuffers;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>
        /// The press bed's status word as ProtocBonStatus81 reports it, bit positions as in
        /// Common.Device.PlcStatus24Ch.StatusType (the PLC is connected: bit 63).
        /// </summary>
        public ulong BonStatus = 1UL << (int)Common.Device.PlcStatus24Ch.StatusType.ConnectStatus;
        /// <summary>The signals of the device's line PLC (ProtocPLCStatus), as the PLC gives them; null: no PLC.</summary>
        public ProtocPLCStatus Plc;
        /// <summary>Each floor's bed (PacketBonCtrl74): floor number -> open (true) or closed.</summary>
        public Dictionary<int, bool> BedOpen = new Dictionary<int, bool>();
        /// <summary>The last formation result, tray status, preset or control each jig got, per PLC type: (jig, PLC type) -> the message.</summary>
        public Dictionary<Tuple<int, int>, ProtocPLCFormationResult> Jigs = new Dictionary<Tuple<int, int>, ProtocPLCFormationResult>();
        /// <summary>The BMS data each channel sends, (devID &lt;&lt; 16) | real channel (from 0) -> its items.</summary>
        public Dictionary<ulong, Bms> Bms = new Dictionary<ulong, Bms>();
        /// <summary>The adapters' JSON configuration (the whole-machine file) and the 200-byte head it came with (1, 5, the adapter GUID bytes).</summary>
        public string PlcConfigJson;
        public byte[] AdapterHead;
        /// <summary>The peripherals' last control: (peripheral type, ID) -> control type.</summary>
        public Dictionary<Tuple<int, int>, int> OtherDevs = new Dictionary<Tuple<int, int>, int>();
        /// <summary>The lit channels, (devID &lt;&lt; 16) | channel number.</summary>
        public HashSet<ulong> Lit = new HashSet<ulong>();
        /// <summary>The temperature-box map (ChlMaps) and the other peripherals' maps.</summary>
        public List<StartChlInfo> TempMaps = new List<StartChlInfo>();
        public Dictionary<StartChlInfo, Tuple<int, int>> TempMapBox = new Dictionary<StartChlInfo, Tuple<int, int>>();
        public List<OtherDevMap> OtherMaps = new List<OtherDevMap>();
        /// <summary>The reserved pause of each channel (the ReservePause wire buffer).</summary>
        public Dictionary<ulong, byte[]> ReservePause = new Dictionary<ulong, byte[]>();
        /// <summary>The last control type each channel got (ProtocSendChlCtrl).</summary>
        public Dictionary<ulong, int> ChlCtrl = new Dictionary<ulong, int>();
        /// <summary>The global protection parameters (the wire buffer) and how often the DF cache was flushed.</summary>
        public byte[] GlobalPrt;
        public int FlushDfCount;
    }

    /// <summary>The BMS items one channel sends: CAN and RS485 frames, SMBus registers.</summary>
    public class Bms
    {
        public List<GARRAVEXItem> Can = new List<GARRAVEXItem>();
        public List<GARRAVEXItem> Rs485 = new List<GARRAVEXItem>();
        public List<SmbusItem> Smbus = new List<SmbusItem>();
        public string SmbusPath = "";
    }

    public partial class Server
    {
        /// <summary>The adapter JSON files in progress (their GUID -> the packets' data by index).</summary>
        private readonly Dictionary<string, SortedDictionary<uint, byte[]>> _jsonFiles = new Dictionary<string, SortedDictionary<uint, byte[]>>();

        private static P Proto<P>(byte[] data, PacketProto.DelegateParse parse) where P : class
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = parse;
            req.Decode(data);
            return req.Proto as P;
        }

        private static List<byte> ProtoResp(ushort cmd, ProtoRespInterface proto)
        {
            List<byte> resp = new List<byte>();
            new PacketProtoResp(cmd, proto).Encode(resp);
            return resp;
        }

        /// <summary>The channel numbers (from 1) of a channel mask (bit 0: channel 1).</summary>
        private static IEnumerable<ulong> MaskChls(ulong mask)
        {
            for (int i = 0; i < 64; i++)
                if ((mask & (1UL << i)) != 0)
                    yield return (ulong)i + 1;
        }

        /// <summary>Sends the device's bed status (ProtocBonStatus81) to every client that selected the device.</summary>
        private void ReportBonStatus(Dev dev)
        {
            ProtocBonStatus81 status = new ProtocBonStatus81.Builder
            {
                DevType = (int)dev.DevType, DevID = dev.DevID, Result = PacketDefine.RESULT_NO_ERR, BonStatus = (long)dev.BonStatus,
                PositivePressure1 = 0, NegativePressure1 = 0, PositivePressure2 = 0, NegativePressure2 = 0, // no pressures kept
                PositivePressure3 = 0, NegativePressure3 = 0, PositivePressure4 = 0, NegativePressure4 = 0
            }.Build();
            List<byte> data = ProtoResp((ushort)ProtocBonStatus81.Types.ClsCmd.CLS_CMD, status);
            List<Link> links;
            lock (_links)
                links = _links.Where(l => l.Selected.Contains(dev.DevID)).ToList();
            foreach (Link link in links)
                link.Send(data);
        }

        /// <summary>Sends the device's PLC status (ProtocPLCStatus, its Plc) to every client that selected the device, as the server relays the PLC's signals.</summary>
        public void ReportPlc(Dev dev)
        {
            ProtocPLCStatus status;
            lock (Devs)
                status = dev.Plc.ToBuilder().SetDevType((int)dev.DevType).SetDevID(dev.DevID).SetResult(PacketDefine.RESULT_NO_ERR).Build();
            List<byte> data = ProtoResp((ushort)ProtocPLCStatus.Types.ClsCmd.CLS_CMD, status);
            List<Link> links;
            lock (_links)
                links = _links.Where(l => l.Selected.Contains(dev.DevID)).ToList();
            foreach (Link link in links)
                link.Send(data);
        }

        private List<byte> AnswerPlc(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            List<byte> resp = new List<byte>();
            switch (cmdEx)
            {
                case PacketCS.CMD_BON_CTRL74:
                    {
                        // open or close one floor's bed: the floor in the upper nibble, bit 0 open
                        PacketBonCtrl74Resp bed = Reply<PacketBonCtrl74, PacketBonCtrl74Resp>(data, out PacketBonCtrl74 req);
                        bed.LayerNumCtrl = req.LayerNumCtrl;
                        lock (Devs)
                        {
                            Dev dev = FindDev(req.DevID);
                            if (dev == null)
                                bed.Result = PacketDefine.RESULT_FAILED;
                            else
                                dev.BedOpen[req.LayerNumCtrl >> 4] = (req.LayerNumCtrl & 0x01) != 0;
                        }
                        bed.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocBonCtrl81.Types.ClsCmd.CLS_CMD:
                    {
                        // a floor's high vacuum, low vacuum or positive pressure valve: (floor << 4) | open; the
                        // status word holds them per floor from floor 1 (HighVacuumSoleniod1, LowVacuumSolenoid1, SPPSolenoid1)
                        ProtocBonCtrl81 ask = Proto<ProtocBonCtrl81>(data, ProtocBonCtrl81.ParseFrom);
                        Dev dev;
                        lock (Devs)
                        {
                            dev = FindDev(ask.DevID);
                            if (dev != null)
                            {
                                SetValve(dev, ask.HighVacuumCtrl, Common.Device.PlcStatus24Ch.StatusType.HighVacuumSoleniod1);
                                SetValve(dev, ask.LowVacuumCtrl, Common.Device.PlcStatus24Ch.StatusType.LowVacuumSolenoid1);
                                SetValve(dev, ask.MocorPositivePressureCtrl, Common.Device.PlcStatus24Ch.StatusType.SPPSolenoid1);
                            }
                        }
                        ProtocBonCtrl81Resp ctrl = new ProtocBonCtrl81Resp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR,
                            HighVacuumCtrl = ask.HighVacuumCtrl, LowVacuumCtrl = ask.LowVacuumCtrl, MocorPositivePressureCtrl = ask.MocorPositivePressureCtrl
                        }.Build();
                        if (dev != null)
                            ReportBonStatus(dev);
                        return ProtoResp((ushort)ProtocBonCtrl81Resp.Types.ClsCmd.CLS_CMD, ctrl);
                    }
                case PacketCS.CMD_PLC_FORMATION_RESULT:
                    {
                        // formation results, tray status, presets and controls of a jig, kept per jig and PLC type
                        ProtocPLCFormationResult ask = Proto<ProtocPLCFormationResult>(data, ProtocPLCFormationResult.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                dev.Jigs[Tuple.Create(ask.GARVIMEXInteralJigID, ask.PLCDeviceType)] = ask;
                        }
                        return ProtoResp((ushort)ProtocPLCFormationResultResp.Types.ClsCmd.CLS_CMD, new ProtocPLCFormationResultResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
                case (ushort)ProtocSendGARRAVEX.Types.ClsCmd.CLS_CMD:
                    {
                        // BMS data of one channel, in packets; CanID 255 stops the kind named in SnedType
                        ProtocSendGARRAVEX ask = Proto<ProtocSendGARRAVEX>(data, ProtocSendGARRAVEX.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                            {
                                ulong key = ((ulong)ask.DevID << 16) | (ulong)ask.RealChl;
                                if (!dev.Bms.TryGetValue(key, out Bms bms))
                                    dev.Bms[key] = bms = new Bms();
                                if (ask.CanID == 255)
                                {
                                    switch ((CmdSendGARRAVEX.StopType)ask.SnedType)
                                    {
                                        case CmdSendGARRAVEX.StopType.CanBin: bms.Can.Clear(); break;
                                        case CmdSendGARRAVEX.StopType.Rs485Bin: bms.Rs485.Clear(); break;
                                        case CmdSendGARRAVEX.StopType.SmbusBin: bms.Smbus.Clear(); break;
                                    }
                                }
                                else
                                {
                                    bms.Can.AddRange(ask.GARRAVEXDataList);
                                    bms.Rs485.AddRange(ask.Rs485BinDataList);
                                    bms.Smbus.AddRange(ask.SmbusBinList);
                                    if (ask.HasSmbusPath)
                                        bms.SmbusPath = ask.SmbusPath;
                                }
                            }
                        }
                        return ProtoResp((ushort)ProtocSendGARRAVEXResp.Types.ClsCmd.CLS_CMD, new ProtocSendGARRAVEXResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
                case PacketCS.CMD_SEND_GARVIMEX_FILE:
                    return AnswerAdapterJson(data);
                case (ushort)ProtocSetOtherDevCtrl.Types.ClsCmd.CLS_CMD:
                    {
                        // a control of peripherals (temperature box, water bath, air pressure ...) by their IDs
                        ProtocSetOtherDevCtrl ask = Proto<ProtocSetOtherDevCtrl>(data, ProtocSetOtherDevCtrl.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                foreach (int id in ask.OtherDevIDsList)
                                    dev.OtherDevs[Tuple.Create(ask.OtherDevType, id)] = ask.CtrlType;
                        }
                        return ProtoResp((ushort)ProtocSetOtherDevCtrlResp.Types.ClsCmd.CLS_CMD, new ProtocSetOtherDevCtrlResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, OtherDevType = ask.OtherDevType,
                            Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
                case PacketCS.CMD_LIGHT:
                    {
                        // the lit channels of each unit, as a whole mask
                        PacketLightResp light = Reply<PacketLight, PacketLightResp>(data, out PacketLight req);
                        lock (Devs)
                        {
                            Dev dev = FindDev(req.DevID);
                            if (dev == null)
                                light.Result = PacketDefine.RESULT_FAILED;
                            else
                            {
                                dev.Lit.RemoveWhere(k => k >> 16 == dev.DevID);
                                foreach (Tuple<byte, ulong> unit in req.ListChls)
                                    foreach (ulong chl in MaskChls(unit.Item2))
                                        dev.Lit.Add(((ulong)dev.DevID << 16) | chl);
                            }
                        }
                        light.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocLighten81.Types.ClsCmd.CLS_CMD:
                    {
                        // the addressed channels (ChlID) are lit where Lighten has their bit, else put out
                        ProtocLighten81 ask = Proto<ProtocLighten81>(data, ProtocLighten81.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                foreach (LightenUnitChl unit in ask.LightenInfoList)
                                    foreach (ulong chl in MaskChls(unit.ChlID))
                                    {
                                        if ((unit.Lighten & (1UL << (int)(chl - 1))) != 0)
                                            dev.Lit.Add(((ulong)dev.DevID << 16) | chl);
                                        else
                                            dev.Lit.Remove(((ulong)dev.DevID << 16) | chl);
                                    }
                        }
                        return ProtoResp((ushort)ProtocLighten81Resp.Types.ClsCmd.CLS_CMD, new ProtocLighten81Resp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED,
                            ErrorUnitCount = 0 // no unit failed
                        }.Build());
                    }
                case (ushort)ProtocSetTempMap.Types.ClsCmd.CLS_CMD:
                    {
                        // the channels of one temperature box floor, or the channels of the other peripherals of a type
                        ProtocSetTempMap ask = Proto<ProtocSetTempMap>(data, ProtocSetTempMap.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known && ask.OtherDevType == 0)
                            {
                                Tuple<int, int> box = Tuple.Create(ask.ThermostatID, ask.FloorID);
                                foreach (StartChlInfo old in dev.TempMaps.Where(m => dev.TempMapBox[m].Equals(box)).ToList())
                                {
                                    dev.TempMaps.Remove(old);
                                    dev.TempMapBox.Remove(old);
                                }
                                foreach (StartChlInfo map in ask.ChlMapsList)
                                {
                                    dev.TempMaps.Add(map);
                                    dev.TempMapBox[map] = box;
                                }
                            }
                            else if (known)
                            {
                                dev.OtherMaps.RemoveAll(m => m.ThermostatType == ask.OtherDevType);
                                dev.OtherMaps.AddRange(ask.OtherMapsList);
                            }
                        }
                        return ProtoResp((ushort)ProtocSetTempMapResp.Types.ClsCmd.CLS_CMD, new ProtocSetTempMapResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED,
                            Type = ask.Type, ThermostatID = ask.ThermostatID, FloorID = ask.FloorID, OtherDevType = ask.OtherDevType
                        }.AddRangeChlMaps(ask.ChlMapsList).AddRangeOtherMaps(ask.OtherMapsList).Build());
                    }
                case (ushort)ProtocGetTempMap.Types.ClsCmd.CLS_CMD:
                    {
                        ProtocGetTempMap ask = Proto<ProtocGetTempMap>(data, ProtocGetTempMap.ParseFrom);
                        ProtocGetTempMapResp.Builder maps = new ProtocGetTempMapResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID };
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            maps.Result = dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR;
                            if (dev != null)
                            {
                                foreach (StartChlInfo map in dev.TempMaps)
                                    maps.AddChlMaps(new ThermostatMap.Builder { ThermostatID = dev.TempMapBox[map].Item1, FloorID = dev.TempMapBox[map].Item2, UnitID = map.UnitID, ChlID = (int)map.ChlID }.Build());
                                maps.AddRangeOtherMaps(dev.OtherMaps);
                            }
                        }
                        return ProtoResp((ushort)ProtocGetTempMapResp.Types.ClsCmd.CLS_CMD, maps.Build());
                    }
                case (ushort)ProtocReserveStop82.Types.ClsCmd.CLS_CMD:
                    {
                        // set or cancel the reserved pause of the channels of each unit
                        ProtocReserveStop82 ask = Proto<ProtocReserveStop82>(data, ProtocReserveStop82.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                foreach (UnitChl64Info unit in ask.UnitChlList)
                                    foreach (ulong chl in MaskChls(unit.ChlID))
                                    {
                                        ulong key = ((ulong)ask.DevID << 16) | chl;
                                        if (ask.ReserveStopOpType == (int)Common.ReservePause.Action.Cancel)
                                            dev.ReservePause.Remove(key);
                                        else
                                            dev.ReservePause[key] = ask.ReserveStopBuf.ToByteArray();
                                    }
                        }
                        return ProtoResp((ushort)ProtocReserveStop82Resp.Types.ClsCmd.CLS_CMD, new ProtocReserveStop82Resp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Guid = ask.Guid, ReserveStopOpType = ask.ReserveStopOpType,
                            Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, UnitChlResultCount = 0, // no unit failed
                            ReserveStopBufLen = ask.ReserveStopBufLen, ReserveStopBuf = ask.ReserveStopBuf
                        }.Build());
                    }
                case PacketCS.CMD_GET_RESERVE_PAUSE:
                    {
                        ProtocGetReserveStop82 ask = Proto<ProtocGetReserveStop82>(data, ProtocGetReserveStop82.ParseFrom);
                        byte[] buf = null;
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                dev.ReservePause.TryGetValue(((ulong)ask.DevID << 16) | (ulong)ask.ChannelID, out buf);
                        }
                        if (buf == null)
                        {
                            List<byte> none = new List<byte>(); // no pause: an empty ReservePause
                            new Common.ReservePause().Encode(none);
                            buf = none.ToArray();
                        }
                        return ProtoResp((ushort)ProtocGetReserveStop82Resp.Types.ClsCmd.CLS_CMD, new ProtocGetReserveStop82Resp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Guid = ask.Guid, ChannelID = ask.ChannelID,
                            Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, ReserveStopBufLen = buf.Length, ReserveStopBuf = ByteString.CopyFrom(buf)
                        }.Build());
                    }
                case (ushort)ProtocFlushDf.Types.ClsCmd.CLS_CMD:
                    {
                        ProtocFlushDf ask = Proto<ProtocFlushDf>(data, ProtocFlushDf.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                dev.FlushDfCount++;
                        }
                        return ProtoResp((ushort)ProtocFlushDfResp.Types.ClsCmd.CLS_CMD, new ProtocFlushDfResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
                case (ushort)ProtocSendChlCtrl.Types.ClsCmd.CLS_CMD:
                    {
                        ProtocSendChlCtrl ask = Proto<ProtocSendChlCtrl>(data, ProtocSendChlCtrl.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                dev.ChlCtrl[((ulong)ask.DevID << 16) | (ulong)ask.ChlID] = ask.CtrlType;
                        }
                        return ProtoResp((ushort)ProtocSendChlCtrlResp.Types.ClsCmd.CLS_CMD, new ProtocSendChlCtrlResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, ChlID = ask.ChlID, CtrlType = ask.CtrlType,
                            Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
                case 0x97:
                    {
                        // clear the flag of stopped channels: they are idle again (no steps, not reported)
                        PacketResetChlStatusResp clear = Reply<PacketResetChlStatus, PacketResetChlStatusResp>(data, out PacketResetChlStatus req);
                        clear.ChannelID = req.ChannelID;
                        lock (Devs)
                        {
                            Dev dev = FindDev(req.DevID);
                            if (dev == null)
                                clear.Result = PacketDefine.RESULT_FAILED;
                            else
                                foreach (ulong chl in MaskChls(req.ChannelID))
                                {
                                    ulong key = ((ulong)req.DevID << 16) | chl;
                                    if (dev.Running.ContainsKey(key) && !dev.Running[key])
                                    {
                                        dev.Steps.Remove(key);
                                        dev.StepID.Remove(key);
                                    }
                                }
                        }
                        clear.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocSetGrobalProtect82.Types.ClsCmd.CLS_CMD:
                    {
                        ProtocSetGrobalProtect82 ask = Proto<ProtocSetGrobalProtect82>(data, ProtocSetGrobalProtect82.ParseFrom);
                        bool known;
                        lock (Devs)
                        {
                            Dev dev = FindDev(ask.DevID);
                            known = dev != null;
                            if (known)
                                dev.GlobalPrt = ask.DataBuf.ToByteArray();
                        }
                        return ProtoResp((ushort)ProtocSetGrobalProtect82Resp.Types.ClsCmd.CLS_CMD, new ProtocSetGrobalProtect82Resp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = known ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED
                        }.Build());
                    }
            }
            return null;
        }

        /// <summary>
        /// Opens (bit set) or closes one floor's valve of a (floor &lt;&lt; 4) | open control; 0 leaves all as they are.
        /// Guess: floors count from 1, as the status bits' names do (HighVacuumSoleniod1 … 4); no file says how the
        /// server numbers them.
        /// </summary>
        private static void SetValve(Dev dev, int ctrl, Common.Device.PlcStatus24Ch.StatusType floor1)
        {
            int floor = ctrl >> 4;
            if (floor < 1 || floor > Common.Device.PlcStatus24Ch.MAX_FLOOR_COUNT)
                return;
            ulong bit = 1UL << ((int)floor1 + floor - 1);
            dev.BonStatus = (ctrl & 0x01) != 0 ? dev.BonStatus | bit : dev.BonStatus & ~bit;
        }

        /// <summary>
        /// The adapters' JSON configuration file (PacketSendGarvimexFile, AdapterJsonFile): packet 1 is the
        /// 200-byte head (1, 5, the adapter GUID bytes), then the data, then End with the data's CRC32.
        /// Each packet is answered; End fails when the CRC does not match. Other files are not answered here.
        /// </summary>
        private List<byte> AnswerAdapterJson(byte[] data)
        {
            PacketSendGarvimexFile req = new PacketSendGarvimexFile();
            req.Decode(data);
            if (req.FileTypee != PacketSendGarvimexFile.FileType.AdapterJsonFile)
                return null;
            PacketSendGarvimexFileResp fileResp = new PacketSendGarvimexFileResp
            {
                DevType = req.DevType, DevID = req.DevID, UnitID = req.UnitID, Guid = req.Guid, CmdTypee = req.CmdTypee, Result = PacketDefine.RESULT_NO_ERR
            };
            string guid = new Guid(req.Guid).ToString();
            lock (_jsonFiles)
            {
                if (!_jsonFiles.TryGetValue(guid, out SortedDictionary<uint, byte[]> parts))
                    _jsonFiles[guid] = parts = new SortedDictionary<uint, byte[]>();
                if (req.CmdTypee == PacketSendGarvimexFile.CmdType.Data)
                    parts[req.Index] = req.FileData ?? new byte[0];
                else if (req.CmdTypee == PacketSendGarvimexFile.CmdType.End)
                {
                    _jsonFiles.Remove(guid);
                    byte[] head = parts.ContainsKey(1) ? parts[1] : new byte[0];
                    byte[] file = parts.Where(p => p.Key > 1).SelectMany(p => p.Value).ToArray();
                    Common.Crc32 crc = new Common.Crc32();
                    crc.CalcCrc32(file, 0);
                    lock (Devs)
                    {
                        Dev dev = FindDev(req.DevID);
                        if (dev == null || head.Length < 2 || req.FileData == null || req.FileData.Length < 4 || BitConverter.ToUInt32(req.FileData, 0) != crc.Get())
                            fileResp.Result = PacketDefine.RESULT_FAILED;
                        else
                        {
                            dev.PlcConfigJson = System.Text.Encoding.Default.GetString(file);
                            dev.AdapterHead = head;
                        }
                    }
                }
            }
            List<byte> resp = new List<byte>();
            fileResp.Encode(resp);
            return resp;
        }
    }
}
