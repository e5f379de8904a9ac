/*
 * Defines one typed step parameter: a kind tag on top of StepValueItemBase, plus static tables
 * that map each kind to a display label, a unit type and a base unit index, and each step type to
 * the kinds it may carry. Display and DisplayWithUnit format the stored value according to what it
 * holds: a structured Object payload, a ParamValueBase, a number converted through the unit
 * system, or raw text. The label and unit tables cover kinds up to AutoCurr. Object and the kinds
 * from Time_Min on get an empty label and an undefined unit.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable()]
    public class StepValueItem : StepValueItemBase
    {
        /// <summary>
        /// Current can be given as Curr, CRateCurr or AutoCurr; StepValue keeps at most one of
        /// these three at a time.
        /// </summary>
        public enum Type
        {
            Undefine = 0,
            Volt = 1,
            Curr = 2,
            Pow = 3,
            IR =4,
            AuxVolt = 5,
            StartStep = 6,
            CycleCount = 7,
            CRateCurr = 8,
            AutoCurr =9,
            Object=10,
            Time_Min = 11,              //时间(分钟)
            Cap_mAh = 12,               //容量(mAh)
            Engy_mwH = 13,              //能量(mWh)
            UserInputInt = 14,          //用户输入整数
            UserInputPercentage = 15,   //用户输入百分比
        }

       

        /// <summary>
        /// Lists the same three current kinds that EnableRate accepts.
        /// </summary>
        public static List<Type> AllRateValueType = new List<Type> { Type.Curr,Type.CRateCurr,Type.AutoCurr};
        private Type _t;
        public Type T
        {
            get { return _t; }
            set { _t = value; }
        }
        public StepValueItem()
        { }
        public StepValueItem(Type t)
        {
            _t = t;
        }

        /// <summary>
        /// Builds a new item of the same kind carrying this item's Value, SysUnit and CurrRange; no
        /// Clone is called on Value itself.
        /// </summary>
        public StepValueItem Clone()
        {
            var item= new StepValueItem(_t);
            item.Value = Value;
            item.SysUnit = this.SysUnit;
            item.CurrRange = CurrRange;
            return item;
        }
        /// <summary>
        /// Returns the value without label or unit. No value gives blank, Object gives the
        /// payload's ToString, and a ParamValueBase uses its own formatting. Anything else has its
        /// text parsed as a double and converted through SysUnit with CurrRange. Numeric text
        /// without a unit system gives an empty string, and text that is not numeric comes back
        /// unchanged.
        /// </summary>
        public override string Display()
        {
            if (base.Value == null)
            {
                return string.Empty;
            }
            if (_t == Type.Object)
            {
                return base.Value.ToString();
            }
            if (base.Value is ParamValueBase)
            {
                var value = base.Value as ParamValueBase;
                if (value == null)
                {
                    return string.Empty;
                }
                else
                {
                    return value.GetValue(base.SysUnit, GetUnit(_t), this.CurrRange);
                }
            }

            string strVal = base.Value.ToString();
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return string.Empty;
            }
            double dVal = 0;
            if (double.TryParse(strVal, out dVal))
            {
                if (base.SysUnit == null)
                {
                    return string.Empty;
                }
                return base.SysUnit.ToDisplayValueStr(dVal, GetUnit(_t), CurrRange, true, 0);
            }
            else
            {
                return strVal;
            }

        }

        /// <summary>
        /// Like Display, but adds the kind's label. A variable ParamValueBase shows the label, the
        /// unit in brackets, then the value; a fixed one shows label, value and unit. A plain
        /// number shows label, converted value and unit. Non-numeric text keeps only the label in
        /// front, and Object payloads get no label at all.
        /// </summary>
        public override string DisplayWithUnit()
        {
            if (base.Value == null)
            {
                return string.Empty;
            }
            if (_t == Type.Object)
            {
                return base.Value.ToString();
            }
            if (base.Value is ParamValueBase)
            {
                var value = base.Value as ParamValueBase;
                if (value == null)
                {
                    return string.Empty;
                }
                else
                {
                    if (value.IsVar)
                    {
                        string v = value.GetValue(base.SysUnit, GetUnit(_t), this.CurrRange);
                        // UnitStr gives an empty unit when no unit system is set.
                        return Text(_t) + "(" + UnitStr() + ")" + " " + v;
                    }
                    else
                    {
                        string v = value.GetValue(base.SysUnit, GetUnit(_t), this.CurrRange);
                        return Text(_t) + " " + v + UnitStr();
                    }
                }
            }

            string strVal = base.Value.ToString();
            if (string.IsNullOrWhiteSpace(strVal))
            {
                return string.Empty;
            }
            double dVal = 0;
            if (double.TryParse(strVal, out dVal))
            {
                if (base.SysUnit == null)
                {
                    return string.Empty;
                }
               string tmpVal= base.SysUnit.ToDisplayValueStr(dVal, GetUnit(_t), CurrRange, true, 0);
               return Text(_t) + " " + tmpVal + base.SysUnit.GetUnitStr(GetUnit(_t));
            }
            else
            {
                return Text(_t) + " " + strVal;
            }
        }

        /// <summary>
        /// Maps a kind to its localized label; Undefine, Object and the kinds from Time_Min on
        /// return an empty string.
        /// </summary>
        public static string Text(Type t)
        {
            switch (t)
            {
                case Type.Volt:
                    return Common.Resource.Resource.volt;
                case Type.Curr:
                    return Common.Resource.Resource.curr;
                case Type.Pow:
                    return Common.Resource.Resource.pow;
                case Type.IR:
                    return Common.Resource.Resource.ir;
                case Type.AuxVolt:
                    return Common.Resource.Resource.singleVolt;
                case Type.StartStep:
                    return Common.Resource.Resource.startStep;
                case Type.CycleCount:
                    return Common.Resource.Resource.cycleCount;
                case Type.CRateCurr:
                    return Common.Resource.Resource.RateCurr;
                case Type.AutoCurr:
                    return Common.Resource.Resource.AutoCurr;
            }
            return string.Empty;
        }

        /// <summary>
        /// Inverse of Text: labels must match exactly, the first matching branch wins, and unknown
        /// text gives Undefine. AuxVolt is matched through the singleVolt label.
        /// </summary>
        public static Type TextToType(string str)
        {
            if (str == Common.Resource.Resource.volt)
            {
                return Type.Volt;
            }
            else if (str == Common.Resource.Resource.curr)
            {
                return Type.Curr;
            }
            else if (str == Common.Resource.Resource.pow)
            {
                return Type.Pow;
            }
            else if (str == Common.Resource.Resource.ir)
            {
                return Type.IR;
            }
            else if (str == Common.Resource.Resource.singleVolt)
            {
                return Type.AuxVolt;
            }
            else if (str == Common.Resource.Resource.startStep)
            {
                return Type.StartStep;
            }
            else if (str == Common.Resource.Resource.cycleCount)
            {
                return Type.CycleCount;
            }
            else if (str == Common.Resource.Resource.RateCurr)
            {
                return Type.CRateCurr;
            }
            else if (str == Common.Resource.Resource.AutoCurr)
            {
                return Type.AutoCurr;
            }
            return Type.Undefine;
        }

        /// <summary>
        /// AuxVolt shares the volt unit, the two loop parameters are unitless counts, and both
        /// rate-based current kinds map to Rate.
        /// </summary>
        public static Unit.type GetUnit(Type t)
        {
            switch (t)
            {
                case Type.Volt:
                    return Unit.type.volt;
                case Type.Curr:
                    return Unit.type.curr;
                case Type.Pow:
                    return Unit.type.pow;
                case Type.IR:
                    return Unit.type.ir;
                case Type.AuxVolt:
                    return Unit.type.volt;
                case Type.StartStep:
                    return Unit.type.undefine;
                case Type.CycleCount:
                    return Unit.type.undefine;
                case Type.CRateCurr:
                    return Unit.type.Rate;
                case Type.AutoCurr:
                    return Unit.type.Rate;
            }
            return Unit.type.undefine;
        }

        /// <summary>
        /// Same mapping as GetUnit, expressed as base unit indexes.
        /// </summary>
        public static Unit.UnitIndex ExpUnitIndex(Type t)
        {
            switch (t)
            {
                case Type.Volt:
                    return Unit.UnitIndex.V;
                case Type.Curr:
                    return Unit.UnitIndex.A;
                case Type.Pow:
                    return Unit.UnitIndex.W;
                case Type.IR:
                    return Unit.UnitIndex.Ohm;
                case Type.AuxVolt:
                    return Unit.UnitIndex.V;
                case Type.StartStep:
                    return Unit.UnitIndex.undefine;
                case Type.CycleCount:
                    return Unit.UnitIndex.undefine;
                case Type.CRateCurr:
                    return Unit.UnitIndex.Rate;
                case Type.AutoCurr:
                    return Unit.UnitIndex.Rate;
            }
            return Unit.UnitIndex.undefine;
        }

        /// <summary>
        /// StepValue.SetValue uses this to let one current kind replace another.
        /// </summary>
        public static bool EnableRate(Type t)
        {
            if (t == Type.Curr || t == Type.CRateCurr || t == Type.AutoCurr)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty when no unit system is attached.
        /// </summary>
        public override string UnitStr()
        {
            if (base.SysUnit != null)
            {
                return base.SysUnit.GetUnitStr(GetUnit(_t));
            }
            return string.Empty;
        }
        /// <summary>
        /// Lists the kinds a user may choose for a step type, as a fresh list on each call: every
        /// current kind for cc and cccv steps, plus Volt for cccv. Types without a case, including
        /// cycle, pcccv, crcv and the Object-based types, get an empty list, even though
        /// StepValue.Clear seeds slots for them.
        /// </summary>
        public static List<Type> GetAllType(StepType.type t)
        {
            switch (t)
            {
                case StepType.type.cc_chg:
                case StepType.type.cc_dchg:
                    return new List<Type> { Type.Curr,Type.CRateCurr,Type.AutoCurr};
                case StepType.type.cv_chg:
                case StepType.type.cv_dchg:
                    return new List<Type> { Type.Volt };
                case StepType.type.cccv_chg:
                case StepType.type.cccv_dchg:
                    return new List<Type> { Type.Curr,Type.CRateCurr,Type.AutoCurr, Type.Volt };
                case StepType.type.cp_dchg:
                case StepType.type.cp_chg:
                    return new List<Type> {Type.Pow };
                case StepType.type.cr_dchg:
                case StepType.type.cr_chg:
                    return new List<Type> { Type.IR };
                case StepType.type.cpcv_dchg:
                case StepType.type.cpcv_chg:
                    return new List<Type> { Type.Pow, Type.Volt };
                default:
                    return new List<Type> {};
            }          
        }
    }
}
