/*
 * Stores one process-step parameter as an untyped value and turns it into numbers or display text.
 * StepValueItemBase keeps the raw value and reparses it on every read of ValueInt or ValueDouble.
 * TemparaturValueItem formats numeric values through the assigned SysUnit, choosing the unit from
 * its Type. SysUnit must be set before display: otherwise numeric values render as an empty
 * string. TemparaturValue only groups these items in a list.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 工步参数值
    /// 包括：温度、时间、加热器功率、压力
    /// </summary>
    [Serializable]
    public abstract class StepValueItemBase
    {
        /// <summary>
        /// Starts as an empty string, so a fresh item parses to 0 and displays nothing until a
        /// value is assigned.
        /// </summary>
        private object _value = string.Empty;

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public int ValueInt
        {
            get
            {
                // TryParse leaves v at 0 on failure, so null, text or a decimal such as "12.5" all
                // give 0 here, with no rounding.
                int v = 0;
                if (_value != null)
                    int.TryParse(_value.ToString(), out v);

                return v;
            }
        }

        public double ValueDouble
        {
            get
            {
                double v = 0;
                // Parses with the current culture's number format, so a value such as "1,5" may
                // give 0 or a different number depending on the locale.
                if (_value != null)
                    double.TryParse(_value.ToString(), out v);

                return v;
            }
        }

        public string ValueStr
        {
            get
            {
                if (_value != null)
                    return _value.ToString();

                return string.Empty;
            }
        }
        
        
        protected StepValueItemBase()
        {
            
        }
        
        
        public abstract string Display();
        public abstract string DisplayWithUnit();
        public abstract string UnitStr();

        private SystemUnit _sysUnit;
        public SystemUnit SysUnit
        {
            get { return _sysUnit; }
            set { _sysUnit = value; }
        }

        /// <summary>
        /// Passed as the range argument to SysUnit.ToDisplayValueStr by the derived display
        /// methods.
        /// </summary>
        private float _currRange = (float)0.0001; 
        public float CurrRange
        {
            get { return _currRange; }
            set { _currRange = value; }
        }
    }

    /// <summary>
    /// 温度类型
    /// </summary>
    public class TemparaturValueItem : StepValueItemBase
    {
        public enum Type
        {
            Undefine = 0,
            OperatingTemp = 1,    //工作温度
            FluctuationRange = 2,  //温度波动范围
            StabilizationTime = 3,  //温度稳定时间
        }

        private Type _t;
        public Type T
        {
            get { return _t; }
            set { _t = value; }
        }

        /// <summary>
        /// Undefine and any unlisted value give an empty label.
        /// </summary>
        public static string Text(Type t)
        {
            switch (t)
            {
                case Type.OperatingTemp: return Common.Resource.Resource.OperatingTemp;
                case Type.FluctuationRange: return Common.Resource.Resource.FluctuationRange;
                case Type.StabilizationTime: return Common.Resource.Resource.StabilizationTime;
            }
            return string.Empty;
        }

        /// <summary>
        /// The fluctuation range is a temperature difference, so it shares the temperature unit;
        /// stabilization time uses the time unit.
        /// </summary>
        public static Unit.type GetUnit(Type t)
        {
            switch (t)
            {
                case Type.OperatingTemp: return Unit.type.temp;
                case Type.FluctuationRange: return Unit.type.temp;
                case Type.StabilizationTime: return Unit.type.time;
            }
            return Unit.type.undefine;
        }

        public override string Display()
        {
            if (Value == null)
                return string.Empty;
            
            string v = Value.ToString();
            if (string.IsNullOrWhiteSpace(v))
                return string.Empty;

            double ChangeValue = 0;
            // Numeric text is converted through the system unit; anything else, such as a
            // placeholder word, is shown unchanged.
            if (double.TryParse(v, out ChangeValue))//显示数字，则按照调整单位显示
            {
                // A numeric value with no unit system shows nothing rather than the raw number.
                if (this.SysUnit == null) return string.Empty;
                return this.SysUnit.ToDisplayValueStr(ChangeValue, GetUnit(this._t), CurrRange, true, 0);
            }
            else //显示非数字，则直接显示
                return v;
        }

        public override string DisplayWithUnit()
        {
            if (Value == null)
                return string.Empty;
            double ChangeValue = 0;
            if (double.TryParse(this.Value.ToString(), out ChangeValue))//显示数字，则按照系统单位显示
            {
                if (this.SysUnit == null) return string.Empty;
                string v = this.SysUnit.ToDisplayValueStr(ChangeValue, GetUnit(this._t), CurrRange, true, 0);
                // Result is label, space, converted value and then the unit string with no
                // separator between them.
                return Text(this._t) + " " + v + this.SysUnit.GetUnitStr(GetUnit(this._t));
            }
            else //显示非数字，则直接显示
            {
                string v = this.Value.ToString();
                return Text(this._t) + " " + v;
            }
        }
        public override string UnitStr()
        {
            if (this.SysUnit != null)
            {
                // With no SysUnit assigned the unit text is empty.
                return this.SysUnit.GetUnitStr(GetUnit(this._t));
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 温度组合
    /// 工艺需要的温度
    /// </summary>
    public class TemparaturValue
    {
        /// <summary>
        /// Starts empty; the setter can replace it with any list, including null.
        /// </summary>
        private List<TemparaturValueItem> _listTempatureValue = new List<TemparaturValueItem>();

        /// <summary>
        /// 成员：温度、时间
        /// 温度：工作温度，温度波动范围，温度稳定时间
        /// </summary>
        public List<TemparaturValueItem> ListTempatureValue
        {
            get { return _listTempatureValue; }
            set { _listTempatureValue = value; }
        }
    }

}
