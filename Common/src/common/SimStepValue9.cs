/*
 * Holds the settings of one simulation step: a mode, a file path, an interval, a cycle count, a
 * factor and an offset kept as raw strings, and a list of point values. ToString shows only the
 * mode, while ToolTip lists the other settings line by line with localized labels. The two static
 * methods list the selectable modes from Volt up to but not including TempMax, in the same order,
 * so position i in one list matches position i in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Common
{
    [Serializable]
    public class SimStepValue9
    {
        private TALVABEX.BTS.SimModes _mode = TALVABEX.BTS.SimModes.Curr;
        private String _path = String.Empty;
        private String _intervalPeriod = String.Empty;
        private String _cycleCount = String.Empty;
        private String _factor = String.Empty;
        private String _offset = String.Empty;
        /// <summary>
        /// Each entry is one point; ToolTip reports only how many there are, not what they contain.
        /// </summary>
        private List<String> _listValue = new List<String>();

        public TALVABEX.BTS.SimModes Mode { get => _mode; set => _mode = value; }
        public String Path { get => _path; set => _path = value; }
        public String IntervalPeriod { get => _intervalPeriod; set => _intervalPeriod = value; }
        public String CycleCount { get => _cycleCount; set => _cycleCount = value; }
        public String Factor { get => _factor; set => _factor = value; }
        public String Offset { get => _offset; set => _offset = value; }
        public List<String> ListValue { get => _listValue; set => _listValue = value; }

        public SimStepValue9()
        {
            _mode = TALVABEX.BTS.SimModes.Curr;
        }

        public override string ToString()
        {
            return String.Format("{0}:{1}", Resource.Resource.simMode, TALVABEX.BTS.Text(_mode));
        }

        public String ToolTip(SystemUnit sysUnit)
        {
            StringBuilder str = new StringBuilder();
            // Values are printed as stored, without parsing, so an empty setting gives a line with
            // nothing after the colon; every line ends in "\n", the last one included.
            str.Append(String.Format("{0}:{1}\n", Resource.Resource.simFile, (_path)));
            str.Append(String.Format("{0}:{1}(ms)\n", Resource.Resource.IntervalPeriod, (_intervalPeriod)));
            str.Append(String.Format("{0}:{1}\n", Resource.Resource.cycleCount, (_cycleCount)));
            str.Append(String.Format("{0}:{1}\n", Resource.Resource.multiple, _factor));
            str.Append(String.Format("{0}:{1}\n", Resource.Resource.offset, (_offset)));
            str.Append(String.Format("{0}:{1}\n", Resource.Resource.pointCount, _listValue.Count()));
            return str.ToString();
        }

        public SimStepValue9 Clone()
        {
            // Copies through Common.Serializer.CloneObject rather than assigning the members one
            // by one.
            return Common.Serializer.CloneObject<SimStepValue9>(this);
        }

        public static List<string> GetAllSimModesStr()
        {
            List<string> list = new List<string>();
            // The loop walks the integer values from Volt up to TempMax minus one, so it depends
            // on these modes having consecutive values; TempMax itself is never listed.
            for (int i = (int)TALVABEX.BTS.SimModes.Volt; i < (int)TALVABEX.BTS.SimModes.TempMax; i++)
            {
                list.Add(TALVABEX.BTS.Text((TALVABEX.BTS.SimModes)i));
            }
            return list;
        }

        public static List<TALVABEX.BTS.SimModes> GetAllSimModes()
        {
            List<TALVABEX.BTS.SimModes> list = new List<TALVABEX.BTS.SimModes>();
            // Uses the same bounds as GetAllSimModesStr, which keeps the two lists aligned index
            // for index.
            for (int i = (int)TALVABEX.BTS.SimModes.Volt; i < (int)TALVABEX.BTS.SimModes.TempMax; i++)
            {
                list.Add((TALVABEX.BTS.SimModes)i);
            }
            return list;
        }
    }
}
