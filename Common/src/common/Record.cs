/*
 * Describes a record value that is a time, voltage or current. The value type selects both its
 * localized label and its unit kind, and display text comes from the inherited SysUnit and
 * CurrRange. Values that do not parse as numbers are shown as raw text. RecordValue only holds a
 * list of these items.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    public class RecordValueItem : StepValueItemBase
    {
        public enum Type
        {
            Undefine = 0,
            Time = 1,
            Volt = 2,
            Curr = 3,
        }

        private Type _t;
        public Type T
        {
            get { return _t; }
            set { _t = value; }
        }

        /// <summary>
        /// Returns the localized label for a value type, and an empty string for Undefine.
        /// </summary>
        public static string Text(Type t)
        {
            switch (t)
            {
                case Type.Time:
                    return Resource.Resource.time;
                case Type.Volt:
                    return Resource.Resource.volt;
                case Type.Curr:
                    return Resource.Resource.curr;

            }
            return string.Empty;
        }

        /// <summary>
        /// Maps a value type to the unit kind used to format and label it. Undefine maps to
        /// Unit.type.undefine.
        /// </summary>
        public static Unit.type GetUnit(Type t)
        {
            switch (t)
            {
                case Type.Time:
                    return Unit.type.time;
                case Type.Volt:
                    return Unit.type.volt;
                case Type.Curr:
                    return Unit.type.curr;

            }
            return Unit.type.undefine;
        }

        /// <summary>
        /// A numeric value is formatted through SysUnit with this item's unit kind and CurrRange,
        /// and an empty string is returned if SysUnit is null. Text that does not parse is returned
        /// unchanged, while null or blank text gives an empty string.
        /// </summary>
        public override string Display()
        {
            if (this.Value == null)
            {
                return string.Empty;
            }
            string strValue = this.Value.ToString();
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return string.Empty;
            }

            double value = 0;
            if (double.TryParse(strValue, out value))
            {
                if (this.SysUnit == null)
                {
                    return string.Empty;
                }
                return this.SysUnit.ToDisplayValueStr(value, GetUnit(this._t), this.CurrRange, true);
            }

            return strValue;
        }

        /// <summary>
        /// The numeric path gives the label, a space, the formatted value and the unit text, such
        /// as a volt label followed by " 3.2" and the unit. Non-numeric text is shown after the
        /// label without a unit.
        /// </summary>
        public override string DisplayWithUnit()
        {
            if (this.Value == null)
            {
                return string.Empty;
            }

            double dValue = 0;
            if (double.TryParse(this.Value.ToString(), out dValue))
            {
                if (this.SysUnit == null)
                {
                    return string.Empty;
                }
                string strValue = this.SysUnit.ToDisplayValueStr(dValue, GetUnit(this._t), this.CurrRange, true);

                return Text(this._t) + " " + strValue + this.SysUnit.GetUnitStr(GetUnit(this._t));
            }
            else
            {
                string strValue = this.Value.ToString();
                return Text(this._t) + " " + strValue;
            }
        }


        public override string UnitStr()
        {
            if (this.SysUnit != null)
            {
                return this.SysUnit.GetUnitStr(GetUnit(this._t));
            }
            return string.Empty;
        }
    }
    public class RecordValue
    {
        private List<RecordValueItem> _listRecordValue = new List<RecordValueItem>();

        public List<RecordValueItem> ListRecordValue
        {
            get { return _listRecordValue; }
            set { _listRecordValue = value; }
        }
    }
}
