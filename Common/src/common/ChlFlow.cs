/*
 * Defines the channel flow kinds as a nested enum, plus a small holder for a DC resistance result
 * and its judgement code.
 */
namespace Common
{
    public class ChlFlow
    {
        public enum type
        {
           /// <summary>
           /// FORM is pinned to 0 and the others follow implicitly, so CAP is 1 and DCR is 2.
           /// </summary>
           FORM =  0, //化成
           CAP,       //容量
           DCR        //内阻
        }
    }

    public class ChlDcrInfo
    {
        /// <summary>
        /// Sets the same values the fields would get by default: no value present, resistance and
        /// judgement both 0.
        /// </summary>
        public ChlDcrInfo()  //用于参数恢复
        {
            _haveDcrValue = false;
            Dcr = 0;
            DcrJudg = 0;
        }

        private bool _haveDcrValue;
        public bool HaveDcrValue
        {
            get { return _haveDcrValue; }
            set { _haveDcrValue = value; }
        }

        private double _dcr;
        public double Dcr
        {
            get { return _dcr; }
            set { _dcr = value; }
        }

        private int _dcrJudg;
        public int DcrJudg
        {
            get { return _dcrJudg; }
            set { _dcrJudg = value; }
        }
    }
}
