/*
 * Describes a pulse step: a pulse mode, a cycle count, a cycles-per-record value and a list of
 * segments, each with a level and a width in milliseconds. Both counts are kept as text. GetTimeMS
 * gives the length of one cycle, and GetTime multiplies it by the cycle count for display. SetTime
 * works back from a display time to a whole cycle count.
 */
using System;
using System.Collections.Generic;
using TALVABEX;

namespace Common
{
    /// <summary>
    /// 设置脉冲步骤参数类
    /// </summary>
    [Serializable]
    public class PulseStepValue9
    {
        private TALVABEX.BTS.PulseModes _pulseMode;

        public TALVABEX.BTS.PulseModes PulseMode
        {
            get { return _pulseMode; }
            set { _pulseMode = value; }
        }

        private string _cycleCount = string.Empty;
        public string CycleCount
        {
            get { return _cycleCount; }
            set { _cycleCount = value; }
        }

        private string _cylePerRcrd = string.Empty;
        public string CylePerRcrd
        {
            get { return _cylePerRcrd; }
            set { _cylePerRcrd = value; }
        }

        private List<PulseSegment9> _listPulseItem = new List<PulseSegment9>();

        public List<PulseSegment9> ListPulseItem
        {
            get { return _listPulseItem; }
            set { _listPulseItem = value; }
        }

        /// <summary>
        /// A new step starts in current mode, with one cycle and one cycle per record.
        /// </summary>
        public PulseStepValue9()
        {
            _pulseMode = TALVABEX.BTS.PulseModes.Curr;
            _cycleCount = "1";

            _cylePerRcrd = "1";
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}", Resource.Resource.PulseMode, TALVABEX.BTS.Text(_pulseMode));

        }

        /// <summary>
        /// Writes two header lines with the counts, then one line per segment with its level in the
        /// mode's unit and its width in ms. The final newline is trimmed.
        /// </summary>
        public string ToolTip(SystemUnit sysUnit)
        {
            string strValue = string.Format("{0}:{1}\n{2}:{3}\n", Resource.Resource.CycleCnd, _cycleCount,
             Resource.Resource.CylePerRcrd, _cylePerRcrd);

            string strUnit = sysUnit.GetUnitStr(TALVABEX.BTS.GetUnitType(_pulseMode, false));

            foreach (PulseSegment9 item in _listPulseItem)
            {
                strValue += string.Format("{0}({1})\t\t{2}(ms)\n", item.Mode.GetValue(sysUnit, TALVABEX.BTS.GetUnitType(_pulseMode, false)), strUnit,
                    item.Width);
            }

            return strValue.TrimEnd('\n');
        }

        public PulseStepValue9 Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 所有脉冲模式
        /// </summary>
        public static List<string> GetAllPulseModesStr()
        {
            List<string> listModes = new List<string>();
            // Casts the enum values 1 to 4, so value 0 is never offered. Both lists use the same
            // order, so an index picked from the strings matches the mode list.
            for (int i = 1; i < 5; i++)
            {
                listModes.Add(TALVABEX.BTS.Text((TALVABEX.BTS.PulseModes)i));
            }
            return listModes;
        }

        public static List<TALVABEX.BTS.PulseModes> GetAllPulseModes()
        {
            List<TALVABEX.BTS.PulseModes> listModes = new List<TALVABEX.BTS.PulseModes>();
            for (int i = 1; i < 5; i++)
            {
                listModes.Add(((TALVABEX.BTS.PulseModes)i));
            }

            return listModes;
        }

        /// <summary>
        /// 获取单个周期时间
        /// </summary>
        public double GetTimeMS()
        {
            double dValue = 0;
            try
            {
                foreach (PulseSegment9 item in _listPulseItem)
                {
                    // A segment with a blank width is skipped and adds nothing to the cycle time.
                    if (!string.IsNullOrWhiteSpace(item.Width))
                    {
                        dValue += item.DWidth;
                    }
                }

                return dValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return dValue;
            }
        }

        /// <summary>
        /// Total time is one cycle times the cycle count: segments of 100 and 50 ms with count "3"
        /// give 450 ms. A count that does not parse gives 0.
        /// </summary>
        public string GetTime()
        {
            string sTime = string.Empty;
            try
            {
                double dTime = GetTimeMS();

                uint uCycleCount = 0;
                uint.TryParse(_cycleCount, out uCycleCount);

                sTime = SystemUnit.SetTimeDispaly(dTime * uCycleCount, true, true);
                return sTime;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return sTime;
            }
        }

        public void SetTime(string strTime)
        {
            try
            {
                long lValue = SystemUnit.GetTimeFromDispaly(strTime, Unit.UnitIndex.hhmmssms);

                double dTime = GetTimeMS();
                // A zero-length cycle cannot yield a count, so the count falls back to 1.
                if (BTS.IsZero(dTime))
                {
                    _cycleCount = "1";
                }
                else
                {
                    // The cycle length is truncated to whole ms, then integer division truncates
                    // again. A time value of 1000 over a 150 ms cycle gives 6 cycles.
                    _cycleCount = (lValue / (long)dTime).ToString();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
