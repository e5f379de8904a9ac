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
            eUnf = 0,
            eMain = 1,
            eAux = 2,
            eTool = 3,
            eMeter = 4
        }

        /// <summary>
        /// 下位机客户类型（CaliEnum.ZaldemexTypes）
        /// </summary>
        public enum eZALDEMEXBoxType
        {
            eMainDevice = CaliEnum.ZaldemexTypes.MainZaldemex,
            eAuxDevice = CaliEnum.ZaldemexTypes.AuxZaldemex,
            eSmbusDevice = CaliEnum.ZaldemexTypes.SmbusZaldemex,
            eToolDevice = CaliEnum.ZaldemexTypes.CaliTool,
            eMeterDevice = CaliEnum.ZaldemexTypes.Multimeter,
            eVTPAuxDevice = CaliEnum.ZaldemexTypes.VtpAuxZaldemex
        }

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
            eCVOut = 0,
            eCCOut = 1,
            eCVOutMeasure = 2,
            eCCOutMeasure = 3,
            eCVIn = 4,
            eCCIn = 5,
            eCCInMeasure = 6,
            eDVOut = 7,
            eDCOut = 8,
            eDVIn = 9
        }

        /// <summary>
        /// 校准模式（CaliType.MODE_*）
        /// </summary>
        public enum CaliStype
        {
            MODE_CV = 0x11,
            MODE_CC = 0x12,
            MODE_DV = 0x13,
            MODE_DC = 0x14,
            auxVolt = 33,
            MODE_NCV = 0x33,
            MODE_NDV = 0x34
        }

        /// <summary>
        /// 万用表读取类型：0电压，其他电流
        /// </summary>
        public enum MultType
        {
            eVolt = 0,
            eCurr = 1
        }

        /// <summary>
        /// 万用表模式
        /// </summary>
        public enum MultMode
        {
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
            Milavia_ZALDEMEXPacket = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit,
            Milavia_CheckDevice = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWork,
            Milavia_Occupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketOccupy,
            Milavia_CheckOccupy = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupy
        }

        /// <summary>
        /// 下位机报文类型（CaliEnum.CaliZaldemexPacketTypes）
        /// </summary>
        public enum CaliZALDEMEXPacketType
        {
            ZALDEMEX_Cmd_Connect = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexConnect,
            ZALDEMEX_Cmd_SetBoxID = CaliEnum.CaliZaldemexPacketTypes.CaliSetCartonNo,
            ZALDEMEX_Cmd_GetBaseInfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfo,
            VOJ_Cmd_GetBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfo,
            VOJ_Cmd_SetVoltLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimit,
            VOJ_Cmd_GetChgCurrBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfo,
            VOJ_Cmd_SetChgCurrLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimit,
            VOJ_Cmd_GetDisChgCurrBaseinfo = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfo,
            VOJ_Cmd_SetDisChgCurrLimit = CaliEnum.CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimit
        }

        /// <summary>
        /// 读写压力或温度参数（CaliEnum.CaliZaldemexPressTempCmdTypes）
        /// </summary>
        public enum GetOrSetPresureOrTemp
        {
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
            eGFI_TYPE_GUID = CaliEnum.GetZaldemexFixInfoTypes.Guid,
            eGFI_TYPE_PSN = CaliEnum.GetZaldemexFixInfoTypes.PSN,
            eGFI_TYPE_CPN = CaliEnum.GetZaldemexFixInfoTypes.CPN,
            eGFI_TYPE_BINDINFO = CaliEnum.GetZaldemexFixInfoTypes.GetMultimeterSn,
            eGFI_TYPE_BORROWINFO = CaliEnum.GetZaldemexFixInfoTypes.GetBorrower
        }

        public enum eDevConfig
        {
            eDC_Get = 0
        }

        /// <summary>
        /// 采样值类型
        /// </summary>
        public enum StepADType
        {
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
            STP_KB_DALOG_CC
        }

        /// <summary>
        /// KB值状态（CaliEnum.KBValueStateTypes）
        /// </summary>
        public enum KBValueStatus
        {
            eKBErrAndWrite = CaliEnum.KBValueStateTypes.ErrAndWrite
        }

        /// <summary>
        /// 温度类型（CaliEnum.TempComponentTypes）
        /// </summary>
        public enum AuxTempType
        {
            Thermistor = CaliEnum.TempComponentTypes.Thermistor,
            Thermocouple = CaliEnum.TempComponentTypes.Thermocouple
        }

        /// <summary>
        /// 采样频率（CaliEnum.SampRateTypes）
        /// </summary>
        public enum eSampRType
        {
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

        public static string Text(eSampRType t)
        {
            return CaliEnum.Text((CaliEnum.SampRateTypes)t);
        }

        public static string Text(AuxTempType t)
        {
            return CaliEnum.Text((CaliEnum.TempComponentTypes)t);
        }

        public static string Text(CustomVariableItem t)
        {
            return t.ToString();
        }
    }
}
