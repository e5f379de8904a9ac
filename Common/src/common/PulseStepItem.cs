/*
 * Describes a single pulse within a PulseStep: its value and pulse time, plus a record condition
 * made of a record kind, a compare type and a record value.
 */
using System;

namespace Common
{
    [System.Serializable] 
    public class PulseStepItem:CompareBase
    {
        double _value;
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }
        int _pulseTime;
        public int PulseTime
        {
            get { return _pulseTime; }
            set { _pulseTime = value; }
        }
        recordType _recordType;
        public recordType RecordType
        {
            get { return _recordType; }
            set { _recordType = value; }
        }

        /// <summary>
        /// New items compare with greaterOrEqual unless set otherwise.
        /// </summary>
        compareType _compareType = compareType.greaterOrEqual;
        public compareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }
        int _recordValue;
        public int RecordValue
        {
            get { return _recordValue; }
            set { _recordValue = value; }
        }

        public bool EqualsValue(PulseStepItem pulseStepItem)
        {
            // All five fields must match; Value uses exact double equality with no tolerance.
            if (Value == pulseStepItem.Value
                && PulseTime == pulseStepItem.PulseTime
                && RecordType == pulseStepItem.RecordType
                && CompareType == pulseStepItem.CompareType && RecordValue == pulseStepItem.RecordValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The values are powers of two, so they can be combined as bit flags, as
        /// RecordStep.recordType is.
        /// </summary>
        public enum recordType
        { 
            none = 0,
            time = 1,
            curr = 2,
            volt = 4
        }
    }
}
