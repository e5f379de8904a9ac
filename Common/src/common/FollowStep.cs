/*
 * Holds the settings of a follow step: a follow type, a signal type, up to three FollowStepItem
 * records (current, voltage, power) and time, current and voltage limits, all kept as display
 * strings. FolType decides which items count as active. The Has* properties need both a non-null
 * item and a matching type, and SetFollowStepSignal and DisplaySignalName work only on those
 * items. Signal names are filled in from one decoded interface-string list, indexed by each item's
 * SigGlobal, and units come from Grouping.GetUnit. Static helpers map the enums to and from
 * localized resource text and build the unit lists behind UnitIndex. FollowData turns the active
 * settings into a multi-line summary.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Marked serializable, as is the nested FollowStepItem, because Clone copies the whole object
    /// through Serializer.CloneObject.
    /// </summary>
    [Serializable]
    public class FollowStep : StepBase
    {
        /// <summary>
        /// Changing FolType neither creates nor clears items. An item left over from another type
        /// stays stored but is ignored by the Has* checks.
        /// </summary>
        public FollowType FolType
        {
            get { return _folType; }
            set { _folType = value; }
        }
        public SignalType SigType
        {
            get { return _sigType; }
            set { _sigType = value; }
        }
        /// <summary>
        /// Items start as null. FollowData reads the item that matches FolType without checking it,
        /// so that item must be assigned before FollowData is called.
        /// </summary>
        public FollowStepItem CurrFollow
        {
            get { return _currFollow; }
            set { _currFollow = value; }
        }
        public FollowStepItem VoltFollow
        {
            get { return _voltFollow; }
            set { _voltFollow = value; }
        }
        public FollowStepItem PowerFollow
        {
            get { return _powerFollow; }
            set { _powerFollow = value; }
        }
        /// <summary>
        /// An empty or whitespace LimitCurr or LimitVolt drops its line from FollowData. LimitTime
        /// is always parsed and printed.
        /// </summary>
        public string LimitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }
        public string LimitVolt
        {
            get { return _limitVolt; }
            set { _limitVolt = value; }
        }
        public string LimitCurr
        {
            get { return _limitCurr; }
            set { _limitCurr = value; }
        }

        /// <summary>
        /// True only when the item exists and the type is Current or CurrentVolt. For example,
        /// FolType Power with a leftover current item gives false.
        /// </summary>
        public bool HasCurrFollow
        {
            get
            {
                if (_currFollow == null)
                {
                    return false;
                }
                if (_folType == FollowType.Current ||
                    _folType == FollowType.CurrentVolt)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True only when the item exists and the type is Volt or CurrentVolt. The Voltage alias
        /// has the same value as Volt, so it also passes.
        /// </summary>
        public bool HasVoltFollow
        {
            get
            {
                if (_voltFollow == null)
                {
                    return false;
                }
                if (_folType == FollowType.Volt ||
                    _folType == FollowType.CurrentVolt)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Power is never combined with another quantity, so only FolType Power counts here.
        /// </summary>
        public bool HasPowerFollow
        {
            get
            {
                if (_powerFollow == null)
                {
                    return false;
                }
                if (_folType == FollowType.Power)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// undefine (0) is the fallback of TextToFollowType and makes FollowData return an empty
        /// string. Count comes out as 5. The names on the last line are aliases equal to Current,
        /// Power and Volt, not new values.
        /// </summary>
        public enum FollowType
        {
            undefine = 0,
            Current,
            Power,
            Volt,
            CurrentVolt,
            Count,
            跟随电流 = Current, 跟随功率 = Power, 跟随电压 = Volt, Voltage = Volt,
        }
        /// <summary>
        /// Count is 3, so OnVolt after it gets 4. DefaultSignalType offers only the first three
        /// values.
        /// </summary>
        public enum SignalType
        {
            Same=0,
            Chg,
            DChg,
            Count,
            OnVolt,
        }
        /// <summary>
        /// Lists of choices in a fixed order. The BMS limit list leaves out CurrentVolt.
        /// </summary>
        public static FollowType[] DefaultFollowType = new FollowType[]
        {
            FollowType.Current,
            FollowType.Power,
            FollowType.Volt,
            FollowType.CurrentVolt
        };
        public static FollowType[] DefaultBmsLimitType = new FollowType[]
        {
            FollowType.Current,
            FollowType.Power,
            FollowType.Volt
        };
        public static SignalType[] DefaultSignalType = new SignalType[]
         {
            SignalType.Same,
            SignalType.Chg,
            SignalType.DChg
         };

        /// <summary>
        /// One followed signal: its index into the decoded interface-string list, the resolved name
        /// and unit, and the output range, cutoff and initial value as text.
        /// </summary>
        [Serializable]
        public class FollowStepItem
        {
            /// <summary>
            /// Index into the list passed to SetFollowStepSignal. The default 0 selects the first
            /// entry.
            /// </summary>
            uint _sigGlobal;
            string _sigName = string.Empty;
            string _sigUnit = string.Empty;
            /// <summary>
            /// A position in the combined lowercase list from GetAllUnitStr, not a Unit.UnitIndex
            /// value. SetUnitIndex writes it.
            /// </summary>
            int _unitIndex;
            string _outputMax = string.Empty;
            string _outputMin = string.Empty;
            string _cutoff = string.Empty;
            string _cutoffDeviation = string.Empty;
            string _initialValue = string.Empty;
            public uint SigGlobal
            {
                get { return _sigGlobal; }
                set { _sigGlobal = value; }
            }
            public string SigName
            {
                get { return _sigName; }
                set { _sigName = value; }
            }
            public string SigUnit
            {
                get { return _sigUnit; }
                set { _sigUnit = value; }
            }
            public int UnitIndex
            {
                get { return _unitIndex; }
                set { _unitIndex = value; }
            }
            public string OutputMax
            {
                get { return _outputMax; }
                set { _outputMax = value; }
            }
            public string OutputMin
            {
                get { return _outputMin; }
                set { _outputMin = value; }
            }
            public string Cutoff
            {
                get { return _cutoff; }
                set { _cutoff = value; }
            }
            public string CutoffDeviation
            {
                get { return _cutoffDeviation; }
                set { _cutoffDeviation = value; }
            }
            public string InitialValue
            {
                get { return _initialValue; }
                set { _initialValue = value; }
            }

            /// <summary>
            /// Cutoff starts at "0" and its deviation at "0.000001". All other strings start empty.
            /// </summary>
            public FollowStepItem()
            {
                _cutoff = "0";
                _cutoffDeviation = "0.000001";
            }
           
            /// <summary>
            /// Resolves SigName from the list and then SigUnit from that name. An out-of-range
            /// index leaves both unchanged. Exceptions, including those from Grouping.GetUnit, are
            /// logged and not rethrown, so callers see no failure.
            /// </summary>
            public void SetFollowStepSignal(List<string> listIfStr, List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
            {
                try
                {
                    // Comparing as uint means the int cast below is reached only when the index is
                    // below Count. For example, with 3 entries an index of 3 returns here.
                    if (listIfStr.Count <= _sigGlobal)
                    {
                        return;
                    }
                    _sigName = listIfStr[(int)_sigGlobal];
                    _sigUnit = Grouping.GetUnit(_sigName, listGarravex, smbus, cusVarGrous);
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                }
            }
        }
        /// <summary>
        /// New steps default to Current with every item null, so HasCurrFollow stays false until an
        /// item is assigned.
        /// </summary>
        FollowType _folType = FollowType.Current;
        string _limitTime = string.Empty;
        string _limitVolt = string.Empty;
        string _limitCurr = string.Empty;
        SignalType _sigType;
        FollowStepItem _currFollow;
        FollowStepItem _voltFollow;
        FollowStepItem _powerFollow;
        /// <summary>
        /// Tags the inherited _stepType as a follow step, so code that checks StepBase types
        /// recognizes it.
        /// </summary>
        public FollowStep()
        {
            _stepType = StepType.type.follow;
        }
        /// <summary>
        /// Gives a full copy, including the nested items, so editing the clone leaves the original
        /// unchanged.
        /// </summary>
        public FollowStep Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Shows the localized follow type. This is empty for undefine and for Count.
        /// </summary>
        public override string ToString()
        {
            return Text(_folType);
        }
        /// <summary>
        /// CurrentVolt joins the current and voltage texts with "+". TextToFollowType rebuilds
        /// exactly that string, so Text and TextToFollowType round-trip for the four real types.
        /// </summary>
        public static string Text(FollowType t)
        {
            string str = string.Empty;
            switch (t)
            {
                case FollowType.Current: str = Resource.Resource.curr; break;
                case FollowType.Power: str = Resource.Resource.pow; break;
                case FollowType.Volt: str = Resource.Resource.volt; break;
                case FollowType.CurrentVolt: str = Resource.Resource.curr + "+" + Resource.Resource.volt; break;
                default: str = string.Empty; break;
            }
            return str;
        }
        /// <summary>
        /// Compares against the same resource strings that Text produces. A string matching none of
        /// them gives undefine.
        /// </summary>
        public static FollowType TextToFollowType(string str)
        {
            FollowType type = FollowType.undefine;
            if (str == Resource.Resource.curr)
            {
                type = FollowType.Current;
            }
            else if (str == Resource.Resource.pow)
            {
                type = FollowType.Power;
            }
            else if (str == Resource.Resource.volt)
            {
                type = FollowType.Volt;
            }
            else if (str == Resource.Resource.curr + "+" + Resource.Resource.volt)
            {
                type = FollowType.CurrentVolt;
            }
            return type;
        }
        public static string Text(SignalType t)
        {
            string str = string.Empty;
            switch (t)
            {
                case SignalType.Same: str = Resource.Resource.ChgAndDChgSameSignal; break;
                case SignalType.Chg: str = Resource.Resource.ChgSignal; break;
                case SignalType.DChg: str = Resource.Resource.DchgSignal; break;
                default: str = string.Empty; break;
            }
            return str;
        }
        /// <summary>
        /// Any string that is not recognized falls back to Same. A caller therefore cannot tell
        /// unknown text from a real Same choice.
        /// </summary>
        public static SignalType TextToSignalType(string str)
        {
            SignalType type = SignalType.Same;
            if (str == Resource.Resource.ChgSignal)
            {
                type = SignalType.Chg;
            }
            else if (str == Resource.Resource.DchgSignal)
            {
                type = SignalType.DChg;
            }
            else if (str == Resource.Resource.ChgAndDChgSameSignal)
            {
                type = SignalType.Same;
            }
            return type;
        }

        /// <summary>
        /// Walks the Unit.UnitIndex values from the small unit up to the base unit, so it depends
        /// on those enum members being contiguous and in order. Any type other than Current, Power
        /// or Volt (CurrentVolt included) gives an empty list. bLower lowercases each entry for
        /// case-insensitive lookups.
        /// </summary>
        public static List<string> GetUnitStr(FollowType folType, bool bLower = false)
        {
            List<string> listStr = new List<string>();
            if (folType == FollowType.Current)
            {
                for (int i = (int)Unit.UnitIndex.uA; i <= (int)Unit.UnitIndex.A; i++)
                {
                    string s = Unit.GetUnit((Unit.UnitIndex)i);
                    if (bLower)
                    {
                        listStr.Add(s.ToLower());
                    }
                    else
                    {
                        listStr.Add(s);
                    }
                }
            }
            else if (folType == FollowType.Power)
            {
                for (int i = (int)Unit.UnitIndex.uW; i <= (int)Unit.UnitIndex.W; i++)
                {
                    string s = Unit.GetUnit((Unit.UnitIndex)i);
                    if (bLower)
                    {
                        listStr.Add(s.ToLower());
                    }
                    else
                    {
                        listStr.Add(s);
                    }
                }
            }
            else if (folType == FollowType.Volt)
            {
                for (int i = (int)Unit.UnitIndex.uV; i <= (int)Unit.UnitIndex.V; i++)
                {
                    string s = Unit.GetUnit((Unit.UnitIndex)i);
                    if (bLower)
                    {
                        listStr.Add(s.ToLower());
                    }
                    else
                    {
                        listStr.Add(s);
                    }
                }
            }
            return listStr;
        }
        /// <summary>
        /// The loop runs i from 1 to 3, which is Current, Power, Volt in that order. The result is
        /// all current units, then all power units, then all voltage units, in lowercase. For
        /// example, if there are k current units, the first power unit sits at index k.
        /// </summary>
        public static List<string> GetAllUnitStr()
        {
            List<string> allunit = new List<string>();
            for (int i = 1; i <= (int)FollowType.Volt; i++)
            {
                List<string> listStr = GetUnitStr((FollowType)i, true);
                if (listStr != null && listStr.Count > 0)
                {
                    allunit.AddRange(listStr);
                }
            }
            return allunit;
        }
        /// <summary>
        /// Resets UnitIndex to 0 and then looks up the lowercased SigUnit in the combined list,
        /// where the first match wins. The item and its SigUnit must be non-null. Parameter t is
        /// used only for the current fallback below. If nothing matches, UnitIndex stays 0.
        /// </summary>
        public void SetUnitIndex(FollowStepItem item, FollowType t)
        {
            item.UnitIndex = 0;
            List<string> allunitStr = GetAllUnitStr();
            int n = allunitStr.IndexOf(item.SigUnit.ToLower());
            if (n != -1)
            {
                item.UnitIndex = n;
            }
            else
            {
                // When a current unit reads "ua" but did not match as written, the lowercased
                // display text of uA is looked up instead.
                if (t == FollowType.Current && item.SigUnit.ToLower().Equals("ua"))
                {
                    n = allunitStr.IndexOf(Unit.GetUnit(Unit.UnitIndex.uA).ToLower());
                    if (n != -1)
                    {
                        item.UnitIndex = n;
                    }
                }
            }
        }

        /// <summary>
        /// Builds "label:value(unit)" lines joined with CRLF. Maximum, minimum, cutoff and
        /// deviation are printed as stored, with a fixed base unit. Initial values and the current
        /// and voltage limits pass through SystemUnit.ToDisplayValue first. An undefine type
        /// returns an empty string before anything is read.
        /// </summary>
        public string FollowData()
        {
            string str = string.Empty;
            if (_folType == FollowType.undefine)
            {
                return str;
            }
            str += string.Format("{0}:{1}\r\n",Resource.Resource.FollowType, Text(_folType));
            str += string.Format("{0}:{1}\r\n", Resource.Resource.SignalType, Text(_sigType));

            if (_folType == FollowType.Current)
            {
                str += string.Format("{0}:{1}({2})\r\n", Resource.Resource.CurrSignal, _currFollow.SigName, _currFollow.SigUnit);
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.MaximumOutput, _currFollow.OutputMax);
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.OutputMinimum, _currFollow.OutputMin);
                if (!string.IsNullOrWhiteSpace(_currFollow.InitialValue))
                {
                    str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.InitialCurrent,
                        SystemUnit.ToDisplayValue(_currFollow.InitialValue, Unit.UnitIndex.A).ToString());
                }
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.Cutoff, _currFollow.Cutoff);
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.CutoffDeviation,
                    _currFollow.CutoffDeviation);
            }
            else if (_folType == FollowType.Power)
            {
                str += string.Format("{0}:{1}({2})\r\n", Resource.Resource.PowerSignal, _powerFollow.SigName, _powerFollow.SigUnit);
                str += string.Format("{0}:{1}(W)\r\n", Resource.Resource.MaximumOutput, _powerFollow.OutputMax);
                str += string.Format("{0}:{1}(W)\r\n", Resource.Resource.OutputMinimum, _powerFollow.OutputMin);
                if (!string.IsNullOrWhiteSpace(_powerFollow.InitialValue))
                {
                    str += string.Format("{0}:{1}(W)\r\n", Resource.Resource.InitialPower,
                        SystemUnit.ToDisplayValue(_powerFollow.InitialValue, Unit.UnitIndex.W).ToString());
                }
                str += string.Format("{0}:{1}(W)\r\n", Resource.Resource.Cutoff, _powerFollow.Cutoff);
                str += string.Format("{0}:{1}(W)\r\n", Resource.Resource.CutoffDeviation,
                    _powerFollow.CutoffDeviation);
            }
            else if (_folType == FollowType.Volt)
            {
                str += string.Format("{0}:{1}({2})\r\n", Resource.Resource.VoltSignal, _voltFollow.SigName, _voltFollow.SigUnit);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.MaximumOutput, _voltFollow.OutputMax);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.OutputMinimum, _voltFollow.OutputMin);
                if (!string.IsNullOrWhiteSpace(_voltFollow.InitialValue))
                {
                    str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.InitVoltage,
                        SystemUnit.ToDisplayValue(_voltFollow.InitialValue, Unit.UnitIndex.V).ToString());
                }
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.Cutoff, _voltFollow.Cutoff);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.CutoffDeviation,
                   _voltFollow.CutoffDeviation);
            }
            else if (_folType == FollowType.CurrentVolt)
            {
                // For CurrentVolt the current block prints no cutoff lines. The only cutoff and
                // deviation shown come from the voltage item further down.
                str += string.Format("{0}:{1}({2})\r\n", Resource.Resource.CurrSignal, _currFollow.SigName, _currFollow.SigUnit);
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.MaximumOutput, _currFollow.OutputMax);
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.OutputMinimum, _currFollow.OutputMin);
                if (!string.IsNullOrWhiteSpace(_currFollow.InitialValue))
                {
                    str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.InitialCurrent,
                        SystemUnit.ToDisplayValue(_currFollow.InitialValue, Unit.UnitIndex.A).ToString());
                }
                str += string.Format("{0}:{1}({2})\r\n", Resource.Resource.VoltSignal, _voltFollow.SigName, _voltFollow.SigUnit);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.MaximumOutput, _voltFollow.OutputMax);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.OutputMinimum, _voltFollow.OutputMin);
                if (!string.IsNullOrWhiteSpace(_voltFollow.InitialValue))
                {
                    str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.InitVoltage,
                        SystemUnit.ToDisplayValue(_voltFollow.InitialValue, Unit.UnitIndex.V).ToString());
                }
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.Cutoff, _voltFollow.Cutoff);
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.CutoffDeviation,
                   _voltFollow.CutoffDeviation);
            }
            // The time limit is parsed from hh:mm:ss.ms into a number and formatted back, so the
            // printed time is the normalized form. It is printed even when LimitTime is empty.
            long ts = SystemUnit.GetTimeFromDispaly(_limitTime, Unit.UnitIndex.hhmmssms);
            str += string.Format("{0}:{1}(hh:mm:ss.ms)\r\n", Resource.Resource.TimeCutoff,
                      SystemUnit.SetTimeDispaly(ts, true, true));
            if (!string.IsNullOrWhiteSpace(_limitCurr))
            {
                str += string.Format("{0}:{1}(A)\r\n", Resource.Resource.CurrentCutoff,
                    SystemUnit.ToDisplayValue(_limitCurr, Unit.UnitIndex.A).ToString());
            }
            if (!string.IsNullOrWhiteSpace(_limitVolt))
            {
                str += string.Format("{0}:{1}(V)\r\n", Resource.Resource.VoltageCutoff,
                    SystemUnit.ToDisplayValue(_limitVolt, Unit.UnitIndex.V).ToString());
            }
            return str;
        }

        /// <summary>
        /// Decodes the interface-string list once and passes that same list to each active item, in
        /// the order current, power, voltage. Inactive items keep their old names. Errors are
        /// logged, and any items already updated keep their new values.
        /// </summary>
        public void SetFollowStepSignal(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            try
            {
                List<string> listIfStr = Grouping.GetDecodeAllIfStr(listGarravex, smbus, cusVarGrous);
                if (HasCurrFollow)
                {
                    _currFollow.SetFollowStepSignal(listIfStr, listGarravex, smbus, cusVarGrous);
                }
                if (HasPowerFollow)
                {
                    _powerFollow.SetFollowStepSignal(listIfStr, listGarravex, smbus, cusVarGrous);
                }
                if (HasVoltFollow)
                {
                    _voltFollow.SetFollowStepSignal(listIfStr, listGarravex, smbus, cusVarGrous);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Joins the names of the active items with commas, in the order current, power, voltage.
        /// For example, CurrentVolt with names "I1" and "U1" gives "I1,U1".
        /// </summary>
        public string DisplaySignalName()
        {
            string str = string.Empty;
            try
            {
                List<string> sigList = new List<string>();
                if (HasCurrFollow)
                {
                    sigList.Add(_currFollow.SigName);
                }
                if (HasPowerFollow)
                {
                    sigList.Add(_powerFollow.SigName);
                }
                if (HasVoltFollow)
                {
                    sigList.Add(_voltFollow.SigName);
                }
                // No active item, or an exception, gives an empty string rather than null.
                if (sigList.Count <= 0)
                {
                    return str;
                }
                str = string.Join(",", sigList);
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }
    }
}
