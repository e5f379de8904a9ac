using System;

namespace Common
{
    /// <summary>
    /// The extension forms that the Proto and Network files call; each hands on to the
    /// conversion that BTS and SystemUnit already hold.
    /// </summary>
    public static class ValueExtensions
    {
        public static float ToFloat(this double value)
        {
            return BTS.ToFloat(value);
        }

        public static UInt32 ToUInt32(this double value)
        {
            return BTS.ToUInt32(value);
        }

        public static double ToDisplayValue(this string strValue, Unit.UnitIndex unitIndex)
        {
            return SystemUnit.ToDisplayValue(strValue, unitIndex);
        }
    }
}
