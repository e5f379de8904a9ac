/*
 * Holds the settings and points of one simulation step: whether the points live in the step or
 * come from a linked file, the file's sheet, row and column layout, the mode and units, and the
 * time and value list. SimFile.LoadSimFile fills ListSimData and, for files with a detected
 * header, rewrites the layout, mode and unit fields. Integer get and set helpers map units to list
 * indices whose meaning depends on SimMode. GetSimDataStr and SetSimDataStr convert the points to
 * and from "time,value;" text, and the derived lists are marked JsonIgnore so Newtonsoft.Json
 * leaves them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using Common;
using Newtonsoft.Json;

namespace Common
{
    [Serializable]
	public class SimStepParam
	{
        /// <summary>
        /// curr is 0 and pow is 1, while undefine is 0xff (255) and is what SimFile.GetAutoMode
        /// returns when a sheet has no recognised header.
        /// </summary>
        public enum type : int
        {
            curr,
            pow,
            undefine = 0xff,
        }

        /// <summary>
        /// For LetIntoStep, SimFile.LoadSimFile only checks the existing ListSimData; any other
        /// value makes it read SimPath. The aliases share values, so File equals LetIntoStep (0)
        /// and Local equals LinkWhenLoad (1).
        /// </summary>
        public enum ResourceType : int
        {
            LetIntoStep,
            LinkWhenLoad,
            Local = LinkWhenLoad, File = LetIntoStep, // 调用处的写法 (别名)
        }

        /// <summary>
        /// AddTime keeps file times as read; SegmentTime makes LoadSimFile accumulate them and
        /// changes how the Excel loader merges equal-value points.
        /// </summary>
        public enum TimeType : int
        {
            AddTime,
            SegmentTime
        }

        private Guid _guid;
        public Guid GUID
        {
            get { return _guid; }
            set { _guid = value; }
        }

        private type _simMode;
        public type SimMode 
		{ 
			get
			{
                return _simMode;
			}
			set
			{
                _simMode = value;
			}
		}

        private uint _simMult;
        public uint SimMult 
		{ 
			get
			{
                return _simMult;
			}
			set
			{
                _simMult = value;
			}
		}

        private string _limitVoltH = string.Empty;
        public string LimitVoltH
        {
            get { return _limitVoltH; }
            set { _limitVoltH = value; }
        }

        private string _limitVoltL = string.Empty;
        public string LimitVoltL
        {
            get { return _limitVoltL; }
            set { _limitVoltL = value; }
        }

        private Unit.UnitIndex _timeUnit = Unit.UnitIndex.s;
        public Unit.UnitIndex TimeUnit
        {
            get
            {
                return _timeUnit;
            }
            set
            {
                _timeUnit = value;
            }
        }

        /// <summary>
        /// Index 0 selects milliseconds; any other value selects seconds.
        /// </summary>
        public void SetTimeUnit(int nUnit)
        {
            if (nUnit == 0)
            {
                _timeUnit = Unit.UnitIndex.ms;
            }
            else
            {
                _timeUnit = Unit.UnitIndex.s;
            }
        }

        /// <summary>
        /// Any unit other than ms maps to 1, so a unit that is neither ms nor s also reads back as
        /// seconds.
        /// </summary>
        public int GetTimeUnit()
        {
            if (_timeUnit == Unit.UnitIndex.ms)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        private Unit.UnitIndex _valueUnit = Unit.UnitIndex.A;
        public Unit.UnitIndex ValueUnit
        {
            get
            {
                return _valueUnit;
            }
            set
            {
                _valueUnit = value;
            }
        }

        /// <summary>
        /// The index meaning depends on SimMode, so set SimMode first. In current mode 0 is mA and
        /// anything else is A; otherwise, undefine mode included, 0 is mW, 1 is W and any other
        /// value is kW.
        /// </summary>
        public void SetValueUnit(int nUnit)
        {
            if (_simMode == type.curr)
            {
                if (nUnit == 0)
                {
                    _valueUnit = Unit.UnitIndex.mA;
                }
                else
                {
                    _valueUnit = Unit.UnitIndex.A;
                }
            }
            else
            {
                if (nUnit == 0)
                {
                    _valueUnit = Unit.UnitIndex.mW;
                }
                else if (nUnit == 1)
                {
                    _valueUnit = Unit.UnitIndex.W;
                }
                else
                {
                    _valueUnit = Unit.UnitIndex.kW;
                }
            }
        }

        /// <summary>
        /// Mirrors SetValueUnit for the current SimMode; a unit from the other mode falls to the
        /// last choice, e.g. A in power mode returns 2.
        /// </summary>
        public int GetValueUnit()
        {
            if (_simMode == type.curr)
            {
                if (_valueUnit == Unit.UnitIndex.mA)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (_valueUnit == Unit.UnitIndex.mW)
                {
                    return 0;
                }
                else if (_valueUnit == Unit.UnitIndex.W)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }

        /// <summary>
        /// 0-based column indexes passed straight to NPOI GetCell by the Excel loaders; the
        /// defaults are column A for time and column B for value.
        /// </summary>
        private int _timeCol = 0;
        public int TimeCol
        {
            get { return _timeCol; }
            set { _timeCol = value; }
        }

        /// <summary>
        /// 1-based; the Excel loaders open sheet SimSheet - 1.
        /// </summary>
        private int _simsheet = 1;
        public int SimSheet
        {
            get { return _simsheet; }
            set { _simsheet = value; }
        }

        private int _valueCol = 1;
        public int ValueCol
        {
            get { return _valueCol; }
            set { _valueCol = value; }
        }

        /// <summary>
        /// 1-based first and last rows, both inclusive; a StartRow of 0 is raised to 1 by the Excel
        /// preview loader, and the check loaders cast both longs to int.
        /// </summary>
        private long _startRow = 0;
        public long StartRow
        {
            get { return _startRow; }
            set { _startRow = value; }
        }

        private long _endRow;
        public long EndRow
        {
            get { return _endRow; }
            set { _endRow = value; }
        }

        private string _simPath = string.Empty;
        public string SimPath
        {
            get { return _simPath; }
            set
            {
                _simPath = value;
            }
            
        }

        /// <summary>
        /// SimData and ToString show this path instead of SimPath unless the source is
        /// LinkWhenLoad.
        /// </summary>
        private string _oldSimPath = string.Empty;
        public string OldSimPath
        {
            get { return _oldSimPath; }
            set { _oldSimPath = value; }
        }


        /// <summary>
        /// SimFile.LoadSimFile replaces this list wholesale, so references obtained earlier may no
        /// longer point at the step's data.
        /// </summary>
        private List<SimDataItem> _listSimData = new List<SimDataItem>();
        public List<SimDataItem> ListSimData
        {
            get { return _listSimData; }
            set { _listSimData = value; }
        }

        /// <summary>
        /// Returns the same list instance as ListSimData, not a copy, so changes made through it
        /// affect the stored points.
        /// </summary>
        [JsonIgnore]
        public List<SimDataItem> listStartSimData
        {
            get { return _listSimData; }
        }

        /// <summary>
        /// Builds a new list on each call, pairing each point's time with the next point's value,
        /// so it is one shorter than ListSimData: (1,5),(3,7),(4,9) gives (1,7),(3,9). Fewer than
        /// two points give an empty list.
        /// </summary>
        [JsonIgnore]
        public List<SimDataItem> listBackModeSimData
        {
            get 
            {
                List<SimDataItem> listData = new List<SimDataItem>();
                for (int i = 0; i < _listSimData.Count() - 1; i++)
                {
                    SimDataItem item = new SimDataItem();
                    item.TimeData = _listSimData[i].TimeData;
                    item.ValueData = _listSimData[i + 1].ValueData;
                    listData.Add(item);
                }

                return listData;
            }
        }

        /// <summary>
        /// Writes "time,value" pairs joined by ';' with invariant-culture numbers, so the decimal
        /// mark is always '.'; e.g. (1,5),(2.5,7) gives "1,5;2.5,7".
        /// </summary>
        public string GetSimDataStr()
        {
            StringBuilder str = new StringBuilder();
            foreach(SimDataItem item in this.ListSimData)
            {
                str.AppendFormat(CultureInfo.InvariantCulture, "{0},{1};", item.TimeData, item.ValueData);
            }

            return str.ToString().TrimEnd(new char[]{';'});
        }

        /// <summary>
        /// Clears the current points first. Pieces with fewer than two comma-separated parts, such
        /// as an empty string, are skipped, and parts past the second are ignored. A part that
        /// fails to parse becomes 0 because TryParse sets its output to 0 on failure.
        /// </summary>
        public void SetSimDataStr(string str)
        {
            this.ListSimData.Clear();
            string[] items = str.Split(new char[]{';'});
            double tmp;
            foreach(string strItem in items)
            {
                string[] values = strItem.Split(new char[]{','});
                if(values.Count() >= 2)
                {
                    SimDataItem item = new SimDataItem();
                    double.TryParse(values[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tmp);
                    item.TimeData = tmp;
                    double.TryParse(values[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tmp);
                    item.ValueData = tmp;

                    this.ListSimData.Add(item);
                }
            }
        }

        /// <summary>
        /// Two-line display text of file path and mode name; the path shown follows the same
        /// LinkWhenLoad rule as ToString.
        /// </summary>
        public string SimData
        {
            get 
            {
                string strData = string.Empty;
                if (_resourceType == ResourceType.LinkWhenLoad)
                {
                    strData = string.Format("{0}:{1}\n{2}:{3}", Resource.Resource.simFile, _simPath, Resource.Resource.simMode, this.SimModeStr);
                }
                else
                {
                    strData = string.Format("{0}:{1}\n{2}:{3}", Resource.Resource.simFile, _oldSimPath, Resource.Resource.simMode, this.SimModeStr);
                }
                return strData; 
            }
        }

        /// <summary>
        /// Any mode other than curr, undefine included, is shown with the power text.
        /// </summary>
        public string SimModeStr
        {
            get
            {
                if (_simMode == type.curr)
                {
                    return Resource.Resource.curr;
                }
                else
                {
                    return Resource.Resource.pow;
                }
            }
        }

        public override string ToString()
        {
            if (_resourceType == ResourceType.LinkWhenLoad)
            {
                return this.SimPath;
            }
            else
            {
                return this.OldSimPath;
            }
        }

        private ResourceType _resourceType;
        public ResourceType ResourceTypee
        {
            get
            {
                return _resourceType;
            }
            set
            {
                _resourceType = value;
            }
        }

        private TimeType _timeType;
        public TimeType TimeTypee
        {
            get { return _timeType; }
            set { _timeType = value; }
        }
        public int IndexLenth { get; set; }
        public int TimeLenth { get; set; }
        public int ValueLenth { get; set; }
        public int TimeTypeLenth { get; set; }

        public SimStepParam Clone()
        {
            return Serializer.CloneObject<SimStepParam>(this);
        }
	}
}
