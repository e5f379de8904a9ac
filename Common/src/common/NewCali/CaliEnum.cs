/*
 * Holds the shared calibration enumerations: command codes for two packet protocols, tree-node and
 * online kinds, calibration, adjustment, accuracy, sampling, tool and chip kinds. Static helpers
 * turn these values into display text and back. Each Text overload picks a string in a switch, and
 * the matching Get... method compares an input string against the same literal or Resource
 * property, so both sides of a pair must change together for a round trip to hold. Convert...
 * methods map one character byte to an enum value. Default... properties expose shared mutable
 * arrays of selectable values. Most helpers catch exceptions, log them through LogFile.LogErr and
 * return an empty string or a fixed fallback.
 */
using System;
namespace Common.NewCali
{

    /// <summary>
    /// 校准相关枚举定义
    /// </summary>
    public class CaliEnum
    {
        /// <summary>
        /// Zwj报文类型枚举
        /// </summary>
        public enum CaliGarvimexPacketTypes
        {
            /// <summary>
            /// zwj包未定义类型
            /// </summary>
            CaliGarvimexPacketUndefined = -1,
            /// <summary>
            /// zwj包类型 - 消息中转
            /// </summary>
            CaliGarvimexPacketMsgTransmit = 0x00,
            /// <summary>
            ///  zwj包 消息中转回应包
            /// </summary>
            CaliGarvimexPacketMsgTransmitResp = 0x80,
            /// <summary>
            ///  zwj包 查询工作状态
            /// </summary>
            CaliGarvimexPacketCheckWork = 0x01,
            /// <summary>
            /// zwj包 查询工作状态回应
            /// </summary>
            CaliGarvimexPacketCheckWorkResp = 0x81,
            /// <summary>
            ///  zwj包  占用通道设备
            /// </summary>
            CaliGarvimexPacketOccupy = 0x02,
            /// <summary>
            ///  zwj包  占用通道设备回应
            /// </summary>
            CaliGarvimexPacketOccupyResp = 0x82,
            /// <summary>
            ///  zwj包 查询通道设备占用
            /// </summary>
            CaliGarvimexPacketQueryOccupy = 0x03,
            /// <summary>
            /// zwj包 查询通道设备占用回应
            /// </summary>
            CaliGarvimexPacketQueryOccupyResp = 0x83
        }

        /// <summary>
        /// 获取Zwj协议类型的文字描述
        /// </summary>
        /// <param name="t">协议类型</param>
        public static string Text(CaliGarvimexPacketTypes t)
        {
            // The result starts empty, so a value that matches no case below comes back as "". An
            // integer cast to the enum that names no member is one example.
            string str = "";
            // The cases carry no default branch. Each label ends with the member's hex code so a
            // logged label still shows the raw command byte. Response codes here are the request
            // code plus 0x80, for example Occupy 0x02 and OccupyResp 0x82.
            switch (t)
            {

                // Undefined is -1, which no unsigned byte can hold once cast to the enum. It only
                // appears when the value is set directly, never from a received byte.
                case CaliGarvimexPacketTypes.CaliGarvimexPacketUndefined: str = "zwj未定义 -1"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit: str = "zwj消息中转 0x00"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmitResp: str = "zwj消息中转回应 0x80"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWork: str = "查询工作状态 0x01"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketCheckWorkResp: str = "查询工作状态回应 0x81"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketOccupy: str = "占用设备通道 0x02"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketOccupyResp: str = "占用设备通道回应 0x82"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupy: str = "查询通道设备被占用 0x03"; break;
                case CaliGarvimexPacketTypes.CaliGarvimexPacketQueryOccupyResp: str = "查询通道设备被占用回应 0x83"; break;
            }
            // No try/catch guards this method, unlike most helpers further down. It only builds
            // string literals, though.
            return str;
        }

        /// <summary>
        /// 判断指定的zwj包类型是否为虚位机发送的命令
        /// </summary>
        public static bool IsZaldemexCmd(CaliGarvimexPacketTypes t)
        {
            // True for the message-transmit request 0x00 and for its response 0x80. CheckWork,
            // Occupy, QueryOccupy, their responses and Undefined all give false. The ternary
            // yields the same result as the comparison alone.
            return (t == CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmit || t == CaliGarvimexPacketTypes.CaliGarvimexPacketMsgTransmitResp) ? true : false;
        }

        /// <summary>
        /// Xwj报文类型枚举
        /// </summary>
        public enum CaliZaldemexPacketTypes
        {
            /// <summary>
            /// 受控端对不支持的协议的统一回应
            /// </summary>
            CaliZaldemexUnSupResp = 0xFF,
            /// <summary>
            /// 联机消息
            /// </summary>
            CaliZaldemexConnect = 0x00,
            /// <summary>
            /// 联机消息回应
            /// </summary>
            CaliZaldemexConnectResp = 0x80,
            /// <summary>
            /// 设置箱号
            /// </summary>
            CaliSetCartonNo = 0x02,
            /// <summary>
            /// 设置箱号回应
            /// </summary>
            CaliSetCartonNoResp = 0x82,
            /// <summary>
            /// 获取基本信息
            /// </summary>
            CaliZaldemexGetBaseInfo = 0x03,
            /// <summary>
            /// 获取基本信息回应
            /// </summary>
            CaliZaldemexGetBaseInfoResp = 0x83,

            /// <summary>
            /// 获取电压基本信息
            /// </summary>
            CaliZaldemexGetVoltBaseInfo = 0x05,
            /// <summary>
            /// 获取电压基本信息回应
            /// </summary>
            CaliZaldemexGetVoltBaseInfoResp = 0x85,
            /// <summary>
            /// 设置电压输出上下限（指定量程）
            /// </summary>
            CaliZaldemexSetVoltMaxMinLimit = 0x06,
            /// <summary>
            /// 设置电压输出上下限（指定量程）回应
            /// </summary>
            CaliZaldemexSetVoltMaxMinLimitResp = 0x86,
            /// <summary>
            /// 获取充电电流基本信息（指定量程）
            /// </summary>
            CaliZaldemexGetChgCurrBaseInfo = 0x07,
            /// <summary>
            /// 获取充电电流基本信息（指定量程）回应
            /// </summary>
            CaliZaldemexGetChgCurrBaseInfoResp = 0x87,
            /// <summary>
            /// 设置充电电流上下限（指定量程）
            /// </summary>
            CaliZaldemexSetChgCurrMaxMinLimit = 0x08,
            /// <summary>
            /// 设置充电电流上下限（指定量程）回应
            /// </summary>
            CaliZaldemexSetChgCurrMaxMinLimitResp = 0x88,
            /// <summary>
            /// 获取放电电流基本信息（指定量程）
            /// </summary>
            CaliZaldemexGetDisChgCurrBaseInfo = 0x09,
            /// <summary>
            /// 获取放电电流基本信息（指定量程）回应
            /// </summary>
            CaliZaldemexGetDisChgCurrBaseInfoResp = 0x89,
            /// <summary>
            /// 设置放电电流上下限（指定量程）
            /// </summary>
            CaliZaldemexSetDisChgCurrMaxMinLimit = 0x0A,
            /// <summary>
            /// 设置放电电流上下限（指定量程）回应
            /// </summary>
            CaliZaldemexSetDisChgCurrMaxMinLimitResp = 0x8A,

            /// <summary>
            /// 获取校准段数
            /// </summary>
            CaliZaldemexGetCaliSegment=0x0F,
            /// <summary>
            /// 获取通道校准原始电压或电流值
            /// </summary>
            CaliZaldemexGetVoltCurr=0x22,
            /// <summary>
            /// 设置当前量程档位通道校准段数
            /// </summary>
            CaliZaldemexSetCaliSegment=0x23,
            /// <summary>
            /// 获取校准数据
            /// </summary>
            CaliZaldemexGetCaliData = 0x10,
            /// <summary>
            /// 设置当前量程档位通道校准数据
            /// </summary>
            CaliZaldemexSetCaliData=0x24,

            /// <summary>
            /// 获取校准段数回应
            /// </summary>
            CaliZaldemexGetCaliSegmentResp = 0x8F,
            /// <summary>
            /// 获取通道校准原始电压或电流值回应
            /// </summary>
            CaliZaldemexGetVoltCurrResp = 0xA2,
            /// <summary>
            /// 设置当前量程档位通道校准段数回应
            /// </summary>
            CaliZaldemexSetCaliSegmentResp = 0xA3,
            /// <summary>
            /// 获取校准数据回应
            /// </summary>
            CaliZaldemexGetCaliDataResp = 0x90,
            /// <summary>
            /// 设置当前量程档位通道校准数据回应
            /// </summary>
            CaliZaldemexSetCaliDataResp = 0xA4,
            /// <summary>
            /// 设置校准信息
            /// </summary>
            CaliZaldemexSetCaliBaseInfo = 0x11,
            /// <summary>
            /// 设置校准信息回应
            /// </summary>
            CaliZaldemexSetCaliBaseInfoResp = 0x91,
            /// <summary>
            /// 获取校准信息
            /// </summary>
            CaliZaldemexGetCaliBaseInfo = 0x12,
            /// <summary>
            /// 获取校准信息回应
            /// </summary>
            CaliZaldemexGetCaliBaseInfoResp = 0x92,
            //cc/cv/dc/dv step

            /// <summary>
            /// 设置恒压充电
            /// </summary>
            CaliZaldemexSetStepCV = 0x17,
            /// <summary>
            /// 设置恒压充电回应
            /// </summary>
            CaliZaldemexSetStepCVResp = 0x97,
            /// <summary>
            /// 设置恒压放电
            /// </summary>
            CaliZaldemexSetStepDV = 0x18,
            /// <summary>
            /// 设置恒压放电回应
            /// </summary>
            CaliZaldemexSetStepDVResp = 0x98,
            /// <summary>
            /// 设置恒流充电
            /// </summary>
            CaliZaldemexSetStepCC = 0x1A,
            /// <summary>
            /// 设置恒流充电回应
            /// </summary>
            CaliZaldemexSetStepCCResp = 0x9A,
            /// <summary>
            /// 设置恒流放电
            /// </summary>
            CaliZaldemexSetStepDC = 0x1B,
            /// <summary>
            /// 设置恒流放电回应
            /// </summary>
            CaliZaldemexSetStepDCResp = 0x9B,

            /// <summary>
            /// 获取通道采样信息
            /// </summary>
            CaliZaldemexGetSampleInfo = 0x1F,
            /// <summary>
            /// 获取通道采样信息回应
            /// </summary>
            CaliZaldemexGetSampleInfoResp = 0x9F,
            //启动零点校准包

            /// <summary>
            /// 启动零点校准
            /// </summary>
            CaliZaldemexStartZeroPoint = 0x20,
            /// <summary>
            /// 启动零点校准
            /// </summary>
            CaliZaldemexGetStartZeroPointResp = 0xA0,
            /// <summary>
            /// 设置通道关闭命令
            /// </summary>
            CaliZaldemexSetChannelShut = 0x25,
            /// <summary>
            /// 设置通道关闭命令回应
            /// </summary>
            CaliZaldemexSetChannelShutResp = 0xA5,
            /// <summary>
            /// 获取辅助通道电压温度值
            /// </summary>
            CaliZaldemexGetAucChannelValue = 0x26,
            /// <summary>
            /// 获取辅助通道电压温度值回应
            /// </summary>
            CaliZaldemexGetAucChannelValueResp = 0xA6,
            /// <summary>
            /// 获取温度基本信息
            /// </summary>
            CaliZaldemexGetTemperatureValue = 0x27,
            /// <summary>
            /// 获取温度基本信息回应
            /// </summary>
            CaliZaldemexGetTemperatureValueResp = 0xA7,
            /// <summary>
            /// 设置热电偶、热敏电阻对照表包
            /// </summary>
            CaliZaldemexSetTresistorTable = 0x29,
            /// <summary>
            /// 设置热电偶、热敏电阻对照表回应
            /// </summary>
            CaliZaldemexSetTresistorTableResp = 0xA9,


            /// <summary>
            /// 查询设置操作结果
            /// </summary>
            CaliZaldemexCheckOperaResult = 0x2A,
            /// <summary>
            /// 查询设置操作结果回应
            /// </summary>
            CaliZaldemexCheckOperaResultResp = 0xAA,

            /// <summary>
            /// 通知指定通道开始校准
            /// </summary>
            CaliZaldemexBeginCali = 0x2C,
            /// <summary>
            /// 通知指定通道开始校准回应
            /// </summary>
            CaliZaldemexBeginCaliResp = 0xAC,
            /// <summary>
            /// 通知指定通道结束校准
            /// </summary>
            CaliZaldemexEndCali = 0x2D,
            /// <summary>
            /// 通知指定通道结束校准回应
            /// </summary>
            CaliZaldemexEndCaliResp = 0xAD,
            /// <summary>
            /// 通知初始NVRAM中的内容
            /// </summary>
            CaliZaldemexInitEEPROM = 0x2E,
            /// <summary>
            /// 通知初始NVRAM中的内容回应
            /// </summary>
            CaliZaldemexInitEEPROMResp = 0xAE,
            /// <summary>
            /// 设置温度类型
            /// </summary>
            CaliZaldemexSetTempType = 0x34,
            /// <summary>
            /// 设置温度类型回应
            /// </summary>
            CaliZaldemexSetTempTypeResp = 0xB4,
            /// <summary>
            /// 设置有效量程数
            /// </summary>
            CaliZaldemexSetValidRangeNum = 0x3C,
            /// <summary>
            /// 设置有效量程数回应
            /// </summary>
            CaliZaldemexSetValidRangeNumResp = 0xBC,
            /// <summary>
            /// 配置下位机
            /// </summary>
            CaliZaldemexSetDevConfig = 0x3E,
            /// <summary>
            /// 配置下位机回应
            /// </summary>
            CaliZaldemexSetDevConfigResp = 0xBE,
            /// <summary>
            /// 设置生产序列号、生产日期
            /// </summary>
            CaliZaldemexSetDevPsn = 0x3F,
            /// <summary>
            /// 设置生产序列号、生产日期回应
            /// </summary>
            CaliZaldemexSetDevPsnResp = 0xBF,
            /// <summary>
            /// 设置产品有效期、功能
            /// </summary>
            CaliZaldemexSetEffectiveFunc = 0x45,
            /// <summary>
            /// 设置产品有效期、功能回应
            /// </summary>
            CaliZaldemexSetEffectiveFuncResp = 0xC5,
            /// <summary>
            /// 3.73获取固定信息 
            /// </summary>
            CaliZaldemexGetFixInfo = 0x46,
            /// <summary>
            /// 获取固定信息回应
            /// </summary>
            CaliZaldemexGetFixInfoResp = 0xC6,
            /// <summary>
            /// 压床取电口控制
            /// </summary>
            CaliZaldemexCtrlPower = 0x47,
            /// <summary>
            /// 压床取电口控制回应
            /// </summary>
            CaliZaldemexCtrlPowerResp = 0xC7,


            /// <summary>
            /// 压力传感器参数\温度补尝偏移
            /// </summary>
            CaliZaldemexPresureModifyOrTempOffset=0x4E,
            /// <summary>
            /// 压力传感器参数\温度补尝偏移回应
            /// </summary>
            CaliZaldemexPresureModifyOrTempOffsetResp=0xCE,
            /// <summary>
            /// 获取下位机特殊功能
            /// </summary>
            CaliZaldemexPeculiarFunction=0x4F,
            /// <summary>
            /// 获取下位机特殊功能回应
            /// </summary>
            CaliZaldemexPeculiarFunctionResp=0xCF,

            /// <summary>
            /// 设置工装校准模式
            /// </summary>
            CaliZaldemexSetToolMode=0x60,
            /// <summary>
            /// 设置工装校准模式回应
            /// </summary>
            CaliZaldemexSetToolModeResp=0xE0,
            /// <summary>
            /// 设置工装输出电压
            /// </summary>
            CaliZaldemexSetToolOutPutVoltage=0x61,
            /// <summary>
            /// 设置工装输出电压回应
            /// </summary>
            CaliZaldemexSetToolOutPutVoltageResp=0xE1,
            /// <summary>
            /// 获取万用表实测值
            /// </summary>
            CaliZaldemexGetMeterValue=0x63,
            /// <summary>
            /// 获取万用表实测值回应
            /// </summary>
            CaliZaldemexGetMeterValueResp=0xE3,
            
            /// <summary>
            /// 获取使用的分流器值
            /// </summary>
            CaliZaldemexGetResisValue=0x64,
            /// <summary>
            /// 获取使用的分流器值回应
            /// </summary>
            CaliZaldemexGetResisValueResp=0xE4,
            /// <summary>
            /// 设置使用的分流器值
            /// </summary>
            CaliZaldemexSetResisValue=0x65,
            /// <summary>
            /// 设置使用的分流器值回应
            /// </summary>            
            CaliZaldemexSetResisValueResp=0xE5,
            /// <summary>
            /// 设置设备复位
            /// </summary>
            CaliZaldemexSetResetValue=0x70,
            /// <summary>
            /// 设置设备复位回应
            /// </summary>
            CaliZaldemexSetResetValueResp=0xF0,
            /// <summary>
            /// 查询设备状态
            /// </summary>
            CaliZaldemexCheckDevStatus=0x71,
            /// <summary>
            /// 查询设备状态回应
            /// </summary>
            CaliZaldemexCheckDevStatusResp=0xF1,

            /// <summary>
            /// Like the other members of this enum, this request has a response code of request
            /// plus 0x80: 0x68 + 0x80 = 0xE8. The one member outside that pairing is
            /// CaliZaldemexUnSupResp at 0xFF, which the enum's own comment gives as the uniform
            /// reply to unsupported commands.
            /// </summary>
            CaliZaldemexGetToolRTInfo = 0x68,

            /// <summary>
            /// The Text overload below labels this pair as the tool's real-time status request and
            /// response.
            /// </summary>
            CaliZaldemexGetToolRTInfoResp = 0xE8
        }

        ///压力、温控 命令

        public enum CaliZaldemexPressTempCmdTypes
        {
            /// <summary>
            /// 获取压力传感器参数
            /// </summary>
            GetPresurePara,
            /// <summary>
            /// 设置压力传感器参数
            /// </summary>
            SetPresurePara,
            /// <summary>
            /// 获取温度补偿参数
            /// </summary>
            GetTempPara,
            /// <summary>
            /// 设置温度补偿参数
            /// </summary>
            SetTempPara
        }
        /// <summary>
        /// 获取Xwj协议类型的文字描述
        /// </summary>
        /// <param name="t">协议类型</param>
        public static string Text(CaliZaldemexPacketTypes t)
        {
            // Starts as "", so only a value without a matching case, such as a byte cast to the
            // enum that names no member, comes back empty.
            string str = "";
            // Case order here does not follow enum order. For example, the zero-point pair sits at
            // the end. The switch matches by value, so moving cases around changes nothing, but a
            // new enum member needs its own case here or it prints as "".
            switch (t)
            {
                // 0xFF is the shared reply code. Its label keeps the hex text like every other
                // case, so log lines can be matched to captured bytes.
                case CaliZaldemexPacketTypes.CaliZaldemexUnSupResp: str = "受控端对不支持的协议的统一回应 0xFF"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexConnect: str = "联机消息 0x00"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexConnectResp: str = "联机消息回应 0x80"; break;
                case CaliZaldemexPacketTypes.CaliSetCartonNo: str = "设置箱号 0x02"; break;
                case CaliZaldemexPacketTypes.CaliSetCartonNoResp: str = "设置箱号回应 0x82"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfo: str = "获取基本信息 0x03"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetBaseInfoResp: str = "获取基本信息回应 0x83"; break;

                case CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfo: str = "获取电压基本信息 0x05"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetVoltBaseInfoResp: str = "获取电压基本信息回应 0x85"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimit: str = "设置电压输出上下限（指定量程） 0x06"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetVoltMaxMinLimitResp: str = "设置电压输出上下限（指定量程）回应 0x86"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfo: str = "获取充电电流基本信息（指定量程） 0x07"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetChgCurrBaseInfoResp: str = "获取充电电流基本信息（指定量程）回应 0x87"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimit: str = "设置充电电流上下限（指定量程） 0x08"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetChgCurrMaxMinLimitResp: str = "设置充电电流上下限（指定量程）回应 0x88"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfo: str = "获取放电电流基本信息（指定量程） 0x09"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetDisChgCurrBaseInfoResp: str = "获取放电电流基本信息（指定量程）回应 0x89"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimit: str = "设置放电电流上下限（指定量程） 0x0A"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDisChgCurrMaxMinLimitResp: str = "设置放电电流上下限（指定量程）回应 0x8A"; break;

                // The segment, raw value and calibration-data commands are grouped here by topic.
                // Their codes are not contiguous: 0x0F, 0x22, 0x23, 0x10, 0x24 and the matching
                // +0x80 responses.
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegment: str = "获取校准段数 0x0F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliSegmentResp: str = "获取校准段数回应 0x8F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurr: str = "获取通道校准原始电压或电流值 0x22"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetVoltCurrResp: str = "获取通道校准原始电压或电流值回应 0xA2"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegment: str = "设置当前量程档位通道校准段数 0x23"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliSegmentResp: str = "设置当前量程档位通道校准段数回应 0xA3"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliData: str = "获取校准数据 0x10"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliDataResp: str = "获取校准数据回应 0x90"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliData: str = "设置当前量程档位通道校准数据 0x24"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliDataResp: str = "设置当前量程档位通道校准数据回应 0xA4"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfo: str = "设置校准信息 0x11"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetCaliBaseInfoResp: str = "设置校准信息回应 0x91"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfo: str = "获取校准信息 0x12"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetCaliBaseInfoResp: str = "获取校准信息回应 0x92"; break;

                // The four step commands map CV 0x17, DV 0x18, CC 0x1A and DC 0x1B. Code 0x19
                // falls between them with no member, so a byte of 0x19 cast to the enum returns
                // "".
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepCV: str = "设置恒压充电 0x17"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepCVResp: str = "设置恒压充电回应 0x97"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepDV: str = "设置恒压放电0x18"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepDVResp: str = "设置恒压放电回应 0x98"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepCC: str = "设置恒流充电 0x1A"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepCCResp: str = "设置恒流充电回应 0x9A"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepDC: str = "设置恒流放电 0x1B"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetStepDCResp: str = "设置恒流放电回应 0x9B"; break;

                case CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfo: str = "获取通道采样信息 0x1F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetSampleInfoResp: str = "获取通道采样信息回应 0x9F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetChannelShut: str = "设置通道关闭命令 0x25"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetChannelShutResp: str = "设置通道关闭命令回应 0xA5"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValue: str = "获取辅助通道电压温度值 0x26"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetAucChannelValueResp: str = "获取辅助通道电压温度值回应 0xA6"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValue: str = "获取温度基本信息 0x27"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetTemperatureValueResp: str = "获取温度基本信息回应 0xA7"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTable: str = "设置热电偶、热敏电阻对照表包 0x29"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetTresistorTableResp: str = "设置热电偶、热敏电阻对照表回应 0xA9"; break;

                case CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResult: str = "查询设置操作结果 0x2A"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexCheckOperaResultResp: str = "查询设置操作结果回应 0xAA"; break;

                case CaliZaldemexPacketTypes.CaliZaldemexBeginCali: str = "通知指定通道开始校准 0x2C"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexBeginCaliResp: str = "通知指定通道开始校准回应 0xAC"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexEndCali: str = "通知指定通道结束校准 0x2D"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexEndCaliResp: str = "通知指定通道结束校准回应 0xAD"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexInitEEPROM: str = "通知初始NVRAM中的内容 0x2E"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexInitEEPROMResp: str = "通知初始NVRAM中的内容回应 0xAE"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetTempType: str = "设置温度类型0x34"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetTempTypeResp: str = "设置温度类型回应0xB4"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNum: str = "设置有效量程数0x3C"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetValidRangeNumResp: str = "设置有效量程数回应 0xBC"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDevConfig: str = "配置下位机0x3E"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDevConfigResp: str = "配置下位机回应 0xBE"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDevPsn: str = "设置生产序列号、生产日期 0x3F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetDevPsnResp: str = "设置生产序列号、生产日期回应 0xBF"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetEffectiveFunc: str = "设置产品有效期、功能 0x45"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetEffectiveFuncResp: str = "设置产品有效期、功能回应 0xC5"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetFixInfo: str = "3.73获取固定信息  0x46"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetFixInfoResp: str = "获取固定信息回应 0xC6"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexCtrlPower: str = "压床取电口控制 0x47"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexCtrlPowerResp: str = "压床取电口控制回应 0xC7"; break;
                // The doubled backslash in the literal is a C# escape. The resulting label
                // contains a single backslash between the two halves.
                case CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffset: str = "压力传感器参数\\温度补尝偏移 0x4E"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexPresureModifyOrTempOffsetResp: str = "压力传感器参数\\温度补尝偏移回应 0xCE"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunction: str = "获取下位机特殊功能 0x4F"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexPeculiarFunctionResp: str = "获取下位机特殊功能回应 0xCF"; break;

                case CaliZaldemexPacketTypes.CaliZaldemexSetToolMode: str = "设置工装校准模式 0x60"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetToolModeResp: str = "设置工装校准模式回应 0xE0"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltage: str = "设置工装输出电压 0x61"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetToolOutPutVoltageResp: str = "设置工装输出电压回应 0xE1"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetMeterValue: str = "获取万用表实测值 0x63"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetMeterValueResp: str = "获取万用表实测值回应 0xE3"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetResisValue: str = "获取使用的分流器值 0x64"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetResisValueResp: str = "获取使用的分流器值回应 0xE4"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetResisValue: str = "设置使用的分流器值 0x65"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetResisValueResp: str = "设置使用的分流器值回应 0xE5"; break;
                
                case CaliZaldemexPacketTypes.CaliZaldemexSetResetValue: str = "设置设备复位 0x70"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexSetResetValueResp: str = "设置设备复位回应 0xF0"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatus: str = "查询设备状态 0x71"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexCheckDevStatusResp: str = "查询设备状态回应 0xF1"; break;
                // The request and the response for zero-point calibration share the same
                // descriptive text here. Only the trailing hex code, 0x20 or 0xA0, tells them
                // apart in a log.
                case CaliZaldemexPacketTypes.CaliZaldemexStartZeroPoint: str = "启动零点校准 0x20"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetStartZeroPointResp: str = "启动零点校准 0xA0"; break;

                // The tool real-time status pair has a case here, so its label prints even though
                // the enum members themselves carry no doc comment.
                case CaliZaldemexPacketTypes.CaliZaldemexGetToolRTInfo: str = "获取工装实时状态 0x68"; break;
                case CaliZaldemexPacketTypes.CaliZaldemexGetToolRTInfoResp: str = "获取工装实时状态回应 0xE8"; break;

            }
            // Returns the label chosen above, or "" when no case matched.
            return str;
        }

        /// <summary>
        /// 监控树节点类型
        /// </summary>
        public enum CaliNodeTypes
        {
            /// <summary>
            /// 未定义类型(方便数组等判断是否有数值)
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 设备目录类型
            /// </summary>
            Device = 1,
            /// <summary>
            /// 设备类型
            /// </summary>
            Zaldemex = 2,
            /// <summary>
            /// 子通道类型
            /// </summary>
            Channel = 3,

            /// <summary>
            /// IGBT工装根目录
            /// </summary>
            IGBT_ToolRoot = 4,
            /// <summary>
            /// IGBT工装
            /// </summary>
            IGBT_Tool = 5,

            /// <summary>
            /// 温度仪根目录
            /// </summary>
            TempInstrumentRoot = 6,
            /// <summary>
            /// 温度仪
            /// </summary>
            TempInstrument = 7,

            /// <summary>
            /// 万用表根目录
            /// </summary>
            MultimeterRoot = 8,

            /// <summary>
            /// 万用表
            /// </summary>
            Multimeter = 9,

            /// <summary>
            /// 设备枚举数量
            /// </summary>
            Count = 10

        }

        /// <summary>
        /// 监控树节点 联机类型
        /// </summary>
        public enum CaliOnlineTypes
        {
            /// <summary>
            /// 未定义 (判断数组是否有数据)
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 全部设备
            /// </summary>
            DeviceOnline = 1,
            /// <summary>
            /// 万用表
            /// </summary>
            MultimeterOnline = 2,
            /// <summary>
            /// 温度仪
            /// </summary>
            TempInstrumentOnline = 3,
            /// <summary>
            /// IGBT工装
            /// </summary>
            IGBT_Online = 4,
            /// <summary>
            /// 设备枚举数量
            /// </summary>
            Count = 5
        }

        /// <summary>
        /// Undefined also satisfies this check, and the same holds in the three sibling predicates.
        /// A caller holding CaliOnlineTypes.Undefined therefore gets true from every Is...Online
        /// method, while any named kind matches only its own predicate.
        /// </summary>
        public static bool IsDevOnline(CaliOnlineTypes t)
        {
            return (t == CaliOnlineTypes.DeviceOnline || t == CaliOnlineTypes.Undefined) ? true : false;
        }

        /// <summary>
        /// Returns true for MultimeterOnline or Undefined. DeviceOnline, TempInstrumentOnline,
        /// IGBT_Online and Count return false.
        /// </summary>
        public static bool IsMultimeterOnline(CaliOnlineTypes t)
        {
            return (t == CaliOnlineTypes.MultimeterOnline || t == CaliOnlineTypes.Undefined) ? true : false;
        }

        /// <summary>
        /// Returns true for TempInstrumentOnline or Undefined. Any other named online kind returns
        /// false.
        /// </summary>
        public static bool IsTempInstrumentOnline(CaliOnlineTypes t)
        {
            return (t == CaliOnlineTypes.TempInstrumentOnline || t == CaliOnlineTypes.Undefined) ? true : false;
        }

        /// <summary>
        /// Returns true for IGBT_Online or Undefined. Count also returns false here, since it
        /// matches neither comparison.
        /// </summary>
        public static bool IsIGBT_Online(CaliOnlineTypes t)
        {
            return (t == CaliOnlineTypes.IGBT_Online || t == CaliOnlineTypes.Undefined) ? true : false;
        }

        /// <summary>
        /// 校准方式
        /// </summary>
        public enum CaliTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 手动校机
            /// </summary>
            ManualAdjust = 1,
            /// <summary>
            /// 手动精度校准
            /// </summary>
            ManualCaliAccu = 2,
            /// <summary>
            /// 自动校机
            /// </summary>
            AutoAdjust = 3,
            /// <summary>
            /// 自动精度校准方式1
            /// </summary>
            AutoCaliAccu = 4,
            /// <summary>
            /// 自动精度校准方式2
            /// </summary>
            AutoCaliAccu2 = 5,
            /// <summary>
            /// 接线顺序方式1
            /// </summary>
            AutoLineSequence1 = 6,
            /// <summary>
            /// 接线顺序方式2
            /// </summary>
            AutoLineSequence2 = 7,
            /// <summary>
            /// 校准方式枚举数量
            /// </summary>
            Count = 8
        }

        /// <summary>
        /// Lists the seven real calibration kinds in enum order and leaves out Undefined and Count.
        /// A selection list built from this array therefore never offers those two placeholder
        /// values.
        /// </summary>
        private static CaliTypes[] _defaultCaliTypes = new CaliTypes[] { CaliTypes.ManualAdjust, CaliTypes.ManualCaliAccu, CaliTypes.AutoAdjust, CaliTypes.AutoCaliAccu, CaliTypes.AutoCaliAccu2, CaliTypes.AutoLineSequence1, CaliTypes.AutoLineSequence2 };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static CaliTypes[] DefaultCaliTypes
        {
            // Returns the same static array instance on each call. Writing to an element through
            // it changes what every other reader of DefaultCaliTypes sees.
            get { return _defaultCaliTypes; }
            // Replaces the shared array for all later readers in the process. Text and
            // GetCaliTypes still handle all seven kinds whatever this array holds.
            set { _defaultCaliTypes = value; }
        }

        /// <summary>
        /// 获取CaliTypes的文字描述
        /// </summary>
        /// <param name="t">Cali类型</param>
        /// <returns>文字描述</returns>
        public static string Text(CaliTypes t)
        {
            // The try covers the Resource property reads. If one throws, the exception is logged
            // and the caller gets "" instead of an exception.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // Manual kinds map one-to-one to their own Resource properties. GetCaliTypes
                    // compares against those same properties, so the text round-trips back to the
                    // same value.
                    case CaliTypes.ManualAdjust: sResult = Common.Resource.Resource.ManualEquipAdjust; break;
                    case CaliTypes.ManualCaliAccu: sResult = Common.Resource.Resource.ManualAccuracyCali; break;
                    case CaliTypes.AutoAdjust: sResult = Common.Resource.Resource.AutoEquipAdjust; break;
                    case CaliTypes.AutoCaliAccu: sResult = Common.Resource.Resource.AutoAccuracyCali; break;
                    // The second automatic accuracy mode reuses the AutoAccuracyCali text with "2"
                    // appended. If that resource read "X", the label would be "X2", and
                    // GetCaliTypes builds the same concatenation to recognise it.
                    case CaliTypes.AutoCaliAccu2: sResult = Common.Resource.Resource.AutoAccuracyCali + "2"; break;
                    // Both wire-order modes append a digit, "1" or "2", to one shared Resource
                    // string. AutoCaliAccu, by contrast, uses its resource text bare.
                    case CaliTypes.AutoLineSequence1: sResult = Common.Resource.Resource.AutoWireOrderTest + "1"; break;
                    case CaliTypes.AutoLineSequence2: sResult = Common.Resource.Resource.AutoWireOrderTest + "2"; break;
                }
                // Undefined and Count have no case, so they return "".
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取CaliTypes
        /// </summary>
        /// <param name="str">CaliTypes的文字描述</param>
        /// <returns>CaliTypes</returns>
        public static CaliTypes GetCaliTypes(string str)
        {
            // Undefined is the fallback for any text that matches no branch, including "" and text
            // in another language than the Resource strings produce.
            CaliTypes tResult = CaliTypes.Undefined;
            try
            {
                // string.Equals(string) is an ordinal, case-sensitive comparison, so the input
                // must match Text's output exactly. A null str throws here; the catch then logs it
                // and returns Undefined. Branches run in order, so if two Resource strings were
                // ever equal, the earlier kind would win. The bare AutoAccuracyCali test cannot
                // swallow its "2" variant, because the match is exact.
                if (str.Equals(Common.Resource.Resource.ManualEquipAdjust))                tResult = CaliTypes.ManualAdjust;
                else if (str.Equals(Common.Resource.Resource.ManualAccuracyCali))          tResult = CaliTypes.ManualCaliAccu;
                else if (str.Equals(Common.Resource.Resource.AutoEquipAdjust))             tResult = CaliTypes.AutoAdjust;
                else if (str.Equals(Common.Resource.Resource.AutoAccuracyCali))            tResult = CaliTypes.AutoCaliAccu;
                else if (str.Equals(Common.Resource.Resource.AutoAccuracyCali + "2"))      tResult = CaliTypes.AutoCaliAccu2;
                else if (str.Equals(Common.Resource.Resource.AutoWireOrderTest + "1"))     tResult = CaliTypes.AutoLineSequence1;
                else if (str.Equals(Common.Resource.Resource.AutoWireOrderTest + "2"))     tResult = CaliTypes.AutoLineSequence2;
                // Returns the matched kind, or Undefined when nothing matched.
                return tResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Reached after a null input or a failing Resource read. It still yields
                // Undefined, because tResult is only assigned on a successful match.
                return tResult;
            }
        }

        /// <summary>
        /// 是否是自动类型校准(关系到校准流程)
        /// </summary>
        /// <param name="t">类型</param>
        /// <returns>返回是否</returns>
        public static bool IsAutoType(CaliTypes t)
        {
            // The five automatic kinds return true. ManualAdjust, ManualCaliAccu, Undefined and
            // Count return false. The enum comment says this choice steers the calibration flow,
            // so a new automatic kind must be added to this list.
            return (t == CaliTypes.AutoAdjust || t == CaliTypes.AutoCaliAccu || t == CaliTypes.AutoCaliAccu2 || t == CaliTypes.AutoLineSequence1 || t == CaliTypes.AutoLineSequence2) ? true : false;
        }

        /// <summary>
        /// 系统模式 单任务 多任务
        /// </summary>
        public enum CaliSysModes
        {
            /// <summary>
            /// 单任务模式 业界使用
            /// </summary>
            SingleTask = 0,
            /// <summary>
            /// 多任务模式 研发调试使用
            /// </summary>
            MultiTask= 1,
            /// <summary>
            /// 系统模式数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// Holds both modes in enum order, without Count.
        /// </summary>
        private static CaliSysModes[] _defaultCaliSysModes = new CaliSysModes[] { CaliSysModes.SingleTask, CaliSysModes.MultiTask };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static CaliSysModes[] DefaultCaliSysModes
        {
            // Returns the shared array itself, so element writes made through it are seen by every
            // reader.
            get { return _defaultCaliSysModes; }
            set { _defaultCaliSysModes = value; }
        }

        /// <summary>
        /// 获取CaliSysModes的文字描述
        /// </summary>
        /// <param name="t">Cali类型</param>
        /// <returns>文字描述</returns>
        public static string Text(CaliSysModes t)
        {
            // Maps SingleTask and MultiTask to their Resource text. Count returns "", and a
            // Resource failure is logged and also returns "".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case CaliSysModes.SingleTask: sResult = Common.Resource.Resource.SingleTask; break;
                    case CaliSysModes.MultiTask: sResult = Common.Resource.Resource.Multitasking; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取CaliSysModes
        /// </summary>
        /// <param name="str">CaliSysModes的文字描述</param>
        /// <returns>CaliSysModes</returns>
        public static CaliSysModes GetCaliSysModes(string str)
        {
            // SingleTask is the fallback. Any string other than the Multitasking text gives
            // SingleTask, including the SingleTask text itself, an unknown string, or a null that
            // throws and is caught.
            CaliSysModes tResult = CaliSysModes.SingleTask;
            try
            {
                // Only one comparison is needed because there are just two real modes and the
                // default already covers the other.
                if (str.Equals(Common.Resource.Resource.Multitasking)) tResult = CaliSysModes.MultiTask;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception, for example from a null str, and returns the SingleTask
                // default.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 校准生产模式
        /// </summary>
        public enum CaliProduceModes
        {
            /// <summary>
            /// 正常生产模式
            /// </summary>
            Normal = 0,
            /// <summary>
            /// 强制生产模式
            /// </summary>
            Produce = 1,
             /// <summary>
            /// 方式数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// Normal and Produce in enum order; Count is not included.
        /// </summary>
        private static CaliProduceModes[] _defaultCaliProduceModes = new CaliProduceModes[] { CaliProduceModes.Normal, CaliProduceModes.Produce };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static CaliProduceModes[] DefaultCaliProduceModes
        {
            // The shared instance; element changes made through the getter reach every reader.
            get { return _defaultCaliProduceModes; }
            set { _defaultCaliProduceModes = value; }
        }

        /// <summary>
        /// 获取CaliProduceModes的文字描述
        /// </summary>
        /// <param name="t">Cali类型</param>
        /// <returns>文字描述</returns>
        public static string Text(CaliProduceModes t)
        {
            // Same pattern as the other Text overloads. A Resource failure is logged and gives "",
            // and Count gives "".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // Normal and Produce each use their own Resource property. GetCaliProduceModes
                    // only tests for the Produce one.
                    case CaliProduceModes.Normal: sResult = Common.Resource.Resource.normalMode; break;
                    case CaliProduceModes.Produce: sResult = Common.Resource.Resource.ProductionMode; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取CaliProduceModes
        /// </summary>
        /// <param name="str">CaliProduceModes的文字描述</param>
        /// <returns>CaliProduceModes</returns>
        public static CaliProduceModes GetCaliProduceModes(string str)
        {
            // Normal is the fallback, so any text other than the ProductionMode resource, null
            // included, comes back as Normal.
            CaliProduceModes tResult = CaliProduceModes.Normal;
            try
            {
                // This is an exact, case-sensitive match on the ProductionMode text.
                if (str.Equals(Common.Resource.Resource.ProductionMode)) tResult = CaliProduceModes.Produce;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Normal.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }
        /// <summary>
        /// 虚位机类型（主、辅、信捷、工装、万用表）
        /// </summary>
        public enum ZaldemexTypes
        {
            /// <summary>
            /// 主虚位机
            /// </summary>
            MainZaldemex = 0,
            /// <summary>
            /// 辅虚位机
            /// </summary>
            AuxZaldemex = 1,
            /// <summary>
            /// 信捷机
            /// </summary>
            SmbusZaldemex = 2,
            /// <summary>
            /// 工装
            /// </summary>
            CaliTool = 3,
            /// <summary>
            /// 热敏仪
            /// </summary>
            ThermalImager = 4,
            /// <summary>
            /// Plc
            /// </summary>
            Plc = 5,
            /// <summary>
            /// Plc2000
            /// </summary>
            Plc2000 = 6,
            /// <summary>
            /// 电源控制板
            /// </summary>
            PowerCtrlBoard = 7,
            /// <summary>
            /// 温度箱
            /// </summary>
            TempBox = 8,
            /// <summary>
            /// 万用表
            /// </summary>
            Multimeter = 9,
            /// <summary>
            ///Plc96chl_14F
            /// </summary>
            Plc96Chl14F = 11,
            /// <summary>
            /// Plc12A_112ch
            /// </summary>
            Plc12A112ch = 12,
            /// <summary>
            /// PlcWX200Ch
            /// </summary>
            PlcWX200Ch = 14,
            /// <summary>
            /// PlcJq160
            /// </summary>
            PlcJq160 = 15,

            /// <summary>
            /// Member values skip 10 and 13, so Count = 22 is one more than the largest value, 21,
            /// rather than the number of members. A loop from 0 to Count would visit 10 and 13,
            /// which name no member, and Text would show the undefined resource for them.
            /// </summary>
            PlcCw96 = 16,

            /// <summary>
            /// This member has no case in Text(ZaldemexTypes), so it displays the undefined
            /// resource text.
            /// </summary>
            PlcPh96 = 17,
            /// <summary>
            /// Plc环机
            /// </summary>
            PlcCALBELIX = 18,
            /// <summary>
            /// VTP系统辅虚位
            /// </summary>
            VtpAuxZaldemex = 19,

            /// <summary>
            /// Like the other members without a case in Text, this one shows the undefined resource
            /// text.
            /// </summary>
            Plc3WX = 20,
            /// <summary>
            /// 压床的控制
            /// </summary>
            PressPlc = 21,
           /// <summary>
            /// 虚位机枚举数量
            /// </summary>
            Count=22
        }


        /// <summary>
        /// 获取XwjTypes的文字描述
        /// </summary>
        /// <param name="t">Cali类型</param>
        /// <returns>文字描述</returns>
        public static string Text(ZaldemexTypes t)
        {
            try
            {
                // The default is the "undefined" resource rather than an empty string. Types
                // without a case below, such as the Plc kinds, SmbusZaldemex and TempBox, all show that
                // text.
                string sResult = Common.Resource.Resource.undefine;
                // Only MainZaldemex, AuxZaldemex, CaliTool and Multimeter get their own labels.
                // Every other value keeps the default assigned just above.
                switch (t)
                {
                    case ZaldemexTypes.MainZaldemex: sResult = Common.Resource.Resource.Main; break;
                    case ZaldemexTypes.AuxZaldemex: sResult = Common.Resource.Resource.Aux; break;
                    case ZaldemexTypes.CaliTool: sResult = Common.Resource.Resource.Tooling; break;
                    case ZaldemexTypes.Multimeter: sResult = Common.Resource.Resource.Meter; break;
                }
                // Returns either a specific label or the undefined resource text, never "", on the
                // normal path.
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // On an exception, the result is "" rather than the undefined text. A caller
                // therefore sees different results for an unlabelled type and a failed lookup.
                return string.Empty;
            }
        }


        /// <summary>
        /// BothSet's value 3 equals SetEffective 1 plus SetFun 2, matching its description as
        /// setting both. No code here combines or splits these values, so each member is compared
        /// as a whole value.
        /// </summary>
        public enum ZaldemexInfoSetTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 设置生产日期和有效年限
            /// </summary>
            SetEffective = 1,
            /// <summary>
            /// 设置功能
            /// </summary>
            SetFun = 2,

            /// <summary>
            /// 两者都设置
            /// </summary>
            BothSet = 3,
            /// <summary>
            /// 设置绑定万用表SN
            /// </summary>
            SetMutiMeterSn=4,

            /// <summary>
            /// 设置借用信息
            /// </summary>
            SetBorrowInfo=5

        }

        /// <summary>
        /// Values run from 0 to 7 without gaps. Members 6 and 7 describe set operations but share
        /// this enum with the get kinds 1 to 5, so the name alone does not say whether a value
        /// reads or writes.
        /// </summary>
        public enum GetZaldemexFixInfoTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// UID
            /// </summary>
            Guid = 1,
            /// <summary>
            /// 序列号
            /// </summary>
            PSN = 2,
            /// <summary>
            /// 客列号
            /// </summary>
            CPN = 3,

            /// <summary>
            /// 获取设备绑定的万用表SN
            /// </summary>
            GetMultimeterSn=4,


            /// <summary>
            /// 获取设备借用者
            /// </summary>
            GetBorrower=5,

            /// <summary>
            /// 绑定万用表
            /// </summary>
            BindMultimeterSn=6,
            /// <summary>
            /// 设置借用者
            /// </summary>
            SetBorrower = 7,

        }

        /// <summary>
        /// The values are explicit addresses, not positions. (int)QueryToolStatus is 30001 no
        /// matter how the members are ordered, so moving members is harmless but editing a number
        /// changes the address used.
        /// </summary>
        public enum IGBTRegAddTypes
        {
            /// <summary>
            /// IGBT工装设置通道号寄存器地址（不保持通道号）
            /// </summary>
            SetChlIndex=2,
            /// <summary>
            /// IGBT工装查询固件版本寄存器地址
            /// </summary>
            QueryVer = 30000,
            /// <summary>
            /// IGBT工装查询工装状态寄存器地址
            /// </summary>
            QueryToolStatus = 30001,
            /// <summary>
            /// IGBT工装设置工作模式和工作通道寄存器地址（保持通道号）
            /// </summary>
            SetModeAndChl = 40000,
            /// <summary>
            /// IGBT工装设置放电电流寄存器地址（读，不保持掉电参数）
            /// </summary>
            SetDischargeCurrMode = 40001,
            /// <summary>
            /// IGBT工装设置上限电压值寄存器地址（读，不保持掉电参数）
            /// </summary>
            SetVoltValueUp = 40002,
            /// <summary>
            /// IGBT工装设置下限电压值寄存器地址（读，不保持掉电参数）
            /// </summary>
            SetVoltValueDown = 40003,
            /// <summary>
            /// SetSplitFlow continues the block 40000 to 40004 and has no doc comment. Its value,
            /// like the others, is used as written.
            /// </summary>
            SetSplitFlow=40004
        }

        /// <summary>
        /// IGBT工装工作模式枚举
        /// </summary>
        public enum IGBTCaliModes
        {
            /// <summary>
            /// 通道关闭
            /// </summary>
            CaliClose ,
            /// <summary>
            /// 校准电压
            /// </summary>
            CaliVolt,
            /// <summary>
            /// 校准电流
            /// </summary>
            CaliCurr,
            /// <summary>
            /// 继电器关闭
            /// </summary>
            CaliRelayClose
        }

        /// <summary>
        /// IGBT工装放电电流模式枚举
        /// </summary>
        public enum IGBTDischargeModes
        {
            /// <summary>
            /// 关闭模式
            /// </summary>
            CloseMode,
            /// <summary>
            /// 开放模式（放电电流开到最大）
            /// </summary>
            OpenMode
        }

        /// <summary>
        /// IGBT工装工装状态枚举
        /// </summary>
        public enum IGBTToolStatusTypes
        {
            /// <summary>
            /// 无状态
            /// </summary>
            ZeroStatus,
            /// <summary>
            /// 校准电压状态
            /// </summary>
            CaliVoltStatus,
            /// <summary>
            /// 校准电流状态
            /// </summary>
            CaliCurrStatus,
            /// <summary>
            /// 放电电流状态
            /// </summary>
            DischargeCurrStatus,
            /// <summary>
            /// 关闭状态
            /// </summary>
            CloseStatus
        }

       /// <summary>
       /// The values are explicit and not contiguous: 0, 1, 17, 257 and 273. They must be compared
       /// for equality, not treated as a range or iterated by incrementing.
       /// </summary>
       public enum KBValueStateTypes
        {
            Undefined=0,
            ErrNoWrite=1,    
            PartilWrite=17,   
            ErrAndWrite=257,   
            RightAndWrite=273 

        }


       /// <summary>
       /// 返回的回应类型
       /// </summary>
        public enum ReplyTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined,
            /// <summary>
            /// 成功
            /// </summary>
            Success,
            /// <summary>
            /// 超时
            /// </summary>
            Timeout,
            /// <summary>
            /// 异常
            /// </summary>
            Exception,
            /// <summary>
            /// 失败
            /// </summary>
            Fail
        }

        /// <summary>
        /// 获取xwj语言类型(中英文)
        /// </summary>
        public enum ZaldemexLanguageTypes
        {
            /// <summary>
            /// 中文
            /// </summary>
            CN = 0,
            /// <summary>
            /// 英文
            /// </summary>
            EN = 1,
            /// <summary>
            /// 枚举数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// CN and EN in enum order, without Count.
        /// </summary>
        private static ZaldemexLanguageTypes[] _defaultZaldemexLanguageTypes = new ZaldemexLanguageTypes[] { ZaldemexLanguageTypes.CN, ZaldemexLanguageTypes.EN };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static ZaldemexLanguageTypes[] DefaultZaldemexLanguageTypes
        {
            // Returns the shared array instance; element writes made through it are visible to
            // every reader.
            get { return _defaultZaldemexLanguageTypes; }
            set { _defaultZaldemexLanguageTypes = value; }
        }

        /// <summary>
        /// 获取XwjLanguageTypes的文字描述
        /// </summary>
        /// <param name="t">ZaldemexLanguageTypes类型</param>
        /// <returns>文字描述</returns>
        public static string Text(ZaldemexLanguageTypes t)
        {
            // This overload returns the fixed codes "CN" and "EN", which GetZaldemexLanguageTypes
            // parses back. TextStr returns Resource names, which that parser does not recognise.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // The literal codes do not depend on any Resource property, so the try only
                    // ever covers the switch itself.
                    case ZaldemexLanguageTypes.CN: sResult = "CN"; break;
                    case ZaldemexLanguageTypes.EN: sResult = "EN"; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取XwjLanguageTypes的文字描述
        /// </summary>
        /// <param name="t">ZaldemexLanguageTypes类型</param>
        /// <returns>文字描述</returns>
        public static string TextStr(ZaldemexLanguageTypes t)
        {
            // TextStr gives Resource-based language names for display. Its output fed into
            // GetZaldemexLanguageTypes would not match "CN" or "EN" unless the resource text
            // happened to equal them, and would fall back to CN.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // The CaliEnum prefix is redundant inside this class; the cases resolve to the
                    // same members as the unprefixed form.
                    case CaliEnum.ZaldemexLanguageTypes.CN: sResult = Common.Resource.Resource.chinese; break;
                    case CaliEnum.ZaldemexLanguageTypes.EN: sResult = Common.Resource.Resource.english; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取XwjLanguageTypes
        /// </summary>
        /// <param name="str">ZaldemexLanguageTypes的文字描述</param>
        /// <returns>ZaldemexLanguageTypes</returns>
        public static ZaldemexLanguageTypes GetZaldemexLanguageTypes(string str)
        {
            // CN is the fallback, so "", lowercase "en", or any unknown code yields CN. Only the
            // exact string "EN" gives EN.
            ZaldemexLanguageTypes tResult = ZaldemexLanguageTypes.CN;
            try
            {
                // The explicit "CN" branch assigns the value that is already the default.
                // Functionally only the "EN" test changes the result.
                if (str.Equals("CN")) tResult = ZaldemexLanguageTypes.CN;
                else if (str.Equals("EN")) tResult = ZaldemexLanguageTypes.EN;
                return tResult;
            }
            catch (Exception ex)
            {
                // A null str throws at the first Equals and ends here, returning CN.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }
        /// <summary>
        /// 调整方式
        /// </summary>
        public enum AdjustTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 恒压充电
            /// </summary>
            CV = 1,
            /// <summary>
            /// 恒压放电
            /// </summary>
            DV = 2,
            /// <summary>
            /// 恒流充电
            /// </summary>
            CC = 3,
            /// <summary>
            /// 恒流放电
            /// </summary>
            DC = 4,
            /// <summary>
            /// 辅助电压
            /// </summary>
            AuxDV = 5,
            /// <summary>
            /// 调整方式数量
            /// </summary>
            Count = 6
        }

        /// <summary>
        /// Lists the five adjustment kinds in enum order, without Undefined and Count.
        /// </summary>
        private static AdjustTypes[] _defaultAdjustTypes = new AdjustTypes[] { AdjustTypes.CV, AdjustTypes.DV, AdjustTypes.CC, AdjustTypes.DC, AdjustTypes.AuxDV };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static AdjustTypes[] DefaultAdjustTypes
        {
            // The same shared array is returned on each call; editing its elements affects every
            // user of the property.
            get { return _defaultAdjustTypes; }
            set { _defaultAdjustTypes = value; }
        }

        /// <summary>
        /// 获取AdjustTypes的文字描述
        /// </summary>
        /// <param name="t">Adjust类型</param>
        /// <returns>文字描述</returns>
        public static string Text(AdjustTypes t)
        {
            // The labels here are fixed literals, not Resource text, so they stay the same in any
            // language setting. GetAdjustTypes parses exactly these strings.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // Each label is the member name as written. For example, AdjustTypes.CC gives
                    // "CC", and GetAdjustTypes("CC") returns CC.
                    case AdjustTypes.CV: sResult = "CV"; break;
                    case AdjustTypes.DV: sResult = "DV"; break;
                    case AdjustTypes.CC: sResult = "CC"; break;
                    case AdjustTypes.DC: sResult = "DC"; break;
                    case AdjustTypes.AuxDV: sResult = "AuxDV"; break;
                }
                // Undefined and Count have no case and return "".
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取AdjustTypes
        /// </summary>
        /// <param name="str">AdjustTypes的文字描述</param>
        /// <returns>AdjustTypes</returns>
        public static AdjustTypes GetAdjustTypes(string str)
        {
            // Undefined is returned for anything that is not one of the five exact codes. That
            // covers lowercase "cv", and a null input that throws and is caught.
            AdjustTypes tResult = AdjustTypes.Undefined;
            try
            {
                // This is an exact, case-sensitive ordinal match. Text(AdjustTypes.Undefined)
                // returns "", and "" lands back on Undefined here.
                if (str.Equals("CV")) tResult = AdjustTypes.CV;
                else if (str.Equals("DV")) tResult = AdjustTypes.DV;
                else if (str.Equals("CC")) tResult = AdjustTypes.CC;
                else if (str.Equals("DC")) tResult = AdjustTypes.DC;
                else if (str.Equals("AuxDV")) tResult = AdjustTypes.AuxDV;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Undefined.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 精度方式
        /// </summary>
        public enum AccuracyTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 恒压充电
            /// </summary>
            CV = 1,
            /// <summary>
            /// 恒压放电
            /// </summary>
            DV = 2,
            /// <summary>
            /// 恒流充电
            /// </summary>
            CC = 3,
            /// <summary>
            /// 恒流放电
            /// </summary>
            DC = 4,
            /// <summary>
            /// 辅助电压
            /// </summary>
            AuxDV = 5,
            /// <summary>
            /// 辅助温度
            /// </summary>
            AuxTemp = 6,
            /// <summary>
            /// 精度方式数量
            /// </summary>
            Count = 7
        }

        /// <summary>
        /// Only five kinds are listed. AuxTemp is left out even though Text and GetAccuracyTypes
        /// both handle it, so a list built from this property does not contain AuxTemp.
        /// </summary>
        private static AccuracyTypes[] _defaultAccuracyTypes = new AccuracyTypes[] { AccuracyTypes.CV, AccuracyTypes.DV, AccuracyTypes.CC, AccuracyTypes.DC, AccuracyTypes.AuxDV };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static AccuracyTypes[] DefaultAccuracyTypes
        {
            // Returns the shared array; element changes through it are seen by all readers.
            get { return _defaultAccuracyTypes; }
            set { _defaultAccuracyTypes = value; }
        }

        /// <summary>
        /// 获取AccuracyTypes的文字描述
        /// </summary>
        /// <param name="t">Accuracy类型</param>
        /// <returns>文字描述</returns>
        public static string Text(AccuracyTypes t)
        {
            // Same literal-label scheme as AdjustTypes, plus "AuxTemp". Numeric values 1 to 5 line
            // up between the two enums, but the two types are distinct and need a cast to convert.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case AccuracyTypes.CV: sResult = "CV"; break;
                    case AccuracyTypes.DV: sResult = "DV"; break;
                    case AccuracyTypes.CC: sResult = "CC"; break;
                    case AccuracyTypes.DC: sResult = "DC"; break;
                    case AccuracyTypes.AuxDV: sResult = "AuxDV"; break;
                    // AuxTemp has a label here even though DefaultAccuracyTypes does not list it,
                    // so a stored "AuxTemp" still converts both ways.
                    case AccuracyTypes.AuxTemp: sResult = "AuxTemp"; break;
                }
                // Undefined and Count have no case and return "".
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取AccuracyTypes
        /// </summary>
        /// <param name="str">AccuracyTypes的文字描述</param>
        /// <returns>AccuracyTypes</returns>
        public static AccuracyTypes GetAccuracyTypes(string str)
        {
            // Undefined is the fallback for unmatched text and for a null that throws.
            AccuracyTypes tResult = AccuracyTypes.Undefined;
            try
            {
                // This is an exact, case-sensitive match on the same literals Text produces.
                // "AuxTemp" is the one code with no counterpart in GetAdjustTypes.
                if (str.Equals("CV")) tResult = AccuracyTypes.CV;
                else if (str.Equals("DV")) tResult = AccuracyTypes.DV;
                else if (str.Equals("CC")) tResult = AccuracyTypes.CC;
                else if (str.Equals("DC")) tResult = AccuracyTypes.DC;
                else if (str.Equals("AuxDV")) tResult = AccuracyTypes.AuxDV;
                else if (str.Equals("AuxTemp")) tResult = AccuracyTypes.AuxTemp;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Undefined.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 选点方式
        /// </summary>
        public enum SelectTypes
        {
            /// <summary>
            /// 默认选取点
            /// </summary>
            Default = 0,
            /// <summary>
            /// 自定义选点
            /// </summary>
            Custom = 1,
            /// <summary>
            /// 校准方式数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// Default and Custom in enum order; Count is excluded.
        /// </summary>
        private static SelectTypes[] _defaultSelectTypes = new SelectTypes[] { SelectTypes.Default, SelectTypes.Custom };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static SelectTypes[] DefaultSelectTypes
        {
            // The shared array instance; element writes are visible to every reader.
            get { return _defaultSelectTypes; }
            set { _defaultSelectTypes = value; }
        }

        /// <summary>
        /// 获取SelectTypes的文字描述
        /// </summary>
        /// <param name="t">Select类型</param>
        /// <returns>文字描述</returns>
        public static string Text(SelectTypes t)
        {
            // Each point-selection mode maps to its own Resource property. Count returns "".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // GetSelectTypes only tests for the Custom text. The Default label converts
                    // back through the fallback rather than through a comparison.
                    case SelectTypes.Default: sResult = Common.Resource.Resource.DefaultType; break;
                    case SelectTypes.Custom: sResult = Common.Resource.Resource.CustomType; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取SelectTypes
        /// </summary>
        /// <param name="str">SelectTypes的文字描述</param>
        /// <returns>SelectTypes</returns>
        public static SelectTypes GetSelectTypes(string str)
        {
            // Default is the fallback, so any text other than the CustomType resource, including
            // null after it is caught, yields Default.
            SelectTypes tResult = SelectTypes.Default;
            try
            {
                // This is an exact match against the same Resource property that Text returns for
                // Custom.
                if (str.Equals(Common.Resource.Resource.CustomType)) tResult = SelectTypes.Custom;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Default.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }


         /// <summary>
        /// 选取点依据
        /// </summary>
        public enum SelectValueTypes
        {
            /// <summary>
            /// 按比例
            /// </summary>
            Proportion = 0,
            /// <summary>
            /// 按数值
            /// </summary>
            Num = 1,
            /// <summary>
            /// 选点依据方式数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// Proportion and Num in enum order, without Count.
        /// </summary>
        private static SelectValueTypes[] _defaultSelectValueTypes = new SelectValueTypes[] { SelectValueTypes.Proportion, SelectValueTypes.Num };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static SelectValueTypes[] DefaultSelectValueTypes
        {
            // The shared instance; element writes affect every reader.
            get { return _defaultSelectValueTypes; }
            set { _defaultSelectValueTypes = value; }
        }

        /// <summary>
        /// 获取SelectValueTypes的文字描述
        /// </summary>
        /// <param name="t">SelectValue类型</param>
        /// <returns>文字描述</returns>
        public static string Text(SelectValueTypes t)
        {
            // Labels come from Resource properties. Count has no case and returns "".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // GetSelectValueTypes only tests for the ByValue text, so this label converts
                    // back through the fallback.
                    case SelectValueTypes.Proportion: sResult = Common.Resource.Resource.ByRatio; break;
                    case SelectValueTypes.Num: sResult = Common.Resource.Resource.ByValue; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取SelectValueTypes
        /// </summary>
        /// <param name="str">SelectValueTypes的文字描述</param>
        /// <returns>SelectValueTypes</returns>
        public static SelectValueTypes GetSelectValueTypes(string str)
        {
            // Proportion is the fallback for any text other than the ByValue resource, and for
            // null after it is caught.
            SelectValueTypes tResult = SelectValueTypes.Proportion;
            try
            {
                // This is an exact match against the ByValue resource; a match selects Num.
                if (str.Equals(Common.Resource.Resource.ByValue)) tResult = SelectValueTypes.Num;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Proportion.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// AD类型
        /// </summary>
        public enum ADTypes
        {
            /// <summary>
            /// Unknow is the zero value. ConvertADTypes and GetADTypes return it for the code 'Z'
            /// and for any unmatched byte or string.
            /// </summary>
            Unknow = 0,
            /// <summary>
            /// ADS8317
            /// </summary>
            ADS8317 = 1,
            /// <summary>
            /// ADS1115
            /// </summary>
            ADS1115 = 2,
            /// <summary>
            /// FPGA
            /// </summary>
            FPGA = 3,
            /// <summary>
            /// AD芯片数量
            /// </summary>
            Count = 4
        }

        /// <summary>
        /// Lists the three named chips and leaves out Unknow and Count.
        /// </summary>
        private static ADTypes[] _defaultADTypes = new ADTypes[] { ADTypes.ADS8317, ADTypes.ADS1115, ADTypes.FPGA };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static ADTypes[] DefaultADTypes
        {
            // Returns the shared array; element changes made through it reach every reader.
            get { return _defaultADTypes; }
            set { _defaultADTypes = value; }
        }

        /// <summary>
        /// 转换AD类型
        /// </summary>
        /// <param name="btCmdData">AD类型常量</param>
        /// <returns>AD类型</returns>
        public static ADTypes ConvertADTypes(byte btCmdData)
        {
            // The byte is compared with the ASCII code of each letter. 0x41 ('A') gives ADS8317
            // and 0x43 ('C') gives FPGA. Lowercase 0x61 ('a') matches nothing and stays Unknow.
            try
            {
                ADTypes tResult = ADTypes.Unknow;
                switch (btCmdData)
                {
                    case (byte)'A': tResult = ADTypes.ADS8317; break;
                    case (byte)'B': tResult = ADTypes.ADS1115; break;
                    case (byte)'C': tResult = ADTypes.FPGA; break;
                    // This case assigns the value tResult already holds. It changes no result; it
                    // only puts 'Z' on record as the code for an unknown chip.
                    case (byte)'Z': tResult = ADTypes.Unknow; break;
                }
                return tResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // A switch on a byte does not throw, so this fallback is reached only through an
                // unexpected runtime failure.
                return ADTypes.Unknow;
            }
        }

        /// <summary>
        /// 获取ADTypes的文字描述
        /// </summary>
        /// <param name="t">AD类型</param>
        /// <returns>文字描述</returns>
        public static string Text(ADTypes t)
        {
            // Produces the same letters ConvertADTypes accepts, so the two invert each other.
            // Text(ConvertADTypes((byte)'B')) is "B", while any unrecognised byte comes back as
            // "Z".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case ADTypes.ADS8317: sResult = "A"; break;
                    case ADTypes.ADS1115: sResult = "B"; break;
                    case ADTypes.FPGA: sResult = "C"; break;
                    // Unknow maps to "Z", matching the byte and string parsers. Count has no case
                    // and returns "".
                    case ADTypes.Unknow: sResult = "Z"; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取ADTypes
        /// </summary>
        /// <param name="str">ADTypes的文字描述</param>
        /// <returns>ADTypes</returns>
        public static ADTypes GetADTypes(string str)
        {
            // Unknow is the fallback for any string other than "A", "B", "C" or "Z", including
            // lowercase letters and a null that throws and is caught.
            ADTypes tResult = ADTypes.Unknow;
            try
            {
                // This mirrors ConvertADTypes for string input, with an exact, case-sensitive
                // match on one-letter codes.
                if (str.Equals("A")) tResult = ADTypes.ADS8317;
                else if (str.Equals("B")) tResult = ADTypes.ADS1115;
                else if (str.Equals("C")) tResult = ADTypes.FPGA;
                else if (str.Equals("Z")) tResult = ADTypes.Unknow;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Unknow.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// DA类型
        /// </summary>
        public enum DATypes
        {
            /// <summary>
            /// 未知类型
            /// </summary>
            Unknow = 0,
            /// <summary>
            /// DAC7554
            /// </summary>
            DAC7554 = 1,
            /// <summary>
            /// DAC8568
            /// </summary>
            DAC8568 = 2,
            /// <summary>
            /// DA芯片数量
            /// </summary>
            Count = 3
        }

        /// <summary>
        /// Lists the two named DA chips, without Unknow and Count.
        /// </summary>
        private static DATypes[] _defaultDATypes = new DATypes[] { DATypes.DAC7554, DATypes.DAC8568 };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static DATypes[] DefaultDATypes
        {
            // The shared array; element writes are visible to all readers.
            get { return _defaultDATypes; }
            set { _defaultDATypes = value; }
        }

        /// <summary>
        /// 转换DA类型
        /// </summary>
        /// <param name="btCmdData">DA类型常量</param>
        /// <returns>DA类型</returns>
        public static DATypes ConvertDATypes(byte btCmdData)
        {
            // The same letter scheme as the AD chips, but only 'A' and 'B' are named here. A byte
            // of 'C' maps to Unknow for DA, although it means FPGA in ConvertADTypes.
            try
            {
                DATypes tResult = DATypes.Unknow;
                switch (btCmdData)
                {
                    case (byte)'A': tResult = DATypes.DAC7554; break;
                    case (byte)'B': tResult = DATypes.DAC8568; break;
                    // As in the AD version, this assigns the existing default and only records 'Z'
                    // as the unknown code.
                    case (byte)'Z': tResult = DATypes.Unknow; break;
                }
                return tResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // The switch on a byte cannot throw, so this is only a defensive fallback.
                return DATypes.Unknow;
            }
        }

        /// <summary>
        /// 获取DATypes的文字描述
        /// </summary>
        /// <param name="t">DA类型</param>
        /// <returns>文字描述</returns>
        public static string Text(DATypes t)
        {
            // Returns the letters ConvertDATypes accepts, so Text(ConvertDATypes(b)) gives "A" or
            // "B" for those codes and "Z" for anything else. Count returns "".
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case DATypes.DAC7554: sResult = "A"; break;
                    case DATypes.DAC8568: sResult = "B"; break;
                    case DATypes.Unknow: sResult = "Z"; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取DATypes
        /// </summary>
        /// <param name="str">DATypes的文字描述</param>
        /// <returns>DATypes</returns>
        public static DATypes GetDATypes(string str)
        {
            // Unknow is the fallback for unmatched strings and for a null that throws and is
            // caught.
            DATypes tResult = DATypes.Unknow;
            try
            {
                // This is an exact, case-sensitive one-letter match, mirroring the byte parser.
                if (str.Equals("A")) tResult = DATypes.DAC7554;
                else if (str.Equals("B")) tResult = DATypes.DAC8568;
                else if (str.Equals("Z")) tResult = DATypes.Unknow;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Unknow.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 工装或工装校正类型类型
        /// </summary>
        public enum ToolOrRangeTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 工装范围开始值
            /// </summary>
            ToolStart = 1,
            /// <summary>
            /// 单通道互校工装
            /// </summary>
            SingleMutualCaliTool = 2,
            /// <summary>
            /// 单通道自校工装
            /// </summary>
            SingleSelfCaliTool = 3,
            /// <summary>
            /// 多通道互校工装
            /// </summary>
            MultiMutualCaliTool = 4,
            /// <summary>
            /// 多通道自校工装
            /// </summary>
            MultiSelfCaliTool = 5,
            /// <summary>
            /// 温度工装
            /// </summary>
            TempTool = 6,
            /// <summary>
            /// 检测工装
            /// </summary>
            CheckTool = 7,
            /// <summary>
            /// 工装范围结束值
            /// </summary>
            ToolEnd = 8,

            /// <summary>
            /// 工装类型范围开始
            /// </summary>
            RangeTypeStart = 100,
            /// <summary>
            /// 单量程
            /// </summary>
            SingleRange = 101,
            /// <summary>
            /// 多量程
            /// </summary>
            MultiRange = 102,
            /// <summary>
            /// 工装类型范围结束
            /// </summary>
            RangeTypeEnd = 103,
            /// <summary>
            /// 类型数量
            /// </summary>
            Count = 104
        }

        /// <summary>
        /// Holds the six tool kinds. The enum keeps tool values between the markers ToolStart 1 and
        /// ToolEnd 8, and range values between RangeTypeStart 100 and RangeTypeEnd 103. A value
        /// strictly inside 1 to 8 is a tool; one strictly inside 100 to 103, such as MultiRange
        /// 102, is a range type.
        /// </summary>
        private static ToolOrRangeTypes[] _defaultToolTypes = new ToolOrRangeTypes[] {ToolOrRangeTypes.SingleMutualCaliTool, ToolOrRangeTypes.SingleSelfCaliTool, ToolOrRangeTypes.MultiMutualCaliTool, ToolOrRangeTypes.MultiSelfCaliTool,ToolOrRangeTypes.TempTool,ToolOrRangeTypes.CheckTool};
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static ToolOrRangeTypes[] DefaultToolTypes
        {
            // Returns the shared array; element writes through it affect every reader.
            get { return _defaultToolTypes; }
            set { _defaultToolTypes = value; }
        }

        /// <summary>
        /// Holds only the two range kinds, so tool and range choices can be listed separately even
        /// though they share one enum.
        /// </summary>
        private static ToolOrRangeTypes[] _defaultRangeTypes = new ToolOrRangeTypes[] {ToolOrRangeTypes.SingleRange, ToolOrRangeTypes.MultiRange };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static ToolOrRangeTypes[] DefaultRangeTypes
        {
            // The shared instance for range types; element changes are visible to all readers.
            get { return _defaultRangeTypes; }
            set { _defaultRangeTypes = value; }
        }
        /// <summary>
        /// 转换工装或量程类型
        /// </summary>
        /// <param name="btCmdData">工装类型常量</param>
        /// <returns>Value类型</returns>
        public static ToolOrRangeTypes ConvertToolOrRangeTypes(byte btCmdData)
        {
            // A single byte can yield either a tool kind or a range kind. The caller tells them
            // apart by the returned value, not by which method it called.
            try
            {
                ToolOrRangeTypes tResult = ToolOrRangeTypes.Undefined;
                switch (btCmdData)
                {
                    // Letter order does not follow enum order. 'A' gives SingleSelfCaliTool (3)
                    // and 'B' gives SingleMutualCaliTool (2), so the value cannot be computed as
                    // letter minus 'A' plus an offset.
                    case (byte)'A': tResult = ToolOrRangeTypes.SingleSelfCaliTool; break;
                    case (byte)'B': tResult = ToolOrRangeTypes.SingleMutualCaliTool; break;
                    case (byte)'C': tResult = ToolOrRangeTypes.TempTool; break;
                    case (byte)'D': tResult = ToolOrRangeTypes.CheckTool; break;
                    // 'E' and 'F' again put the self-calibrating kind first: 'E' gives
                    // MultiSelfCaliTool (5) and 'F' gives MultiMutualCaliTool (4).
                    case (byte)'E': tResult = ToolOrRangeTypes.MultiSelfCaliTool; break;
                    case (byte)'F': tResult = ToolOrRangeTypes.MultiMutualCaliTool; break;
                    // 'M' and 'S' select the range kinds, 102 and 101. The letters between 'F' and
                    // 'M' match nothing and give Undefined.
                    case (byte)'M': tResult = ToolOrRangeTypes.MultiRange; break;
                    case (byte)'S': tResult = ToolOrRangeTypes.SingleRange; break;


                }
                // Returns Undefined for any unmatched byte, including lowercase letters.
                return tResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return ToolOrRangeTypes.Undefined;
            }
        }

        /// <summary>
        /// 获取ToolOrRangeTypes的文字描述
        /// </summary>
        /// <param name="t">工装或量程类型</param>
        /// <returns>文字描述</returns>
        public static string Text(ToolOrRangeTypes t)
        {
            // Labels mix Resource properties and fixed Chinese literals. GetToolOrRangeTypes
            // compares against the same mix, so a change to one side must be mirrored on the
            // other.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case ToolOrRangeTypes.SingleMutualCaliTool: sResult = Common.Resource.Resource.SingleChlMutualCaliTool; break;
                    case ToolOrRangeTypes.SingleSelfCaliTool: sResult = Common.Resource.Resource.SingleChlSelfCaliTool; break;
                    // TempTool and CheckTool use literal text rather than Resource properties, so
                    // their labels do not change with the Resource strings.
                    case ToolOrRangeTypes.TempTool: sResult = "温度工装"; break;
                    case ToolOrRangeTypes.CheckTool: sResult ="检测工装" ; break;
                    case ToolOrRangeTypes.MultiSelfCaliTool: sResult = Common.Resource.Resource.MultiChlSelfCaliTool; break;
                    case ToolOrRangeTypes.MultiMutualCaliTool: sResult = Common.Resource.Resource.MultiChlMutualCaliTool; break;
                    case ToolOrRangeTypes.MultiRange: sResult =Common.Resource.Resource.multRange; break;
                    // SingleRange is also a literal, while MultiRange comes from a Resource
                    // property.
                    case ToolOrRangeTypes.SingleRange: sResult = "单量程"; break;

                }
                // Undefined, the range and tool boundary markers, and Count have no case and
                // return "".
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取ToolOrRange
        /// </summary>
        /// <param name="str">ToolOrRange的文字描述</param>
        /// <returns>ToolOrRange</returns>
        public static ToolOrRangeTypes GetToolOrRangeTypes(string str)
        {
            // Undefined is the fallback for unmatched text and for a null that throws and is
            // caught.
            ToolOrRangeTypes tResult = ToolOrRangeTypes.Undefined;
            try
            {
                // Branches test in order and use exact ordinal matches on the same strings Text
                // returns. A label converts back to the value it came from as long as no two
                // labels are equal.
                if (str.Equals(Common.Resource.Resource.SingleChlMutualCaliTool)) tResult = ToolOrRangeTypes.SingleMutualCaliTool;
                else if (str.Equals(Common.Resource.Resource.SingleChlSelfCaliTool)) tResult = ToolOrRangeTypes.SingleSelfCaliTool;
                else if (str.Equals("温度工装")) tResult = ToolOrRangeTypes.TempTool;
                else if (str.Equals("检测工装")) tResult = ToolOrRangeTypes.CheckTool;
                else if (str.Equals(Common.Resource.Resource.MultiChlSelfCaliTool)) tResult = ToolOrRangeTypes.MultiSelfCaliTool;
                else if (str.Equals(Common.Resource.Resource.MultiChlMutualCaliTool)) tResult = ToolOrRangeTypes.MultiMutualCaliTool;
                else if (str.Equals(Common.Resource.Resource.multRange)) tResult = ToolOrRangeTypes.MultiRange;
                else if (str.Equals("单量程")) tResult = ToolOrRangeTypes.SingleRange;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Undefined.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 指定的枚举类是是否是多量程工装
        /// </summary>
        /// <param name="t">工装类型</param>
        /// <returns>结果</returns>
        public static bool IsMultRangeTool(ToolOrRangeTypes t)
        {
            return (t == ToolOrRangeTypes.SingleSelfCaliTool || t == ToolOrRangeTypes.SingleMutualCaliTool || t == ToolOrRangeTypes.MultiSelfCaliTool || t == ToolOrRangeTypes.MultiMutualCaliTool) ? true : false;
        }

        /// <summary>
        /// 指定的枚举类是否是多通道校正工装
        /// </summary>
        /// <param name="t">工装类型</param>
        /// <returns>结果</returns>
        public static bool IsMultChlCaliTool(ToolOrRangeTypes t)
        {
            // Returns true only for the two multi-channel calibration tools. This gives the same
            // result as IsMultiChlCaliTool below for every input.
            return (t == ToolOrRangeTypes.MultiSelfCaliTool || t == ToolOrRangeTypes.MultiMutualCaliTool) ? true : false;
        }


        /// <summary>
        /// 指定的枚举类是否是温度工装
        /// </summary>
        /// <param name="t">工装类型</param>
        /// <returns>结果</returns>
        public static bool IsTemperatureTool(ToolOrRangeTypes t)
        {
            // Returns true only for TempTool. Other tool and range values return false.
            return (t == ToolOrRangeTypes.TempTool) ? true : false;
        }

        /// <summary>
        /// 指定的枚举类是否是检测工装
        /// </summary>
        /// <param name="t">工装类型</param>
        /// <returns>结果</returns>
        public static bool IsCheckTool(ToolOrRangeTypes t)
        {
            // Returns true only for CheckTool.
            return (t == ToolOrRangeTypes.CheckTool) ? true : false;
        }

        /// <summary>
        /// 校正工装类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsMultiChlCaliTool(ToolOrRangeTypes t)
        {
            // Same two members and same result as IsMultChlCaliTool, so either name can be used.
            return (t == ToolOrRangeTypes.MultiSelfCaliTool || t == ToolOrRangeTypes.MultiMutualCaliTool) ? true : false;
        }

        /// <summary>
        /// 采样方式类型
        /// </summary>
        public enum SampleTypes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 单通道10次多通道10次
            /// </summary>
            S10_M10 = 1,
            /// <summary>
            /// 100次/通道数采集
            /// </summary>
            Chl_100 = 2,
            /// <summary>
            /// 单通道1次多通道1次
            /// </summary>
            S1_M1 = 3,
            /// <summary>
            /// 10次/通道数采集
            /// </summary>
            Chl_10 = 4,
            /// <summary>
            /// 类型数量
            /// </summary>
            Count = 5
        }

        /// <summary>
        /// Lists the four sampling modes in enum order, without Undefined and Count.
        /// </summary>
        private static SampleTypes[] _defaultSampleTypes = new SampleTypes[] { SampleTypes.S10_M10, SampleTypes.Chl_100, SampleTypes.S1_M1, SampleTypes.Chl_10 };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static SampleTypes[] DefaultSampleTypes
        {
            // The shared array instance; element writes are visible to every reader.
            get { return _defaultSampleTypes; }
            set { _defaultSampleTypes = value; }
        }

        /// <summary>
        /// 转换采样方式
        /// </summary>
        /// <param name="btCmdData">采样类型常量</param>
        /// <returns>采样类型</returns>
        public static SampleTypes ConvertSampleTypes(byte btCmdData)
        {
            // The letters follow enum order here: each code maps to letter minus 'A' plus 1. For
            // example, 'C' (0x43) gives S1_M1, whose value is 3.
            try
            {
                SampleTypes tResult = SampleTypes.Undefined;
                switch (btCmdData)
                {
                    case (byte)'A': tResult = SampleTypes.S10_M10; break;
                    case (byte)'B': tResult = SampleTypes.Chl_100; break;
                    case (byte)'C': tResult = SampleTypes.S1_M1; break;
                    case (byte)'D': tResult = SampleTypes.Chl_10; break;
                }
                // Undefined for any other byte, including lowercase letters and 'Z'.
                return tResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return SampleTypes.Undefined;
            }
        }

        /// <summary>
        /// 获取SampleTypes的文字描述
        /// </summary>
        /// <param name="t">采样类型</param>
        /// <returns>文字描述</returns>
        public static string Text(SampleTypes t)
        {
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // Labels are fixed Chinese literals. GetSampleTypes parses these exact
                    // strings, not the byte letters that ConvertSampleTypes reads.
                    case SampleTypes.S10_M10: sResult = "单10多10"; break;
                    case SampleTypes.Chl_100: sResult = "100/通道数"; break;
                    case SampleTypes.S1_M1: sResult = "单1多1"; break;
                    case SampleTypes.Chl_10: sResult = "10/通道数"; break;
                }
                // Undefined and Count have no case and return "".
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取SampleTypes
        /// </summary>
        /// <param name="str">SampleTypes的文字描述</param>
        /// <returns>SampleTypes</returns>
        public static SampleTypes GetSampleTypes(string str)
        {
            // Undefined is the fallback for unmatched text and for a null that throws and is
            // caught.
            SampleTypes tResult = SampleTypes.Undefined;
            try
            {
                // This is an exact ordinal match on the same literals Text produces. The '/' in
                // two labels is part of the text compared.
                if (str.Equals("单10多10")) tResult = SampleTypes.S10_M10;
                else if (str.Equals("100/通道数")) tResult = SampleTypes.Chl_100;
                else if (str.Equals("单1多1")) tResult = SampleTypes.S1_M1;
                else if (str.Equals("10/通道数")) tResult = SampleTypes.Chl_10;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Undefined.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 温度组件类型
        /// </summary>
        public enum TempComponentTypes
        {
            /// <summary>
            /// 热敏电阻
            /// </summary>
            Thermistor = 0,
            /// <summary>
            /// 热电偶
            /// </summary>
            Thermocouple = 1,
            /// <summary>
            /// 数量
            /// </summary>
            Count = 2
        }

        /// <summary>
        /// Thermistor and Thermocouple in enum order, without Count.
        /// </summary>
        private static TempComponentTypes[] _defaultTempComponentTypes = new TempComponentTypes[] { TempComponentTypes.Thermistor, TempComponentTypes.Thermocouple };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static TempComponentTypes[] DefaultTempComponentTypes
        {
            // Returns the shared array; element changes through it reach all readers.
            get { return _defaultTempComponentTypes; }
            set { _defaultTempComponentTypes = value; }
        }

        /// <summary>
        /// 获取TempComponentTypes的文字描述
        /// </summary>
        /// <param name="t">TempComponent类型</param>
        /// <returns>文字描述</returns>
        public static string Text(TempComponentTypes t)
        {
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    // Both component kinds use Resource properties. Count has no case and returns
                    // "".
                    case TempComponentTypes.Thermistor: sResult = Common.Resource.Resource.Thermistor; break;
                    case TempComponentTypes.Thermocouple: sResult = Common.Resource.Resource.Thermocouple; break;
                }
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取TempComponentTypes
        /// </summary>
        /// <param name="str">TempComponentTypes的文字描述</param>
        /// <returns>当TempComponentTypes</returns>
        public static TempComponentTypes GetTempComponentTypes(string str)
        {
            // Thermistor is the fallback. An unknown string therefore cannot be told apart from
            // the Thermistor label by the return value alone.
            TempComponentTypes tResult = TempComponentTypes.Thermistor;
            try
            {
                // This first branch assigns the value that is already the default; only the
                // Thermocouple test changes the result.
                if (str.Equals(Common.Resource.Resource.Thermistor)) tResult = TempComponentTypes.Thermistor;
                else if (str.Equals(Common.Resource.Resource.Thermocouple)) tResult = TempComponentTypes.Thermocouple;
                return tResult;
            }
            catch (Exception ex)
            {
                // Logs the exception, for example from a null str, and returns Thermistor.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// 采样值枚举
        /// </summary>
        public enum StepADTypes
        {
            /// <summary>
            /// Values run from 0 to 14 without gaps. Most quantities come as an AD and DA pair, but
            /// TempCoolAD at 10 has no DA partner.
            /// </summary>
            ChgCurrAD=0,
            ChgCurrDA=1,
            ChgVoltAD=2,
            ChgVoltDA=3,
            DChgCurrAD=4,
            DChgCurrDA=5,
            DChgVoltAD=6,
            DChgVoltDA=7,
            TempAD=8,
            TempDA=9,
            TempCoolAD=10,
            ReverChgVoltAD=11,
            ReverChgVoltDA=12,
            ReverDChgVoltAD=13,
            ReverDChgVoltDA=14,
        }

        //获取采样值的文字描述
        public static string Text(StepADTypes t)
        {
            // Starts empty, and unlike most helpers there is no try/catch. An exception from a
            // Resource read reaches the caller instead of being logged.
            string str = "";
            switch (t)
            {
                // Each label is a Resource quantity name with a literal "AD" or "DA" suffix. If
                // ChgCurr read "Q", this case would give "QAD".
                case CaliEnum.StepADTypes.ChgCurrAD: str = Common.Resource.Resource.ChgCurr + "AD"; break;
                case CaliEnum.StepADTypes.ChgCurrDA: str = Common.Resource.Resource.ChgCurr + "DA"; break;
                case CaliEnum.StepADTypes.ChgVoltAD: str = Common.Resource.Resource.ChgVolt + "AD"; break;
                case CaliEnum.StepADTypes.ChgVoltDA: str = Common.Resource.Resource.ChgVolt + "DA"; break;
                case CaliEnum.StepADTypes.DChgCurrAD: str = Common.Resource.Resource.DisChgCurr + "AD"; break;
                case CaliEnum.StepADTypes.DChgCurrDA: str = Common.Resource.Resource.DisChgCurr + "DA"; break;
                case CaliEnum.StepADTypes.DChgVoltAD: str = Common.Resource.Resource.DisChgVolt + "AD"; break;
                case CaliEnum.StepADTypes.DChgVoltDA: str = Common.Resource.Resource.DisChgVolt + "DA"; break;
                case CaliEnum.StepADTypes.TempAD: str = Common.Resource.Resource.temp + "AD"; break;
                case CaliEnum.StepADTypes.TempDA: str = Common.Resource.Resource.temp + "DA"; break;
                case CaliEnum.StepADTypes.ReverChgVoltAD: str = Common.Resource.Resource.RevChgVolt + "AD"; break;
                case CaliEnum.StepADTypes.ReverChgVoltDA: str = Common.Resource.Resource.RevChgVolt + "DA"; break;
                case CaliEnum.StepADTypes.ReverDChgVoltAD: str = Common.Resource.Resource.RevDisChgVolt + "AD"; break;
                case CaliEnum.StepADTypes.ReverDChgVoltDA: str = Common.Resource.Resource.RevDisChgVolt + "DA"; break;
                // TempCoolAD breaks without assigning, so it returns "". A value outside the enum,
                // such as (StepADTypes)15, goes to the default branch instead.
                case CaliEnum.StepADTypes.TempCoolAD: break;
                // Any value without its own case, meaning one not declared in the enum, gets the
                // undefined resource text rather than "".
                default: str = Common.Resource.Resource.undefine; break;

            }
            // Returns the label, "" for TempCoolAD, or the undefined text.
            return str;
        }

        /// <summary>
        /// Values start at 0 with no Undefined member. FreeSample1 is both the first rate and the
        /// fallback GetSampRateTypes uses.
        /// </summary>
        public enum SampRateTypes
        {
            /// <summary>
            /// 1Hz连续取样
            /// </summary>
            FreeSample1 = 0,
            /// <summary>
            /// 10Hz非连续取样
            /// </summary>
            NoFree10 = 1,
            /// <summary>
            /// 10Hz连续取样
            /// </summary>
            FreeSample10 = 2,
            /// <summary>
            /// 100Hz非连续取样
            /// </summary>
            NoFree100 = 3,
            /// <summary>
            /// 100Hz连续取样
            /// </summary>
            Sample100_100 = 4
        }

        /// <summary>
        /// Lists all five rates in enum order; there is no Count member to leave out.
        /// </summary>
        private static SampRateTypes[] _defaultSampRateTypes = new SampRateTypes[] { SampRateTypes.FreeSample1,SampRateTypes.NoFree10,SampRateTypes.FreeSample10,SampRateTypes.NoFree100,SampRateTypes.Sample100_100 };
        /// <summary>
        /// 默认枚举类型数组
        /// </summary>
        public static SampRateTypes[] DefaultSampRateTypes
        {
            // The shared array instance; element writes are visible to every reader.
            get { return _defaultSampRateTypes; }
            set { _defaultSampRateTypes = value; }
        }

        /// <summary>
        /// 获取SampRateTypes的文字描述
        /// </summary>
        /// <param name="t">SampRateTypes</param>
        /// <returns>文字描述</returns>
        public static string Text(SampRateTypes t)
        {
            // Labels are fixed literals, not Resource text. GetSampRateTypes switches on exactly
            // these strings.
            try
            {
                string sResult = string.Empty;
                switch (t)
                {
                    case SampRateTypes.FreeSample1: sResult = "1Hz"; break;
                    // The two-part labels put the first rate before the dash. NoFree10 prints
                    // "10Hz-1Hz", and that exact string is needed to parse back.
                    case SampRateTypes.NoFree10: sResult = "10Hz-1Hz"; break;
                    case SampRateTypes.FreeSample10: sResult = "10Hz"; break;
                    case SampRateTypes.NoFree100: sResult = "100Hz-10Hz"; break;
                    case SampRateTypes.Sample100_100: sResult = "100Hz-100Hz"; break;
                }
                // Every declared rate has a case, so "" comes only from a value outside 0 to 4.
                return sResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取SampRateTypes
        /// </summary>
        /// <param name="str">SampRateTypes的文字描述</param>
        /// <returns>SampRateTypes</returns>
        public static SampRateTypes GetSampRateTypes(string str)
        {
            // FreeSample1 is the fallback, so any unknown label gives the 1Hz rate.
            SampRateTypes tResult = SampRateTypes.FreeSample1;
            try
            {
                // A switch on a null string matches no case and does not throw. A null input
                // therefore returns FreeSample1 without reaching the catch or being logged, unlike
                // the Equals-based parsers.
                switch(str)
                {
                    // This is an exact, case-sensitive match; "1hz" falls through to the default.
                    case "1Hz": tResult = SampRateTypes.FreeSample1; break;
                    case "10Hz-1Hz": tResult = SampRateTypes.NoFree10; break;
                    case "10Hz": tResult = SampRateTypes.FreeSample10; break;
                    case "100Hz-10Hz": tResult = SampRateTypes.NoFree100; break;
                    case "100Hz-100Hz": tResult = SampRateTypes.Sample100_100; break;
                }
                return tResult;
            }
            catch (Exception ex)
            {
                // This catch logs and returns FreeSample1 if the switch ever throws.
                LogFile.LogErr(ex.ToString());
                return tResult;
            }
        }

        /// <summary>
        /// Values 7 and 8 are skipped, so StartPowerTest starts at 9. ConvertToolCaliModes only
        /// produces Undefined and the values 1 to 6.
        /// </summary>
        public enum ToolCaliModes
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// 主恒压
            /// </summary>
            MainCV = 1,
            /// <summary>
            /// 主放电
            /// </summary>
            MainDV = 2,
            /// <summary>
            /// 主恒流
            /// </summary>
            MainCC = 3,
            /// <summary>
            /// 主恒放电
            /// </summary>
            MainDC = 4,
            /// <summary>
            /// 辅助电压
            /// </summary>
            AuxVoltAD = 5,
            /// <summary>
            /// 辅助温度
            /// </summary>
            AuxTempAD = 6,

            /// <summary>
            /// StartPowerTest, StartZaldemexPower and SwitchChl are never returned by
            /// ConvertToolCaliModes below.
            /// </summary>
            StartPowerTest=9,
            StartZaldemexPower=10,
            SwitchChl=11
        }


        /// <summary>
        /// 转换Tool工装枚举类型
        /// </summary>
        /// <param name="bType">通讯类型</param>
        /// <param name="t">工装类型类型</param>
        /// <returns>成功与否</returns>
        public static bool ConvertToolCaliModes(byte bType, out ToolCaliModes t)
        {
            // Assigned before the try so the out parameter holds Undefined on every return path,
            // including the catch and an unrecognised byte.
            t = ToolCaliModes.Undefined;
            try
            {
                // Two encodings are accepted: the raw code 0x11, or the character '1' (0x31). The
                // byte and the char literal are both promoted to int before comparing, so bType =
                // 0x31 yields MainCV.
                if (bType == 0x11 || bType == '1')
                {
                    t = ToolCaliModes.MainCV;
                }
                else if (bType == 0x12)
                {
                    // MainCC is reached only by the raw code 0x12; no character form maps to it.
                    t = ToolCaliModes.MainCC;
                }
                else if (bType == 0x13 || bType == '2')
                {
                    // Raw 0x13 or the character '2' gives MainDV. The byte codes do not follow
                    // enum values: MainDV is 2 in the enum, but its raw code is 0x13.
                    t = ToolCaliModes.MainDV;
                }
                else if (bType == 0x14)
                {
                    // MainDC is reached only by the raw code 0x14.
                    t = ToolCaliModes.MainDC;
                }
                else if (bType == 0x21 || bType == 'A')
                {
                    // The character 'A' is 0x41, distinct from the raw code 0x21; either one
                    // selects AuxVoltAD.
                    t = ToolCaliModes.AuxVoltAD;
                }
                else if (bType == 0x23 || bType == 0x24)
                {
                    // Two raw codes, 0x23 and 0x24, both map to AuxTempAD. 0x22 is not listed and
                    // takes the false branch.
                    t = ToolCaliModes.AuxTempAD;
                }
                else
                {
                    // Unrecognised codes return false and leave t at Undefined.
                    return false;
                }
                // True means t now holds one of the six modes from MainCV to AuxTempAD.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Logs the exception and reports failure. t stays whatever it held at that point,
                // which is Undefined when the throw happens before any assignment.
                return false;
            }
        }
    }
}
