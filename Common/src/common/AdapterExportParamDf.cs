/*
 * Builds, from a configured export parameter list and a real-time data frame, the signals each
 * variable reads and groups those variables for cycle and step output. AdapterVarDf wraps one
 * variable definition, collects the frame items its read elements match, and records each matched
 * signal in a dictionary shared by all variables, keyed by signal name, with the distinct
 * calculation types that use it. AdapterStatVarCollection.SetValue runs this for every configured
 * variable and files each result under cycle, step or both, either by axis type or in a custom
 * list. GetCycleSignal and GetStepSignal read the grouped variables back through the shared
 * dictionary, so they return empty lists until SetValue has filled it. Exceptions in these methods
 * are logged and not rethrown.
 */
using static Common.Weltaren.Curve;
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class AdapterVarDf
    {
        /// <summary>
        /// Name, VarType, CalcType and Unit all read and write through this object, so replacing
        /// VarItem, directly or via SetValue, changes what they report.
        /// </summary>
        private AdapterVarBase _varItem = new AdapterVarBase();
        public AdapterVarBase VarItem
        {
            get { return _varItem; }
            set { _varItem = value; }
        }
        public string Name
        {
            get { return _varItem.Name; }
            set { _varItem.Name = value; }
        }
        public AdapterEnum.VarTypes VarType
        {
            get { return _varItem.VarType; }
            set { _varItem.VarType = value; }
        }
        public AdapterEnum.CalcTypes CalcType
        {
            get { return _varItem.CalcType; }
            set { _varItem.CalcType = value; }
        }
        public string Unit
        {
            get { return _varItem.Unit; }
            set { _varItem.Unit = value; }
        }

        /// <summary>
        /// Frame items matched for this variable, in the order of its read elements.
        /// </summary>
        private List<AdapterRtDfItem> _listSignal = new List<AdapterRtDfItem>();
        public List<AdapterRtDfItem> ListSignal
        {
            get { return _listSignal; }
            set { _listSignal = value; }
        }
        public AdapterVarDf()
        {
            _varItem = new AdapterVarBase();
            _listSignal = new List<AdapterRtDfItem>();
        }

        public AdapterVarDf Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Appends to _listSignal without clearing it, so a second call on the same instance adds
        /// the matches again. A null argument raises an exception that is logged, leaving any
        /// signals added before it in place.
        /// </summary>
        public void SetValue(AdapterVar item, AdapterRtDf adapterDf, Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>> dicAllSig)
        {
            try
            {
                // Takes the source variable's definition object itself, so setting Name or
                // CalcType here also changes item.VarItem.
                _varItem = item.VarItem;
                int count = item.ListReadItem.Count;
                for (int i = 0; i < count; i++)
                {
                    AdapterReadElement sig = item.ListReadItem[i];
                    // Matching is by substring and takes only the first hit: a read element
                    // "Speed" matches a frame item "AxisSpeed" if no earlier item contains
                    // "Speed". Read elements with no match are skipped without notice.
                    int index = adapterDf.ListItem.FindIndex(p => p.Name.Contains(sig.Name));
                    if (index == -1) continue;
                    AdapterRtDfItem value = adapterDf.ListItem[index];
                    _listSignal.Add(value);

                    // Only the first variable to match a signal stores its frame item; later ones
                    // only add their calculation type if it is new. Example: variable A (average)
                    // and B (maximum) both match "T1", giving T1 with [average, maximum]; a third
                    // average variable on T1 adds nothing.
                    if(!dicAllSig.ContainsKey(value.Name))
                    {
                        dicAllSig[value.Name] = new Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>(value, new List<AdapterEnum.CalcTypes>() { _varItem.CalcType });
                    }
                    else if(!dicAllSig[value.Name].Item2.Contains(_varItem.CalcType))
                    {
                        dicAllSig[value.Name].Item2.Add(_varItem.CalcType);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// The answer depends only on the current CalcType, as judged by AdapterEnum.
        /// </summary>
        public bool IsSaveAllValue()
        {
            return AdapterEnum.IsSaveAllValue(CalcType);
        }
    }

    [Serializable]
    public class AdapterStatVarCollection
    {
        /// <summary>
        /// One variable per axis type; when several configured variables map to the same axis,
        /// SetValue keeps the last one.
        /// </summary>
        private Dictionary<AxisType, AdapterVarDf> _dicCycleNormalVar = new Dictionary<AxisType, AdapterVarDf>();
        public Dictionary<AxisType, AdapterVarDf> DicCycleNormalVar
        {
            get { return _dicCycleNormalVar; }
            set { _dicCycleNormalVar = value; }
        }

        /// <summary>
        /// Variables whose type maps to AxisType.AdapterStatVar; any number may be held, in
        /// configured order.
        /// </summary>
        private List<AdapterVarDf> _lisCycleCustomVar = new List<AdapterVarDf>();
        public List<AdapterVarDf> LisCycleCustomVar
        {
            get { return _lisCycleCustomVar; }
            set { _lisCycleCustomVar = value; }
        }
        
        private Dictionary<AxisType, AdapterVarDf> _dicStepNormalVar = new Dictionary<AxisType, AdapterVarDf>();
        public Dictionary<AxisType, AdapterVarDf> DicStepNormalVar
        {
            get { return _dicStepNormalVar; }
            set { _dicStepNormalVar = value; }
        }

        private List<AdapterVarDf> _lisStepCustomVar = new List<AdapterVarDf>();
        public List<AdapterVarDf> LisStepCustomVar
        {
            get { return _lisStepCustomVar; }
            set { _lisStepCustomVar = value; }
        }

        /// <summary>
        /// Filled by SetValue and passed to every AdapterVarDf it builds; GetCycleSignal and
        /// GetStepSignal return nothing while it is empty.
        /// </summary>
        private Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>> _dicAllSigCalcType = new Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>>();
        public Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>> DicAllSigCalcType
        {
            get { return _dicAllSigCalcType; }
            set { _dicAllSigCalcType = value; }
        }

        /// <summary>
        /// Every configured variable in order, including those marked for neither cycle nor step.
        /// </summary>
        private List<AdapterVarDf> _lisAllVar = new List<AdapterVarDf>();
        public List<AdapterVarDf> LisAllVar
        {
            get { return _lisAllVar; }
            set { _lisAllVar = value; }
        }

        public AdapterStatVarCollection()
        {
            _dicCycleNormalVar = new Dictionary<AxisType, AdapterVarDf>();
            _lisCycleCustomVar = new List<AdapterVarDf>();

            _dicStepNormalVar = new Dictionary<AxisType, AdapterVarDf>();
            _lisStepCustomVar = new List<AdapterVarDf>();

            _dicAllSigCalcType = new Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>>();
        }

        public AdapterStatVarCollection Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Does not look at _dicAllSigCalcType, so it can be true while the signal getters still
        /// return empty lists.
        /// </summary>
        public bool HasValue()
        {
            if (_dicCycleNormalVar.Count > 0) return true;
            if (_lisCycleCustomVar.Count > 0) return true;
            if (_dicStepNormalVar.Count > 0) return true;
            if (_lisStepCustomVar.Count > 0) return true;
            if (_lisAllVar.Count > 0) return true;
            return false;
        }

        public void SetValue(AdapterInfo allPlc, AdapterRtDf adapterDf)
        {
            try
            {
                // These early returns leave every collection as it was from any earlier call.
                if (allPlc == null || allPlc.ExportParam == null || !allPlc.ExportParam.HasValue()) return;
                if (!adapterDf.HasValue()) return;

                // The two axis dictionaries are not reset here, so an axis entry from an earlier
                // call remains unless this call assigns that axis again.
                _dicAllSigCalcType = new Dictionary<string, Tuple<AdapterRtDfItem, List<AdapterEnum.CalcTypes>>>();
                _lisCycleCustomVar = new List<AdapterVarDf>();
                _lisStepCustomVar = new List<AdapterVarDf>();
                _lisAllVar = new List<AdapterVarDf>();
                int count = allPlc.ExportParam.ListAdapterVar.Count;
                for (int i = 0; i < count; i ++)
                {
                    AdapterVar item = allPlc.ExportParam.ListAdapterVar[i];
                    AdapterVarDf varDf = new AdapterVarDf();
                    // The same varDf instance can end up in the cycle group, the step group and
                    // _lisAllVar at once.
                    varDf.SetValue(item, adapterDf, _dicAllSigCalcType);
                    if(item.HasCycle())
                    {
                        // A type mapping to AdapterStatVar goes to the custom list; any other axis
                        // type becomes a dictionary key and replaces an earlier entry for that
                        // axis.
                        AxisType t = AdapterEnum.ConvertToAxisType(item.VarType);
                        if (t == AxisType.AdapterStatVar)
                        {
                            _lisCycleCustomVar.Add(varDf);
                        }
                        else
                        {
                            _dicCycleNormalVar[t] = varDf;
                        }
                    }
                    if(item.HasStep())
                    {
                        AxisType t = AdapterEnum.ConvertToAxisType(item.VarType);
                        if (t == AxisType.AdapterStatVar)
                        {
                            _lisStepCustomVar.Add(varDf);
                        }
                        else
                        {
                            _dicStepNormalVar[t] = varDf;
                        }
                    }
                    _lisAllVar.Add(varDf);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Lists per-axis variables first, then custom ones, taking each item from the shared
        /// dictionary. A signal used by several variables appears once per variable, and always as
        /// the frame item stored by the first variable that matched it.
        /// </summary>
        public List<AdapterRtDfItem> GetCycleSignal()
        {
            try
            {
                List<AdapterRtDfItem> lis = new List<AdapterRtDfItem>();
                if (_dicAllSigCalcType == null || _dicAllSigCalcType.Count <= 0) return lis;

                foreach (var item in _dicCycleNormalVar)
                {
                    var sigs = item.Value.ListSignal;
                    foreach (var sigItem in sigs)
                    {
                        if(!_dicAllSigCalcType.ContainsKey(sigItem.Name)) continue;
                        lis.Add(_dicAllSigCalcType[sigItem.Name].Item1);
                    }
                }



                foreach (var item in _lisCycleCustomVar)
                {
                    var sigs = item.ListSignal;
                    foreach (var sigItem in sigs)
                    {
                        if (!_dicAllSigCalcType.ContainsKey(sigItem.Name)) continue;
                        lis.Add(_dicAllSigCalcType[sigItem.Name].Item1);
                    }
                }
                return lis;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<AdapterRtDfItem>();
            }
        }

        /// <summary>
        /// Same walk as GetCycleSignal over the step groups: per-axis variables first, then custom
        /// ones, with one entry per variable that uses a signal.
        /// </summary>
        public List<AdapterRtDfItem> GetStepSignal()
        {
            try
            {
                List<AdapterRtDfItem> lis = new List<AdapterRtDfItem>();
                if (_dicAllSigCalcType == null || _dicAllSigCalcType.Count <= 0) return lis;

                foreach (var item in _dicStepNormalVar)
                {
                    var sigs = item.Value.ListSignal;
                    foreach (var sigItem in sigs)
                    {
                        if (!_dicAllSigCalcType.ContainsKey(sigItem.Name)) continue;
                        lis.Add(_dicAllSigCalcType[sigItem.Name].Item1);
                    }
                }



                foreach (var item in _lisStepCustomVar)
                {
                    var sigs = item.ListSignal;
                    foreach (var sigItem in sigs)
                    {
                        if (!_dicAllSigCalcType.ContainsKey(sigItem.Name)) continue;
                        lis.Add(_dicAllSigCalcType[sigItem.Name].Item1);
                    }
                }
                return lis;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<AdapterRtDfItem>();
            }
        }

        /// <summary>
        /// SetValue never puts AdapterStatVar into the dictionary, so for that type the answer
        /// comes from whether any custom cycle variable exists.
        /// </summary>
        public bool HasCycleAxisType(AxisType t)
        {
            if (_dicCycleNormalVar != null && _dicCycleNormalVar.ContainsKey(t)) return true;
            if (t == AxisType.AdapterStatVar && _lisCycleCustomVar != null)
            {
                var count = _lisCycleCustomVar.Count;
                return count > 0;
            }
            return false;
        }

        /// <summary>
        /// Mirrors HasCycleAxisType for the step groups: AdapterStatVar is true only when at least
        /// one custom step variable exists.
        /// </summary>
        public bool HasStepAxisType(AxisType t)
        {
            if (_dicStepNormalVar != null && _dicStepNormalVar.ContainsKey(t)) return true;
            if (t == AxisType.AdapterStatVar && _lisStepCustomVar != null)
            {
                var count = _lisStepCustomVar.Count;
                return count > 0;
            }
            return false;
        }

        
    }
}
