/*
 * Maps each battery measurement category to a localized display name and back, and lists which
 * categories are offered for sorting and which for matching. Each category also gets a unit: a
 * convertible cap or volt unit, a fixed minute or percent unit, or none. SortRangeItem holds one
 * grade's min and max bounds for a category. It parses and validates "min-max" text through
 * IsValidate(string, SortCol), then TryParse, then IsValidate(double, double). ToString writes
 * stored bounds back in that same text form, and the GetDisplayValue and GetBaseValue pair
 * converts between stored base values and display values through SystemUnit. The lists and unit
 * tables are public static fields shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// Sorting and matching categories, with their display names and units.
    /// </summary>
    public class CapSort
    {
        /// <summary>
        /// The list order is the order shown to the user. It leaves out stdDev and ir, while
        /// BatteryMatchTypes leaves out chgCap and recoveryVolt.
        /// </summary>
        public static List<CapSort.type> CapSortTypes = new List<CapSort.type>
        { 
            CapSort.type.dchgCap,
            CapSort.type.dchgTime,
            CapSort.type.chgCap,
            CapSort.type.platCap1,
            CapSort.type.platCap2,
            CapSort.type.platCap3,
            CapSort.type.platTime1,
            CapSort.type.platTime2,
            CapSort.type.platTime3,
            CapSort.type.openVolt,
            CapSort.type.midVolt,
            CapSort.type.ccchgTime,
            CapSort.type.chgdchgEfficiency,
            CapSort.type.recoveryVolt,
            CapSort.type.endVolt,
        };


        /// <summary>
        /// stdDev appears only in this list; Text shows it under the fadRate resource, and
        /// UnitTypeTableStr gives it a percent unit.
        /// </summary>
        public static List<CapSort.type> BatteryMatchTypes = new List<CapSort.type>
        { 
            CapSort.type.dchgCap,
            CapSort.type.dchgTime,
            CapSort.type.platCap1,
            CapSort.type.platCap2,
            CapSort.type.platCap3,
            CapSort.type.platTime1,
            CapSort.type.platTime2,
            CapSort.type.platTime3,
            CapSort.type.openVolt,
            CapSort.type.midVolt,            
            CapSort.type.ccchgTime,
            CapSort.type.chgdchgEfficiency,
            CapSort.type.stdDev,
            CapSort.type.endVolt
        };


        /// <summary>
        /// Returns empty for undefine. The names are localized, so the text depends on the culture
        /// at the time of the call.
        /// </summary>
        public static string Text(CapSort.type t)
        {
            // strText starts empty, so undefine, and any integer cast to the enum that has no case
            // here, come back as an empty string.
            String strText = string.Empty;
            switch (t)
            {
                case CapSort.type.dchgCap: { strText = Resource.Resource.dchgCap; } break;
                case CapSort.type.dchgTime: { strText = Resource.Resource.dchgTime; } break;
                // The three platCap and three platTime entries share one resource each, with a
                // digit suffix such as platCap + "2"; TextToType rebuilds exactly these strings,
                // so the two methods must change together.
                case CapSort.type.platCap1: { strText = Resource.Resource.platCap + @"1"; } break;
                case CapSort.type.platCap2: { strText = Resource.Resource.platCap + @"2"; } break;
                case CapSort.type.platCap3: { strText = Resource.Resource.platCap + @"3"; } break;
                case CapSort.type.platTime1: { strText = Resource.Resource.platTime + @"1"; } break;
                case CapSort.type.platTime2: { strText = Resource.Resource.platTime + @"2"; } break;
                case CapSort.type.platTime3: { strText = Resource.Resource.platTime + @"3"; } break;
                case CapSort.type.openVolt: { strText = Resource.Resource.openVolt; } break;
                // Resource names do not always follow the enum: midVolt uses dchgMidVolt, stdDev
                // uses fadRate and chgCap uses ccap.
                case CapSort.type.midVolt: { strText = Resource.Resource.dchgMidVolt; } break;
                case CapSort.type.ccchgTime: { strText = Resource.Resource.CCChgTime; } break;
                case CapSort.type.chgdchgEfficiency: { strText = Resource.Resource.chgDchgEff; } break;
                case CapSort.type.recoveryVolt: { strText = Resource.Resource.recoveryVolt; } break;
                case CapSort.type.endVolt: { strText = Resource.Resource.endVolt; } break;
                case CapSort.type.stdDev: { strText = Resource.Resource.fadRate; } break;
                case CapSort.type.ir: { strText = Resource.Resource.ir; } break;
                case CapSort.type.chgCap: { strText = Resource.Resource.ccap; } break;
            }

            return strText;
        }
        /// <summary>
        /// The reverse of Text, compared against the current culture's strings; text saved under
        /// another language maps to undefine.
        /// </summary>
        public static CapSort.type TextToType(string str)
        {
            // Checks run top to bottom with ordinal, case-sensitive ==, so if two resources
            // translated to the same text, the earlier branch would win.
            CapSort.type t = CapSort.type.undefine;
            if (str == Resource.Resource.dchgCap)
            {
                return CapSort.type.dchgCap;
            }
            else if (str == Resource.Resource.dchgTime)
            {
                return CapSort.type.dchgTime;
            }
            else if (str == Resource.Resource.platCap + @"1")
            {
                return CapSort.type.platCap1;
            }
            else if (str == Resource.Resource.platCap + @"2")
            {
                return CapSort.type.platCap2;
            }
            else if (str == Resource.Resource.platCap + @"3")
            {
                return CapSort.type.platCap3;
            }
            else if (str == Resource.Resource.platTime + @"1")
            {
                return CapSort.type.platTime1;
            }
            else if (str == Resource.Resource.platTime + @"2")
            {
                return CapSort.type.platTime2;
            }
            else if (str == Resource.Resource.platTime + @"3")
            {
                return CapSort.type.platTime3;
            }
            else if (str == Resource.Resource.openVolt)
            {
                return CapSort.type.openVolt;
            }
            else if (str == Resource.Resource.dchgMidVolt)
            {
                return CapSort.type.midVolt;
            }
            else if (str == Resource.Resource.CCChgTime)
            {
                return CapSort.type.ccchgTime;
            }
            else if (str == Resource.Resource.chgDchgEff)
            {
                return CapSort.type.chgdchgEfficiency;
            }
            else if (str == Resource.Resource.recoveryVolt)
            {
                return CapSort.type.recoveryVolt;
            }
            else if (str == Resource.Resource.endVolt)
            {
                return CapSort.type.endVolt;
            }
            else if (str == Resource.Resource.fadRate)
            {
                return CapSort.type.stdDev;
            }
            else if (str == Resource.Resource.ir)
            {
                return CapSort.type.ir;
            }
            else if (str == Resource.Resource.ccap)
            {
                return CapSort.type.chgCap;
            }

            // t is never reassigned, so any string that matches no branch returns undefine.
            return t;
        }
        /// <summary>
        /// The numeric values may be stored, so members must not be reordered; new ones belong at
        /// the end, before undefine.
        /// </summary>
        public enum type : int
        {
            /// <summary>
            /// Later members count up from 0 by one each, so ir is 15 and chgCap is 16.
            /// </summary>
            dchgCap = 0,
            dchgTime,
            platCap1,
            platCap2,
            platCap3,
            platTime1,
            platTime2,
            platTime3,
            openVolt,
            midVolt,
            ccchgTime,
            chgdchgEfficiency,
            recoveryVolt,
            endVolt,
            stdDev,
            ir,
            chgCap,
            /// <summary>
            /// undefine has a fixed value far above the rest, so appending new members before it
            /// does not change its number.
            /// </summary>
            undefine = 65535
        }

        /// <summary>
        /// 15 letters match the grade range 0 to 14 noted in SortRangeItem.
        /// </summary>
        public static string[] GradeTable = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O" };

        /// <summary>
        /// Types here convert through the system's cap or volt units; types in UnitTypeTableStr use
        /// fixed units; all others are shown as raw values.
        /// </summary>
        public static Dictionary<type, Unit.type> UnitTypeTable = new Dictionary<type, Unit.type>
        {
            {type.chgCap,Unit.type.cap},
            {type.dchgCap,Unit.type.cap},
            {type.platCap1,Unit.type.cap},
            {type.platCap2,Unit.type.cap},
            {type.platCap3,Unit.type.cap},
            {type.openVolt,Unit.type.volt},
            {type.midVolt,Unit.type.volt},
            {type.recoveryVolt,Unit.type.volt},
            {type.endVolt,Unit.type.volt},
        };

        /// <summary>
        /// The strings here are the unit names passed to Unit.GetIndex. No key appears in both
        /// tables, and GetDisplayValue checks UnitTypeTable first, so an overlap would give
        /// UnitTypeTable precedence. ir appears in neither table, so it stays a raw value.
        /// </summary>
        public static Dictionary<type, string> UnitTypeTableStr = new Dictionary<type, string>
        {
            {type.dchgTime,"min"},
            {type.platTime1,"min"},
            {type.platTime2,"min"},
            {type.platTime3,"min"},
            {type.ccchgTime,"min"},
            {type.chgdchgEfficiency,"%"},
            {type.stdDev,"%"},
        };
    }

    /// <summary>
    /// Field-based serializers store the private fields below, so renaming or retyping them affects
    /// saved data.
    /// </summary>
    [Serializable]
    public class SortRangeItem
    {
        /// <summary>
        /// -1 means no grade has been assigned; the setter does not enforce the 0 to 14 range.
        /// </summary>
        private int _sortGrade = -1;//range of 0~14
        private double _max;
        private double _min;
        /// <summary>
        /// A new item defaults to ccchgTime rather than undefine.
        /// </summary>
        private CapSort.type _sortType = CapSort.type.ccchgTime;

        public SortRangeItem()
        { }


        public int SortGrade
        {
            get
            {
                return _sortGrade;
            }
            set
            {
                _sortGrade = value;
            }
        }

        public CapSort.type SortType
        {
            get { return _sortType; }
            set { _sortType = value; }
        }
        public string SortTypeStr
        {
            // The name is recomputed on each read, so it follows the culture at the time of the
            // read.
            get { return CapSort.Text(_sortType); }
        }

        public double Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public double Min
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Empty input counts as valid (no range). Returns an error message, or empty when the
        /// input is fine. Only voltage types may have a negative minimum.
        /// </summary>
        public static string IsValidate(string strValue, SortCol col)
        {
            // Null, empty and whitespace-only text all mean no range is set.
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return string.Empty;
            }

            double dMin = 0;
            double dMax = 0;
            // Text that is not two numbers joined by '-' gives the same message as a reversed
            // range.
            if (!TryParse(strValue, out dMin, out dMax))
            {
                return Resource.Resource.gradRangeErr;
            }

            if (IsValidate(dMin, dMax))
            {
                // Only dMin needs checking: IsValidate already requires max above min, so a
                // non-negative min implies a positive max. For example, "-0.5-1" on a chgCap
                // column returns canNotNegative with the column's name filled in, while the same
                // text on openVolt passes.
                if (dMin < 0 && col.SortType != CapSort.type.endVolt && col.SortType != CapSort.type.midVolt && col.SortType != CapSort.type.openVolt && col.SortType != CapSort.type.recoveryVolt)
                {
                    // This message comes from Resource1, a separate resource class from the other
                    // messages.
                    return string.Format(Resource1.canNotNegative, CapSort.Text(col.SortType));
                }
                return string.Empty;
            }

            // Reached when both bounds parse but max is not above min, for example "5-3".
            return Resource.Resource.gradRangeErr;
        }


        /// <summary>
        /// Parses "min-max" where either bound may be negative, for example "-1.5--0.5" splits to
        /// ["", "1.5", "", "0.5"] and is rebuilt as ["-1.5", "-0.5"].
        /// </summary>
        public static bool TryParse(string strValue, out double dMin, out double dMax)
        {
            dMin = 0;
            dMax = 0;

            if (string.IsNullOrWhiteSpace(strValue))
                return false;

            // The minus sign and the separator are the same character, so "1-2" gives ["1", "2"]
            // and "-1-2" gives ["", "1", "2"].
            String[] arrValue = strValue.Split('-');
            // Text with no '-' splits to a single part and is rejected; Split never returns null,
            // so only the count check matters here.
            if (arrValue == null || arrValue.Count() < 2)
            {
                return false;
            }

            //第一个是符号
            if (arrValue.Count() > 2 && string.IsNullOrEmpty(arrValue[0]))
            {
                // A leading empty part means the first number was negative: ["", "1", "2"] becomes
                // ["-1", "2"], and ["", "1.5", "", "0.5"] becomes ["-1.5", "", "0.5"] for the next
                // step.
                String[] arrValueNew = arrValue;
                arrValue = new string[arrValue.Count() - 1];
                arrValue[0] = "-" + arrValueNew[1];
                for (int i = 2; i < arrValueNew.Count(); i++)
                {
                    arrValue[i - 1] = arrValueNew[i];
                }
            }

            // This rebuild drops anything after arrValueNew[2], so input like "1--2-3" ends up as
            // 1 and -2.
            if (arrValue.Count() > 2 && string.IsNullOrEmpty(arrValue[1]))
            {
                // An empty second part means the max was negative: ["1", "", "2"] from "1--2"
                // becomes ["1", "-2"].
                String[] arrValueNew = arrValue;
                arrValue = new string[arrValue.Count() - 1];
                arrValue[0] = arrValueNew[0];
                arrValue[1] = "-" + arrValueNew[2];
            }

            // Any other extra parts are rejected, for example "1-2-3", which splits into three
            // non-empty parts.
            if (arrValue.Count() > 2)
            {
                return false;
            }


            // What counts as a number is decided by ValueValidate.IsNumber; both parts must pass
            // before anything is parsed.
            if (!ValueValidate.IsNumber(arrValue[0]))
                return false;

            if (!ValueValidate.IsNumber(arrValue[1]))
                return false;

            // The return values are ignored because IsNumber has already checked both parts.
            double.TryParse(arrValue[0], out dMin);
            double.TryParse(arrValue[1], out dMax);
            return true;
        }

        /// <summary>
        /// Requires max strictly above min; equal bounds are rejected.
        /// </summary>
        public static Boolean IsValidate(double dMin, double dMax)
        {
            // Equal bounds such as "5-5" fail here, along with reversed ones.
            if (dMax <= dMin)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns empty for an invalid range; the values are not trimmed so that TryParse can read
        /// the text back.
        /// </summary>
        public string ToString(SystemUnit sysUnit, int nCurrRange)
        {
            if (!IsValidate(_min, _max))
            {
                return string.Empty;
            }

            // bTrim is false, so the text keeps full precision. Rounding here could make a saved
            // range read back with different bounds.
            string strMin = GetDisplayValue(_min, _sortType, sysUnit, nCurrRange, false);
            string strMax = GetDisplayValue(_max, _sortType, sysUnit, nCurrRange, false);

            // Negative bounds give text such as "-1.5--0.5", which TryParse splits and rebuilds
            // into the same two values.
            return string.Format("{0}-{1}", strMin, strMax);
        }


        /// <summary>
        /// Formats the bound for display. bTrim applies the unit's precision, and without it the
        /// raw converted value is shown.
        /// </summary>
        public static string GetDisplayValue(double dValue, CapSort.type t, SystemUnit sysUnit, float fCurrRange, bool bTrim = true)
        {
            // Cap and volt types are checked first and converted by the SystemUnit instance's own
            // settings; fixed-unit types come next; everything else is formatted as a raw number.
            if (CapSort.UnitTypeTable.ContainsKey(t))
            {
                if (bTrim)
                {
                    return sysUnit.ToDisplayValueStr(dValue, CapSort.UnitTypeTable[t], fCurrRange, true);
                }
                else
                {
                    return sysUnit.ToDisplayValue(dValue, CapSort.UnitTypeTable[t]).ToString();
                }
            }
            else
            {
                if (CapSort.UnitTypeTableStr.ContainsKey(t))
                {
                    // The fixed unit string, "min" or "%", is looked up to a unit index used both
                    // for precision and for conversion.
                    Unit.UnitIndex index = Unit.GetIndex(CapSort.UnitTypeTableStr[t]);
                    String strFormat = string.Empty;
                    if (bTrim)
                    {
                        // GetRadio gives the number of decimals for this unit at the current
                        // range; a result of 2 builds the format "f2".
                        int nRadio = sysUnit.GetRadio(index, fCurrRange);
                        strFormat = "f" + nRadio.ToString();
                    }
                    // An empty format string means the default ToString, so nothing is trimmed.
                    return GetDisplayValue(dValue, t, sysUnit).ToString(strFormat);
                }
                else
                {
                    if (bTrim)
                    {
                        // Raw types use the system-wide Radio decimal count; a Radio of 3 builds
                        // the format "{0:F3}".
                        return string.Format("{0:F" + sysUnit.Radio.ToString() + "}", dValue);
                    }
                    else
                    {
                        return dValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the converted number without formatting; the string overload calls this for
        /// fixed-unit types.
        /// </summary>
        public static double GetDisplayValue(double dValue, CapSort.type t, SystemUnit sysUnit)
        {
            if (CapSort.UnitTypeTable.ContainsKey(t))
            {
                return sysUnit.ToDisplayValue(dValue, CapSort.UnitTypeTable[t]);
            }
            else
            {
                if (CapSort.UnitTypeTableStr.ContainsKey(t))
                {
                    // Fixed-unit types use the static SystemUnit conversion, so the result does
                    // not depend on the settings of the sysUnit instance.
                    return SystemUnit.ToDisplayValue(dValue, Unit.GetIndex(CapSort.UnitTypeTableStr[t]));
                }
            }
            // Types in neither table, such as ir, pass through unchanged.
            return dValue;
        }

        /// <summary>
        /// The inverse of GetDisplayValue(double): turns user-entered display units back into
        /// stored base units.
        /// </summary>
        public static double GetBaseValue(double dValue, CapSort.type t, SystemUnit sysUnit)
        {
            // The branch choice matches GetDisplayValue(double) step for step; converting a value
            // to display units and back should give the stored value only while both methods pick
            // the same unit for each type.
            if (CapSort.UnitTypeTable.ContainsKey(t))
            {
                return sysUnit.ToBaseValue(dValue, CapSort.UnitTypeTable[t]);
            }
            else
            {
                if (CapSort.UnitTypeTableStr.ContainsKey(t))
                {
                    return SystemUnit.ToBaseValue(dValue, Unit.GetIndex(CapSort.UnitTypeTableStr[t]));
                }
            }
            // Raw types need no conversion, so the entered value is already the stored value.
            return dValue;
        }
    }
}
