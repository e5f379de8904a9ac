/*
 * Models protection limits for a step. Each PrtValueItem pairs a limit type with a value inherited
 * from StepValueItemBase and formats it through the shared SysUnit, using the unit category of its
 * type. PrtValue holds a list of such items, and OtherValue groups record, protection and
 * temperature values. Text and GetUnit map each limit type to its label and unit category.
 * Undefine or any unlisted value gives an empty label and Unit.type.undefine.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 保护值类
    /// </summary>
    public class PrtValueItem : StepValueItemBase
    {
        public enum Type
        {
            Undefine = 0,
            VoltH,      //电压上限
            VoltL,      //电压下限
            CurrH,      //电流上限
            CurrL,      //电流下限
            CapH,       //充电容量上限
            EngH,       //充电能量上限
            TempH,      //温度上限
            TempL,      //温度下限
        }

        private PrtValueItem.Type _t;

        public PrtValueItem.Type T
        {
            get { return _t; }
            set { _t = value; }
        }

        public static string Text(PrtValueItem.Type t)
        {
            switch (t)
            {
                case PrtValueItem.Type.VoltH:
                    return Common.Resource.Resource.VoltH;
                case PrtValueItem.Type.VoltL:
                    return Common.Resource.Resource.VoltL;
                case PrtValueItem.Type.CurrH:
                    return Common.Resource.Resource.currH;
                case PrtValueItem.Type.CurrL:
                    return Common.Resource.Resource.currL;
                case PrtValueItem.Type.CapH:
                    return Common.Resource.Resource.capH;
                case PrtValueItem.Type.EngH:
                    return Common.Resource.Resource.engH;
                case PrtValueItem.Type.TempH:
                    return Common.Resource.Resource.tempH;
                case PrtValueItem.Type.TempL:
                    return Common.Resource.Resource.tempL;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Upper and lower limits of the same quantity map to the same category. Capacity and
        /// energy have only upper limits.
        /// </summary>
        public static Unit.type GetUnit(PrtValueItem.Type t)
        {
            switch (t)
            {
                case PrtValueItem.Type.VoltH:
                    return Unit.type.volt;
                case PrtValueItem.Type.VoltL:
                    return Unit.type.volt;
                case PrtValueItem.Type.CurrH:
                    return Unit.type.curr;
                case PrtValueItem.Type.CurrL:
                    return Unit.type.curr;
                case PrtValueItem.Type.CapH:
                    return Unit.type.cap;
                case PrtValueItem.Type.EngH:
                    return Unit.type.eng;
                case PrtValueItem.Type.TempH:
                    return Unit.type.temp;
                case PrtValueItem.Type.TempL:
                    return Unit.type.temp;
                default:
                    return Unit.type.undefine;
            }
        }

        /// <summary>
        /// A null or blank value shows as empty. A value that parses as a number is formatted for
        /// its unit category and CurrRange, but shows as empty when SysUnit is not set. Text that
        /// does not parse is returned as typed.
        /// </summary>
        public override string Display()
        {
            if (Value == null)
            {
                return string.Empty;
            }
            string value = Value.ToString();
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }
            double dValue = 0;
            if (double.TryParse(value, out dValue))
            {
                if (SysUnit == null)
                {
                    return string.Empty;
                }
                return SysUnit.ToDisplayValueStr(dValue, GetUnit(_t), CurrRange, true, 0);
            }
            else
            {
                return value;
            }

        }

        /// <summary>
        /// Builds "label value unit": a VoltH value of 4.2 becomes Text(VoltH), a space, the
        /// formatted number and the volt unit string. Text that does not parse gets the label but
        /// no unit. An Undefine type gives an empty label, so the result starts with a space.
        /// </summary>
        public override string DisplayWithUnit()
        {
            if (Value == null)
            {
                return string.Empty;
            }
            string value = Value.ToString();
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            double dValue = 0;
            if (double.TryParse(Value.ToString(), out dValue))
            {
                if (SysUnit == null)
                {
                    return string.Empty;
                }
                string strValue = SysUnit.ToDisplayValueStr(dValue, GetUnit(_t), CurrRange, true, 0);

                return Text(_t) + " " + strValue + SysUnit.GetUnitStr(GetUnit(_t));
            }
            else
            {
                return Text(_t) + " " + value;
            }
        }

        /// <summary>
        /// Stays empty until SysUnit is set. The category comes from GetUnit, so the H and L types
        /// of a pair share one unit.
        /// </summary>
        public override string UnitStr()
        {
            if (SysUnit != null)
            {
                return SysUnit.GetUnitStr(GetUnit(_t));
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 保护值类
    /// </summary>
    public class PrtValue
    {
        /// <summary>
        /// Starts empty. The setter replaces the list reference; it does not copy the items.
        /// </summary>
        private List<PrtValueItem> _listPrtValue = new List<PrtValueItem>();
        public List<PrtValueItem> ListPrtValue
        {
            get { return _listPrtValue; }
            set { _listPrtValue = value; }
        }
    }


    /// <summary>
    /// Each part starts as a new empty object, so reads need no null check until a setter assigns
    /// null.
    /// </summary>
    public class OtherValue
    {
        private RecordValue _record = new RecordValue();
        private PrtValue _prt = new PrtValue();
        private TemparaturValue _temp = new TemparaturValue();

        public RecordValue Record
        {
            get { return _record; }
            set { _record = value; }
        }

        public PrtValue Prt
        {
            get { return _prt; }
            set { _prt = value; }
        }

        public TemparaturValue Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }
    }
}
