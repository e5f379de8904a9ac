/*
 * Holds one judgement configuration: the result kind to check, the differential step kind, an
 * integer NG result value, and four value objects for DCR, voltage, capacity and step number. The
 * three scalar settings carry IniConventionalAttributes and the four objects carry
 * IniJsonSerializeAttributes, so the two groups are tagged differently.
 */
using System;
using Common.Resource;
namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// A new instance starts at Voltage_mv, Indistinguishes and 0, with all four value objects null
    /// until they are assigned.
    /// </summary>
    [Serializable]
    public class CustomGetResultsParameter
    {
        //判断结果类型
        [IniConventionalAttributes]
        public CustomGetResults.CheckTypeName checkTypeName { get; set; }

        //差量工步
        [IniConventionalAttributes]
        public CustomGetResults.DiffeProcessTypes DistProcessType { get; set; }

        //NG判断结果
        [IniConventionalAttributes]
        public int NgjudgmentResult { get; set; }

        /// <summary>
        /// 内阻（DCR项）
        /// </summary>
        [IniJsonSerializeAttributes]
        public DCRValues dcrValues { get; set; }

        /// <summary>
        /// 电压
        /// </summary>
        [IniJsonSerializeAttributes]
        public VoltageValues voltageValues { get; set; }

        /// <summary>
        /// 容量
        /// </summary>
        [IniJsonSerializeAttributes]
        public CapValues capValues { get; set; }

        /// <summary>
        /// 工步
        /// </summary>
        [IniJsonSerializeAttributes]
        public StepNumValues stepNumValues { get; set; }
    }
}
