/*
 * Builds and queues a history-data continuation command for a single channel, and handles the
 * device's reply to it. SendHisContinue83 looks up the device and picks the continuation type from
 * device and server support flags. It then fills the command from the channel and step, encodes
 * the steps and extra data, and queues it with SaveCmd, returning its GlobalPacketIndex, or 0 on
 * failure. OnRespHisContinue decodes the reply and matches it against the last command queued for
 * that device. It updates the channel on success or reports failure, then moves the device's queue
 * on with SendNextCmd.
 */
using BTSCS;
using Common;
using Common.Ndc;
using Google.ProtocolBuffers;
using NetworkBase;
using System;
using System.Collections.Generic;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 历史数据续接数据处理
    /// </summary>
    public partial class Client
    {
        #region 发送历史数据续接命令

        /// <summary>
        /// 历史数据续接发送
        /// </summary>
        /// <param name="chl">当前通道</param>
        /// <param name="nTestID">当前通道TestID</param>
        /// <param name="hisChl">历史通道</param>
        /// <param name="nHisTestID">历史通道TestID</param>
        /// <param name="esBuf">一次只发一个通道，不考虑多通道问题</param>
        /// <param name="ndcLastDf">最后一个文件</param>
        /// <param name="step">断开处工步</param>
        /// <param name="nMaxSeqID">停止序列号</param>
        /// <param name="bResumeWorking">恢复工作，中位机专用，方案的设置优先</param>
        /// <param name="stepStartXmlInfo">xml信息</param>
        /// <returns>成功返回packageindex</returns>
        public UInt32 SendHisContinue83(Channel chl, uint nTestID, Channel hisChl, uint nHisTestID, Byte[] esBuf, NdcFile ndcLastDf, Step step, uint nMaxSeqID, bool bResumeWorking, StepStartXmlInfo stepStartXmlInfo = null)
        {
            // A missing device ends the call with 0 before any channel or command state is
            // touched.
            Device device_find = LookForDev(chl.DevType, chl.DevID);

            if (device_find == null)
            {
                LogErr(string.Format("SendHisContinue83 查找设备{0}-{1}失败", chl.DevType, chl.DevID));
                return 0;
            }

            // The historical channel's TestID is set before any check below can fail, so it keeps
            // this value even when 0 is returned later.
            hisChl.TestID = nHisTestID;

            CmdHisContinue83 cmd = new CmdHisContinue83(this, chl, hisChl, ndcLastDf, nMaxSeqID);
            // Every work type except Batval gets a channel status reset before this command is
            // queued.
            if (WorkType.type.Batval != chl.WorkTypee)
            {
                SendResetChlStatus(new List<Channel>() { chl }, true);
            }
            // Both the device and the server must support custom continuation. If either does not,
            // ContinueType keeps the value the command was constructed with and bResumeWorking has
            // no effect.
            if (!device_find.EnableHisContinueCustom)
            {
                LogHit("中位机版本历史数据接续不支持配置状态是恢复还是停止");
            }
            else if (!AllowHisContinueCustom)
            {
                LogHit("服务器版本历史数据接续不支持配置状态是恢复还是停止");
            }
            else if (bResumeWorking)
            {
                cmd.ContinueType = PacketSpecialContinue.Type.ekContinueCarryOn;
                LogHit("历史数据接续后通道恢复原来的工作状态");
            }
            else
            {
                cmd.ContinueType = PacketSpecialContinue.Type.ekContinueStop;
                LogHit("历史数据接续后通道状态恢复停止");
            }

            Guid guid;
            guid = Guid.NewGuid();

            cmd.DevType = (byte)chl.DevType;
            cmd.DevID = (byte)chl.DevID;
            cmd.UnitID = chl.UnitID;
            // GetStartChl gets a list holding only this channel; the same result is computed again
            // below and cast to uint for the start-channel entry, keeping its low 32 bits.
            cmd.ChannelID = GetStartChl(new List<Channel>() { chl }, true);
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = (float)chl.ChgCurrRange;
            cmd.XmlInfo = stepStartXmlInfo;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
           
            // The current channel's accuracy flag is written into every step limit before SetStep
            // encodes them, so the caller's Step object is changed in place.
            bool bAccuracy = chl.Is10000Accuracy;
            foreach (StepItem item in step.ListStep)
            {
                item.Limit.Is10000Accuracy = bAccuracy;
            }
            cmd.SN = step.SN;
            cmd.ListChl.Add(chl);

            UInt64 ullChlID = GetStartChl(cmd.ListChl, true);
            PacketSendStep80.StartChl startChl = new PacketSendStep80.StartChl();
            startChl.btUnitID = chl.UnitID;
            startChl.nChlID = (uint)ullChlID;
            cmd.ListStartChl.Add(startChl);

            // If step encoding fails, EncodeStepFailed is reported with the command's ErrCode and
            // 0 is returned, and nothing is queued.
            if (!cmd.SetStep(step, device_find))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chl.DevType, chl.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (Byte)chl.DevType, chl.DevID, 0, cmd.ErrCode, null, null, null, null);
                return 0;
            }

            cmd.SetEsFile(esBuf);

            // A parallel group is added as one list with the main channel first, followed by its
            // parallel channels in their stored order.
            if (chl.ParallChls.Count > 0)
            {
                List<Channel> chls = new List<Channel>();
                chls.Add(chl);
                chls.AddRange(chl.ParallChls);
                cmd.ListParalChl.Add(chls);
            }
            // The temperature map, barcode, virtual aux and SMBus/GARRAVEX data are filled in only
            // after the steps are encoded. SaveCmd then queues the command last, so it is never
            // queued half-built.
            SetStartTempMap(cmd, device_find, cmd.ListChl);

            cmd.SetBarcodeCmd();
            InitListChlVirtualAux(new List<Channel>(){chl});
            cmd.SetSmbusAndGARRAVEX(step);
            LogHit(string.Format("发送历史数据接续命令，{0}-{1},GUID:{2}", chl.DevType, chl.DevID, StrChg.BufToStr16(cmd.Guid,false)));
            SaveCmd(chl.DevType, chl.DevID, cmd);

            return cmd.GlobalPacketIndex;
        }

        /// <summary>
        /// 收到指令回应，
        /// 在OnLineBase里面调用
        /// </summary>
        /// <param name="data"></param>
        private void OnRespHisContinue(List<byte> data)
        {

            // Hooking ParseFrom makes Decode parse the payload as a ProtocHisContinueMapResp,
            // which is then read back from packet_response.Proto.
            PacketProtoResp packet_response = new PacketProtoResp();
            packet_response.ParseProto += ProtocHisContinueMapResp.ParseFrom;
            // A negative Decode result returns at once, so SendNextCmd is not called for a reply
            // that cannot be decoded.
            if (packet_response.Decode(data.ToArray()) < 0) //解码错误
            {
                LogErr(string.Format("启动指令回应解包失败"));
                return;
            }

            ProtocHisContinueMapResp hisContinueResp = (ProtocHisContinueMapResp)packet_response.Proto;
            LogHit(string.Format("发送历史数据接续指令回应，{0}-{1} TestID:{2}，result:{3}", (DevType.type)packet_response.DevType, packet_response.DevID, hisContinueResp.TestID, packet_response.Result));

            // The reply is paired with whatever command was last queued for that device type and
            // ID.
            CmdToSvr cmd_to_svr = GetLastCmd((DevType.type)packet_response.DevType, packet_response.DevID);
            if (ResultSuccess(packet_response.Result))
            {
                // On success only a CmdHisContinue83 is updated; for any other last command the
                // reply just advances the queue.
                if (cmd_to_svr is CmdHisContinue83)
                {
                    bool bNeedSave = false;

                    CmdHisContinue83 cmd2 = (CmdHisContinue83)cmd_to_svr;
                    // The TestID reported by the device is stored on the command, while the
                    // channel's own TestID is reset to 0 below.
                    cmd2.TestID = (uint)hisContinueResp.TestID;
                    //所有barcode条码清空 且如果条码不为空保存
                    Channel chl = LookForChl(cmd2.Chl.DevType, cmd2.Chl.DevID, cmd2.Chl.UnitID, cmd2.Chl.ChlID);
                    // Saving is needed only if at least one of the three fields held non-blank
                    // text before they are cleared.
                    if (!string.IsNullOrWhiteSpace(chl.Barcode)
                        || !string.IsNullOrWhiteSpace(chl.StartRemark)
                        || !string.IsNullOrWhiteSpace(chl.BdmsBarcode))
                    {
                        bNeedSave = true;
                    }


                    chl.Barcode = string.Empty;
                    chl.StartRemark = string.Empty;
                    chl.BdmsBarcode = string.Empty;
                    chl.TestID = 0;

                    if (bNeedSave)
                    {
                        // The temporary barcode file gets one entry for every channel of the
                        // device, each with that channel's Barcode as it stands after the clearing
                        // above.
                        List<Common.Channel> lisChl = LookForChls((DevType.type)packet_response.DevType, packet_response.DevID);
                        List<Common.BarcodeDefine> listBarcode = new List<BarcodeDefine>();
                        for (int i = 0; i < lisChl.Count; i++)
                        {
                            Common.BarcodeDefine barcodeDefine = new BarcodeDefine();
                            barcodeDefine.DevType = packet_response.DevType;
                            barcodeDefine.DevID = packet_response.DevID;
                            barcodeDefine.UnitID = lisChl[i].UnitID;
                            barcodeDefine.ChlID = lisChl[i].ChlID;
                            barcodeDefine.Barcode = lisChl[i].Barcode;
                            listBarcode.Add(barcodeDefine);
                        }
                        BarcodeFile.SaveTempBarcode(this.SvrIP, listBarcode);
                    }
                  
                }
            }
            else
            {
                // On failure, failedHisContinue is raised only when the last command was a
                // continuation command.
                if (cmd_to_svr is CmdHisContinue83)
                {
                    base.SendMsgToParent(cmd_to_svr, packet_response, NetEvent.type.failedHisContinue);
                }
            }

            // Runs after both success and failure, passing the device's result code on.
            SendNextCmd((DevType.type)packet_response.DevType, packet_response.DevID, CmdToSvr.CmdType.cmd_his_continue_resp, packet_response.Result);
        }
        #endregion
    }
}
