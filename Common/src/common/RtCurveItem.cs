/*
 * Holds one point of a channel's real-time curve: voltage, current, the current range and the
 * absolute time.
 */
using System;

namespace Common
{
    /// <summary>
    /// 通道实时曲线的一个点 (Channel.ListRtCurveData)
    /// </summary>
    [Serializable]
    public class RtCurveItem
    {
        public double Volt { get; set; }
        public double Curr { get; set; }
        /// <summary>
        /// 电流量程
        /// </summary>
        public float Range { get; set; }
        public DateTime AbsTime { get; set; }
    }
}
