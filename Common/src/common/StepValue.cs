/*
 * Holds the parameter set of one test step as a dictionary keyed by StepValueItem.Type, and a
 * serializable DCR pulse parameter object that can sit in that set's Object slot. Assigning a
 * different StepType wipes the set and seeds the default slots for that type. After that, SetValue
 * only fills existing slots, except that one current kind may be swapped for another. Cycle steps
 * expose their start step and repeat count through read-only properties. Text for display,
 * equality and tooltips is derived from each item's own formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    public class StepValue
    {
        /// <summary>
        /// Starts at the enum's default value while the dictionary starts empty, so a new instance
        /// has no slots until StepType is set to a different type.
        /// </summary>
        private StepType.type _stepType;
        public StepType.type StepType
        {
            get { return _stepType; }
            // Clear runs only when the type actually changes, so reassigning the same type keeps
            // the values already entered.
            set
            {
                bool bChanged = !(_stepType == value);
                _stepType = value;
                if (bChanged)
                {
                    Clear();
                }
            }
        }



        /// <summary>
        /// Builds a new list on every call; adding to or removing from it leaves the set unchanged,
        /// but the items are the stored instances.
        /// </summary>
        public List<StepValueItem> ListStepValue
        {
            get
            {
                List<StepValueItem> listValues = new List<StepValueItem>();
                foreach (var item in _dicStepValue)
                {
                    listValues.Add(item.Value);
                }
                return listValues;
            }
        }


        /// <summary>
        /// Returns 0 when there is no StartStep slot; only a reset to cycle creates one, and
        /// SetValue cannot add it.
        /// </summary>
        public int CycleStartID
        {
            get
            {
                if (_dicStepValue.ContainsKey(StepValueItem.Type.StartStep))
                {
                    return _dicStepValue[StepValueItem.Type.StartStep].ValueInt;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same rule as CycleStartID: 0 when there is no CycleCount slot.
        /// </summary>
        public int CycleCount
        {
            get
            {
                if (_dicStepValue.ContainsKey(StepValueItem.Type.CycleCount))
                {
                    return _dicStepValue[StepValueItem.Type.CycleCount].ValueInt;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// True if any of the three current kinds is present; SetValue checks this before swapping
        /// one current kind for another.
        /// </summary>
        public bool HasCurr
        {
            get
            {
                if (_dicStepValue.ContainsKey(StepValueItem.Type.Curr) || _dicStepValue.ContainsKey(StepValueItem.Type.CRateCurr) || _dicStepValue.ContainsKey(StepValueItem.Type.AutoCurr))
                    return true;
                else
                    return false;
            }
        }
        private Dictionary<StepValueItem.Type, StepValueItem> _dicStepValue = new Dictionary<StepValueItem.Type, StepValueItem>();
        public StepValue()
        {
            
        }
        /// <summary>
        /// Joins each item's DisplayWithUnit with "; ". The separator is held back until some text
        /// exists, so leading items that display as blank leave no stray separator.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            foreach (var item in _dicStepValue)
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    str += "; ";
                }
                str += item.Value.DisplayWithUnit();
            }
            return str;
        }

        /// <summary>
        /// Empties the set and seeds one empty item per parameter the step type needs: cccv_chg
        /// gets Curr and Volt, cycle gets StartStep and CycleCount, and pulse, ir, sim and similar
        /// types get a single Object slot. Any type not named here ends up with no slots at all.
        /// </summary>
        public void Clear()
        {
            _dicStepValue.Clear();
            if (_stepType == Common.StepType.type.cc_chg || _stepType == Common.StepType.type.cc_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.Curr, new StepValueItem(StepValueItem.Type.Curr));
            }
            else if (_stepType == Common.StepType.type.cv_chg || _stepType == Common.StepType.type.cv_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.Volt, new StepValueItem(StepValueItem.Type.Volt));
            }
            else if (_stepType == Common.StepType.type.cycle)
            {
                _dicStepValue.Add(StepValueItem.Type.StartStep, new StepValueItem(StepValueItem.Type.StartStep));
                _dicStepValue.Add(StepValueItem.Type.CycleCount, new StepValueItem(StepValueItem.Type.CycleCount));
            }
            else if (_stepType == Common.StepType.type.cccv_chg || _stepType == Common.StepType.type.cccv_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.Curr, new StepValueItem(StepValueItem.Type.Curr));
                _dicStepValue.Add(StepValueItem.Type.Volt, new StepValueItem(StepValueItem.Type.Volt));
            }
            else if (_stepType == Common.StepType.type.pcccv_chg)
            {
                _dicStepValue.Add(StepValueItem.Type.Curr, new StepValueItem(StepValueItem.Type.Curr));
                _dicStepValue.Add(StepValueItem.Type.Volt, new StepValueItem(StepValueItem.Type.Volt));
                _dicStepValue.Add(StepValueItem.Type.AuxVolt, new StepValueItem(StepValueItem.Type.AuxVolt));
            }
            else if (_stepType == Common.StepType.type.cp_chg || _stepType == Common.StepType.type.cp_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.Pow, new StepValueItem(StepValueItem.Type.Pow));
            }
            else if (_stepType == Common.StepType.type.cpcv_chg || _stepType == Common.StepType.type.cpcv_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.Pow, new StepValueItem(StepValueItem.Type.Pow));
                _dicStepValue.Add(StepValueItem.Type.Volt, new StepValueItem(StepValueItem.Type.Volt));
            }
            else if (_stepType == Common.StepType.type.cr_chg || _stepType == Common.StepType.type.cr_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.IR, new StepValueItem(StepValueItem.Type.IR));
            }
            else if (_stepType == Common.StepType.type.crcv_chg || _stepType == Common.StepType.type.crcv_dchg)
            {
                _dicStepValue.Add(StepValueItem.Type.IR, new StepValueItem(StepValueItem.Type.IR));
                _dicStepValue.Add(StepValueItem.Type.Volt, new StepValueItem(StepValueItem.Type.Volt));
            }
            else if (_stepType == Common.StepType.type.ir || _stepType == Common.StepType.type.pulse || _stepType == Common.StepType.type.sim || _stepType == Common.StepType.type.ctrl
                || _stepType == Common.StepType.type.follow || _stepType == Common.StepType.type.Slope || _stepType == Common.StepType.type.cv)
            {
                _dicStepValue.Add(StepValueItem.Type.Object, new StepValueItem(StepValueItem.Type.Object));
            }
        }

        /// <summary>
        /// Compares the displayed text only. Two sets with different internals but identical text
        /// count as equal, and a set whose text is blank never equals anything, not even a copy of
        /// itself.
        /// </summary>
        public bool Equal(StepValue item)
        {
            if (item == null)
            {
                return false;
            }
            var str = this.ToString(); ;
            if (!string.IsNullOrWhiteSpace(str))
            {
                if (item.ToString() == str)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The type is assigned before copying so that the new set already holds its default slots;
        /// SetValue would reject keys that are missing. A current kind other than the seeded Curr
        /// still gets in through SetValue's swap.
        /// </summary>
        public StepValue Clone()
        {
            StepValue item = new StepValue();
            item.StepType = this.StepType;
            foreach (var v in _dicStepValue)
            {
                item.SetValue(v.Value.Clone());
            }
            return item;
        }

        public StepValueItem GetValue(StepValueItem.Type t)
        {
            if (_dicStepValue.ContainsKey(t))
            {
                return _dicStepValue[t];
            }
            return null;
        }


        /// <summary>
        /// Looks up Curr, then CRateCurr, then AutoCurr, and returns the first one present, or
        /// null.
        /// </summary>
        public StepValueItem GetCurrValue()
        {
            if (_dicStepValue.ContainsKey(StepValueItem.Type.Curr))
            {
                return _dicStepValue[StepValueItem.Type.Curr];
            }
            if (_dicStepValue.ContainsKey(StepValueItem.Type.CRateCurr))
            {
                return _dicStepValue[StepValueItem.Type.CRateCurr];
            }
            if (_dicStepValue.ContainsKey(StepValueItem.Type.AutoCurr))
            {
                return _dicStepValue[StepValueItem.Type.AutoCurr];
            }
            return null;
        }
        /// <summary>
        /// Replaces an existing slot with the given instance and returns true. A missing key is
        /// accepted only for a current kind while another current kind is present. In that case the
        /// set is rebuilt with the new item plus every non-current item, and the old current slot
        /// is dropped: {Curr, Volt} plus CRateCurr becomes {CRateCurr, Volt}. Any other missing key
        /// is logged, and false is returned with the set unchanged.
        /// </summary>
        public bool SetValue(StepValueItem item)
        {
            if (_dicStepValue.ContainsKey(item.T))
            {
                _dicStepValue[item.T] = item;
            }
            else
            {
                if (StepValueItem.EnableRate(item.T))
                {
                    if (HasCurr)
                    {
                        List<StepValueItem> listSteptemp = new List<StepValueItem>();
                        foreach (var v in _dicStepValue)
                        {
                            listSteptemp.Add(v.Value);
                        }
                        _dicStepValue.Clear();
                        _dicStepValue[item.T] = item;
                        foreach (var v in listSteptemp)
                        {
                            if (!StepValueItem.EnableRate(v.T))
                            {
                                _dicStepValue[v.T] = v;
                            }
                        }
                    }
                    else
                    {
                        LogFile.LogDebug(string.Format("参数值{0}不存在", item.T));
                        return false;
                    }
                }
                else
                {
                    LogFile.LogDebug(string.Format("参数值{0}不存在", item.T));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the Object slot that carries a structured payload, or null when the step type
        /// has none.
        /// </summary>
        public StepValueItem GetObjectValue()
        {
            if (_dicStepValue.ContainsKey(StepValueItem.Type.Object))
            {
                return _dicStepValue[StepValueItem.Type.Object];
            }
            return null;
        }

        /// <summary>
        /// Only pulse, ir and sim steps produce text, by casting the Object payload to
        /// PulseStepValue9, DcrStepValue9 or SimStepValue9. A missing slot, a payload of another
        /// type or any other step type gives an empty string; exceptions are logged and also give
        /// an empty string.
        /// </summary>
        public string ToolTip(SystemUnit sysUnit)
        {
            string str = string.Empty;
            try
            {
                if (_stepType == Common.StepType.type.pulse)
                {
                    StepValueItem tmpVlaue = GetObjectValue();
                    if (tmpVlaue == null)
                    {
                        return str;
                    }
                    var valuePulse = tmpVlaue.Value as PulseStepValue9;
                    if (valuePulse != null)
                    {
                        str = valuePulse.ToolTip(sysUnit);
                    }
                    return str;
                }
                else if (_stepType == Common.StepType.type.ir)
                {
                    StepValueItem tmpVlaue = GetObjectValue();
                    if (tmpVlaue == null)
                    {
                        return str;
                    }
                    var valuePulse = tmpVlaue.Value as DcrStepValue9;
                    if (valuePulse != null)
                    {
                        str = valuePulse.ToolTip(sysUnit);
                    }
                    return str;
                }
                else if (_stepType == Common.StepType.type.sim)
                {
                    StepValueItem tmpVlaue = GetObjectValue();
                    if (tmpVlaue == null)
                    {
                        return str;
                    }
                    var valuePulse = tmpVlaue.Value as SimStepValue9;
                    if (valuePulse != null)
                    {
                        str = valuePulse.ToolTip(sysUnit);
                    }
                    return str;
                }
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
            
        }
    }

    /// <summary>
    /// Parameters of a DCR measurement: a first pulse, an optional rest and a second pulse. Each
    /// pulse is given either as a current value or, in RateCurr mode, as rate text.
    /// </summary>
    [Serializable()]
    public class DcrStepValue9
    {
        /// <summary>
        /// 模式
        /// </summary>
        public TALVABEX.BTS.DcrModes Mode { get { return _mode; } set { _mode = value; } }
        private TALVABEX.BTS.DcrModes _mode = TALVABEX.BTS.DcrModes.Curr;

        /// <summary>
        /// 充电脉冲时间 ms
        /// </summary>
        public string PulseTime1 { get { return _pulseTime1; } set { _pulseTime1 = value; } }
        private string _pulseTime1 = string.Empty;

        public ParamValueBase PulseCurr1 { get { return _pulseCurr1; } set { _pulseCurr1 = value; } }
        private ParamValueBase _pulseCurr1 = new ParamValueBase();

        /// <summary>
        /// 停止时间，两头相等
        /// </summary>
        public string RestTime { get { return _restTime; } set { _restTime = value; } }
        private string _restTime = string.Empty;

        /// <summary>
        /// 放电脉冲时间 ms
        /// </summary>
        public string PulseTime2 { get { return _pulseTime2; } set { _pulseTime2 = value; } }
        private string _pulseTime2 = string.Empty;

        /// <summary>
        /// 放电电流 A
        /// </summary>
        public ParamValueBase PulseCurr2 { get { return _pulseCurr2; } set { _pulseCurr2 = value; } }
        private ParamValueBase _pulseCurr2 = new ParamValueBase();

        public string PulseRate1
        {
            get { return _pulseRate1; }
            set { _pulseRate1 = value; }
        }
        private string _pulseRate1=string.Empty;
        public string PulseRate2
        {
            get { return _pulseRate2; }
            set { _pulseRate2 = value; }
        }
        private string _pulseRate2=string.Empty;
        public DcrStepValue9()
        {
            _mode = TALVABEX.BTS.DcrModes.Curr;
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}", Common.Resource.Resource.mode, TALVABEX.BTS.Text(_mode));
        }

        /// <summary>
        /// Builds up to three lines. The first pulse shows its time with its rate text, or with its
        /// current formatted in the unit the mode maps to. The rest time follows only when it is
        /// not blank, then the second pulse in the same form. Times are shown as entered, with (ms)
        /// appended.
        /// </summary>
        public string ToolTip(SystemUnit sysUnit)
        {
            StringBuilder tip = new StringBuilder();
            if (Mode == TALVABEX.BTS.DcrModes.RateCurr)
            {
                tip.Append(string.Format("{0}(ms)\t\t{1}\n", _pulseTime1, _pulseRate1));
            }
            else
            {
                tip.Append(string.Format("{0}(ms)\t\t{1}({2})\n", _pulseTime1, _pulseCurr1.GetValue(sysUnit, TALVABEX.BTS.GetUnitType(Mode), 0.0001f), sysUnit.GetUnitStr(TALVABEX.BTS.GetUnitType(Mode))));
            }

            if (!string.IsNullOrWhiteSpace(_restTime))
            {
                tip.Append(string.Format("{0}(ms)\n", _restTime));
            }

            if (Mode == TALVABEX.BTS.DcrModes.RateCurr)
            {
                tip.Append(string.Format("{0}(ms)\t\t{1}\n", _pulseTime2, _pulseRate2));
            }
            else
            {
                tip.Append(string.Format("{0}(ms)\t\t{1}({2})\n", _pulseTime2, _pulseCurr2.GetValue(sysUnit, TALVABEX.BTS.GetUnitType(Mode), 0.0001f), sysUnit.GetUnitStr(TALVABEX.BTS.GetUnitType(Mode))));
            }
            return tip.ToString();
        }
        /// <summary>
        /// Copies through Serializer.CloneObject rather than field by field.
        /// </summary>
        public DcrStepValue9 Clone()
        {
            return Serializer.CloneObject<DcrStepValue9>(this);
        }

        /// <summary>
        /// Lists the display text of every DcrModes value strictly between Unknown and NR, in
        /// numeric order; both bounds are left out.
        /// </summary>
        public static List<string> GetAllDcrModesStr()
        {
            List<string> listMode = new List<string>();
            for (int i = (int)TALVABEX.BTS.DcrModes.Unknown + 1; i < (int)TALVABEX.BTS.DcrModes.NR; i++)
            {
                listMode.Add(TALVABEX.BTS.Text((TALVABEX.BTS.DcrModes)i));
            }
            return listMode;
        }
        /// <summary>
        /// Same range as GetAllDcrModesStr but returns the values themselves, so the two lists line
        /// up index for index.
        /// </summary>
        public static List<TALVABEX.BTS.DcrModes> GetAllDcrModes()
        {
            List<TALVABEX.BTS.DcrModes> listMode = new List<TALVABEX.BTS.DcrModes>();
            for (int i = (int)TALVABEX.BTS.DcrModes.Unknown + 1; i < (int)TALVABEX.BTS.DcrModes.NR; i++)
            {
                listMode.Add((TALVABEX.BTS.DcrModes)i);
            }
            return listMode;
        }

    }
}
