using System;

namespace Common.Milavia
{
    /// <summary>
    /// 万用表信息
    /// </summary>
    [Serializable]
    public class ResisMeterInfo
    {
        /// <summary>
        /// 是分流器还是万用表
        /// </summary>
        public bool bResisMeter { get; set; }
        /// <summary>
        /// 分流器信息
        /// </summary>
        public ResisDevInfo resisDevInfo { get; set; }
        /// <summary>
        /// 万用表信息
        /// </summary>
        public DigitalMeterDevInfo digitalMeterDevInfo { get; set; }

        /// <summary>
        /// 获取当前信息
        /// </summary>
        /// <returns></returns>
        public DevInfo GetdevInfo()
        {
            // When bResisMeter is false the digital meter info is returned, otherwise the resistor
            // device info, and either one may be null.
            if (!bResisMeter)
            {
                return digitalMeterDevInfo;
            }
            return resisDevInfo;
        }
    }


    /// <summary>
    /// 采样的基类
    /// </summary>
    [Serializable]
    public class DevInfo
    {
        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 万用表的K值
        /// </summary>
        public double KFactor { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 采样期间的温度
        /// </summary>
        public double DeltaTCal { get; set; }
        /// <summary>
        /// 电流档的期间温度
        /// </summary>
        public double DeltaTCal_Cur { get; set; }
    }



    /// <summary>
    /// These are properties, so serializers that only use properties pick them up.
    /// </summary>
    [Serializable]
    public class MeterNPLC
    {
        public double Value { get; set; }
        public double DCVResSubtractor { get; set; }
        public double DCIResSubtractor { get; set; }
        public double DCVUncAdder { get; set; }
        public double DCIUncAdder { get; set; }

    }



    /// <summary>
    /// Public fields rather than properties, which matters for serializers that only read
    /// properties.
    /// </summary>
    [Serializable]
    public class MeterVoltNPLC
    {
        public double Value;
        public double DCVResSubtractor;
        public double DCVReadUnc;
        public double DCVUncAdder;
        public double DCVFixation;
    }
}
