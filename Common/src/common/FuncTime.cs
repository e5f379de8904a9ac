/*
 * Times a block of code from construction until Dispose, when used in a using statement. It logs
 * the message with the elapsed milliseconds, but only when the duration reaches a threshold.
 */
using System;


namespace Common
{
    /// <summary>
    /// FuncTime特例
    /// 
    /// using(FuncTime ft = new FuncTime("OpenLed",1))
    /// {
    ///        DCrevice.OpenLight(false, true);
    /// }
    /// </summary>
    public class FuncTime : IDisposable
    {
        private DateTime _dateTimeBegin = DateTime.MinValue;
        /// <summary>
        /// Threshold in milliseconds, 1000 by default. With 1, as in the usage example, any call
        /// lasting at least 1 ms is logged.
        /// </summary>
        private double _minTime = 0;
        private bool _log = false;
        private string _msg = string.Empty;

        public FuncTime(string strMsg, double dMinTime = 1000, bool bLog = false)
        {
            _msg = strMsg;
            _dateTimeBegin = DateTime.Now;
            _minTime = dMinTime;
            _log = bLog;
        }

        /// <summary>
        /// 对象实例据透析见，不需要引用
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                TimeSpan ts = DateTime.Now - _dateTimeBegin;
                // The comparison is >=, so a threshold of 0 logs every use. _log sends the line to
                // LogHit instead of LogDebug.
                if (ts.TotalMilliseconds >= _minTime)
                {
                    //是用来记录硬件动作的
                    if (_log)
                        LogFile.LogHit($"{_msg} 耗时:{ts.TotalMilliseconds}ms");
                    else
                        LogFile.LogDebug($"{_msg} 耗时:{ts.TotalMilliseconds}ms");
                }
            }
        }
    }
}
