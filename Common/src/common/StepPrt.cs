/*
 * Holds the bound-and-threshold settings attached to a step and turns them into display text.
 * StepTelletiaPrt pairs a flow list with a StepTelletiaPrtItem. Given a newer copy, it records the
 * differences as change-info entries and Kafka records, and leaves the item-level comparison to
 * that item. The voltage, current, wave and capacity section classes each store a lower and upper
 * bound plus a threshold value, and the voltage, current and wave ones format themselves with
 * units through SystemUnit. SectionPrt instead keeps a map from Type to string values, takes the
 * unit for each key from GetUnitIndex, and compares instances by their JSON text.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common
{
    [Serializable]
    class TelletiaPrtCapSection
    {
        public TelletiaPrtCapSection()
        {
        }
        internal TelletiaCapSectionPrt chgRiseSpeedCap1;
        internal TelletiaCapSectionPrt chgRiseSpeedCap2;
        internal TelletiaCapSectionPrt chgRiseSpeedCap3;
        internal TelletiaCapSectionPrt dchgRiseDescendCap1;
        internal TelletiaCapSectionPrt dchgRiseDescendCap2;
        internal TelletiaCapSectionPrt dchgRiseDescendCap3;
    }

    [Serializable]
    class TelletiaPrtAux
    {
        public TelletiaPrtAux()
        {
        }
        internal string auxChgTime = string.Empty; 
        internal TelletiaVoltSectionPrt auxChgVoltSpeed1;
        internal TelletiaVoltSectionPrt auxChgVoltSpeed2;
        internal TelletiaVoltSectionPrt auxChgVoltSpeed3;
        
        internal TelletiaCapSectionPrt auxChgVoltSpeedCap1;
        internal TelletiaCapSectionPrt auxChgVoltSpeedCap2;
        internal TelletiaCapSectionPrt auxChgVoltSpeedCap3;

        internal TelletiaVoltSectionPrt auxDchgVoltDescent1;
        internal TelletiaVoltSectionPrt auxDchgVoltDescent2;
        internal TelletiaVoltSectionPrt auxDchgVoltDescent3;

        internal TelletiaCapSectionPrt auxDchgVoltDescentCap1;
        internal TelletiaCapSectionPrt auxDchgVoltDescentCap2;
        internal TelletiaCapSectionPrt auxDchgVoltDescentCap3;

        internal string auxTelletiaPrtVoltH = string.Empty;
        internal string auxTelletiaPrtVoltL = string.Empty;

        internal string auxPrtCCTemp1 = string.Empty;
        internal string auxPrtCCTemp2 = string.Empty;

        internal string auxVoltDescntErrCount = string.Empty;

        internal string auxPrtVoltAbs = string.Empty;
        internal string auxPrtVoltPercent = string.Empty;

        internal string auxVoltSpeedErrCount = string.Empty;

        internal string auxVoltJumpValue = string.Empty;
        internal string auxTempJumpValue = string.Empty;

        internal string auxPrtCVTemp1 = string.Empty;
        internal string auxPrtCVTemp2 = string.Empty;
    }

    [Serializable]
    public class StepTelletiaPrt
    {
        public List<string> ListFlow
        {
            get { return _listFlow; }
            set { _listFlow = value; }
        }
        public StepTelletiaPrtItem Telletia
        {
            get { return _telletia; }
            set { _telletia = value; }
        }
        /// <summary>
        /// Both flow lists are compared as comma-joined strings, so element order matters and
        /// ["a","b"] differs from ["b","a"]; both lists must be non-null, since string.Join throws
        /// on a null sequence. The two item calls run in order, first filling listChangeInfoPrt and
        /// then listToTomForm, and both lists are appended to rather than replaced.
        /// </summary>
        public void FindDifference(StepTelletiaPrt stepTelletiaPrtNew, SysConfigParam _sysConfig, ref List<ChangeInfoPrt> listChangeInfoPrt, ref List<KafkaHelper.ToTOMData> listToTomForm)
        {
            if (string.Join(",", _listFlow) != string.Join(",", stepTelletiaPrtNew.ListFlow))
            {
                // The change type is undefine because a flow-list change only carries its old and
                // new joined text.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.undefine, StepChangeInfo.PrtType.ListFlow, string.Join(",", _listFlow), string.Join(",", stepTelletiaPrtNew.ListFlow)));
            }

            _telletia.FindDifference(stepTelletiaPrtNew.Telletia, ref listChangeInfoPrt);
            _telletia.FindDifference(stepTelletiaPrtNew.Telletia,_sysConfig, ref listToTomForm);
        }
        /// <summary>
        /// Adds this item's data to listToTomForm without any comparison, for sending the full
        /// current settings rather than only the changes.
        /// </summary>
        public void GetSendKafkaData(ref List<KafkaHelper.ToTOMData> listToTomForm)
        {
            _telletia.GetPrtDataToKakka(ref listToTomForm);
        }
        private List<string> _listFlow = new List<string>();
        private StepTelletiaPrtItem _telletia = new StepTelletiaPrtItem();
    }

    [Serializable]
    public class TelletiaVoltSectionPrt
    {
        public enum CompareType
        {
            greaterOrEqual = 1,
            lessOrEqual = 2,
        }
        /// <summary>
        /// Makes an independent copy, since all five fields are value types.
        /// </summary>
        public TelletiaVoltSectionPrt Clone()
        {
            return new TelletiaVoltSectionPrt() { UpperF = _upper, LowF = _low, Interval = _interval, Compare = _compare, ValueF = _value };
        }
        private float _upper;
        private float _low;
        private uint _interval;
        private float _value;
        private CompareType _compare = CompareType.greaterOrEqual;

        public float UpperF
        {
            get { return _upper; }
            set { _upper = value; }
        }

        public float LowF
        {
            get { return _low; }
            set { _low = value; }
        }

        public uint Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        public CompareType Compare
        {
            get { return _compare; }
            set { _compare = value; }
        }

        public float ValueF
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Produces text such as "[low mV,upper mV] interval ms &gt;= △V value mV", with each
        /// number passed through SystemUnit.ToDisplayValue for its unit; any Compare value other
        /// than greaterOrEqual, including an undefined 0, prints "&lt;=".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}mV,{1}mV] {2}ms {3} △V{4}mV",
                SystemUnit.ToDisplayValue(_low, Unit.UnitIndex.mV),
                SystemUnit.ToDisplayValue(_upper, Unit.UnitIndex.mV),
                SystemUnit.ToDisplayValue(_interval, Unit.UnitIndex.ms),
                _compare == CompareType.greaterOrEqual ? ">=" : "<=",
                SystemUnit.ToDisplayValue(_value, Unit.UnitIndex.mV));
        }
        /// <summary>
        /// Static so a caller can format a section that may be null; a null section gives a fixed
        /// placeholder text instead of throwing.
        /// </summary>
        public static string GetChgVoltRiseSpeed(TelletiaVoltSectionPrt chgVoltRiseSpeed)
        {
            if (chgVoltRiseSpeed == null)
                return "空";
            else
                return chgVoltRiseSpeed.ToString();
        }
    }
    [Serializable]
    public class TelletiaCurrSectionPrt
    {
        public enum CompareType
        {
            greaterOrEqual = 1,
            lessOrEqual = 2,
        }
        /// <summary>
        /// Makes an independent copy; unlike the voltage section, bounds and value are double here.
        /// </summary>
        public TelletiaCurrSectionPrt Clone()
        {
            return new TelletiaCurrSectionPrt() { Upper = _upper, Low = _low, Interval = _interval, Compare = _compare, Value = _value };
        }
        /// <summary>
        /// Same layout as the voltage section but in mA with △I; again, every Compare other than
        /// greaterOrEqual prints "&lt;=".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}mA,{1}mA] {2}ms {3} △I{4}mA",
                SystemUnit.ToDisplayValue(_low, Unit.UnitIndex.mA),
                SystemUnit.ToDisplayValue(_upper, Unit.UnitIndex.mA),
                SystemUnit.ToDisplayValue(_interval, Unit.UnitIndex.ms),
                _compare == CompareType.greaterOrEqual ? ">=" : "<=",
                SystemUnit.ToDisplayValue(_value, Unit.UnitIndex.mA));
        }
        private double _upper;
        private double _low;
        private uint _interval;
        private double _value;
        private CompareType _compare = CompareType.greaterOrEqual;

        public double Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        public double Low
        {
            get { return _low; }
            set { _low = value; }
        }

        public uint Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        public CompareType Compare
        {
            get { return _compare; }
            set { _compare = value; }
        }

        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    [Serializable]
    public class TelletiaWaveSectionPrt
    {
        /// <summary>
        /// Copies every field; the string is shared by reference, which is harmless because strings
        /// are immutable.
        /// </summary>
        public TelletiaWaveSectionPrt Clone()
        {
            return new TelletiaWaveSectionPrt() { Upper = _upper, Low = _low, Value = _value, TimeInterval=_TimeInterval, ErrCount = _errCount };
        }
        private double _upper;
        private double _low;
        private float _value;
        private string _TimeInterval = string.Empty;
        /// <summary>
        /// -1 marks "no error count set"; ToString only shows the count when it is 0 or more.
        /// </summary>
        private int _errCount = -1;

        public double Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        public double Low
        {
            get { return _low; }
            set { _low = value; }
        }


        public float Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string TimeInterval
        {
            get { return _TimeInterval; }
            set { _TimeInterval = value; }
        }

        public int ErrCount
        {
            get { return _errCount; }
            set { _errCount = value; }
        }

        /// <summary>
        /// Capacity bounds are shown in mAh and the value in mV; for example ErrCount 2 appends the
        /// localized error-count label, a colon and 2, while the default -1 leaves that part out.
        /// </summary>
        public override string ToString()
        {
            if (_errCount >= 0)
            {
                return string.Format("[{0}mAh,{1}mAh] {2}ms {3}mV {4}:{5}",
                    SystemUnit.ToDisplayValue(_low, Unit.UnitIndex.mAh),
                    SystemUnit.ToDisplayValue(_upper, Unit.UnitIndex.mAh),
                    SystemUnit.ToDisplayValue(_TimeInterval, Unit.UnitIndex.ms),
                    SystemUnit.ToDisplayValue(_value, Unit.UnitIndex.mV), Resource.Resource.errCount, _errCount);
            }
            else
            {
                return string.Format("[{0}mAh,{1}mAh] {2}ms {3}mV",
                   SystemUnit.ToDisplayValue(_low, Unit.UnitIndex.mAh),
                   SystemUnit.ToDisplayValue(_upper, Unit.UnitIndex.mAh),
                   SystemUnit.ToDisplayValue(_TimeInterval, Unit.UnitIndex.ms),
                   SystemUnit.ToDisplayValue(_value, Unit.UnitIndex.mV));
            }
        }
        /// <summary>
        /// A null section gives the fixed placeholder text; otherwise the voltage format of
        /// ToString is used.
        /// </summary>
        public static string GetVoltWaveBias(TelletiaWaveSectionPrt voltWaveBias)
        {
            if (voltWaveBias == null)
                return "空";
            else
                return voltWaveBias.ToString();
        }
        /// <summary>
        /// Same null handling as GetVoltWaveBias, but it formats through ToStringCurr so the value
        /// is shown in mA; the parameter name is shared with the voltage method.
        /// </summary>
        public static string GetCurrWaveBias(TelletiaWaveSectionPrt voltWaveBias)
        {
            if (voltWaveBias == null)
                return "空";
            else
                return voltWaveBias.ToStringCurr();
        }
        /// <summary>
        /// Current variant of the format: it never prints the error count, whatever ErrCount holds.
        /// </summary>
        private string ToStringCurr()
        {
            return string.Format("[{0}mAh,{1}mAh] {2}ms {3}mA",
                SystemUnit.ToDisplayValue(_low, Unit.UnitIndex.mAh),
                SystemUnit.ToDisplayValue(_upper, Unit.UnitIndex.mAh),
                SystemUnit.ToDisplayValue(_TimeInterval, Unit.UnitIndex.ms),
                SystemUnit.ToDisplayValue(_value, Unit.UnitIndex.mA));
        }
        /// <summary>
        /// True only when TimeInterval has a non-whitespace character; null, "" and "  " all count
        /// as unset.
        /// </summary>
        public bool HasTimeInterval()
        {
            if (!string.IsNullOrWhiteSpace(TimeInterval))
                return true;
            else
                return false;
        }
    }
    [Serializable]
    public class TelletiaCapSectionPrt
    {
        public enum CompareType
        {
            greaterOrEqual = 1,
            lessOrEqual = 2,
        }
        private double _upper;
        private double _low;
        private uint _interval;
        private uint _value;
        private CompareType _compare = CompareType.greaterOrEqual;

        public double Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        public double Low
        {
            get { return _low; }
            set { _low = value; }
        }

        public uint Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        public CompareType Compare
        {
            get { return _compare; }
            set { _compare = value; }
        }

        public uint Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    [Serializable]
    public class SectionPrt
    {
        /// <summary>
        /// Values are unparsed strings; units are applied only when displaying, through
        /// GetUnitIndex.
        /// </summary>
        public Dictionary<Type, string> DicSectionPrt { get; set; } = new Dictionary<Type, string>();
        public SectionPrt Clone()
        {
            // Copying is delegated to Serializer.CloneObject, so the result depends on what that
            // helper does.
            return Serializer.CloneObject<SectionPrt>(this);
        }
        /// <summary>
        /// Builds a comma-joined list in dictionary enumeration order; keys with a unit get display
        /// value plus unit text, while others such as ErrorCount or Undefine keep their raw value.
        /// A null or empty map gives "".
        /// </summary>
        public override string ToString()
        {
            string sSectionPrt = string.Empty;
            if (DicSectionPrt != null && DicSectionPrt.Count > 0)
            {
                List<string> _list = new List<string>();
                foreach (KeyValuePair<Type, string> temp in DicSectionPrt)
                {
                    Unit.UnitIndex uu = GetUnitIndex(temp.Key);
                    if (uu != Unit.UnitIndex.undefine)
                    {
                        // For example, a CapL entry is shown as ToDisplayValue(value, mAh)
                        // followed by the mAh unit text from Unit.GetUnit.
                        _list.Add(string.Format("{0}{1}", SystemUnit.ToDisplayValue(temp.Value, uu), Unit.GetUnit(uu)));
                    }
                    else
                    {
                        _list.Add(temp.Value);
                    }
                }
                sSectionPrt = string.Join(",", _list);
            }

            return sSectionPrt;
        }

        /// <summary>
        /// An overload, not an override of object.Equals, so collections and dictionaries do not
        /// use it. Instances match when their JSON text is identical, which also depends on entry
        /// order; a null argument serializes as "null" and so never matches.
        /// </summary>
        public bool Equals(SectionPrt obj)
        {
            try
            {
                string sEntity1 = JsonConvert.SerializeObject(obj);
                string sEntity2 = JsonConvert.SerializeObject(this);
                return sEntity2.Equals(sEntity1);
            }
            catch (Exception ex)
            {
                // Any serialization failure is logged and treated as not equal rather than thrown.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Always replaces the map, so earlier values are dropped; each listed type then gets an
        /// empty value. Duplicate types are collapsed by the indexer instead of throwing, and a
        /// null or empty list leaves an empty map.
        /// </summary>
        public void Init(List<Type> listType)
        {
            DicSectionPrt = new Dictionary<Type, string>();
            if (listType == null || listType.Count== 0)
                return;
            foreach (Type t in listType)
            {
                DicSectionPrt[t] = string.Empty;
            }
        }

        /// <summary>
        /// Key sets for Init. The voltage-decline and voltage-rise sets hold the same four types,
        /// while the charge rise-speed set has no ErrorCount.
        /// </summary>
        public static List<Type> GetVoltDeclineType()
        {
            return new List<Type>() { Type.CapL, Type.CapH,Type.VoltAbs, Type.ErrorCount };
        }
        public static List<Type> GetChgVoltRiseSpeedType()
        {
            return new List<Type>() { Type.StartCap, Type.EndCap, Type.VoltRiseValue };
        }
        public static List<Type> GetCurrRiseType()
        {
            return new List<Type>() { Type.CapL, Type.CapH, Type.CurrAbs, Type.ErrorCount };
        }
        public static List<Type> GetVoltRiseType()
        {
            return new List<Type>() { Type.CapL, Type.CapH, Type.VoltAbs, Type.ErrorCount };
        }
        /// <summary>
        /// Cap types map to mAh, CurrAbs to mA, TimeInterval to ms, and both voltage types to mV;
        /// ErrorCount and Undefine fall through to undefine, which ToString treats as unitless.
        /// </summary>
        public static Unit.UnitIndex GetUnitIndex(Type tt)
        {
            Unit.UnitIndex uu = Unit.UnitIndex.undefine;
            switch (tt)
            {
                case Type.CapH:
                    uu = Unit.UnitIndex.mAh;
                    break;
                case Type.CapL:
                    uu = Unit.UnitIndex.mAh;
                    break;
                case Type.StartCap:
                    uu = Unit.UnitIndex.mAh;
                    break;
                case Type.EndCap:
                    uu = Unit.UnitIndex.mAh;
                    break;
                case Type.CurrAbs:
                    uu = Unit.UnitIndex.mA;
                    break;
                case Type.TimeInterval:
                    uu = Unit.UnitIndex.ms;
                    break;
                case Type.VoltRiseValue:
                    uu = Unit.UnitIndex.mV ;
                    break;
                case Type.VoltAbs:
                    uu = Unit.UnitIndex.mV;
                    break;
            }
            return uu;
        }
        /// <summary>
        /// Gives the localized label for a type; the absolute-value types join two resource
        /// strings, for example volt followed by abs. ErrorCount and Undefine have no case and
        /// return "".
        /// </summary>
        public static string GetSectionPrtStr(Type tt)
        {
            string sType = string.Empty;
            switch (tt)
            {
                case Type.CapH:
                    sType = Resource.Resource.capH;
                    break;
                case Type.CapL:
                    sType = Resource.Resource.capL;
                    break;
                case Type.StartCap:
                    sType = Resource.Resource.StartCap;
                    break;
                case Type.EndCap:
                    sType = Resource.Resource.endCap;
                    break;
                case Type.CurrAbs:
                    sType = Resource.Resource.curr + Resource.Resource.abs;
                    break;
                case Type.TimeInterval:
                    sType = Resource.Resource.timeInterval;
                    break;
                case Type.VoltRiseValue:
                    sType = Resource.Resource.RiseValue;
                    break;
                case Type.VoltAbs:
                    sType = Resource.Resource.volt + Resource.Resource.abs;
                    break;
            }
            return sType;
        }

        /// <summary>
        /// Undefine is fixed at 0 and the rest follow implicitly, from CapH = 1 to VoltAbs = 9, so
        /// inserting or reordering members changes the numbers of those after it.
        /// </summary>
        public enum Type
        {
            Undefine = 0,
            CapH,
            CapL,
            StartCap,
            EndCap,
            ErrorCount,
            CurrAbs,
            TimeInterval,
            VoltRiseValue,
            VoltAbs
        }
    }
}
