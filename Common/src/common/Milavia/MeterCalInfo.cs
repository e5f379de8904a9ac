using System;
using System.Collections.Generic;

namespace Common.Milavia
{
    /// <summary>
    /// 万用表的校准信息
    /// </summary>
    [Serializable]
    public class MeterCalInfo : DevCaliInfo
    {
        /// <summary>
        /// 电压档的校准不确定度
        /// </summary>
        public List<MeterCalUncert> CUncDCV { set; get; } = new List<MeterCalUncert>();
        /// <summary>
        /// 电流档的校准不确定度
        /// </summary>
        public List<MeterCalUncert> CUncDCC { set; get; } = new List<MeterCalUncert>();
    }
}
