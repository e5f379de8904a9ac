using System;

namespace Common.Milavia
{
    /// <summary>
    /// 万用表的不确定度
    /// </summary>
    [Serializable]
    public class MeterUncert
    {
        /// <summary>
        /// 量程
        /// </summary>
        public double Range { set; get; }
        /// <summary>
        /// 表头显示分辨率
        /// </summary>
        public int Resolution { set; get; }
        /// <summary>
        /// 读数误差项
        /// </summary>
        public double Reading { set; get; }
        /// <summary>
        /// 量程误差项
        /// </summary>
        public double RangeV { set; get; }
        /// <summary>
        /// 固定误差项
        /// </summary>
        public double Fixation { set; get; }
        /// <summary>
        /// 读数误差项的温度系数
        /// </summary>
        public double ReadingT { set; get; }
        /// <summary>
        /// 量程误差项的温度系数
        /// </summary>
        public double RangeT { set; get; }
        /// <summary>
        /// ACAL校准后带来的读数误差项的温度系数
        /// </summary>
        public double ReadingT_ACAL { set; get; }
        /// <summary>
        /// ACAL校准后带来的量程误差项的温度系数
        /// </summary>
        public double RangeT_ACAL { set; get; }

    }

    /// <summary>
    /// 电阻采集器的不确定度
    /// </summary>
    [Serializable]
    public class ResisUncert
    {
        /// <summary>
        /// 量程
        /// </summary>
        public double Range { set; get; }
        /// <summary>
        /// 固有频率
        /// </summary>
        public double Rate { set; get; }
        /// <summary>
        /// 每个量程的低阻档的标称电阻
        /// </summary>
        public double NominalR { set; get; }
        /// <summary>
        /// 间歇系数
        /// </summary>
        public double Stablity { set; get; }
        /// <summary>
        /// 温度非线性系数
        /// </summary>
        public double TempCo { set; get; }
        /// <summary>
        /// 功率系数
        /// </summary>
        public double PowerCo { set; get; }
    }
}
