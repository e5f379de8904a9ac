// The test server's relay of calibration packets (CMD_FORWARD_CALI, answered as 0x80E7): the middle
// machine's framing (NetworkBase.CaliGARVIMEXPacket: cmdEx1, cmdEx2, session, body, CRC32) around the
// boxes' 36-byte ZALDEMEX frames, each box answering from its row of the device's calibration table.
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Google.ProtocolBuffers;
using Network;
using NetworkBase;

namespace TestServer
{
    /// <summary>One calibration box of a device, as its frames tell it; a set changes it, a get reads it.</summary>
    public class CaliBox
    {
        // what the connect tells
        public byte ClientType;
        public ushort ProtocolVer = 1;
        public byte[] CaliDateTime = new byte[6];
        public byte ADtype, DAtype, RangeType, SampleType;
        // the base information
        public byte BoardType, BoardNo, LogicChannelNum = 8;
        public byte[] SoftWareVer = new byte[4];
        public byte[] BoardGUID = new byte[6];
        public byte VoltRangeNum, CurrRangeNum;
        /// <summary>
        /// The limits of each range: (the get command of its kind: 0x05 voltage, 0x07 charge, 0x09 discharge current; range)
        /// -> maximum, minimum, precision. The set command of a kind (0x06, 0x08, 0x0A) changes them.
        /// </summary>
        public Dictionary<Tuple<byte, byte>, uint[]> Limits = new Dictionary<Tuple<byte, byte>, uint[]>();
        /// <summary>The calibration segments of each (calibration type, range), as the box is built.</summary>
        public Dictionary<Tuple<byte, byte>, byte> Segments = new Dictionary<Tuple<byte, byte>, byte>();
        /// <summary>The carton number a client set (from 0).</summary>
        public byte CartonNo;
        // the calibration base information
        public uint CaliSoftVer, CaliToolSoftVer;
        public byte[] CaliPerson = new byte[8];
        /// <summary>
        /// The K/B rows a client set: (channel from 0, calibration type, range, segment) -> K, B, high and low point.
        /// A row never set reads back as zeros.
        /// </summary>
        public Dictionary<Tuple<byte, byte, byte, byte>, uint[]> Kb = new Dictionary<Tuple<byte, byte, byte, byte>, uint[]>();
        /// <summary>Whether the box runs work (what the check-work query tells).</summary>
        public byte Work;
        /// <summary>Its occupied channels (bit i: channel i from 0), as occupy/free set them.</summary>
        public byte Occupied;
        // the tool's real-time state
        public byte GreenStatus, RedStatus, PwrStatus;
    }

    public partial class Dev
    {
        /// <summary>The calibration boxes on the device's bus (box index from 0 -> box).</summary>
        public Dictionary<int, CaliBox> CaliBoxes = new Dictionary<int, CaliBox>();
    }

    public partial class Server
    {
        /// <summary>
        /// A calibration packet: in a ProtocCali (CMD_FORWARD_CALI, answered in a ProtocCaliResp) or, for the Plus
        /// devices, in a TPacketCali (PacketPlus CMD_CALI, answered in a TRespCali). No answer where the device or
        /// box is missing or a checksum is wrong.
        /// </summary>
        private List<byte> AnswerCali(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            List<byte> packet = new List<byte>();
            if (cmdEx == PacketCS.CMD_FORWARD_CALI)
            {
                PacketProto req = new PacketProto(0, null);
                req.ParseProto = ProtocCali.ParseFrom;
                req.Decode(data);
                ProtocCali ask = (ProtocCali)req.Proto;
                List<byte> body = Relay((ushort)ask.DevID, ask.CaliValue.ToByteArray(), false);
                if (body == null)
                    return null;
                ProtocCaliResp resp = new ProtocCaliResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR,
                    CaliValue = ByteString.CopyFrom(body.ToArray()) }.Build();
                new PacketProtoResp((ushort)ProtocCaliResp.Types.ClsCmd.CLS_CMD, resp).Encode(packet);
                return packet;
            }
            if (cmdEx == BTSCS.PacketPlus.CMD_CALI)
            {
                SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(0);
                req.ParseProto = SELNEVEX.TPacketCali.ParseFrom;
                req.Decode(data);
                List<byte> body = Relay(req.DevID, ((SELNEVEX.TPacketCali)req.Proto).Buf.ToByteArray(), true);
                if (body == null)
                    return null;
                SELNEVEX.PacketPlusResp resp = new SELNEVEX.PacketPlusResp((ushort)(BTSCS.PacketPlus.CMD_CALI | 0x8000),
                    new SELNEVEX.TRespCali.Builder { Buf = ByteString.CopyFrom(body.ToArray()) }.Build());
                resp.DevType = req.DevType;
                resp.DevID = req.DevID;
                resp.ResultEx = PacketDefine.RESULT_NO_ERR;
                resp.Encode(packet);
                return packet;
            }
            return null;
        }

        /// <summary>
        /// The middle machine's answer to one calibration packet of device devID (null: none): the head (a result
        /// byte first in protocol version 0, none in version 1, the Plus form), the body and the CRC32.
        /// </summary>
        private List<byte> Relay(ushort devID, byte[] buf, bool v1)
        {
            if (buf.Length < 10 || buf[0] != CaliDefine.CMD_ID_EX_1 || !CaliGARVIMEXPacket.CheckCRC32(buf))
                return null;
            byte ex2 = buf[1];
            uint session = BitConverter.ToUInt32(buf, 2);
            List<byte> body = new List<byte>();
            if (!v1)
                body.Add(PacketDefine.RESULT_NO_ERR);
            body.Add(CaliDefine.RESP_CMD_ID_EX_1);
            body.Add((byte)(ex2 | 0x80));
            Packet.EncodeValue(body, session);
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == devID);
                if (dev == null)
                    return null;
                switch (ex2)
                {
                    case CaliDefine.CMD_ID_EX_2_TRANSMIT:
                        {
                            byte[] frame = buf.Skip(6).Take(CaliZALDEMEXPacket.MaxMsgSize).ToArray();
                            CaliBox box;
                            if (!CaliZALDEMEXPacketResp.CheckXWJCRC(frame) || !dev.CaliBoxes.TryGetValue(frame[CaliDefine.POS_ZALDEMEX_BOXNO], out box))
                                return null;
                            List<byte> answer = new List<byte>();
                            AnswerBox(box, frame).Encode(answer);
                            Packet.EncodeValue(body, answer.ToArray());
                            new CaliPacketGARVIMEXMsgTransmitResp().EncodeCRC32(body);
                            break;
                        }
                    case CaliDefine.CMD_EX_2_CHECK_WORK:
                        new CaliPacketGARVIMEXCheckWorkResp { DevWorkStatusList = dev.CaliBoxes.ToDictionary(b => b.Key, b => b.Value.Work) }.Encode(body);
                        break;
                    case CaliDefine.CMD_EX_2_OCCUPY:
                        {
                            // occupy (1) or free (2), then (box index, channel mask) pairs up to the CRC; 0xFF: every channel
                            byte occupy = buf[6];
                            for (int i = 7; i + 1 < buf.Length - 4; i += 2)
                            {
                                CaliBox box;
                                if (!dev.CaliBoxes.TryGetValue(buf[i], out box))
                                    continue;
                                if (occupy == CaliPacketGARVIMEXOccupy.DefOccupy)
                                    box.Occupied |= buf[i + 1];
                                else if (occupy == CaliPacketGARVIMEXOccupy.DefFree)
                                    box.Occupied &= (byte)~buf[i + 1];
                            }
                            new CaliPacketGARVIMEXOccupyResp().Encode(body);
                            break;
                        }
                    case CaliDefine.CMD_EX_2_CHECK_OCCUPY:
                        new CaliPacketGARVIMEXCheckOccupyResp { SubDevChlID = dev.CaliBoxes.ToDictionary(b => b.Key, b => b.Value.Occupied) }.Encode(body);
                        break;
                    default:
                        return null;
                }
            }
            return body;
        }

        /// <summary>The box's answer to one ZALDEMEX frame; a command it does not keep gets the unsupported-command reply.</summary>
        private static CaliZALDEMEXPacket AnswerBox(CaliBox box, byte[] frame)
        {
            CaliZALDEMEXPacketResp resp;
            switch (frame[CaliDefine.POS_ZALDEMEX_CMD])
            {
                case 0x00:
                    resp = new CaliZALDEMEXConnectResp { ClientType = box.ClientType, CaliDateTime = box.CaliDateTime, ADtype = box.ADtype, DAtype = box.DAtype,
                        RangeType = box.RangeType, SampleType = box.SampleType };
                    break;
                case 0x02:
                    {
                        CaliSetCartonNo set = new CaliSetCartonNo();
                        set.Decode(frame);
                        box.CartonNo = set.byCartonIndex;
                        resp = new CaliSetCartonNoResp();
                        break;
                    }
                case 0x03:
                    resp = new CaliZALDEMEXGetBaseInfoResp { BoardType = box.BoardType, BoardNo = box.BoardNo, LogicChannelNum = box.LogicChannelNum,
                        SoftWareVer = box.SoftWareVer, BoardGUID = box.BoardGUID, VoltRangeNum = box.VoltRangeNum, CurrRangeNum = box.CurrRangeNum };
                    break;
                case 0x05:
                case 0x07:
                case 0x09:
                    {
                        CaliZALDEMEXGetVoltBaseInfo get = new CaliZALDEMEXGetVoltBaseInfo();
                        get.Decode(frame);
                        uint[] row;
                        box.Limits.TryGetValue(Tuple.Create(get.ZaldemexCmdID, get.rangeIndex), out row);
                        row = row ?? new uint[3];
                        CaliZALDEMEXGetVoltBaseInfoResp limits = get.ZaldemexCmdID == 0x05 ? new CaliZALDEMEXGetVoltBaseInfoResp()
                            : get.ZaldemexCmdID == 0x07 ? new CaliZALDEMEXGetChgCurrBaseInfoResp() : new CaliZALDEMEXGetDisChgCurrBaseInfoResp();
                        limits.maxLimit = row[0];
                        limits.minLimit = row[1];
                        limits.precision = row[2];
                        resp = limits;
                        break;
                    }
                case 0x06:
                case 0x08:
                case 0x0A:
                    {
                        // set the maximum (DefOnlyMax), the minimum (DefOnlyMin) or both
                        CaliZALDEMEXSetVoltMaxMinLimit set = new CaliZALDEMEXSetVoltMaxMinLimit();
                        set.Decode(frame);
                        Tuple<byte, byte> key = Tuple.Create((byte)(set.ZaldemexCmdID - 1), set.rangeIndex);
                        if (!box.Limits.ContainsKey(key))
                            box.Limits[key] = new uint[3];
                        if (set.setOrNot != CaliZALDEMEXSetVoltMaxMinLimit.DefOnlyMin)
                            box.Limits[key][0] = (uint)set.maxLimit;
                        if (set.setOrNot != CaliZALDEMEXSetVoltMaxMinLimit.DefOnlyMax)
                            box.Limits[key][1] = (uint)set.minLimit;
                        resp = set.ZaldemexCmdID == 0x06 ? new CaliZALDEMEXSetVoltMaxMinLimitResp()
                            : set.ZaldemexCmdID == 0x08 ? new CaliZALDEMEXSetChgCurrMaxMinLimitResp() : new CaliZALDEMEXSetDisChgCurrMaxMinLimitResp();
                        break;
                    }
                case 0x0F:
                    {
                        CaliZALDEMEXGetCaliSegment get = new CaliZALDEMEXGetCaliSegment();
                        get.Decode(frame);
                        byte segments;
                        box.Segments.TryGetValue(Tuple.Create(get.CaliType, get.rangeIndex), out segments);
                        resp = new CaliZALDEMEXGetCaliSegmentResp { CaliSegment = segments };
                        break;
                    }
                case 0x10:
                    {
                        CaliZALDEMEXGetCaliData get = new CaliZALDEMEXGetCaliData();
                        get.Decode(frame);
                        uint[] row;
                        box.Kb.TryGetValue(Tuple.Create(get.ChannelAddr, get.CaliType, get.rangeIndex, get.CaliSegmentIndex), out row);
                        row = row ?? new uint[4];
                        resp = new CaliZALDEMEXGetCaliDataResp { KValue = row[0], BValue = row[1], HighPoint = row[2], LowPoint = row[3], CaliPoints = CaliZALDEMEXSetCaliData.DefCaliPoints };
                        break;
                    }
                case 0x24:
                    {
                        // the segment's place and the range of its kind (the sender leaves the other range 0)
                        CaliZALDEMEXSetCaliData set = new CaliZALDEMEXSetCaliData();
                        set.Decode(frame);
                        byte range = set.CurRangeType != 0 ? set.CurRangeType : set.VolRangeType;
                        box.Kb[Tuple.Create(set.ChannelAddr, set.CaliType, range, set.CaliPlace1)] = new uint[] { set.KValue, (uint)set.BValue, set.HighPoint, set.LowPoint };
                        resp = new CaliZALDEMEXSetCaliDataResp();
                        break;
                    }
                case 0x11:
                    {
                        CaliZALDEMEXSetCaliBaseInfo set = new CaliZALDEMEXSetCaliBaseInfo();
                        set.Decode(frame);
                        box.CaliDateTime = set.CaliDateTime;
                        box.CaliSoftVer = set.CaliSoftVer;
                        box.CaliToolSoftVer = set.CaliToolSoftVer;
                        box.CaliPerson = set.CaliPersion;
                        resp = new CaliZALDEMEXSetCaliBaseInfoResp();
                        break;
                    }
                case 0x12:
                    resp = new CaliZALDEMEXGetCaliBaseInfoResp { CaliDateTime = box.CaliDateTime, CaliSoftVer = box.CaliSoftVer, CaliToolSoftVer = box.CaliToolSoftVer, CaliPersion = box.CaliPerson };
                    break;
                case 0x68:
                    resp = new CaliZALDEMEXGetToolRTInfoResp { GreenStatus = box.GreenStatus, RedStatus = box.RedStatus, pwrStatus = box.PwrStatus };
                    break;
                default:
                    resp = new CaliZALDEMEXUnSupResp { zaldemexProtocolVer = box.ProtocolVer };
                    break;
            }
            resp.BoardAddr = frame[CaliDefine.POS_ZALDEMEX_BOXNO];
            resp.ChannelAddr = frame[CaliDefine.POS_ZALDEMEX_CHLNO];
            resp.Result = (byte)Common.Milavia.MilaviaEnum.eResultType.ERT_OK;
            return resp;
        }
    }
}
