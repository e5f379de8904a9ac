/*
 * Turns the log records of an IBTSFile into LogData rows, filters such rows by log level, and
 * declares the NDCD state and helper types that this part of NdcFile keeps. GetLogData first
 * registers one curve per log column, lets the file fill them through GetAllLogDataEx, then
 * decodes each row by file kind (Plus-version NdcFile, NdfFile, or other), optionally dropping
 * repeated rows. FilterLogLeaver then narrows such a list in place, looking each code up in the
 * DevLog dictionary matching the file version. DownloadDfTask and BlockDfData track seqID ranges
 * and per-block records, BlockDfData mapping each SeqID both to a bit in a received-map and to a
 * slot in a flat byte array; CycleStatisticsCnd carries options for cycle statistics.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using static Common.Weltaren.WeltarenFile;
using Common.Ndf;
using static Common.Step;
using Google.ProtocolBuffers.DescriptorProtos;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Common;
using System.IO.Compression;
using Google.ProtocolBuffers;

using System.Text;
using static Common.Log;
using Common.Ndc;
namespace Common.Ndc
{
    public partial class NdcFile
    {
        /// <summary>
        /// Columns are registered before GetAllLogDataEx runs, so the file fills exactly these
        /// CurveDatas; every column is then read at the same index i, so each must hold at least as
        /// many values as the LogCode column. On any exception the error is logged and the rows
        /// built so far are returned, so callers may get a partial list instead of an exception.
        /// </summary>
        public static List<LogData> GetLogData(IBTSFile file, bool bFilterRepeat = false)
        {
            List<LogData> listDatas = new List<LogData>();
            try
            {
                List<CurveDatas> lData = new List<CurveDatas>();
                // These four columns are requested for every file kind; the value columns below
                // depend on the format.
                var LData_LogCode = AddLine(lData, AxisType.LogCode);
                var LData_SeqID = AddLine(lData, AxisType.seqID);
                var LData_TimeSec = AddLine(lData, AxisType.absTime);
                var LData_TimeMSec = AddLine(lData, AxisType.ATimeMs);
                CurveDatas LData_Ceng = null, LData_Deng = null, LData_Volt = null, LData_Curr = null, LData_TimeStamp = null;
                CurveDatas LData_WorkType = null, LData_Ccap = null, LData_Dcap = null;
                CurveDatas LData_LogIndex = null;

                // Plus-version NdcFiles store five generic log values and a separate log index
                // column.
                if (file as NdcFile != null && NdcDefine.IsPlus(((NdcFile)file).RealNdcVersion))
                {
                    LData_Ceng = AddLine(lData, AxisType.LogValue1);
                    LData_Deng = AddLine(lData, AxisType.LogValue2);
                    LData_Volt = AddLine(lData, AxisType.LogValue3);
                    LData_Curr = AddLine(lData, AxisType.LogValue4);
                    LData_TimeStamp = AddLine(lData, AxisType.LogValue5);
                    LData_LogIndex = AddLine(lData, AxisType.LogSeqID);
                }
                else if (file as NdfFile == null)
                {
                    // Other files read named energy, voltage, current, work status and capacity
                    // columns; the LogSeqID column held in LData_TimeStamp later becomes LogIndex.
                    LData_Ceng = AddLine(lData, AxisType.ceng);
                    LData_Deng = AddLine(lData, AxisType.deng);
                    LData_Volt = AddLine(lData, AxisType.volt);
                    LData_Curr = AddLine(lData, AxisType.curr);
                    LData_TimeStamp = AddLine(lData, AxisType.LogSeqID);
                    LData_WorkType = AddLine(lData, AxisType.WorkStatus);
                    LData_Ccap = AddLine(lData, AxisType.ccap);
                    LData_Dcap = AddLine(lData, AxisType.dcap);
                }

                file.GetAllLogDataEx(lData);
                // The LogCode column decides the row count; every other column is indexed with the
                // same i.
                int count = LData_LogCode.ListData.Count;
                // ToLocalTime treats the unspecified-kind 1970-01-01 as UTC, so startTime is the
                // Unix epoch in the local zone and adding the stored seconds gives a local time.
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                // Scratch buffer and read offset shared by every encode/decode round trip in the
                // loop; both are reset before each use.
                List<byte> list = new List<byte>();
                int nOffset = 0;
                for (int i = 0; i < count; i++)
                {
                    LogData logData = new LogData();
                    logData.LogCode = BTS.ToUInt32(LData_LogCode.ListData[i]);
                    logData.SeqID = BTS.ToUInt32(LData_SeqID.ListData[i]);

                    if (file as NdcFile != null && NdcDefine.IsPlus(((NdcFile)file).RealNdcVersion))
                    {
                        DateTime logTime = startTime.AddSeconds(LData_TimeSec.ListData[i]);
                        logTime = logTime.AddMilliseconds(LData_TimeMSec.ListData[i]);
                        // Shifts by the gap between GetCurrTimeZoneMin and the file's
                        // TimeZoneAllMin, e.g. 480 and 60 give AddMinutes(-420), so the time
                        // follows the file's zone rather than the local one.
                        logTime = logTime.AddMinutes(-(ValueValidate.GetCurrTimeZoneMin() - (((NdcFile)file).TimeZoneAllMin)));

                        logData.Time = logTime;

                        List<byte> listReuse = new List<byte>();
                        // Only the first four bytes from BitConverter.GetBytes are read as a float
                        // and copied out, so ListReuse ends with 20 bytes in Value1 to Value5
                        // order.
                        byte[] pValue = BitConverter.GetBytes(LData_Ceng.ListData[i]);
                        logData.Value1 = BitConverter.ToSingle(pValue, 0);
                        listReuse.AddRange(pValue.ToList().GetRange(0, 4));
                        pValue = BitConverter.GetBytes(LData_Deng.ListData[i]);
                        logData.Value2 = BitConverter.ToSingle(pValue, 0);
                        listReuse.AddRange(pValue.ToList().GetRange(0, 4));
                        pValue = BitConverter.GetBytes(LData_Volt.ListData[i]);
                        logData.Value3 = BitConverter.ToSingle(pValue, 0);
                        listReuse.AddRange(pValue.ToList().GetRange(0, 4));
                        pValue = BitConverter.GetBytes(LData_Curr.ListData[i]);
                        logData.Value4 = BitConverter.ToSingle(pValue, 0);
                        listReuse.AddRange(pValue.ToList().GetRange(0, 4));
                        pValue = BitConverter.GetBytes(LData_TimeStamp.ListData[i]);
                        logData.Value5 = BitConverter.ToSingle(pValue, 0);
                        listReuse.AddRange(pValue.ToList().GetRange(0, 4));
                        logData.ListReuse = listReuse;
                        logData.LogIndex = BTS.ToUInt32(LData_LogIndex.ListData[i]);
                        logData.NdcVersion = ((NdcFile)file).RealNdcVersion;
                    }
                    else
                    {
                        if (file as NdfFile != null)
                        {
                            // NdfFile rows keep whole seconds only; the millisecond column and
                            // value columns are not used.
                            DateTime logTime = startTime.AddSeconds(LData_TimeSec.ListData[i]);
                            logData.Time = logTime;
                        }
                        else
                        {
                            DateTime logTime = startTime.AddSeconds(LData_TimeSec.ListData[i]);
                            logTime = logTime.AddMilliseconds(LData_TimeMSec.ListData[i]);
                            logData.Time = logTime;

                            // Each value is encoded into the scratch list and decoded back from
                            // offset 0 as an unsigned integer; clearing list and zeroing nOffset
                            // first keeps earlier values from being read.
                            list.Clear();
                            nOffset = 0;
                            EncodeDecodeBase.EncodeValue(list, LData_Ceng.ListData[i], false);
                            logData.CEng = EncodeDecodeBase.DecodeUInt64(list, ref nOffset, false);


                            list.Clear();
                            nOffset = 0;
                            EncodeDecodeBase.EncodeValue(list, LData_Deng.ListData[i], false);
                            logData.DEng = EncodeDecodeBase.DecodeUInt64(list, ref nOffset, false);


                            list.Clear();
                            nOffset = 0;
                            EncodeDecodeBase.EncodeValue(list, LData_WorkType.ListData[i], false);
                            logData.WorkType = EncodeDecodeBase.DecodeUInt32(list, ref nOffset, false);


                            list.Clear();
                            nOffset = 0;
                            EncodeDecodeBase.EncodeValue(list, LData_Ccap.ListData[i], false);
                            logData.CCap = EncodeDecodeBase.DecodeUInt64(list, ref nOffset, false);


                            list.Clear();
                            nOffset = 0;
                            EncodeDecodeBase.EncodeValue(list, LData_Dcap.ListData[i], false);
                            logData.DCap = EncodeDecodeBase.DecodeUInt64(list, ref nOffset, false);

                            // Volt and Curr skip the encode/decode round trip and are cast
                            // straight to int.
                            logData.Volt = (int)LData_Volt.ListData[i];
                            logData.Curr = (int)LData_Curr.ListData[i];

                            logData.LogIndex = BTS.ToUInt32(LData_TimeStamp.ListData[i]);//序列号的生成方式改为TimeStamp

                            // This ListReuse is built from the decoded integers in CCap, DCap,
                            // CEng, DEng order, unlike the Plus layout of five four-byte floats.
                            List<byte> listReuse = new List<byte>();
                            EncodeDecodeBase.EncodeValue(listReuse, logData.CCap, false);
                            EncodeDecodeBase.EncodeValue(listReuse, logData.DCap, false);
                            EncodeDecodeBase.EncodeValue(listReuse, logData.CEng, false);
                            EncodeDecodeBase.EncodeValue(listReuse, logData.DEng, false);
                            logData.ListReuse = listReuse;
                        }
                    }

                    listDatas.Add(logData);
                }

                // Repeats are removed only when the caller asks and the file version has no log
                // index to tell rows apart.
                if (bFilterRepeat && !NdcDefine.HasLogIndex(((NdcFile)file).RealNdcVersion))
                {
                    List<LogData> listDistinct = new List<LogData>();
                    // Rows are nested-grouped by SeqID, then Time, then LogCode; e.g. two rows
                    // with SeqID 5, the same Time and LogCode 12 collapse to one, while a third
                    // row with LogCode 13 survives.
                    var groupsBySeqID = from table in listDatas
                                        group table by table.SeqID into newTable
                                        select newTable;

                    foreach (var seqGroup in groupsBySeqID)
                    {
                        var groupsByTime = from table in seqGroup.ToList()
                                           group table by table.Time into newTable
                                           select newTable;

                        foreach (var timeGroup in groupsByTime)
                        {
                            var groupsByLogCode = from table in timeGroup.ToList()
                                                  group table by table.LogCode into newTable
                                                  select newTable;

                            foreach (var logCodeGroup in groupsByLogCode)
                            {
                                 // LINQ grouping keeps source order inside each group, so the
                                 // earliest occurrence of a repeated row is the one kept.
                                 listDistinct.Add(logCodeGroup.ToList()[0]);
                            }
                        }
                    }
                    
                    // Groups come out in first-appearance order, so the result is re-sorted by
                    // SeqID and then Time.
                    listDatas = (from table in listDistinct orderby table.SeqID ascending, table.Time ascending select table).ToList();
                }


                return listDatas;
            }
            catch (Exception ee)
            {
                // The list is returned as built so far; for the repeat filter an exception leaves
                // it unfiltered.
                LogFile.LogErr(ee.ToString());
                return listDatas;
            }
        }
        /// <summary>
        /// 安日志级别过滤
        /// </summary>
        public static void FilterLogLeaver(List<LogData> listLogData, NdcFile ndc, DevLogItem.LogLeaver logLeaver)
        {
            // Works in place: a row is removed only when its LogCode is known for the file's
            // version and carries a different level; unknown codes are kept. An exception is
            // logged and leaves the list filtered only up to that point.
            try
            {
                if (logLeaver != DevLogItem.LogLeaver.undefine && logLeaver != DevLogItem.LogLeaver.undefine)
                {
                    // Walking backwards lets RemoveAt(i) run without shifting the rows not yet
                    // visited.
                    for (int i = (listLogData.Count - 1); i >= 0; i--)
                    {
                        var item = listLogData[i];
                        // The lookup dictionary depends on version: Plus files use DicLogsPlus, 9s
                        // files DicLogs9, all others DicLogs.
                        if (NdcDefine.IsPlus(ndc.RealNdcVersion))
                        {
                            if (DevLog.GetInstance().DicLogsPlus.ContainsKey(item.LogCode))    // 当前的Log 在日志文件中存在
                            {
                                DevLogItem.LogLeaver logLeaver1 = DevLog.GetInstance().DicLogsPlus[item.LogCode].LogLeaverr;
                                if (logLeaver != logLeaver1)
                                {
                                    listLogData.RemoveAt(i);
                                }
                            }
                            continue;
                        }
                        else if (NdcDefine.Is9s(ndc.RealNdcVersion))
                        {
                            if (DevLog.GetInstance().DicLogs9.ContainsKey(item.LogCode))    // 当前的Log 在日志文件中存在
                            {
                                DevLogItem.LogLeaver logLeaver1 = DevLog.GetInstance().DicLogs9[item.LogCode].LogLeaverr;
                                if (logLeaver != logLeaver1)
                                {
                                    listLogData.RemoveAt(i);
                                }
                            }
                        }
                        else
                        {
                            if (DevLog.GetInstance().DicLogs.ContainsKey(item.LogCode))    // 当前的Log 在日志文件中存在
                            {
                                DevLogItem.LogLeaver logLeaver1 = DevLog.GetInstance().DicLogs[item.LogCode].LogLeaverr;
                                if (logLeaver != logLeaver1)
                                {
                                    listLogData.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                LogFile.LogErr(ee.ToString());
            }
        }
        #region NDCD
        /// <summary>
        /// Instance state for NDCD handling; none of these fields are read by the methods in this
        /// part of the class.
        /// </summary>
        List<Common.Weltaren.Curve.CycleParam> _listCycle = new List<Common.Weltaren.Curve.CycleParam>();
        bool _enableTmpBuf = true;
        object _lockTmpKey = new object();
        List<string> _listTmpKey = new List<string>();
        /// <summary>
        /// Cache of NdcFile objects keyed by string, alongside the string key list and its lock
        /// object above.
        /// </summary>
        Dictionary<string, NdcFile> _dicTmpNdc = new Dictionary<string, NdcFile>();
        /// <summary>
        /// Per-key state keyed by long: data counts, pools and the open stream, reader and writer
        /// for each key.
        /// </summary>
        Dictionary<long, UInt32> _dicDataCount = new Dictionary<long, UInt32>();
        Dictionary<long, NdcPool> _dicNdcPool = new Dictionary<long, NdcPool>();
        /// <summary>
        /// The stream, reader and writer dictionaries are protected, so derived classes see the
        /// same per-key handles.
        /// </summary>
        protected Dictionary<long, FileStream> _dicFileStream = new Dictionary<long, FileStream>();
        protected Dictionary<long, MyBinaryReader> _dicFileReader = new Dictionary<long, MyBinaryReader>();
        protected Dictionary<long, MyBinaryWriter> _dicFileWriter = new Dictionary<long, MyBinaryWriter>();
        /// <summary>
        /// Starts at -100 as the last pool key.
        /// </summary>
        long _lastPoolKey = -100;
        /// <summary>
        /// Pool size of 30 * 1024 * 1024, i.e. 31,457,280.
        /// </summary>
        int _poolSize = 30 * 1024 * 1024;

        /// <summary>
        /// Describes one download request: an inclusive seqID range Min..Max of records of DfSize
        /// each, and the table names it covers; marked Serializable.
        /// </summary>
        [Serializable]
        public class DownloadDfTask
        {
            List<string> _listTableName = new List<string>();
            UInt32 _min = 0;
            UInt32 _max = 0;
            UInt32 _dfSize = 0;

            public List<string> ListTableName
            {
                get { return _listTableName; }
                set { _listTableName = value; }
            }
            public UInt32 Min
            {
                get { return _min; }
                set { _min = value; }
            }
            public UInt32 Max
            {
                get { return _max; }
                set { _max = value; }
            }
            public UInt32 DfSize
            {
                get { return _dfSize; }
                set { _dfSize = value; }
            }

            public DownloadDfTask()
            {
                _listTableName = new List<string>();
                _min = 0;
                _max = 0;
                _dfSize = 0;
            }

            /// <summary>
            /// Starts a range holding a single seqID, with Min and Max both nMin, to be widened by
            /// SetMax.
            /// </summary>
            public DownloadDfTask(UInt32 nDfSize, UInt32 nMin)
            {
                _listTableName = new List<string>();
                _min = nMin;
                _max = nMin;
                _dfSize = nDfSize;
            }

            /// <summary>
            /// Same as a single-range start with an explicit Max, plus one table name added through
            /// SetTableName so it is not duplicated.
            /// </summary>
            public DownloadDfTask(UInt32 nDfSize, UInt32 nMin, UInt32 nMax, string strTableName)
            {
                _listTableName = new List<string>();
                _min = nMin;
                _max = nMax;
                _dfSize = nDfSize;
                SetTableName(strTableName);
            }

            /// <summary>
            /// Only widens the range: a smaller or equal nMax leaves Max unchanged.
            /// </summary>
            public void SetMax(UInt32 nMax)
            {
                if (_max < nMax)
                {
                    _max = nMax;
                }
            }

            /// <summary>
            /// Keeps ListTableName free of duplicates.
            /// </summary>
            public void SetTableName(string strTablName)
            {
                if (!_listTableName.Contains(strTablName))
                {
                    _listTableName.Add(strTablName);
                }
            }
        }

        /// <summary>
        /// Holds the records of one block, keyed by SeqID; block n with DataCountMax m covers
        /// seqIDs n*m+1 through n*m+m.
        /// </summary>
        [Serializable]
        public class BlockDfData
        {
            UInt32 _blockIndex = 0;
            /// <summary>
            /// Each value is one record's raw bytes, expected to be DfSize long when copied out.
            /// </summary>
            Dictionary<UInt32, byte[]> _dicDfData = new Dictionary<uint, byte[]>();
            UInt32 _dfSize = 0;
            /// <summary>
            /// Number of records in a full block; the default constructor leaves it 0, which puts
            /// the block start at seqID 1.
            /// </summary>
            UInt32 _dataCountMax = 0;

            public Dictionary<uint, byte[]> DicDfData
            {
                get { return _dicDfData; }
            }
            public UInt32 BlockIndex
            {
                get { return _blockIndex; }
                set { _blockIndex = value; }
            }
            public UInt32 DfSize
            {
                get { return _dfSize; }
                set { _dfSize = value; }
            }
            public UInt32 DataCountMax
            {
                get { return _dataCountMax; }
                set { _dataCountMax = value; }
            }

            public BlockDfData()
            {
                _dicDfData = new Dictionary<uint, byte[]>();
                _blockIndex = 0;
                _dfSize = 0;
            }

            public BlockDfData(UInt32 nBlockIndex, UInt32 nDfSize, UInt32 nMax)
            {
                _dicDfData = new Dictionary<uint, byte[]>();
                _blockIndex = nBlockIndex;
                _dfSize = nDfSize;
                _dataCountMax = nMax;
            }

            /// <summary>
            /// Storing an existing SeqID again overwrites it, so repeats never raise the count that
            /// IsFill compares.
            /// </summary>
            public void AddData(UInt32 nSeqID, byte[] btData)
            {
                if (_dicDfData == null)
                {
                    _dicDfData = new Dictionary<uint, byte[]>();
                }
                _dicDfData[nSeqID] = btData;
            }

            /// <summary>
            /// Builds a bitmap of received records, one bit per seqID relative to the block start,
            /// least significant bit first; nLen is the map length in bytes.
            /// </summary>
            public byte[] GetDataMap(int nLen)
            {
                byte[] btMap = new byte[nLen];
                try
                {
                    UInt32 nSeqIDStart = _blockIndex * _dataCountMax + 1;
                    foreach (var vv in _dicDfData)
                    {
                        // E.g. block 2 with DataCountMax 100 starts at 201; seqID 211 is offset
                        // 10, giving byte 1, bit 2.
                        int nPos = (int)((vv.Key - nSeqIDStart) / 8);
                        int nOffset = (int)((vv.Key - nSeqIDStart) % 8);
                        // Enumeration stops at the first entry whose byte would fall outside the
                        // map.
                        if (nPos >= nLen)
                        {
                            break;
                        }
                        btMap[nPos] |= (byte)(1 << nOffset);
                    }
                    return btMap;
                }
                catch (Exception ee)
                {
                    LogFile.LogErr(ee.ToString());
                    return btMap;
                }
            }

            /// <summary>
            /// True once the number of distinct seqIDs equals DataCountMax.
            /// </summary>
            public bool IsFill()
            {
                if (_dicDfData != null && _dicDfData.Count == DataCountMax)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Writes each record into desData at (SeqID - blockStart) * DfSize, so desData needs
            /// at least DataCountMax * DfSize bytes; e.g. start 201, seqID 203 and DfSize 16 write
            /// at byte 32. An exception is logged and stops the copy partway.
            /// </summary>
            public void CopyArrayData(byte[] desData)
            {
                try
                {
                    UInt32 nSeqIDStart = _blockIndex * _dataCountMax + 1;
                    foreach (var vv in _dicDfData)
                    {
                        vv.Value.CopyTo(desData, (vv.Key - nSeqIDStart) * _dfSize);
                    }
                }
                catch (Exception ee)
                {
                    LogFile.LogErr(ee.ToString());
                }
            }
        }
        #endregion

        #region NDCD
        string _filePathMain = string.Empty;
        Dictionary<long, string> _dicPathAux = new Dictionary<long, string>();
        Dictionary<long, DataFlag.type> _dicAuxDataFlag = new Dictionary<long, DataFlag.type>();
        List<long> _listAuxKey = new List<long>();
        string _singleAuxFilePath = string.Empty;
        Dictionary<long, string> _dicPathFree = new Dictionary<long, string>();

        // 解析主数据文件所用变量
        List<GARRAVEX> _listGarravex = new List<GARRAVEX>();
        Dictionary<NdcDefine.DfDataValueType, GARRAVEXSignal> _dicDBCsignal = new Dictionary<NdcDefine.DfDataValueType, GARRAVEXSignal>();
        //自定义信号解析变量 用于解析Dev日志上报的数据
        Dictionary<NdcDefine.DfDataValueType, CustomVar> _dicCustomVar = new Dictionary<NdcDefine.DfDataValueType, CustomVar>();
        Grouping _cusVarGroup = new Grouping();

        Dictionary<long, string> _dicPathAuxGARRAVEX = new Dictionary<long, string>();
        SMBUS _smbus = new SMBUS();
        Dictionary<NdcDefine.DfDataValueType, BitRegister> _dicSmbusBit = new Dictionary<NdcDefine.DfDataValueType, BitRegister>();
        AdapterRtDf _adapterDf = new AdapterRtDf();
        Dictionary<NdcDefine.DfDataValueType, AdapterRtDfItem> _dicAdapterDfItem = new Dictionary<NdcDefine.DfDataValueType, AdapterRtDfItem>();
        AdapterConfigInfo _adapter = new AdapterConfigInfo();
        SignalStatVar _sigStatVar = new SignalStatVar();
        List<Tuple<NdcFile, UInt32, Channel>> _listMoveNdcFile = new List<Tuple<NdcFile, uint, Channel>>();
        bool _analyseRunInfo = true;

        Dictionary<long, UInt32> _dicDataSize = new Dictionary<long, UInt32>();

        /// <summary>
        /// Option bag for cycle statistics; the step-type flags and LoadMoveNdc default to true,
        /// the statistics flags to false.
        /// </summary>
        public class CycleStatisticsCnd
        {
            #region 工步类型判定
            SysCycleMode _cycleMode = new SysCycleMode();
            bool _CCStep = true;
            bool _DCStep = true;
            bool _restStep = true;
            bool _ctrlStep = true;
            bool _aux = true;
            byte _isCumulate = 0;//1-7bit 为循环号byte是无法超过127的要小心点 0-然而当前版本是为cycle而不是1;

            public SysCycleMode CycleMode
            {
                get { return _cycleMode; }
                set { _cycleMode = value; }
            }

            public bool CCStep
            {
                get { return _CCStep; }
                set { _CCStep = value; }
            }

            public bool DCStep
            {
                get { return _DCStep; }
                set { _DCStep = value; }
            }

            public bool RestStep
            {
                get { return _restStep; }
                set { _restStep = value; }
            }

            public bool ctrlStep
            {
                get { return _ctrlStep; }
                set { _ctrlStep = value; }
            }

            public bool Aux
            {
                get { return _aux; }
                set { _aux = value; }
            }

            public byte IsCumnlate
            {
                get { return _isCumulate; }
                set { _isCumulate = value; }
            }

            public SystemDA SysDa
            {
                get { return _sysDa; }
                set { _sysDa = value; }
            }

            public Common.Step Step
            {
                get { return _step; }
                set { _step = value; }
            }

            public XmlNdaxConfig NdaxConfig
            {
                get { return _ndaxConfig; }
                set { _ndaxConfig = value; }
            }

            SystemDA _sysDa = new SystemDA();
            Common.Step _step;
            XmlNdaxConfig _ndaxConfig;
            /// <summary>
            /// Default ranges: 5 for voltage and 1000 for current.
            /// </summary>
            UInt32 _voltRange = 5;
            float _currRange = 1000;

            public UInt32 VoltRange
            {
                get { return _voltRange; }
                set { _voltRange = value; }
            }

            public float CurrRange
            {
                get { return _currRange; }
                set { _currRange = value; }
            }

            bool _endTemp;

            public bool EndTemp
            {
                get { return _endTemp; }
                set { _endTemp = value; }
            }
            #endregion
            /// <summary>
            /// 获取电池质量
            /// </summary>
            /// <returns></returns>
            public string GetBatteryMass()
            {
                // NdaxConfig takes priority over Step; with neither set the mass is an empty
                // string.
                if (_ndaxConfig == null)
                {
                    if (_step != null)
                    {
                        return _step.BatteryMass;
                    }
                    return string.Empty;
                }
                return _ndaxConfig.BatteryMass;
            }
            /// <summary>
            /// 获取面容量/质量比参考值类型
            /// </summary>
            /// <returns></returns>
            public RateType GetRateType()
            {
                // Same priority as GetBatteryMass; with neither set the result falls back to
                // MultCapF.
                if (_ndaxConfig == null)
                {
                    if (_step != null)
                    {
                        return _step.RateTypee;
                    }
                    return global::Common.Step.RateType.MultCapF;
                }
                return _ndaxConfig.RateType;
            }
            #region 相关遥测

            public bool StatisticsTotalCap
            {
                get { return _StatisticsTotalCap; }
                set { _StatisticsTotalCap = value; }
            }
            bool _StatisticsTotalCap;

            public bool StatisticsTotalCapAndEng
            {
                get { return _StatisticsTotalCapAndEng; }
                set { _StatisticsTotalCapAndEng = value; }
            }
            bool _StatisticsTotalCapAndEng;

            public bool AutolineAccStepCap
            {
                get { return _AutolineAccStepCap; }
                set { _AutolineAccStepCap = value; }
            }
            bool _AutolineAccStepCap;

            #endregion
            public bool LoadMoveNdc
            {
                get { return _loadMoveNdc; }
                set { _loadMoveNdc = value; }
            }
            bool _loadMoveNdc=true;
        }
        #endregion

        /// <summary>
        /// 进度提示UI必须继承的接口
        /// </summary>
        public interface LoadDataProgress
        {
            /// <summary>
            /// nPos and nTotal are passed as doubles, so callers can report fractional progress.
            /// </summary>
            void UpdateProgress(double nPos, double nTotal);
        }

        string _errCode = string.Empty;
        /// <summary>
        /// Starts true.
        /// </summary>
        bool _logUndefineTypeWhenLoadMain = true;
        /// <summary>
        /// 存储主数据目录每一种数据类型的长度
        /// </summary>
        Dictionary<NdcDefine.DfDataValueType, int> _dicDataType = new Dictionary<NdcDefine.DfDataValueType, int>();
        /// <summary>
        /// Per-key counterpart of _dicDataType, one type-to-length map for each long key.
        /// </summary>
        Dictionary<long, Dictionary<NdcDefine.DfDataValueType, int>> _dicAuxDataType = new Dictionary<long, Dictionary<NdcDefine.DfDataValueType, int>>();

        /// <summary>
        /// AxisType-keyed parameter and custom axis maps used for 9-series data.
        /// </summary>
        Dictionary<AxisType, DfParam> _dicDfParam9 = new Dictionary<AxisType, DfParam>();
        Dictionary<AxisType, CustomAxisItem> _dicCustomAxisItem9 = new Dictionary<AxisType, CustomAxisItem>();
        Dictionary<AxisType, DfParam> _dicAuxData9 = new Dictionary<AxisType, DfParam>();
    }
}
