using System;

namespace Common.Milavia
{
    /// <summary>
    /// 电阻采集器的校准信息
    /// </summary>
    [Serializable]
    public class ResisCalInfo : DevCaliInfo
    {

        /// <summary>
        /// 标准表阻值量程
        /// </summary>
        public double Range { set; get; }
        /// <summary>
        /// 校准阻值
        /// </summary>
        public double MeasureR { set; get; }
        /// <summary>
        /// 校准不确定度，如果UncType="Relative_Percent",则为相对不确定度。包含烫包系数后的
        /// Relative_Absolute,则为绝对的不确定度，单位是m欧
        /// Relative_uOhm 或者相对的不确定度
        /// </summary>
        public double CUncR { set; get; }
    }
}
