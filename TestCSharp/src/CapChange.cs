using System;

namespace TestCSharp
{
    /// <summary>
    /// 容量能量转换：the database keeps a capacity or energy total as a factor column and a 32-bit
    /// value column, the total being value × 10^factor.
    /// </summary>
    public static class CapChange
    {
        /// <summary>
        /// Scales value down by tens until it fits the 32-bit column and returns how many times.
        /// </summary>
        public static Byte ChangeCapEng(ref Int64 value)
        {
            Byte factor = 0;
            while (value > UInt32.MaxValue)
            {
                value /= 10;
                factor++;
            }
            return factor;
        }

        /// <summary>
        /// The total that a factor and a value column stand for.
        /// </summary>
        public static Int64 ChangeCapEng(Byte factor, UInt32 value)
        {
            Int64 total = value;
            for (int i = 0; i < factor; i++)
            {
                total *= 10;
            }
            return total;
        }
    }
}
