/*
 * Describes a fixed set of value types by name and byte width, and maps barcode-manager parameter
 * kinds to localized text. Text and TextToType convert between a type and its enum name, GetSize
 * gives each type's byte width, and GetVarIdSize builds on GetSize to count 4-byte units. All
 * members are static; the only shared state is the public AllType list.
 */
using System.Collections.Generic;
using System;
using Common.Resource;

namespace Common
{
    public class ValueType
    {
        /// <summary>
        /// Members are numbered from 0 in declaration order, so inserting or removing one shifts
        /// the integer value of every later member.
        /// </summary>
        public enum Type    //不要随便加减
        {
            Undefine = 0,       //未定义，用于错误情况
            UChar,      //无符号8bit字符
            Int16,      //有符号---16bit整数
            UInt16,     //无符号---16bit整数
            Int32,      //有符号---32bit整数
            UInt32,     //无符号---32bit整数
            UInt32UInt32,      //(long)无符号---32bit整数
            UInt64,     //无符号---64bit整数
            Float,      //浮点数---单精度（32bit）
            Double,     //浮点数---双精度（64bit）
            RTC,
            Char16,     //字符串长度16bit--临时，不要取这个变量的Size，因为这个变量的Size有另外定义的值
            Char32,     //字符串长度32bit--临时，不要取这个变量的Size，因为这个变量的Size有另外定义的值
            Char64,     //字符串长度64bit--临时，不要取这个变量的Size，因为这个变量的Size有另外定义的值
        }
        /// <summary>
        /// Holds every member except Undefine, in declaration order; a new Type member has to be
        /// added here by hand.
        /// </summary>
        public static List<Type> AllType = new List<Type>(){ Type.UChar, Type.Int16, Type.UInt16, Type.Int32, Type.UInt32,Type.UInt32UInt32,Type.UInt64, Type.Float, Type.Double, Type.RTC, Type.Char16, Type.Char32, Type.Char64 };
        public static string Text(Type t)
        {
            // Undefine gives an empty string rather than its name, so an empty result marks an
            // unset type.
            if (t == Type.Undefine)
                return "";
            return t.ToString();
        }
        public static Type TextToType(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return Type.Undefine;
            }
            Type t = Type.Undefine;
            // TryParse here is case-sensitive and also accepts numeric strings, so "4" yields
            // Int32; on failure it sets t to the default, Undefine.
            Enum.TryParse(str, out t);
            return t;
        }
        public static uint GetSize(Type t)
        {
            // Sizes are in bytes; Undefine and any value not listed keep 0.
            uint size = 0;
            switch (t)
            {
                case Type.UChar: size = 1; break;
                case Type.Int16: size = 2; break;
                case Type.UInt16: size = 2; break;
                case Type.Int32: size = 4; break;
                case Type.UInt32: size = 4; break;
                case Type.UInt32UInt32: size = 8; break;
                case Type.UInt64: size = 8; break;
                case Type.Float: size = 4; break;
                case Type.Double: size = 8; break;
                case Type.RTC: size = 7; break;
                case Type.Char16: size = 16; break;
                case Type.Char32: size = 32; break;
                case Type.Char64: size = 64; break;
            }
            return size;
        }
        public static uint GetVarIdSize(Type t)
        {
            // Rounds the byte size up to whole 4-byte units: Double gives (8-1)/4+1 = 2, RTC gives
            // (7-1)/4+1 = 2, and UChar gives 1. A size of 0 makes the unsigned subtraction wrap,
            // giving 1073741824.
            return (GetSize(t) - 1) / 4 + 1;
        }
        public enum BarcodeManagerParamType
        {
            Barcode, Remark, BatteryMass
        }
        public static string BarcodeManagerParamToText(BarcodeManagerParamType t)
        {
            // Reads the matching string from Resource.Resource; any value outside the three
            // members returns an empty string.
            string str = string.Empty;
            switch (t)
            {
                case ValueType.BarcodeManagerParamType.Barcode:
                    str = Resource.Resource.barcode;
                    break;
                case ValueType.BarcodeManagerParamType.Remark:
                    str = Resource.Resource.remark;
                    break;
                case ValueType.BarcodeManagerParamType.BatteryMass:
                    str = Resource.Resource.batteryMas;
                    break;
                default:
                    break;
            }
            return str;
        }
    }
}
