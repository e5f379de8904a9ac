/*
 * Defines the calibration enums under their older names. Most values are taken from the matching
 * CaliEnum types, so a value can be cast straight to the CaliEnum type and back without changing
 * meaning. Several enums give one value many names, so that factory, sending and reply-dispatch
 * code can each use its own spelling. Members that share a value compare equal whichever name is
 * written. A few members have literal values placed past the others, and the Text overloads turn
 * values into display text, two of them by casting to CaliEnum and delegating to CaliEnum.Text.
 */
using Common.NewCali;

namespace Common.Milavia
{
    /// <summary>
    /// 校准相关枚举定义（旧名）：值与 NewCali.CaliEnum 中的同一事物一致
    /// </summary>
    public class MilaviaEnum
    {
        /// <summary>
        /// 校准箱类型
        /// </summary>
        public enum BoxType
        {
            /// <summary>
            /// eUnf through eMeter are numbered 0 to 4 with no gaps. Because 0 is also
            /// default(BoxType), an unset BoxType field reads as eUnf.
            /// </summary>
            eUnf = 0,
            /// <summary>
            /// eMain carries four more names below (M, MilaviaBox, BOX_LOGIC, WTS200). A switch on
            /// BoxType may use only one of them as a case label, and ToString on the value 1 may
            /// print any of the equal names, so compare values rather than name strings.
            /// </summary>
            eMain = 1,
            eAux = 2,
            eTool = 3,
            /// <summary>
            /// eMeter (4) is the highest value of the first block, and the members with literal
            /// values below take 5 to 10. BoxCalc.IsKBPNLIM compares boxType against BOX_KB_LCR_LIM
            /// (10), and any new box type needs a value outside 0 to 10 to stay distinct.
            /// </summary>
            eMeter = 4,
            // 调用方的旧名：主板/逻辑板=eMain(SetDevConfig Type 0)，辅助板=eAux，工装=eTool(Type 3)，万用表=eMeter
            M = eMain, MilaviaBox = eMain, BOX_LOGIC = eMain, WTS200 = eMain, AuxiliaryBox = eAux, Tool = eTool, BOX_MULTIMETER = eMeter, WTSMeter = eMeter,
            // 无对应的箱型（值为猜测，取下一个空闲值）
            BatchMilaviaBox = 5, BOX_A_688 = 6, Only20A = 7, BOX_High_Precision = 8, BOX_KB_Logic = 9, BOX_KB_LCR_LIM = 10
        }

        /// <summary>
        /// 下位机客户类型（CaliEnum.ZaldemexTypes）
        /// </summary>
        public enum eZALDEMEXBoxType
        {
            /// <summary>
            /// Each member takes its value from CaliEnum.ZaldemexTypes. For example,
            /// (CaliEnum.ZaldemexTypes)eMainDevice is MainZaldemex, and a CaliEnum value can be
            /// cast to this enum directly.
            /// </summary>
            eMainDevice = CaliEnum.ZaldemexTypes.MainZaldemex,
            eAuxDevice = CaliEnum.ZaldemexTypes.AuxZaldemex,
            eSmbusDevice = CaliEnum.ZaldemexTypes.SmbusZaldemex,
            eToolDevice = CaliEnum.ZaldemexTypes.CaliTool,
            eMeterDevice = CaliEnum.ZaldemexTypes.Multimeter,
            eVTPAuxDevice = CaliEnum.ZaldemexTypes.VtpAuxZaldemex
        }

        /// <summary>
        /// Picks the DA (output) or AD (sampling) side. eDA is 0, so it is also what an unset field
        /// holds.
        /// </summary>
        public enum DA_ADType
        {
            eDA = 0,
            eAD = 1
        }

        /// <summary>
        /// 非自动校准的类型
        /// </summary>
        public enum CaliType
        {
            /// <summary>
            /// Values run 0 to 9 with no gaps across ten members, so a value v names a member
            /// exactly when 0 &lt;= v &lt;= 9. eCVOut, at 0, is the default.
            /// </summary>
            eCVOut = 0,
            eCCOut = 1,
            eCVOutMeasure = 2,
            eCCOutMeasure = 3,
            eCVIn = 4,
            eCCIn = 5,
            eCCInMeasure = 6,
            /// <summary>
            /// The D-side members eDVOut, eDCOut and eDVIn take 7 to 9, after the seven C-side
            /// members.
            /// </summary>
            eDVOut = 7,
            eDCOut = 8,
            eDVIn = 9
        }

        /// <summary>
        /// 校准模式（CaliType.MODE_*）
        /// </summary>
        public enum CaliStype
        {
            /// <summary>
            /// The values are written in hex. MODE_CV is 0x11 (17), MODE_CC 18, MODE_DV 19 and
            /// MODE_DC 20, so the four basic modes are consecutive and share the high nibble 1.
            /// </summary>
            MODE_CV = 0x11,
            MODE_CC = 0x12,
            MODE_DV = 0x13,
            MODE_DC = 0x14,
            /// <summary>
            /// auxVolt is written in decimal. 33 is 0x21, so it is distinct from MODE_NCV (0x33,
            /// which is 51) and from MODE_NDV (0x34, which is 52).
            /// </summary>
            auxVolt = 33,
            /// <summary>
            /// None of the seven values is 0, so default(CaliStype) is not a named mode and
            /// ToString prints it as "0".
            /// </summary>
            MODE_NCV = 0x33,
            MODE_NDV = 0x34
        }

        /// <summary>
        /// 万用表读取类型：0电压，其他电流
        /// </summary>
        public enum MultType
        {
            /// <summary>
            /// eVolt is 0, the value of an unset field, and eCurr is the only non-zero name. Any
            /// other non-zero value cast to MultType has no name, so ToString prints its digits.
            /// </summary>
            eVolt = 0,
            eCurr = 1
        }

        /// <summary>
        /// 万用表模式
        /// </summary>
        public enum MultMode
        {
            /// <summary>
            /// Values start at 1, so default(MultMode) (0) is not a named mode. The six members
            /// form pairs per output: odd values carry the V-named member and even values the
            /// I-named one (1 and 2 for OUT1, 3 and 4 for OUT2, 5 and 6 for OUTHZ).
            /// </summary>
            eDCVOUT1 = 1,
            eDCIOUT1 = 2,
            eDCVOUT2 = 3,
            eDCIOUT2 = 4,
            eDCVOUTHZ = 5,
            eDCIOUTHZ = 6
        }

        /// <summary>
        /// 工装/量程类型（CaliEnum.ToolOrRangeTypes）
        /// </summary>
        public enum eToolRangeType
        {
            /// <summary>
            /// The letter prefixes A to F only order the names. The numeric values come from
            /// CaliEnum.ToolOrRangeTypes, and the letters say nothing about them.
            /// </summary>
            ASingleRange = CaliEnum.ToolOrRangeTypes.SingleRange,
            BMultiRange = CaliEnum.ToolOrRangeTypes.MultiRange,
            CTemperature = CaliEnum.ToolOrRangeTypes.TempTool,
            DCheckTool = CaliEnum.ToolOrRangeTypes.CheckTool,
            EMultiChlSelfCaliTool = CaliEnum.ToolOrRangeTypes.MultiSelfCaliTool,
            FMultiChlMutualCaliTool = CaliEnum.ToolOrRangeTypes.MultiMutualCaliTool
        }

        /// <summary>
        /// 中位机报文类型（CaliEnum.CaliGarvimexPacketTypes）
        /// </summary>
        public enum CaliPacketGARVIMEXType
        {
            /// <summary>
            /// Four names (Milavia_ZALDEMEXPacket, GARVIMEXTransmit, ProtoIsZALDEMEX, INet) all
            /// equal CaliGarvimexPacketMsgTransmit, so code written against any of them matches the
            /// same packet type.
            /// </summary>
            Milavia_ZALDEMEXPacket = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit,
            /// <summary>
            /// Milavia_CheckDevice equals GARVIMEXCheckWork, and its response value carries two
            /// names below, GARVIMEXCheckWorkResp and QueryWorkStatusAck. Milavia_Occupy and
            /// Milavia_CheckOccupy pair the same way with OccupyDevChlAck and QueryOccupyDevAck.
            /// </summary>
            Milavia_CheckDevice = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWork,
            Milavia_Occupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketOccupy,
            Milavia_CheckOccupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupy,
            GARVIMEXTransmit = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit, ProtoIsZALDEMEX = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit, INet = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit,
            /// <summary>
            /// In a switch on this type, only one name per value may appear as a case label.
            /// Listing both GARVIMEXTransmitResp and ProtoIsZALDEMEXAck is a compile error, because
            /// they are the same value.
            /// </summary>
            GARVIMEXTransmitResp = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmitResp, ProtoIsZALDEMEXAck = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmitResp,
            GARVIMEXCheckWork = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWork, GARVIMEXCheckWorkResp = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWorkResp, QueryWorkStatusAck = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWorkResp,
            GARVIMEXOccupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketOccupy, GARVIMEXOccupyResp = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketOccupyResp, OccupyDevChlAck = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketOccupyResp,
            GARVIMEXCheckOccupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupy, GARVIMEXCheckOccupyResp = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupyResp, QueryOccupyDevAck = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupyResp,
            /// <summary>
            /// Invalid carries CaliGarvimexPacketUndefined, the one member here not tied to a
            /// request or a response.
            /// </summary>
            Invalid = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketUndefined
        }

        /// <summary>
        /// 下位机报文类型（CaliEnum.CaliZaldemexPacketTypes）
        /// </summary>
        public enum CaliZALDEMEXPacketType
        {
            /// <summary>
            /// The first block repeats values that later names also carry. ZALDEMEX_Cmd_Connect
            /// equals ZALDEMEXGetTcpConn, and VOJ_Cmd_GetBaseinfo equals
            /// ZALDEMEXGetVoltMaxMinLimit, all taken from CaliEnum.CaliZaldemexPacketTypes.
            /// </summary>
            ZALDEMEX_Cmd_Connect = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexConnect,
            /// <summary>
            /// ZALDEMEX_Cmd_SetBoxID uses the carton-number command value, so it equals
            /// ZALDEMEXSetCartonNo.
            /// </summary>
            ZALDEMEX_Cmd_SetBoxID = CaliEnum.CaliZaldemexPacketTypes.CaliSetCartonNo,
            ZALDEMEX_Cmd_GetBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfo,
            /// <summary>
            /// The VOJ_Cmd_ get and set names for voltage, charge current and discharge current use
            /// the Get...BaseInfo and Set...MaxMinLimit values. Their replies appear only further
            /// down, under the Resp names.
            /// </summary>
            VOJ_Cmd_GetBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfo,
            VOJ_Cmd_SetVoltLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimit,
            VOJ_Cmd_GetChgCurrBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfo,
            VOJ_Cmd_SetChgCurrLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimit,
            VOJ_Cmd_GetDisChgCurrBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfo,
            VOJ_Cmd_SetDisChgCurrLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimit,
            // 工厂(ZALDEMEX*)、发送(短名)与回应分发(CaliZALDEMEX*Resp)所用的名字，值同 CaliEnum
            ZALDEMEXGetTcpConn = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexConnect,
            /// <summary>
            /// Most reply values carry two names, ZALDEMEX...Resp and CaliZALDEMEX...Resp. The
            /// second name does not always echo the request, for example
            /// CaliZALDEMEXConnectStm32Resp is the reply value for ZALDEMEXGetTcpConn.
            /// </summary>
            ZALDEMEXGetTcpConnResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexConnectResp, CaliZALDEMEXConnectStm32Resp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexConnectResp,
            ZALDEMEXSetCartonNo = CaliEnum.CaliZaldemexPacketTypes.CaliSetCartonNo,
            ZALDEMEXSetCartonNoResp = CaliEnum.CaliZaldemexPacketTypes.CaliSetCartonNoResp, CaliZALDEMEXSetCartonNoResp = CaliEnum.CaliZaldemexPacketTypes.CaliSetCartonNoResp,
            ZALDEMEXGetBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfo,
            ZALDEMEXGetBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfoResp, CaliZALDEMEXGetBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfoResp,
            ZALDEMEXGetVoltMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfo,
            ZALDEMEXGetVoltMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfoResp, CaliZALDEMEXGetVoltBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfoResp,
            ZALDEMEXSetVoltMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimit,
            ZALDEMEXSetVoltMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimitResp, CaliZALDEMEXSetVoltMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimitResp,
            ZALDEMEXGetChgCurrMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfo,
            /// <summary>
            /// The two names of one charge or discharge reply are spelled differently (ChgCurr and
            /// ChargeCurr, DisChgCurr and DisChargeCurr, ChgCurrMaxMinLimit and ChargeMaxMinLimit).
            /// Search for both spellings when tracing where a reply is handled.
            /// </summary>
            ZALDEMEXGetChgCurrMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfoResp, CaliZALDEMEXGetChargeCurrBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfoResp,
            ZALDEMEXSetChgCurrMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimit,
            ZALDEMEXSetChgCurrMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimitResp, CaliZALDEMEXSetChargeMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimitResp,
            ZALDEMEXGetDisChgCurrMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfo,
            ZALDEMEXGetDisChgCurrMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfoResp, CaliZALDEMEXGetDisChargeCurrBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfoResp,
            ZALDEMEXSetDisChgCurrMaxMinLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimit,
            ZALDEMEXSetDisChgCurrMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimitResp, CaliZALDEMEXSetDisChargeMaxMinLimitResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimitResp,
            ZALDEMEXGetCaliSegment = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegment, GetCaliSegment = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegment,
            ZALDEMEXGetCaliSegmentResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegmentResp, CaliZALDEMEXGetCaliSegmentResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegmentResp,
            ZALDEMEXGetVoltAndCurrForward = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurr, GetVoltCurr = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurr,
            ZALDEMEXGetVoltAndCurrForwardResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurrResp, CaliZALDEMEXGetVoltCurrResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurrResp,
            ZALDEMEXSetCaliSegment = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegment, SetCaliSegment = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegment,
            ZALDEMEXSetCaliSegmentResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegmentResp, CaliZALDEMEXSetCaliSegmentResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegmentResp,
            ZALDEMEXGetCaliData = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliData, GetCaliData = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliData,
            ZALDEMEXGetCaliDataResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliDataResp, CaliZALDEMEXGetCaliZALDEMEXGetCaliDataResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliDataResp,
            ZALDEMEXSetCaliData = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliData, SetCaliData = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliData,
            ZALDEMEXSetCaliDataResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliDataResp, CaliZALDEMEXSetCaliDataResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliDataResp,
            ZALDEMEXSetCaliBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfo, SetCalibationBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfo,
            ZALDEMEXSetCaliBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfoResp, CaliZALDEMEXSetCaliBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfoResp,
            ZALDEMEXGetCaliBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfo, GetCalibationBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfo,
            ZALDEMEXGetCaliBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfoResp, CaliZALDEMEXGetCaliBaseInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfoResp,
            ZALDEMEXSetStepCV = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCV, SetStepCV = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCV,
            /// <summary>
            /// The second names of the step replies speak of interval lengths. SetStepCVResp is
            /// CaliZALDEMEXSetVoltChgIntervalLenResp, SetStepDVResp is the VoltDisChg one,
            /// SetStepCCResp the ChgCurr one and SetStepDCResp the DisChgCurr one.
            /// </summary>
            ZALDEMEXSetStepCVResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCVResp, CaliZALDEMEXSetVoltChgIntervalLenResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCVResp,
            ZALDEMEXSetStepDV = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDV, SetStepDV = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDV,
            ZALDEMEXSetStepDVResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDVResp, CaliZALDEMEXSetVoltDisChgIntervalLenResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDVResp,
            ZALDEMEXSetStepCC = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCC, SetStepCC = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCC,
            ZALDEMEXSetStepCCResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCCResp, CaliZALDEMEXSetChgCurrIntervalLenResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepCCResp,
            ZALDEMEXSetStepDC = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDC, SetStepDC = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDC,
            ZALDEMEXSetStepDCResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDCResp, CaliZALDEMEXSetDisChgCurrIntervalLenResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetStepDCResp,
            ZALDEMEXGetSampleInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfo, GetSampleInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfo,
            ZALDEMEXGetSampleInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfoResp, CaliZALDEMEXGetSampleInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfoResp,
            /// <summary>
            /// The request is StartZeroPoint, but both names of its reply value read
            /// GetStartZeroPointResp.
            /// </summary>
            ZALDEMEXStartZeroPoint = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexStartZeroPoint, StartZeroPoint = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexStartZeroPoint,
            ZALDEMEXGetStartZeroPointResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetStartZeroPointResp, CaliZALDEMEXGetStartZeroPointResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetStartZeroPointResp,
            ZALDEMEXSetChlShut = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChannelShut, SetChannelShut = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChannelShut,
            ZALDEMEXSetChlShutResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChannelShutResp, CaliZALDEMEXSetChannelShutResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChannelShutResp,
            ZALDEMEXGetAucChannelValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValue, GetAucChannelValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValue,
            ZALDEMEXGetAucChannelValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValueResp, CaliZALDEMEXGetAuxChannelValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValueResp,
            ZALDEMEXGetTemperatureValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValue, GetTemperatureValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValue,
            ZALDEMEXGetTemperatureValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValueResp, CaliZALDEMEXGetTemperatureValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValueResp,
            ZALDEMEXSetTresistorTable = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTable, SetTresistorTable = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTable,
            ZALDEMEXSetTresistorTableResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTableResp, CaliZALDEMEXSetTresistorTableResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTableResp,
            ZALDEMEXCheckOperaResult = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResult, CheckOperaResult = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResult,
            ZALDEMEXCheckOperaResultResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResultResp, CaliZALDEMEXCheckOperaResultResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResultResp,
            /// <summary>
            /// Begin and end calibration have separate request and reply values. Their dispatch
            /// names are CaliZALDEMEXStartOrEndCaliResp for the begin reply and
            /// CaliZALDEMEXStartOrEndCaliExResp for the end reply.
            /// </summary>
            ZALDEMEXBeginCali = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexBeginCali, BeginCali = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexBeginCali,
            ZALDEMEXBeginCaliResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexBeginCaliResp, CaliZALDEMEXStartOrEndCaliResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexBeginCaliResp,
            ZALDEMEXEndCali = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexEndCali, EndCal = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexEndCali,
            ZALDEMEXEndCaliResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexEndCaliResp, CaliZALDEMEXStartOrEndCaliExResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexEndCaliResp,
            ZALDEMEXInitEEPROM = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexInitEEPROM, InitEEPROM = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexInitEEPROM,
            ZALDEMEXInitEEPROMResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexInitEEPROMResp, CaliZALDEMEXInitEEPROMResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexInitEEPROMResp,
            /// <summary>
            /// ZALDEMEXUnSupResp has no request counterpart in this enum and is a reply-only value.
            /// </summary>
            ZALDEMEXUnSupResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexUnSupResp, CaliZALDEMEXUnSupResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexUnSupResp,
            ZALDEMEXSetTempType = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTempType, SetTempType = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTempType,
            ZALDEMEXSetTempTypeResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTempTypeResp, CaliZALDEMEXSetTempTypeResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetTempTypeResp,
            ZALDEMEXSetValidRangeNum = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNum, ValidRangeNum = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNum,
            ZALDEMEXSetValidRangeNumResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNumResp, CaliZALDEMEXSetValidRangeNumResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNumResp,
            ZALDEMEXSetDevConfig = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevConfig, SetDevConfig = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevConfig,
            ZALDEMEXSetDevConfigResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevConfigResp, CaliZALDEMEXSetDevConfigResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevConfigResp,
            ZALDEMEXSetDevPsn = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevPsn,
            ZALDEMEXSetDevPsnResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevPsnResp, CaliZALDEMEXSetDevPsnResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDevPsnResp,
            ZALDEMEXSetEffectiveFunc = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetEffectiveFunc, SetEffectiveFunc = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetEffectiveFunc,
            ZALDEMEXGetFixInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetFixInfo, GetFixInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetFixInfo,
            ZALDEMEXGetFixInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetFixInfoResp, CaliZALDEMEXGetFixInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetFixInfoResp,
            ZALDEMEXCtrlPower = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCtrlPower, CtrlPower = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCtrlPower,
            ZALDEMEXCtrlPowerResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCtrlPowerResp, CaliZALDEMEXCtrlPowerResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCtrlPowerResp,
            /// <summary>
            /// A single packet value serves both reading and writing pressure or temperature, so
            /// the packet type alone does not tell get from set. GetOrSetPresureOrTemp below names
            /// the four actions.
            /// </summary>
            ZALDEMEXPresureOrTempSet = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffset, SetOrQueryPresureOrTemp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffset,
            ZALDEMEXPresureOrTempSetResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffsetResp, CaliZALDEMEXGetPresureOrTempResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffsetResp,
            ZALDEMEXPeculiarFunction = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunction, PeculiarFunction = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunction,
            ZALDEMEXPeculiarFunctionResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunctionResp, CaliZALDEMEXPeculiarFunctionAck = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunctionResp,
            ZALDEMEXSetToolMode = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolMode, SetToolMode = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolMode,
            ZALDEMEXSetToolModeResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolModeResp, CaliZALDEMEXSetToolModelAck = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolModeResp,
            ZALDEMEXSetToolOutPutVoltage = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltage, SetToolOutPutVoltage = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltage,
            ZALDEMEXSetToolOutPutVoltageResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltageResp, CaliZALDEMEXSetOutPutVoltageAck = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltageResp,
            ZALDEMEXGetMeterValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetMeterValue, GetMeterValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetMeterValue,
            ZALDEMEXGetMeterValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetMeterValueResp, CaliZALDEMEXGetMeterValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetMeterValueResp,
            /// <summary>
            /// From here the request names for resistance get and set, reset, device status and
            /// tool RT info also carry the CaliZALDEMEX prefix, so for these values that prefix
            /// does not mark a reply.
            /// </summary>
            ZALDEMEXGetResisValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetResisValue, CaliZALDEMEXGetResisValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetResisValue,
            ZALDEMEXGetResisValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetResisValueResp, CaliZALDEMEXGetResisValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetResisValueResp,
            ZALDEMEXSetResisValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResisValue, CaliZALDEMEXSetResisValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResisValue,
            ZALDEMEXSetResisValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResisValueResp, CaliZALDEMEXSetResisValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResisValueResp,
            ZALDEMEXSetResetValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResetValue, CaliZALDEMEXSetResetValue = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResetValue,
            ZALDEMEXSetResetValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResetValueResp, CaliZALDEMEXSetResetValueResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetResetValueResp,
            ZALDEMEXCheckDevStatus = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatus, CaliZALDEMEXCheckDevStatus = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatus,
            ZALDEMEXCheckDevStatusResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatusResp, CaliZALDEMEXCheckDevStatusResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatusResp,
            ZALDEMEXGetToolRTInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetToolRTInfo, CaliZALDEMEXGetToolRTInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetToolRTInfo,
            CaliZALDEMEXGetToolRTInfoResp = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetToolRTInfoResp,
            /// <summary>
            /// Invalid is the literal -1, the one member here whose value does not come from
            /// CaliEnum.
            /// </summary>
            Invalid = -1
        }

        /// <summary>
        /// 读写压力或温度参数（CaliEnum.CaliZaldemexPressTempCmdTypes）
        /// </summary>
        public enum GetOrSetPresureOrTemp
        {
            /// <summary>
            /// Values follow CaliEnum.CaliZaldemexPressTempCmdTypes, so a cast between the two
            /// keeps the action. Get and set come as a pair for pressure and a pair for
            /// temperature.
            /// </summary>
            GetPresurePara = CaliEnum.CaliZaldemexPressTempCmdTypes.GetPresurePara,
            SetPresurePara = CaliEnum.CaliZaldemexPressTempCmdTypes.SetPresurePara,
            GetTempPara = CaliEnum.CaliZaldemexPressTempCmdTypes.GetTempPara,
            SetTempPara = CaliEnum.CaliZaldemexPressTempCmdTypes.SetTempPara
        }

        /// <summary>
        /// 读取工装信息类型（CaliEnum.GetZaldemexFixInfoTypes）
        /// </summary>
        public enum eGetFixInfo
        {
            /// <summary>
            /// Two names differ from their CaliEnum source: eGFI_TYPE_BINDINFO is GetMultimeterSn,
            /// and eGFI_TYPE_BORROWINFO is GetBorrower.
            /// </summary>
            eGFI_TYPE_GUID = CaliEnum.GetZaldemexFixInfoTypes.Guid,
            eGFI_TYPE_PSN = CaliEnum.GetZaldemexFixInfoTypes.PSN,
            eGFI_TYPE_CPN = CaliEnum.GetZaldemexFixInfoTypes.CPN,
            eGFI_TYPE_BINDINFO = CaliEnum.GetZaldemexFixInfoTypes.GetMultimeterSn,
            eGFI_TYPE_BORROWINFO = CaliEnum.GetZaldemexFixInfoTypes.GetBorrower
        }

        /// <summary>
        /// eDC_Get is the only member and is 0, so default(eDevConfig) already equals it.
        /// </summary>
        public enum eDevConfig
        {
            eDC_Get = 0
        }

        /// <summary>
        /// 设置工装信息的类型（CaliZALDEMEXSetEffectiveFunc.setType：1有效日期，2功能，3两者，4绑定万用表号，5借用人）
        /// </summary>
        public enum eSetToolInfo
        {
            SetEffective = CaliEnum.ZaldemexInfoSetTypes.SetEffective,
            SetFun = CaliEnum.ZaldemexInfoSetTypes.SetFun,
            BothSet = CaliEnum.ZaldemexInfoSetTypes.BothSet,
            SetMutiMeterSn = CaliEnum.ZaldemexInfoSetTypes.SetMutiMeterSn,
            SetBorrowInfo = CaliEnum.ZaldemexInfoSetTypes.SetBorrowInfo
        }

        /// <summary>
        /// 下位机回应结果：0成功，3盒子校准数据为空（ERT_BoxZero）
        /// </summary>
        public enum eResultType
        {
            /// <summary>
            /// Only 0, 3 and 4 have names. A result of 1 or 2 cast to eResultType is an unnamed
            /// value, so a switch over these names needs a default branch to cover it.
            /// </summary>
            ERT_OK = 0,
            eRT_BoxZERO = 3,
            // 超时：值无出处（猜测，取下一个空闲值）
            ERT_Overtime = 4
        }

        /// <summary>
        /// 设备状态错误位（DevStatusErrCode 的 32 位）
        /// </summary>
        public enum ZALDEMEX_DEVICE_ERROR
        {
            /// <summary>
            /// Bit indices of the status word run from 0 to ZALDEMEX_DEV_MAXNUM - 1, that is 0 to
            /// 31. In C#, 1 &lt;&lt; 32 on an int gives 1, not 0, because the shift count is taken
            /// modulo 32, so a bit loop must stop before 32.
            /// </summary>
            ZALDEMEX_DEV_MAXNUM = 32
        }

        /// <summary>
        /// 万用表档位（SetDevConfig.MultimeterVoltRange/MultimeterCurrRange）
        /// </summary>
        public enum eMeterRange
        {
        }

        /// <summary>
        /// 万用表精度（SetDevConfig.MultimeterVoltPrecision/MultimeterCurrPrecision）
        /// </summary>
        public enum eMeterPrecision
        {
        }

        /// <summary>
        /// 工作模式采样类型（SetDevConfig.ZALDEMEXSampleType：0正常，1空闲）
        /// </summary>
        public enum eZALDEMEXSampleType
        {
        }

        /// <summary>
        /// 采样值类型
        /// </summary>
        public enum StepADType
        {
            /// <summary>
            /// The STP_ members have no initializers, so they are numbered 0 to 16 in order:
            /// STP_DCV is 0, STP_KB_CV_CUR_LOW is 12 and STP_KB_DALOG_CC is 16. Inserting or
            /// reordering one renumbers every later STP_ member.
            /// </summary>
            STP_DCV,
            STP_DAV,
            STP_ADV,
            STP_DCCV,
            STP_DCV_HIGH,
            STP_DCV_LOW,
            STP_DAV_HIGH,
            STP_DAV_LOW,
            STP_DCT_TEMPERATURE,
            STP_DAT_TEMPERATURE,
            STP_DCT_PRESSURE,
            STP_DAT_PRESSURE,
            STP_KB_CV_CUR_LOW,
            STP_KB_DCLOG_CV,
            STP_KB_DCLOG_CC,
            STP_KB_DALOG_CV,
            /// <summary>
            /// The Cali members after this line all have explicit values, so a new STP_ member
            /// added here would not move them. It would, however, take 17, the value of
            /// CaliCvInsulate. The STP_ values and the CaliEnum.StepADTypes values of the Cali
            /// members are set independently of each other.
            /// </summary>
            STP_KB_DALOG_CC,
            // 按意义对应 CaliEnum.StepADTypes：Self=AD(采样)，Out/Looped=DA(输出)
            CaliCcSelf = CaliEnum.StepADTypes.ChgCurrAD, CaliCcOut = CaliEnum.StepADTypes.ChgCurrDA, CaliCvSelf = CaliEnum.StepADTypes.ChgVoltAD, CaliCvOut = CaliEnum.StepADTypes.ChgVoltDA,
            CaliDcSelf = CaliEnum.StepADTypes.DChgCurrAD, CaliDcOut = CaliEnum.StepADTypes.DChgCurrDA, CaliDvSelf = CaliEnum.StepADTypes.DChgVoltAD, CaliDvLooped = CaliEnum.StepADTypes.DChgVoltDA, CaliTemperatureVal = CaliEnum.StepADTypes.TempAD,
            // 无对应的类型（值为猜测，取下一个空闲值）
            CaliCvInsulate = 17, CaliCvTopCurr = 18, CaliDvTopCurr = 19, CaliDvAccurateLooped = 20,
            /// <summary>
            /// CaliPressureVal through CaliSmogVal continue the literal run from 17 to 24, one
            /// value each, for eight distinct literal values in all.
            /// </summary>
            CaliPressureVal = 21, CaliReservedVal = 22, CaliBaseAuxVal = 23, CaliSmogVal = 24
        }

        /// <summary>
        /// KB值状态（CaliEnum.KBValueStateTypes）
        /// </summary>
        public enum KBValueStatus
        {
            /// <summary>
            /// eKBErrAndWrite, taken from CaliEnum.KBValueStateTypes.ErrAndWrite, is the only named
            /// state. Any other state cast from CaliEnum has no name here.
            /// </summary>
            eKBErrAndWrite = CaliEnum.KBValueStateTypes.ErrAndWrite
        }

        /// <summary>
        /// 温度类型（CaliEnum.TempComponentTypes）
        /// </summary>
        public enum AuxTempType
        {
            /// <summary>
            /// Text(AuxTempType) casts straight to CaliEnum.TempComponentTypes, so these two values
            /// must stay equal to their CaliEnum counterparts.
            /// </summary>
            Thermistor = CaliEnum.TempComponentTypes.Thermistor,
            Thermocouple = CaliEnum.TempComponentTypes.Thermocouple
        }

        /// <summary>
        /// 采样频率（CaliEnum.SampRateTypes）
        /// </summary>
        public enum eSampRType
        {
            /// <summary>
            /// Text(eSampRType) casts to CaliEnum.SampRateTypes, so every member here must keep the
            /// value of its CaliEnum counterpart.
            /// </summary>
            FreeSample1 = CaliEnum.SampRateTypes.FreeSample1,
            NoFree10 = CaliEnum.SampRateTypes.NoFree10,
            FreeSample10 = CaliEnum.SampRateTypes.FreeSample10,
            NoFree100 = CaliEnum.SampRateTypes.NoFree100,
            Sample100_100 = CaliEnum.SampRateTypes.Sample100_100
        }

        /// <summary>
        /// 采样方式（CaliEnum.SampleTypes）
        /// </summary>
        public enum eSampleType
        {
            Undefined = CaliEnum.SampleTypes.Undefined,
            S10_M10 = CaliEnum.SampleTypes.S10_M10,
            Chl_100 = CaliEnum.SampleTypes.Chl_100,
            S1_M1 = CaliEnum.SampleTypes.S1_M1,
            Chl_10 = CaliEnum.SampleTypes.Chl_10
        }

        /// <summary>
        /// AD芯片类型（CaliEnum.ADTypes）
        /// </summary>
        public enum eADtype
        {
            Unknow = CaliEnum.ADTypes.Unknow,
            ADS8317 = CaliEnum.ADTypes.ADS8317,
            ADS1115 = CaliEnum.ADTypes.ADS1115,
            FPGA = CaliEnum.ADTypes.FPGA
        }

        /// <summary>
        /// DA芯片类型（CaliEnum.DATypes）
        /// </summary>
        public enum eDAtype
        {
            Unknow = CaliEnum.DATypes.Unknow,
            DAC7554 = CaliEnum.DATypes.DAC7554,
            DAC8568 = CaliEnum.DATypes.DAC8568
        }

        /// <summary>
        /// 是否支持电压放电
        /// </summary>
        public enum eIsAupportVolDischarge
        {
            /// <summary>
            /// support (1) is the only name. 0, the default, has none, so an unset value tests
            /// unequal to support.
            /// </summary>
            support = 1
        }

        /// <summary>
        /// 精度点选择方式（CaliEnum.SelectTypes）
        /// </summary>
        public enum SelectType
        {
            Default = CaliEnum.SelectTypes.Default,
            Custom = CaliEnum.SelectTypes.Custom
        }

        /// <summary>
        /// 取值方式（CaliEnum.SelectValueTypes）
        /// </summary>
        public enum SelectValueWay
        {
            Proportion = CaliEnum.SelectValueTypes.Proportion,
            Num = CaliEnum.SelectValueTypes.Num
        }

        /// <summary>
        /// 校准段中点的位置
        /// </summary>
        public enum PointLoc
        {
        }

        /// <summary>
        /// 数据显示类型
        /// </summary>
        public enum CaliTestType
        {
        }

        /// <summary>
        /// 仪器调偏方式
        /// </summary>
        public enum AutoCaliType
        {
        }

        /// <summary>
        /// 输出文件类型
        /// </summary>
        public enum eExportType
        {
        }

        /// <summary>
        /// 自定义模板选择
        /// </summary>
        public enum CustomExpTemplate
        {
        }

        /// <summary>
        /// 置信概率
        /// </summary>
        public enum eTUR
        {
        }

        /// <summary>
        /// 接收要求类型
        /// </summary>
        public enum eAcceptanceLimit
        {
        }

        /// <summary>
        /// 资产类型
        /// </summary>
        public enum CaliAssetType
        {
        }

        /// <summary>
        /// 自定义变量（模板中写作 #名称#）
        /// </summary>
        public enum CustomVariableItem
        {
        }

        /// <summary>
        /// Casts to CaliEnum.SampRateTypes and lets CaliEnum.Text produce the text. The cast keeps
        /// the number, so the text matches only while each eSampRType member equals its CaliEnum
        /// counterpart.
        /// </summary>
        public static string Text(eSampRType t)
        {
            return CaliEnum.Text((CaliEnum.SampRateTypes)t);
        }

        /// <summary>
        /// Takes the same cast-and-delegate path, through CaliEnum.TempComponentTypes.
        /// </summary>
        public static string Text(AuxTempType t)
        {
            return CaliEnum.Text((CaliEnum.TempComponentTypes)t);
        }

        /// <summary>
        /// Does not go through CaliEnum. It returns the member name as written, or the number in
        /// digits for a value with no member, so (CustomVariableItem)5 gives "5".
        /// </summary>
        public static string Text(CustomVariableItem t)
        {
            return t.ToString();
        }
    }
}
