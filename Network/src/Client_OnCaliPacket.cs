/*
 * Keeps per-device caches of calibration boxes and channels, and builds and queues calibration
 * packets. Boxes are cached by device key and ZaldemexIndex, channels by device key and real
 * index; both are created on first request and cleared together. Each public sender builds a
 * ZALDEMEX packet for a 1-based box ID and fills its fields. SendCaliGARVIMEXPacket wraps that
 * packet in a GARVIMEX packet with a new session ID and stamps the MilaviaMessage. SendMilaviaMsg
 * then places the bytes in a CmdSendMilaviaMsg and queues it. The GetMilaviaMessage overloads read
 * that message back from the device's last queued command.
 */
using BTSCS;
using SELNEVEX;
using Common;
using Common.Milavia;
using Google.ProtocolBuffers;
using NetworkBase;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Network
{
    public partial class Client
    {
        /// <summary>
        /// Both caches are cleared together, so later lookups rebuild boxes and channels from
        /// scratch, and each rebuilt box picks up the device found at that time.
        /// </summary>
        public void RemoveCaliBoxChlInfo()
        {
            _dicChlRealMilavia.Clear();
            _dicZaldemexMilaviaBox.Clear();
        }

        /// <summary>
        /// Gets a calibration channel, or creates it, by its real index across all boxes of a
        /// device. Each call also reattaches the box the channel's zaldemexIndex points to. That box is
        /// created as well if it is missing.
        /// </summary>
        public CaliChannel GetMilaviaChannel(DevType.type devType, UInt16 sDevID, Int32 nChlRealIndex)
        {
            // The same device key, made from type and ID, indexes both caches.
            uint devUid = ValueValidate.MakeDevUid((byte)devType, sDevID);
            if (!_dicChlRealMilavia.ContainsKey(devUid))
            {
                _dicChlRealMilavia[devUid] = new Dictionary<int, CaliChannel>();
            }

            // A channel is created at most once per device and real index; later calls return the
            // same object.
            if (!_dicChlRealMilavia[devUid].ContainsKey(nChlRealIndex))
            {
                // The new channel is built from device type, ID and real index alone; its box is
                // attached just below.
                _dicChlRealMilavia[devUid][nChlRealIndex] = new CaliChannel(devType, sDevID, nChlRealIndex);
            }

            CaliChannel milaviaChl = _dicChlRealMilavia[devUid][nChlRealIndex];

            // The box is reassigned on every call, and GetMilaviaBox creates and caches it if that
            // index has none yet.
            milaviaChl.Box = GetMilaviaBox(devType, sDevID, milaviaChl.zaldemexIndex);

            return milaviaChl;
        }

        /// <summary>
        /// Unlike the overload above, this one takes the box as given and derives the real index
        /// from it instead of looking the box up.
        /// </summary>
        public CaliChannel GetMilaviaChannel(MilaviaBox box, Int32 nChlIndex)
        {
            uint devUid = ValueValidate.MakeDevUid((byte)box.DevType, box.DevID);
            if (!_dicChlRealMilavia.ContainsKey(devUid))
            {
                _dicChlRealMilavia[devUid] = new Dictionary<int, CaliChannel>();
            }
            // The real index assumes 8 channels per box. For example, box ZaldemexIndex 2 with channel
            // 3 gives 2*8+3 = 19.
            int nRealIdx = box.ZaldemexIndex * 8 + nChlIndex;
            // Both overloads share one cache, so box 2, channel 3 here returns the same object the
            // first overload returns for real index 19.
            if (!_dicChlRealMilavia[devUid].ContainsKey(nRealIdx))
            {
                _dicChlRealMilavia[devUid][nRealIdx] = new CaliChannel(box.DevType, box.DevID, nRealIdx);
            }
            CaliChannel milaviaChl = _dicChlRealMilavia[devUid][nRealIdx];
            // The given box replaces any box the cached channel held before, even if it is not the
            // object held in the box cache.
            milaviaChl.Box = box;
            return milaviaChl;
        }
        public MilaviaBox GetMilaviaBox(DevType.type devType, UInt16 sDevID, Int32 nZaldemexIndex)
        {
            uint devUid = ValueValidate.MakeDevUid((byte)devType, sDevID);
            if (!_dicZaldemexMilaviaBox.ContainsKey(devUid))
            {
                _dicZaldemexMilaviaBox[devUid] = new Dictionary<int, MilaviaBox>();
            }
            // The device is looked up only when the box is first created; later calls return the
            // cached box with the device it was created with.
            if (!_dicZaldemexMilaviaBox[devUid].ContainsKey(nZaldemexIndex))
            {
                Device device = LookForDev(devType, sDevID);
                _dicZaldemexMilaviaBox[devUid][nZaldemexIndex] = new MilaviaBox(devType, sDevID, nZaldemexIndex, device);
            }
            return _dicZaldemexMilaviaBox[devUid][nZaldemexIndex];
        }

        /// <summary>
        /// Each GetMilaviaMessage overload returns the message carried by the device's last queued
        /// command, or null when that command is not a CmdSendMilaviaMsg; only the reply type used
        /// to find the device differs.
        /// </summary>
        MilaviaMessage GetMilaviaMessage(PacketProtoResp respMain)
        {
            CmdSendMilaviaMsg cmd = (GetLastCmd((DevType.type)respMain.DevType, respMain.DevID) as CmdSendMilaviaMsg);
            if (cmd != null)
            {
                return cmd.milaviaMessage;
            }
            return null;
        }

        //小箱通知的应答 获取cail信息
        MilaviaMessage GetMilaviaMessage(CaliResult respMain)
        {
            CmdSendMilaviaMsg cmd = (GetLastCmd((DevType.type)respMain.DevType, respMain.DevID) as CmdSendMilaviaMsg);
            if (cmd != null)
            {
                return cmd.milaviaMessage;
            }
            return null;
        }

        MilaviaMessage GetMilaviaMessage(PacketPlusResp respMain)
        {
            CmdSendMilaviaMsg cmd = (GetLastCmd((DevType.type)respMain.DevType, respMain.DevID) as CmdSendMilaviaMsg);
            if (cmd != null)
            {
                return cmd.milaviaMessage;
            }
            return null;
        }

        /// <summary>
        /// Returns a new list, so callers can change it without touching the cache; an unknown
        /// device gives an empty list.
        /// </summary>
        public List<MilaviaBox> LookForBox(DevType.type devType, UInt16 sDevID)
        {
            List<MilaviaBox> listMilaviaBox = new List<MilaviaBox>();
            try
            {
                uint devUid = ValueValidate.MakeDevUid((byte)devType, sDevID);
                if (!_dicZaldemexMilaviaBox.ContainsKey(devUid))
                {
                    return listMilaviaBox;
                }
                // If the dictionary changes during this enumeration, the InvalidOperationException
                // is swallowed without logging and the boxes collected so far are returned; other
                // exceptions are logged.
                foreach (KeyValuePair<int, MilaviaBox> item in _dicZaldemexMilaviaBox[devUid])
                {
                    listMilaviaBox.Add(item.Value);
                }
            }
            catch (System.InvalidOperationException) { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有下位机箱异常:{0}", ex.ToString()));
            }
            return listMilaviaBox;
        }

        /// <summary>
        /// Raises CaliInfoRemove with the message of a calibration command; any other command, or
        /// one without a message, is ignored.
        /// </summary>
        void CaliRemoveInfo(CmdToSvr cmd)
        {
            CmdSendMilaviaMsg cmdMilavia = cmd as CmdSendMilaviaMsg;
            if (cmdMilavia == null) { return; }
            if (cmdMilavia.milaviaMessage == null) { return; }
            SendMsgToParent_Fastest(NetEvent.type.CaliInfoRemove, cmdMilavia.Cmd.DevType, cmdMilavia.Cmd.DevID, 0, cmdMilavia.milaviaMessage);
        }

        /// <summary>
        /// Formats a log line as the bytes in hex without separators, the marker "#*#", the time as
        /// HHmmssfff, both packet types padded to three digits, and the direction flag. For bytes
        /// 01 AB, types 5 and 12 and flag 0, this gives "01AB#*#", nine time digits, then
        /// "0050120".
        /// </summary>
        string GetstrPacket(List<byte> listBuf, int nzwjPackType, int nxwjPackType, byte sendAndRec)
        {
            var strVal = BitConverter.ToString(listBuf.ToArray()).Split('-');
            return string.Format("{0}#*#{1}{2:D3}{3:D3}{4}", string.Join("", strVal), DateTime.Now.ToString("HHmmssfff"), nzwjPackType, nxwjPackType, sendAndRec);
        }

        /// <summary>
        /// Wraps already encoded bytes in the protobuf of a CmdSendMilaviaMsg and queues it. Plus
        /// devices use TPacketCali, with device type and ID set on the CmdPlus wrapper; others use
        /// ProtocCali, with them set inside the message.
        /// </summary>
        void SendMilaviaMsg(DevType.type devType, UInt16 sDevID, MilaviaMessage milaviaMessage, List<byte> listBuf)
        {
            try
            {
                CmdSendMilaviaMsg cmd = new CmdSendMilaviaMsg(this, devType);
                cmd.milaviaMessage = milaviaMessage;
                if (DevType.IsPlus(devType))
                {
                    // Protobuf messages are immutable, so the default message is copied to a
                    // builder, changed and rebuilt into Proto.
                    TPacketCali.Builder builder = (cmd.CmdPlus.Proto as TPacketCali).ToBuilder();
                    builder.Buf = ByteString.CopyFrom(listBuf.ToArray());
                    cmd.CmdPlus.Proto = builder.Build();

                    cmd.CmdPlus.DevType = (byte)devType;
                    cmd.CmdPlus.DevID = sDevID;
                }
                else
                {
                    ProtocCali.Builder builder = (cmd.Cmd.Proto as ProtocCali).ToBuilder();
                    builder.CaliValue = ByteString.CopyFrom(listBuf.ToArray());
                    builder.DevType = (int)devType;
                    builder.DevID = sDevID;
                    cmd.Cmd.Proto = builder.Build();
                }

                SaveCmd(devType, sDevID, cmd);

                // The packet is logged with direction flag 0 only after SaveCmd returns. Any
                // exception is caught and logged here, so the caller is not told of a failure.
                LogCaliPacket.LogHit(GetstrPacket(listBuf, (int)milaviaMessage.garvimexPackType, (int)milaviaMessage.zaldemexPackType, 0));
            }
            catch (Exception ex)
            {
                LogErr("SendMilaviaMsg Exception" + ex.ToString());
            }
        }

        void SendCaliGARVIMEXPacket(DevType.type devType, UInt16 sDevID, MilaviaEnum.CaliPacketGARVIMEXType type, CaliZALDEMEXPacket zaldemexPack = null, MilaviaMessage milaviaMessage = null)
        {
            // The session counter is shared by every calibration send of this client and is
            // advanced before the packet is built, so the GARVIMEX packet and the message carry
            // the same new ID.
            ++_milaviaSessionID;
            List<byte> listBuf = new List<byte>();

            // The factory picks the packet class from the type; SetZALDEMEXMsg receives null when
            // no ZALDEMEX packet is given.
            CaliGARVIMEXPacket pack = CaliPacketFactory.CreatePackageInfo(type);
            pack.SessionID = _milaviaSessionID;
            pack.SetZALDEMEXMsg(zaldemexPack);
            pack.Encode(listBuf);

            // A null message is replaced by a fresh one. zaldemexPackType is set only when a box packet
            // is wrapped; otherwise it keeps its earlier value.
            if (milaviaMessage == null)
            {
                milaviaMessage = new MilaviaMessage();
            }

            milaviaMessage.SessionID = _milaviaSessionID;
            milaviaMessage.garvimexPackType = type;
            if (zaldemexPack != null)
            {
                milaviaMessage.zaldemexPackType = (MilaviaEnum.CaliZALDEMEXPacketType)zaldemexPack.ZaldemexCmdID;
            }
            SendMilaviaMsg(devType, sDevID, milaviaMessage, listBuf);
        }

        /// <summary>
        /// 发送校准检查工作命令
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <returns></returns>
        public void MilaviaGARVIMEXCheckWork(DevType.type devType, UInt16 sDevID, MilaviaMessage milaviaMessage)
        {
            // A null milaviaMessage is accepted, since SendCaliGARVIMEXPacket then creates a fresh
            // one, but the caller keeps no reference to it.
            SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_CheckDevice, null, milaviaMessage);
        }
        /// <summary>
        /// 发送校准检查占用命令
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <returns></returns>
        public void MilaviaGARVIMEXCheckOccupy(DevType.type devType, UInt16 sDevID, MilaviaMessage milaviaMessage)
        {
            // Same as the check-work request, with the check-occupy type instead.
            SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_CheckOccupy, null, milaviaMessage);
        }

        /// <summary>
        /// 占用校准箱
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <returns></returns>
        public void MilaviaGARVIMEXOccupy(DevType.type devType, UInt16 sDevID, byte byOccupy, Dictionary<int, Byte> subDevChlID, MilaviaMessage milaviaMessage)
        {
            // Builds the packet itself, because the occupy fields must be set on the typed packet
            // before encoding. Unlike the shared sender, this requires a non-null milaviaMessage.
            ++_milaviaSessionID;
            List<byte> listBuf = new List<byte>();

            CaliGARVIMEXPacket pack = CaliPacketFactory.CreatePackageInfo(MilaviaEnum.CaliPacketGARVIMEXType.Milavia_Occupy);
            pack.SessionID = _milaviaSessionID;
            CaliPacketGARVIMEXOccupy garvimexOccupy = pack as CaliPacketGARVIMEXOccupy;
            // If the factory does not return an occupy packet, nothing is sent, although the
            // session counter has already been advanced.
            if (garvimexOccupy == null) { return; }
            garvimexOccupy.Occupy = byOccupy;
            garvimexOccupy.SubDevChlID = subDevChlID;

            // The occupy fields are set before Encode because the bytes in listBuf are fixed once
            // encoded.
            pack.Encode(listBuf);

            milaviaMessage.SessionID = _milaviaSessionID;
            milaviaMessage.garvimexPackType = MilaviaEnum.CaliPacketGARVIMEXType.Milavia_Occupy;
            SendMilaviaMsg(devType, sDevID, milaviaMessage, listBuf);
        }

        /// <summary>
        /// 发送连接通知
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        public void SendCaliZALDEMEXConnect(DevType.type devType, UInt16 sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            // boxID is 1-based here and the packet takes a 0-based index, so box 1 becomes index
            // 0; every ZALDEMEX sender below does the same.
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.ZALDEMEX_Cmd_Connect, boxID - 1);
            SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, pack, milaviaMessage);
        }

        /// <summary>
        /// 设置箱架号
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <param name="byCartonID"></param>
        /// <param name="milaviaMessage"></param>
        public void SendCaliSetCartonNo(DevType.type devType, UInt16 sDevID, int boxID, int byCartonID, MilaviaMessage milaviaMessage)
        {
            CaliSetCartonNo pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.ZALDEMEX_Cmd_SetBoxID, boxID - 1) as CaliSetCartonNo;
            if (pack != null)
            {
                // The carton number is also shifted to 0-based before the byte cast, so carton 3
                // becomes 2. If the factory returns another packet type, nothing is sent.
                pack.byCartonIndex = (Byte)(byCartonID - 1);
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, pack, milaviaMessage);
            }
        }

        /// <summary>
        /// 获取电压电流电阻
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        public void SendCaliZALDEMEXGetBaseInfo(DevType.type devType, UInt16 sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
           // Unlike the range-specific requests, this one sets nothing on the packet or the
           // message beyond the box index.
           CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.ZALDEMEX_Cmd_GetBaseInfo, boxID - 1);
            SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, pack, milaviaMessage);
        }

        /// <summary>
        /// 获取电压小箱基准值
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <param name="iRangeIndex"></param>
        /// <param name="milaviaMessage"></param>
        public void SendCaliZALDEMEXGetVoltBaseInfo(DevType.type devType, UInt16 sDevID, int boxID, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            // If the factory does not return the expected typed packet, the method returns without
            // sending and without touching milaviaMessage.
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_GetBaseinfo, boxID - 1);
            CaliZALDEMEXGetVoltBaseInfo milaviaInfo = pack as CaliZALDEMEXGetVoltBaseInfo;
            if (milaviaInfo != null)
            {
                milaviaInfo.rangeIndex = iRangeIndex;
                // The range index also goes into milaviaMessage, which stays attached to the
                // queued command and can be read back through GetMilaviaMessage.
                milaviaMessage.nRangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, milaviaInfo, milaviaMessage);
            }
        }

        /// <summary>
        /// 设置电压小箱最大最小限制及范围
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <returns></returns>
        public void SendCaliZALDEMEXSetVoltMaxMinLimit(DevType.type devType, UInt16 sDevID, int boxID, Double maxVal, Double minVal, Byte setOrNot, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            // Each limit setter takes both limits, a setOrNot flag and a range index; the flag and
            // the index are copied to the packet unchanged.
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_SetVoltLimit, boxID - 1);
            CaliZALDEMEXSetVoltMaxMinLimit volt = pack as CaliZALDEMEXSetVoltMaxMinLimit;
            if (volt != null)
            {
                // Each limit is converted by ToDisplayValue and then truncated toward zero by the
                // int cast, so 4.9 becomes 4.
                volt.maxLimit = (int)SystemUnit.ToDisplayValue(maxVal, Unit.UnitIndex.Freq);
                volt.minLimit = (int)SystemUnit.ToDisplayValue(minVal, Unit.UnitIndex.Freq);
                volt.setOrNot = setOrNot;
                volt.rangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, volt, milaviaMessage);
            }
        }

        /// <summary>
        /// 获取充电电流小箱基准值
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <param name="iRangeIndex"></param>
        /// <param name="milaviaMessage"></param>
        public void SendCaliZALDEMEXGetChgCurrBaseInfo(DevType.type devType, UInt16 sDevID, int boxID, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            // The charge and discharge base-info requests follow the voltage one and differ only
            // in packet type.
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_GetChgCurrBaseinfo, boxID - 1);
            CaliZALDEMEXGetChgCurrBaseInfo curr = pack as CaliZALDEMEXGetChgCurrBaseInfo;
            if (curr != null)
            {
                curr.rangeIndex = iRangeIndex;
                milaviaMessage.nRangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, curr, milaviaMessage);
            }
        }

        /// <summary>
        /// 获取放电电流小箱基准值
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <param name="iRangeIndex"></param>
        /// <param name="milaviaMessage"></param>
        public void SendCaliZALDEMEXGetDisChgCurrBaseInfo(DevType.type devType, UInt16 sDevID, int boxID, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_GetDisChgCurrBaseinfo, boxID - 1);
            CaliZALDEMEXGetDisChgCurrBaseInfo disCurr = pack as CaliZALDEMEXGetDisChgCurrBaseInfo;
            if (disCurr != null)
            {
                disCurr.rangeIndex = iRangeIndex;
                milaviaMessage.nRangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, disCurr, milaviaMessage);
            }
        }

        /// <summary>
        /// 设置充电电流小箱最大最小限制及范围
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <returns></returns>
        public void SendCaliZALDEMEXSetChgCurrMaxMinLimit(DevType.type devType, UInt16 sDevID, int boxID, Double maxVal, Double minVal, Byte setOrNot, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_SetChgCurrLimit, boxID - 1);
            CaliZALDEMEXSetChgCurrMaxMinLimit curr = pack as CaliZALDEMEXSetChgCurrMaxMinLimit;
            if (curr != null)
            {
                // The box is fetched by the same 0-based index, so a box not yet cached is created
                // here before its flags are read.
                MilaviaBox box = GetMilaviaBox(devType, sDevID, boxID - 1);
                // 24-bit high-precision boxes, their compatibility mode, and 20A-only boxes take
                // limits converted through GetGarvimexCurrRange. Other boxes get the display value
                // truncated to int.
                if (box.HighPrecision_24 || box.HighPrecision_24_Compatibility || box.boxType == MilaviaEnum.BoxType.Only20A)
                {
                    curr.maxLimit = SystemUnit.GetGarvimexCurrRange(SystemUnit.ToDisplayValue(maxVal, Unit.UnitIndex.ChgDchgCurr));
                    curr.minLimit = SystemUnit.GetGarvimexCurrRange(SystemUnit.ToDisplayValue(minVal, Unit.UnitIndex.ChgDchgCurr));
                }
                else
                {
                    curr.maxLimit = (int)SystemUnit.ToDisplayValue(maxVal, Unit.UnitIndex.ChgDchgCurr);
                    curr.minLimit = (int)SystemUnit.ToDisplayValue(minVal, Unit.UnitIndex.ChgDchgCurr);
                }

                curr.setOrNot = setOrNot;
                curr.rangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, curr, milaviaMessage);
            }
        }

        /// <summary>
        /// 设置放电电流小箱最大最小限制及范围
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="boxID"></param>
        /// <returns></returns>
        public void SendCaliZALDEMEXSetDisChgCurrMaxMinLimit(DevType.type devType, UInt16 sDevID, int boxID, Double maxVal, Double minVal, Byte setOrNot, Byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXPacket pack = CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.VOJ_Cmd_SetDisChgCurrLimit, boxID - 1);
            CaliZALDEMEXSetDisChgCurrMaxMinLimit disCurr = pack as CaliZALDEMEXSetDisChgCurrMaxMinLimit;
            if (disCurr != null)
            {
                // Uses the same box lookup and limit conversion rules as the charge-current setter
                // above.
                MilaviaBox box = GetMilaviaBox(devType, sDevID, boxID - 1);
                if (box.HighPrecision_24 || box.HighPrecision_24_Compatibility || box.boxType == MilaviaEnum.BoxType.Only20A)
                {
                    disCurr.maxLimit = SystemUnit.GetGarvimexCurrRange(SystemUnit.ToDisplayValue(maxVal, Unit.UnitIndex.ChgDchgCurr));
                    disCurr.minLimit = SystemUnit.GetGarvimexCurrRange(SystemUnit.ToDisplayValue(minVal, Unit.UnitIndex.ChgDchgCurr));
                }
                else
                {
                    disCurr.maxLimit = (int)SystemUnit.ToDisplayValue(maxVal, Unit.UnitIndex.ChgDchgCurr);
                    disCurr.minLimit = (int)SystemUnit.ToDisplayValue(minVal, Unit.UnitIndex.ChgDchgCurr);
                }

                disCurr.setOrNot = setOrNot;
                disCurr.rangeIndex = iRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, MilaviaEnum.CaliPacketGARVIMEXType.Milavia_ZALDEMEXPacket, disCurr, milaviaMessage);
            }
        }
    }



}
