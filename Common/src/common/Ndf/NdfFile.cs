/*
 * Reads recorded test data from an SQLite file. Its df_data table stores gzip-compressed DF_DATA
 * blocks, and each block is a set of keyed columns covering a run of consecutive records. A caller
 * opens the file, moves a cursor with Seek to a 1-based sequence number, checks IsOK, and then
 * reads the current record through accessors that return 0 when the position or the column is
 * missing. Seek decodes the block holding the requested record and keeps decoded blocks in a
 * lock-guarded dictionary that helper instances can share; after each block load, ResetIndex maps
 * column keys to positions. CycleStatisticsEx walks every record to build per-step statistics and
 * ListCycle, which TestTime falls back on when a block has no test_time column. Other methods
 * extract curve series, log records, step settings and test and device info, and many interface
 * members return fixed zero, empty or null values.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.IO;
using System.Linq;
using Common;
using Common.Ndf;
using Common.Ndc;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using DF;
using Newtonsoft.Json;

namespace Common.Ndf
{
    /// <summary>
    /// Only the block cache is touched under a lock. The cursor, block and index fields are plain
    /// instance fields, so GetCurveDetailDataEx gives each parallel call its own instance instead
    /// of moving this one.
    /// </summary>
    public class NdfFile : IDisposable, Common.Weltaren.IBTSFile
    {
        /// <summary>
        /// This is null while closed. IsOpened and IsTableExist test it, and GetData locks on it,
        /// so every SQL read goes through this one connection.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// This keeps the path passed to the last OpenFile. GetCurveDetailDataEx reopens this path
        /// in a helper instance, so a file must have been opened before curves are requested.
        /// </summary>
        private string _filePath = string.Empty;
        /// <summary>
        /// Only the failure paths of OpenFile set this. Neither a later successful open nor
        /// CloseFile clears it.
        /// </summary>
        private string _errCode = string.Empty;
        /// <summary>
        /// This is the Unix epoch taken as local time. abs_time is read as seconds from it.
        /// </summary>
        private DateTime _startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)); //时间
        /// <summary>
        /// Each of these holds the position of a keyed column in the current block's column list,
        /// as set by ResetIndex. -1 means the block has no such column, and the matching accessor
        /// then returns 0.
        /// </summary>
        private int _voltIndex = -1;                    //电压索引
        private int _currIndex = -1;                    //电流索引
        private int _capIndex = -1;                     //容量索引
        private int _engIndex = -1;                     //能量索引
        private int _stepChangeCountIndex = -1;         //工步变换次数索引
        private int _cycleIDIndex = -1;                 //循环号索引
        private int _stepIDIndex = -1;                  //工步号索引
        private int _seqIDIndex = -1;                   //序号索引
        private int _stepTypeIndex = -1;                //工步类型索引
        private int _testTimeIndex = -1;                //测试时间索引
        private int _absTimeIndex = -1;                 //绝对时间索引
        private int _totalTimeIndex = -1;               //总时间索引
        /// <summary>
        /// This maps each auxiliary column key to its column position and a unit guessed from the
        /// key. ResetIndex rebuilds it after every block load, so the keys are those of the current
        /// block only.
        /// </summary>
        private Dictionary<string, Tuple<int, Unit.UnitIndex>> _dicAuxIndex = new Dictionary<string, Tuple<int, Unit.UnitIndex>>(); //辅助通道数据索引
        /// <summary>
        /// SeekTmpStep sets this and TestTime reads it. Both Clone methods copy it.
        /// </summary>
        private Nullable<NdcDefine.StepInfo> _tmpStep;                                         //临时工步
        public string ErrCode
        {
            get { return _errCode; }
        }
        /// <summary>
        /// This reports only that a connection object exists. When OpenFile returns false because
        /// df_data is missing, the connection has already been opened and stays set, so this still
        /// returns true.
        /// </summary>
        public bool IsOpened
        {
            get
            {
                if (_connection != null)
                    return true;
                return false;
            }
        }
        public bool EnableTmpBuf { get; set; }
        /// <summary>
        /// This lock guards _dicDataBuf. The private OpenFile and Seek overloads accept another
        /// instance's lock together with its cache, so the two always travel as a pair.
        /// </summary>
        private object _lockDataBuf = new object();                             //数据缓存锁
        /// <summary>
        /// This caches decoded blocks, keyed by the number of records before each block and holding
        /// (record count, columns). It can be shared with helper instances through the private
        /// OpenFile and Seek overloads.
        /// </summary>
        private Dictionary<uint, Tuple<uint, IList<DF_DATA.Types.MapDfEntry>>> _dicDataBuf = new Dictionary<uint, Tuple<uint, IList<DF_DATA.Types.MapDfEntry>>>();
        /// <summary>
        /// 0 means "not yet computed", and DataCount fills it from the sum of the df_data count
        /// column.
        /// </summary>
        private uint _dataCount;                                                //总数据条数
        /// <summary>
        /// These are the columns of the decoded block. Each entry is a key plus typed value vectors
        /// indexed by the record's offset inside the block. It is null until the first successful
        /// block load.
        /// </summary>
        private IList<DF_DATA.Types.MapDfEntry> _listDataBuf;                   //数据缓存
        /// <summary>
        /// This is the number of records in the decoded block. It is 0 before the first load, which
        /// makes the IsOK range test fail for every position.
        /// </summary>
        private uint _DataBufCount;                                             //缓存数据数
        private uint _DataBufPos;                                               //缓存序号
        /// <summary>
        /// Seek stores this key, and CurrAuxKey and AuxChlID return it. It plays no part in
        /// choosing which record or block is read.
        /// </summary>
        private long _currAuxKey;                                               //当前辅助通道key
        /// <summary>
        /// This is the 1-based position from the last Seek. It can differ from the stored seq_id
        /// value that SeqID() returns.
        /// </summary>
        private uint _currSeqID;                                                //当前序号
        /// <summary>
        /// This is the 0-based index used in every column vector of the current block, computed by
        /// Seek.
        /// </summary>
        private uint _currDataBufPos;                                           //在缓存中的偏移

        /// <summary>
        /// CycleStatisticsEx replaces this list, and SeekTmpStep searches it. It stays empty until
        /// statistics have been computed, which leaves _tmpStep null.
        /// </summary>
        private List<CycleParam> _listCycle = new List<CycleParam>();

        public NdfFile()
        {

        }

        /// <summary>
        /// This disposes through Dispose(true), which closes the connection and clears all cursor
        /// and cache state.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }
        /// <summary>
        /// Calling this with disposing false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                CloseFile();
        }
        public Dictionary<string, Tuple<int, Unit.UnitIndex>> DicAuxIndex
        {
            get { return _dicAuxIndex; }
        }
        /// <summary>
        /// This uses this instance's own lock and cache, so decoded blocks are kept per instance
        /// unless a helper is opened through the private overload.
        /// </summary>
        public bool OpenFile(string strPath)
        {
            return OpenFile(strPath, _lockDataBuf, _dicDataBuf);
        }

        /// <summary>
        /// The lock and cache given here are used only for the initial Seek to record 1. Later
        /// calls to the public Seek use this instance's own fields, so a helper that must keep
        /// sharing calls the private Seek with the shared pair, as GetCurveDetailDataEx does.
        /// </summary>
        private bool OpenFile(string strPath, object lockDataBuf, Dictionary<uint, Tuple<uint, IList<DF_DATA.Types.MapDfEntry>>> dicDataBuf)
        {
            try
            {
                CloseFile();
                _filePath = strPath;
                // Opening the file closes any previous connection and clears all cursor and cache
                // state first. On success the cursor is placed on record 1.
                _connection = new SQLiteConnection("Data Source=" + _filePath + ";Initial Catalog=sqlite;");
                _connection.Open();

                // If the file has no df_data table, it is rejected with a message in _errCode and
                // false is returned, but the connection opened above stays open until CloseFile.
                if (!IsTableExist("df_data"))
                {
                    _errCode = "df_data table not exist";
                    return false;
                }
                // Loading record 1 decodes the first non-empty block and runs ResetIndex, so the
                // column indexes are valid right after a successful open. If df_data has no rows,
                // nothing is loaded and IsOK stays false.
                Seek(0,1,lockDataBuf,dicDataBuf);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from opening or seeking is logged, its message is kept in
                // _errCode, and the method falls through to return false.
                LogFile.LogErr(ex.ToString());
                _errCode = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// This requires _listDataBuf to be non-null, and Seek calls it only after assigning a
        /// block. A later column with the same fixed key overwrites the earlier index, while
        /// columns that are neither fixed keys nor float-valued are ignored.
        /// </summary>
        private void ResetIndex()
        {
            _voltIndex = -1;
            _currIndex = -1;
            _capIndex = -1;
            _engIndex = -1;
            _stepChangeCountIndex = -1;
            _cycleIDIndex = -1;
            _stepIDIndex = -1;
            _seqIDIndex = -1;
            _stepTypeIndex = -1;
            _testTimeIndex = -1;
            _totalTimeIndex = -1;
            _absTimeIndex = -1;
            this._dicAuxIndex.Clear();
            // Well-known keys are mapped to fixed fields. Any other column with float values is
            // treated as an auxiliary channel, and its unit is guessed from a key substring.
            // Dictionary.Add throws if two columns share a key.
            for (int i = 0; i < _listDataBuf.Count; i++)
            {
                // Example: columns [seq_id, vol, aux_temperature_2] with float data in the third
                // column give _seqIDIndex 0, _voltIndex 1 and an aux entry "aux_temperature_2"
                // with position 2 and unit oC. Every other index stays -1.
                if (_listDataBuf[i].Key == "vol") _voltIndex = i;
                else if (_listDataBuf[i].Key == "cur") _currIndex = i;
                else if (_listDataBuf[i].Key == "cap") _capIndex = i;
                else if (_listDataBuf[i].Key == "eng") _engIndex = i;
                else if (_listDataBuf[i].Key == "step_change_count") _stepChangeCountIndex = i;
                else if (_listDataBuf[i].Key == "cycle_id") _cycleIDIndex = i;
                else if (_listDataBuf[i].Key == "step_id") _stepIDIndex = i;
                else if (_listDataBuf[i].Key == "seq_id") _seqIDIndex = i;
                else if (_listDataBuf[i].Key == "step_type") _stepTypeIndex = i;
                else if (_listDataBuf[i].Key == "test_time") _testTimeIndex = i;
                else if (_listDataBuf[i].Key == "abs_time") _absTimeIndex = i;
                else if (_listDataBuf[i].Key == "step_total_test_time") _totalTimeIndex = i;
                else if (_listDataBuf[i].Value.VFloatCount > 0)
                {
                    // The tests look for each substring anywhere in the key, and the first match
                    // in this order wins. A key such as "thermotank_temp" therefore gets oC from
                    // the "thermotank_t" test, and an unmatched float column is still kept with an
                    // undefined unit.
                    if (_listDataBuf[i].Key.IndexOf("aux_vol") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.V));
                    else if (_listDataBuf[i].Key.IndexOf("aux_temperature") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.oC));
                    else if (_listDataBuf[i].Key.IndexOf("thermotank_t") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.oC));
                    else if (_listDataBuf[i].Key.IndexOf("thermotank_h") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.humidity));
                    else if (_listDataBuf[i].Key.IndexOf("swell_f") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.kg));
                    else if (_listDataBuf[i].Key.IndexOf("swell_p") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.kPa));
                    else if (_listDataBuf[i].Key.IndexOf("liquid_cooler_t") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.oC));
                    else if (_listDataBuf[i].Key.IndexOf("liquid_cooler_w") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.Flow));
                    else if (_listDataBuf[i].Key.IndexOf("liquid_cooler_p") >= 0) this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.kPa));
                    else
                        this._dicAuxIndex.Add(_listDataBuf[i].Key, new Tuple<int, Unit.UnitIndex>(i, Unit.UnitIndex.undefine));
                }
            }
        }
         

        /// <summary>
        /// This can be called when nothing is open, and it always runs the reset. It leaves
        /// _currDataBufPos, _tmpStep, _filePath and _errCode as they were, and any failure is only
        /// logged.
        /// </summary>
        public void CloseFile()
        {
            try
            {
                if (_connection != null)
                {
                    _connection.Close();
                    _connection.Dispose();
                    _connection = null;
                }
                _listDataBuf = null;
                _dataCount = 0;
                _DataBufCount = 0;
                _DataBufPos = 0;
                _currAuxKey = 0;
                _currSeqID = 0;
                _voltIndex = -1;
                _currIndex = -1;
                _capIndex = -1;
                _engIndex = -1;
                _stepChangeCountIndex = -1;
                _cycleIDIndex = -1;
                _stepIDIndex = -1;
                _seqIDIndex = -1;
                _stepTypeIndex = -1;
                _testTimeIndex = -1;
                _totalTimeIndex = -1;
                _absTimeIndex = -1;
                this._dicAuxIndex.Clear();
                // The cycle list object is cleared in place. A clone holding the same list
                // reference through Clone therefore sees it emptied too.
                this.ListCycle.Clear();
                // This clears only this instance's own dictionary. A cache shared in through the
                // private OpenFile overload is a different object and is not affected.
                this._dicDataBuf.Clear();
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// The table name is passed as a parameter against sqlite_master. The method returns false
        /// when no connection is open or the query fails, and it logs the failure.
        /// </summary>
        private bool IsTableExist(string strTableName)
        {
            try
            {
                if (this._connection == null)
                    return false;
                string strCmd = "SELECT COUNT(*) FROM sqlite_master where type='table' and name=@name ";
                using (SQLiteCommand cmd = new SQLiteCommand(this._connection))
                {
                    cmd.CommandText = strCmd;
                    cmd.Parameters.AddWithValue("@name", strTableName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) != 0)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The connection object is the lock, so fills on one instance run one at a time. When
        /// closed, lock(null) throws inside the try, and the caller gets an empty table after the
        /// error is logged. A failure partway through returns whatever rows were filled.
        /// </summary>
        private System.Data.DataTable GetData(string sql)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            try
            {
                lock (this._connection)
                {
                    SQLiteDataAdapter dt = new SQLiteDataAdapter(sql, this._connection);
                    dt.Fill(tb);
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return tb;
        }

        /// <summary>
        /// The table name is joined into the SQL text. The callers here pass only fixed names:
        /// df_data, test_data and test_info. A missing table yields an empty DataTable instead of
        /// an error.
        /// </summary>
        private System.Data.DataTable GetTable(string strTableName)
        {
            if (IsTableExist(strTableName))
                return GetData("select * from " + strTableName);
            return new System.Data.DataTable();
        }


        /// <summary>
        /// The copy shares the decoded block list and ListCycle with this instance rather than
        /// copying them. It has no connection, so it can only read the current block.
        /// </summary>
        public IBTSFile Clone()
        {
            // The index fields and the aux map are written into the new object's own fields, so a
            // later ResetIndex on either object leaves the other's positions alone. _dataCount,
            // _filePath and the cache are not copied, so DataCount on the copy runs against a null
            // connection and returns 0.
            NdfFile file = new NdfFile();
            file._listDataBuf = this._listDataBuf;
            file._DataBufCount = this._DataBufCount;
            file._DataBufPos = this._DataBufPos;
            file._currAuxKey = this._currAuxKey;
            file._currSeqID = this._currSeqID;
            file._currDataBufPos = this._currDataBufPos;
            file._voltIndex = this._voltIndex;
            file._currIndex = this._currIndex;
            file._capIndex = this._capIndex;
            file._engIndex = this._engIndex;
            file._stepChangeCountIndex = this._stepChangeCountIndex;
            file._cycleIDIndex = this._cycleIDIndex;
            file._stepIDIndex = this._stepIDIndex;
            file._seqIDIndex = this._seqIDIndex;
            file._stepTypeIndex = this._stepTypeIndex;
            file._testTimeIndex = this._testTimeIndex;
            file._totalTimeIndex = this._totalTimeIndex;
            file._absTimeIndex = this._absTimeIndex;
            file._tmpStep = this._tmpStep;
            // The new instance's dictionary is already empty. Each entry is recreated below as a
            // new tuple.
            file._dicAuxIndex.Clear();
            foreach (KeyValuePair<string, Tuple<int, Unit.UnitIndex>> tu in this._dicAuxIndex)
            {
                file._dicAuxIndex[tu.Key] = new Tuple<int, Unit.UnitIndex>(tu.Value.Item1, tu.Value.Item2);
            }
            // This assigns the list reference. A later CycleStatisticsEx on this instance replaces
            // its own list, while the copy keeps the old one.
            file.ListCycle = ListCycle;
            return file;
        }
        /// <summary>
        /// This overwrites the target's cursor, block and index state with this instance's. It does
        /// not touch the target's connection, file path, block cache or data count.
        /// </summary>
        public void Clone(IBTSFile file)
        {
            // The casts after this check run even if the type test fails, and a different IBTSFile
            // type makes them throw.
            if (file is NdfFile)
            {
                ((NdfFile)file)._listDataBuf = this._listDataBuf;
            }
            ((NdfFile)file)._DataBufCount = this._DataBufCount;
            ((NdfFile)file)._DataBufPos = this._DataBufPos;
            ((NdfFile)file)._currAuxKey = this._currAuxKey;
            ((NdfFile)file)._currSeqID = this._currSeqID;
            ((NdfFile)file)._currDataBufPos = this._currDataBufPos;
            ((NdfFile)file)._voltIndex = this._voltIndex;
            ((NdfFile)file)._currIndex = this._currIndex;
            ((NdfFile)file)._capIndex = this._capIndex;
            ((NdfFile)file)._engIndex = this._engIndex;
            ((NdfFile)file)._stepChangeCountIndex = this._stepChangeCountIndex;
            ((NdfFile)file)._cycleIDIndex = this._cycleIDIndex;
            ((NdfFile)file)._stepIDIndex = this._stepIDIndex;
            ((NdfFile)file)._seqIDIndex = this._seqIDIndex;
            ((NdfFile)file)._stepTypeIndex = this._stepTypeIndex;
            ((NdfFile)file)._testTimeIndex = this._testTimeIndex;
            ((NdfFile)file)._totalTimeIndex = this._totalTimeIndex;
            ((NdfFile)file)._absTimeIndex = this._absTimeIndex;
            ((NdfFile)file)._dicAuxIndex.Clear();
            ((NdfFile)file)._tmpStep = this._tmpStep;

            // The tuples are recreated, so the target's aux dictionary is independent of this one,
            // even though both refer to the same block columns.
            foreach (KeyValuePair<string, Tuple<int, Unit.UnitIndex>> tu in this._dicAuxIndex)
            {
                ((NdfFile)file)._dicAuxIndex[tu.Key] = new Tuple<int, Unit.UnitIndex>(tu.Value.Item1, tu.Value.Item2);
            }
            ((NdfFile)file).ListCycle = ListCycle;
        }

        /// <summary>
        /// Because this returns false, every IsPlus branch in the TotalCap and TotalEng overloads
        /// is skipped, and those overloads convert the value returned by TotalCap() or TotalEng()
        /// directly.
        /// </summary>
        public bool IsPlus()
        {
            return false;
        }

        public bool Is9sWeltaren()
        {
            return false;
        }

        public bool Is9s()
        {
            return false;
        }
        /// <summary>
        /// This returns the key passed to the last Seek.
        /// </summary>
        public long CurrAuxKey()
        {
            return _currAuxKey;
        }
        /// <summary>
        /// Both parameters are ignored. Example: blocks with counts 100, 100 and 37 give 237. When
        /// df_data is missing or empty, the result is 0, which is also the "not computed" mark, so
        /// each call queries the table again.
        /// </summary>
        public uint DataCount(long nAuxKey = 0, uint nMaxSeqID = 0)
        {
            // The count is computed once and kept. CloseFile resets it, so reusing the object
            // for another file computes the count again.
            if (_dataCount != 0) return this._dataCount;
            // The count column of each df_data row is summed, while the blob column is loaded by
            // the query but not used here.
            System.Data.DataTable tb = GetTable("df_data");
            uint nCount = 0;
            for (int i = 0; i < tb.Rows.Count; i++)
            {

                uint dataCount = Sql.ParseUInt32(tb, i, "count");
                nCount += dataCount;
            }
            _dataCount = nCount;
            return nCount;
        }

        public void Seek(long nAuxKey, uint nSeqID)
        {
            Seek(nAuxKey, nSeqID, _lockDataBuf, _dicDataBuf);
        }
        /// <summary>
        /// Seek positions the cursor on a 1-based sequence number. Rows of df_data are blocks whose
        /// "count" columns add up to the record total. The block that holds nSeqID is the first one
        /// where the running total plus its count reaches nSeqID. If nSeqID is 0 the call returns
        /// and the cursor stays where it was.
        /// </summary>
        private void Seek(long nAuxKey, uint nSeqID, object lockDataBuf, Dictionary<uint, Tuple<uint, IList<DF_DATA.Types.MapDfEntry>>> dicDataBuf)
        {
            if (nSeqID <= 0) return;
            // This is the fast path: the record lies in the block already decoded, so only the
            // offset moves. _DataBufPos is the number of records before that block. With pos 200
            // and count 100, it covers seq 201..300.
            if (nSeqID > _DataBufPos && nSeqID <= _DataBufPos + _DataBufCount)
            {
                _currAuxKey = nAuxKey;
                _currSeqID = nSeqID;
                // This converts a 1-based sequence number to a 0-based index inside the block.
                // Example: seq 201 with _DataBufPos 200 gives offset 0.
                _currDataBufPos = _currSeqID - _DataBufPos - 1;
                this.SeekTmpStep(nSeqID);
                return;
            }

            // The slow path loads the whole df_data table, including every blob, into a DataTable
            // on each call. Moves that stay inside the decoded block avoid this cost.
            System.Data.DataTable tb = GetTable("df_data");
            uint nCount = 0;
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                uint dataCount = Sql.ParseUInt32(tb, i, "count");
                // Example: counts 100,100 and seq 150. The first row gives 0+100 < 150, so it is
                // skipped and nCount becomes 100. The second row gives 200 >= 150, so it is loaded
                // with offset 49.
                if (nCount + dataCount < nSeqID)
                {
                    nCount += dataCount;
                    continue;
                }
                else
                {
                    byte[] nData;
                    // The lock guards the decoded-block cache, which can be shared between several
                    // NdfFile instances that read the same file. A cached block is reused only
                    // when its stored record count matches this row's count.
                    lock (lockDataBuf)
                    {
                        // The cache key is the number of records before the block, the same value
                        // kept in _DataBufPos. A different count under the same key forces a new
                        // decode that replaces the entry.
                        if (dicDataBuf.ContainsKey(nCount) && dicDataBuf[nCount].Item1 == dataCount)
                        {
                            _listDataBuf = dicDataBuf[nCount].Item2;
                        }
                        else
                        {
                            // Only this blob is decompressed and parsed. The other rows were read
                            // only for their counts.
                            nData = Sql.ParseBytes(tb, i, "df_data");

                            using (MemoryStream stream = new MemoryStream())
                            {
                                stream.Write(nData, 0, nData.Length);
                                stream.Position = 0;


                                // Each block is a gzip stream holding a serialized DF_DATA
                                // message.
                                System.IO.Compression.GZipStream gzReader = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                                DF_DATA DfData;
                                // The parse runs inside a FuncTime scope labelled with the block's
                                // position and count.
                                using (FuncTime fu = new FuncTime(string.Format("DF.DF_DATA.ParseFrom,nPos:{0}, nCount:{1}", nCount, dataCount), 1, false))
                                {
                                    DfData = DF_DATA.ParseFrom(gzReader);
                                }
                                gzReader.Close();
                                _listDataBuf = DfData.MapDfList;
                                // An empty decode is never cached, so the next seek to this block
                                // decodes it again.
                                if (_listDataBuf.Count > 0)
                                    dicDataBuf[nCount] = new Tuple<uint, IList<DF_DATA.Types.MapDfEntry>>(dataCount, _listDataBuf);
                            }
                        }
                    }
                    // The column positions are re-resolved for each block, because each block
                    // carries its own list of keyed columns and their order can differ.
                    ResetIndex();
                    // These are set after leaving the lock, and together they define the record
                    // range the block covers, which IsOK and the fast path test.
                    _DataBufCount = dataCount;
                    _DataBufPos = nCount;
                    // If no block contains nSeqID, the loop ends without a break. The cursor
                    // fields are still set below, and IsOK then returns false for that position.
                    this.SeekTmpStep(nSeqID);
                    break;
                }
            }
            // The cursor fields are written whether or not a block was found. _currDataBufPos is
            // computed from whichever block is now current, which keeps it consistent with the
            // IsOK range test.
            _currAuxKey = nAuxKey;
            _currSeqID = nSeqID;
            _currDataBufPos = _currSeqID - _DataBufPos - 1;
        }

        /// <summary>
        /// This caches the step from ListCycle that spans nSeqID, and TestTime reads it when a
        /// record has no test_time column. It stays null until CycleStatisticsEx has filled
        /// ListCycle, or when no step covers the sequence number.
        /// </summary>
        private void SeekTmpStep(uint nSeqID)
        {
            // While the position stays inside the cached step's sequence range, the cached step is
            // kept and the cycle list is not scanned.
            if (_tmpStep.HasValue && _tmpStep.Value.nStartSeqID <= nSeqID && _tmpStep.Value.nEndSeqID >= nSeqID) return;
            // The search runs in two levels: it finds a cycle whose range covers nSeqID, then a
            // step inside it. The first match in list order wins, and the search stops at the
            // first step found.
            bool isFind = false;
            for (int i = 0; i < _listCycle.Count; i++)
            {
                if (_listCycle[i].StartSeqID <= nSeqID && _listCycle[i].EndSeqID >= nSeqID)
                {
                    for (int j = 0; j < _listCycle[i].ListStep.Count; j++)
                    {
                        if (_listCycle[i].ListStep[j].StartSeqID <= nSeqID && _listCycle[i].ListStep[j].EndSeqID >= nSeqID)
                        {
                            _tmpStep = _listCycle[i].ListStep[j].StepStruct;
                            isFind = true;
                            break;
                        }
                    }
                    if (isFind)
                        break;
                }
            }
            // Clearing the step here means TestTime's fallback fails for records outside every
            // known step instead of using a stale step.
            if (!isFind)
                _tmpStep = null;
        }

        public bool IsOK()
        {
            if (this._listDataBuf == null) return false;
            // The position is valid only inside the decoded block: _DataBufPos < seq <=
            // _DataBufPos + _DataBufCount.
            if (_currSeqID <= _DataBufPos || _currSeqID > _DataBufPos + _DataBufCount)
                return false;
            return true;
        }
        public byte DataFlag()
        {
            return 0;
        }
        /// <summary>
        /// The channel id comes from the current aux key through AuxKey.GetAuxID, narrowed to a
        /// byte.
        /// </summary>
        public byte AuxChlID()
        {
            return (byte)AuxKey.GetAuxID(_currAuxKey);
        }
        /// <summary>
        /// This returns the value stored in the seq_id column, not _currSeqID. bAddMoveSeqID is
        /// ignored. The result is 0 when the position is invalid, the column is missing or the read
        /// fails.
        /// </summary>
        public uint SeqID(bool bAddMoveSeqID = true)
        {
            try
            {
                if (!IsOK()) return 0;
                if (_seqIDIndex < 0) return 0;
                // Each accessor expects one vector type: uint32 for ids, step type and change
                // count; uint64 for times; float for voltage, current and aux values; and double
                // for capacity and energy. If the column uses a different type, the expected
                // vector is empty, the index read throws, and the catch returns 0.
                return (this._listDataBuf[_seqIDIndex].Value.VUint32List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        public uint CycleID()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_cycleIDIndex < 0) return 0;
                return (this._listDataBuf[_cycleIDIndex].Value.VUint32List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public uint StepID()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_stepIDIndex < 0) return 0;
                return (this._listDataBuf[_stepIDIndex].Value.VUint32List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogHit(ex.ToString());
                return 0;
            }
        }
        public string StepIDStr()
        {
            return StepID().ToString();
        }
        public uint StepIndex()
        {
            return 0;
        }
        public byte StepType()
        {
            try
            {
                if (!IsOK() || _stepTypeIndex < 0) return 0;
                // The cast to byte keeps the low 8 bits, so a stored 300 would come back as 44.
                // The step-change count below is narrowed the same way.
                return (byte)(this._listDataBuf[_stepTypeIndex].Value.VUint32List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public byte StepChgCount()
        {
            try
            {
                if (!IsOK() || _stepChangeCountIndex < 0) return 0;
                return (byte)(this._listDataBuf[_stepChangeCountIndex].Value.VUint32List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// If the block has a test_time column, its uint64 value is returned as is. Otherwise the
        /// value is derived from the step total and the step cached by SeekTmpStep, so the fallback
        /// needs CycleStatisticsEx to have run.
        /// </summary>
        public ulong TestTime()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_testTimeIndex >= 0) return (this._listDataBuf[_testTimeIndex].Value.VUint64List[(int)_currDataBufPos]);
                // This fallback assumes _tmpStep is set. If it is null, reading .Value throws, the
                // catch below logs the error and the method returns 0.
                ulong lastStepTotalTime = NdcDefine.ToUnit64(_tmpStep.Value.LastStepTotalTime);
                // Test time is the step-relative time: the running total minus the total time at
                // the end of the previous step. Example: total 5000 and previous step total 3000
                // give 3000..., that is, 2000.
                return TotalTime() - lastStepTotalTime;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// These overloads only pass the raw TestTime() value to SystemUnit for display and add no
        /// logic of their own.
        /// </summary>
        public double TestTime(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValue(TestTime(), u);
        }
        public string TestTimeStr(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValueStr(TestTime(), u, 1000f, true, 0);
        }
        public double TestTime(SystemUnit u)
        {
            return u.ToDisplayTime(this.TestTime());
        }
        public string TestTimeStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayTimeStr(this.TestTime().ToString(), bTrim);
        }
        /// <summary>
        /// This reads the uint64 column keyed step_total_test_time. CycleStatisticsEx and
        /// GetCurveDetailDataEx use it as the record's total time.
        /// </summary>
        public ulong TotalTime()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_totalTimeIndex < 0) return 0;
                return (this._listDataBuf[_totalTimeIndex].Value.VUint64List[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public double TotalTime(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValue(TotalTime(), u);
        }
        public string TotalTimeStr(SystemUnit u)
        {
            return u.ToDisplayTimeStr(this.TotalTime().ToString(), true);
        }
        /// <summary>
        /// The integer form always returns 0. Real voltage readings come from VoltF.
        /// </summary>
        public int Volt()
        {
            return 0;
        }
        public float VoltF()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_voltIndex < 0) return 0;
                return (this._listDataBuf[_voltIndex].Value.VFloatList[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// The stored value is taken to be in V and is converted by the ratio of scales. Example:
        /// for a target unit whose scale is one thousandth of V's, 3.7 becomes 3700.
        /// </summary>
        public double Volt(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.V)
                return VoltF();
            else
                return VoltF() * Unit.GetScale(Unit.UnitIndex.V) / Unit.GetScale(u);
        }
        public string VoltStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.V)
                return VoltF().ToString();
            else
                return (VoltF() * Unit.GetScale(Unit.UnitIndex.V) / Unit.GetScale(u)).ToString();
        }
        /// <summary>
        /// The SystemUnit forms first multiply by the scale of V to get a scale-based value, then
        /// let SystemUnit pick the display unit configured for voltage.
        /// </summary>
        public double Volt(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(VoltF() * Unit.GetScale(Unit.UnitIndex.V), u.GetUnitIndex(Unit.type.volt));
        }
        public string VoltStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(VoltF() * Unit.GetScale(Unit.UnitIndex.V), Unit.type.volt, 1000f, bTrim, 0);
        }

        public int Curr()
        {
            return 0;
        }
        public float CurrF()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_currIndex < 0) return 0;
                return (this._listDataBuf[_currIndex].Value.VFloatList[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// The current forms mirror the voltage ones, but the stored value is taken to be in mA.
        /// </summary>
        public double Curr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mA)
                return CurrF();
            else
                return CurrF() * Unit.GetScale(Unit.UnitIndex.mA) / Unit.GetScale(u);
        }
        public string CurrStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mA)
                return CurrF().ToString();
            else
                return (CurrF() * Unit.GetScale(Unit.UnitIndex.mA) / Unit.GetScale(u)).ToString();
        }
        public double Curr(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(CurrF() * Unit.GetScale(Unit.UnitIndex.mA), u.GetUnitIndex(Unit.type.curr));
        }
        public string CurrStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(CurrF() * Unit.GetScale(Unit.UnitIndex.mA), Unit.type.curr, 1000f, bTrim, 0);
        }


        public double Pow()
        {
            // Power is current in A times voltage in V, which gives watts, then converted to the
            // base unit.
            return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
        }
        public double Pow(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValue(Pow(), u);
        }
        public double Pow(SystemUnit u)
        {
            return u.ToDisplayValue(Pow(), Unit.type.pow);
        }
        public string PowStr(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValueStr(Pow(), u, 1000f, true, 0);
        }
        public string PowStr(SystemUnit u, bool bTrim)
        {
            return u.ToDisplayValueStr(Pow(), Unit.type.pow, 1000f, bTrim, 0);
        }
        /// <summary>
        /// IR and Temp always return 0, so each of their conversion overloads converts 0.
        /// </summary>
        public short IR()
        {
            return 0;
        }
        public double IR(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValue(this.IR(), u);
        }
        public string IRStr(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValueStr(this.IR(), u, 1000f, true, 0);
        }
        public double IR(SystemUnit u)
        {
            return u.ToDisplayValue(this.IR().ToString(), Unit.type.ir);
        }
        public string IRStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(this.IR(), Unit.type.ir, 1000f, bTrim, 0);
        }
        public short Temp()        //内部温度
        {
            return 0;
        }
        public double Temp(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValue(this.Temp(), u);
        }
        public string TempStr(Unit.UnitIndex u)
        {
            return SystemUnit.ToDisplayValueStr(this.Temp(), u, 1000f, true, 0);
        }
        public double Temp(SystemUnit u)
        {
            return u.ToDisplayValue(this.Temp().ToString(), Unit.type.temp);
        }
        public string TempStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(this.Temp(), Unit.type.temp, 1000f, bTrim, 0);
        }
        public long CCap()
        {
            return 0;
        }
        public double CCapF()       //充电容量
        {
            // Charge/discharge quantities come from the step type. For any other step type, the
            // sign of the current decides: current >= 0 counts as charge and negative counts as
            // discharge.
            StepType.type u = (StepType.type)StepType();               //工步类型
            // Example: a record whose step type is neither charge nor discharge and whose current
            // is -0.5 gives 0 here, while DCapF returns CapF() for it.
            if (Common.StepType.IsCharge(u))
                return CapF();
            else if (Common.StepType.IsDisCharge(u))
                return 0;
            else if (CurrF() >= 0)
                return CapF();
            return 0;
        }
        public double CCap(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return CCapF();
            else
                return CCapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u);
        }
        public string CCapStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return CCapF().ToString();
            else
                return (CCapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u)).ToString();
        }
        public double CCap(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(CCapF() * Unit.GetScale(Unit.UnitIndex.mAh), u.GetUnitIndex(Unit.type.cap));
        }
        public string CCapStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(CCapF() * Unit.GetScale(Unit.UnitIndex.mAh), Unit.type.cap, 1000f, bTrim, 0);
        }
        public long DCap()
        {
            return 0;
        }
        public double DCapF()       //放电容量
        {
            // This mirrors CCapF with the outcomes swapped. Because the branch tests are the same,
            // exactly one of CCapF and DCapF returns CapF() for any record.
            StepType.type u = (StepType.type)StepType();               //工步类型
            if (Common.StepType.IsCharge(u))
                return 0;
            else if (Common.StepType.IsDisCharge(u))
                return CapF();
            else if (CurrF() >= 0)
                return 0;
            return CapF();
        }
        public double DCap(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return DCapF();
            else
                return DCapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u);
        }
        public string DCapStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return DCapF().ToString();
            else
                return (DCapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u)).ToString();
        }
        public double DCap(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(DCapF() * Unit.GetScale(Unit.UnitIndex.mAh), u.GetUnitIndex(Unit.type.cap));
        }
        public string DCapStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(DCapF() * Unit.GetScale(Unit.UnitIndex.mAh), Unit.type.cap, 1000f, bTrim, 0);
        }
        public long Cap()
        {
            return 0;
        }
        /// <summary>
        /// Capacity is read from the double vector of the cap column and taken to be in mAh by the
        /// overloads below.
        /// </summary>
        public double CapF()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_capIndex < 0) return 0;
                return (this._listDataBuf[_capIndex].Value.VDoubleList[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public double Cap(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return CapF();
            else
                return CapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u);
        }
        public string CapStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mAh)
                return CapF().ToString();
            else
                return (CapF() * Unit.GetScale(Unit.UnitIndex.mAh) / Unit.GetScale(u)).ToString();
        }
        public double Cap(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(CapF() * Unit.GetScale(Unit.UnitIndex.mAh), u.GetUnitIndex(Unit.type.cap));
        }
        public string CapStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(CapF() * Unit.GetScale(Unit.UnitIndex.mAh), Unit.type.cap, 1000f, bTrim, 0);
        }
        /// <summary>
        /// TotalCap and TotalEng always return 0, and DetailExistsType reports both as having no
        /// data.
        /// </summary>
        public double TotalCap()
        {
            return 0;
        }
        public double TotalCap(Unit.UnitIndex u)
        {
            if (IsPlus())
            {
                if (u == Unit.UnitIndex.Ah)
                    return TotalCap();
                else
                    return TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u);
            }
            return SystemUnit.ToDisplayValue(TotalCap(), u);
        }
        public string TotalCapStr(Unit.UnitIndex u)
        {
            if (IsPlus())
            {
                if (u == Unit.UnitIndex.Ah)
                    return TotalCap().ToString();
                else
                    return (TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString();
            }
            return SystemUnit.ToDisplayValueStr(TotalCap(), u, 1000f, true, 0);
        }
        public double TotalCap(SystemUnit u)
        {
            if (IsPlus())
            {
                return SystemUnit.ToDisplayValue(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), u.GetUnitIndex(Unit.type.cap));
            }
            return u.ToDisplayValue(TotalCap(), Unit.type.cap);
        }
        public string TotalCapStr(SystemUnit u, bool bTrim = true)
        {
            if (IsPlus())
            {
                return u.ToDisplayValueStr(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), Unit.type.cap, 1000f, bTrim, 0);
            }
            // This path passes CurStepRangeF(), which returns 0 here, where the other display
            // calls pass 1000f.
            return u.ToDisplayValueStr(TotalCap(), Unit.type.cap, CurStepRangeF(), bTrim, 0);
        }
        public double TotalEng()
        {
            return 0;
        }
        public double TotalEng(Unit.UnitIndex u)
        {
            if (IsPlus())
            {
                if (u == Unit.UnitIndex.Wh)
                    return TotalEng();
                else
                    return TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u);
            }
            return SystemUnit.ToDisplayValue(TotalEng(), u);
        }
        public string TotalEngStr(Unit.UnitIndex u)
        {
            if (IsPlus())
            {
                if (u == Unit.UnitIndex.Wh)
                    return TotalEng().ToString();
                else
                    return (TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString();
            }
            return SystemUnit.ToDisplayValueStr(TotalEng(), u, 1000f, true, 0);
        }
        public double TotalEng(SystemUnit u)
        {
            if (IsPlus())
            {
                return SystemUnit.ToDisplayValue(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), u.GetUnitIndex(Unit.type.eng));
            }
            return u.ToDisplayValue(TotalEng(), Unit.type.eng);
        }
        public string TotalEngStr(SystemUnit u, bool bTrim = true)
        {
            if (IsPlus())
            {
                return u.ToDisplayValueStr(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000f, bTrim, 0);
            }
            return u.ToDisplayValueStr(TotalEng(), Unit.type.eng, CurStepRangeF(), bTrim, 0);
        }
        public long CEng()
        {
            return 0;
        }
        /// <summary>
        /// The energy split follows the same rules as the capacity split in CCapF and DCapF, using
        /// EngF in place of CapF.
        /// </summary>
        public double CEngF()        //充电能量
        {
            StepType.type u = (StepType.type)StepType();               //工步类型
            if (Common.StepType.IsCharge(u))
                return EngF();
            else if (Common.StepType.IsDisCharge(u))
                return 0;
            else if (CurrF() >= 0)
                return EngF();
            return 0;
        }
        public double CEng(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return CEngF();
            else
                return CEngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u);
        }
        public string CEngStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return CEngF().ToString();
            else
                return (CEngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u)).ToString();
        }
        public double CEng(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(CEngF() * Unit.GetScale(Unit.UnitIndex.mWh), u.GetUnitIndex(Unit.type.eng));
        }
        public string CEngStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(CEngF() * Unit.GetScale(Unit.UnitIndex.mWh), Unit.type.eng, 1000f, bTrim, 0);
        }
        public long DEng()
        {
            return 0;
        }
        public double DEngF()       //放电能量
        {
            StepType.type u = (StepType.type)StepType();               //工步类型
            if (Common.StepType.IsCharge(u))
                return 0;
            else if (Common.StepType.IsDisCharge(u))
                return EngF();
            else if (CurrF() >= 0)
                return 0;
            return EngF();
        }
        public double DEng(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return DEngF();
            else
                return DEngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u);
        }
        public string DEngStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return DEngF().ToString();
            else
                return (DEngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u)).ToString();
        }
        public double DEng(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(DEngF() * Unit.GetScale(Unit.UnitIndex.mWh), u.GetUnitIndex(Unit.type.eng));
        }
        public string DEngStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(DEngF() * Unit.GetScale(Unit.UnitIndex.mWh), Unit.type.eng, 1000f, bTrim, 0);
        }
        /// <summary>
        /// Energy is read from the double vector of the eng column and taken to be in mWh by the
        /// overloads below.
        /// </summary>
        public double EngF()
        {
            try
            {
                if (!IsOK()) return 0;
                if (_engIndex < 0) return 0;
                return (this._listDataBuf[_engIndex].Value.VDoubleList[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public double Eng(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return EngF();
            else
                return EngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u);
        }
        public string EngStr(Unit.UnitIndex u)
        {
            if (u == Unit.UnitIndex.mWh)
                return EngF().ToString();
            else
                return (EngF() * Unit.GetScale(Unit.UnitIndex.mWh) / Unit.GetScale(u)).ToString();
        }
        public double Eng(SystemUnit u)
        {
            return SystemUnit.ToDisplayValue(EngF() * Unit.GetScale(Unit.UnitIndex.mWh), u.GetUnitIndex(Unit.type.eng));
        }
        public string EngStr(SystemUnit u, bool bTrim = true)
        {
            return u.ToDisplayValueStr(EngF() * Unit.GetScale(Unit.UnitIndex.mWh), Unit.type.eng, 1000f, bTrim, 0);
        }
        /// <summary>
        /// When the record has no abs_time column, this returns DateTime.MinValue.
        /// </summary>
        public DateTime ATime()
        {
            if (!IsOK()) return DateTime.MinValue;
            if (_absTimeIndex < 0) return DateTime.MinValue;
            // Unlike the other accessors, this has no try block, so a wrong vector type throws to
            // the caller. Example: abs_time 86400 gives _startTime plus one day.
            ulong ab = (this._listDataBuf[_absTimeIndex].Value.VUint64List[(int)_currDataBufPos]);
            return _startTime.AddSeconds(ab);
        }

        /// <summary>
        /// The key must match a column key of the current block exactly, as stored by ResetIndex.
        /// An unknown key, an invalid position or a read error returns 0.
        /// </summary>
        public float AuxValue(string strKey)          //辅助通道数据值
        {
            try
            {
                if (!IsOK()) return 0;
                if (!_dicAuxIndex.ContainsKey(strKey)) return 0;
                return (this._listDataBuf[_dicAuxIndex[strKey].Item1].Value.VFloatList[(int)_currDataBufPos]);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// An unknown key gives the undefined unit, the same unit that ResetIndex gives
        /// unrecognised float columns.
        /// </summary>
        public Unit.UnitIndex AuxUnitIndex(string strKey)    //辅助通道数据值单位
        {
            if (!_dicAuxIndex.ContainsKey(strKey)) return Unit.UnitIndex.undefine;
            return _dicAuxIndex[strKey].Item2;
        }
        #region 第九代数据文件

        /// <summary>
        /// These members, and the others in this region, return fixed 0, empty or undefined values
        /// and read no file data.
        /// </summary>
        public int CurStepRange()
        {
            return 0;
        }
        public float CurStepRangeF()        //当前工步量程
        {
            return 0;
        }
        public float AuxValue()        //当前辅助通道数据值
        {
            return 0;
        }
        public float AuxValue(Unit.UnitIndex u)        //当前辅助通道数据值
        {
            return 0;
        }
        public DataFlag.type AuxDataFlag(long nAuxKey)       //辅助通道数据标志
        {
            return Common.DataFlag.type.undefine;
        }
        public List<DataFlag.CustomItem> GetAllCustom()
        {
            return new List<DataFlag.CustomItem>();
        }

        public short GetCustomValue(Common.Ndc.NdcDefine.NDC_DATA_TYPE customType)
        {
            return 0;
        }
        public double GetCustomValue(Common.Ndc.NdcDefine.NDC_DATA_TYPE customType, AuxDataType.DataType dt)
        {
            return 0;
        }
        public List<DataFlag.CustomDItem> GetAllCustomD()
        {
            return new List<DataFlag.CustomDItem>();
        }
        public double GetCustomD(Common.Ndc.NdcDefine.NDC_DATA_TYPE customType)
        {
            return 0;
        }
        public bool HasCustomAuxType(Unit.type t)
        {
            return false;
        }

        /// <summary>
        /// Every aux statistic here ignores nSeqID. The numeric forms return 0, and the string
        /// forms return an empty string.
        /// </summary>
        public double MaxAuxVolt(uint nSeqID)           //辅助通道电压最大值
        {
            return 0;
        }
        public string MaxAuxVolt(SystemUnit u, uint nSeqID)           //辅助通道电压最大值
        {
            return string.Empty;
        }
        public double MinAuxVolt(uint nSeqID)
        {            //辅助通道电压最小值
            return 0;
        }
        public string MinAuxVolt(SystemUnit u, uint nSeqID)           //辅助通道电压最小值
        {
            return string.Empty;
        }
        public double DiffAuxVolt(uint nSeqID)
        {            //辅助通道电压差值
            return 0;
        }
        public string DiffAuxVolt(SystemUnit u, uint nSeqID)           //辅助通道电压差值
        {
            return string.Empty;
        }
        public double AvgAuxVolt(uint nSeqID)           //辅助通道电压平均值
        {
            return 0;
        }
        public string AvgAuxVolt(SystemUnit u, uint nSeqID)           //辅助通道电压平均值
        {
            return string.Empty;
        }
        public double MaxAuxCurr(uint nSeqID)           //辅助通道电流最大值
        {
            return 0;
        }
        public string MaxAuxCurr(SystemUnit u, uint nSeqID)           //辅助通道电流最大值
        {
            return string.Empty;
        }
        public double MinAuxCurr(uint nSeqID)
        {            //辅助通道电流最小值
            return 0;
        }
        public string MinAuxCurr(SystemUnit u, uint nSeqID)           //辅助通道电流最小值
        {
            return string.Empty;
        }
        public double DiffAuxCurr(uint nSeqID)
        {            //辅助通道电流差值
            return 0;
        }
        public string DiffAuxCurr(SystemUnit u, uint nSeqID)           //辅助通道电流差值
        {
            return string.Empty;
        }
        public double AvgAuxCurr(uint nSeqID)           //辅助通道电流平均值
        {
            return 0;
        }
        public string AvgAuxCurr(SystemUnit u, uint nSeqID)           //辅助通道电流平均值
        {
            return string.Empty;
        }
        public double MaxAuxTemp(uint nSeqID)           //辅助通道温度最大值
        {
            return 0;
        }
        public string MaxAuxTemp(SystemUnit u, uint nSeqID)           //辅助通道温度最大值
        {
            return string.Empty;
        }
        public double MinAuxTemp(uint nSeqID)
        {            //辅助通道温度最小值
            return 0;
        }
        public string MinAuxTemp(SystemUnit u, uint nSeqID)           //辅助通道温度最小值
        {
            return string.Empty;
        }
        public double DiffAuxTemp(uint nSeqID)
        {            //辅助通道温度差值
            return 0;
        }
        public string DiffAuxTemp(SystemUnit u, uint nSeqID)           //辅助通道温度差值
        {
            return string.Empty;
        }
        public double AvgAuxTemp(uint nSeqID)           //辅助通道温度平均值
        {
            return 0;
        }
        public string AvgAuxTemp(SystemUnit u, uint nSeqID)           //辅助通道温度平均值
        {
            return string.Empty;
        }
        public double MaxAuxPress(uint nSeqID)           //辅助通道压力最大值
        {
            return 0;
        }
        public string MaxAuxPress(SystemUnit u, uint nSeqID)           //辅助通道压力最大值
        {
            return string.Empty;
        }
        public double MinAuxPress(uint nSeqID)
        {            //辅助通道压力最小值
            return 0;
        }
        public string MinAuxPress(SystemUnit u, uint nSeqID)           //辅助通道压力最小值
        {
            return string.Empty;
        }
        public double DiffAuxPress(uint nSeqID)
        {            //辅助通道压力差值
            return 0;
        }
        public string DiffAuxPress(SystemUnit u, uint nSeqID)           //辅助通道压力差值
        {
            return string.Empty;
        }
        public double AvgAuxPress(uint nSeqID)           //辅助通道压力平均值
        {
            return 0;
        }
        public string AvgAuxPress(SystemUnit u, uint nSeqID)           //辅助通道压力平均值
        {
            return string.Empty;
        }
        public double MaxAuxAirPress(uint nSeqID)           //辅助通道气压最大值
        {
            return 0;
        }
        public string MaxAuxAirPress(SystemUnit u, uint nSeqID)           //辅助通道气压最大值
        {
            return string.Empty;
        }
        public double MinAuxAirPress(uint nSeqID)
        {            //辅助通道气压最小值
            return 0;
        }
        public string MinAuxAirPress(SystemUnit u, uint nSeqID)           //辅助通道气压最小值
        {
            return string.Empty;
        }
        public double DiffAuxAirPress(uint nSeqID)
        {            //辅助通道气压差值
            return 0;
        }
        public string DiffAuxAirPress(SystemUnit u, uint nSeqID)           //辅助通道气压差值
        {
            return string.Empty;
        }
        public double AvgAuxAirPress(uint nSeqID)           //辅助通道气压平均值
        {
            return 0;
        }
        public string AvgAuxAirPress(SystemUnit u, uint nSeqID)           //辅助通道气压平均值
        {
            return string.Empty;
        }
        public double MaxAuxHumidity(uint nSeqID)           //辅助通道湿度最大值
        {
            return 0;
        }
        public string MaxAuxHumidity(SystemUnit u, uint nSeqID)           //辅助通道湿度最大值
        {
            return string.Empty;
        }
        public double MinAuxHumidity(uint nSeqID)
        {            //辅助通道湿度最小值
            return 0;
        }
        public string MinAuxHumidity(SystemUnit u, uint nSeqID)           //辅助通道湿度最小值
        {
            return string.Empty;
        }
        public double DiffAuxHumidity(uint nSeqID)
        {            //辅助通道湿度差值
            return 0;
        }
        public string DiffAuxHumidity(SystemUnit u, uint nSeqID)           //辅助通道湿度差值
        {
            return string.Empty;
        }
        public double AvgAuxHumidity(uint nSeqID)           //辅助通道湿度平均值
        {
            return 0;
        }
        public string AvgAuxHumidity(SystemUnit u, uint nSeqID)           //辅助通道湿度平均值
        {
            return string.Empty;
        }

        #endregion
        #region 曲线参数
        /// <summary>
        /// This returns a new empty list, so callers get no file parameters.
        /// </summary>
        public List<Tuple<AxisType, string[], DfParam>> GetDfParam9s()    //文件参数
        {
            return new List<Tuple<AxisType, string[], DfParam>>();
        }
        /// <summary>
        /// Only total capacity and total energy are reported as absent. Each other axis counts as
        /// present, whether or not the current block has a matching column.
        /// </summary>
        public bool DetailExistsType(Common.Weltaren.Curve.AxisType t)               //是否有数据
        {
            if (t == AxisType.TotalCapacity || t == AxisType.TotalEnergy)
                return false;
            return true;
        }
        public string GetDfParamValueStr(AxisType t)          //文件参数项取值
        {
            return string.Empty;
        }
        /// <summary>
        /// This always returns null, so callers must handle a null parameter.
        /// </summary>
        public DfParam GetDfParam(AxisType t)             //文件参数值
        {
            return null;
        }
        public double GetAuxData9s(Common.Weltaren.Curve.AxisType t)                   //取其他数据
        {
            return 0;
        }
        #endregion
        public DataFlag.AuxDataParam9 GetAuxDataParam9()
        {
            return new DataFlag.AuxDataParam9();
        }
        public SignalStatVar GetSignalStatVar()
        {
            return new SignalStatVar();
        }
        /// <summary>
        /// The setter is private, and CycleStatisticsEx is the only method that assigns a new list.
        /// </summary>
        public List<CycleParam> ListCycle
        {
            get { return _listCycle; }
            private set { _listCycle = value; }
        }
        /// <summary>
        /// This builds step statistics by walking every record in order and then groups the steps
        /// into cycles. It replaces ListCycle, which SeekTmpStep and TestTime depend on. It seeks
        /// through every record, so the cursor is left on the last record.
        /// </summary>
        public List<CycleParam> CycleStatisticsEx(Common.Ndc.NdcFile.CycleStatisticsCnd cnd)
        {
            // tempStep collects finished steps in order. info accumulates the step in progress
            // until the next boundary.
            List<NdcDefine.StepInfo> tempStep = new List<NdcDefine.StepInfo>();
            NdcDefine.StepInfo info = new NdcDefine.StepInfo();
            bool bInit = true;
            // Example: step 1 records have total times 0, 1000 and 2000, and step 2 starts at
            // 2500. At the boundary, curLastStepTotleTime becomes 2000 and FirstTime is 500. That
            // record's TestTime is 500, and a later record at 3500 gives 1500.
            ulong curTotleTime = 0, stepTotleTime = 0, curLastStepTotleTime=0;
            // DataCount() is re-read on every iteration, but it is cached after the first call.
            // Seek is 1-based, hence nSeqID+1.
            for (uint nSeqID = 0; nSeqID < DataCount(); nSeqID++)
            {
                this.Seek(0, nSeqID+1);
                // Records that fail IsOK are skipped entirely and do not update curTotleTime.
                if (IsOK())
                {
                    // Voltage is stored scaled by 10000 in the step statistics. The curve
                    // extraction uses the same factor, so the two stay comparable.
                    float currVolt = this.VoltF() * 10000;
                    float currCurr = this.CurrF();
                    DateTime abTime = this.ATime();
                    StepType.type t = (StepType.type)StepType();
                    // A new step starts when the cycle or step number changes. For step types that
                    // repeat under one step number, a change in the step-change count also starts
                    // a new step.
                    if (bInit || info.nCycleID != this.CycleID() || info.nStepID != this.StepID() || (IsLikeSimStep(t) && info.nStepChgCount != this.StepChgCount()))
                    {

                        // curTotleTime still holds the total time of the previous valid record,
                        // which is the end of the step just finished.
                        curLastStepTotleTime = curTotleTime;
                        // If the total time goes backwards, the error is logged and the previous
                        // total is clamped. This keeps the unsigned subtraction below from
                        // wrapping to a huge value.
                        if (curLastStepTotleTime > TotalTime())
                        {
                            LogFile.LogErr(string.Format("第{0}工步，数据序号{1},总时间回退，上一条数据总时间:{2},当前数据总时间:{3}", tempStep.Count + 1, SeqID(), curLastStepTotleTime, TotalTime()));
                            curLastStepTotleTime = TotalTime();
                        }
                        stepTotleTime = TotalTime() - curLastStepTotleTime;
                        // The first boundary has no finished step to store, so the placeholder
                        // info from initialisation is never added.
                        if (!bInit)
                        {
                            tempStep.Add(info);
                        }
                        info = new NdcDefine.StepInfo();
                        info.nCycleID = this.CycleID();
                        info.nStepID = this.StepID();
                        info.btStepType = (byte)t;
                        info.nStepChgCount = this.StepChgCount();
                        // The start and end sequence numbers come from the stored seq_id column,
                        // not from the loop counter. SeekTmpStep later matches positions against
                        // them.
                        info.nStartSeqID = SeqID();
                        // Times are split into a 32-bit low word and a high byte, which gives a
                        // 40-bit range. Any bits above 40 are lost.
                        info.FirstTime.nLow = (uint)stepTotleTime;
                        info.FirstTime.btHigh = (byte)(stepTotleTime >> 32);
                        info.dStartVolt = currVolt;
                        info.dStartCurr = currCurr;
                        if (!bInit)
                        {
                            // The first step keeps a LastStepTotalTime of zero.
                            info.LastStepTotalTime.nLow = (uint)curLastStepTotleTime;
                            info.LastStepTotalTime.btHigh = (byte)(curLastStepTotleTime >> 32);
                        }
                        info.dMaxVolt = currVolt;
                        info.dMinVolt = currVolt;
                        // If the block has no abs_time column, ATime returns DateTime.MinValue, so
                        // the start date fields read as year 1, January 1.
                        info.wStartYear = (short)abTime.Year;
                        info.btStartMonth = (byte)abTime.Month;
                        info.btStartDay = (byte)abTime.Day;
                        info.btStartHour = (byte)abTime.Hour;
                        info.btStartMin = (byte)abTime.Minute;
                        info.btStartSec = (byte)abTime.Second;
                        bInit = false;
                    }
                    // The end fields are overwritten by every record, so after the step's last
                    // record they describe that record.
                    info.nEndSeqID = this.SeqID();
                    ulong tempTime = TotalTime() - curLastStepTotleTime;
                    info.TestTime.nLow = (uint)tempTime;
                    info.TestTime.btHigh = (byte)(tempTime >> 32);
                    info.dEndVolt = currVolt;
                    info.dEndCurr = currCurr; 
                    // dTotalVolt is the sum of the scaled voltages, and nDataCount is the number
                    // of records in the step. Both grow by one record per pass.
                    info.dTotalVolt += currVolt;
                    info.nDataCount++;                   
                    info.wYear = (short)abTime.Year;
                    info.btMonth = (byte)abTime.Month;
                    info.btDay = (byte)abTime.Day;
                    info.btHour = (byte)abTime.Hour;
                    info.btMin = (byte)abTime.Minute;
                    info.btSec = (byte)abTime.Second;
                    if (Common.StepType.IsCharge(t))
                    {
                        // Capacity and energy are multiplied by 3600. This converts the hour-based
                        // stored values into the seconds-based form that StepInfo uses. Charge or
                        // discharge values are overwritten on every record, so each step keeps the
                        // value from its last record.
                        info.dCCap = this.CapF() * 3600;
                        info.dCEng = this.EngF() * 3600;
                        info.nChgTime.nLow = (uint)tempTime;
                        info.nChgTime.btHigh = (byte)(tempTime >> 32);
                    } 
                    else if (Common.StepType.IsDisCharge(t))
                    {
                        info.dDCap = this.CapF() * 3600;
                        info.dDEng = this.EngF() * 3600;
                        info.nDChgTime.nLow = (uint)tempTime;
                        info.nDChgTime.btHigh = (byte)(tempTime >> 32);
                    }
                    // Max and min start from the step's first voltage and are widened record by
                    // record.
                    if(currVolt > info.dMaxVolt)
                    {
                        info.dMaxVolt = currVolt;
                    }
                    if (currVolt < info.dMinVolt)
                    {
                        info.dMinVolt = currVolt;
                    }
                    // This records the total time of the last valid record, which the next step
                    // boundary uses as the previous-step total.
                    curTotleTime = this.TotalTime();
                }

            }
            // The last step has no following boundary to store it, so it is added here if any
            // valid record was seen.
            if (!bInit)
            {
                tempStep.Add(info);
            }
            // If the file has no valid records, an empty step list is passed in.
            ListCycle = CycleParam.GetCycleFromLibStep(tempStep, cnd, null);
            return ListCycle;
        }

        /// <summary>
        /// These are the step types whose separate runs can share a step number, so they are told
        /// apart by the step-change count.
        /// </summary>
        private bool IsLikeSimStep(StepType.type t)
        {
            // Only these five step types use the change count as a step boundary.
            if(t == Common.StepType.type.sim || t == Common.StepType.type.Slope || t == Common.StepType.type.pulse || t == Common.StepType.type.follow || t == Common.StepType.type.cv)
                return true;
            return false;
        }

        /// <summary>
        /// This reads the log_data blobs of the test_data table, which use the same gzip and
        /// DF_DATA format as df_data. It does not touch the cursor or the block cache.
        /// </summary>
        public void GetAllLogDataEx(List<CurveDatas> listCurveData)
        {
            try
            {
                System.Data.DataTable tb = GetTable("test_data");
                IList<DF_DATA.Types.MapDfEntry> DataBuf;
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    byte[] nData = Sql.ParseBytes(tb, i, "log_data");
                    // Rows with a null blob are skipped.
                    if (nData != null)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            stream.Write(nData, 0, nData.Length);
                            stream.Position = 0;

                            System.IO.Compression.GZipStream gzReader = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                            DF_DATA DfData = DF_DATA.ParseFrom(gzReader);
                            gzReader.Close();
                            DataBuf = DfData.MapDfList;
                            // The column positions are looked up again for each log block, because
                            // each block lists its own keys.
                            int nSeqIDIndex = -1, nLogCodeIndex = -1, nAbsTimeIndex = -1;
                            for (int j = 0; j < DataBuf.Count; j++)
                            {
                                if (DataBuf[j].Key == "seq_id") nSeqIDIndex = j;
                                else if (DataBuf[j].Key == "log_code") nLogCodeIndex = j;
                                else if (DataBuf[j].Key == "abs_time") nAbsTimeIndex = j;
                            }
                            // This assumes seq_id is present in every log block. A missing seq_id,
                            // or a requested log_code or abs_time column that is absent, leaves
                            // the index at -1, and the catch then ends the whole extraction.
                            for (int j = 0; j < DataBuf[nSeqIDIndex].Value.VUint32Count; j++)
                            {
                                // For each log record, each curve whose axis is seqID, LogCode or
                                // absTime gets one value. Curves with any other axis get nothing
                                // here.
                                foreach (CurveDatas c in listCurveData)
                                {
                                    switch (c.Line.AxisType)
                                    {
                                        case AxisType.seqID:
                                            c.ListData.Add(DataBuf[nSeqIDIndex].Value.VUint32List[j]);
                                            break;
                                        case AxisType.LogCode:
                                            c.ListData.Add(DataBuf[nLogCodeIndex].Value.VUint32List[j]);
                                            break;
                                        case AxisType.absTime:
                                            c.ListData.Add(DataBuf[nAbsTimeIndex].Value.VUint64List[j]);
                                            break;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// This works on a separate NdfFile that shares this instance's block cache and lock.
        /// Several calls can then run in parallel without moving this instance's cursor, and each
        /// call still reuses decoded blocks.
        /// </summary>
        public void GetCurveDetailDataEx(List<Common.Weltaren.Curve.CurveDatas> listCurveData, uint nFirstSeqID, uint nDataCount, double nLastStepTotalTime)
        {
            //为加快速度多线程时,重新实例化对象,并将缓存变量共享
            NdfFile file = new NdfFile();
            using (FuncTime fu = new FuncTime(string.Format("GetCurveDetailDataEx,nFirstSeqID:{0}, nDataCount:{1}", nFirstSeqID, nDataCount), 1, false))
            {
                try
                {
                    // The helper's initial seek already goes through the shared cache. Its
                    // CloseFile in the finally block clears only the helper's own empty
                    // dictionary, so blocks decoded here stay cached for this instance.
                    file.OpenFile(this._filePath, this._lockDataBuf, this._dicDataBuf);
                    // These hold the previous valid record's cycle, step, type and change count,
                    // and are used to detect step boundaries.
                    uint curCycleID = 0, curStepID = 0;
                    StepType.type curStepType = Common.StepType.type.undefine;
                    int curStepChgCount = 0;
                    double dStepIDTotalTime = 0;
                    // The upper bound is capped by the record count. The loop is exclusive, so the
                    // last record (seq == DataCount) is never read, and neither is seq 0, which
                    // Seek ignores.
                    for (uint nSeqID = nFirstSeqID; nSeqID < Math.Min(nFirstSeqID + nDataCount, file.DataCount()); nSeqID++)
                    {
                        // The private overload is used with this instance's lock and cache. The
                        // helper's public Seek would use its own empty cache instead.
                        file.Seek(0, nSeqID, _lockDataBuf, this._dicDataBuf);
                        if (file.IsOK())
                        {
                            // nLastStepTotalTime is added up at each step boundary but is not used
                            // for any output. The time axis gets the per-step total time.
                            if (curCycleID != file.CycleID() || curStepID != file.StepID() || (IsLikeSimStep(curStepType) && curStepChgCount != file.StepChgCount()))
                            {
                                nLastStepTotalTime += dStepIDTotalTime;
                            }
                            // dStepIDTotalTime holds the current record's TotalTime and is what
                            // the time axes receive.
                            dStepIDTotalTime = file.TotalTime();
                            curCycleID = file.CycleID();
                            curStepID = file.StepID();
                            // The step type saved here is used at the next record's boundary test,
                            // so the change-count rule follows the previous record's type.
                            curStepType = (StepType.type)file.StepType();
                            curStepChgCount = file.StepChgCount();
                            // Each valid record adds one value to each curve whose axis is listed
                            // below. Unlisted axes, and AuxData lines that are not NdfAux, get
                            // nothing for that record.
                            foreach (Common.Weltaren.Curve.CurveDatas c in listCurveData)
                            {
                                switch (c.Line.AxisType)
                                {
                                    case AxisType.seqID:
                                        c.ListData.Add(file.SeqID());
                                        break;
                                    case AxisType.totalTime:
                                    case AxisType.time:
                                        c.ListData.Add(dStepIDTotalTime);
                                        break;
                                    case AxisType.curr:
                                        c.ListData.Add((double)file.CurrF());
                                        break;
                                    case AxisType.volt:
                                        // This uses the same ×10000 voltage and ×3600
                                        // capacity/energy scaling as CycleStatisticsEx, so the
                                        // curves match the step statistics.
                                        c.ListData.Add((double)(file.VoltF() * 10000));
                                        break;
                                    case AxisType.cap:
                                    case AxisType.DQDV:
                                    case AxisType.DQMDV:
                                    case AxisType.DVDQ:
                                    case AxisType.capRate:                                      
                                        c.ListData.Add(file.CapF() * 3600);
                                        break;
                                    case AxisType.ccap:
                                    case AxisType.chgRateCap:
                                        c.ListData.Add(file.CCapF() * 3600);
                                        break;
                                    case AxisType.dcap:
                                    case AxisType.dchgRateCap:
                                        c.ListData.Add(file.DCapF() * 3600);
                                        break;
                                    // TotalCap and TotalEng always return 0, so these axes receive
                                    // zeros.
                                    case AxisType.TotalCapacity:
                                        c.ListData.Add(file.TotalCap() * 3600);
                                        break;
                                    case AxisType.TotalEnergy:
                                        c.ListData.Add(file.TotalEng() * 3600);
                                        break;
                                    case AxisType.engRate:
                                    case AxisType.eng:
                                        c.ListData.Add(file.EngF() * 3600);
                                        break;
                                    case AxisType.cengRate:
                                    case AxisType.ceng:
                                        c.ListData.Add(file.CEngF() * 3600);
                                        break;
                                    case AxisType.dengRage:
                                    case AxisType.deng:
                                        c.ListData.Add(file.DEngF() * 3600);
                                        break;
                                    case AxisType.AuxData:
                                        // The raw float aux value is converted to the base value
                                        // using the unit stored on the curve line.
                                        if (c.Line.AuxDataType == AuxDataType.type.NdfAux)
                                        {
                                            c.ListData.Add(SystemUnit.ToBaseValue(file.AuxValue(c.Line.NdfAuxKey), c.Line.NdfAuxUnitIndex));
                                        }
                                        break; 
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                }
                finally
                {
                    // The helper is closed even after an error, which releases its connection.
                    file.CloseFile();
                }
            }

        }
        /// <summary>
        /// This is a diagnostic dump: it logs one header line of column keys and types per block,
        /// then one tab-separated line per record. The final count printed is only the last block's
        /// count, not the total.
        /// </summary>
        public void GetAllDfData()
        {
            System.Data.DataTable tb = GetTable("df_data");
            int nCount = 0;
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // The count column decides how many rows are printed from this block, and nCount
                // is overwritten by each block.
                nCount = Sql.ParseInt32(tb, i, "count");
                byte[] nData = Sql.ParseBytes(tb, i, "df_data");
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(nData, 0, nData.Length);
                    stream.Position = 0;
                    System.IO.Compression.GZipStream gzReader = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                    DF_DATA DfData = DF_DATA.ParseFrom(gzReader);
                    gzReader.Close();
                    string sLog = "";
                    foreach (DF_DATA.Types.MapDfEntry d in DfData.MapDfList)
                    {
                        sLog += d.Key + "(" + GetType(d.Value) + ")\t";
                    }
                    LogFile.LogDebug(sLog);
                    // This method has no try block, so a column shorter than the count, or a bad
                    // blob, throws to the caller.
                    for (int j = 0; j < nCount; j++)
                    {
                        sLog = j + "\t";
                        foreach (DF_DATA.Types.MapDfEntry d in DfData.MapDfList)
                        {
                            sLog += GetValue(d.Value, j) + "\t";

                        }
                        LogFile.LogDebug(sLog);
                    }
                }
            }
            LogFile.LogDebug("数据条数:" + nCount);
        }

        /// <summary>
        /// The type is taken from the first non-empty typed list in this order. A column whose
        /// lists are all empty prints as an empty string.
        /// </summary>
        private string GetValue(DF_DATA.Types.VecV vec, int index)
        {
            // Example: a vector with three floats and index 1 prints the second float. The typed
            // lists are checked in the same order as GetType, so the header and the values agree.
            if (vec.VDoubleCount > 0)
                return vec.VDoubleList[index].ToString();
            else if (vec.VFloatCount > 0)
                return vec.VFloatList[index].ToString();
            else if (vec.VUint32Count > 0)
                return vec.VUint32List[index].ToString();
            else if (vec.VUint64Count > 0)
                return vec.VUint64List[index].ToString();
            else if (vec.VSint32Count > 0)
                return vec.VSint32List[index].ToString();
            else if (vec.VSint64Count > 0)
                return vec.VSint64List[index].ToString();
            else if (vec.VBytesCount > 0)
                return vec.VBytesList[index].ToString();
            return "";
        }
        private string GetType(DF_DATA.Types.VecV vec)
        {
            // The same check order as in GetValue is used, so the type printed in the header is
            // the one whose values are printed.
            if (vec.VDoubleCount > 0)
                return "double";
            else if (vec.VFloatCount > 0)
                return "float";
            else if (vec.VUint32Count > 0)
                return "uint32";
            else if (vec.VUint64Count > 0)
                return "uint64";
            else if (vec.VSint32Count > 0)
                return "int32";
            else if (vec.VSint64Count > 0)
                return "int64";
            else if (vec.VBytesCount > 0)
                return "bytes";
            return "";
        }

        /// <summary>
        /// This reads the step_info text from the first test_info row and loads it into a new Step.
        /// It returns null when the table is missing or empty, or when loading fails.
        /// </summary>
        public Step GetStepInfo()
        {
            try
            {
                System.Data.DataTable tb = GetTable("test_info");
                if (tb.Rows.Count <= 0) return null;
                string strStep = Sql.ParseStr(tb, 0, "step_info");
                Step step = new Step();
                XmlStep x = new XmlStep();
                string strText;
                // The text returned through strText is not used.
                x.LoadStep(strStep, step, out strText, null);
                return step;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        public NdfTestInfo GetTestInfo()
        {
            try
            {
                // This selects the test_info column from the test_info table and deserializes the
                // first row as JSON. A missing table is logged inside GetData and ends in an empty
                // table, so null is returned.
                System.Data.DataTable tb = GetData("select test_info from test_info");
                if (tb.Rows.Count <= 0)
                    return null;
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NdfTestInfo>(tb.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public NdfDevInfo GetDevInfo()
        {
            try
            {
                // The dev_info column of the first test_info row is deserialized as JSON into
                // NdfDevInfo. The method returns null when there are no rows or the parse fails.
                System.Data.DataTable tb = GetTable("test_info");
                if (tb.Rows.Count <= 0) return null;
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NdfDevInfo>(Sql.ParseStr(tb, 0, "dev_info"));
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }

        }


        /// <summary>
        /// Each pair of hex digits becomes one byte. Spaces are removed first, and an odd trailing
        /// digit is not handled.
        /// </summary>
        private byte[] HexStringToByteArrart(string input)
        {
            // Example: "0a 1f" becomes "0A1F", which gives the bytes 0x0A and 0x1F.
            input = input.Replace(" ", "").Trim().ToUpper();
            byte[] buffer = new byte[input.Length / 2];
            for (int i = 0; i < input.Length; i += 2)
            {
                // Convert.ToByte with base 16 throws a FormatException for a non-hex character,
                // and this method does not catch it.
                buffer[i / 2] = Convert.ToByte(input.Substring(i, 2), 16);
            }
            return buffer;
        }
    }

}
