/*
 * Interval membership tests for sampled doubles, with open, half-open and closed bounds. Each test
 * first compares the value with both endpoints through DoubleEquals. A value within 1e-6 of a
 * bound is therefore treated as exactly on that bound before the strict comparison runs. If the
 * bounds are reversed, the strict test never passes, so only an endpoint match can make a result
 * true.
 */
using System;
using System.Net.Sockets;

//常用的计算组件
namespace Common.BramedorCalculation
{
    //计算范围
    public class CalRange
    {
        //采样数据是否在开区间
        public static bool RangeInside(double actualValue, double value_left, double value_right)
        {
            // Example: RangeInside(1.0000005, 1, 2) returns false because the value counts as
            // equal to the left bound, even though it is strictly greater.
            if (DoubleEquals(actualValue, value_left)) return false;
            if (DoubleEquals(actualValue, value_right)) return false;
            if ((actualValue > value_left) && (actualValue < value_right)) return true;

            return false;
        }


        // [  a  b  )  左闭 右开
        //采样数据是否属于左闭右开区间
        public static bool RangeInside_L(double actualValue, double value_left, double value_right)
        {
            if (DoubleEquals(actualValue, value_left)) return true;
            if (DoubleEquals(actualValue, value_right)) return false;
            if ((actualValue > value_left) && (actualValue < value_right)) return true;

            return false;
        }

        // (  a  b ]   左开 右闭
        //采样数据是否属于左开右闭区间 (左开右闭)
        public static bool RangeInside_R(double actualValue, double value_left, double value_right)
        {
            if (DoubleEquals(actualValue, value_left)) return false;
            if (DoubleEquals(actualValue, value_right)) return true;
            if ((actualValue > value_left) && (actualValue < value_right)) return true;

            return false;
        }

        // [  a  b ]   左闭 右闭
        //采样数据是否属于闭区间
        public static bool RangeInside_LR(double actualValue, double value_left, double value_right)
        {
            if (DoubleEquals(actualValue, value_left)) return true;
            if (DoubleEquals(actualValue, value_right)) return true;
            if ((actualValue > value_left) && (actualValue < value_right)) return true;

            return false;
        }


        /// <summary>
        /// Uses an absolute tolerance of 1e-6 regardless of magnitude. The exact comparison comes
        /// first so that equal infinities still match, because their difference is NaN and fails
        /// the tolerance test.
        /// </summary>
        public static bool DoubleEquals(double value_left, double value_right)
        {
            double precision = 0.000001;
            return (value_left == value_right)
                || (System.Math.Abs(value_left - value_right) < precision);
        }
    }
}
