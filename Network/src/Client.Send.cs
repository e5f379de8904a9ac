/*
 * Processes device replies to commands that step-send, start, assign test IDs, transfer files,
 * confirm starts, set GARRAVEX data, set global step protection and set remarks. Each handler
 * decodes the byte list into its reply packet and logs it. It then calls SendNextCmd with the
 * device identity, the command type or types the reply may answer, and the result. Most handlers
 * then raise a success or failure event through SendMsgToParent, taking the channels, step and
 * parent from the returned command through the GetStart helpers. Shared client state read here
 * includes SvrIP, HasConfirm and the channel lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;



using BTSCS;
using SELNEVEX;
using Common;

namespace Network
{
    using Step = Common.Step;
    public partial class Client
    {
        #region 发送工步执行协议

        /// <summary>
        /// Handles a fixed-layout reply that names a single unit and channel, and accepts only
        /// SendXml as the answered command type.
        /// </summary>
        void OnRespSendStep79(List<byte> data)
        {
            PacketSendStep79Resp p = new PacketSendStep79Resp();

            // A negative Decode result means the bytes could not be unpacked. The handler returns
            // before SendNextCmd, so the queue does not advance and the parent gets no event for
            // this reply.
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步信息回应解包失败"));

                return;
            }

            LogDebug(string.Format("发送工步信息回应，{0}-{1}-{2}-0x{3:X}，包序号:{4}，result:{5}", p.DevType, p.DevID, p.UnitID, p.ChannelID, p.Index, p.Result));

            // The returned command may be null. The GetStart helpers turn null into an empty
            // channel list and a null step and parent, so the event arguments stay well formed.
            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.SendXml, p.Result);

            // Both branches pass the same arguments except the event type, so the parent tells
            // failure from success by the event and still receives the raw result code.
            if (!ResultSuccess(p.Result))
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
            else
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
        }

        /// <summary>
        /// Plus执行工步\Plus主控通过连接的MiniPort执行工步
        /// </summary>
        void OnRespSendStep80(List<byte> data)
        {
            PacketSendStep80Resp p = new PacketSendStep80Resp();

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步信息回应解包失败"));

                return;
            }

            // An empty channel list is logged as a hint, not treated as an error. The queue still
            // advances and the result alone decides the event.
            if (p.ListStartChl.Count == 0)
            {
                LogHit(string.Format("发送工步信息回应,通道个数为0"));
            }
            else
            {
                // Each started channel gets its own debug line. The device, packet index and
                // result are repeated on every line, and the channel ID is printed in hex.
                for (int i = 0; i < p.ListStartChl.Count; i++)
                {
                    LogDebug(string.Format("发送工步信息回应，{0}-{1}-{2}-0x{3:X}，包序号:{4}，result:{5}", p.DevType, p.DevID,
                        p.ListStartChl[i].btUnitID, p.ListStartChl[i].nChlID, p.Index, p.Result));
                }
            }

            // Only queued commands of these types are considered. Replies 80 and 81 cover step
            // upload and start, while 82 and the file, GARRAVEX and sim-file handlers add SendGarvimexFile
            // and CmdMove.
            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                    };

            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            if (!ResultSuccess(p.Result))
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
            else
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
        }

        void OnRespSendStep81(List<byte> data)
        {
            // The reply body is a protobuf message. The parser is attached before Decode, and
            // afterwards p.Proto is cast to the reply type, so the attached parser and the cast
            // must name the same message.
            PacketProtoResp p = new PacketProtoResp(0);
            p.ParseProto += ProtocSetStep81Resp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步信息回应解包失败"));

                return;
            }

            ProtocSetStep81Resp pp = (ProtocSetStep81Resp)p.Proto;

            if (pp.StartChlInfoCount == 0)
            {
                LogHit(string.Format("发送工步信息回应,通道个数为0"));
            }
            else
            {
                // The packet index logged here comes from the protobuf body (pp.PackIndex), while
                // the device, ID and result come from the outer packet header.
                for (int i = 0; i < pp.StartChlInfoCount; i++)
                {
                    LogDebug(string.Format("发送工步信息回应，{0}-{1}-{2}-0x{3:X}，包序号:{4}，result:{5}", p.DevType, p.DevID,
                        pp.StartChlInfoList[i].UnitID, pp.StartChlInfoList[i].ChlID, pp.PackIndex, p.Result));
                }
            }

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                    };

            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            if (!ResultSuccess(p.Result))
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
            else
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
        }

        void OnRespSendStep82(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0);
            p.ParseProto += ProtocSetStep82Resp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("发送工步信息回应解包失败"));

                return;
            }

            ProtocSetStep82Resp pp = (ProtocSetStep82Resp)p.Proto;

            if (pp.StartChlInfoCount == 0)
            {
                LogHit(string.Format("发送工步信息回应,通道个数为0"));
            }
            else
            {
                // All channels go into one log line instead of one line per channel. For example,
                // unit 1 channel 26 and unit 2 channel 3 build " 1-0x1A 2-0x3".
                string strTemp = string.Empty;

                for (int i = 0; i < pp.StartChlInfoCount; i++)
                {
                    strTemp += string.Format(" {0}-0x{1:X}", pp.StartChlInfoList[i].UnitID, pp.StartChlInfoList[i].ChlID);
                }

                LogDebug(string.Format("发送工步信息回应，{0}-{1}，包序号:{2}，result:{3},单元号-通道号:{4}", p.DevType, p.DevID,
                        pp.PackIndex, p.Result, strTemp));
            }

            // This reply accepts the two file-related command types in addition to SendXml and
            // SendStart, matching the list used by the file, sim-file and GARRAVEX handlers.
            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                        CmdToSvr.CmdType.SendGarvimexFile,
                        CmdToSvr.CmdType.UpgradeMove,
                    };

            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            if (!ResultSuccess(p.Result))
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
            else
            {
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr), null);
            }
        }
        #endregion

        #region 启动工步

        /// <summary>
        /// Handles a start reply for one unit and channel. The GUID is logged as a hex string.
        /// </summary>
        void OnRespStart70(List<byte> data)
        {
            PacketSendStart70Resp p = new PacketSendStart70Resp();

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动指令回应解包失败"));

                return;
            }

            LogHit(string.Format("发送启动指令回应，{0}-{1}-{2}-0x{3:X}，result:{4},GUID:{5}", p.DevType, p.DevID,
                p.UnitID, p.ChannelID, p.Result, StrChg.BufToStr16(p.Guid, false)));

            // Like the step replies, this start reply passes SendXml as the answered command type.
            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.SendXml, p.Result);

            if (!ResultSuccess(p.Result))
            {
                SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStart, p.Result,
                        GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));
            }
            else
            {
                // On success the event carries 0 as its result instead of p.Result.
                this.SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStart, 0, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));
            }
        }

        void OnRespStart80(List<byte> data)
        {
            PacketSendStart80Resp p = new PacketSendStart80Resp();

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动指令回应解包失败"));

                return;
            }

            LogHit(string.Format("发送启动指令回应，{0}-{1} GUID:{2}，result:{3}", p.DevType, p.DevID,
                StrChg.BufToStr16(p.Guid, false), p.Result));

            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.SendXml, p.Result);

            if (!ResultSuccess(p.Result))
            {
                SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStart, p.Result,
                    GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));
            }
            else
            {
                // A successful start first raises successStartStep with the step taken from the
                // returned command.
                SendMsgToParent(cmdToSvr, p, NetEvent.type.successStartStep, p.Result, GetStartChl(cmdToSvr),
                    GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));

                // When HasConfirm is set, this reply raises no successSendStart.
                // OnRespStartConfirm raises that event with the channels listed in the confirm
                // reply.
                if (!HasConfirm)
                {
                    // This second event passes null for the step and 0 for the result.
                    SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStart, 0, GetStartChl(cmdToSvr),
                        null, GetStartParent(cmdToSvr));
                }
            }
        }

        /// <summary>
        /// Extracts the channels from a start command by testing its concrete type. Any other type,
        /// or null, yields a new empty list, so callers never get null.
        /// </summary>
        List<Channel> GetStartChl(CmdToSvr cmdToSvr)
        {
            List<Channel> listChl = new List<Channel>();

            if (cmdToSvr is CmdStart76) listChl = ((CmdStart76)cmdToSvr).ListChl;
            else if (cmdToSvr is CmdStart78) listChl = ((CmdStart78)cmdToSvr).ListChl;
            else if (cmdToSvr is CmdStart79) listChl = ((CmdStart79)cmdToSvr).ListChl;
            else if (cmdToSvr is CmdStart80) listChl = ((CmdStart80)cmdToSvr).ListChl;
            else if (cmdToSvr is CmdStart81) listChl = ((CmdStart81)cmdToSvr).ListChl;
            else if (cmdToSvr is CmdStart82) listChl = ((CmdStart82)cmdToSvr).ListChl;

            else if (cmdToSvr is CmdStart85)
            {
                // CmdStart85 has no ready channel list, so one Channel is built per channel number
                // in every ChAndStepList entry. Entries {1,2} and {3} give three channels with IDs
                // 1, 2 and 3, and a number listed in two entries appears twice.
                CmdStart85 cmdS85 = (CmdStart85)cmdToSvr;

                foreach (var el in cmdS85.StartInfo.ChAndStepList)
                {
                    foreach (var cc in el.ChsList)
                    {
                        Channel chl = new Channel();

                        // Each built channel takes this client's SvrIP and the command's device
                        // type and ID.
                        chl.SvrIP = SvrIP;
                        chl.DevType = (DevType.type)cmdS85.DevType;
                        chl.DevID = cmdS85.DevID;
                        // Every channel built from a CmdStart85 is placed on unit 0, and ChNo is
                        // cast to int for the channel ID.
                        chl.UnitID = 0;
                        chl.ChlID = (int)cc.ChNo;

                        listChl.Add(chl);
                    }
                }
            }
            return listChl;
        }

        /// <summary>
        /// Uses the same type dispatch as GetStartChl but returns the command's Step, or null for
        /// any other type or for null.
        /// </summary>
        Step GetStartStep(CmdToSvr cmdToSvr)
        {
            Step step = null;

            if (cmdToSvr is CmdStart76) step = ((CmdStart76)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart78) step = ((CmdStart78)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart79) step = ((CmdStart79)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart80) step = ((CmdStart80)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart81) step = ((CmdStart81)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart82) step = ((CmdStart82)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart83) step = ((CmdStart83)cmdToSvr).Step;
            else if (cmdToSvr is CmdStart85) step = ((CmdStart85)cmdToSvr).Step;

            return step;
        }

        /// <summary>
        /// Returns the command's Parent object unchanged, without inspecting it, or null when the
        /// type does not match.
        /// </summary>
        object GetStartParent(CmdToSvr cmdToSvr)
        {
            object parent = null;

            if (cmdToSvr is CmdStart76) parent = ((CmdStart76)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart78) parent = ((CmdStart78)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart79) parent = ((CmdStart79)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart80) parent = ((CmdStart80)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart81) parent = ((CmdStart81)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart82) parent = ((CmdStart82)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart83) parent = ((CmdStart83)cmdToSvr).Parent;
            else if (cmdToSvr is CmdStart85) parent = ((CmdStart85)cmdToSvr).Parent;

            return parent;
        }

        /// <summary>
        /// Uses the same dispatch to return the command's XmlInfo, or null when the type does not
        /// match.
        /// </summary>
        StepStartXmlInfo GetStepStartXmlInfo(CmdToSvr cmdToSvr)
        {
            StepStartXmlInfo stepStartXmlInfo = null;

            if (cmdToSvr is CmdStart76) stepStartXmlInfo = ((CmdStart76)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart78) stepStartXmlInfo = ((CmdStart78)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart79) stepStartXmlInfo = ((CmdStart79)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart80) stepStartXmlInfo = ((CmdStart80)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart81) stepStartXmlInfo = ((CmdStart81)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart82) stepStartXmlInfo = ((CmdStart82)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart83) stepStartXmlInfo = ((CmdStart83)cmdToSvr).XmlInfo;
            else if (cmdToSvr is CmdStart85) stepStartXmlInfo = ((CmdStart85)cmdToSvr).XmlInfo;

            return stepStartXmlInfo;
        }
        #endregion

        #region 启动ID
        /// <summary>
        /// Handles the test-ID reply. It clears the local start data of each reported channel,
        /// stores the device's barcodes only when something was cleared, and forwards the reported
        /// test IDs to the parent.
        /// </summary>
        void OnRespStartTestID(List<byte> data)
        {
            PacketSendTestIDResp p = new PacketSendTestIDResp();

            if (p.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("发送启动测试ID回应解包失败"));

                return;
            }

            // Set only when at least one reported channel had a non-blank barcode, remark or BDMS
            // barcode before clearing.
            bool bCleraBarcode = false;
            string strMsg = string.Empty;

            foreach (var el in p.ListTestID)
            {
                // A reported channel that is not found locally is skipped for clearing but still
                // appears in the log text.
                Channel chl = LookForChl((DevType.type)p.DevType, p.DevID, p.UnitID, el.ChlID);

                if (chl != null)
                {
                    if (!string.IsNullOrWhiteSpace(chl.Barcode)
                        || !string.IsNullOrWhiteSpace(chl.StartRemark)
                        || !string.IsNullOrWhiteSpace(chl.BdmsBarcode)
                        )
                    {
                        bCleraBarcode = true;
                    }

                    // These fields are cleared even when they were already blank. Only the flag
                    // depends on their earlier contents.
                    chl.Barcode = string.Empty;
                    chl.StartRemark = string.Empty;
                    chl.BdmsBarcode = string.Empty;
                    chl.TestID = 0; // 将TESTID清0
                }

                // Builds the channel and test-ID pairs for the log. Channel 3 with test ID 100 and
                // channel 4 with 101 give "3-100  4-101  ".
                strMsg += string.Format("{0}-{1}  ", el.ChlID, el.TestID);
            }

            // The temporary barcode file is written only when a non-blank value was cleared, so
            // replies that change nothing do not rewrite it.
            if (bCleraBarcode)
            {
                // Every channel of the device is saved, not only the reported ones, so cleared
                // channels are written with an empty barcode alongside the others.
                List<Channel> listChl = LookForChls((DevType.type)p.DevType, p.DevID);
                List<BarcodeDefine> listBar = new List<BarcodeDefine>();

                for (int i = 0; i < listChl.Count; i++)
                {
                    BarcodeDefine barcode = new BarcodeDefine();

                    barcode.DevType = p.DevType;
                    barcode.DevID = p.DevID;
                    barcode.UnitID = listChl[i].UnitID;
                    // ChlID is narrowed to byte for the barcode record.
                    barcode.ChlID = (byte)listChl[i].ChlID;
                    barcode.Barcode = listChl[i].Barcode;

                    listBar.Add(barcode);
                }

                BarcodeFile.SaveTempBarcode(SvrIP, listBar);
            }

            LogDebug(string.Format("发送启动测试ID回应，{0}-{1}-{2} GUID:{3}，result:{4}, Chl-TestID:{5}", p.DevType,
                    p.DevID, p.UnitID, StrChg.BufToStr16(p.Guid, false), p.Result, strMsg));

            // The event carries the test IDs from the reply, even though each matched local
            // channel's TestID was just set to 0.
            this.SendMsgToParent(NetEvent.type.StartTestID, p.DevType, p.DevID, p.UnitID, p.ListTestID, 0, 0);
        }

        #endregion

        #region 发送中位机文件
        /// <summary>
        /// Handles replies to file transfer. It accepts the same four command types as the 82 step
        /// reply and reports to the parent only when a command was returned.
        /// </summary>
        void OnRespSendGarvimexFile(List<byte> data)
        {
            PacketSendGarvimexFileResp p = new PacketSendGarvimexFileResp();

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送中位机文件回应解包失败"));

                return;
            }

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                        CmdToSvr.CmdType.SendGarvimexFile,
                        CmdToSvr.CmdType.UpgradeMove,
                    };
            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            if (!ResultSuccess(p.Result))
            {
                LogErr(string.Format("发送GUID文件失败,失败原因：{0}, cmdType:{1}", p.Result, p.CmdTypee));

                // Without a returned command, a failure is only logged and no event is raised.
                if (cmdToSvr != null)
                {
                    SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));

                    // The cast assumes every UpgradeMove command is a CmdUpgradeMove83. Any other type
                    // would throw InvalidCastException.
                    if (cmdToSvr.CurrCmdType == CmdToSvr.CmdType.UpgradeMove)
                    {
                        SendMsgToParent(cmdToSvr, p, NetEvent.type.failedUpgradeMove, p.Result, ((CmdUpgradeMove83)cmdToSvr).MoveToChl.ChlID, ((CmdUpgradeMove83)cmdToSvr).ChlIndex);
                    }
                }
            }
            else
            {
                if (cmdToSvr != null)
                {
                    // Every successful reply raises successSendStep, so a multi-packet transfer
                    // can report success more than once.
                    SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr), GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));
                }

                // End is the end-of-transfer marker. It is only logged, and success was
                // already reported above.
                if (p.CmdTypee == PacketSendGarvimexFile.CmdType.End)
                {
                    LogDebug("发送GUID文件结束");
                }
            }
        }

        /// <summary>
        /// 返回模拟文件发送结果
        /// </summary>
        void OnRespSendSimFile(List<byte> data)
        {
            // Handles replies to sim-file transfer, using the same command-type list as the file
            // handler.
            PacketSendSimFileResp p = new PacketSendSimFileResp();

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送SIM文件回应解包失败"));

                return;
            }

            LogDebug(string.Format("SIM回应:{0}", p.CmdTypee));

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                        CmdToSvr.CmdType.SendGarvimexFile,
                        CmdToSvr.CmdType.UpgradeMove,
                    };

            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            if (!ResultSuccess(p.Result))
            {
                LogErr(string.Format("发送SIM文件失败,失败原因：{0}, cmdType:{1}", p.Result, p.CmdTypee));

                // Unlike OnRespSendGarvimexFile, this event is raised even when no command was
                // returned, with an empty channel list and a null step and parent.
                SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));

                if ((cmdToSvr != null) && (cmdToSvr.CurrCmdType == CmdToSvr.CmdType.UpgradeMove))
                {
                    SendMsgToParent(cmdToSvr, p, NetEvent.type.failedUpgradeMove, p.Result,
                        ((CmdUpgradeMove83)cmdToSvr).MoveToChl.ChlID, ((CmdUpgradeMove83)cmdToSvr).ChlIndex);
                }
            }
            else
            {
                SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStep, p.Result, GetStartChl(cmdToSvr),
                        GetStartStep(cmdToSvr), GetStartParent(cmdToSvr));
            }
        }
        #endregion

        #region 启动确认回应
        /// <summary>
        /// Handles the start confirmation. On success, the channels in the reply, not those of the
        /// queued command, become the successSendStart channel list.
        /// </summary>
        void OnRespStartConfirm(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0);
            p.ParseProto += ProtocStartConfirmResp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("启动确认回应解包失败"));

                return;
            }

            ProtocStartConfirmResp pp = (ProtocStartConfirmResp)p.Proto;

            LogDebug(string.Format("发送启动确认回应，{0}-{1}-{2} GUID:{3}，result:{4}", p.DevType,
                p.DevID, p.UnitID, StrChg.BufToStr16(pp.Guid.ToArray(), false), p.Result));

            // The confirmation passes SendXml as the answered command type, as the start replies
            // do.
            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.SendXml, p.Result);

            if (!ResultSuccess(p.Result))
            {
                // A failed confirmation passes null for both the channel list and the step.
                SendMsgToParent(cmdToSvr, p, NetEvent.type.failedSendStart, p.Result, null, null);
            }
            else
            {
                // The channels built here carry only UnitID and ChlID, both narrowed to byte.
                // SvrIP, device type and device ID are left at their defaults.
                List<Channel> listStart = new List<Channel>();

                foreach (var el in pp.ChlsList)
                {
                    Channel chl = new Channel();

                    chl.UnitID = (byte)el.UnitID;
                    chl.ChlID = (byte)el.ChlID;
                    listStart.Add(chl);
                }

                SendMsgToParent(cmdToSvr, p, NetEvent.type.successSendStart, 0, listStart, null);
            }
        }

        #endregion

        #region 发送DBC信息回应

        /// <summary>
        /// Handles the GARRAVEX reply, which the log text calls DBC or SMBUS information.
        /// </summary>
        void OnRespSetGARRAVEX(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0);
            p.ParseProto += ProtocSetGARRAVEXResp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送DBC或SMBUS信息回应解包失败"));

                return;
            }

            LogDebug(string.Format("发送DBC信息回应，{0}-{1}-{2},result:{3}", p.DevType, p.DevID, p.UnitID, p.Result));

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                        CmdToSvr.CmdType.SendGarvimexFile,
                        CmdToSvr.CmdType.UpgradeMove,
                    };

            // The returned command is used only to detect a failed move, checked below.
            CmdToSvr cmdToSvr = SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);

            // Only a failed move is reported. Other GARRAVEX replies, successful or not, only advance
            // the queue.
            if ((cmdToSvr != null) && (cmdToSvr.CurrCmdType == CmdToSvr.CmdType.UpgradeMove)
                    && (!ResultSuccess(p.Result)))
            {
                SendMsgToParent(cmdToSvr, p, NetEvent.type.failedUpgradeMove, p.Result,
                    ((CmdUpgradeMove83)cmdToSvr).MoveToChl.ChlID, ((CmdUpgradeMove83)cmdToSvr).ChlIndex);
            }
        }

        #endregion

        #region 发送工步保护信息

        /// <summary>
        /// Handles the global step-protection reply. It logs the reply and advances the queue but
        /// raises no event for any result.
        /// </summary>
        void OnRespSetStepGlobal(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0);
            p.ParseProto += ProtocSetStepGlobalResp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步全局保护信息回应解包失败"));

                return;
            }

            LogDebug(string.Format("发送工步全局保护信息回应，{0}-{1}-{2},result:{3}", p.DevType, p.DevID, p.UnitID, p.Result));

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                    };

            // The returned command is discarded because this reply raises no event.
            SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);
        }
        #endregion

        #region 发送备注信息\回馈

        /// <summary>
        /// Handles the remark reply the same way: log, advance the queue, raise no event.
        /// </summary>
        void OnRespSetRemark(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0); ;
            p.ParseProto += ProtocSetStepGlobalResp.ParseFrom;

            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送备注信息回应解包失败"));

                return;
            }

            LogDebug(string.Format("发送备注信息回应，{0}-{1}-{2},result:{3}", p.DevType, p.DevID, p.UnitID, p.Result));

            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>() {
                        CmdToSvr.CmdType.SendXml,
                        CmdToSvr.CmdType.SendStart,
                    };

            SendNextCmd((DevType.type)p.DevType, p.DevID, listCmdType, p.Result);
        }
        #endregion
    }
}
