/*
 * Holds one serializable sample of accumulated time and value, and compares two samples by exact
 * equality of both numbers.
 */
using System;

namespace Common
{
    /// <summary>
    /// 模拟量数据单元
    /// </summary>
    [Serializable]
    public class SimDataItem {
        public double TimeData { get; set; }//Σt
        public double ValueData { get; set; }//数据

        /// <summary>
        /// Compares the doubles with ==, so values that differ only by rounding are unequal; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public bool EqualsValue(SimDataItem simDataItem) {
            if (TimeData == simDataItem.TimeData &&
               ValueData == simDataItem.ValueData) {
                return true;
            } else
                return false;
        }
    }
}
