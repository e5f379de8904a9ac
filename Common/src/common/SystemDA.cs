/*
 * Holds data-analysis settings stored through IniConventional properties: a report export type
 * with its display text, whether simulated steps count as discharge, and voltage-plateau defaults.
 * The two getters let a test's XmlNdaxConfig override the stored step number and range.
 */
using System;

namespace Common
{
    /// <summary>
    /// 数据分析设置: 报表输出方式, 模拟工步是否按放电统计, 电压平台检测的缺省值
    /// </summary>
    [Serializable]
    public class SystemDA
    {
        /// <summary>
        /// 报表输出方式
        /// </summary>
        public enum ExportType
        {
            Custom = 0,
        }

        /// <summary>
        /// Returns the localized resource text for Custom; any other value, such as an integer cast
        /// to ExportType, falls back to its enum name.
        /// </summary>
        public static string Text(ExportType t)
        {
            switch (t)
            {
                case ExportType.Custom:
                    return Resource.Resource.custom;
                default:
                    return t.ToString();
            }
        }

        /// <summary>
        /// 模拟工步按放电统计
        /// </summary>
        [IniConventional]
        public bool IsSimAsDC { get; set; }

        /// <summary>
        /// 电压平台检测范围 - 中心值
        /// </summary>
        [IniConventional]
        public double PlatVolt { get; set; }

        [IniConventional]
        public double PlatVolt2 { get; set; }

        [IniConventional]
        public double PlatVolt3 { get; set; }

        /// <summary>
        /// 电压平台检测范围 - 波动范围
        /// </summary>
        [IniConventional]
        public double PlatVoltRange { get; set; }

        /// <summary>
        /// 电压平台检测的放电工步序号(从1开始)
        /// </summary>
        [IniConventional]
        public int PlatVoltStepID { get; set; } = 1;

        /// <summary>
        /// 测试的配置文件给出时用它的工步序号
        /// </summary>
        public int GetPlatVoltStepID(XmlNdaxConfig ndaxConfig)
        {
            // Any non-null config wins outright and its value is not checked against the stored
            // one, so a config step of 3 is returned over the stored default of 1.
            return ndaxConfig != null ? ndaxConfig.PlatVoltStepID : PlatVoltStepID;
        }

        /// <summary>
        /// 测试的配置文件给出时用它的波动范围
        /// </summary>
        public double GetPlatVoltRange(XmlNdaxConfig ndaxConfig)
        {
            return ndaxConfig != null ? ndaxConfig.PlatVoltRange : PlatVoltRange;
        }
    }
}
