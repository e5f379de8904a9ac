/*
 * Holds one record condition for RecordStep: a compare type, greaterOrEqual by default, and the
 * value it compares against.
 */
using System;

namespace Common
{
    [System.Serializable] 
    public class RecordStepItem:CompareBase
    {
        compareType _compareType = compareType.greaterOrEqual;
        public compareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }
        double _value;
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
