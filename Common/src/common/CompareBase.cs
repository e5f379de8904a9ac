/*
 * Converts comparison operators between the compareType enum and their symbol strings, in both
 * directions. Text and TextToCompareType are inverse for the six real operators, so "<=" maps to
 * lessOrEqual and back to "<=". They do not round-trip undefine or unknown input. The class also
 * holds static arrays that list subsets of operators for callers to choose from.
 */
using System;

namespace Common
{
    /// <summary>
    /// 比较类型
    /// </summary>
    [Serializable]
    public class CompareBase : EncodeDecodeBase
    {
        /// <summary>
        /// Numeric values run from 0 to 6. Because undefine is 0, it is what a default(compareType)
        /// or an unset field of this type holds.
        /// </summary>
        public enum compareType { undefine=0,equal = 1, unequal = 2, greater = 3, greaterOrEqual = 4, less = 5, lessOrEqual = 6 }

        /// <summary>
        /// Returns the symbol for an operator. undefine, or any integer cast to compareType outside
        /// 1 to 6, falls to the default branch and yields string.Empty.
        /// </summary>
        public static string Text(compareType t)
        {
            string ret = string.Empty;

            switch (t)
            {
                case compareType.equal:
                    ret = "=";
                    break;
                case compareType.unequal:
                    ret = "!=";
                    break;
                case compareType.greater:
                    ret = ">";
                    break;

                case compareType.greaterOrEqual:
                    ret = ">=";
                    break;
                case compareType.less:
                    ret = "<";
                    break;
                case compareType.lessOrEqual:
                    ret = "<=";
                    break;
                default: break;
            }

            return ret;
        }

        /// <summary>
        /// Matches the exact, case-sensitive symbol with no trimming, so " &gt;=" or "=&gt;" are
        /// not recognised. Reverse of Text for the six operators.
        /// </summary>
        public static compareType TextToCompareType(string str)
        {
            // This starting value is what any unmatched input returns, including null and the
            // empty string. So Text(undefine) gives "", which parses back to greaterOrEqual rather
            // than undefine.
            compareType ret = compareType.greaterOrEqual;
            switch (str)
            {
                case "=":
                    ret = compareType.equal;
                    break;
                case "!=":
                    ret = compareType.unequal;
                    break;
                case ">":
                    ret = compareType.greater;
                    break;
                case ">=":
                    ret = compareType.greaterOrEqual;
                    break;
                case "<":
                    ret = compareType.less;
                    break;
                case "<=":
                    ret = compareType.lessOrEqual;
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 支持的所有比较类型
        /// </summary>
        public static compareType[] AllCompareType =
        {
            compareType.greater,
            compareType.greaterOrEqual,
            compareType.less,
            compareType.lessOrEqual,
            compareType.equal
        };

        /// <summary>
        /// 默认支持的比较类型
        /// </summary>
        public static compareType[] DefaultCompareType =
        {
            compareType.greater,
            compareType.greaterOrEqual,
            compareType.less,
            compareType.lessOrEqual
        };

        /// <summary>
        /// 默认支持的比较类型
        /// </summary>
        public static compareType[] DefaultCompareType2 =
        {
            compareType.greaterOrEqual,
            compareType.lessOrEqual
        };

        /// <summary>
        /// 默认支持的比较类型
        /// </summary>
        public static compareType[] DefaultBmsLimitCompareType =
        {
            compareType.greater,
            compareType.greaterOrEqual,
            compareType.less,
            compareType.lessOrEqual
        };

        /// <summary>
        /// 默认支持的比较类型
        /// </summary>
        public static compareType[] DefaultCompareType3 =
        {
            compareType.greater,
            compareType.less,
            compareType.equal
        };


    }
}
