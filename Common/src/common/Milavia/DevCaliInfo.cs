using System;

namespace Common.Milavia
{
    /// <summary>
    /// 校准的信息,
    /// 只有万用表的校准才支持，命令请参考：GetMeterMilaviaInfo
    /// </summary>
    [Serializable]
    public class DevCaliInfo
    {
        /// <summary>
        /// 校准温度
        /// </summary>
        public double Tcal { set; get; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { set; get; }
        /// <summary>
        /// 型号
        /// </summary>
        public string Model { set; get; }
        /// <summary>
        /// 编号
        /// </summary>
        public string AssetNumber { set; get; }
        /// <summary>
        /// 校准证书编号
        /// </summary>
        public string CertificateNumber { set; get; }
        /// <summary>
        /// 填充：校准证书由谁出具
        /// </summary>
        public string Certifiedby { set; get; }
        /// <summary>
        /// 校准日期
        /// </summary>
        public string CalibrationDate { set; get; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public string DueDate { set; get; }
        /// <summary>
        /// 包含因子
        /// </summary>
        public double KFactor { set; get; } = 2;
        /// <summary>
        /// 不确定度的类型：无为相对不确定度，Absolute_mV
        /// </summary>
        public string UncType { set; get; } = "Relative_%";
    }
}
