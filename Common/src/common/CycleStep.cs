/*
 * Gives names to bit positions within 32-bit map words: one enum for the step map and one for each
 * of two cycle maps. Every member's value equals its bit index, so 1u << (int)member is its mask;
 * for example, bit5 gives 0x20. Because the three enums are distinct types, the compiler rejects
 * passing a member of one where another is expected unless it is cast.
 */
using System;

namespace Common
{
    /// <summary>
    /// 循环工步
    /// </summary>
    public class CycleStep
    {
        /// <summary>
        /// 工步数据map中的位序号(bit0为最低位)
        /// </summary>
        public enum STEP_MAP
        {
            /// <summary>
            /// bit0 is the lowest bit, mask 0x1. bit31 is the top bit, mask 0x80000000; shifting a
            /// signed int 1 by 31 would give a negative number instead.
            /// </summary>
            bit0 = 0,
            bit1 = 1,
            bit2 = 2,
            bit3 = 3,
            bit4 = 4,
            bit5 = 5,
            bit6 = 6,
            bit7 = 7,
            bit8 = 8,
            bit9 = 9,
            bit10 = 10,
            bit11 = 11,
            bit12 = 12,
            bit13 = 13,
            bit14 = 14,
            bit15 = 15,
            bit16 = 16,
            bit17 = 17,
            bit18 = 18,
            bit19 = 19,
            bit20 = 20,
            bit21 = 21,
            bit22 = 22,
            bit23 = 23,
            bit24 = 24,
            bit25 = 25,
            bit26 = 26,
            bit27 = 27,
            bit28 = 28,
            bit29 = 29,
            bit30 = 30,
            bit31 = 31,
        }
        /// <summary>
        /// 循环数据第1个map中的位序号
        /// </summary>
        public enum CYCLE_MAP1
        {
            /// <summary>
            /// Uses the same 0 to 31 numbering as STEP_MAP, but positions refer to the first cycle
            /// map word.
            /// </summary>
            bit0 = 0,
            bit1 = 1,
            bit2 = 2,
            bit3 = 3,
            bit4 = 4,
            bit5 = 5,
            bit6 = 6,
            bit7 = 7,
            bit8 = 8,
            bit9 = 9,
            bit10 = 10,
            bit11 = 11,
            bit12 = 12,
            bit13 = 13,
            bit14 = 14,
            bit15 = 15,
            bit16 = 16,
            bit17 = 17,
            bit18 = 18,
            bit19 = 19,
            bit20 = 20,
            bit21 = 21,
            bit22 = 22,
            bit23 = 23,
            bit24 = 24,
            bit25 = 25,
            bit26 = 26,
            bit27 = 27,
            bit28 = 28,
            bit29 = 29,
            bit30 = 30,
            bit31 = 31,
        }
        /// <summary>
        /// 循环数据第2个map中的位序号
        /// </summary>
        public enum CYCLE_MAP2
        {
            /// <summary>
            /// Numbering starts again at 0, so CYCLE_MAP2.bit0 is the lowest bit of the second
            /// map's own word.
            /// </summary>
            bit0 = 0,
            bit1 = 1,
            bit2 = 2,
            bit3 = 3,
            bit4 = 4,
            bit5 = 5,
            bit6 = 6,
            bit7 = 7,
            bit8 = 8,
            bit9 = 9,
            bit10 = 10,
            bit11 = 11,
            bit12 = 12,
            bit13 = 13,
            bit14 = 14,
            bit15 = 15,
            bit16 = 16,
            bit17 = 17,
            bit18 = 18,
            bit19 = 19,
            bit20 = 20,
            bit21 = 21,
            bit22 = 22,
            bit23 = 23,
            bit24 = 24,
            bit25 = 25,
            bit26 = 26,
            bit27 = 27,
            bit28 = 28,
            bit29 = 29,
            bit30 = 30,
            bit31 = 31,
        }
    }
}
