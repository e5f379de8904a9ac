/*
 * Builds calibration requests for the ZALDEMEX sub-protocol and sends each one inside a GARVIMEX
 * packet, then decodes the calibration replies that the server forwards, in two framings.
 * OnRespMilaviaMsg handles the V0 framing and OnRespCaliPlus handles V1. Each reply goes through
 * the same steps: decode the outer message, decode the inner GARVIMEX packet, check its header and
 * CRC, and match its session ID against the pending MilaviaMessage. The packet is then dispatched
 * by GARVIMEX type and, for forwarded messages, by the ZALDEMEX type byte to handlers that update
 * box and channel state and set milaviaResult on a shared CaliResult. The fields
 * _OnRespGarvimexPackType and _OnRespZaldemexPackType are reset before dispatch, filled in during
 * it, and logged with the raw packet afterwards. The parent is told CaliOk and the next command is
 * sent only when milaviaResult is still true after handling.
 */
using BTSCS;
using SELNEVEX;
using Common;
using Common.Milavia;
using Calculate = Common.Milavia.Calculate;
using static Common.Milavia.MilaviaEnum;
using static Common.DevType;
using static Common.Unit;
using type = Common.DevType.type;
using static Common.Log;
using NetworkBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Callers pass boxID and chlID counted from 1, and the factory receives them counted from
        /// 0: box 1, channel 3 is built as 0 and 2. If the factory returns null or a packet of
        /// another type, the as-cast gives null and the method returns without sending or logging
        /// anything.
        /// </summary>
        public void SendCaliZALDEMEXGetResisValue(type devType, ushort sDevID, int boxID, int chlID, byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXGetResisValue packProtocol = CaliPacketFactory. CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CaliZALDEMEXGetResisValue, boxID - 1, chlID - 1) as CaliZALDEMEXGetResisValue;
            if (null == packProtocol)
                return;

            // The range index is written to the packet for the device and is also recorded on the
            // message below.
            packProtocol.rangeIndexNum = iRangeIndex;
            // Kept on the message as well, so any later reply handling that reads
            // milaviaMessage.nRangeIndex sees the same range that was requested.
            milaviaMessage.nRangeIndex = iRangeIndex;

            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.ProtoIsZALDEMEX, packProtocol, milaviaMessage);
        }
        /// <summary>
        /// Sends a new resistance for one channel and range. Unlike the Get variant, this method
        /// does not record the range index on the message.
        /// </summary>
        public void SendCaliZALDEMEXSetResisValue(type devType, ushort sDevID, int boxID, int chlID, byte iRangeIndex, double dImpedance, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXSetResisValue packProtocol = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CaliZALDEMEXSetResisValue, boxID - 1, chlID - 1) as CaliZALDEMEXSetResisValue;
            if (null == packProtocol)
                return;

            packProtocol.rangeIndexNum = iRangeIndex;
            // The impedance is first converted with SystemUnit.ToDisplayValue for the Resistor10RR
            // unit, so the packet carries the converted number rather than the raw argument.
            double dTem = SystemUnit.ToDisplayValue(dImpedance, UnitIndex.Resistor10RR);
            // Narrowed to a 4-byte float, so only about seven significant digits survive.
            // BitConverter lays the bytes out in the machine's byte order.
            packProtocol.NewValue = BitConverter.GetBytes(Convert.ToSingle(dTem));

            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.ProtoIsZALDEMEX, packProtocol, milaviaMessage);
        }
        /// <summary>
        /// Asks for the tool's real-time info on one channel. The packet needs no fields beyond the
        /// box and channel addresses.
        /// </summary>
        public void SendToolGetRTInfo(type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXGetToolRTInfo packProtocol = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CaliZALDEMEXGetToolRTInfo, boxID - 1, chlID - 1) as CaliZALDEMEXGetToolRTInfo;
            if (null == packProtocol)
                return;

            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.ProtoIsZALDEMEX, packProtocol, milaviaMessage);
        }
        /// <summary>
        /// A box-level command: the channel index is fixed at 0, and only the box number is
        /// converted from 1-based to 0-based.
        /// </summary>
        public void SendCaliZALDEMEXSetResetValue(type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXSetResetValue packProtocol = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CaliZALDEMEXSetResetValue, boxID - 1, 0) as CaliZALDEMEXSetResetValue;
            if (null == packProtocol)
                return;

            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.ProtoIsZALDEMEX, packProtocol, milaviaMessage);
        }
        /// <summary>
        /// Box-level like the reset command above: channel 0 is sent, and boxID is shifted down by
        /// one.
        /// </summary>
        public void SendCaliZALDEMEXCheckDevStatus(type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXCheckDevStatus packProtocol = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CaliZALDEMEXCheckDevStatus, boxID - 1, 0) as CaliZALDEMEXCheckDevStatus;
            if (null == packProtocol)
                return;

            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.ProtoIsZALDEMEX, packProtocol, milaviaMessage);
        }



        /// <summary>
        /// Handles a V0-framed reply. The GARVIMEX type sits at byte 2 of the inner packet, and the
        /// header is checked with CheckHeader_V0. Any exception, including a failed cast of the
        /// parsed body, is caught at the end and logged, and the reply is then dropped with no
        /// CaliOk and no next command.
        /// </summary>
        private void OnRespMilaviaMsg(List<byte> data)
        {
            try
            {
                PacketProtoResp respMsg = new PacketProtoResp();
                // The parser must be attached before Decode runs, because Decode builds Proto
                // through it. The cast to ProtocCaliResp below depends on that.
                respMsg.ParseProto += new PacketProtoResp.DelegateParse(ProtocCaliResp.ParseFrom);
                // A negative return from Decode means the outer message could not be unpacked.
                int iRet = respMsg.Decode(data.ToArray());
                if (iRet < 0)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败"));
                    return;
                }
                // CaliValue holds the inner GARVIMEX packet bytes that are decoded below.
                byte[] respPacket = ((ProtocCaliResp)respMsg.Proto).CaliValue.ToArray();


                // Byte 2 is read as the packet type, so at least three bytes are needed. Shorter
                // buffers are dropped without a log entry.
                if (respPacket.Length <= 2)
                {
                    return;
                }
                // The factory picks the packet class from the type byte. An unknown type gives
                // null, which is logged as an unpack failure.
                CaliGARVIMEXPacket pack = CaliPacketFactory.CreatePackageInfo((CaliPacketGARVIMEXType)respPacket[2]);
                if (null == pack)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败packet == null"));
                    return;
                }
                // The packet is decoded before the header and CRC check below. A packet that
                // decodes but fails that check still stops before any handler runs.
                iRet = pack.Decode(respPacket);
                if (iRet < 0)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败packet Decode err"));
                    return;
                }
                //中层接收过程中结构错误
                if (!CheckMiddleRecvBuffer_V0(respPacket))
                {
                    return;
                }
                //是否取走数据
                MilaviaMessage milaviaMessage = GetMilaviaMessage(respMsg);
                // A null message skips the session check, and the reply is processed anyway. A
                // session mismatch means the reply does not belong to the pending request, so it
                // is dropped silently with no CaliOk and no next command.
                if (milaviaMessage!=null && pack.SessionID != milaviaMessage.SessionID)
                {
                    return;
                }
                // Both recorded types are reset first, so the log shows Invalid for any level that
                // dispatch never reached.
                _OnRespGarvimexPackType = CaliPacketGARVIMEXType.Invalid;
                _OnRespZaldemexPackType = CaliZALDEMEXPacketType.Invalid;
                //匹配通讯号的数据包通知调用的窗口。
                CaliResult respMain = new CaliResult();
                respMain.DevType = respMsg.DevType;
                respMain.DevID = respMsg.DevID;
                // The result starts as true. Handlers can only lower it or replace it with a
                // computed value, so a reply that no handler touches counts as success.
                respMain.milaviaResult = true;
                OnRespMilaviaMsgHandle(pack, respMain);

                // Logged after handling, so the entry carries the types and result that dispatch
                // produced: 1 for success, 2 for failure.
                LogCaliPacket.LogHit(GetstrPacket(respPacket.ToList(), (int)_OnRespGarvimexPackType, (int)_OnRespZaldemexPackType, (byte)(respMain.milaviaResult ? 1 : 2)));

                // A failed step stops the sequence here: the parent is not notified and no next
                // command is sent.
                if (!respMain.milaviaResult)
                    return;



                // The pending message, which may be null, travels with the CaliOk event to the
                // parent.
                SendMsgToParent_Fastest(NetEvent.type.CaliOk, respMain.DevType, respMain.DevID, 0,
                     milaviaMessage);
                //发送下一条指令
                SendNextCmd((Common.DevType.type)respMsg.DevType, respMsg.DevID, CmdToSvr.CmdType.SendMilaviaMsg, respMsg.Result);
            }
            catch (Exception ex)
            {
                LogErr("OnRespMilaviaMsg Exception" + ex.ToString());

            }
        }



        /// <summary>
        /// Handles a V1-framed reply. It differs from the V0 path in four ways: the type byte is at
        /// index 1, the packet must be a CaliBasePacketResp, version fields are set before
        /// decoding, and the header is checked with CheckHeader_V1.
        /// </summary>
        private void OnRespCaliPlus(List<byte> data)
        {
            try
            {
                PacketPlusResp respMsg = new PacketPlusResp();
                // TRespCali.ParseFrom must be attached before Decode, so that Proto is a TRespCali
                // for the cast below.
                respMsg.ParseProto += new PacketPlusResp.DelegateParse(TRespCali.ParseFrom);
                int iRet = respMsg.Decode(data.ToArray());
                if (iRet < 0)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败"));
                    return;
                }
                // Buf holds the inner V1 packet.
                byte[] respPacket = ((TRespCali)respMsg.Proto).Buf.ToArray();


                // Only the type byte at index 1 is read here, so two bytes are enough to pass this
                // check. The length and CRC are checked after decoding.
                if (respPacket.Length <= 1)
                {
                    return;
                }
                // If the factory returns a packet that is not a CaliBasePacketResp, the as-cast
                // gives null and the failure is logged like an unknown type.
                CaliBasePacketResp pack = CaliPacketFactory.CreatePackageInfo((CaliPacketGARVIMEXType)respPacket[1]) as CaliBasePacketResp;
                if (null == pack)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败packet == null"));
                    return;
                }
                // Both fields are set before Decode, so the packet decodes with version 1 rules
                // and has the outer message's ResultEx available.
                pack.ProtocolVersion = 1;
                pack.resultVersion_1 = respMsg.ResultEx;
                iRet = pack.Decode(respPacket);
                if (iRet < 0)
                {
                    LogErr(string.Format("服务器转发校准协议回应解包失败packet Decode err"));
                    return;
                }
                //中层接收过程中结构错误
                if (!CheckMiddleRecvBuffer_V1(respPacket))
                {
                    return;
                }
                //是否取走数据
                MilaviaMessage milaviaMessage = GetMilaviaMessage(respMsg);
                // Same session rule as V0: a null message skips the check, and a mismatched
                // session drops the reply silently.
                if (milaviaMessage != null && pack.SessionID != milaviaMessage.SessionID)
                {
                    return;
                }
                _OnRespGarvimexPackType = CaliPacketGARVIMEXType.Invalid;
                _OnRespZaldemexPackType = CaliZALDEMEXPacketType.Invalid;
                //匹配通讯号的数据包通知调用的窗口。
                CaliResult respMain = new CaliResult();
                respMain.DevType = respMsg.DevType;
                respMain.DevID = respMsg.DevID;
                respMain.milaviaResult = true;
                OnRespMilaviaMsgHandle(pack, respMain);

                LogCaliPacket.LogHit(GetstrPacket(respPacket.ToList(), (int)_OnRespGarvimexPackType, (int)_OnRespZaldemexPackType, (byte)(respMain.milaviaResult ? 1 : 2)));

                if (!respMain.milaviaResult)
                    return;

                SendMsgToParent_Fastest(NetEvent.type.CaliOk, respMain.DevType, respMain.DevID, 0, milaviaMessage);
                //发送下一条指令
                SendNextCmd((Common.DevType.type)respMain.DevType, respMain.DevID, CmdToSvr.CmdType.SendMilaviaMsg, respMsg.Result);
            }
            catch (Exception ex)
            {
                LogErr("OnRespMilaviaMsg Exception" + ex.ToString());
            }
        }

        #region garvimex

        /// <summary>
        /// Checks run in order: a minimum length, then the V0 header, then CRC32 over the buffer.
        /// The first failure is logged and returns false, so the later checks never see a short
        /// buffer.
        /// </summary>
        private bool CheckMiddleRecvBuffer_V0(byte[] buf)
        {
            // Six bytes is the smallest buffer that goes on to the header and CRC checks.
            if (buf.Length < 6)
            {
                LogFile.LogErr(string.Format("packet length err: {0}", buf.Length));
                return false;
            }
            // A header failure is logged with the same length text as the check above, so the
            // buffer length in that entry is at least 6.
            if (!CaliGARVIMEXPacket.CheckHeader_V0(buf))
            {
                LogFile.LogErr(string.Format("packet length err: {0}", buf.Length));
                return false;
            }
            if (!CaliGARVIMEXPacket.CheckCRC32(buf))
            {
                LogFile.LogErr(string.Format("packet CRC Check err: {0}", BitConverter.ToString(buf)));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same three checks as CheckMiddleRecvBuffer_V0, except that the header is checked with
        /// CheckHeader_V1.
        /// </summary>
        private bool CheckMiddleRecvBuffer_V1(byte[] buf)
        {
            if (buf.Length < 6)
            {
                LogFile.LogErr(string.Format("packet length err: {0}", buf.Length));
                return false;
            }
            if (!CaliGARVIMEXPacket.CheckHeader_V1(buf))
            {
                LogFile.LogErr(string.Format("packet length err: {0}", buf.Length));
                return false;
            }
            if (!CaliGARVIMEXPacket.CheckCRC32(buf))
            {
                LogFile.LogErr(string.Format("packet CRC Check err: {0}", BitConverter.ToString(buf)));
                return false;
            }

            return true;
        }

        /// <summary>
        /// 分别处理回应
        /// </summary>
        private void OnRespMilaviaMsgHandle(CaliGARVIMEXPacket pack, CaliResult respMain)
        {
            try
            {
                // The GARVIMEX type is recorded before the switch, so even unhandled types show up in
                // the log.
                _OnRespGarvimexPackType = (CaliPacketGARVIMEXType)pack.CmdIDEx2;
                // Dispatch uses CmdIDEx2. An exception thrown from here is caught below and
                // logged, and milaviaResult keeps whatever value it had at that point.
                switch (pack.CmdIDEx2)
                {
                    case (byte)CaliPacketGARVIMEXType.ProtoIsZALDEMEXAck:
                        HandleZALDEMEXProtocol(pack, respMain);
                        break;
                    case (byte)CaliPacketGARVIMEXType.QueryWorkStatusAck:
                        HandleQueryWorkStatusAck(pack, respMain);
                        break;
                    case (byte)CaliPacketGARVIMEXType.OccupyDevChlAck:
                        HandleOccupiedDeviceChannelResponse(pack, respMain);
                        break;
                    case (byte)CaliPacketGARVIMEXType.QueryOccupyDevAck:
                        HandleQueryOccupiedResponse(pack, respMain);
                        break;
                    // For an unknown GARVIMEX type, milaviaResult keeps its initial true.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogErr("OnRespMilaviaMsgHandle Exception" + ex.ToString());
            }
        }

        /// <summary>
        /// An occupy request succeeds only when the reply's Result is 0. If the packet is not of
        /// the expected class, only a log entry is written, and milaviaResult stays true.
        /// </summary>
        private void HandleOccupiedDeviceChannelResponse(CaliGARVIMEXPacket pack, CaliResult respMain)
        {
            try
            {
                CaliPacketGARVIMEXOccupyResp garvimexResp = pack as CaliPacketGARVIMEXOccupyResp;
                if (null == garvimexResp)
                {
                    LogNC.LogErr("HandleOccupyDevChlAck garvimexResp null");
                    return;
                }
                respMain.milaviaResult = (garvimexResp.Result == 0);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("HandleOccupyDevChlAck Exception:" + ex.ToString());
            }
        }
        /// <summary>
        /// Updates the occupied flag of every channel reported in the reply. Only a reply whose
        /// Result is 0 reaches the update loop.
        /// </summary>
        private void HandleQueryOccupiedResponse(CaliGARVIMEXPacket pack, CaliResult respMain)
        {
            try
            {
                CaliPacketGARVIMEXCheckOccupyResp garvimexResp = pack as CaliPacketGARVIMEXCheckOccupyResp;
                if (null == garvimexResp)
                {
                    LogErr("HandleQueryOccupyDevAck garvimexResp null");
                    return;
                }
                // If the result is non-zero, the handler returns before any channel is updated,
                // and the step fails.
                if (garvimexResp.Result != 0)
                {
                    LogErr(string.Format("查询被占用下位机回应 失败：{0}", garvimexResp.Result));
                    respMain.milaviaResult = false;
                    return;
                }
                // Each entry is a group index paired with an 8-bit mask, and bit i covers channel
                // key*8+i, counted from 0. For example, key 2 with value 0x05 marks channels 16
                // and 18 as occupied and channels 17 and 19 to 23 as free.
                foreach (var pair in garvimexResp.SubDevChlID)
                {
                    // All eight bits are written, so a cleared bit actively sets that channel to
                    // not occupied.
                    for (int i = 0; i < 8; i++)
                    {
                        bool bIsOccupy = ((pair.Value & (1 << i)) != 0);
                        int channelID = pair.Key * 8 + i;
                        // The returned channel is used without a null check. An exception here is
                        // caught below and logged, and the channels already updated keep their new
                        // flags.
                        CaliChannel milaviaChannel = GetMilaviaChannel((Common.DevType.type)respMain.DevType, respMain.DevID, channelID);
                        milaviaChannel.IsOccupy = bIsOccupy;
                    }
                }

                // Result is 0 whenever this line runs, so this sets success.
                respMain.milaviaResult = (garvimexResp.Result == 0);
            }
            catch (Exception ex)
            {
                LogErr("HandleQueryOccupyDevAck Exception:" + ex.ToString());
            }
        }
        /// <summary>
        /// Sets each reported box's haveDevWork flag from a nonzero status value. Boxes are updated
        /// even when Result is nonzero, and Result only decides milaviaResult afterwards.
        /// </summary>
        private void HandleQueryWorkStatusAck(CaliGARVIMEXPacket pack, CaliResult respMain)
        {
            try
            {
                CaliPacketGARVIMEXCheckWorkResp respGarvimex = pack as CaliPacketGARVIMEXCheckWorkResp;
                if (null == respGarvimex)
                {
                    LogErr("HandleQueryWorkStatusAck respGarvimex null");
                    return;
                }
                foreach (var pair in respGarvimex.DevWorkStatusList)
                {
                    // The dictionary key is used as the box index as given, with no conversion
                    // from 0-based to 1-based.
                    MilaviaBox milaviaBox = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, pair.Key);
                    milaviaBox.haveDevWork = (pair.Value != 0);
                }

                respMain.milaviaResult = (respGarvimex.Result == 0);
            }
            catch (Exception ex)
            {
                LogErr("HandleQueryWorkStatusAck Exception:" + ex.ToString());
            }


        }

        /// <summary>
        /// Unwraps an ZALDEMEX message carried inside a GARVIMEX reply and sends it on by the ZALDEMEX type found
        /// in byte 2.
        /// </summary>
        private void HandleZALDEMEXProtocol(CaliGARVIMEXPacket pack, CaliResult respMain)
        {
            try
            {
                // Unlike the other GARVIMEX handlers, a wrong packet class here marks the step as
                // failed.
                CaliPacketGARVIMEXMsgTransmitResp respGarvimex = pack as CaliPacketGARVIMEXMsgTransmitResp;
                if (null == respGarvimex)
                {
                    LogErr("HandleZALDEMEXProtocol respGarvimex null");
                    respMain.milaviaResult = false;
                    return;
                }

                // Each ZALDEMEX handler below calls GetZaldemexMsgBuffer again and decodes its own
                // copy. This buffer is used only for the checks and the type byte.
                byte[] buffer = respGarvimex.GetZaldemexMsgBuffer();
                // Buffers shorter than MaxMsgSize are rejected, so every ZALDEMEX handler after this
                // point can rely on a buffer of full size.
                if (buffer == null || buffer.Length < CaliZALDEMEXPacket.MaxMsgSize)
                {
                    LogErr("HandleZALDEMEXProtocol pBuffer == null || pBuffer.Length < CaliZALDEMEXPacket.MaxMsgSize");
                    respMain.milaviaResult = false;
                    return;
                }

                // A type byte of 0 is treated as no valid ZALDEMEX reply, and the step fails.
                if (buffer[2] == 0)
                {
                    respMain.milaviaResult = false;
                    return;
                }

                CaliZALDEMEXPacketType type = (CaliZALDEMEXPacketType)buffer[2];
                // Recorded before dispatch, so the log shows the ZALDEMEX type even when its
                // handler throws.
                _OnRespZaldemexPackType = type;
                // Some reply types share a handler: both max/min limit replies go to
                // OnSetMaxMinAck, the four interval-length replies go to OnSetStepResp, and both
                // start/end replies go to OnStartOrEndCaliResp.
                switch (type)
                {
                    case CaliZALDEMEXPacketType.CaliZALDEMEXConnectStm32Resp:
                        OnConnectResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetCartonNoResp:
                        OnSetCartonNoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetBaseInfoResp:
                        OnGetBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetVoltBaseInfoResp:
                        OnGetVoltBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetVoltMaxMinLimitResp:
                        OnSetVoltMaxMinLimitResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetChargeCurrBaseInfoResp:
                        OnGetChgCurrBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetDisChargeCurrBaseInfoResp:
                        OnGetDisChgCurrBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetChargeMaxMinLimitResp:
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetDisChargeMaxMinLimitResp:
                        OnSetMaxMinAck(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetCaliSegmentResp:
                        OnGetCaliSegmentResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetCaliSegmentResp:
                        OnSetCaliSegmentResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetCaliZALDEMEXGetCaliDataResp:
                        OnGetCaliZALDEMEXGetCaliDataResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetCaliDataResp:
                        OnSetCaliDataResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetCaliBaseInfoResp:
                        OnSetCaliBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetCaliBaseInfoResp:
                        OnGetCaliBaseInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetVoltChgIntervalLenResp:
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetVoltDisChgIntervalLenResp:
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetChgCurrIntervalLenResp:
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetDisChgCurrIntervalLenResp:
                        OnSetStepResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetSampleInfoResp:
                        OnGetSampleInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetVoltCurrResp:
                        OnGetVoltCurrResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetChannelShutResp:
                        OnSetChannelShutResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetAuxChannelValueResp:
                        OnGetAucChannelValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetTemperatureValueResp:
                        OnGetTemperatureValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetTresistorTableResp:
                        OnCaliZALDEMEXSetTresistorTableResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXCheckOperaResultResp:
                        OnCheckOperaResultResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXStartOrEndCaliResp:
                    case CaliZALDEMEXPacketType.CaliZALDEMEXStartOrEndCaliExResp:
                        OnStartOrEndCaliResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXInitEEPROMResp:
                        OnInitEEPROMResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetValidRangeNumResp:
                        OnSetValidRangeNumResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetTempTypeResp:
                        OnSetCaliZALDEMEXSetTempTypeResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetDevConfigResp:
                        OnSetDevConfigResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetDevPsnResp:
                        // This throw is caught below and logged, so this type marks the step
                        // as failed.
                        throw new Exception("未实现CaliZALDEMEXSetDevPsnResp");
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetFixInfoResp:
                        OnGetFixInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXCtrlPowerResp:
                        OnCtrlPowerResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXPeculiarFunctionAck:
                        OnPeculiarFunctionResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetToolModelAck:
                        OnSetToolModeResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetOutPutVoltageAck:
                        OnSetToolOutPutVoltageResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetMeterValueResp:
                        OnGetMeterValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetResisValueResp:
                        OnGetResisValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetResisValueResp:
                        OnSetResisValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetPresureOrTempResp:
                        OnSetGetPresureOrTemp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetStartZeroPointResp:
                        OnGetStartZeroPointResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXGetToolRTInfoResp:
                        OnGetToolRTInfoResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXUnSupResp:
                        OnCaliZALDEMEXUnSupResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXSetResetValueResp:
                        OnSetResetValueResp(respGarvimex, respMain);
                        break;
                    case CaliZALDEMEXPacketType.CaliZALDEMEXCheckDevStatusResp:
                        OnCheckDevStatusResp(respGarvimex, respMain);
                        break;
                    default:
                        // An unknown ZALDEMEX type is only logged, and the step still counts as
                        // successful.
                        LogErr(string.Format("Unrecognize CaliZALDEMEXPacketType: 0x{0:X}", (int)type));
                        break;
                }
            }
            catch (Exception ex)
            {
                LogErr("HandleZALDEMEXProtocol Exception" + ex.ToString());
                // Any exception from a ZALDEMEX handler, including the deliberate throw above,
                // marks the step as failed.
                respMain.milaviaResult = false;
            }
        }
        /// <summary>
        /// A reply of the unsupported type always fails the step, whatever its content.
        /// </summary>
        private void OnCaliZALDEMEXUnSupResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            respMain.milaviaResult = false;
        }
        /// <summary>
        /// Result 0 or 3 counts as success, and any other value fails the step. The same rule is
        /// used by the temperature-type, valid-range, segment and EEPROM handlers below.
        /// </summary>
        private void OnCaliZALDEMEXSetTresistorTableResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetTresistorTableResp resp = new CaliZALDEMEXSetTresistorTableResp();
            // The return value of Decode is not checked, so success depends only on the Result
            // field read afterwards.
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0 || resp.Result == 3);
        }

        /// <summary>
        /// Stores the K and B values read back from the device, but only when Result is 0. The box
        /// comes from BoardAddr in the reply, while the step type, range and segment come from the
        /// pending message. Main and batch boxes update a KB record chosen by step type; auxiliary
        /// boxes write into per-quantity sample arrays.
        /// </summary>
        private void OnGetCaliZALDEMEXGetCaliDataResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetCaliDataResp resp = new CaliZALDEMEXGetCaliDataResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0);

            if (!respMain.milaviaResult)
                return;
            MilaviaBox milaviaBox = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp.BoardAddr);
            // The reply's channel address counts from 0 and the box tables count from 1, so
            // address 0 becomes channel 1.
            int channelID = resp.ChannelAddr + 1;
            MilaviaMessage milaviaMessage = GetMilaviaMessage(respMain);
            // Without a pending message the reply still counts as successful, but nothing is
            // stored.
            if (null == milaviaMessage)
                return;
            StepADType stepCaliType = milaviaMessage.stepADType;
            int nRangeIndex = milaviaMessage.nRangeIndex;
            int nSegIndex = milaviaMessage.nSegIndex;

            if (milaviaBox.boxType == BoxType.MilaviaBox
                || milaviaBox.boxType == BoxType.BatchMilaviaBox
                )
            {
                // Stays null for step types not listed below. Every step type that the next switch
                // writes to is also listed here, so kbValue is never null when it is dereferenced.
                Calculate.KBValue kbValue = null;
                switch (stepCaliType)
                {
                    case StepADType.CaliCvSelf:
                    case StepADType.CaliCvOut:
                    case StepADType.CaliCvInsulate:
                    case StepADType.CaliCvTopCurr:
                        kbValue = Calculate.BoxKBCalc.GetChlCVKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex);
                        break;
                    case StepADType.CaliCcSelf:
                    case StepADType.CaliCcOut:
                        kbValue = Calculate.BoxKBCalc.GetChlCCKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex);
                        break;
                    case StepADType.CaliDvSelf:
                    case StepADType.CaliDvLooped:
                    case StepADType.CaliDvTopCurr:
                    case StepADType.CaliDvAccurateLooped:
                        kbValue = Calculate.BoxKBCalc.GetChlDVKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex);
                        break;
                    case StepADType.CaliDcSelf:
                    case StepADType.CaliDcOut:
                        kbValue = Calculate.BoxKBCalc.GetChlDCKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex);
                        break;
                }

                // The Self steps, CvInsulate and DvAccurateLooped fill the AD pair. The Out,
                // Looped and TopCurr steps fill the DA pair. So DvLooped and DvAccurateLooped land
                // in different pairs even though both read from the DV record.
                switch (stepCaliType)
                {
                    case StepADType.CaliCcSelf:
                    case StepADType.CaliCvSelf:
                    case StepADType.CaliDcSelf:
                    case StepADType.CaliDvSelf:
                    case StepADType.CaliCvInsulate:
                    case StepADType.CaliDvAccurateLooped:
                    kbValue.lAD_K_Save = (int) resp.KValue;
                        kbValue.lAD_B_Save = (int) resp.BValue;
                        break;
                    case StepADType.CaliCcOut:
                    case StepADType.CaliCvOut:
                    case StepADType.CaliDcOut:
                    case StepADType.CaliDvLooped:
                    case StepADType.CaliCvTopCurr:
                    case StepADType.CaliDvTopCurr:
                        kbValue.lDA_K_Save = (int) resp.KValue;
                        kbValue.lDA_B_Save = (int) resp.BValue;
                        break;
                }
                // The log entry is written for every main or batch box reply, even when the step
                // type matched no case and nothing was changed.
                LogCaliPacket.LogHit(string.Format("设置自检回读K:{0} B:{1}", (int) resp.KValue, (int) resp.BValue));
                // Written back through the setter that matches the getter used above, so the
                // record is stored under the same kind, channel, range and segment it was read
                // from.
                switch (stepCaliType)
                {
                    case StepADType.CaliCvSelf:
                    case StepADType.CaliCvOut:
                    case StepADType.CaliCvInsulate:
                    case StepADType.CaliCvTopCurr:
                        Calculate.BoxKBCalc.SetChlCVKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex, kbValue);
                        break;
                    case StepADType.CaliCcSelf:
                    case StepADType.CaliCcOut:
                        Calculate.BoxKBCalc.SetChlCCKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex, kbValue);
                        break;
                    case StepADType.CaliDvSelf:
                    case StepADType.CaliDvLooped:
                    case StepADType.CaliDvTopCurr:
                    case StepADType.CaliDvAccurateLooped:
                        Calculate.BoxKBCalc.SetChlDVKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex, kbValue);
                        break;
                    case StepADType.CaliDcSelf:
                    case StepADType.CaliDcOut:
                        Calculate.BoxKBCalc.SetChlDCKBVal(milaviaBox, channelID, nRangeIndex, nSegIndex, kbValue);
                        break;
                }
            }
            else if (milaviaBox.boxType == BoxType.AuxiliaryBox)
            {
                switch (stepCaliType)
                {
                    case StepADType.CaliTemperatureVal:
                        milaviaBox.Get_K_Sample_TemperatureChl[channelID] = (int)resp.KValue;
                        milaviaBox.Get_B_Sample_TemperatureChl[channelID] = (int)resp.BValue;
                        break;
                    case StepADType.CaliPressureVal:
                        milaviaBox.Get_K_Sample_PressureChl[channelID] = (int)resp.KValue;
                        milaviaBox.Get_B_Sample_PressureChl[channelID] = (int)resp.BValue;
                        break;
                    case StepADType.CaliReservedVal:
                        milaviaBox.Get_K_Sample_ReservedChl[channelID] = (int)resp.KValue;
                        milaviaBox.Get_B_Sample_ReservedChl[channelID] = (int)resp.BValue;
                        break;
                    case StepADType.CaliBaseAuxVal:
                        milaviaBox.Get_K_Sample_BaseAuxChl[channelID] = (int)resp.KValue;
                        milaviaBox.Get_B_Sample_BaseAuxChl[channelID] = (int)resp.BValue;
                        break;
                    case StepADType.CaliSmogVal:
                        milaviaBox.Get_K_Sample_SmogChl[channelID] = (int)resp.KValue;
                        milaviaBox.Get_B_Sample_SmogChl[channelID] = (int)resp.BValue;
                        break;
                }
            }

        }
        /// <summary>
        /// Result 0 or 3 is accepted as success. No box or channel state is changed.
        /// </summary>
        private void OnSetCaliZALDEMEXSetTempTypeResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetTempTypeResp resp = new CaliZALDEMEXSetTempTypeResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0 || resp.Result == 3);
        }
        /// <summary>
        /// Result 0 or 3 is accepted as success. No state is stored from this reply.
        /// </summary>
        private void OnSetValidRangeNumResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetValidRangeNumResp resp = new CaliZALDEMEXSetValidRangeNumResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0 || resp.Result == 3);
        }

        /// <summary>
        /// Result 0 or 3 is accepted as success. The segment values themselves are not read back
        /// here.
        /// </summary>
        private void OnSetCaliSegmentResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetCaliSegmentResp resp = new CaliZALDEMEXSetCaliSegmentResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0 || resp.Result == 3);
        }

        /// <summary>
        /// The EEPROM reply is decoded with the carton-number reply class, only to read its Result.
        /// As with the other set replies, 0 or 3 counts as success.
        /// </summary>
        private void OnInitEEPROMResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliSetCartonNoResp resp = new CaliSetCartonNoResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = (resp.Result == 0 || resp.Result == 3);
        }


        #endregion
    }
}
