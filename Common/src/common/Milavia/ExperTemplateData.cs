using Newtonsoft.Json;

namespace Common.Milavia
{
    /// <summary>
    /// Plain JSON data for a report template; every member except the validity period starts
    /// non-null, so a new instance serializes with empty fields instead of nulls.
    /// </summary>
    public class ExperTemplInfo
    {
        /// <summary>
        /// 设备台账
        /// </summary>
        public master_DevGeneralList DevGeneralList { get; set; } = new master_DevGeneralList();
        /// <summary>
        /// 设备列表
        /// </summary>
        public master_ToolInfoSheet MultToolInfoSheet { get; set; } = new master_ToolInfoSheet();
        /// <summary>
        /// 采样电阻列表
        /// </summary>
        public master_ToolInfoSheet ShuntToolInfoSheet { get; set; } = new master_ToolInfoSheet();
        /// <summary>
        /// 人员列表
        /// </summary>
        public master_PersonInfoSheet PersonInfoSheet { get; set; } = new master_PersonInfoSheet();
        /// <summary>
        /// Held as text, not as a number; it has no default, so it is null until it is set.
        /// </summary>
        public string strCaliValidityPeriodLength { get; set; }
    }

    /// <summary>
    /// 设备台账
    /// </summary>
    public class master_DevGeneralList
    {
        /// <summary>
        /// 测量设备资产编号
        /// </summary>
        public string AssetNumber { get; set; } = "";
        /// <summary>
        /// 测量设备名称
        /// </summary>
        public string EquipmentName { get; set; } = "";
        /// <summary>
        /// 设备型号
        /// </summary>
        public string Model { get; set; } = "";
        /// <summary>
        /// 校准设备制造商信息
        /// </summary>
        public string EquipmentManufacturerInfo { get; set; } = "";
        /// <summary>
        /// 电压校准仪器准确度计算
        /// </summary>
        public double VoltageAccuracyCalculation { get; set; } = 0;
        /// <summary>
        /// 电流校准仪器准确度计算
        /// </summary>
        public double CurrentAccuracyCalculation { get; set; } = 0;

    }
    /// <summary>
    /// 模板公共 设备列表类，采样列表
    /// </summary>
    public class master_ToolInfoSheet
    {
        /// <summary>
        /// 资产号
        /// </summary>
        public string AssetNumber { get; set; } = "";
        /// <summary>
        /// 测量编号
        /// </summary>
        public string MeasurementNumber { get; set; } = "";
        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; } = "";
        /// <summary>
        /// Stored as a string with no format check, so any date format the template expects must be
        /// applied by the code that writes it.
        /// </summary>
        public string EffectiveDate { get; set; } = "";
    }
    /// <summary>
    /// 模板公共类，人员表
    /// </summary>
    public class master_PersonInfoSheet
    {
        /// <summary>
        /// The three person fields default to empty strings, not null, so templates can use them
        /// without null checks.
        /// </summary>
        public string JobNumber { get; set; } = "";
        public string Name { get; set; } = "";
        public string ShortName { get; set; } = "";
    }
}
