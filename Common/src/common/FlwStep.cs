/*
 * Defines the classes a flw step-chart JSON file is deserialized into with Newtonsoft.Json. A flow
 * has a name and a list of step items, each holding its settings as strings plus a list of protect
 * items. Global parameters group further protect items.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// flw工步图文件的 数据模型
    /// </summary>
    [Serializable]
    public class FlwStep
    {
        public string StepFlowName { get; set; }
        public List<FlwStepItem> StepList { get; set; }

        /// <summary>
        /// JsonIgnore makes Json.NET skip this list when reading or writing, so it stays null after
        /// deserialization unless set in code.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<FlwStepGlobalParam> globalParams { get; set; }
    }
    /// <summary>
    /// flw工步图文件的子工步 数据模型
    /// </summary>
    [Serializable]
    public class FlwStepItem
    {
        public string StepType { get; set; }
        public string Duration { get; set; }
        public string Current { get; set; }
        public string Voltage { get; set; }
        public string StopCurrent { get; set; }
        public string VoltageUpper { get; set; }
        public string VoltageLower { get; set; }
        public string StopCapacity { get; set; }
        public string NegativePressureValue { get; set; }
        /// <summary>
        /// Nitrogen1 and Nitrogen2 are also skipped by Json.NET.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Nitrogen1 { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Nitrogen2 { get; set; }
        public List<FlwStepProtectItem> ProtectItemlist { get; set; }
    }
    /// <summary>
    /// FLW子工步对象内的 子结构  的数据模型
    /// </summary>
    [Serializable]
    public class FlwStepProtectItem
    {
        public string ID { get; set; }
        public bool ProtectItemDelayEnabled { get; set; }
        public string ProtectItemName { get; set; }
        /// <summary>
        /// Unlike the other fields this one is numeric; it is read in the unit named by ParamUnit.
        /// </summary>
        public double DefaultValue { get; set; }
        public string ParamUnit { get; set; }
    }
    /// <summary>
    /// flw工步图文件的 全局工步参数 数据模型
    /// </summary>
    [Serializable]
    public class FlwStepGlobalParam
    {
        public string Version { get; set; }
        public string ProtectType { get; set; }
        public string ProtectName { get; set; }
        public List<FlwStepProtectItem> protectItemList { get; set; }
    }
}
