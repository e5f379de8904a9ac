/*
 * Carries one validation finding from CheckError as a display message plus a
 * TempBoxConfigErrorType category, which defaults to Undefine when none is given.
 */
using System;
using static TALVABEX.TempBoxEnum;

namespace TALVABEX
{
    /// <summary>
    /// 配置文件的错误
    /// </summary>
    [Serializable]
    public class TempBoxConfigError
    {
         TempBoxConfigErrorType _errorType = TempBoxConfigErrorType.Undefine;
        /// <summary>
        /// 例常类型
        /// </summary>
        public TempBoxConfigErrorType ErrorType
        {
            get { return _errorType; }
            set { _errorType = value; }
        }

        string _errMsg = string.Empty;
        /// <summary>
        /// 错误的信息
        /// </summary>
        public string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// <summary>
        /// Leaves an empty message and the Undefine type.
        /// </summary>
        public TempBoxConfigError() { }
        public TempBoxConfigError(string msg, TempBoxConfigErrorType type = TempBoxConfigErrorType.Undefine)
        {
            this._errMsg = msg;
            this._errorType = type;
        }
    }
}
