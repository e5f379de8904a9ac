/*
 * Decodes several kinds of device traffic for the Client class: BMS ID search replies,
 * adapter-configuration replies and real-time data frames for BTS70, 70Ex, 76, 76Ex, 79 and 80. It
 * also builds the outgoing adapter-configuration request. Each handler takes a raw byte list,
 * decodes it into a packet object and logs and returns if decoding fails. Otherwise it copies the
 * frame's values onto channel and auxiliary-channel objects found through LookForChl and
 * LookForAuxChl, then reports to the parent through SendMsgToParent. The BTS79 and BTS80 handlers
 * also feed AddCurveData, which keeps a time-limited rolling curve on each channel.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Network;
using BTSPB = SELNEVEX;
using BTSCS;
using Common;
using System.Runtime.InteropServices;
using Google.ProtocolBuffers;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// 发送BMS的ID检索命令处理包NormalBmsIdSearch，成功后调用
        /// </summary>
        /// <param name="data"></param>
        private void OnPlusRespSearchBms(List<Byte> data)
        {
            // The reply wrapper is created empty; its body type is chosen by the parser attached
            // next.
            BTSPB.PacketPlusResp packet = new BTSPB.PacketPlusResp(0);
            // The parser must be attached before Decode, because Decode uses it to turn the body
            // into a TRespGetBmsSearch that is read back from packet.Proto.
            packet.ParseProto += BTSPB.TRespGetBmsSearch.ParseFrom;
            // A decode failure is only logged; the parent gets no SearchBmsIdFail event and no
            // next command is sent.
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取发送BMS的ID检索命令回应解包失败"));
                return;
            }

            // The cast relies on the ParseFrom delegate attached above, so packet.Proto holds a
            // TRespGetBmsSearch after a successful decode.
            BTSPB.TRespGetBmsSearch TRespSearchBms = (BTSPB.TRespGetBmsSearch)packet.Proto;

            // A non-success result reports SearchBmsIdFail with the raw packet and returns before
            // SendNextCmd, so the eQAndSBmsID sequence does not advance.
            if (ResultSuccess(packet.Result))
            {
                LogDebug(string.Format("发送BMS的ID检索命令回应，{0}-{1}-{2},result:{3},检索指令类型:{4}",
                      (DevType.type)packet.DevType, packet.DevID, packet.UnitID,
                      packet.Result, TRespSearchBms.SearchType));
            }
            else
            {
                //添加发送BMS检索失败的处理方式
                this.SendMsgToParent(null, packet, NetEvent.type.SearchBmsIdFail);
                return;
            }

            // The header's device type, device ID and unit ID label the reply object, so the
            // parent can tell which unit the search result belongs to.
            PacketSearchBmsIdResp respPacket = new PacketSearchBmsIdResp((DevType.type)packet.DevType, packet.DevID, packet.UnitID);
            // A decoded wrapper with a success result can still fail here; that case is reported
            // to the parent the same way as a failed result.
            if (false == respPacket.DecodeProbuf(TRespSearchBms))
            {
                Common.LogFile.LogErr("解包probuf失败!");
                //添加发送BMS检索失败的处理方式
                this.SendMsgToParent(null, packet, NetEvent.type.SearchBmsIdFail);
                return;
            }

            // The parent is told of the success before SendNextCmd runs. The sequence moves on
            // with the device's ResultEx, and the unit ID is not passed on.
            this.SendMsgToParent(null, packet, NetEvent.type.SearchBmsIdSuccess, respPacket);

            //发下依命令
            SendNextCmd((DevType.type)packet.DevType, packet.DevID, CmdToSvr.CmdType.eQAndSBmsID, packet.ResultEx);
        }

        /// <summary>
        /// 客户端启动前向中位机获取链接转换器的配置
        /// </summary>
        /// <param name="listChl"></param>
        public void SendGetGarvimexAdapter(List<Common.Channel> listChl)
        {
            // An empty list is only logged; without a channel there is no device to address, since
            // the target comes from the first entry.
            if (listChl.Count <= 0)
            {
                LogHit(string.Format("客户端启动前向中位机获取链接转换器的配置的通道数量为0"));
                return ;
            }

            // The request uses the MASTER_STATUS command ID and starts from the default
            // TPacketGetAdapterConfig instance.
            BTSPB.PacketPlus sendPacket = new BTSPB.PacketPlus((ushort)Common.DevType.enCmdIDPlus.MASTER_STATUS,
                BTSPB.TPacketGetAdapterConfig.DefaultInstance);

            //组合proto结构
            BTSPB.TPacketGetAdapterConfig.Builder TPacketGetBuilder = ((BTSPB.TPacketGetAdapterConfig)(sendPacket.Proto)).ToBuilder();
            // Only listChl[0] is used. Its DevType and DevID go into the packet header, and the
            // other channels in the list do not affect the request.
            sendPacket.DevType = (Byte)listChl[0].DevType;
            sendPacket.DevID = listChl[0].DevID;
            
            // No field is set on the builder, so the body sent equals the default instance and the
            // device is picked only by the header.
            sendPacket.Proto = TPacketGetBuilder.Build();

            // The reply arrives later and is handled by OnRespGetGarvimexAdapter, which reports
            // success or failure to the parent.
            SendCmd(sendPacket);
        }

        /// <summary>
        /// 收到下位机反馈主动获取链接转换器的配置
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetGarvimexAdapter(List<Byte> data)
        {
            // As in the BMS search handler, the TRespGetAdapterConfig parser is attached before
            // Decode so packet.Proto is filled with that type.
            BTSPB.PacketPlusResp packet = new BTSPB.PacketPlusResp(0);
            packet.ParseProto += BTSPB.TRespGetAdapterConfig.ParseFrom;
            // Unlike the BMS search reply, a decode failure here is also reported to the parent as
            // GetGarvimexAdapterFail, so a waiting caller does not hang.
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("客户端启动前向中位机获取链接转换器的配置回应解包失败"));
                this.SendMsgToParent(null, packet, NetEvent.type.GetGarvimexAdapterFail);
                return;
            }

            // The proto is read only when the result is a success; the failure path below uses
            // header fields alone.
            BTSPB.TRespGetAdapterConfig ReqGetAdapterConfig = (BTSPB.TRespGetAdapterConfig)packet.Proto;
            if (ResultSuccess(packet.Result))
            {
                // The Guid(byte[]) constructor needs exactly 16 bytes and throws ArgumentException
                // otherwise. Its first three groups are read in little-endian order, and
                // ToString() gives the hyphenated 36-character form.
                String guid = new Guid(ReqGetAdapterConfig.Guid.ToByteArray()).ToString();

                LogHit(string.Format("客户端启动前向中位机获取链接转换器的配置回应，{0}-{1}-{2},result:{3},guid:{4}",
                    (DevType.type)packet.DevType, packet.DevID, packet.UnitID, packet.Result, guid));
                // The parent receives the GUID as a string, not as the raw bytes.
                this.SendMsgToParent(null, packet, NetEvent.type.GetGarvimexAdapterSuccess,guid);

                return;
            }
            // A non-success result is logged at debug level, though the text mentions a decode
            // failure, and is reported with the same GetGarvimexAdapterFail event as a real decode
            // failure.
            LogDebug(string.Format("客户端启动前向中位机获取链接转换器的配置回应解包失败{0}-{1}回应:{2}",
                    (DevType.type)packet.DevType, packet.DevID, packet.Result));
            this.SendMsgToParent(null, packet, NetEvent.type.GetGarvimexAdapterFail);
        }

        /// <summary>
        /// OnRespRtData(BTS70实时数据)
        /// 实时数据按非快速模式+非独占，每通道前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData70(List<byte> data)
        {
            // Each real-time handler uses its own packet class because the frame layouts differ.
            // The BTS70 frame carries a single capacity value and no energy fields.
            PacketRtData70 packet = new PacketRtData70();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS70实时数据解包失败"));
                return;
            }

            //组织Channel实时数据
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            // The device type, device ID and unit ID are taken once from the frame header; every
            // record in the frame is looked up under them and differs only by channel and
            // auxiliary ID.
            DevType.type enumDev = (DevType.type)packet.DevType;
            // Records whose lookup returns null are skipped without logging. The lists sent to the
            // parent can therefore be shorter than ListRtData, or empty, and RecRtData is still
            // sent.
            foreach (PacketRtData70.RtData d in packet.ListRtData)
            {
                // AuxChlID 0 marks a record for the main channel; any other value names an
                // auxiliary channel under ChlID.
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    // The object from LookForChl is updated in place, so every holder of that
                    // Channel sees the new values even before the parent event.
                    if (ch != null)
                    {
                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        ch.CCap = d.Cap;//此版本未区分充放电,都用Cap
                        ch.DCap = d.Cap;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;

                        // The list holds the same Channel references that were just updated, not
                        // copies.
                        listChl.Add(ch);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);  
                    // Auxiliary records update only DataFlag, the measurements, the range and the
                    // protection code; cycle, step and time fields stay as they were.
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Curr = d.Curr;
                        auxChl.Temp = d.Temp;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;

                        listAuxChl.Add(auxChl);
                    }
                }
            }
            // Main and auxiliary results go out together in one RecRtData event, after the whole
            // frame is processed.
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl,listAuxChl);
        }

        /// <summary>
        /// OnRespRtData(BTS70Ex实时数据)
        /// 实时数据按非快速模式+非独占，每通道前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData70Ex(List<byte> data)
        {
            // BTS70Ex frames are handled field for field like BTS70; only the packet class that
            // decodes the bytes differs.
            PacketRtData70Ex packet = new PacketRtData70Ex();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS70Ex实时数据解包失败"));
                return;
            }

            //组织Channel实时数据
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            DevType.type enumDev = (DevType.type)packet.DevType;
            // As in the BTS70 handler, unknown channels are dropped silently and the single Cap
            // value is written to both CCap and DCap.
            foreach (PacketRtData70Ex.RtData d in packet.ListRtData)
            {
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    if (ch != null)
                    {
                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        ch.CCap = d.Cap;//此版本未区分充放电,都用Cap
                        ch.DCap = d.Cap;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;

                        listChl.Add(ch);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Temp = d.Temp;
                        auxChl.Curr = d.Curr;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;

                        listAuxChl.Add(auxChl);
                    }
                }
            }
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl, listAuxChl);
        }

        /// <summary>
        /// OnRespRtData(BTS76实时数据)
        /// 实时数据按非快速模式+非独占，每通道前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData76(List<byte> data)
        {
            // BTS76 frames carry separate charge and discharge capacity and energy, so the channel
            // gets CCap, DCap, CEng and DEng directly.
            PacketRtData76 packet = new PacketRtData76();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS76实时数据解包失败"));
                return;
            }

            //组织Channel实时数据
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            DevType.type enumDev = (DevType.type)packet.DevType;
            // Records are processed in frame order. If one channel appears twice, the later
            // record's values win, and the same reference is added to the list twice.
            foreach (PacketRtData76.RtData d in packet.ListRtData)
            {
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    if (ch != null)
                    {
                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        // Unlike the BTS70 handlers, the capacities are taken separately, so CCap
                        // and DCap can differ.
                        ch.CCap = d.CCap;
                        ch.DCap = d.DCap;
                        ch.CEng = d.CEng;
                        ch.DEng = d.DEng;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;

                        listChl.Add(ch);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Temp = d.Temp;
                        auxChl.Curr = d.Curr;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;

                        listAuxChl.Add(auxChl);
                    }
                }
            }
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl,listAuxChl);
        }

        /// <summary>
        /// OnRespRtData(BTS76Ex实时数据)
        /// 实时数据按非快速模式+非独占，每通道前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData76Ex(List<byte> data)
        {
            // BTS76Ex frames map onto the same channel fields as BTS76, including separate
            // capacity and energy.
            PacketRtData76Ex packet = new PacketRtData76Ex();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS76Ex实时数据解包失败"));
                return;
            }

            //组织Channel实时数据
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            DevType.type enumDev = (DevType.type)packet.DevType;
            foreach (PacketRtData76Ex.RtData d in packet.ListRtData)
            {
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    if (ch != null)
                    {
                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        ch.CCap = d.CCap;
                        ch.DCap = d.DCap;
                        ch.CEng = d.CEng;
                        ch.DEng = d.DEng;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;

                        listChl.Add(ch);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Temp = d.Temp;
                        auxChl.Curr = d.Curr;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;

                        listAuxChl.Add(auxChl);
                    }
                }
            }
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl, listAuxChl);
        }

        /// <summary>
        /// OnRespRtData(BTS79实时数据)
        /// 实时数据按快速模式+独占，单个设备前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData79(List<byte> data)
        {
            // BTS79 frames add a test ID, total time and sequence ID per channel, and feed the
            // rolling curve.
            PacketRtData79 packet = new PacketRtData79();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS79实时数据解包失败"));
                return;
            }

            //组织Channel实时数据
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            DevType.type enumDev = (DevType.type)packet.DevType;
            // DateTime.Now is read once per frame, so every curve point added from this frame has
            // the same timestamp whatever the record order.
            DateTime dt = DateTime.Now;
            foreach (PacketRtData79.RtData d in packet.ListRtData)
            {
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    if (ch != null)
                    {
                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        ch.CCap = d.CCap;
                        ch.DCap = d.DCap;
                        ch.CEng = d.CEng;
                        ch.DEng = d.DEng;
                        // nCEng and nDEng get the same values as CEng and DEng from this frame.
                        ch.nCEng = d.CEng;
                        ch.nDEng = d.DEng;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;
                        // The frame's TestID is stored as RtTestID on the channel.
                        ch.RtTestID = d.TestID;
                        ch.TotalTime = d.TotalTime;
                        ch.SeqID = d.SeqID;

                        listChl.Add(ch);
                        // The curve point is added after all fields are written, so it records
                        // this frame's Volt, Curr and CurrStepRange.
                        AddCurveData(ch, dt);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Temp = d.Temp;
                        auxChl.Curr = d.Curr;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;

                        listAuxChl.Add(auxChl);
                    }
                }
            }
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl,listAuxChl);
        }

        /// <summary>
        /// 增加曲线数据
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="dt"></param>
        void AddCurveData(Channel chl, DateTime dt)
        {
            // A RtCurveTime of zero or less turns curve collection off, and the list is neither
            // added to nor trimmed.
            if (RtCurveTime > 0)
            {
                // A sample with NaN voltage or current is dropped and no trimming happens for it.
                if (double.IsNaN(chl.Volt) || double.IsNaN(chl.Curr))
                {
                    return;
                }

                RtCurveItem item = new RtCurveItem();
                item.Volt = chl.Volt;
                item.Curr = chl.Curr;
                item.Range = chl.CurrStepRange;
                item.AbsTime = dt;
                // New points are appended at the end, so the list stays in arrival order and the
                // oldest point is always at index 0.
                chl.ListRtCurveData.Add(item);

                // Trimming works from the front and stops at the first point still inside the
                // window. The new point is 0 seconds from itself, which is never more than a
                // positive RtCurveTime, so the loop never empties the list.
                while (chl.ListRtCurveData.Count > 0)
                {
                    // Example with RtCurveTime 10 and points at 0 s, 5 s and a new one at 12 s:
                    // the 0 s point is 12 s old and is removed, the 5 s point is 7 s old and stops
                    // the loop. A null entry at the front is also removed.
                    if (chl.ListRtCurveData[0] != null && !((item.AbsTime - chl.ListRtCurveData[0].AbsTime).TotalSeconds > RtCurveTime))
                    {
                        break;
                    }
                    // RemoveAt(0) shifts the rest of the list each time, so the cost grows with
                    // the number of points removed in one call.
                    chl.ListRtCurveData.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// OnRespRtData(BTS80实时数据)
        /// 实时数据按快速模式+独占，单个设备前端主动发
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRtData80(List<byte> data)
        {
            // BTS80 frames add the current sequence ID and fuller auxiliary data, and report
            // protection changes in a separate event.
            PacketRtData80 packet = new PacketRtData80();
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS80实时数据解包失败"));
                return;
            }

            // One timestamp serves every curve point in this frame, as in the BTS79 handler.
            DateTime dt = DateTime.Now;

            //组织Channel实时数据
            List<Channel> listChlPrt = new List<Channel>();
            List<Channel> listChl = new List<Channel>();
            List<AuxChl> listAuxChl = new List<AuxChl>();
            DevType.type enumDev = (DevType.type)packet.DevType;
            foreach (PacketRtData80.RtData d in packet.ListRtData)
            {
                if (d.AuxChlID == 0)
                {
                    //作为Channel实时数据处理
                    Channel ch = LookForChl(enumDev, packet.DevID, packet.UnitID, d.ChlID);
                    if (ch != null)
                    {
                        // This check runs before WorkType and PrtCode are overwritten, so anything
                        // it reads from ch is still the state from the previous frame. Moving it
                        // below the assignments would change what it compares.
                        if (CheckChlPrtected(ch, d.WorkType, d.PrtCode))
                        {
                            listChlPrt.Add(ch);
                        }

                        ch.Cycle = d.Cycle;
                        ch.StepID = d.StepID;
                        ch.StepType = (StepType.type)d.StepType;
                        ch.WorkType = d.WorkType;
                        ch.TestTime = d.TestTime;
                        ch.Volt = d.Volt;
                        ch.Curr = d.Curr;
                        ch.IR = d.IR;
                        ch.Temp = d.Temp;
                        ch.CCap = d.CCap;
                        ch.DCap = d.DCap;
                        ch.CEng = d.CEng;
                        ch.DEng = d.DEng;
                        ch.nCEng = d.CEng;
                        ch.nDEng = d.DEng;
                        ch.CurrStepRange = d.CurrStepRange;
                        ch.PrtCode = d.PrtCode;
                        ch.RtTestID = d.TestID;
                        ch.TotalTime = d.TotalTime;
                        ch.SeqID = d.SeqID;
                        // The channel gets both SeqID and the frame's DfCurrSeqID, stored as
                        // CurrSeqID.
                        ch.CurrSeqID = d.DfCurrSeqID;
                        listChl.Add(ch);
                        AddCurveData(ch, dt);
                    }
                }
                else
                {
                    //作为辅助通道实时数据处理
                    AuxChl auxChl = LookForAuxChl(enumDev, packet.DevID, packet.UnitID, d.ChlID, d.AuxChlID);
                    // BTS80 auxiliary records also carry capacity, energy, total time and sequence
                    // IDs, which the older frame types leave unchanged on AuxChl.
                    if (auxChl != null)
                    {
                        auxChl.DataFlag = d.DataFlag;
                        auxChl.Volt = d.Volt;
                        auxChl.Temp = d.Temp;
                        auxChl.Curr = d.Curr;
                        auxChl.CCap = d.CCap;
                        auxChl.DCap = d.DCap;
                        auxChl.CEng = d.CEng;
                        auxChl.DEng = d.DEng;
                        auxChl.CurrStepRange = d.CurrStepRange;
                        auxChl.PrtCode = d.PrtCode;
                        auxChl.TotalTime = d.TotalTime;
                        // The auxiliary channel stores the record's SeqID as NewSeqID, while the
                        // main channel stores it as SeqID.
                        auxChl.NewSeqID = d.SeqID;
                        auxChl.CurrSeqID = d.DfCurrSeqID;
                        listAuxChl.Add(auxChl);
                    }
                }
            }
            // RecRtData is sent before PrtChanged, so by the time a protection change is reported
            // the channels already hold the values from this frame.
            this.SendMsgToParent(null, packet, NetEvent.type.RecRtData, listChl,listAuxChl);

            // PrtChanged is sent only when at least one channel passed the protection check. Its
            // list holds the same updated Channel references that are also in listChl.
            if (listChlPrt.Count > 0)
            {
                this.SendMsgToParent(null, packet, NetEvent.type.PrtChanged,listChlPrt);
            }
        }
    }
}
