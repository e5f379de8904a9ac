/*
 * Describes a slope step as a typed, repeat-counted list of items, each holding start, end,
 * duration, time grain and slope. SlopeStep turns its type into localized resource text and back,
 * builds a one-line summary and a tab-separated tooltip table whose units follow the type, and
 * copies itself through Serializer. Length grows by 20 per item plus 10, so three items give 70.
 * Items are plain storage compared field by field.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 斜率步骤类
    /// </summary>
    [System.Serializable]
    public class SlopeStep
    {
        /// <summary>
        /// 斜率步骤类型
        /// </summary>
        public enum type
        {
            Curr=0, //电流
            Volt=1,  //电压
            CyclicVoltammetry=2, //循环伏安
            /// <summary>
            /// These aliases reuse the numbers of Curr or Volt, so they are equal to them; Text,
            /// ToolTip and switches cannot tell an alias from its base value.
            /// </summary>
            Current = Curr,
            current = Curr,
            电压正斜率 = Volt, 电压负斜率 = Volt, VoltageUp = Volt, VoltageDown = Volt,
        }

        List<SlopeStepItem> _listSlopeItem = new List<SlopeStepItem>();  //斜率步骤项集合
        uint _cycle; //循环次数
        type _t = type.Curr; //类型

        /// <summary>
        /// 斜率步骤长度
        /// </summary>
        public int Length
        { get { return _listSlopeItem.Count *20+10; } }

        /// <summary>
        /// 斜率步骤项集合
        /// </summary>
        public List <SlopeStepItem> ListSlopeItem { 
            get { return _listSlopeItem; } 
            set { _listSlopeItem=value; }
        }

        /// <summary>
        /// 循环次数
        /// </summary>
        public uint Cycle
        {
            get
            {
                return _cycle;
            }
            set
            {
                _cycle = value;
            }
        }

        public type SlopeType {
            get { return _t; }
            set { _t = value; }
        }

        public override string ToString()
        {
            // Joins the resource label and the localized type name from Text with a colon.
            string strInfo = string.Format("{0}:{1}", Resource.Resource.slopeType,Text(_t));
            return strInfo;
        }

        /// <summary>
        /// 提示信息StartValue EndValue SlopeValue
        /// </summary>
        public string ToolTip(SystemUnit sysUnit,int nCurrRange)
        {
            // Only Curr uses current units; Volt and CyclicVoltammetry both show start and end
            // values in voltage units.
            Unit.type type = Unit.type.curr;
            if (this._t != SlopeStep.type.Curr)
                type = Unit.type.volt;
            string strInfo = string.Format("{0}({1})\t     {2}({3})\t     ", Resource.Resource.startValue, sysUnit.GetUnitStr(type), Resource.Resource.endValue, sysUnit.GetUnitStr(type));
            // Adds the slope column header in mA/s for current and mV/s for the voltage types; any
            // other value just ends the header line.
            if (this._t == SlopeStep.type.Curr)
                strInfo += string.Format("{0}(mA/s)\n", Resource.Resource.slopeCurr);
            else if(this._t == SlopeStep.type.Volt)
                strInfo += string.Format("{0}(mV/s)\n", Resource.Resource.slopeVolt);
            else if (this._t == SlopeStep.type.CyclicVoltammetry)
                strInfo += string.Format("{0}(mV/s)\n", Resource.Resource.Ramp);
            else
                strInfo += "\n";
            foreach (SlopeStepItem item in _listSlopeItem)
            {
                // Start and end go through sysUnit for display in the chosen unit, while the slope
                // is printed as stored.
                strInfo += string.Format("{0}\t\t     {1}\t\t     {2}\n",
                    sysUnit.ToDisplayValue(item.StartValue,type),
                    sysUnit.ToDisplayValue(item.EndValue, type), 
                    item.SlopeValue
                    );
            }
            // Drops the final newline so the tooltip ends on its last row; with no items only the
            // header line remains.
            return strInfo.TrimEnd('\n');
        }

        public SlopeStep Clone()
        {
            // Both this class and SlopeStepItem are marked Serializable, which a
            // serialization-based copy needs.
            return Serializer.CloneObject<SlopeStep>(this);
        }

        public static string Text(type t)
        {
            // A value outside the three named members, such as a cast integer, falls through the
            // switch and yields an empty string.
            string str = string.Empty;
            switch(t)
            {
                case type.Curr:
                    str = Resource.Resource.CurrSlope;
                    break;
                case type.Volt:
                    str = Resource.Resource.VoltSlope;
                    break;
                case type.CyclicVoltammetry:
                    str = Resource.Resource.CyclicVoltammetry;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Matches the strings that Text produces; any other string, empty included, falls back to
        /// Curr, so Text followed by this returns the same type for all three members.
        /// </summary>
        public static type GetTypeFromText(string str)
        {
            if(str == Resource.Resource.CurrSlope)
            {
                return type.Curr;
            }
            else if (str == Resource.Resource.VoltSlope)
            {
                return type.Volt;
            }
            else if (str == Resource.Resource.CyclicVoltammetry)
            {
                return type.CyclicVoltammetry;
            }
            else
            {
                return type.Curr;
            }
        }
    }

    /// <summary>
    /// 斜率步骤项信息类
    /// </summary>
    [System.Serializable]
    public class SlopeStepItem 
    {
        double _startValue;  //起始值
        double _endValue;  //结束值
        /// <summary>
        /// Time is in seconds and TimeGrain in tenths of a second; both setters are internal, so
        /// only this assembly can change them.
        /// </summary>
        uint _time;  //时长
        uint _timeGrain;  //时长颗粒度
        double _slopeValue; //斜率变化

        /// <summary>
        /// 起始值
        /// </summary>
        public double StartValue { 
            get { return _startValue; }
            set { _startValue = value; }
        }

        /// <summary>
        /// 结束值
        /// </summary>
        public double EndValue {
            get { return _endValue; }
            set { _endValue = value; }
        }

        /// <summary>
        /// 时长.单位秒
        /// </summary>
        public uint Time { 
            get { return _time; }
            internal set { _time = value; }
        }

        /// <summary>
        /// 时长颗粒度.单位.0.1秒
        /// </summary>
        public uint TimeGrain
        {
            get { return _timeGrain; }
            internal set { _timeGrain = value; }
        }

        /// <summary>
        /// 斜率变化
        /// </summary>
        public double SlopeValue
        {
            get { return _slopeValue; }
            set { _slopeValue = value; }
        }

        public bool EqualsValue(SlopeStepItem slopeStepItem) 
        {
            // Compares all five fields exactly, with == on the doubles; a null argument throws
            // NullReferenceException.
            if (StartValue == slopeStepItem.StartValue && 
                EndValue == slopeStepItem.EndValue &&
                Time == slopeStepItem.Time &&
                TimeGrain == slopeStepItem.TimeGrain &&
                SlopeValue == slopeStepItem.SlopeValue)
                    return true;
            else
                return false;
        }
    }
}
