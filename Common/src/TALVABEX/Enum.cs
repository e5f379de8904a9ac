/*
 * Defines packet records for channels, channel bindings, time stamps, auxiliary channels,
 * real-time data and range sets, each able to append itself to a byte list and read itself back
 * from a byte array. Each Encode writes its fields through the inherited EncodeValue in a fixed
 * order, and the matching Decode reads the same fields in the same order through DecodeValue,
 * adding each returned byte count to a running position. Decode returns the bytes it consumed, so
 * containers such as PackTempBoxBindChl and PackRT can read a count and then pass the advancing
 * position to each nested item. Changing the order or type of a field on one side but not the
 * other shifts every field after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// Channel record made of an optional six-field device header followed by five channel bytes,
    /// with the header chosen by the isCali flag.
    /// </summary>
    public class PackChlEx : EncodeDecodeBase
    {
        /// <summary>
        /// Starts at 14 unless it is set or decoded; SwjVer exposes it as BTS.EnumVerSWJ and stores
        /// any assigned enum value back as a ushort.
        /// </summary>
        private ushort _SwjVer = 14;
        private ushort _devID;
        private byte _devType;
        /// <summary>
        /// Has no property, so it is only filled by Decode and only written by Encode; on a new
        /// object it is zero.
        /// </summary>
        private byte _btVerBranch;
        private uint _garvimexNuid;
        private uint _unitNuid;
        private byte _unitID;
        private byte _realChlID;
        private byte _chlRow;
        private byte _chlCol;
        private byte _auxIndex;

        public BTS.EnumVerSWJ SwjVer{ get { return (BTS.EnumVerSWJ)_SwjVer; } set { _SwjVer = (ushort)value; } }
        public ushort DevID { get { return _devID; } set { _devID = value; } }
        /// <summary>
        /// The byte is cast to and from BTS.eMIDDLETYPE without checking, so a decoded value that
        /// matches no named member still round-trips unchanged.
        /// </summary>
        public BTS.eMIDDLETYPE DevType { get { return (BTS.eMIDDLETYPE)_devType; } set { _devType = (byte)value; } }
        public uint GarvimexNuid { get { return _garvimexNuid; } set { _garvimexNuid = value; } }
        public uint UnitNuid { get { return _unitNuid; } set { _unitNuid = value; } }
        public byte UnitID { get { return _unitID; } set { _unitID = value; } }
        public byte RealChlID{ get { return _realChlID; }set { _realChlID = value; } }
        public byte ChlRow { get { return _chlRow; } set { _chlRow = value; } }
        public byte ChlCol { get { return _chlCol; } set { _chlCol = value; } }
        public byte AuxIndex { get { return _auxIndex; } set { _auxIndex = value; } }

        /// <summary>
        /// With isCali true the device header goes first; with false only the five channel bytes
        /// are written. The reader must call Decode with the same flag, or it will read header
        /// bytes as channel bytes.
        /// </summary>
        public void Encode(List<byte> data,bool isCali = true)
        {
            if(isCali)
            {
                // Header order is device ID, device type, branch byte, software version, then the
                // two NUIDs, and Decode reads them in this exact order.
                EncodeValue(data, _devID, false);
                EncodeValue(data, _devType);
                EncodeValue(data, _btVerBranch);
                EncodeValue(data, _SwjVer, false);
                EncodeValue(data, _garvimexNuid, false);
                EncodeValue(data, _unitNuid, false);
            }
            // These five bytes are written whatever isCali is.
            EncodeValue(data,_unitID);
            EncodeValue(data,_realChlID);
            EncodeValue(data,_chlRow);
            EncodeValue(data,_chlCol);
            EncodeValue(data,_auxIndex);
        }

        /// <summary>
        /// Reads the fields starting at iPosStart into this object and leaves the array untouched.
        /// Each DecodeValue returns its byte count, which moves iPos on to the next field.
        /// </summary>
        public int Decode(byte[] data,int iPosStart, bool isCali = true)
        {
            int iPos = iPosStart;

            if(isCali)
            {
                iPos += DecodeValue(data, iPos, ref _devID, false);
                iPos += DecodeValue(data, iPos, ref _devType);
                iPos += DecodeValue(data, iPos, ref _btVerBranch);
                iPos += DecodeValue(data, iPos, ref _SwjVer, false);
                iPos += DecodeValue(data, iPos, ref _garvimexNuid, false);
                iPos += DecodeValue(data, iPos, ref _unitNuid, false);
            }
            iPos += DecodeValue(data, iPos, ref _unitID);
            iPos += DecodeValue(data, iPos, ref _realChlID);
            iPos += DecodeValue(data, iPos, ref _chlRow);
            iPos += DecodeValue(data, iPos, ref _chlCol);
            iPos += DecodeValue(data, iPos, ref _auxIndex);
            // The result is a length, not an absolute position, so callers add it to their own
            // offset.
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// One bound channel. On the wire the order is unit, real channel, device ID and then NUID,
    /// which is not the order of the properties.
    /// </summary>
    public class PackBindChl:EncodeDecodeBase
    {
        private ushort _devID;
        private uint _garvimexNuid;
        private byte _unitID;
        private byte _realChlID;

        public ushort DevID { get { return _devID; } set { _devID = value; } }
        public uint GarvimexNuid { get { return _garvimexNuid; } set { _garvimexNuid = value; } }
        public byte UnitID { get { return _unitID; } set { _unitID = value; } }
        public byte RealChlID { get { return _realChlID; } set { _realChlID = value; } }

        public void Encode(List<byte> data)
        {
            // The two single bytes come before the ushort and uint, and Decode must follow the
            // same sequence.
            EncodeValue(data, _unitID);
            EncodeValue(data, _realChlID);
            EncodeValue(data, _devID,false);
            EncodeValue(data, _garvimexNuid, false);
        }
        /// <summary>
        /// Returns the bytes consumed, which PackTempBoxBindChl uses to step from one bound channel
        /// to the next.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos +=DecodeValue(data, iPos, ref _unitID);
            iPos +=DecodeValue(data, iPos, ref _realChlID);
            iPos +=DecodeValue(data, iPos, ref _devID, false);
            iPos +=DecodeValue(data, iPos, ref _garvimexNuid, false);

            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// A temperature-box record: a fixed header, a uint count, and then that many PackBindChl
    /// entries packed back to back.
    /// </summary>
    public class PackTempBoxBindChl : EncodeDecodeBase
    {
        uint _nuid;
        byte _tempBoxIndex;
        byte _areaID;
        ushort _resvered;
        uint _status;
        /// <summary>
        /// Filled by Decode from the count field. Encode ignores it and writes the list's Count
        /// instead, so this value can differ from the list until the next Decode.
        /// </summary>
        uint _bindChlCount;
        List<PackBindChl> _listBindChl = new List<PackBindChl>();

        #region 属性
        public uint Nuid
        {
            get
            {
                return _nuid;
            }

            set
            {
                _nuid = value;
            }
        }

        public byte TempBoxIndex
        {
            get
            {
                return _tempBoxIndex;
            }

            set
            {
                _tempBoxIndex = value;
            }
        }

        public byte AreaID
        {
            get
            {
                return _areaID;
            }

            set
            {
                _areaID = value;
            }
        }

        public ushort Resvered
        {
            get
            {
                return _resvered;
            }

            set
            {
                _resvered = value;
            }
        }

        public uint Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public uint BindChlCount
        {
            get
            {
                return _bindChlCount;
            }

            set
            {
                _bindChlCount = value;
            }
        }

        public List<PackBindChl> ListBindChl
        {
            get
            {
                return _listBindChl;
            }

            set
            {
                _listBindChl = value;
            }
        }
        #endregion

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _nuid, false);
            EncodeValue(data, _tempBoxIndex);
            EncodeValue(data, _areaID);
            EncodeValue(data, _resvered, false);
            EncodeValue(data, _status, false);
            // Taking the count from the list means the count on the wire always equals the number
            // of entries written after it.
            EncodeValue(data, (uint)_listBindChl.Count, false);
            for (int i = 0; i < _listBindChl.Count; i++)
            {
                _listBindChl[i].Encode(data);
            }
        }

        /// <summary>
        /// Reads the header and count, then decodes that many bound channels in sequence, and
        /// returns the total bytes consumed, nested entries included.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos +=DecodeValue(data, iPos, ref _nuid, false);
            iPos +=DecodeValue(data, iPos, ref _tempBoxIndex);
            iPos +=DecodeValue(data, iPos, ref _areaID);
            iPos +=DecodeValue(data, iPos, ref _resvered, false);
            iPos +=DecodeValue(data, iPos, ref _status, false);
            iPos +=DecodeValue(data, iPos, ref _bindChlCount, false);
            // Replaces the list instead of appending to it, so decoding into a reused object drops
            // the entries it held before.
            _listBindChl = new List<PackBindChl>();
            // Runs _bindChlCount times, and a count of zero leaves an empty list. Each entry moves
            // iPos by the length its own Decode returns.
            for (int i = 0; i < _bindChlCount;i++)
            {
                PackBindChl packBindChl = new PackBindChl();
                iPos +=packBindChl.Decode(data, iPos);
                _listBindChl.Add(packBindChl);
            }

            return iPos - iPosStart;
        }

        

    }

    /// <summary>
    /// Time stamp written as a ushort year followed by five bytes for month, day, hour, minute and
    /// second.
    /// </summary>
    public class PackTime : EncodeDecodeBase
    {
        #region 成员
        private ushort _year;
        private byte _month;
        private byte _day;
        private byte _hour;
        private byte _min;
        private byte _sec;
        #endregion

        #region 属性

        public ushort Year { get{ return _year; } set { _year = value; } }
        public byte Month { get { return _month; } set { _month = value; } }
        public byte Day { get { return _day; } set { _day = value; } }
        public byte Hour { get { return _hour; } set { _hour = value; } }
        public byte Min { get { return _min; } set { _min = value; } }
        public byte Sec { get { return _sec; } set { _sec = value; } }

        #endregion

        public void Encode(List<byte> data)
        {
            // The year is the only multi-byte field, and it comes first both here and in Decode.
            EncodeValue(data, _year, false);
            EncodeValue(data, _month);
            EncodeValue(data, _day);
            EncodeValue(data, _hour);
            EncodeValue(data, _min);
            EncodeValue(data, _sec);
        }

        /// <summary>
        /// Reads the six fields back in Encode's order and returns the bytes consumed. Values are
        /// stored without range checks; ToDateTime is where invalid ones are handled.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _year, false);
            iPos += DecodeValue(data, iPos, ref _month);
            iPos += DecodeValue(data, iPos, ref _day);
            iPos += DecodeValue(data, iPos, ref _hour);
            iPos += DecodeValue(data, iPos, ref _min);
            iPos += DecodeValue(data, iPos, ref _sec);
            return iPos - iPosStart;
        }

        /// <summary>
        /// 转化为DateTime类型，如果出现非法数据，则返回Datatime.MinValue
        /// </summary>
        /// <returns></returns>
        public DateTime ToDateTime()
        {
            // The DateTime constructor throws ArgumentOutOfRangeException for out-of-range parts.
            // A new PackTime has every field zero, so year 0 and month 0 give MinValue. A decoded
            // day 30 in month 2 also gives MinValue, because that month has no such day.
            try { 
              return new DateTime(_year, _month, _day,_hour,_min,_sec);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }

    /// <summary>
    /// Combined-channel map entry. The property is named GarvimexNud but it maps the _garvimexNuid field.
    /// </summary>
    public class PackCombMap:EncodeDecodeBase
    {
        /// <summary>
        /// Written first as a uint, ahead of the four single-byte fields.
        /// </summary>
        private uint _garvimexNuid;
        private byte _UnitID;
        private byte _chlID;
        private byte _enable;
        private byte _chlIndex;

        public uint GarvimexNud { get { return _garvimexNuid; } set { _garvimexNuid = value; } }
        public byte UnitID { get { return _UnitID; } set { _UnitID = value; } }
        public byte ChlID { get { return _chlID; } set { _chlID = value; } }
        public byte Enable { get { return _enable; } set { _enable = value; } }
        public byte ChlIndex { get { return _chlIndex; } set { _chlIndex = value; } }

        /// <summary>
        /// Writes the NUID and then unit, channel, enable flag and channel index. The enable byte
        /// is passed through as a raw value.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _garvimexNuid,false);
            EncodeValue(data, _UnitID);
            EncodeValue(data, _chlID);
            EncodeValue(data, _enable);
            EncodeValue(data, _chlIndex);
        }

        /// <summary>
        /// Reads the same five fields in the same order and returns the bytes consumed.
        /// </summary>
        public int Decode(byte[] data,int iPosStart)
        {
            int iPos = iPosStart;
            iPos +=DecodeValue(data,iPos,ref _garvimexNuid,false);
            iPos +=DecodeValue(data, iPos, ref _UnitID);
            iPos +=DecodeValue(data, iPos, ref _chlID);
            iPos +=DecodeValue(data, iPos, ref _enable);
            iPos +=DecodeValue(data, iPos, ref _chlIndex);
            return iPos-iPosStart;
        }
    }

    /// <summary>
    /// Auxiliary channel reference: two uint NUIDs, unit and channel bytes, and a trailing ushort
    /// reserve.
    /// </summary>
    public class PackAux : EncodeDecodeBase
    {
        private uint _garvimexNuid;
        private uint _unitNuid;
        private byte _unitID;
        private byte _chlID;
        /// <summary>
        /// Has no property. Encode still writes it so the layout keeps its size, and the value is
        /// zero unless a Decode filled it.
        /// </summary>
        private ushort _reserve;

        public uint GarvimexNuid { get { return _garvimexNuid; } set { _garvimexNuid = value; } }

        public uint UnitNuid { get { return _unitNuid; } set { _unitNuid = value; } }

        public byte UnitID { get { return _unitID; } set { _unitID = value; } }

        public byte ChlID { get { return _chlID; } set { _chlID = value; } }

        public void Encode(List<byte> data)
        {
            // Both NUIDs go first, then the two bytes, then the reserve, and Decode mirrors this
            // order.
            EncodeValue(data,_garvimexNuid,false);
            EncodeValue(data,_unitNuid,false);
            EncodeValue(data,_unitID);
            EncodeValue(data,_chlID);
            EncodeValue(data,_reserve,false);
        }

        /// <summary>
        /// Returns the bytes consumed, including the reserve field.
        /// </summary>
        public int Decode(byte[] data,int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _garvimexNuid, false);
            iPos += DecodeValue(data, iPos, ref _unitNuid, false);
            iPos += DecodeValue(data, iPos, ref _unitID);
            iPos += DecodeValue(data, iPos, ref _chlID);
            iPos += DecodeValue(data, iPos, ref _reserve, false);
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Real-time batch: an int item count followed by that many PackRTItem records.
    /// </summary>
    public class PackRT:EncodeDecodeBase
    {
        List<PackRTItem> _listRt = new List<PackRTItem>();

        public List<PackRTItem> ListRt { get { return _listRt; } set { _listRt = value; } }

        public void Encode(List<byte> data)
        {
            int count = _listRt.Count;
            // The count is written as an int from the list's Count, so it always matches the
            // number of items that follow.
            EncodeValue(data, count, false);
            for(int i = 0;i<count;i++)
            {
                _listRt[i].Encode(data);
            }
        }

        /// <summary>
        /// Reads the count, then decodes each item at the current position and adds it to ListRt.
        /// Returns the bytes consumed, nested items included.
        /// </summary>
        public int Decode(byte[] data,int iPosStart)
        {
            int iPos = iPosStart;
            int iCount = 0;
            // A count of zero or a negative count skips the loop, so only the count field is
            // consumed.
            iPos += DecodeValue(data, iPos, ref iCount, false);
            for(int i = 0;i<iCount;i++)
            {
                PackRTItem rtItem = new PackRTItem();
                // Each item reports its own length, which includes its variable-length custom
                // block, so the next item starts right after it.
                iPos +=rtItem.Decode(data,iPos);
                _listRt.Add(rtItem);
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// One real-time sample for a device channel: a fixed block of identifiers, status codes, step
    /// times and three floats, then a length-prefixed block of custom bytes.
    /// </summary>
    public class PackRTItem:EncodeDecodeBase
    {
        private uint _devNuid;
        private byte _dataFlag;
        private byte _devType;
        private byte _unitID;
        private byte _chlID;
        private byte _auxID;
        private byte _stepID;
        private byte _stepType;
        /// <summary>
        /// Has no property, but it is kept in both Encode and Decode to hold its place between the
        /// step type and the cycle count.
        /// </summary>
        private byte _reserve;
        private uint _cycleCount;
        private uint _workStatus;
        private uint _currStepRange;
        private uint _PrtCode;
        private uint _warningCode;
        private uint _testID;
        private uint _stepTime;
        private uint _stepTimeNs;
        private float _curr;
        private float _volt;
        private float _cap;

        #region 属性

        public uint DevNuid { get { return _devNuid; } set { _devNuid = value; } }
        public byte DataFlag { get { return _dataFlag; } set { _dataFlag = value; } }
        public byte DevType { get { return _devType; } set { _devType = value; } }
        public byte UnitID { get { return _unitID; } set { _unitID = value; } }
        public byte ChlID { get { return _chlID; } set { _chlID = value; } }
        public byte AuxID { get { return _auxID; } set { _auxID = value; } }
        public byte StepID { get { return _stepID; } set { _stepID = value; } }
        public byte StepType { get { return _stepType; } set { _stepType = value; } }
        public uint CycleCount { get { return _cycleCount; } set { _cycleCount = value; } }
        public uint WorkStatus { get { return _workStatus; } set { _workStatus = value; } }
        public uint CurrStepRange { get { return _currStepRange; } set { _currStepRange = value; } }
        public uint PrtCode { get { return _PrtCode; } set { _PrtCode = value; } }
        public uint WarningCode { get { return _warningCode; } set { _warningCode = value; } }
        public uint TestID { get { return _testID; } set { _testID = value; } }
        public uint StepTime { get { return _stepTime; } set { _stepTime = value; } }
        public uint StepTimeNs { get { return _stepTimeNs; } set { _stepTimeNs = value; } }
        public float Curr { get { return _curr; } set { _curr = value; } }
        public float Volt { get { return _volt; } set { _volt = value; } }
        public float Cap { get { return _cap; } set { _cap = value; } }
        #endregion

        /// <summary>
        /// Custom bytes carried at the end of the record. Encode writes them after an int length,
        /// and Decode appends them here.
        /// </summary>
        List<byte> _listCustomRt = new List<byte>();
        public List<byte> ListCustomRt { get{ return _listCustomRt; }set{ _listCustomRt = value; } }

        public void Encode(List<byte> data)
        {
            EncodeValue(data,_devNuid,false);
            EncodeValue(data,_dataFlag);
            EncodeValue(data,_devType);
            EncodeValue(data,_unitID);
            EncodeValue(data,_chlID);
            EncodeValue(data,_auxID);
            EncodeValue(data,_stepID);
            EncodeValue(data,_stepType);
            EncodeValue(data,_reserve);
            EncodeValue(data,_cycleCount,false);
            EncodeValue(data,_workStatus,false);
            EncodeValue(data,_currStepRange,false);
            EncodeValue(data,_PrtCode,false);
            EncodeValue(data,_warningCode,false);
            EncodeValue(data,_testID,false);
            EncodeValue(data,_stepTime,false);
            EncodeValue(data,_stepTimeNs,false);
            EncodeValue(data,_curr,false);
            EncodeValue(data,_volt,false);
            EncodeValue(data,_cap,false);

            //  编码自定义数据
            int iLen = _listCustomRt.Count;
            // The int length comes before the raw bytes because the reader has no other way to
            // know where the custom block ends.
            EncodeValue(data,iLen,false);
            EncodeValue(data,_listCustomRt);
        }

        /// <summary>
        /// Reads the fixed fields in Encode's order, then the custom-length prefix and that many
        /// bytes. Returns the bytes consumed, so PackRT can place the next item.
        /// </summary>
        public int Decode(byte[] data,int iPosStart)
        {
            int iPos = iPosStart;
            
            iPos +=DecodeValue(data, iPos, ref _devNuid,false);
            iPos +=DecodeValue(data, iPos, ref _dataFlag);
            iPos +=DecodeValue(data, iPos, ref _devType);
            iPos +=DecodeValue(data, iPos, ref _unitID);
            iPos +=DecodeValue(data, iPos, ref _chlID);
            iPos +=DecodeValue(data, iPos, ref _auxID);
            iPos +=DecodeValue(data, iPos, ref _stepID);
            iPos +=DecodeValue(data, iPos, ref _stepType);
            iPos +=DecodeValue(data, iPos, ref _reserve);
            iPos +=DecodeValue(data, iPos, ref _cycleCount,false);
            iPos +=DecodeValue(data, iPos, ref _workStatus,false);
            iPos +=DecodeValue(data, iPos, ref _currStepRange,false);
            iPos +=DecodeValue(data, iPos, ref _PrtCode,false);
            iPos +=DecodeValue(data, iPos, ref _warningCode,false);
            iPos +=DecodeValue(data, iPos, ref _testID,false);
            iPos +=DecodeValue(data, iPos, ref _stepTime,false);
            iPos +=DecodeValue(data, iPos, ref _stepTimeNs,false);
            iPos +=DecodeValue(data, iPos, ref _curr,false);
            iPos +=DecodeValue(data, iPos, ref _volt,false);
            iPos +=DecodeValue(data, iPos, ref _cap,false);

            int iLen = 0;
            iPos += DecodeValue(data, iPos, ref iLen, false);
            // A length of zero or less reads nothing more and leaves ListCustomRt unchanged.
            if (iLen > 0)
            {
                // Rejects lengths longer than the remaining data before allocating. For example,
                // with a 100-byte array, iPos at 90 and iLen of 12, 12 > 10, so it throws.
                if (iLen > data.Length - iPos)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                byte[] byData = new byte[iLen];
                iPos += DecodeValue(data, iPos, ref byData);
                // Appends to the existing list, so bytes already in ListCustomRt stay in front of
                // the decoded ones.
                _listCustomRt.AddRange(byData);
            }

            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Range set made of a 16-bit presence mask followed by float values for voltage, charge
    /// current, discharge current and temperature ranges.
    /// </summary>
    public class PackRange:EncodeDecodeBase
    {
        /// <summary>
        /// Only exposed through its property; neither Encode nor Decode reads or writes it.
        /// </summary>
        private ushort _rangeMark;

        public ushort RangeMark { get { return _rangeMark; } set { _rangeMark = value; } }

        List<float> _listVoltRange = new List<float>();
        public List<float> ListVoltRange { get { return _listVoltRange; } set { _listVoltRange = value; } }
        List<float> _listChgCurrRange = new List<float>();
        public List<float> ListChgCurrRange { get { return _listChgCurrRange; } set { _listChgCurrRange = value; } }
        List<float> _listDChgCurrRange = new List<float>();
        public List<float> ListDChgCurrRange { get { return _listDChgCurrRange; } set{ _listDChgCurrRange = value;} }
        List<float> _listTempRange = new List<float>();
        public List<float> ListTempRange { get { return _listTempRange; } set { _listTempRange = value; } }

        public void Encode(List<byte> data)
        {
            // Each group takes four mask bits: voltage uses bits 0 to 3, charge current 4 to 7,
            // discharge current 8 to 11 and temperature 12 to 15. One low-order bit is set per
            // entry. For example, 2 voltage, 1 charge and 3 temperature ranges give 0x3 | 0x10 |
            // 0x7000 = 0x7013.
            int iMask = 0x00;
            int i = 0;
            for (i = 0; i < Math.Min(4,_listVoltRange.Count); i++)
            {
                iMask |= (1 << i);
            }
            for (i = 0; i < Math.Min(4, _listChgCurrRange.Count); i++)
            {
                iMask |= (1 << (i+4));
            }
            for (i = 0; i < Math.Min(4,_listDChgCurrRange.Count); i++)
            {
                iMask |= (1 << (i + 8));
            }
            for (i = 0; i < Math.Min(4,_listTempRange.Count); i++)
            {
                iMask |= (1 << (i + 12));
            }

            // With four temperature ranges bit 15 is set and the short is negative, but the bit
            // pattern written is the same.
            short flag = (short)iMask;
            EncodeValue(data, flag,false);

            // Values are written group by group in the same order as the mask groups, so the
            // decoder can assign each float to its group by walking the bits.
            for (i = 0; i < _listVoltRange.Count; i++)
            {
                EncodeValue(data, _listVoltRange[i], false);
            }

            for (i = 0; i < _listChgCurrRange.Count; i++)
            {
                EncodeValue(data, _listChgCurrRange[i], false);
            }
            for (i = 0; i < _listDChgCurrRange.Count; i++)
            {
                EncodeValue(data, _listDChgCurrRange[i], false);
            }
            for (i = 0; i < _listTempRange.Count; i++)
            {
                EncodeValue(data, _listTempRange[i], false);
            }
        }

        /// <summary>
        /// Reads the mask and then one float for each set bit, group by group, and returns the
        /// bytes consumed.
        /// </summary>
        public int Decode(byte[] data,int iPosStart)
        {
            int iPos = iPosStart;
            short flag = 0x00;

            iPos += DecodeValue(data, iPos, ref flag,false);

            // Bits are tested one at a time, so the number of floats read for a group equals the
            // number of set bits in its four positions, whether or not they are contiguous.
            for (int i = 0; i < 4; i++)
            {
                if ((flag & (1 << i)) != 0)
                {
                    // DecodeFloat moves iPos forward through its ref parameter instead of
                    // returning a length.
                    _listVoltRange.Add(DecodeFloat(data,ref iPos,false));
                }
            }

            for (int i = 4; i < 8; i++)
            {
                if ((flag & (1 << i)) != 0)
                {
                    _listChgCurrRange.Add(DecodeFloat(data, ref iPos, false));
                }
            }
            for (int i = 8; i < 12; i++)
            {
                if ((flag & (1 << i)) != 0)
                {
                    _listDChgCurrRange.Add(DecodeFloat(data, ref iPos, false));
                }
            }
            // When the short is widened to int for the test, the sign extends, so bit 15 is still
            // set whenever it was set on the wire.
            for (int i = 12; i < 16; i++)
            {
                if ((flag & (1 << i)) != 0)
                {
                    _listTempRange.Add(DecodeFloat(data, ref iPos, false));
                }
            }
            return iPos - iPosStart;
        }
    }
}
