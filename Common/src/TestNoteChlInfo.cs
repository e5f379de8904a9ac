/*
 * Carries one channel's cell barcode, formation plan name, step name and test GUID for
 * automatically generated notes. Each property reads and writes a private field that starts as
 * string.Empty, so an unset property reads as empty rather than null. An assigned null is stored
 * as is.
 */
namespace Common
{
    /// <summary>
    /// 自动生成备注使用的通道信息
    /// </summary>
    public class TestNoteChlInfo
    {
        /// <summary>
        /// 电芯条码
        /// </summary>
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }

        /// <summary>
        /// 方案名
        /// </summary>
        public string FormationName
        {
            get { return _formationName; }
            set { _formationName = value; }
        }

        /// <summary>
        /// 工步名
        /// </summary>
        public string StepName
        {
            get { return _stepName; }
            set { _stepName = value; }
        }

        /// <summary>
        /// testguid 辅助第三方通过guid 关联
        /// </summary>
        public string TestGuid
        {
            get { return _testGuid; }
            set { _testGuid = value; }
        }

        private string _sn = string.Empty;

        private string _formationName = string.Empty;

        private string _stepName = string.Empty;

        private string _testGuid = string.Empty;
    }
}
