using System.Collections.Generic;

namespace Common.BTSService
{
    /// <summary>
    /// The nullable times stay null when no calibration is recorded.
    /// </summary>
    public class CaliReportModel {
        /// <summary>
        /// 首次得出结论开始计时时间
        /// </summary>
        public long? firstCalibrationTime { get; set; }
        /// <summary>
        /// 最后一次测试时间
        /// </summary>
        public long? lastCalibrationTime { get; set; }
        /// <summary>
        /// 最后一次校准所用Bts上位机版本
        /// </summary>
        public string lastCalibrationProgramVersion { get; set; }
        /// <summary>
        /// 最后一次校准所用BTS工装版本
        /// </summary>
        public string lastWorkKitVersion { get; set; }
        /// <summary>
        /// 校准机构Id
        /// </summary>
        public string conclusionUserId { get; set; }
        /// <summary>
        /// 全局证书
        /// </summary>
        public List<CaliReport> certs { set; get; }

        /// <summary>
        /// 极化证书
        /// </summary>
        public List<CaliReport> cansCerts { set; get; }

    }
}
