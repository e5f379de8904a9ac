/*
 * Applies realtime-data responses from the device to the in-memory channel objects, and dispatches
 * start-step requests to the sender for each device type. OnRespRtData82 decodes one packet and
 * walks its two record lists, RTDataList and RTData83List. Each record is copied into the matching
 * Channel or AuxChl, or packed into a byte list for a virtual aux channel, through the LookFor*
 * helpers. The Channel objects are updated in place, and each one's RtTestID is kept between
 * packets to notice a new test. Updated channels are then reported to the parent with RecRtData,
 * and channels whose protect state changed with PrtChanged. The SendStartStep overloads group
 * channels or barcodes by device (and by unit for type values below 24), clear each step's
 * ListEncodeCndBuf and call the SendStartNN method for that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Common;
using BTSCS;

namespace Network
{
    using Step = Common.Step;
    using GARRAVEX = Common.GARRAVEX;
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Handles one realtime-data response payload. Every record in it shares the device type,
        /// DevID and UnitID from the packet header, and every curve point it adds uses the same
        /// timestamp.
        /// </summary>
        private void OnRespRtData82(List<byte> data)
        {
            // ParseProto must be set before Decode so the packet can build the
            // ProtocSendRTData82Resp message; rtResp.Proto is only read after Decode succeeds.
            var rtResp = new PacketProtoResp();
            rtResp.ParseProto = ProtocSendRTData82Resp.ParseFrom;
            int ret;
            using (new FuncTime("OnRespRtData82 Decode"))
            {
                ret = rtResp.Decode(data.ToArray());
                // A negative result aborts before any channel is touched, so a bad packet causes
                // no partial update and no message to the parent.
                if (ret < 0)
                {
                    LogErr($"BTS82实时数据解包失败");
                    return;
                }
            }

            // Taken once per packet so all curve points added by AddCurveData from this packet
            // carry an identical time.
            var now = DateTime.Now;
            // 解包
            var rt = (ProtocSendRTData82Resp) rtResp.Proto;
            // 保护通道
            var prtChlList = new List<Channel>();
            // 有效通道与辅助通道
            var chlList = new List<Channel>();
            var auxChlList = new List<AuxChl>();

            // The header's device type is used for every channel lookup below; DevID is narrowed
            // to a byte in each lookup call.
            var ct = (DevType.type) rtResp.DevType;
            using (new FuncTime("OnRespRtData82 Set"))
            {
                // RTDataList holds RTData82 records; RTData83List below is handled the same way
                // plus total fields and one more aux flag.
                foreach (var rtData in rt.RTDataList)
                {
                    // An AuxChlID of 0 marks a record for the main channel; any other value
                    // addresses an auxiliary channel of that ChlID.
                    if (rtData.AuxChlID == 0)
                    {
                        // Records for channels the client does not know return null and are
                        // dropped without logging.
                        var chl = LookForChl(ct, (byte) rtResp.DevID, rtResp.UnitID, (byte) rtData.ChlID);
                        if (chl == null) continue;

                        // Runs before the fields are overwritten, because CheckChlPrtected
                        // compares the incoming WorkType and PrtCode with what the channel still
                        // holds from the previous packet (chl.PrtCode is only reassigned further
                        // down); moving it after the copy would hide changes.
                        if (CheckChlPrtected(chl, (uint)rtData.WorkType, rtData.PrtCode))
                        {
                            prtChlList.Add(chl);
                        }

                        // 避免数据串到同一个曲线,检查TestID是否有变化
                        if (chl.RtTestID != rtData.TestID)
                        {
                            // When the record's TestID differs from the last one seen, the
                            // per-test buffers are replaced and bRequery/bTestIDChange are raised
                            // so the new test's data does not join the old curve; RtTestID is
                            // updated further down, so the reset fires once per change.
                            chl.ListGarravex = new List<GARRAVEX>();
                            chl.Smbus = new SMBUS();
                            chl.AdapterRt = new AdapterRtDf();
                            chl.bRequery = true;
                            chl.bTestIDChange = true;
                        }

                        // Several casts narrow the record's values; in C#'s default unchecked
                        // context the high bits are dropped, so a StepID of 65537 would be stored
                        // as 1.
                        chl.Cycle = rtData.Cycle;
                        chl.StepID = (ushort) rtData.StepID;
                        chl.StepType = (StepType.type) rtData.StepType;
                        chl.WorkType = (uint)rtData.WorkType;
                        chl.TestTime = rtData.TestTime;
                        chl.Volt = rtData.Volt;
                        chl.Curr = rtData.Curr;
                        chl.IR = (ushort) rtData.IR;
                        chl.Temp = (short) rtData.Temp;
                        chl.CCap = rtData.CCap;
                        chl.DCap = rtData.DCCap;
                        chl.CEng = rtData.CEng;
                        chl.DEng = rtData.DCEng;
                        // For RTData82 records nCEng and nDEng get the same values as CEng and
                        // DEng; the RTData83 path reinterprets raw bytes instead.
                        chl.nCEng = rtData.CEng;
                        chl.nDEng = rtData.DCEng;
                        chl.CurrStepRange = rtData.CurStepRange;
                        chl.PrtCode = rtData.PrtCode;
                        chl.RtTestID = rtData.TestID;
                        chl.TotalTime = rtData.TotalTime;
                        chl.SeqID = rtData.SeqID;
                        chl.CurrSeqID = rtData.DfSeqIDCurr;
                        chl.ReservePauseStep = rtData.ReserveStopStep;
                        chl.ReservePauseCycle = rtData.ReserveStopCycle;
                        // A ReserveStopType of 255 is stored as 0; every other value is copied
                        // unchanged.
                        if (rtData.ReserveStopType == 255)
                            chl.ReservePauseType = 0;
                        else
                            chl.ReservePauseType = rtData.ReserveStopType;

                        // The channel is listed only after all fields are set, so the RecRtData
                        // message carries the complete update; AddCurveData also runs after the
                        // copy so the curve point sees the new values.
                        chlList.Add(chl);

                        AddCurveData(chl, now);
                    }
                    else
                    {
                        // DataFlag 'u' or 's' marks a virtual aux channel: its data is packed into
                        // ListData bytes instead of fields, it is not added to auxChlList, and the
                        // continue skips the normal aux path.
                        if (((char) rtData.DataFlag == "u"[0]) || ((char) rtData.DataFlag == "s"[0]))
                        {
                            // If no virtual aux channel matches, the record is silently dropped.
                            var virAuxChl = LookForVirtualAuxChl(ct, (byte) rtResp.DevID, rtResp.UnitID,
                                (byte) rtData.ChlID,
                                (byte) rtData.AuxChlID);
                            if (null != virAuxChl)
                            {
                                virAuxChl.ListData = GetReuseRTData(rtData);
                            }

                            continue;
                        }

                        // Normal aux channels are looked up by channel and aux ID; unknown ones
                        // are skipped.
                        var auxChl = LookForAuxChl(ct, (byte) rtResp.DevID, rtResp.UnitID, (byte) rtData.ChlID,
                            (byte) rtData.AuxChlID);
                        if (auxChl == null) continue;

                        // In this RTData82 path the aux StepID is narrowed to a byte, so step
                        // numbers above 255 wrap (for example 300 becomes 44); the RTData83 path
                        // keeps it as a short.
                        auxChl.DataFlag = (byte) rtData.DataFlag;
                        auxChl.CycleID = rtData.Cycle;
                        auxChl.StepID = (byte) rtData.StepID;
                        auxChl.StepType = (byte) rtData.StepType;
                        auxChl.WorkType = (uint)rtData.WorkType;
                        auxChl.TestTime = rtData.TestTime;
                        auxChl.Volt = rtData.Volt;
                        auxChl.Curr = rtData.Curr;
                        auxChl.Temp = (short) rtData.Temp;
                        auxChl.IR = (short) rtData.IR;
                        // Capacity and energy values are widened into the ulong fields; the
                        // RTData83 path fills the separate F-suffixed fields instead.
                        auxChl.CCap = (ulong)rtData.CCap;
                        auxChl.DCap = (ulong)rtData.DCCap;
                        auxChl.CEng = (ulong)rtData.CEng;
                        auxChl.DEng = (ulong)rtData.DCEng;
                        auxChl.CurrStepRange = rtData.CurStepRange;
                        auxChl.PrtCode = rtData.PrtCode;
                        auxChl.TotalTime = rtData.TotalTime;
                        auxChl.NewSeqID = rtData.SeqID;
                        auxChl.CurrSeqID = rtData.DfSeqIDCurr;
                        // Collected aux channels go to the parent in the same RecRtData message as
                        // the main channels.
                        auxChlList.Add(auxChl);
                    }
                }

                // Same handling as above for RTData83 records, with a third aux branch for
                // DataFlag 'x' and optional TotalCap/TotalEng fields.
                foreach (var rtData in rt.RTData83List)
                {
                    if (rtData.AuxChlID == 0)
                    {
                        var chl = LookForChl(ct, (byte) rtResp.DevID, rtResp.UnitID, (byte) rtData.ChlID);
                        if (chl == null) continue;

                        // Checked before the copy for the same reason as the RTData82 path.
                        if (CheckChlPrtected(chl, (uint)rtData.WorkType, rtData.PrtCode))
                        {
                            prtChlList.Add(chl);
                        }

                        // 避免数据串到同一个曲线,检查TestID是否有变化
                        if (chl.RtTestID != rtData.TestID)
                        {
                            // Same per-test reset as above when the TestID changes.
                            chl.ListGarravex = new List<GARRAVEX>();
                            chl.Smbus = new SMBUS();
                            chl.AdapterRt = new AdapterRtDf();
                            chl.bRequery = true;
                            chl.bTestIDChange = true;
                        }

                        chl.Cycle = rtData.Cycle;
                        chl.StepID = (ushort) rtData.StepID;
                        chl.StepType = (StepType.type) rtData.StepType;
                        chl.WorkType = (uint)rtData.WorkType;
                        chl.TestTime = rtData.TestTime;
                        chl.Volt = rtData.Volt;
                        chl.Curr = rtData.Curr;
                        chl.IR = (ushort) rtData.IR;
                        chl.Temp = (short) rtData.Temp;
                        chl.CCap = rtData.CCap;
                        chl.DCap = rtData.DCCap;
                        chl.CEng = rtData.CEng;
                        chl.DEng = rtData.DCEng;
                        // Unlike the RTData82 path, this reinterprets the raw bytes of CEng as a
                        // UInt64 rather than converting the value; GetBytes must yield at least 8
                        // bytes or ToUInt64 throws.
                        chl.nCEng = BitConverter.ToUInt64(BitConverter.GetBytes(rtData.CEng), 0);
                        chl.nDEng = BitConverter.ToUInt64(BitConverter.GetBytes(rtData.DCEng), 0);
                        chl.CurrStepRange = rtData.CurStepRange;
                        chl.PrtCode = rtData.PrtCode;
                        chl.RtTestID = rtData.TestID;
                        chl.TotalTime = rtData.TotalTime;
                        chl.SeqID = rtData.SeqID;
                        chl.CurrSeqID = rtData.DfSeqIDCurr;
                        chl.ReservePauseStep = rtData.ReserveStopStep;
                        chl.ReservePauseCycle = rtData.ReserveStopCycle;
                        if (rtData.ReserveStopType == 255)
                            chl.ReservePauseType = 0;
                        else
                            chl.ReservePauseType = rtData.ReserveStopType;

                        // The totals are only overwritten when the record carries them, so a
                        // record without them leaves the channel's previous TotalCap and TotalEng
                        // in place.
                        if (rtData.HasTotalCap)
                        {
                            chl.TotalCap = rtData.TotalCap;
                        }

                        if (rtData.HasTotalEng)
                        {
                            chl.TotalEng = rtData.TotalEng;
                        }

                        chlList.Add(chl);

                        AddCurveData(chl, now);
                    }
                    else
                    {
                        // 'u' and 's' use the RTData83 overload of GetReuseRTData; 'x' goes to a
                        // separate virtual aux lookup with the shorter CLab byte layout; any other
                        // flag is a normal aux channel.
                        if (((char) rtData.DataFlag == "u"[0]) || ((char) rtData.DataFlag == "s"[0]))
                        {
                            var virAuxChl = LookForVirtualAuxChl(ct, (byte) rtResp.DevID, rtResp.UnitID,
                                (byte) rtData.ChlID,
                                (byte) rtData.AuxChlID);
                            if (null != virAuxChl)
                            {
                                virAuxChl.ListData = GetReuseRTData(rtData);
                            }
                        }
                        else if (((char) rtData.DataFlag) == "x"[0])
                        {
                            // A missing CLab virtual aux channel drops the record without logging.
                            var virAuxChl = LookForCLabVirtualAuxChl(ct, (byte) rtResp.DevID, rtResp.UnitID,
                                (byte) rtData.ChlID,
                                (byte) rtData.AuxChlID);
                            if (null != virAuxChl)
                            {
                                virAuxChl.ListData = GetReuseRTData_CLab(rtData);
                            }
                        }
                        else
                        {
                            // Unknown aux channels are skipped; this continue moves on to the next
                            // RTData83 record.
                            var auxChl = LookForAuxChl(ct, (byte) rtResp.DevID, rtResp.UnitID, (byte) rtData.ChlID,
                                (byte) rtData.AuxChlID);
                            if (auxChl == null) continue;

                            auxChl.DataFlag = (byte) rtData.DataFlag;
                            auxChl.CycleID = rtData.Cycle;
                            auxChl.StepID = (short) rtData.StepID;
                            auxChl.StepType = (byte) rtData.StepType;
                            auxChl.WorkType = (uint)rtData.WorkType;
                            auxChl.TestTime = rtData.TestTime;
                            // The RTData83 aux path writes the F-suffixed fields, not
                            // Volt/Curr/CCap etc. used by the RTData82 path, so readers must pick
                            // the fields by record type.
                            auxChl.VoltF = rtData.Volt;
                            auxChl.CurrF = rtData.Curr;
                            auxChl.Temp = (short) rtData.Temp;
                            auxChl.IR = (short) rtData.IR;
                            auxChl.CCapF = rtData.CCap;
                            auxChl.DCapF = rtData.DCCap;
                            auxChl.CEngF = rtData.CEng;
                            auxChl.DEngF = rtData.DCEng;
                            auxChl.CurrStepRangeF = rtData.CurStepRange;
                            auxChl.PrtCode = rtData.PrtCode;
                            auxChl.TotalTime = rtData.TotalTime;
                            auxChl.NewSeqID = rtData.SeqID;
                            auxChl.CurrSeqID = rtData.DfSeqIDCurr;
                            // As for main channels, totals are only replaced when present in the
                            // record.
                            if (rtData.HasTotalCap)
                            {
                                auxChl.TotalCap = rtData.TotalCap;
                            }

                            if (rtData.HasTotalEng)
                            {
                                auxChl.TotalEng = rtData.TotalEng;
                            }

                            auxChlList.Add(auxChl);
                        }
                    }
                }// end of foreach
            }

            using (new FuncTime("OnRespRtData82 Send RecRtData"))
            {
                // Sent once per decoded packet with every updated main and aux channel, even when
                // both lists are empty.
                SendMsgToParent(null, rtResp, NetEvent.type.RecRtData, chlList, auxChlList);
            }

            // 发保护请求
            if (prtChlList.Count > 0)
            {
                // Sent only when at least one channel's protect state or code changed, and issued
                // after RecRtData so the parent already has the channels' new values.
                using (new FuncTime("OnRespRtData82 Send PrtChanged"))
                {
                    SendMsgToParent(null, rtResp, NetEvent.type.PrtChanged, prtChlList);
                }
            }
        }

        /// <summary>
        /// Returns true only for a new protect event. nPrtCode must be nonzero, and the incoming
        /// work type must map to protect or FinshProtect. The channel must also either not already
        /// be in one of those states or hold a different PrtCode. Example: stored state not
        /// protect, incoming protect with code 5 gives true; the next packet with protect and 5
        /// gives false; a change to code 7 gives true again.
        /// </summary>
        private bool CheckChlPrtected(Channel chl, uint nWorkType, uint nPrtCode)
        {
            if (nPrtCode == 0)
            {
                return false;
            }

            // Plus-type devices encode work types differently, so their raw value is mapped with
            // ToPlusType before comparison.
            var nType = DevType.IsPlus(chl.DevType) ? WorkType.ToPlusType(nWorkType) : WorkType.ToType(nWorkType);
            if (((nType == WorkType.type.protect)
                 || (nType == WorkType.type.protect)
                 || (nType == WorkType.type.FinshProtect))
                && (((chl.WorkTypee != WorkType.type.protect)
                     && (chl.WorkTypee != WorkType.type.protect)
                     && (chl.WorkTypee != WorkType.type.FinshProtect))
                    || (chl.PrtCode != nPrtCode)))
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// Packs an RTData82 record into a fixed byte layout for a virtual aux channel's ListData,
        /// with multi-byte fields in BitConverter's machine byte order. StepID, StepType and
        /// ReserveStopType take one byte each, and IR, Temp and ReserveStopStep take two. Every
        /// other field takes the size of its own type.
        /// </summary>
        private List<byte> GetReuseRTData(RTData82 rt)
        {
            var list = new List<byte>();
            try
            {
                list.AddRange(BitConverter.GetBytes(rt.Cycle));
                // The byte cast keeps only the low 8 bits; a StepID of 300 is written as 44.
                list.Add((byte) rt.StepID);
                list.Add((byte) rt.StepType);
                list.AddRange(BitConverter.GetBytes(rt.WorkType));
                list.AddRange(BitConverter.GetBytes(rt.TestTime));
                list.AddRange(BitConverter.GetBytes(rt.Volt));
                list.AddRange(BitConverter.GetBytes(rt.Curr));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.IR));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.Temp));
                list.AddRange(BitConverter.GetBytes(rt.CCap));
                list.AddRange(BitConverter.GetBytes(rt.DCCap));
                list.AddRange(BitConverter.GetBytes(rt.CEng));
                list.AddRange(BitConverter.GetBytes(rt.DCEng));
                list.AddRange(BitConverter.GetBytes(rt.CurStepRange));
                list.AddRange(BitConverter.GetBytes(rt.PrtCode));
                list.AddRange(BitConverter.GetBytes(rt.TotalTime));
                list.AddRange(BitConverter.GetBytes(rt.SeqID));
                list.AddRange(BitConverter.GetBytes(rt.DfSeqIDCurr));
                list.AddRange(BitConverter.GetBytes(rt.TestID));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.ReserveStopStep));
                list.AddRange(BitConverter.GetBytes(rt.ReserveStopCycle));
                list.Add((byte) rt.ReserveStopType);

                return list;
            }
            catch (Exception ex)
            {
                // On an exception the bytes appended so far are returned, so ListData may be
                // shorter than the full layout.
                LogFile.LogErr($"GetReuseRTData() Exception:{ex.ToString()}");
                return list;
            }
        }

        /// <summary>
        /// Layout for 'x'-flagged RTData83 records: the same leading fields as
        /// GetReuseRTData(RTData83), but it ends after PrtCode, with no TotalTime, sequence, TestID
        /// or reserve-stop fields.
        /// </summary>
        private List<byte> GetReuseRTData_CLab(RTData83 rt)
        {
            var list = new List<byte>();
            try
            {
                list.AddRange(BitConverter.GetBytes(rt.Cycle));
                // StepID takes two bytes here, so every later field sits one byte further on than
                // in the RTData82 layout.
                list.AddRange(BitConverter.GetBytes((Int16) rt.StepID));
                list.Add((byte) rt.StepType);
                list.AddRange(BitConverter.GetBytes(rt.WorkType));
                list.AddRange(BitConverter.GetBytes(rt.TestTime));
                list.AddRange(BitConverter.GetBytes(rt.Volt));
                list.AddRange(BitConverter.GetBytes(rt.Curr));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.IR));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.Temp));
                list.AddRange(BitConverter.GetBytes(rt.CCap));
                list.AddRange(BitConverter.GetBytes(rt.DCCap));
                list.AddRange(BitConverter.GetBytes(rt.CEng));
                list.AddRange(BitConverter.GetBytes(rt.DCEng));
                list.AddRange(BitConverter.GetBytes(rt.CurStepRange));
                list.AddRange(BitConverter.GetBytes(rt.PrtCode));

                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"GetReuseRTData_CLab() Exception:{ex.ToString()}");
                return list;
            }
        }

        /// <summary>
        /// Same order as the RTData82 overload except StepID is written as two bytes, which shifts
        /// every following offset by one; whoever reads ListData must know which record type
        /// produced it.
        /// </summary>
        private List<byte> GetReuseRTData(RTData83 rt)
        {
            var list = new List<byte>();
            try
            {
                list.AddRange(BitConverter.GetBytes(rt.Cycle));
                list.AddRange(BitConverter.GetBytes((Int16) rt.StepID));
                list.Add((byte) rt.StepType);
                list.AddRange(BitConverter.GetBytes(rt.WorkType));
                list.AddRange(BitConverter.GetBytes(rt.TestTime));
                list.AddRange(BitConverter.GetBytes(rt.Volt));
                list.AddRange(BitConverter.GetBytes(rt.Curr));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.IR));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.Temp));
                list.AddRange(BitConverter.GetBytes(rt.CCap));
                list.AddRange(BitConverter.GetBytes(rt.DCCap));
                list.AddRange(BitConverter.GetBytes(rt.CEng));
                list.AddRange(BitConverter.GetBytes(rt.DCEng));
                list.AddRange(BitConverter.GetBytes(rt.CurStepRange));
                list.AddRange(BitConverter.GetBytes(rt.PrtCode));
                list.AddRange(BitConverter.GetBytes(rt.TotalTime));
                list.AddRange(BitConverter.GetBytes(rt.SeqID));
                list.AddRange(BitConverter.GetBytes(rt.DfSeqIDCurr));
                list.AddRange(BitConverter.GetBytes(rt.TestID));
                list.AddRange(BitConverter.GetBytes((UInt16) rt.ReserveStopStep));
                list.AddRange(BitConverter.GetBytes(rt.ReserveStopCycle));
                list.Add((byte) rt.ReserveStopType);

                return list;
            }
            catch (Exception ex)
            {
                // As in the other packers, a failure returns the partial list after logging.
                LogFile.LogErr($"GetReuseRTData() Exception:{ex.ToString()}");
                return list;
            }
        }


        /// <summary>
        /// 启动
        /// </summary>
        public void SendStartStep(List<Channel> listChl, Step step, object parent = null, bool bIsBusIndexMap = false)
        {
            // Starts the given channels. They are split by device, and for type values below 24
            // also by unit. Each group is sent with its own barcode list. No WorkType or Locked
            // check is made here, unlike SendSingleDevStartStep.
            LogHit("单点启动");
            foreach (var devChls in SplitByDev(listChl))
            {
                // The first channel's type stands for the whole device group; types below 24 are
                // started one unit at a time, the rest with one call per device.
                if ((int) devChls[0].DevType < 24)
                {
                    foreach (var unitChls in SplitByUnit(devChls))
                    {
                        // One BarcodeDefine per channel, carrying its unit, channel, barcodes and
                        // start remark into the start request.
                        List<BarcodeDefine> listBarcode = new List<BarcodeDefine>();
                        foreach (var chl in unitChls)
                        {
                            var barcode = new BarcodeDefine();
                            barcode.UnitID = chl.UnitID;
                            barcode.ChlID = chl.ChlID;
                            barcode.Barcode = chl.Barcode;
                            barcode.Remark = chl.StartRemark;
                            barcode.BdmsBarcode = chl.BdmsBarcode;
                            listBarcode.Add(barcode);
                        }

                        foreach (var stepItem in step.ListStep)
                        {
                            // The same step object is shared by every group, so its encode buffers
                            // are cleared before each send to keep one group's encoding out of the
                            // next.
                            stepItem.ListEncodeCndBuf.Clear();
                        }

                        if (unitChls[0].DevType == DevType.type.BTS76)
                        {
                            SendStart76(unitChls, step, listBarcode);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS78)
                        {
                            SendStart78(unitChls, step, listBarcode);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS79)
                        {
                            SendStart79(unitChls, step, listBarcode);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS80)
                        {
                            SendStart80(unitChls, step, listBarcode, parent);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS81)
                        {
                            SendStart81(unitChls, step, listBarcode, parent);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS82)
                        {
                            // No separate step list is passed on this path; the BTS82/83 sender
                            // gets null for stepList.
                            SendStart82(unitChls, step, listBarcode, null, parent, bIsBusIndexMap);
                        }
                        else if (unitChls[0].DevType == DevType.type.BTS83 ||
                                 unitChls[0].DevType == DevType.type.BTS84)
                        {
                            SendStart83(unitChls, step, listBarcode, null, parent, bIsBusIndexMap);
                        }
                        else
                        {
                            LogErr($"暂不支持设备类型{unitChls[0].DevType}");
                        }
                    }
                }
                else
                {
                    // Device-level start: one barcode list for every channel of the device
                    // regardless of unit.
                    List<BarcodeDefine> listBarcode = new List<BarcodeDefine>();
                    foreach (var chl in devChls)
                    {
                        var barcode = new BarcodeDefine();
                        barcode.UnitID = chl.UnitID;
                        barcode.ChlID = chl.ChlID;
                        barcode.Barcode = chl.Barcode;
                        barcode.Remark = chl.StartRemark;
                        barcode.BdmsBarcode = chl.BdmsBarcode;
                        listBarcode.Add(barcode);
                    }

                    foreach (var stepItem in step.ListStep)
                    {
                        stepItem.ListEncodeCndBuf.Clear();
                    }


                    if (devChls[0].DevType == DevType.type.BTS82)
                    {
                        SendStart82(devChls, step, listBarcode, null, parent, bIsBusIndexMap);
                    }
                    else if (devChls[0].DevType == DevType.type.BTS83 ||
                             devChls[0].DevType == DevType.type.BTS84)
                    {
                        SendStart83(devChls, step, listBarcode, null, parent, bIsBusIndexMap);
                    }
                    else if (DevType.IsPlus(devChls[0].DevType))
                    {
                        // Any other Plus device type goes through the BTS85 sender.
                        SendStart85(devChls, step, listBarcode, null, parent, bIsBusIndexMap);
                    }
                    else
                    {
                        LogErr($"暂不支持设备类型{devChls[0].DevType}");
                    }
                }
            }
        }

        /// <summary>
        /// 启动
        /// </summary>
        public void SendStartStep(DevType.type devType, ushort sDevID, Step step, List<BarcodeDefine> listBarcode,
            List<StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            // With DevType NULL the barcodes may span devices, so they are grouped by DevID (in
            // order of first appearance) and each group is started with the type and DevID of its
            // first entry; sDevID is ignored in that case.
            if (devType == DevType.type.NULL)
            {
                var listGroup = listBarcode.GroupBy(table => table.DevID).
                 Select(newtable => newtable).ToList();

                listGroup.ForEach(row =>
                {
                    var listBarcodeDev = row.ToList();

                    SendSingleDevStartStep((DevType.type) listBarcodeDev[0].DevType, listBarcodeDev[0].DevID, step,
                        listBarcodeDev, stepList, parent, bIsBusIndexMap);
                });
            }
            else
            {
                SendSingleDevStartStep(devType, sDevID, step, listBarcode, stepList, parent, bIsBusIndexMap);
            }
        }

        /// <summary>
        /// Starts the channels named by a barcode list on one device. Each barcode is resolved to a
        /// Channel, and channels whose state does not allow a start or that are locked are logged
        /// and skipped. The rest are sent by device type.
        /// </summary>
        private void SendSingleDevStartStep(DevType.type devType, ushort sDevID, Step step, List<BarcodeDefine> listBarcode,
            List<StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            LogHit("整柜启动");
            // Type values below 24 are started per unit: the barcodes are grouped by UnitID and
            // each unit is sent separately.
            if ((int) devType < 24)
            {
                var listBarcodeListDev = new List<List<BarcodeDefine>>();
                var query = listBarcode.GroupBy(table => table.UnitID).
                    Select(newtable => newtable).ToList();
                query.ForEach(item => { listBarcodeListDev.Add(item.ToList()); });

                foreach (var listBarcodeUnit in listBarcodeListDev)
                {
                    var chlList = new List<Channel>();
                    foreach (var item in listBarcodeUnit)
                    {
                        var chl = LookForChl(devType, sDevID, item.UnitID, item.ChlID);

                        if (chl != null)
                        {
                            // A rejected channel is left out of chlList, but its barcode stays in
                            // listBarcodeUnit, which is passed to the sender unchanged.
                            if (!WorkType.AllowStart(chl.WorkTypee))
                            {
                                LogErr($"通道{chl ?? null}工作状态为:[{WorkType.Text(chl.WorkTypee)}],不允许启动");
                                continue;
                            }

                            if (chl.Locked)
                            {
                                LogErr($"通道{chl ?? null}被锁定，不允许启动");
                                continue;
                            }

                            chlList.Add(chl);
                        }
                        else
                        {
                            LogErr($"通道{devType}-{sDevID}-{item.UnitID}-{item.ChlID}");
                        }
                    }

                    //根据用户选择的工步进行编码
                    foreach (var stepItem in step.ListStep)
                    {
                        // Clearing runs for every unit, even one whose channels were all rejected.
                        stepItem.ListEncodeCndBuf.Clear();
                    }

                    // A unit with no startable channel is skipped without a separate log entry.
                    if (chlList.Count > 0)
                    {
                        // This per-unit branch only dispatches BTS76 to BTS81; any other type is
                        // logged as unsupported.
                        if (chlList[0].DevType == DevType.type.BTS76)
                        {
                            SendStart76(chlList, step, listBarcodeUnit);
                        }
                        else if (chlList[0].DevType == DevType.type.BTS78)
                        {
                            SendStart78(chlList, step, listBarcodeUnit);
                        }
                        else if (chlList[0].DevType == DevType.type.BTS79)
                        {
                            SendStart79(chlList, step, listBarcodeUnit);
                        }
                        else if (chlList[0].DevType == DevType.type.BTS80)
                        {
                            SendStart80(chlList, step, listBarcodeUnit, parent);
                        }
                        else if (chlList[0].DevType == DevType.type.BTS81)
                        {
                            SendStart81(chlList, step, listBarcodeUnit, parent);
                        }
                        else
                        {
                            LogErr($"暂不支持设备类型{chlList[0].DevType}");
                        }
                    }
                }
            }
            else
            {
                // Type values of 24 and above are started with one call covering every startable
                // channel of the device.
                var chlList = new List<Channel>();
                foreach (var item in listBarcode)
                {
                    var chl = LookForChl(devType, sDevID, item.UnitID, item.ChlID);

                    if (chl != null)
                    {
                        if (!WorkType.AllowStart(chl.WorkTypee))
                        {
                            LogErr($"通道{chl ?? null}工作状态为:[{WorkType.Text(chl.WorkTypee)}],不允许启动");
                            continue;
                        }

                        if (chl.Locked)
                        {
                            LogErr($"通道{chl ?? null}被锁定，不允许启动");
                            continue;
                        }

                        chlList.Add(chl);
                    }
                    else
                    {
                        LogErr($"通道{devType}-{sDevID}-{item.UnitID}-{item.ChlID}不存在");
                    }
                }

                if (chlList.Count > 0)
                {
                    //根据用户选择的工步进行编码
                    if (step != null)
                    {
                        foreach (var stepItem in step.ListStep)
                        {
                            stepItem.ListEncodeCndBuf.Clear();
                        }
                    }

                    // Dispatch here uses the devType argument, not the first channel's own type.
                    if (devType == (DevType.type.BTS82))
                    {
                        SendStart82(chlList, step, listBarcode, stepList, parent, bIsBusIndexMap);
                    }
                    else if (devType == DevType.type.BTS83 ||
                             devType == DevType.type.BTS84)
                    {
                        SendStart83(chlList, step, listBarcode, stepList, parent, bIsBusIndexMap);
                    }
                    else if (DevType.IsPlus(devType))
                    {
                        SendStart85(chlList, step, listBarcode, stepList, parent, bIsBusIndexMap);
                    }
                    else
                    {
                        LogErr($"暂不支持设备类型{chlList[0].DevType}");
                    }
                }
                else
                {
                    // Logged when no barcode resolved to a channel allowed to start, so nothing is
                    // sent.
                    LogErr($"启动的通道个数为0");
                }
            }
        }

    }
}
