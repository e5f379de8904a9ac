using Common.Milavia.Calculate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Milavia
{
    /// <summary>
    /// Describes one fixture rack in an automatic line: the instrument, multimeter and fixture
    /// addresses and the channels it covers.
    /// </summary>
    public class AutoLineInfo
    {
        /// <summary>
        /// 工装架序号 1-32
        /// </summary>
        public int FixID { get; set; }

        /// <summary>
        /// 仪器IP
        /// </summary>
        public string strDevIP { get; set; }

        /// <summary>
        /// 通道列表
        /// </summary>
        public List<Channel> listChannel { get; set; }

        /// <summary>
        /// 工装主通道对应的附加通道
        /// </summary>
        public int caliMainAuxChl { get; set; }

        /// <summary>
        /// 选择工装架IP
        /// </summary>
        public string strToolIP { get; set; }
        /// <summary>
        /// 下位机监控ID
        /// </summary>
        public List<int> ListToolwjID { get; set; }
        /// <summary>
        /// 万能表IP
        /// </summary>
        public string multimIP { get; set; }
        /// <summary>
        /// 启动模式
        /// </summary>
        public SystemSet.StartMode StartModee { get; set; }
        /// <summary>
        /// 层ID
        /// </summary>
        public int LayerID { get; set; }
    }

    /// <summary>
    /// 用于当需要输入序列号时判断
    /// </summary>
    [Serializable]
    public class SerialSave
    {
        /// <summary>
        /// 通道标识
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// 用于记录各通道的序列号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 判断序列号是否符合要求
        /// </summary>
        public bool Normalflag { get; set; } = false;

        /// <summary>
        /// 记录命名规则
        /// </summary>
        public string AbnormalString { get; set; }
        /// <summary>
        /// 记录当前时间 某些情况的保存文件后缀
        /// </summary>
        public DateTime DateNow { get; set; }
    }

    /// <summary>
    /// One measured value at one temperature; samples that belong together share the same SerialID.
    /// </summary>
    public class TempeTable
    {
        /// <summary>
        /// 组ID
        /// </summary>
        public double SerialID { get; set; }
        /// <summary>
        /// 温度
        /// </summary>
        public double Temperature { get; set; }
        /// <summary>
        /// 测量值
        /// </summary>
        public double value { get; set; }
    }

    /// <summary>
    /// A low and high bound for one segment; both start at 0, so an unset segment spans nothing.
    /// </summary>
    public class CaliSegmParamValue
    {
        /// <summary>
        /// 最低值
        /// </summary>
        public double Low { get; set; } = 0;
        /// <summary>
        /// 最高值
        /// </summary>
        public double High { get; set; } = 0;
        /// <summary>
        /// 段号ID
        /// </summary>
        public int SegmID { get; set; }
    }

    /// <summary>
    /// 用于校准设置自定义校准段属性保存
    /// </summary>
    [Serializable]
    public class CaliSegmGather
    {
        /// <summary>
        /// 校准信息
        /// </summary>
        [IniJsonSerializeAttributes]
        public List<CaliSegm> listCaliSegm { get; set; } = new List<CaliSegm>();
        /// <summary>
        /// 选点方式
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.SelectValueWay selectValueWay { get; set; }
    }

    /// <summary>
    /// 用于校准设置自定义校准段属性保存
    /// </summary>
    [Serializable]
    public class CaliSegm
    {
        /// <summary>
        /// 是否选择
        /// </summary>
        [IniConventionalAttributes]
        public bool IsSelect { get; set; } = true;

        /// <summary>
        /// 校准类型
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.CaliStype sType { get; set; }

        /// <summary>
        /// 段ID（下标默认从1开始）
        /// </summary>
        [IniConventionalAttributes]
        public int SegmID { get; set; }

        /// <summary>
        /// 档位号，下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int RangeID { get; set; } = 1;

        /// <summary>
        /// 校准最低值比例
        /// </summary>
        [IniConventionalAttributes]
        public double lowValueRatio { get; set; } = 0;

        /// <summary>
        /// 校准最高值比例
        /// </summary>
        [IniConventionalAttributes]
        public double HighValueRatio { get; set; } = 0;

        /// <summary>
        /// 校准最低值 基本数据 只有正值
        /// </summary>
        [IniConventionalAttributes]
        public double lowValue { get; set; }

        /// <summary>
        /// 校准最高值 基本数据 只有正值
        /// </summary>
        [IniConventionalAttributes]
        public double HighValue { get; set; }

    }

    /// <summary>
    /// 用于精度点设置自定义精度点属性保存
    /// </summary>
    [Serializable]
    public class PrecisionPoint
    {
        /// <summary>
        /// 是否选择
        /// </summary>
        [IniConventionalAttributes]
        public bool IsSelect { get; set; } = true;
        /// <summary>
        /// 精度点类型
        /// </summary>
        [IniConventionalAttributes]
        public CaliType.eStepType CaliStepType { get; set; } = CaliType.eStepType.eChgCurr;
        /// <summary>
        /// 档位号
        /// </summary>
        [IniConventionalAttributes]
        public int nRangeID { get; set; } = 1;
        /// <summary>
        /// 精度点比例
        /// </summary>
        [IniConventionalAttributes]
        public double dProportion { get; set; } = 1.0;
        /// <summary>
        /// 精度点值，基本数据单位
        /// </summary>
        [IniConventionalAttributes]
        public double dValue { get; set; } = 1.0;
    }

    /// <summary>
    /// 用于精度点多个工作进程对应不同精度点设置
    /// </summary>
    [Serializable]
    public class SubPrecisionPoint
    {
        /// <summary>
        /// 是否为默认选项
        /// </summary>
        public bool IsDefault { get; set; } = true;

        /// <summary>
        /// 任务编号
        /// </summary>
        public int TaskId { get; set; } = 0;
        /// <summary>
        /// 自定义项目方式
        /// </summary>
        public MilaviaEnum.SelectType precisionSelectType { get; set; }
        /// <summary>
        /// 精度点选点方式
        /// </summary>
        public MilaviaEnum.SelectValueWay precisionSelectValueWayCustom { get; set; }
        /// <summary>
        /// 自定义精度点数组
        /// </summary>
        public List<PrecisionPoint> listPrecisionPointCustom { get; set; }
    }
    /// <summary>
    /// 用于存储对应通道主通道作业线与附加通道作业线关系
    /// </summary>
    [Serializable]
    public class ZALDEMEXTool
    {
        /// <summary>
        /// 下位机ID 下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int XWJID { get; set; }
        /// <summary>
        /// 下位机通道ID 区别通道ID，此处为下位机通道ID 下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int ZALDEMEXChlID { get; set; }
        /// <summary>
        /// 工装ID 下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int ToolID { get; set; }
        /// <summary>
        /// 工装通道ID 区别通道ID 下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int ToolChlID { get; set; }
        /// <summary>
        /// 设备ID 下标从1开始
        /// </summary>
        [IniConventionalAttributes]
        public int DevID { get; set; }

    }
    /// <summary>
    /// 作业线以及未校准界面 通用静态函数
    /// </summary>
    public class PublicDefine
    {
        /// <summary>
        /// 校准设置次数
        /// </summary>
        public static readonly int SettingThreadBit = 4;
        /// <summary>
        /// 作业线消息ID掩码
        /// </summary>
        public static readonly int GARVIMEXMsgID = (int)Math.Pow(2, SettingThreadBit) - 1;

        /// <summary>
        /// 界面校准理论值采用方式默认个数
        /// </summary>
        public const int DefaultSegNum = 3;

        /// <summary>
        /// 界面校准精度采用方式默认个数
        /// </summary>
        public const int DefaultPrec = 5;

        /// <summary>
        /// 无需小量程校准
        /// </summary>
        public const int ciDoNotNeedLittleDCVer = 0x1000000;

        //格式化小数点
        public static string Format3Bit = "0.00#";
        /// <summary>
        /// Custom numeric formats: at least two decimals and up to four (or six below), with no
        /// trailing zeros past the second. For example, 1.5 gives "1.50" and 1.23456 gives
        /// "1.2346".
        /// </summary>
        public static string Format4Bit = "0.00##";
        public static string Format6Bit = "0.00####";

        /// <summary>
        /// 判断两个浮点数是否相等
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool JudgeFloatEqual(float a, float b)
        {
            // The fixed 1e-6 absolute tolerance does not scale with magnitude; values in base
            // units far from 1 may need a different comparison.
            if (Math.Abs(a - b) < 0.000001)
                return true;
            return false;
        }

        /// <summary>
        /// 判断两个小数是否相等
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool JudgeDoubleEqual(double a, double b)
        {
            // The same 1e-6 absolute tolerance as the float version; NaN never compares equal.
            if (Math.Abs(a - b) < 0.000001)
                return true;
            return false;
        }

        /// <summary>
        /// 小数最小值
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static float GetFloatMin(float a, float b)
        {
            // When the values are equal, or either is NaN, the comparison is false and a is
            // returned.
            return (a > b) ? b : a;
        }

        /// <summary>
        /// 小数最大值
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static float GetFloatMax(float a, float b)
        {
            // When the values are equal, or either is NaN, the comparison is false and b is
            // returned.
            return (a > b) ? a : b;
        }

        /// <summary>
        /// Every member is static; the public constructor only allows an instance to be created.
        /// </summary>
        public PublicDefine()
        {
        }
        /// <summary>
        /// The first position index is 1, matching the 1-based IDs used for fixtures, controllers
        /// and ranges.
        /// </summary>
        public const int DEF_FIR_POS = 1;
        /// <summary>
        /// UDP控制的消息ID
        /// </summary>
        public const int PublicMsgID = 100;
        /// <summary>
        /// 不进行校准的序架
        /// </summary>
        public const int UndefFix = 0;
        /// <summary>
        /// 未定义的工作线程
        /// </summary>
        public const int UndefThread = -1;
        /// <summary>
        /// 每个线程对应三种状态 0-等待校准 1-一次启动命令收到且尚未开始 2-正在校准
        /// </summary>
        public const int WaitCaliThread = 0;
        /// <summary>
        /// 小工作流程数
        /// </summary>
        public const int MinCaliThread = 1;
        /// <summary>
        /// 没有设置下位架的主附加通道关系则为-1
        /// </summary>
        public const int UndefZaldemexNo = -1;
        /// <summary>
        /// 本地主机IP
        /// </summary>
        public const string BaseLocalIP = "127.0.0.1";
        /// <summary>
        /// 支持的最大万用表个数 工作线程个数
        /// </summary>
        public const int MAX_MULT_NUM = 5;
        /// <summary>
        /// 单台下位机支持的最大的大量程个数 
        /// </summary>
        public const int MAX_RANGE_INDEX = 8;
    }
    /// <summary>
    /// 校准表格中一行（一个点）的数据
    /// </summary>
    public class CaliGridDate
    {
        public CaliChannel caliChl { get; set; }
        public MilaviaBox toolBox { get; set; }
        public MilaviaBox multiBox { get; set; }
        public MilaviaBox tempBox { get; set; }
        public int nRangeIndex { get; set; }
        public int segIndex { get; set; }
        public int precIndex { get; set; }
        public byte byCaliType { get; set; }
        public MilaviaEnum.PointLoc loc { get; set; }
        /// <summary>
        /// 设定值
        /// </summary>
        public double SetValue { get; set; }
        /// <summary>
        /// 实际下发值（步次的限制值）
        /// </summary>
        public double ActualReleaseValue { get; set; }
        /// <summary>
        /// 下位机显示值
        /// </summary>
        public double ShowValue { get; set; }
        /// <summary>
        /// 万用表读数
        /// </summary>
        public double MeterValue { get; set; }
        /// <summary>
        /// 下位机工作模式
        /// </summary>
        public CaliWorkType.WorkProcessType cmdMode { get; set; }
        /// <summary>
        /// 行类型，由校准类型得出
        /// </summary>
        public CaliType.eStepType RowType
        {
            get { return CaliType.GetType(byCaliType); }
        }
    }
}
