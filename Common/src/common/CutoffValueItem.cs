/*
 * Models one cutoff condition of a test step: the quantity tested (T), a comparison operator, a
 * threshold held in the inherited Value, an optional delay, and the action to take when the
 * condition holds, plus an optional variable used when the quantity is OtherVar. Static helpers
 * supply the choices and defaults for a step: GetAllType lists the quantities a step type offers,
 * GetAllOperator lists the comparisons for a quantity, DefaultOperator picks the starting
 * comparison, and GetAllAction lists the actions. The Text and TextTo methods convert the enums to
 * and from the resource strings shown to users, and they must stay in step with each other.
 * Display builds the full text from the fields together with the inherited SysUnit and CurrRange,
 * SimpleDisplay builds the same text without the delay and action, and Equal compares two items
 * only by their Display text.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Marked serializable, so the private fields below take part in runtime serialization, and
    /// renaming them changes the serialized form.
    /// </summary>
    [Serializable]
    public class CutoffValueItem : StepValueItemBase
    {
        /// <summary>
        /// The quantity the condition tests. Text, TextToType and GetUnit each map every member,
        /// and Undefine maps to empty text and the undefine unit. For OtherVar, Display shows the
        /// name of the OtherVar variable instead of the resource text.
        /// </summary>
        public enum Type
        {
            Undefine,
            Volt,
            Curr,
            Time,
            Cap,
            Eng,
            RSOC,
            ASOC,
            Temp,
            Pow,
            CapDecayRate,
            RateCurr,//带倍率的电流
            AutoCurr,//自动电流
            IR,
            OtherVar
        }

        /// <summary>
        /// Undefine is 0 and every named action lies from 0xff01 upward. Text renders any other
        /// value as its decimal number and TextToAction parses such digits back, so unnamed values
        /// survive a text round trip: Text((Action)3) gives "3", and TextToAction("3") gives
        /// (Action)3 again.
        /// </summary>
        public enum Action
        {
            Undefine = 0,
            NextStep  = 0xff01,
            Jump = 0xff02,
            Pause = 0xff03,
            Stop = 0xff04,
            Protect = 0xff05,
            Finish = 0xff06,
            NominalCap = 0xff07,
            /// <summary>
            /// Text shows And as the literal "&amp;" rather than as a resource string, and
            /// TextToAction matches that same literal.
            /// </summary>
            And = 0xff08
        }

        /// <summary>
        /// A new item starts with Undefine type, undefine operator, empty delay and Undefine
        /// action; callers are expected to set these, for example from GetAllType and
        /// DefaultOperator.
        /// </summary>
        private Type _t = Type.Undefine;
        private CompareBase.compareType _operator = CompareBase.compareType.undefine;
        /// <summary>
        /// Kept as text rather than a number. Display appends the delay part only when this is
        /// neither null nor whitespace, and formats it through the ms unit index.
        /// </summary>
        private string _delay = string.Empty;
        private Action _action = Action.Undefine;
        /// <summary>
        /// Read only when _t is OtherVar: its VarName then replaces the type text in Display and
        /// SimpleDisplay. Clone copies it through its own Clone.
        /// </summary>
        private ParamValueBase _otherVar = null;
        private string _extraAction = "";//用于辅助记录其他功能，比如 清零CV时间，清零cap, 开启/关闭SDL等
        public bool bCallExtraAction = false;

        public Type T
        {
            get { return _t; }
            set { _t = value; }
        }

        public CompareBase.compareType Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public string Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        /// <summary>
        /// The property name is spelled Actionn; callers use it under that name.
        /// </summary>
        public Action Actionn
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// The setter does no checking, so a null variable is allowed; the display methods then
        /// fall back to the resource text for OtherVar.
        /// </summary>
        public ParamValueBase OtherVar
        {
            get { return _otherVar; }
            set
            {
                _otherVar = value;
            }
        }
        public string ExtraAction
        {
            get { return _extraAction; }
            set { _extraAction = value; }
        }

        /// <summary>
        /// Builds a new item and copies each property across. OtherVar is cloned through its own
        /// Clone, so the copy does not share that variable object with the original. Value, SysUnit
        /// and CurrRange go through the inherited properties, which Display needs to format the
        /// threshold.
        /// </summary>
        public CutoffValueItem Clone()
        {
            CutoffValueItem item = new CutoffValueItem();

            item.T = this.T;
            item.Operator = this.Operator;
            item.Delay = this.Delay;
            item.Actionn = this.Actionn;
            // The null check keeps Clone from failing on items whose quantity is not OtherVar,
            // which normally carry no variable.
            item.OtherVar = _otherVar == null ? null : _otherVar.Clone();
            item.ExtraAction = this.ExtraAction;
            item.Value = this.Value;

            item.SysUnit = this.SysUnit;
            item.CurrRange = this.CurrRange;
            return item;
        }

        //显示文本
        public static string Text(Type t)
        {
            // RSOC and ASOC use fixed literals rather than resource strings, so they read the same
            // in every resource set. Undefine, and any value outside the enum, gives an empty
            // string, which Display then uses as the type prefix.
            switch (t)
            {
                case Type.Volt:
                    return Resource.Resource.volt;
                case Type.Curr:
                    return Resource.Resource.curr;
                case Type.Time:
                    return Resource.Resource.time;
                case Type.Cap:
                    return Resource.Resource.cap;
                case Type.Eng:
                    return Resource.Resource.eng;
                case Type.RSOC:
                    return "RSOC";
                case Type.ASOC:
                    return "ASOC";
                case Type.Temp:
                    return Resource.Resource.temp;
                case Type.Pow:
                    return Resource.Resource.pow;
                case Type.CapDecayRate:
                    return Resource.Resource.cap_decay_rate;
                case Type.RateCurr:
                    return Resource.Resource.RateCurr;
                case Type.AutoCurr:
                    return Resource.Resource.AutoCurr;
                case Type.IR:
                    return Resource.Resource.ir;
                case Type.OtherVar:
                    return Resource.Resource.OtherVar;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The inverse of Text(Type): it compares str against the same strings with ==, an exact,
        /// case-sensitive match. The checks run in order and the first match wins. Any string that
        /// matches none of them gives Undefine. For example, TextToType(Text(Type.Cap)) returns
        /// Type.Cap.
        /// </summary>
        public static Type TextToType(string str)
        {
            if (str == Resource.Resource.volt)
            {
                return Type.Volt;
            }
            else if (str == Resource.Resource.curr)
            {
                return Type.Curr;
            }
            else if (str == Resource.Resource.time)
            {
                return Type.Time;
            }
            else if (str == Resource.Resource.cap)
            {
                return Type.Cap;
            }
            else if (str == Resource.Resource.eng)
            {
                return Type.Eng;
            }
            else if (str == "RSOC")
            {
                return Type.RSOC;
            }
            else if (str == "ASOC")
            {
                return Type.ASOC;
            }
            else if (str == Resource.Resource.temp)
            {
                return Type.Temp;
            }
            else if (str == Resource.Resource.pow)
            {
                return Type.Pow;
            }
            else if (str == Resource.Resource.cap_decay_rate)
            {
                return Type.CapDecayRate;
            }
            else if (str == Resource.Resource.RateCurr)
            {
                return Type.RateCurr;
            }
            else if (str == Resource.Resource.AutoCurr)
            {
                return Type.AutoCurr;
            }
            else if (str == Resource.Resource.ir)
            {
                return Type.IR;
            }
            else if (str == Resource.Resource.OtherVar)
            {
                return Type.OtherVar;
            }
            else
            {
                return Type.Undefine;
            }
        }

        /// <summary>
        /// Gives the unit category that Display, SimpleDisplay and UnitStr pass to SysUnit to
        /// format the threshold. RSOC, ASOC and CapDecayRate share the Humidity category, RateCurr
        /// and AutoCurr share Rate, and Time uses stepEditTime. OtherVar and Undefine reach the
        /// default and get undefine.
        /// </summary>
        public static Unit.type GetUnit(Type t)
        {
            switch (t)
            {
                case Type.Volt:
                    return Unit.type.volt;
                case Type.Curr:
                    return Unit.type.curr;
                case Type.Time:
                    return Unit.type.stepEditTime;
                case Type.Cap:
                    return Unit.type.cap;
                case Type.Eng:
                    return Unit.type.eng;
                case Type.RSOC:
                    return Unit.type.Humidity;
                case Type.ASOC:
                    return Unit.type.Humidity;
                case Type.Temp:
                    return Unit.type.temp;
                case Type.Pow:
                    return Unit.type.pow;
                case Type.CapDecayRate:
                    return Unit.type.Humidity;
                case Type.RateCurr:
                    return Unit.type.Rate;
                case Type.AutoCurr:
                    return Unit.type.Rate;
                case Type.IR:
                    return Unit.type.ir;
                default:
                    return Unit.type.undefine;
            }
        }

        /// <summary>
        /// Returns a new list on each call, so callers may change it freely, and the items keep the
        /// order written here. Step types with no case get an empty list.
        /// </summary>
        public static List<Type> GetAllType(StepType.type t)
        {
            switch (t)
            {
                // These constant-current steps offer Volt but no current-based quantity: Curr,
                // RateCurr and AutoCurr are absent.
                case StepType.type.cc_chg:
                case StepType.type.cc_dchg:
                    return new List<Type>()
                    {
                        Type.Volt,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Temp,
                        Type.Pow,
                        Type.CapDecayRate,
                        Type.OtherVar
                    };
                // The constant-voltage group offers the three current quantities but not Volt.
                case StepType.type.cv_chg:
                case StepType.type.cccv_chg:
                case StepType.type.cv_dchg:
                case StepType.type.cccv_dchg:
                case StepType.type.cpcv_dchg:
                case StepType.type.cpcv_chg:
                    return new List<Type>()
                    {
                        Type.Curr,
                        Type.RateCurr,
                        Type.AutoCurr,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Temp,
                        Type.Pow,
                        Type.CapDecayRate,
                        Type.OtherVar
                    };
                // The cp steps offer both Volt and the current quantities but not Pow.
                case StepType.type.cp_dchg:
                case StepType.type.cp_chg:
                    return new List<Type>()
                    {
                        Type.Volt,
                        Type.Curr,
                        Type.RateCurr,
                        Type.AutoCurr,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Temp,
                        Type.CapDecayRate,
                        Type.OtherVar
                    };
                // The cr steps and pulse offer Pow but not CapDecayRate.
                case StepType.type.cr_dchg:
                case StepType.type.cr_chg:
                case StepType.type.pulse:
                    return new List<Type>()
                    {
                        Type.Volt,
                        Type.Curr,
                        Type.RateCurr,
                        Type.AutoCurr,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Temp,
                        Type.Pow,
                        Type.OtherVar
                    };
                // ir and sim are the only step types whose list includes IR.
                case StepType.type.ir:
                case StepType.type.sim:
                    return new List<Type>()
                    {
                        Type.Volt,
                        Type.Curr,
                        Type.RateCurr,
                        Type.AutoCurr,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Temp,
                        Type.Pow,
                        Type.CapDecayRate,
                        Type.IR,
                        Type.OtherVar
                    };
                // rest leaves out Temp and CapDecayRate, which the other non-empty lists all
                // contain except the cr and pulse lists.
                case StepType.type.rest:
                    return new List<Type>()
                    {
                        Type.Volt,
                        Type.Curr,
                        Type.RateCurr,
                        Type.AutoCurr,
                        Type.Time,
                        Type.Cap,
                        Type.Eng,
                        Type.RSOC,
                        Type.ASOC,
                        Type.Pow,
                        Type.OtherVar
                    };
				// cycle and pause offer no quantities, exactly like the default case below.
				case StepType.type.cycle:
				case StepType.type.pause:
					return new List<Type>()
					{
					};
                default:
                    return new List<Type>
                    {
                    };
            }
        }

        /// <summary>
        /// The result depends only on t. Time is limited to the two greater comparisons, and every
        /// other quantity gets all five comparisons.
        /// </summary>
        public static List<CompareBase.compareType> GetAllOperator(Type t,StepType.type stepType)
        {
            switch (t)
            {
                // Only greater and greaterOrEqual are offered for Time, so a cutoff on time can
                // only fire once the time has been reached or passed.
                case Type.Time:
                    return new List<CompareBase.compareType>()
                    {
                        CompareBase.compareType.greater
                        ,CompareBase.compareType.greaterOrEqual
                    };
                case Type.Volt:
                case Type.Curr:
                case Type.Cap:
                case Type.RSOC:
                case Type.ASOC:
                case Type.Temp:
                case Type.Pow:
                case Type.CapDecayRate:
                case Type.RateCurr:
                case Type.AutoCurr:
				case Type.IR:
				// The default also covers the members with no case of their own: Eng, OtherVar and
				// Undefine each get the full list of five.
				default:
                    return new List<CompareBase.compareType>()
                    {
                        CompareBase.compareType.equal
                        , CompareBase.compareType.greater
                        ,CompareBase.compareType.less
                        ,CompareBase.compareType.greaterOrEqual
                        , CompareBase.compareType.lessOrEqual
                    };
            }
        }

        //运算符默认值
        public static CompareBase.compareType DefaultOperator(StepType.type stepType,CutoffValueItem.Type t)
        {
            // Picks the starting operator first by step type and then by quantity. In most
            // branches a quantity that rises during the step gets greaterOrEqual and one that
            // falls gets lessOrEqual, and Pow always gets lessOrEqual wherever it has a case. Any
            // combination without a case gets greaterOrEqual. For example, cc_dchg with Volt gives
            // lessOrEqual, while cc_chg with Volt gives greaterOrEqual.
            switch (stepType)
            {
                // Every quantity here gets greaterOrEqual except Pow, which gets lessOrEqual.
                case StepType.type.cc_chg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // In discharge, Volt, Cap, Eng, RSOC and ASOC get lessOrEqual, while Time, Temp
                // and CapDecayRate keep greaterOrEqual.
                case StepType.type.cc_dchg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // The current quantities get lessOrEqual and the rest get greaterOrEqual, except
                // Pow.
                case StepType.type.cv_chg:
                    switch (t)
                    {
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // cv_dchg returns undefine for every quantity, unlike all other step types, so
                // callers get no default operator for these steps.
                case StepType.type.cv_dchg:
                    return CompareBase.compareType.undefine;
                // Same table as cv_chg.
                case StepType.type.cccv_chg:
                    switch (t)
                    {
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Unlike the charging version, the current quantities get greaterOrEqual here,
                // while Cap, Eng, RSOC and ASOC get lessOrEqual.
                case StepType.type.cccv_dchg:
                    switch (t)
                    {
                        case Type.Curr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Same table as cccv_chg.
                case StepType.type.cpcv_chg:
                    switch (t)
                    {
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Same table as cccv_dchg.
                case StepType.type.cpcv_dchg:
                    switch (t)
                    {
                        case Type.Curr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Volt gets greaterOrEqual and the current quantities get lessOrEqual. Pow has no
                // case here and would fall to greaterOrEqual, and GetAllType does not offer Pow
                // for cp steps.
                case StepType.type.cp_chg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Both Volt and the current quantities get lessOrEqual here, unlike the cr_dchg
                // table, where the current quantities get greaterOrEqual.
                case StepType.type.cp_dchg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.CapDecayRate:
                            return CompareBase.compareType.greaterOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // CapDecayRate has no case here and falls to greaterOrEqual, and GetAllType does
                // not offer it for cr steps.
                case StepType.type.cr_chg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Curr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // Volt, Cap, Eng, RSOC and ASOC get lessOrEqual, while the current quantities get
                // greaterOrEqual.
                case StepType.type.cr_dchg:
                    switch (t)
                    {
                        case Type.Volt:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Curr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.RateCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.AutoCurr:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Time:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Cap:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Eng:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.RSOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.ASOC:
                            return CompareBase.compareType.lessOrEqual;
                        case Type.Temp:
                            return CompareBase.compareType.greaterOrEqual;
                        case Type.Pow:
                            return CompareBase.compareType.lessOrEqual;
                        default:
                            return CompareBase.compareType.greaterOrEqual;
                    }
                // For ir and pulse only Volt gets lessOrEqual, and every other quantity gets
                // greaterOrEqual.
                case StepType.type.ir:
                case StepType.type.pulse:
                    if (t == Type.Volt)
                    {
                        return CompareBase.compareType.lessOrEqual;
                    }
                    return CompareBase.compareType.greaterOrEqual;
                // This covers rest, sim, cycle, pause and any step type not listed above, so each
                // of them gets greaterOrEqual for every quantity.
                default:
                    return CompareBase.compareType.greaterOrEqual;
            }
        }

        public static string Text(Action t)
        {
            // Undefine gives an empty string, so Display then ends with " goto " and nothing after
            // it.
            switch (t)
            {
                case Action.NextStep:
                    return Resource.Resource.nextStep;
                case Action.Jump:
                    return Resource.Resource.Jump;
                case Action.Pause:
                    return Resource.Resource.suspend;
                case Action.Stop:
                    return Resource.Resource.stop;
                case Action.Protect:
                    return Resource.Resource.protect;
                case Action.Finish:
                    return Resource.Resource.finish;
                case Action.NominalCap:
                    return Resource.Resource.getNominalCap;
                case Action.And:
                    return "&";

                case Action.Undefine:
                    return string.Empty;
                default:
                    // Any value outside the named actions is written as its integer, and
                    // TextToAction reads it back through its UInt32 fallback.
                    return (int)t+"";

            }
        }

        /// <summary>
        /// The inverse of Text(Action): it makes exact string comparisons in order, then tries to
        /// read str as an unsigned integer.
        /// </summary>
        public static Action TextToAction(string str)
        {
            if(str == Resource.Resource.nextStep)
            {
                return Action.NextStep;
            }
            else if(str == Resource.Resource.Jump)
            {
                return Action.Jump;
            }
            else if(str == Resource.Resource.suspend)
            {
                return Action.Pause;
            }
            else if (str == Resource.Resource.stop)
            {
                return Action.Stop;
            }
            else if (str == Resource.Resource.protect)
            {
                return Action.Protect;
            }
            else if (str == Resource.Resource.finish)
            {
                return Action.Finish;
            }
            else if (str == Resource.Resource.getNominalCap)
            {
                return Action.NominalCap;
            }
            else if(str == "&")
            {
                return Action.And;
            }
            else
            {
                // Digits that match no name are cast straight to Action, so TextToAction("12")
                // returns (Action)12. Text that is neither a known name nor an unsigned integer,
                // such as "-1" or "abc", gives Undefine.
                UInt32 i = 0;
                if(UInt32.TryParse(str,out i))
                {
                    return (Action)i;
                }
                return Action.Undefine;
            }
        }

        /// <summary>
        /// Returns a new list on each call holding all eight named actions in declaration order;
        /// Undefine is left out, so it is never offered as a choice.
        /// </summary>
        public static List<Action> GetAllAction()
        {
            return new List<Action>()
            {
                Action.NextStep,
                Action.Jump,
                Action.Pause,
                Action.Stop,
                Action.Protect,
                Action.Finish,
                Action.NominalCap,
                Action.And
            };
        }

        /// <summary>
        /// Builds text of the form type, operator, threshold with unit, then an optional delay and
        /// " goto " with the action. It returns an empty string when Value is null, or when the
        /// threshold needs SysUnit and SysUnit is null.
        /// </summary>
        public override string Display()
        {
            // Without a threshold there is nothing to show, so this also makes Equal return false
            // for the item.
            if (Value == null)
                return string.Empty;

            string retString = string.Empty;

            try
            {
                string typeStr = Text(_t);
                // For OtherVar the variable name replaces the resource text; if no variable is
                // set, the OtherVar resource text stays.
                if (_t == Type.OtherVar && _otherVar != null)
                {
                    typeStr = _otherVar.VarName;
                }

                // A ParamValueBase threshold formats itself through GetValue with the same unit
                // category and current range.
                if (Value is ParamValueBase)
                {
                    ParamValueBase exp = Value as ParamValueBase;
                    if (exp == null)
                        return string.Empty;

                    if (SysUnit == null)
                    {
                        return string.Empty;
                    }

                    // A variable threshold gets no unit suffix, while a constant one is followed
                    // by the unit that SysUnit selects for this quantity.
                    if (exp.IsVar)
                    {
                        retString = typeStr + CompareBase.Text(_operator)
                            + exp.GetValue(SysUnit, GetUnit(_t), CurrRange);
                    }
                    else
                    {
                        retString = typeStr + CompareBase.Text(_operator)
                            + exp.GetValue(SysUnit, GetUnit(_t), CurrRange);
                        Unit.UnitIndex idx = SysUnit.GetUnitIndex(GetUnit(_t));
                        // The hhmmss and hhmmssms layouts already show the time in their own
                        // format, so only other unit indexes get the Unit.GetUnit suffix.
                        if (idx != Unit.UnitIndex.hhmmss && idx != Unit.UnitIndex.hhmmssms)
                        {
                            retString += Unit.GetUnit(idx);
                        }
                    }
                }
                else
                {
                    // Any other Value is handled through its ToString text, so a number stored as
                    // text and a boxed number format the same way.
                    string retValue = Value.ToString();
                    if (string.IsNullOrWhiteSpace(retValue))
                        return string.Empty;

                    double temp = 0;
                    // Numeric text is scaled by SysUnit for display and gets a unit suffix. Text
                    // that does not parse as a double, such as a formula, is appended as it is,
                    // with no unit.
                    if (double.TryParse(retValue, out temp))
                    {
                        if (SysUnit == null)
                        {
                            return string.Empty;
                        }
                        retString = typeStr + CompareBase.Text(_operator)
                                    + SysUnit.ToDisplayValueStr(retValue, GetUnit(_t), CurrRange, true);
                        Unit.UnitIndex idx = SysUnit.GetUnitIndex(GetUnit(_t));
                        if (idx != Unit.UnitIndex.hhmmss && idx != Unit.UnitIndex.hhmmssms)
                        {
                            retString += Unit.GetUnit(idx);
                        }
                    }
                    else
                    {
                        retString = typeStr + CompareBase.Text(_operator) + retValue;
                    }
                }

                // The delay is added only when set, as the delay resource word and the formatted
                // value, followed by a literal "ms".
                if (!string.IsNullOrWhiteSpace(_delay))
                {
                    // Uses the static SystemUnit formatter with the fixed ms index and a factor of
                    // 1e3, so the delay output does not depend on this item's SysUnit.
                    retString += " " + Resource.Resource.delay + " " + SystemUnit.ToDisplayValueStr(_delay, Unit.UnitIndex.ms, (float)1e3, true) + "ms";
                }

                // The action text always comes last; a numeric action shows as its number and
                // Undefine as nothing.
                retString += " goto " + Text(_action);
            }
            catch(Exception e)
            {
                // Errors are logged and not rethrown, so the caller receives whatever text was
                // built before the failure, possibly empty or cut short.
                LogFile.LogErr(e.ToString());
            }

            return retString;
        }

        /// <summary>
        /// Display already appends the units, so both methods return the same text.
        /// </summary>
        public override string DisplayWithUnit()
        {
            return Display();
        }

        /// <summary>
        /// Reports the unit text that SysUnit gives for this quantity's category, or an empty
        /// string when no SysUnit is set.
        /// </summary>
        public override string UnitStr()
        {
            if(SysUnit != null)
            {
                return SysUnit.GetUnitStr(GetUnit(_t));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returning Display means any code that shows the object as a string gets the full
        /// condition text.
        /// </summary>
        public override string ToString()
        {
            return Display();
        }

        /// <summary>
        /// Two items are equal when their Display texts match. Fields that Display does not show,
        /// such as ExtraAction or bCallExtraAction, do not take part in the comparison.
        /// </summary>
        public bool Equal(CutoffValueItem item)
        {
            if (item == null)
                return false;

            string displayStr = Display();
            // An item whose Display is empty or whitespace is never equal to anything, not even to
            // another empty item, so two items with a null Value compare false.
            if (!string.IsNullOrWhiteSpace(displayStr))
            {
                if (item.Display() == displayStr)
                    return true;
                return false;
            }

            return false;
        }

        /// <summary>
        /// Repeats Display's threshold formatting step for step but stops before the delay and
        /// action parts, so the two methods must be changed together.
        /// </summary>
        public string SimpleDisplay() 
        {
            if (Value == null)
                return string.Empty;

            string retString = string.Empty;

            try
            {
                string typeStr = Text(_t);
                // Same OtherVar name rule as in Display.
                if (_t == Type.OtherVar && _otherVar != null)
                {
                    typeStr = _otherVar.VarName;
                }

                if (Value is ParamValueBase)
                {
                    ParamValueBase exp = Value as ParamValueBase;
                    if (exp == null)
                        return string.Empty;

                    if (SysUnit == null)
                    {
                        return string.Empty;
                    }

                    // As in Display, a variable threshold carries no unit suffix.
                    if (exp.IsVar)
                    {
                        retString = typeStr + CompareBase.Text(_operator)
                            + exp.GetValue(SysUnit, GetUnit(_t), CurrRange);
                    }
                    else
                    {
                        retString = typeStr + CompareBase.Text(_operator)
                            + exp.GetValue(SysUnit, GetUnit(_t), CurrRange);
                        Unit.UnitIndex idx = SysUnit.GetUnitIndex(GetUnit(_t));
                        if (idx != Unit.UnitIndex.hhmmss && idx != Unit.UnitIndex.hhmmssms)
                        {
                            retString += Unit.GetUnit(idx);
                        }
                    }
                }
                else
                {
                    string retValue = Value.ToString();
                    if (string.IsNullOrWhiteSpace(retValue))
                        return string.Empty;

                    double temp = 0;
                    // Non-numeric text is appended as it is, with no unit, exactly as in Display.
                    if (double.TryParse(retValue, out temp))
                    {
                        if (SysUnit == null)
                        {
                            return string.Empty;
                        }
                        retString = typeStr + CompareBase.Text(_operator)
                                    + SysUnit.ToDisplayValueStr(retValue, GetUnit(_t), CurrRange, true);
                        Unit.UnitIndex idx = SysUnit.GetUnitIndex(GetUnit(_t));
                        if (idx != Unit.UnitIndex.hhmmss && idx != Unit.UnitIndex.hhmmssms)
                        {
                            retString += Unit.GetUnit(idx);
                        }
                    }
                    else
                    {
                        retString = typeStr + CompareBase.Text(_operator) + retValue;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and the partial text built so far is returned, as in Display.
                LogFile.LogErr(e.ToString());
            }

            return retString;
        }
    }
}
