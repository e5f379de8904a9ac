using System;

namespace Common.Milavia
{
    /// <summary>
    /// 实验室配置参数
    /// </summary>
    [Serializable]
    public class LaboratoryConfig
    {
        /// <summary>
        /// 是否启用温度补偿
        /// </summary>
        [IniConventionalAttributes]
        public bool WithACAL { get; set; } = false;

        /// <summary>
        /// 校准时温度
        /// </summary>
        [IniConventionalAttributes]
        public double Temperature { get; set; } = 25;

        /// <summary>
        /// 校准时湿度
        /// </summary>
        [IniConventionalAttributes]
        public double Humidity { get; set; } = 30;

        /// <summary>
        /// 扩展因子k
        /// </summary>
        [IniConventionalAttributes]
        public double ExpansionCoefficient { get; set; } = 2;

        /// <summary>
        /// 置信概率
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.eTUR TURSet { get; set; }

        /// <summary>
        /// 校准工程师
        /// </summary>
        [IniConventionalAttributes]
        public string CalibrationEngineer { get; set; } = "";

        /// <summary>
        /// 校准地点
        /// </summary>
        [IniConventionalAttributes]
        public string Place { get; set; } = "";

        /// <summary>
        /// 校准单位实体名称
        /// </summary>
        [IniConventionalAttributes]
        public string CaliEntity { get; set; } = "";

        /// <summary>
        /// 认可单位证书编号
        /// </summary>
        [IniConventionalAttributes]
        public string AccreditationCommittee { get; set; } = "";

        /// <summary>
        /// 计量器具合格证编号
        /// </summary>
        [IniConventionalAttributes]
        public string CertificationNumber { get; set; } = "";

        /// <summary>
        /// 校准证书序列号
        /// </summary>
        [IniConventionalAttributes]
        public string CaliSerialNumber { get; set; } = "";

        /// <summary>
        /// 被校准器具型号
        /// </summary>
        [IniConventionalAttributes]
        public string DeviceType { get; set; } = "";

        /// <summary>
        /// 接收要求类型
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.eAcceptanceLimit AcceptanceLimitSet { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>
        [IniConventionalAttributes]
        public string Note1 { get; set; } = "";

        /// <summary>
        /// 备注2
        /// </summary>
        [IniConventionalAttributes]
        public string Note2 { get; set; } = "";

        /// <summary>
        /// 备注3
        /// </summary>
        [IniConventionalAttributes]
        public string Note3 { get; set; } = "";

        /// <summary>
        /// 自定义置信概率
        /// </summary>
        [IniConventionalAttributes]
        public double TURCustom { get; set; } = 1;

        /// <summary>
        /// 自定义接收要求(精度)
        /// </summary>
        [IniConventionalAttributes]
        public double AcceptanceLimitSetCustom { get; set; } = 1;

        /// <summary>
        /// 自动校准复校间隔时间(分钟)
        /// </summary>
        [IniConventionalAttributes]
        public double RecheckInterval { get; set; } = 1;

        /// <summary>
        /// 云端登录网址
        /// </summary>
        [IniConventionalAttributes]
        public string UrlLogin { get; set; } = "https://cloud-gateway.example/api/Check/Login";
        /// <summary>
        /// 云端上传网址
        /// </summary>
        [IniConventionalAttributes]
        public string UrlPostFile { get; set; } = "https://cloud-gateway.example/api/Cert/Generate";
    }
}
