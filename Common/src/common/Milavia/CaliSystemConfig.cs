using System;

namespace Common.Milavia
{
    /// <summary>
    /// 校准系统配置（CaliConfig.ini）
    /// </summary>
    [Serializable]
    public class CaliSystemConfig
    {
        /// <summary>
        /// 界面语言
        /// </summary>
        [IniConventionalAttributes]
        public SysConfigParam.Language_Tpye Language { get; set; }
        /// <summary>
        /// 电压精度点范围
        /// </summary>
        [IniConventionalAttributes]
        public double voltagePrecisRange { get; set; }
        /// <summary>
        /// 电流精度点范围
        /// </summary>
        [IniConventionalAttributes]
        public double currentPrecisRange { get; set; }
        /// <summary>
        /// 电压分段精度范围
        /// </summary>
        [IniConventionalAttributes]
        public double voltagePrecisSegRange { get; set; }
        /// <summary>
        /// 电流分段精度范围
        /// </summary>
        [IniConventionalAttributes]
        public double currentPrecisSegRange { get; set; }
    }
}
