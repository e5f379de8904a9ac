using System;
using System.Collections.Generic;

namespace Common.Milavia
{
    /// <summary>
    /// 电阻采集器的属性
    /// </summary>
    [Serializable]
    public class ResisDevInfo : DevInfo
    {
        /// <summary>
        /// 功率系数的计算方法
        /// </summary>
        public string  PowerCoMethod{ get; set; }

        /// <summary>
        /// 电阻档位的不确定度，单位：uΩ
        /// </summary>
        public List< ResisUncert> UncR { get; set; } = new List<ResisUncert>();
        /// <summary>
        /// 校准信息
        /// </summary>
        public List<ResisCalInfo> lCalInfo { set; get; } = new List<ResisCalInfo>();
    }
}
