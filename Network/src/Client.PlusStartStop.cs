/*
 * Builds the protobuf "Plus" packets that start, stop and resume tests and push global protection
 * settings, and handles the device replies in the start sequence. Starting begins in
 * SendStart85Chlid, which fills a CmdStart85 with the eligible channels, their barcodes and the
 * step GUID, then hands it to SaveCmd keyed by device type and ID. Each OnPlusResp* handler
 * decodes a PacketPlusResp with its message parser and calls SendNextCmd with a whitelist of
 * command types to move that device's command chain on. On a failed result the handler reports to
 * the parent, taking channels, step and parent from the command SendNextCmd returned.
 * OnPlusRespStartConfirm ends a good start by reporting successSendStart with the test ID, while
 * stop, resume and global protection are sent at once through SendPlusCmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using System.Net.Sockets;

namespace Network
{
    using Step = Common.Step;
    public partial class Client:OnLineEx, IClient
    {
        /// <summary>
        /// Device type and ID come from listChl[0], so the list must be non-empty or indexing
        /// throws. Channels failing the start filter below are left out of the message with no
        /// error.
        /// </summary>
        private void SendStart85Chlid(List<Common.Channel> listChl, Common.Step step, List<BarcodeDefine> listBarcode,
            List<StepDefine> stepList = null, object parent = null, StepStartXmlInfo xmlInfo = null)
        {
            Network.CmdStart85 cmd = new Network.CmdStart85(this, (byte)listChl[0].DevType, listChl[0].DevID);

            // This clears GlobalPrt on the caller's own Step object, so the change outlives this
            // call and also reaches cmd.Step.
            if (!AllowGlobalPrtPlus)
                step.GlobalPrt = null;

            cmd.Step = step;
            cmd.XmlInfo = xmlInfo;
            cmd.Parent = parent;
            cmd.ListBarcode = listBarcode;

            // Barcodes are keyed by channel ID only, so a later entry with the same ChlID
            // overwrites an earlier one: [(1,"A"),(1,"B")] leaves 1 mapped to "B".
            Dictionary<int, string> dicBarcode = new Dictionary<int, string>();
            foreach (var v in listBarcode)
            {
                dicBarcode[v.ChlID] = v.Barcode;
            }

            var chlbuilder = SELNEVEX.TStartChlStep.CreateBuilder();
            // Guid.ToByteArray gives the 16 GUID bytes in .NET's mixed-endian field order, and
            // those exact bytes go into the message.
            chlbuilder.StepGuid = Google.ProtocolBuffers.ByteString.CopyFrom(step.GUID.ToByteArray());

            foreach (var v in listChl)
            {
                // A channel is included only if its work type allows a start and IsCaling is
                // false; the rest are skipped.
                if (WorkType.AllowStart(v.WorkTypee) && !v.IsCaling)
                {
                    var builder = SELNEVEX.TStartChl.CreateBuilder();
                    builder.ChNo = (uint)v.ChlID;

                    // A channel with no barcode entry goes out with its Barcode field unset rather
                    // than empty.
                    if (dicBarcode.ContainsKey(v.ChlID))
                    {
                        // The barcode string is converted to UTF-8 bytes by StrChg.UnicodeToUtf8
                        // before it is wrapped in a ByteString.
                        builder.Barcode = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(dicBarcode[v.ChlID]));
                    }

                    chlbuilder.ChsList.Add(builder.Build());
                }
            }

            // Protobuf messages are immutable here, so StartInfo is rebuilt through ToBuilder and
            // Build to append the channel/step entry. Without the assignment back to cmd.StartInfo
            // the entry would be lost.
            var infobuilder = cmd.StartInfo.ToBuilder();
            infobuilder.ChAndStepList.Add(chlbuilder.Build());
            cmd.StartInfo = infobuilder.Build();

            InitListChlVirtualAux(listChl);

            cmd.SetCmds();

            LogHit(string.Format("发送启动测试命令，{0}-{1}, 起始工步号:{2},GUID:{3}", listChl[0].DevType, listChl[0].DevID,
                   step.StartStepID, StrChg.BufToStr16(cmd.Guid)));

            // The command is stored here, not sent, and later reply handlers reach it through
            // GetLastCmd and SendNextCmd for the same device.
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// Handles the reply to the start channel information. It can flag on the pending
        /// CmdStart85 that the step already exists, and then advances the chain.
        /// </summary>
        private void OnPlusRespStartInfo(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespStartInfo.ParseFrom;

            // A negative Decode result means the packet could not be parsed. The handler returns
            // without calling SendNextCmd, so that device's chain does not advance.
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动通道信息解包失败"));

                return;
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux };
            var lastCmd = GetLastCmd((Common.DevType.type)pkt.DevType, pkt.DevID);

            // The flag is set only when the device's last command is a CmdStart85 and the reply
            // carries the FromServer sub-flag.
            if (lastCmd is CmdStart85 && pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.FromServer)
            {
                // The body is parsed again from pkt.ProtoBuf here, separately from the ParseProto
                // hook registered above.
                var info = SELNEVEX.TRespStartInfo.ParseFrom(pkt.ProtoBuf);
                CmdStart85 cmd85 = (CmdStart85)lastCmd;

                // Only the first ChAndStep entry is checked, and any nonzero IsExist counts as
                // present.
                if (ResultSuccess(pkt.ResultEx) && info.ChAndStepList.Count > 0 && info.ChAndStepList[0].IsExist!= 0)
                {
                    cmd85.IsStepExistInGarvimex = true;
                }
            }

            // The chain advances before the result is checked, and ResultEx is passed along. The
            // failure report then uses the command returned here, which may be null.
            var nextCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送启动通道信息回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(nextCmd, pkt, NetEvent.type.failedSendChlInfo,
                                    pkt.ResultEx, GetStartChl(nextCmd), GetStartStep(nextCmd), GetStartParent(nextCmd));
                return;
            }
        }

        /// <summary>
        /// Handles the reply to the start remark information. Its whitelist is wider than the
        /// start-info reply's and adds GlobalPrt, UpgradeAndMove, his_continue and static_start.
        /// </summary>
        private void OnPlusRespSendStartRemarkInfo(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespRemarkInfo.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动备注信息解包失败"));

                return;
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux,
                CmdToSvr.CmdType.GlobalPrt, CmdToSvr.CmdType.UpgradeAndMove, CmdToSvr.CmdType.his_continue, CmdToSvr.CmdType.static_start};
            var cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送启动备注信息回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(cmd, pkt, NetEvent.type.failedSendChlInfo,
                                    pkt.ResultEx, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }
        }

        /// <summary>
        /// Handles the reply to a step download. A failure is reported as failedSendStep, plus
        /// failedUpgradeMove when the next command is an upgrade-and-move.
        /// </summary>
        private void OnPlusRespSendStep(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespStepData.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步信息解包失败"));

                return;
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux, 
                CmdToSvr.CmdType.GlobalPrt, CmdToSvr.CmdType.UpgradeAndMove, CmdToSvr.CmdType.his_continue, CmdToSvr.CmdType.static_start };
            var cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送工步信息回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(cmd, pkt, NetEvent.type.failedSendStep,
                                    pkt.ResultEx, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));

                // The null check comes before CurrCmdType because SendNextCmd can return null. The
                // cast to CmdUpgradeMovePlus depends on the command type being UpgradeAndMove.
                if (cmd != null && cmd.CurrCmdType == CmdToSvr.CmdType.UpgradeAndMove)
                {
                    // Here the report carries the target channel ID and ChlIndex of the move
                    // instead of the start channels and step.
                    base.SendMsgToParent(cmd, pkt, NetEvent.type.failedUpgradeMove, pkt.ResultEx,
                        (ulong)((CmdUpgradeMovePlus)cmd).MoveToChl.ChlID, ((CmdUpgradeMovePlus)cmd).ChlIndex, null, null);
                }

                return;
            }
        }

        /// <summary>
        /// Handles the GARRAVEX step reply with the same whitelist and failure events as the step
        /// reply, including the extra failedUpgradeMove report.
        /// </summary>
        private void OnPlusRespSetStepGARRAVEX(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespSetStepGARRAVEX.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送工步DBC解包失败"));

                return;
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux,
                CmdToSvr.CmdType.GlobalPrt, CmdToSvr.CmdType.UpgradeAndMove, CmdToSvr.CmdType.his_continue, CmdToSvr.CmdType.static_start };
            var cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送工步DBC回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(cmd, pkt, NetEvent.type.failedSendStep,
                                    pkt.ResultEx, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));

                if (cmd != null && cmd.CurrCmdType == CmdToSvr.CmdType.UpgradeAndMove)
                {
                    base.SendMsgToParent(cmd, pkt, NetEvent.type.failedUpgradeMove, pkt.ResultEx,
                        (ulong)((CmdUpgradeMovePlus)cmd).MoveToChl.ChlID, ((CmdUpgradeMovePlus)cmd).ChlIndex, null, null);
                }

                return;
            }
        }

        /// <summary>
        /// Handles the start reply. On success it stores the returned test ID on the pending
        /// CmdStart85 and clears the per-start fields on the live channel objects.
        /// </summary>
        private void OnPlusRespSendStart(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespStart.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动信息解包失败"));

                return;
            }

            var cmd = GetLastCmd((Common.DevType.type)pkt.DevType, pkt.DevID);
            if (cmd is Network.CmdStart85)
            {
                // pkt.Proto holds the object produced by the registered TRespStart.ParseFrom,
                // which is why the cast is valid.
                var respStart = (SELNEVEX.TRespStart)pkt.Proto;
                Network.CmdStart85 cmdStart = (Network.CmdStart85)cmd;

                if (ResultSuccess(pkt.ResultEx))
                {
                    bool hasBarcode = false;

                    // ConfirmTestID keeps the device-assigned test ID on the command so later
                    // steps in the sequence can read it.
                    cmdStart.ConfirmTestID = respStart.TestId;
                    foreach (Common.Channel chl in GetStartChl(cmdStart))
                    {
                        // The live channel is looked up by device type, device ID, unit and
                        // channel ID. Channels that are not found are skipped and do not affect
                        // hasBarcode.
                        Common.Channel c = LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                        if (c != null)
                        {
                            // Whitespace-only values count as empty, so a barcode of " " does not
                            // set hasBarcode.
                            if (!String.IsNullOrWhiteSpace(c.Barcode) || !String.IsNullOrWhiteSpace(c.StartRemark)
                                || !String.IsNullOrWhiteSpace(c.BdmsBarcode))
                            {
                                hasBarcode = true;
                            }

                            // Barcode, remark, BDMS barcode and TestID are reset so these start
                            // values are not reused on the next start.
                            c.Barcode = string.Empty;
                            c.StartRemark = string.Empty;
                            c.BdmsBarcode = string.Empty;
                            c.TestID = 0;
                        }
                    }

                    if (hasBarcode)
                    {
                        // The saved list covers every channel of the device, not only the started
                        // ones. It reads each channel's Barcode at this point, so started channels
                        // cleared above are written with empty barcodes.
                        List<Channel> listChl = LookForChls((Common.DevType.type)pkt.DevType, pkt.DevID);
                        List<BarcodeDefine> listBarcode = new List<BarcodeDefine>();
                        for (int i = 0; i < listChl.Count; i++)
                        {
                            BarcodeDefine barcode = new BarcodeDefine();
                            barcode.DevType = pkt.DevType;
                            barcode.DevID = pkt.DevID;
                            barcode.UnitID = listChl[i].UnitID;
                            // ChlID is narrowed to a byte, so a channel ID above 255 wraps around,
                            // for example 300 becomes 44.
                            barcode.ChlID = (byte)listChl[i].ChlID;
                            barcode.Barcode = listChl[i].Barcode;
                            listBarcode.Add(barcode);
                        }

                        BarcodeFile.SaveTempBarcode(SvrIP, listBarcode);
                    }
                }
            }
            // Only Recvcheck and FetchAux are eligible to go next after the start reply. The step,
            // GARRAVEX, remark and global-protection replies also allow GlobalPrt and UpgradeAndMove.
            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux};
            var nextCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送启动信息回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(nextCmd, pkt, NetEvent.type.failedSendStart,
                                    pkt.ResultEx, GetStartChl(nextCmd), GetStartStep(nextCmd), GetStartParent(nextCmd));
                return;
            }
        }

        /// <summary>
        /// Handles the start confirmation, the last reply in the start sequence. On success it
        /// records per-channel test IDs in the XML info and reports successSendStart.
        /// </summary>
        private void OnPlusRespStartConfirm(List<byte> data)
        {
            var pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespStartConfirm.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送启动确认解包失败"));

                return;
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux};
            var cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            // The reply is cast before the result check. TestId is read only on the success path
            // below.
            SELNEVEX.TRespStartConfirm Resp = (SELNEVEX.TRespStartConfirm)pkt.Proto;

            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送启动确认回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(cmd, pkt, NetEvent.type.failedStartConfirm,
                                    pkt.ResultEx, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            StepStartXmlInfo xmlInfo = GetStepStartXmlInfo(cmd);
            List<Channel> listChl = GetStartChl(cmd);

            if (xmlInfo != null)
            {
                // A fresh list replaces any earlier one, so a repeated confirmation does not add
                // duplicate entries.
                xmlInfo.ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                if (listChl != null)
                {
                    foreach (var v in listChl)
                    {
                        // Each tuple holds (device UID, unit ID, channel ID, test ID). The unit ID
                        // comes from the packet, not from the channel, so every tuple shares one
                        // unit.
                        xmlInfo.ListChlTestID.Add(new Tuple<uint, uint, int, uint>(
                            ValueValidate.MakeDevUid(pkt.DevType, pkt.DevID), pkt.UnitID, v.ChlID, Resp.TestId));
                    }
                }
            }

            // The parent gets the device-assigned test ID with the channels, step, parent and XML
            // info that belong to the command SendNextCmd returned.
            SendMsgToParent(cmd, pkt, NetEvent.type.successSendStart, Resp.TestId, listChl, GetStartStep(cmd), GetStartParent(cmd),
                xmlInfo);
        }

        /// <summary>
        /// Nothing is sent while AllowGlobalPrtPlus is false. Each protection value is optional and
        /// is put in the message only when its setting string is not blank.
        /// </summary>
        private void SendGlobalPrtPlus(Common.Device dev, SysGlobalPrt prt)
        {
            if (!AllowGlobalPrtPlus)
                return;

            SELNEVEX.PacketPlus pkt = new SELNEVEX.PacketPlus(0x0224,
                SELNEVEX.TPacketGlobalPrt.DefaultInstance);

            // The builder starts from the default instance and pkt.Proto is replaced once the
            // builder is complete. Edits to the builder do not show in pkt.Proto until that
            // assignment.
            SELNEVEX.TPacketGlobalPrt.Builder builder = ((SELNEVEX.TPacketGlobalPrt)pkt.Proto).ToBuilder();

            pkt.DevType = (byte)dev.DevType;
            pkt.DevID = dev.DevID;

            if (!String.IsNullOrWhiteSpace(prt.FireTempH))
            {
                // Wrapper types let the receiver tell "not set" from a real zero. A blank limit is
                // omitted instead of being sent as 0.
                builder.FireTempUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FireTempH, 
                        Unit.UnitIndex.Temp)).Build(); 
            }

            if (!String.IsNullOrWhiteSpace(prt.FireTempL))
            {
                builder.FireTempLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FireTempL, 
                        Unit.UnitIndex.Temp)).Build(); 
            }

            if (!String.IsNullOrWhiteSpace(prt.FixErrVoltH))
            {
                builder.FixErrVoltUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FixErrVoltH, 
                    Unit.UnitIndex.Voltage)).Build(); 
            }

            if (!String.IsNullOrWhiteSpace(prt.FixErrVoltL))
            {
                builder.FixErrVoltLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FixErrVoltL, 
                        Unit.UnitIndex.Voltage)).Build();
            }

            if (!String.IsNullOrWhiteSpace(prt.FixErrAuxVoltH))
            {
                builder.FixErrAuxVoltUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FixErrAuxVoltH, 
                    Unit.UnitIndex.Voltage)).Build();
            }

            if (!String.IsNullOrWhiteSpace(prt.FixErrAuxVoltL))
            {
                builder.FixErrAuxVoltLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.FixErrAuxVoltL,
                        Unit.UnitIndex.Voltage)).Build();
            }

            // The release-air-pressure group is sent only when all four values are present; if any
            // one is blank the whole group is left out.
            if (!String.IsNullOrWhiteSpace(prt.ReleaseP1) && !String.IsNullOrWhiteSpace(prt.ReleaseP2)
                && !String.IsNullOrWhiteSpace(prt.ReleaseT1) && !String.IsNullOrWhiteSpace(prt.ReleaseT2))
            {
                SELNEVEX.TReleaseAirPressureTimeOut.Builder builderParm = SELNEVEX.TReleaseAirPressureTimeOut.CreateBuilder();
                builderParm.P1 = (float)SystemUnit.ToDisplayValue(prt.ReleaseP1, Unit.UnitIndex.AirPress);
                builderParm.P2 = (float)SystemUnit.ToDisplayValue(prt.ReleaseP2, Unit.UnitIndex.AirPress);
                // Times are converted to the time unit and then to an unsigned 32-bit value
                // through BTS.ToUInt32, while pressures are sent as floats.
                builderParm.T1 = BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.ReleaseT1, Unit.UnitIndex.Time));
                builderParm.T2 = BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.ReleaseT2, Unit.UnitIndex.Time));

                builder.ReleaseAirPressureTimeOut = builderParm.Build();
            }

            // The idle voltage/pressure check needs both the pressure condition and the lower
            // voltage; with either missing it is left out.
            if (!String.IsNullOrWhiteSpace(prt.PressCheckCnd) && !String.IsNullOrWhiteSpace(prt.PressCheckVoltL))
            {
                SELNEVEX.TIdleVoltPress.Builder builderParm = SELNEVEX.TIdleVoltPress.CreateBuilder();

                builderParm.Press = (float)SystemUnit.ToDisplayValue(prt.PressCheckCnd, Unit.UnitIndex.Press);
                builderParm.Volt = (float)SystemUnit.ToDisplayValue(prt.PressCheckVoltL, Unit.UnitIndex.Voltage);
                builder.IdleVoltPress = builderParm.Build();
            }

            // A ZeroRecord of 0 is treated as unset and sends no RecordZeroTime.
            if (prt.ZeroRecord != 0)
                builder.RecordZeroTime = google.protobuf.UInt32Value.CreateBuilder().SetValue(prt.ZeroRecord).Build();

            pkt.Proto = builder.Build();

            LogDebug(string.Format("设备发送全局保护", dev.ToString()));

            SendPlusCmd(pkt);
        }

        /// <summary>
        /// Handles the global protection reply. Its whitelist omits his_continue and static_start,
        /// and a failure is reported as failedSendStep.
        /// </summary>
        private void OnPlusRespSendGlobalPrt(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespGlobalPrt.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送全局保护解包失败"));

                return;
            }

            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.FromServer)
            {
                LogDebug(string.Format("发送全局保护回应:{0}", pkt.ResultStr));
            }

            var listType = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.Recvcheck, CmdToSvr.CmdType.FetchAux, 
                CmdToSvr.CmdType.GlobalPrt, CmdToSvr.CmdType.UpgradeAndMove};
            var nextCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, listType, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送全局保护回应:{2}", (Common.DevType.type)pkt.DevType,
                    pkt.DevID, pkt.ResultStr));

                base.SendMsgToParent(nextCmd, pkt, NetEvent.type.failedSendStep,
                                    pkt.ResultEx, GetStartChl(nextCmd), GetStartStep(nextCmd), GetStartParent(nextCmd));
                return;
            }
        }

        /// <summary>
        /// Nothing is sent for an empty list. Otherwise the packet goes to the device of the first
        /// channel and lists the channel numbers allowed to stop.
        /// </summary>
        private void SendPlusStop(List<Common.Channel> listChl, bool bAllowStopWhenPause)
        {
            if (listChl.Count <= 0)
                return;

            SELNEVEX.PacketPlus pkt = new SELNEVEX.PacketPlus(0x0208, SELNEVEX.TPacketStop.DefaultInstance);
            SELNEVEX.TPacketStop.Builder builder = ((SELNEVEX.TPacketStop)pkt.Proto).ToBuilder();

            pkt.DevType = (byte)listChl[0].DevType;
            pkt.DevID = listChl[0].DevID;

            string strChl = string.Empty;
            foreach (var v in listChl)
            {
                // Whether a channel may stop depends on its work type, its device type and
                // bAllowStopWhenPause, and IsCaling channels are excluded.
                if (WorkType.AllowStop(v.WorkTypee, v.DevType, bAllowStopWhenPause) && !v.IsCaling)
                {
                    builder.ChNoList.Add((uint)v.ChlID);
                    // strChl is used only in the log line and keeps a trailing separator.
                    strChl += v.ChlID.ToString() + "、";
                }
            }

            pkt.Proto = builder.Build();

            LogHit(string.Format("设备{0}-{1}发送停止测试，通道:{2}", listChl[0].DevType,
                listChl[0].DevID, strChl));

            // The packet is sent even when no channel passed the filter, with an empty channel
            // list.
            SendPlusCmd(pkt);
        }

        /// <summary>
        /// Handles the stop reply, which advances the chain only when a move command is pending.
        /// </summary>
        private void OnPlusRespStop(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0);
            pkt.ParseProto += SELNEVEX.TRespStop.ParseFrom;

            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送停止测试解包失败"));

                return;
            }

            // Replies without the FromServer sub-flag are decoded and then ignored.
            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.FromServer)
            {
                LogFile.LogHit(string.Format("停止测试回应:{0}", pkt.ResultStr));

                // Only when the device's last command is a CmdMovePlus does the chain advance,
                // with MoveChl as the only allowed next type. Otherwise a stop reply leaves the
                // chain as it is.
                if (GetLastCmd((Common.DevType.type)pkt.DevType, pkt.DevID) is CmdMovePlus)
                {
                    SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, CmdToSvr.CmdType.MoveChl, pkt.ResultEx);
                    if (!ResultSuccess(pkt.ResultEx))
                        base.SendMsgToParent(null, pkt, NetEvent.type.failedMove, null, null, null, null);
                }
            }
        }

        /// <summary>
        /// Sends a resume for channels that are not ForbidResume, whose work type allows continuing
        /// and that are not IsCaling. It notifies the parent once the packet is sent.
        /// </summary>
        private void SendPlusContinue(List<Common.Channel> listChl)
        {
            if (listChl.Count <= 0)
                return;

            SELNEVEX.PacketPlus pkt = new SELNEVEX.PacketPlus(0x0209, SELNEVEX.TPacketResume.DefaultInstance);
            SELNEVEX.TPacketResume.Builder builder = ((SELNEVEX.TPacketResume)pkt.Proto).ToBuilder();

            pkt.DevType = (byte)listChl[0].DevType;
            pkt.DevID = listChl[0].DevID;

            string strChl = string.Empty;
            foreach (var v in listChl)
            {
                if (!v.ForbidResume && WorkType.AllowContinue(v.WorkTypee) && !v.IsCaling)
                {
                    builder.ChNoList.Add((uint)v.ChlID);
                    strChl += v.ChlID.ToString() + "、";
                }
            }

            LogHit(string.Format("设备{0}-{1}发送接续测试，通道:{2}", listChl[0].DevType,
                listChl[0].DevID, strChl));

            // The log line is written before this check, so an empty resume still logs an empty
            // channel list before the zero-count message.
            if (builder.ChNoList.Count <= 0)
            {
                LogHit("要接续的通道数量为0");

                return;
            }

            pkt.Proto = builder.Build();

            SendPlusCmd(pkt);

            // The Continue event carries the whole listChl passed in, including channels that the
            // filter kept out of the packet.
            base.SendMsgToParent(null, pkt, NetEvent.type.Continue, listChl, null, null, null);

        }
    }
}
