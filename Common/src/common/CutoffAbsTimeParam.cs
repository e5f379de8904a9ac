/*
 * Stores a cutoff as an absolute time of day in hour, minute and second fields, plus a separate
 * DTime count printed with an s suffix.
 */
using System;

namespace Common
{
    #region
    /// <summary> 定时截止端绝对时间设置
    /// </summary>
    [Serializable]
    public class CutoffAbsTimeParam
    {
        public byte Hour
        {
            get
            {
                return _hour;
            }
            set
            {
                _hour = value;
            }
        }

        public byte Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        public byte Sec
        {
            get
            {
                return _sec;
            }
            set
            {
                _sec = value;
            }
        }

        public UInt16 DTime
        {
            get
            {
                return _DTime;
            }
            set
            {
                _DTime = value;
            }
        }
        private byte _hour = 0;
        private byte _min = 0;
        private byte _sec = 0;
        private UInt16 _DTime = 0;


        /// <summary>
        /// Pads minutes and seconds to two digits but not hours. For example, Hour 8, Min 5, Sec 9
        /// and DTime 30 give "8:05:09", a tab, then "30s".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}:{1:D2}:{2:D2} \t{3}s", Hour, Min, Sec, DTime);

        }

        /// <summary>
        /// Copies the four value fields straight into a new instance rather than going through
        /// Serializer.CloneObject.
        /// </summary>
        public CutoffAbsTimeParam Clone()
        {
            return new CutoffAbsTimeParam() { Hour = Hour, Min = Min, Sec = Sec, DTime = DTime };
        }

    }
    #endregion
}
