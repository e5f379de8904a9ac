using System;

namespace Common.Milavia
{
    /// <summary>
    /// CurGain
    /// </summary>
    [Serializable]
    public class MeterCurNPLC
    {
        /// <summary>
        /// 电流实际值
        /// </summary>
        public double Value;
        /// <summary>
        /// DCI 工装上的CT1/CT2的DC放大倍数的差，对CT1和CT2电流相减
        /// </summary>
        public double DCIResSubtractor;
        /// <summary>
        /// DCI 多功能表电流不准度
        /// </summary>
        public double DCIReadUnc;
        /// <summary>
        /// DCI 由于表头而增加的不确定度（上述两项为校准结果的不确定度，该项是实际使用中表头由于老化带来的误差）
        /// </summary>
        public double DCIUncAdder;
        /// <summary>
        /// DCI 固定不确度，主机自带万用表精度底，固定值
        /// </summary>
        public double DCIFixation;

    }



}
