/*
 * Sends requests to devices over the SELNEVEX "plus" packet protocol and decodes their replies:
 * continue, jump, clear flag, version info, aux channel map, file data, zaldemex update and step
 * reset. Each reply handler first binds the matching protobuf parser to a PacketPlusResp and
 * decodes the raw bytes. It then calls SendNextCmd with the command types the reply may answer.
 * The returned command, checked for null and for its CurrCmdType, decides which event goes to the
 * parent through SendMsgToParent, SendEventResetStep or SendEventMove. Version-info,
 * zaldemex-update and reset requests are queued per device with SaveCmd, while jump, clear and
 * aux-map packets go straight out through SendPlusCmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Handles the continue reply, which answers four queued command types; the reply does not
        /// say which one, so the CurrCmdType of the command SendNextCmd returns picks the event.
        /// Success and failure are two separate blocks. The success block needs a success SubFlagg,
        /// a successful ResultEx and a non-null command; the failure block runs on any failed
        /// ResultEx whatever the SubFlagg.
        /// </summary>
        private void OnPlusRespContinue(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0, null);
            // The parser has to be attached before Decode so the payload is read as TRespResume;
            // every handler below repeats this pattern with its own message type.
            pkt.ParseProto += SELNEVEX.TRespResume.ParseFrom;
            // A negative Decode result means the bytes could not be parsed; returning here happens
            // before SendNextCmd, so the queued command is left where it was.
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送接续测试解包失败"));
                return;
            }
            //检查队列中是否有[第一次启动,移动通道(使用计数器监工,记录通道),清除DA截止监工 ] 的命令
            var currCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.static_start,
                CmdToSvr.CmdType.move_channels,CmdToSvr.CmdType.his_continue, CmdToSvr.CmdType.move_up }, pkt.ResultEx);

            // The reply is logged and success events are raised only for a success sub-flag; the
            // failure block further down does not check SubFlagg.
            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.success)
            {
                Common.LogFile.LogHit(string.Format("接续测试回应:{0}", pkt.ResultStr));

                // The casts below rely on each CurrCmdType always coming with its own class:
                // static_start with CmdResetStep85, move_channels with CmdMovePlus, his_continue
                // with CmdHisContinue and move_up with CmdUpgradeMovePlus. Any other pairing
                // throws InvalidCastException.
                if (ResultSuccess(pkt.ResultEx) && currCmd != null)
                {
                    if (currCmd.CurrCmdType == CmdToSvr.CmdType.static_start)
                    {
                        // A successful static start reports the reset result together with the
                        // start step and XML info that GetStartStep and GetStepStartXmlInfo read
                        // from the command.
                        SendEventResetStep(GetResetParent(currCmd),pkt.DevType, pkt.DevID, pkt.UnitID, (int)((CmdResetStep85)currCmd).ChlID,
                            pkt.ResultEx, GetStartStep(currCmd),GetStepStartXmlInfo(currCmd));
                    }
                    else if (currCmd.CurrCmdType == CmdToSvr.CmdType.move_channels)
                    {
                        // All three non-reset types report specialContinue with the target channel
                        // ID; only move_up also passes the channel index, step and XML info.
                        SendMsgToParent(currCmd, pkt,NetEvent.type.specialContinue, pkt.ResultEx, (ulong)((CmdMovePlus)currCmd).MoveToChl.ChlID,0,null,null);
                    }
                    else if (currCmd.CurrCmdType == CmdToSvr.CmdType.his_continue)
                    {
                        SendMsgToParent(currCmd, pkt,NetEvent.type.specialContinue,pkt.ResultEx, (ulong)((CmdHisContinue)currCmd).ChlID, 0);
                    }
                    else if (currCmd.CurrCmdType == CmdToSvr.CmdType.move_up)
                    {
                        SendMsgToParent(currCmd,pkt,NetEvent.type.specialContinue, pkt.ResultEx, (ulong)((CmdUpgradeMovePlus)currCmd).MoveToChl.ChlID,((CmdUpgradeMovePlus)currCmd).ChlIndex,
                            GetStartStep(currCmd),GetStepStartXmlInfo(currCmd));
                    }

                    // This second chain runs after the parent notification, so specialContinue
                    // goes out before the move or history-continue event; static_start has no
                    // second event.
                    if(currCmd.CurrCmdType == CmdToSvr.CmdType.move_channels)
                    {
                        SendEventMove((CmdMovePlus)currCmd);
                    }
                    else if (currCmd.CurrCmdType == CmdToSvr.CmdType.move_up)
                    {
                        SendEventMove((CmdUpgradeMovePlus)currCmd);
                    }
                    else if (currCmd.CurrCmdType == CmdToSvr.CmdType.his_continue)
                    {
                        SendEventHisConginue((CmdHisContinue)currCmd);
                    }
                }
            }

            //如果执行失败，立刻返回失败
            if (!ResultSuccess(pkt.ResultEx))
            {
                // On failure a static start still reports through SendEventResetStep, with null
                // step and XML info. The other types raise their own failure events, and a null
                // command raises nothing.
                if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.static_start)
                {
                    SendEventResetStep(GetResetParent(currCmd), pkt.DevType, pkt.DevID, pkt.UnitID, (int)((CmdResetStep85)currCmd).ChlID,
                        pkt.ResultEx, null,null);
                }
                else if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.move_channels)
                {
                    SendMsgToParent(currCmd,pkt, NetEvent.type.failedMove);
                }
                else if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.his_continue)
                {
                    SendMsgToParent(currCmd,pkt, NetEvent.type.failedHisContinue);
                }
                else if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.move_up)
                {
                    // Unlike the other failure events, a failed move_up also carries the target
                    // channel ID and channel index.
                    SendMsgToParent(currCmd,pkt, NetEvent.type.failedUpgradeMove, pkt.ResultEx,
                        (ulong)((CmdUpgradeMovePlus)currCmd).MoveToChl.ChlID, ((CmdUpgradeMovePlus)currCmd).ChlIndex);
                }
            }
        }

        /// <summary>
        /// Builds one jump packet (code 522) for the whole list. DevType and DevID come only from
        /// listChl[0], so every channel in the list goes in this single packet to that first
        /// channel's device.
        /// </summary>
        private void SendPlusJump(List<Common.Channel> listChl, List<int> listSubStep)
        {
            // An empty list sends nothing; the check also guards the listChl[0] reads below.
            if (listChl.Count <= 0) return;
            var pkt = new SELNEVEX.PacketPlus(522, SELNEVEX.TPacketJump.DefaultInstance);
            var proto = ((SELNEVEX.TPacketJump)pkt.Proto).ToBuilder();
            pkt.DevType = (byte)listChl[0].DevType;
            pkt.DevID = listChl[0].DevID;
            string strChlID = string.Empty;
            foreach (var chl in listChl)
            {
                // Channels rejected by WorkType.AllowJump, or with IsCaling set, are skipped
                // without a log entry. If every channel is skipped, the packet still goes out with
                // an empty channel list.
                if (!Common.WorkType.AllowJump(chl.WorkTypee) || chl.IsCaling)
                {
                    continue;
                }
                proto.ChNoList.Add((uint)chl.ChlID);
                // The log string keeps a trailing separator, e.g. channels 1 and 2 give "1、2、".
                strChlID += $"{chl.ChlID}、";
            }

            string strStep = string.Empty;
            // Step numbers keep their given order in StepNoList, and for the log they are joined
            // by "_": [3, 5, 7] gives "3_5_7".
            for (int i = 0; i < listSubStep.Count; i++)
            {
                proto.StepNoList.Add((uint)listSubStep[i]);
                if (i != 0) strStep += "_";
                strStep += $"{listSubStep[i]}";
            }
            // The channel and step lists exist only in the builder until Build; assigning the
            // result back to pkt.Proto is what puts them in the sent packet.
            pkt.Proto = proto.Build();

            LogHit($"设备{listChl[0].DevType}-{listChl[0].DevID}发送跳转测试，通道:{strChlID},跳转工步号:{strStep}");
            //发送命令
            SendPlusCmd(pkt);
        }
        /// <summary>
        /// The jump reply is only decoded and logged; it advances no queued command and raises no
        /// event, and SendPlusJump queues none.
        /// </summary>
        private void OnPlusRespJump(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0,null);
            pkt.ParseProto += SELNEVEX.TRespJump.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送跳转测试解包失败"));
                return;
            }

            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.success)
            {
                Common.LogFile.LogHit(string.Format("跳转测试回应:{0}", pkt.ResultStr));
            }
        }
        /// <summary>
        /// Sends a clear-flag packet (code 523) for every listed channel, with no filtering as in
        /// jump, addressed to the first channel's device.
        /// </summary>
        private void SendPlusClear(List<Common.Channel> listChl)
        {
            if (listChl.Count <= 0) return;
            var pkt = new SELNEVEX.PacketPlus(523, SELNEVEX.TPacketClear.DefaultInstance);
            var proto = ((SELNEVEX.TPacketClear)pkt.Proto).ToBuilder();
            pkt.DevType = (byte)listChl[0].DevType;
            pkt.DevID = listChl[0].DevID;
            string strChlID = string.Empty;
            foreach (var chl in listChl)
            {
                proto.ChNoList.Add((uint)chl.ChlID);
                strChlID += $"{chl.ChlID}、";

            }

            pkt.Proto = proto.Build();

            LogHit($"设备{listChl[0].DevType}-{listChl[0].DevID}发送清除标记，通道:{strChlID}");
            
            //发送命令
            SendPlusCmd(pkt);
            // The parent is told ClearFlag with the channel list right after sending, without
            // waiting for the reply.
            SendMsgToParent(null,pkt,NetEvent.type.ClearFlag,listChl);
        }
        /// <summary>
        /// Whatever the result, the clear reply advances a queued his_continue command for the
        /// device; the command returned is not used here.
        /// </summary>
        private void OnPlusRespClear(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0, null);
            pkt.ParseProto += SELNEVEX.TRespClear.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送清除标记回应解包失败"));
                return;
            }

            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.success)
            {
                Common.LogFile.LogHit(string.Format("清除标记回应:{0}", pkt.ResultStr));
            }

            SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, CmdToSvr.CmdType.his_continue, pkt.ResultEx);
        }

        /// <summary>
        /// The version-info request is queued with SaveCmd, not sent directly. objParent is stored
        /// on the command and comes back with the reply events in OnPlusRespGetVersionInfo.
        /// </summary>
        private void SendGetVersionInfoPlus(Common.DevType.type devType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID, object objParent)
        {
            CmdGetVersionInfoPlus cmd = new CmdGetVersionInfoPlus(this);
            cmd.DeviceType = devType;
            cmd.DevID = sDevID;
            cmd.Parent = objParent;

            // ChlID and TestID are set through a builder and written back, because the command's
            // message is only replaced by the Build result.
            var proto = cmd.Cmd.ToBuilder();
            proto.ChlID = (uint)nChlID;
            proto.TestID = nTestID;
            cmd.Cmd = proto.Build();

            LogDebug(string.Format("发送获取版本信息命令，{0}-{1}-{2}-{3}",devType,sDevID,nChlID,nTestID));

            SaveCmd(devType,sDevID,cmd);
        }
        /// <summary>
        /// Turns the version reply into three results: version info, a garvimex SN record and a
        /// list of zaldemex SN records. They go to the parent in a fixed order: GetGarvimexSnEx,
        /// GetZaldemexSn, then GetVersionInfo with the channel ID.
        /// </summary>
        private void OnPlusRespGetVersionInfo(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0, null);
            pkt.ParseProto += SELNEVEX.TRespGetVersionInfo.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送获取版本信息解包失败"));
                return;
            }

            SELNEVEX.TRespGetVersionInfo msg = (SELNEVEX.TRespGetVersionInfo)pkt.Proto;
            LogDebug(string.Format("发送获取版本信息回应，{0}-{1}-{2}-{3}，result:{4}", (Common.DevType.type)pkt.DevType, pkt.DevID, msg.ChlID, msg.TestID,
                pkt.ResultStr));

            // The queued version command is matched under onLineSpecialCmd_start. The conversion
            // below runs even when no command comes back.
            var currCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, CmdToSvr.CmdType.onLineSpecialCmd_start, pkt.ResultEx);

            //处理通知
            Common.Weltaren.WeltarenDefine.WeltarenVersionInfo verson;
            verson = new Common.Weltaren.WeltarenDefine.WeltarenVersionInfo();
            // Each byte string is converted through WeltarenDefine.ToArray with the length of its
            // target field: 50, 50, 30 and 32 here, 30 per zaldemex version.
            verson.btServerVer = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.ServerVer), 50);
            verson.btCurServerVer = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.CurServerVer), 50);
            verson.btGarvimexVer = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.GarvimexVer), 30);
            verson.btGarvimexSN = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.GarvimexSn), 32);

            verson.btMainZaldemexVer = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.MainZaldemexInfo.SoftVersion), 30);
            // The aux array always has 32 slots, and the count is clamped to 32 so the loop stays
            // in range. For example, 40 aux entries give a count of 32, and entries 32 to 39 are
            // left out of the version info.
            verson.auxZaldemexVer = new Common.Weltaren.WeltarenDefine.WeltarenAuxZaldemexVer[32];
            verson.btAuxZaldemexCount = (byte)Math.Min(msg.AuxZaldemexInfoList.Count, 32);
            for (int i = 0; i < verson.btAuxZaldemexCount; i++)
            {
                verson.auxZaldemexVer[i].btZaldemexID = (byte)msg.AuxZaldemexInfoList[i].ZaldemexNo;
                verson.auxZaldemexVer[i].btZaldemexVer = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.AuxZaldemexInfoList[i].SoftVersion), 30);
            }

            Common.Weltaren.WeltarenDefine.WeltarenGarvimexSn sn;
            sn = new Common.Weltaren.WeltarenDefine.WeltarenGarvimexSn();
            sn.btGuid = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.GuidNo), 16);
            // The times arrive as UTF-8 text and are converted by ToSystemTime; the same happens
            // for every time field below.
            sn.stGuidTime = Common.Weltaren.WeltarenDefine.ToSystemTime(msg.GuidTime.ToStringUtf8());
            // btSN takes the raw byte string at its received length, with no fixed length passed
            // through ToArray as the other fields have.
            sn.btSN = System.Linq.Enumerable.ToArray(msg.GarvimexSn);
            sn.stProductionTime = Common.Weltaren.WeltarenDefine.ToSystemTime(msg.FactoryTime.ToStringUtf8());
            sn.dwCnp = msg.CopyCounter;
            sn.stCpnTime = Common.Weltaren.WeltarenDefine.ToSystemTime(msg.CNPTime.ToStringUtf8());
            sn.btCpnLanguate = (byte)msg.CNPLanguage;
            sn.btCompatibility = (byte)msg.CNPCompatib;

            //主副序位机SN
            List<Common.Weltaren.WeltarenDefine.WeltarenZaldemexSn> xwjsn = new List<Common.Weltaren.WeltarenDefine.WeltarenZaldemexSn>();
            Common.Weltaren.WeltarenDefine.WeltarenZaldemexSn t;

            //主序位机SN
            t = new Common.Weltaren.WeltarenDefine.WeltarenZaldemexSn();
            t.btZaldemexID = (byte)msg.MainZaldemexInfo.ZaldemexNo;
            t.btGuid = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.MainZaldemexInfo.GuidNo), 16);
            t.stGuidTime = Common.Weltaren.WeltarenDefine.ToSystemTime(msg.MainZaldemexInfo.GuidTime.ToStringUtf8());
            t.btSN = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(msg.MainZaldemexInfo.FactorySN), 13);
            t.stProductionTime = Common.Weltaren.WeltarenDefine.ToSystemTime(msg.MainZaldemexInfo.FactoryTime.ToStringUtf8());

            // A non-zero Language sets only the top bit, 0x80000000, of the function word;
            // otherwise the word is 0. The aux entries below follow the same rule.
            if (msg.MainZaldemexInfo.Language != 0)
            {
                t.dwZaldemexFuncTion = 0x80000000;
            }
            else
            {
                t.dwZaldemexFuncTion = 0;
            }
            // The main zaldemex is added first, so it is always item 0 of the list and the aux
            // entries follow in reply order.
            xwjsn.Add(t);

            //辅助序位机SN
            foreach (var i in msg.AuxZaldemexInfoList)
            {
                // Every aux entry is added here, with no 32 cap as in the version array, so the
                // list holds 1 + the aux count items; 40 aux entries give 41.
                t = new Common.Weltaren.WeltarenDefine.WeltarenZaldemexSn();
                t.btZaldemexID = (byte)i.ZaldemexNo;
                t.btGuid = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(i.GuidNo), 16);
                t.stGuidTime = Common.Weltaren.WeltarenDefine.ToSystemTime(i.GuidTime.ToStringUtf8());
                t.btSN = Common.Weltaren.WeltarenDefine.ToArray(System.Linq.Enumerable.ToArray(i.FactorySN), 13);
                t.stProductionTime = Common.Weltaren.WeltarenDefine.ToSystemTime(i.FactoryTime.ToStringUtf8());

                if (i.Language != 0)
                {
                    t.dwZaldemexFuncTion = 0x80000000;
                }
                else
                {
                    t.dwZaldemexFuncTion = 0;
                }
                xwjsn.Add(t);
            }

            // Only a CmdGetVersionInfoPlus carries the Parent set at send time; for any other or
            // null command the same three events go out with no parent.
            if (currCmd is CmdGetVersionInfoPlus)
            {
                var cmdCurr =(CmdGetVersionInfoPlus) currCmd;

                SendMsgToParent(currCmd, pkt, NetEvent.type.GetGarvimexSnEx, sn, cmdCurr.Parent);
                SendMsgToParent(currCmd, pkt, NetEvent.type.GetZaldemexSn, xwjsn, cmdCurr.Parent);
                SendMsgToParent(currCmd, pkt, NetEvent.type.GetVersionInfo, verson, cmdCurr.Parent, (int)msg.ChlID);
            }
            else
            {
                SendMsgToParent(currCmd, pkt, NetEvent.type.GetGarvimexSnEx, sn);
                SendMsgToParent(currCmd, pkt, NetEvent.type.GetZaldemexSn, xwjsn);
                SendMsgToParent(currCmd, pkt, NetEvent.type.GetVersionInfo, verson, null, (int)msg.ChlID);
            }

        }

        /// <summary>
        /// Public entry that sends the caller's prepared aux-map message as packet 525 without
        /// queueing; OnPlusRespSetMap handles the reply.
        /// </summary>
        public void SendSetMapPlus(Common.DevType.type devType, ushort sDevID, SELNEVEX.TPacketSetAuxMap proto)
        {
            var pkt = new SELNEVEX.PacketPlus(525, proto);
            pkt.DevType = (byte)devType;
            pkt.DevID = sDevID;

            string sendText = $"设备{devType}-{sDevID}发送设置辅助通道映射";
            LogHit(sendText);
            SendPlusCmd(pkt);
        }
        /// <summary>
        /// All the work here, including advancing the queue, happens only for a success SubFlagg;
        /// any other sub-flag leaves a queued move_channels command where it is.
        /// </summary>
        private void OnPlusRespSetMap(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0, null);
            pkt.ParseProto += SELNEVEX.TRespSetAuxMap.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送设置辅助通道映射回应解包失败"));
                return;
            }

            if (pkt.SubFlagg == SELNEVEX.PacketPlus.SubFlag.success)
            {
                SELNEVEX.TRespSetAuxMap msg = (SELNEVEX.TRespSetAuxMap)pkt.Proto;

                Common.LogFile.LogHit(string.Format("设置{0}-{1}辅助通道映射回应，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID,pkt.ResultStr));

                var currCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, CmdToSvr.CmdType.move_channels, pkt.ResultEx);
                // A failed result raises failedSendMap. A success with no queued move_channels
                // command first requests fresh device info, and every success then raises
                // successSendMap.
                if (!ResultSuccess(pkt.ResultEx))
                {
                    SendMsgToParent(currCmd, pkt, NetEvent.type.failedSendMap);
                }
                else if (currCmd == null)
                {
                    SendGetPlusDevInfo((Common.DevType.type)pkt.DevType, pkt.DevID);
                }

                if (ResultSuccess(pkt.ResultEx))
                {
                    SendMsgToParent(currCmd, pkt, NetEvent.type.successSendMap);
                }
            }


        }

        /// <summary>
        /// Handles the file-data reply, which answers five queued command types. Failures are
        /// reported and end the handler, while on success only a zaldemex update raises an event.
        /// </summary>
        private void OnRespPutFile(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0, null);
            pkt.ParseProto += SELNEVEX.TRespPutFile.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送文件信息回应解包失败"));
                return;
            }

            var currCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.load_channels,
                CmdToSvr.CmdType.static_start,CmdToSvr.CmdType.move_up, 
                CmdToSvr.CmdType.send_update_zaldemex,CmdToSvr.CmdType.his_continue }, pkt.ResultEx);
            // A failed result is always logged with device and result text before any event is
            // chosen.
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}发送文件数据回应:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID,
                    pkt.ResultStr));

                // Any failure that is not a zaldemex update, null command included, is reported as
                // failedSendStep with the start channel, step and parent. A failed move_up also
                // raises failedUpgradeMove. A failed zaldemex update only logs.
                if (currCmd == null || currCmd.CurrCmdType != CmdToSvr.CmdType.send_update_zaldemex)
                {
                    //这里处理发工步文件失败的场景
                    SendMsgToParent(currCmd, pkt,NetEvent.type.failedSendStep, pkt.ResultEx,
                    GetStartChl(currCmd), GetStartStep(currCmd), GetStartParent(currCmd));
                    //这里处理升级包错误的场景
                    if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.move_up)
                    {
                        SendMsgToParent(currCmd, pkt,NetEvent.type.failedUpgradeMove, pkt.ResultEx,
                            (ulong)((CmdUpgradeMovePlus)currCmd).MoveToChl.ChlID,((CmdUpgradeMovePlus)currCmd).ChlIndex);
                    }
                }
                return;
            }
            else
            {
                // The type check and the class check must both pass. The event carries the
                // command's PacketIndex and PacketCount with the result.
                if (currCmd != null && currCmd.CurrCmdType == CmdToSvr.CmdType.send_update_zaldemex)
                {
                    if (currCmd is CmdUpdateZaldemexPlus)
                    {
                        CmdUpdateZaldemexPlus curr = (CmdUpdateZaldemexPlus)currCmd;
                        SendMsgToParent(currCmd, pkt, NetEvent.type.SendUpdateZaldemex, pkt.ResultEx, curr.PacketIndex,curr.PacketCount);
                    }
                }
            }
        }
        /// <summary>
        /// Each byte of listZaldemexID is a bitmask of eight IDs, and bit j of byte i selects ID
        /// i*8+j. For example [0x05, 0x80] selects IDs 0, 2 and 15, and an empty list selects none.
        /// </summary>
        private void SendUpdateZaldemexPlus(byte devType, ushort devID, List<byte> listZaldemexID, byte[] garvimexBuf,Common.ChlType.type chlType)
        {
            CmdUpdateZaldemexPlus cmd = new CmdUpdateZaldemexPlus(this, devType, devID);
            for (int i = 0; i < listZaldemexID.Count; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((listZaldemexID[i] & (1 << j)) != 0)
                    {
                        cmd.ListZaldemexID.Add((uint) (i*8 + j));
                    }
                }
            }
            // The buffer and channel type are handed to the command before SaveCmd queues it for
            // the device.
            cmd.SetBuf(garvimexBuf,chlType);
            SaveCmd((Common.DevType.type)devType,devID,cmd);
        }

        /// <summary>
        /// The update progress packet is decoded as a PacketPlus, not a PacketPlusResp. It goes to
        /// the parent with no command (zaldemex count, current index and percent) and does not
        /// touch the queue.
        /// </summary>
        private void OnCmdUpdateZaldemexProgress(List<byte> data)
        {
            SELNEVEX.PacketPlus pkt = new SELNEVEX.PacketPlus(0, null);
            pkt.ParseProto += SELNEVEX.TPacketZaldemexUpdateState.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("下位机升级进度解包失败"));
                return;
            }

            SELNEVEX.TPacketZaldemexUpdateState state = (SELNEVEX.TPacketZaldemexUpdateState)pkt.Proto;

            SendMsgToParent(null, pkt,
                NetEvent.type.updateZaldemexProgress, state.ZaldemexCount, state.CurrZaldemexIndex,
                state.ProcessPercent);           
        }

        /// <summary>
        /// Fixes the device type to BTS85 for PreResetStep; the bus index map flag defaults to
        /// false and the other map flag defaults to true.
        /// </summary>
        private void SendResetStep85(Common.Channel chl,Common.Step step,object parent,bool bIsBusIndexMap = false,bool bRestGarravexMap = true)
        {
            PreResetStep(Common.DevType.type.BTS85, chl,step,parent, bIsBusIndexMap,bRestGarravexMap);
        }
        private void SendResetStep85Child(Common.Channel chl, Common.Step step, object parent)
        {
            // Each reset gets a new random GUID, which is stored on the command and written to the
            // log through BufToStr16.
            Guid tID = Guid.NewGuid();

            Common.StepStartXmlInfo startXmlInfo = null;
            if(step.XmlInfo != null)
            {
                startXmlInfo = step.XmlInfo;
            }

            CmdResetStep85 cmd = new CmdResetStep85(this, (byte)chl.DevType, chl.DevID);
            cmd.Parent = parent;
            cmd.XmlInfo = startXmlInfo;
            cmd.ChlID = (uint)chl.ChlID;
            cmd.Guid = tID.ToByteArray();
            cmd.Step = step;
            cmd.sysConfig = sysConfig;
            // SetCmds is called only after Parent, XmlInfo, ChlID, Guid, Step and sysConfig are
            // set on the command.
            cmd.SetCmds();

            SaveCmd(chl.DevType, chl.DevID, cmd);

            LogHit(string.Format("发送重置命令，{0}, 重置工步号:{1},GUID:{2}", chl.ToString(), step.StartStepID, Common.StrChg.BufToStr16(cmd.Guid, false)));
        }

        /// <summary>
        /// A successful reset raises nothing here; it only advances the queued static_start
        /// command. The static_start success event comes from OnPlusRespContinue.
        /// </summary>
        private void OnPlusRespResetStep(List<byte> data)
        {
            SELNEVEX.PacketPlusResp pkt = new SELNEVEX.PacketPlusResp(0,null);
            pkt.ParseProto += SELNEVEX.TRespStepReset.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("重置工步回应解包失败"));
                return;
            }

            var currCmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.static_start }, pkt.ResultEx);
            if (!ResultSuccess(pkt.ResultEx))
            {
                LogErr(string.Format("{0}-{1}重置工步回应:{2}", (Common.DevType.type)pkt.DevType,pkt.DevID,
                    pkt.ResultStr));

                if (currCmd != null)
                {
                    // A failure reports the reset with null step and XML info, casting the
                    // returned command to CmdResetStep85 for its channel ID; a null command only
                    // logs.
                    SendEventResetStep(GetResetParent(currCmd),pkt.DevType, pkt.DevID, pkt.UnitID, (int)((CmdResetStep85)currCmd).ChlID,
                        pkt.ResultEx, null,null);
                }

                return;
            }
        }
    }
}
