using System;

namespace Common.Milavia
{
    /// <summary>
    /// 万用表的不确定度
    /// </summary>
    [Serializable]
    public class MeterCalUncert
    {
        /// <summary>
        /// 万用表量程，标准表给的，一般电压为200mV，2V,20V,200V,1000V;电流为200uA，2mA，20mA，200mA,3A
        /// </summary>
        public double Range { set; get; }
        /// <summary>
        /// 相对不确定度（1个烫包系数后）：如果万用表的UncType是Relative_Percent,则为：0.0005
        /// 如果是绝对的不确定度时：则根据不同的量程，单位是：uV或者nA
        /// 电压/电流档
        /// </summary>
        public double CUncV { set; get; }
    }
}
