/*
 * Holds feature flags describing what a connected unit supports, plus a few status results of
 * special calibration steps. Every member is a plain bool property with no logic, so all flags
 * start false until a caller sets them. No rule here keeps related flags consistent; for example,
 * the 16-bit and 24-bit precision flags can both be true at once.
 */
namespace Common.NewCali
{
    //特殊功能相关参数
    public class ZaldemexSpecialFun
    {
        //能否校正多通道装置
        private bool _isMutiChlTool;

        //是否支持特殊指令，设置功率等级和温度等级
        //【256~512A】--[设置功率等级1]	[设置功率等级2]
        //【16A】        --设置功率等级1 
        //设置功率等级  1000 + 编码（2字节）
        //设置温度等级    2000 + 编码（2字节）
        private bool _isSupportSpecPower;

        //RT16位
        private bool _isHighPrecVer16;

        //74芯片转24位
        private bool _isHighPrecVer24;

        //24位电压（74芯片）需兼容16位处理
        private bool _isCompatibilityHighPrecVer24;

        //高精度（24位74芯片） 电压等级 按电流方式转为 几档  140V---140mA,5m   140mA,1m   14.0mA,100u  14.0mA,10u
        private bool _isDVCopyCV;

        //高精度（24位74芯片） 电流等级 按电流方式转为 几档  5A---5A,5m   5A,500u   500mA,100u  500mA,10u
        private bool _isDCCopyCC;

        /// <summary>
        /// Flag stored and returned as set, with no logic attached in this class.
        /// </summary>
        private bool _isReducedZaldemexDateContent;

        //是否支持反极性校正
        private bool _isSupportReverseCaliVolt;
        /// <summary>
        /// Status paired with the reverse-polarity support flag above. It is only stored here, and
        /// nothing links it to that flag.
        /// </summary>
        private bool _reverseStatus;

        //是否支持ee检查
        private bool _isSupportEECheck;
        /// <summary>
        /// Status paired with the EE check support flag. Like the other statuses, it keeps whatever
        /// value a caller last assigned.
        /// </summary>
        private bool _eeStatus;

        //是否支持电压为0校准
        private bool _isSupportZeroPointCali;

        //电压为0校准状态，true：校正成功； false：校正失败
        private bool _isZeroPointCaliSuccess;

        //是否支持新版电压为0校准
        private bool _isSupportNewZeroPointCali;

        //是否支持负压校准
        private bool _isSupportNegVoltCali;

        public bool IsMutiChlTool
        {
            get { return _isMutiChlTool; }
            set { _isMutiChlTool = value; }
        }

        public bool IsSupportSpecPower
        {
            get { return _isSupportSpecPower; }
            set { _isSupportSpecPower = value; }
        }

        public bool IsHighPrecVer16
        {
            get { return _isHighPrecVer16; }
            set { _isHighPrecVer16 = value; }
        }

        public bool IsHighPrecVer24
        {
            get { return _isHighPrecVer24; }
            set { _isHighPrecVer24 = value; }
        }

        /// <summary>
        /// Meant to be read together with IsHighPrecVer24; this class does not derive one from the
        /// other.
        /// </summary>
        public bool IsCompatibilityHighPrecVer24
        {
            get { return _isCompatibilityHighPrecVer24; }
            set { _isCompatibilityHighPrecVer24 = value; }
        }

        public bool IsDVCopyCV
        {
            get { return _isDVCopyCV; }
            set { _isDVCopyCV = value; }
        }

        public bool IsDCCopyCC
        {
            get { return _isDCCopyCC; }
            set { _isDCCopyCC = value; }
        }

        public bool IsReducedZaldemexDateContent
        {
            get { return _isReducedZaldemexDateContent; }
            set { _isReducedZaldemexDateContent = value; }
        }

        public bool IsSupportReverseCaliVolt
        {
            get { return _isSupportReverseCaliVolt; }
            set { _isSupportReverseCaliVolt = value; }
        }

        public bool ReverseStatus
        {
            get { return _reverseStatus; }
            set { _reverseStatus = value; }
        }

        public bool EEStatus
        {
            get { return _eeStatus; }
            set { _eeStatus = value; }
        }

        public bool IsSupportEECheck
        {
            get { return _isSupportEECheck; }
            set { _isSupportEECheck = value; }
        }

        public bool IsSupportZeroPointCali
        {
            get { return _isSupportZeroPointCali; }
            set { _isSupportZeroPointCali = value; }
        }

        /// <summary>
        /// Stays false until a caller records a successful zero-point calibration; a fresh instance
        /// therefore reads as failed.
        /// </summary>
        public bool IsZeroPointCaliSuccess
        {
            get { return _isZeroPointCaliSuccess; }
            set { _isZeroPointCaliSuccess = value; }
        }

        public bool IsSupportNegVoltCali
        {
            get { return _isSupportNegVoltCali; }
            set { _isSupportNegVoltCali = value; }
        }

        public bool IsSupportNewZeroPointCali
        {
            get { return _isSupportNewZeroPointCali; }
            set { _isSupportNewZeroPointCali = value; }
        }
    }
}
