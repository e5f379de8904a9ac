/*
 * Holds a math function chosen in an IF step together with optional lower and upper bounds kept as
 * text, and renders it for display. The bounds appear only for the random function.
 */
using System;

namespace Common
{
    /// <summary>
    /// IF语法中的数学函数参数(rand的上下限)
    /// </summary>
    [Serializable]
    public class IfFuncationParam
    {     
        private ConditionStep.FuncType _function;
        private string _minValue = string.Empty;
        private string _maxValue = string.Empty;

        public ConditionStep.FuncType Function
        {
            get { return _function; }
            set { _function = value; }
        }
        public string MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }
        public string MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }
        public bool IsSetRange
        {
            get
            {
                // True when at least one bound is non-blank, so a lone maximum still counts as a
                // range.
                if(!string.IsNullOrWhiteSpace(_minValue) || !string.IsNullOrWhiteSpace(_maxValue))
                    return true;
                return false;
            }
        }

        public IfFuncationParam()
        { }

        public IfFuncationParam(ConditionStep.FuncType t)
        {
            _function = t;
        }

        public IfFuncationParam(ConditionStep.FuncType t, string strMin, string strMax)
        {
            _function = t;
            _minValue = strMin;
            _maxValue = strMax;
        }

        public override string ToString()
        {
            // For Random with a range, the bounds follow the function text as (min~max). Bounds
            // "1" and "10" give (1~10), and a blank minimum gives (~10). Every other function
            // shows its text alone, even when bounds are set.
            if (_function == ConditionStep.FuncType.Random)
            {
                if (IsSetRange)
                    return string.Format("{0}({1}~{2})", ConditionStep.Text(_function), _minValue, _maxValue);
                else
                    return ConditionStep.Text(_function);
            }
            else
                return ConditionStep.Text(_function);
        }
    }
}
