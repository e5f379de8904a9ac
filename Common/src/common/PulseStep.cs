/*
 * Holds one pulse step: a repeat count, low and high voltage limits kept as strings, a pulse kind
 * (current or power) and an ordered list of PulseStepItem entries. ToString gives the short label
 * shown in a control, while ToolTip expands the same data into a multi-line table formatted
 * through a SystemUnit. Clone makes a separate copy through Serializer.CloneObject, and both this
 * class and its item class carry the Serializable attribute.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [System.Serializable] 
    public class PulseStep
    {
        public int Length
        {
            get 
            { 
                // Size grows by 14 per pulse item on top of a fixed 8, so three items give 3 * 14
                // + 8 = 50 and an empty list gives 8.
                return _listPulse.Count * 14 + 8;
            }
        }

        /// <summary>
        /// 次数
        /// </summary>
        uint _cycle;
        public uint Cycle
        {
            get { return _cycle; }
            set { _cycle = value; }
        }
        /// <summary>
        /// 脉冲列表
        /// </summary>
        List<PulseStepItem> _listPulse = new List<PulseStepItem>();
        public System.Collections.Generic.List<PulseStepItem> ListPulse
        {   
            get { return _listPulse; }
            set { _listPulse = value; }
        }
        string _voltL = "0";
        /// <summary>
        /// 电压低限
        /// </summary>
        public string VoltL
        {
            get { return _voltL; }
            set { _voltL = value; }
        }
        string _voltH = "0";
        /// <summary>
        /// 电压高限
        /// </summary>
        public string VoltH
        {
            get { return _voltH; }
            set { _voltH = value; }
        }
        type _type = type.curr;
        public type PulseType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Only curr is set explicitly to 1, so pow takes the next value, 2.
        /// </summary>
        public enum type:int
        {
            curr = 1,
            pow
        }
        /// <summary>
        /// 控件显示文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("{0}:{1}", Common.Resource.Resource.pulseType, Text(_type));
        }

        public string ToolTip(Common.SystemUnit sysUnit, int nCurrRange)
        {
            Unit.type unitType = Unit.type.curr;
            // Any kind other than curr, including pow, shows pulse values in power units.
            if (_type != type.curr)
            {
                unitType = Unit.type.pow;
            }

            // The header has three lines: the high limit, the low limit, then a column heading
            // that names the pulse value unit and the pulse width.
            string str =
                string.Format("{0}:{1}{2}\n{3}:{4}{5}\n{6}({7})\t{8}\n",
                Common.Resource.Resource.VoltH, sysUnit.ToDisplayVoltStr(_voltH, true), sysUnit.GetUnitStr(Unit.type.volt),
                Common.Resource.Resource.VoltL, sysUnit.ToDisplayVoltStr(_voltL, true), sysUnit.GetUnitStr(Unit.type.volt),
                Common.Resource.Resource.pulseValue, sysUnit.GetUnitStr(unitType), Common.Resource.Resource.pulseWidth);
             foreach (var pulseItem in _listPulse)
            {
                str += string.Format("{0}\t\t{1}\n", sysUnit.ToDisplayValue(pulseItem.Value,unitType),
                    SystemUnit.SetTimeDispaly(pulseItem.PulseTime,true,true));
            }
             // Every row ends in a newline, so the last one is trimmed; with no items the text
             // ends at the column heading.
             return str.TrimEnd('\n');
        }

        public static string Text(type t)
        {
            string str = string.Empty;
            // Values outside the enum match no case and yield an empty string.
            switch (t)
            {
                case type.curr:
                    {
                        str = Resource.Resource.currPulse;
                        break;
                    }
                case type.pow:
                    {
                        str = Resource.Resource.powPulse;
                        break;
                    }
            }
            return str;
        }

        public PulseStep Clone()
        {
            return Serializer.CloneObject(this);
        }
    }
}
