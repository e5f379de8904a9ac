/*
 * Holds display parameters for a water condition (temperature and flow) and for a rate condition
 * (a value change over a time span). Each class formats itself as text with units. WaterParam
 * formats through its own SystemUnit instance, while RateParam uses SystemUnit's static formatter
 * with fixed unit indices and literal unit symbols.
 */
using System;

namespace Common
{
    [Serializable]
    public class WaterParam
    {
        private float _waterTemp = 0.0f;                //水温       
        private float _waterFlow = 0.0f;                 //水流量
        /// <summary>
        /// Created per instance so ToString works without any setup. Setting SysUnt to null would
        /// make ToString throw.
        /// </summary>
        private SystemUnit _sysUnit = new SystemUnit();

        public float WaterTemp
        {
            get
            {
                return _waterTemp;
            }
            set
            {
                _waterTemp = value;
            }
        }

        public float WaterFlow
        {
            get
            {
                return _waterFlow;
            }
            set
            {
                _waterFlow = value;
            }
        }
        public SystemUnit SysUnt
        {
            get { return _sysUnit; }
            set { _sysUnit = value; }
        }

        public override string ToString()
        {
            // Temperature comes first, then flow. Each value is followed by the unit text the
            // SystemUnit reports, and the two parts are separated by one space.
            return string.Format("{0}{1} {2}{3}", _sysUnit.ToDisplayValueStr(WaterTemp, Unit.type.temp, 1000f, true, 0), _sysUnit.GetUnitStr(Unit.type.temp),
                _sysUnit.ToDisplayValueStr(WaterFlow, Unit.type.Flow, 1000f, true, 0), _sysUnit.GetUnitStr(Unit.type.Flow));
        }
    }

    /// <summary>
    /// 电压/力/温度 斜率
    /// </summary>
    [Serializable]
    public class RateParam
    {
        private float _value = 0f;
        /// <summary>
        /// Shown in ToString through the seconds unit index, with a literal "s" after it.
        /// </summary>
        private UInt32 _time = 0;    
            

        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        public UInt32 Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        /// <summary>
        /// Picks the label and unit in ToString. The default is volt, but the only constructor
        /// always overwrites it.
        /// </summary>
        private Unit.type _valueUnit= Unit.type.volt;
        public Unit.type ValueUnit
        {
            get { return _valueUnit; }
            set { _valueUnit = value; }
        }

        public RateParam(Unit.type valueUnit)
        {
            _valueUnit = valueUnit;
        }

        public override string ToString()
        {
            // Volt gives ΔV with V and Newton gives ΔF with N. Any other unit falls through to ΔT
            // with ℃. The time span is shown in seconds in every branch.
            if(ValueUnit == Unit.type.volt)
            {
                return string.Format("Δt={0}{1} ΔV>{2}{3}", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000f, true, 0), "s", SystemUnit.ToDisplayValueStr(Value, Unit.UnitIndex.V, 1000f, true, 0), "V");
            }
            else if(ValueUnit == Unit.type.Newton)
            {
                return string.Format("Δt={0}{1} ΔF>{2}{3}", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000f, true, 0), "s", SystemUnit.ToDisplayValueStr(Value, Unit.UnitIndex.N, 1000f, true, 0), "N");
            }
            else
            {
                return string.Format("Δt={0}{1} ΔT>{2}{3}", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000f, true, 0), "s", SystemUnit.ToDisplayValueStr(Value, Unit.UnitIndex.oC, 1000f, true, 0), "℃");
            }            
        }
    }
}
