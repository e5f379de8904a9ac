/*
 * Exports one test's records from MySQL tables into an NDC file through the NdcFile object. The
 * file gets a main data section with parallel step and run sections, one section per auxiliary
 * channel, and a log section. Run sets the order: count, main data, each aux channel, then log,
 * advancing _fileIndex and progress after each. Each export reads rows in 50000-id pages, first
 * from the first table and, past FIRST_TABLE_DATA_COUNT, from the second table. Parsers put each
 * row into fixed-size blocks held in a sliding window of NdcBufBlockCount blocks, and write each
 * window to the file when a row falls beyond it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Common.Ndc;
using static Common.Log;
using Common;
using MySql.Data.Types;

namespace TestCSharp
{
    /// <summary>
    /// MySql到Ndc压缩文件
    /// </summary>
    public class MySqlToNdc11 : MySqlToNdcBase
    {
        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="test"></param>
        /// <param name="ndc"></param>
        public MySqlToNdc11(MysqlToNdc.TestParam test, NdcFile ndc)
        {
            // The test parameters supply table names and the unit, channel and test ids that every
            // query filters on; the NdcFile receives all written blocks.
            _test = test;
            _ndc = ndc;
            // Counts one main data file, one log file and one file per aux channel reported by the
            // NdcFile, which matches the three places Run increments _fileIndex.
            _fileCount = 2 + _ndc.GetAuxCount();
        }
        #endregion

        #region Private
        #region 属性
        /// <summary>
        /// 要导入的数据总数
        /// </summary>
        private uint _dataCount = 0;
        /// <summary>
        /// 每个块包含的主数据数量
        /// </summary>
        private const int MainDataCountEachBlock = 495;
        /// <summary>
        /// 每个块包含的工步信息数量
        /// </summary>
        private const int RunInfoCountEachBlock = 84;
        /// <summary>
        /// 每个块包含的工步数组信息数量
        /// </summary>
        private const int StepInfoCountEachBlock = 107;
        /// <summary>
        /// 每个块包含的log数 45
        /// </summary>
        private const int LogDataCountEachBlock = 45;

        /// <summary>
        /// 来自1970年1月1日午夜（00:00:00）的UTC时间
        /// </summary>
        private DateTime _dtBase = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        #endregion
        #region 函数
        #region 主数据失败处理函数
        /// <summary>
        /// ndc信息
        /// </summary>
        private class NdcInfo
        {
            /// <summary>
            /// 数据块起始下标 映射表示对比“MainDataCountEachBlock”
            /// </summary>
            internal int FirstBlockIndex = 0;
            /// <summary>
            /// 数据缓冲区
            /// </summary>
            internal NdcDefine.NdcData[] NdcDataBuf = new NdcDefine.NdcData[1024];
            /// <summary>
            /// ndc文件位置
            /// </summary>
            internal int FilePos = 4096;
            /// <summary>
            /// 最后一个块的下标
            /// </summary>
            internal int LastBlockIndex = -1;

            /// <summary>
            /// 工步数组数据块起始下标
            /// </summary>
            internal int RunFirstBlockIndex = 0;
            /// <summary>
            /// 工步数组数据缓冲区
            /// </summary>
            internal NdcDefine.NdcRunInfo[] NdcRunInfoBuf = new NdcDefine.NdcRunInfo[1024];
            /// <summary>
            /// 工步数组ndc文件位置
            /// </summary>
            internal int RunFilePos = 4096;
            /// <summary>
            /// 工步数组最后一个块的下标
            /// </summary>
            internal int RunLastBlockIndex = -1;

            /// <summary>
            /// 工步数据块起始下标
            /// </summary>
            internal int StepFirstBlockIndex = 0;
            /// <summary>
            /// 工步数据缓冲区
            /// </summary>
            internal NdcDefine.NdcStep[] NdcStepInfoBuf = new NdcDefine.NdcStep[1024];
            /// <summary>
            /// 工步数组ndc文件位置
            /// </summary>
            internal int StepFilePos = 4096;
            /// <summary>
            /// 工步数据最后一个块的下标
            /// </summary>
            internal int StepLastBlockIndex = -1;
        }
        /// <summary>
        /// 导入主数据文件
        /// </summary>
        private void ExportMainData()
        {
            // Progress for this file is measured against the total record count from Run; the
            // index below advances by a whole page per query, so it can pass the count on the last
            // page.
            this._currFileDataCount = (int)this._dataCount;
            this._currFileDataIndex = 0;
            // Holds the upper seq_id of the last page queried; each page covers nBeginSeqID+1
            // through nBeginSeqID+50000 inclusive.
            uint nBeginSeqID = 0;
            // A single NdcInfo carries the main, step and run windows across both tables, so
            // blocks that span the table boundary keep filling the same buffers.
            NdcInfo ndcInfo = new NdcInfo();
            //第一张表数据
            while (nBeginSeqID < Math.Min(this._dataCount, MySqlToNdcBase.FIRST_TABLE_DATA_COUNT))
            {
                // Example: with 120000 records and a first-table limit above that, the loop runs
                // three times, querying seq_id 1-50000, 50001-100000 and 100001-150000.
                uint nFirstSeqID = nBeginSeqID + 1;
                nBeginSeqID += 50000;
                // The first table holds several channels and tests, so it is filtered by unit,
                // channel and test id as well as by the seq_id range; ascending order lets the
                // parser move its windows forward only.
                string strSql = "select * from " + this._test.FirstTableName +
                    " where unit_id = " + this._test.UnitID +
                    " and chl_id = " + this._test.ChlID +
                    " and test_id = " + this._test.TestID +
                    " and seq_id >= " + nFirstSeqID +
                    " and seq_id <= " + nBeginSeqID +
                    " order by seq_id asc";
                // Each page is parsed immediately, so rows never accumulate beyond one page plus
                // the in-memory block windows.
                DataView dt = MySqlHelper.Execute(this._svrIP, strSql, false);
                this.ParseMainData(dt, ndcInfo);
                this._currFileDataIndex += 50000;
                this.UpdateProgress();
            }
            //第二张表数据
            if (this._dataCount > MySqlToNdcBase.FIRST_TABLE_DATA_COUNT)
            {
                // The second table continues the numbering: paging restarts just after
                // FIRST_TABLE_DATA_COUNT and runs until the total record count is covered.
                nBeginSeqID = MySqlToNdcBase.FIRST_TABLE_DATA_COUNT;
                while (nBeginSeqID < this._dataCount)
                {
                    uint nFirstSeqID = nBeginSeqID + 1;
                    nBeginSeqID += 50000;
                    // The second-table query filters only on the seq_id range and has no unit,
                    // channel or test conditions.
                    string strSql = "select * from " + this._test.SecondTableName +
                        " where seq_id >= " + nFirstSeqID +
                        " and seq_id <= " + nBeginSeqID +
                        " order by seq_id asc";
                    DataView dt = MySqlHelper.Execute(this._svrIP, strSql, false);
                    this.ParseMainData(dt, ndcInfo);
                    this._currFileDataIndex += 50000;
                    this.UpdateProgress();
                }
            }

            // ParseMainData only writes full windows. Whatever the current window holds up to
            // LastBlockIndex is written here, and a value of -1 means the window is empty and
            // nothing is written.
            if (ndcInfo.LastBlockIndex >= 0)
            {
                this._ndc.SaveMainNdc(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }
            if (ndcInfo.RunLastBlockIndex >= 0)
            {
                this._ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, ndcInfo.RunLastBlockIndex + 1, ndcInfo.NdcRunInfoBuf);
            }
            if (ndcInfo.StepLastBlockIndex >= 0)
            {
                this._ndc.SaveStepInofNdc(ndcInfo.StepFilePos, ndcInfo.StepLastBlockIndex + 1, ndcInfo.NdcStepInfoBuf);
            }
        }

        /// <summary>
        /// 对数据进行解析
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ndcInfo"></param>
        private void ParseMainData(DataView dt, NdcInfo ndcInfo)
        {
            // Maps each row into three block arrays at once: main data indexed by seq_id, step
            // data indexed by step_index, and run data indexed by run_index. Each array has its
            // own sliding window in ndcInfo.
            for (int i = 0; i < dt.Count; i++)
            {
                // A row whose seq_id, step_index or run_index is not positive is logged and
                // skipped before it touches any buffer, because (index - 1) would give a negative
                // block.
                int nSeqID = Sql.ParseInt32(dt, i, "seq_id");
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("SeqID <= 0");
                    continue;
                }
                int nStepIndex = Sql.ParseInt32(dt, i, "step_index");
                if (nStepIndex <= 0)
                {
                    LogFile.LogErr("StepIndex <= 0");
                    continue;
                }
                int nRunIndex = Sql.ParseInt32(dt, i, "run_index");
                if (nRunIndex <= 0)
                {
                    LogFile.LogErr("RunIndex <= 0");
                    continue;
                }

                // Block and slot come from the 1-based seq_id. Example: seq_id 1000 gives block
                // (999)/495 = 2 and offset 999%495 = 9.
                int nBlockIndex = (nSeqID - 1) / MainDataCountEachBlock;
                // A block past the current window makes the window be written whole, the file
                // position move forward by 4194304 and a fresh buffer start. The while loop
                // repeats this when the id jumps over more than one window, writing the emptied
                // buffers along the way.
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        this._ndc.SaveMainNdc(ndcInfo.FilePos, NdcBufBlockCount, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcData[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                // Step blocks hold 107 entries each; for example, step_index 108 lands in block 1
                // at offset 0.
                int nStepBlockIndex = (nStepIndex - 1) / StepInfoCountEachBlock;
                if (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)
                    {
                        this._ndc.SaveStepInofNdc(ndcInfo.StepFilePos, NdcBufBlockCount, ndcInfo.NdcStepInfoBuf);
                        ndcInfo.StepFilePos += 4194304;
                        ndcInfo.StepFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcStepInfoBuf = new NdcDefine.NdcStep[NdcBufBlockCount];
                        ndcInfo.StepLastBlockIndex = -1;
                    }
                }
                // Run blocks hold 84 entries each; for example, run_index 85 lands in block 1 at
                // offset 0.
                int nRunBlockIndex = (nRunIndex - 1) / RunInfoCountEachBlock;
                if (nRunBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nRunBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                    {
                        this._ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, NdcBufBlockCount, ndcInfo.NdcRunInfoBuf);
                        ndcInfo.RunFilePos += 4194304;
                        ndcInfo.RunFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcRunInfoBuf = new NdcDefine.NdcRunInfo[NdcBufBlockCount];
                        ndcInfo.RunLastBlockIndex = -1;
                    }
                }
                // Converts absolute block numbers into positions inside each current window. Only
                // step or run positions can become negative here, when their index belongs to a
                // window already written.
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                nStepBlockIndex -= ndcInfo.StepFirstBlockIndex;
                nRunBlockIndex -= ndcInfo.RunFirstBlockIndex;

                // Marks the slot in the block bitmap and raises wDataCount only the first time a
                // slot is seen, so a repeated seq_id does not inflate the count.
                int nBlockOffset = (nSeqID - 1) % MainDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                if (NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nBlockOffset) == false)
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nBlockOffset, true);
                    ++ndcInfo.NdcDataBuf[nBlockIndex].wDataCount;
                }
                // The DF array is allocated lazily per block. A repeated seq_id overwrites the
                // earlier voltage and current in its slot.
                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA[MainDataCountEachBlock];
                }
                ndcInfo.NdcDataBuf[nBlockIndex].df[nBlockOffset] = GetDf(dt, i);

                // Step data from an already written window is dropped. The main data for this row
                // has already been stored, and the Last*BlockIndex fields keep their previous
                // values because the loop continues before the end.
                if (nStepBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nStepDataBlockOffset = (nStepIndex - 1) % StepInfoCountEachBlock;
                if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap = new byte[128];
                }
                // Step data is stored only when the slot is still empty, so the first row seen for
                // a step_index wins. With ascending seq_id, that row carries the step's first
                // seq_id and total_time.
                if (NdcDefine.IsMapValid(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepDataBlockOffset) == false)
                {
                    if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df == null)
                    {
                        ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df = new NdcDefine.StepDFDATA[StepInfoCountEachBlock];
                    }
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df[nStepDataBlockOffset] = GetStepInfo(dt, i, (uint)nSeqID);
                    NdcDefine.SetMap(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepDataBlockOffset, true);
                    ++ndcInfo.NdcStepInfoBuf[nStepBlockIndex].wDataCount;
                }

                // Run data for an already written window is dropped the same way, after main and
                // step data for the row have been stored.
                if (nRunBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nRunDataBlockOffset = (nRunIndex - 1) % RunInfoCountEachBlock;
                if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap = new byte[128];
                }
                // As with steps, the first row for each run_index fills the run slot and later
                // rows with the same run_index leave it unchanged.
                if (NdcDefine.IsMapValid(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nRunDataBlockOffset) == false)
                {
                    if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df == null)
                    {
                        ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df = new NdcDefine.DFDATARunInfo[RunInfoCountEachBlock];
                    }
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df[nRunDataBlockOffset] = GetRunInfo(dt, i);
                    NdcDefine.SetMap(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nRunDataBlockOffset, true);
                    ++ndcInfo.NdcRunInfoBuf[nRunBlockIndex].wDataCount;
                }

                // Records the highest window position used by each section so the final write in
                // ExportMainData knows how many blocks to save. Rows follow ascending seq_id, so
                // these positions normally only grow within a window.
                ndcInfo.LastBlockIndex = nBlockIndex;
                ndcInfo.StepLastBlockIndex = nStepBlockIndex;
                ndcInfo.RunLastBlockIndex = nRunBlockIndex;
            }
        }

        /// <summary>
        /// 获取DF数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="i"></param>
        private NdcDefine.DFDATA GetDf(DataView dt, int i)
        {
            // Only voltage and current are kept per main record; the doubles from the query are
            // narrowed to float.
            NdcDefine.DFDATA df = new NdcDefine.DFDATA();
            df.fVoltage = (float)Sql.ParseDouble(dt, i, "test_vol");
            df.fCurrent = (float)Sql.ParseDouble(dt, i, "test_cur");
            return df;
        }

        /// <summary>
        /// 工步数组信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="i"></param>
        private NdcDefine.StepDFDATA GetStepInfo(DataView dt, int i, uint nSeqID)
        {
            // Builds the step entry from the first row seen for a step_index. The five step id
            // columns fill a fixed array of five.
            NdcDefine.StepDFDATA step = new NdcDefine.StepDFDATA();
            step.nCycleID = Sql.ParseUInt32(dt, i, "cycle");
            step.StepIDs = new uint[5];
            step.StepIDs[0] = Sql.ParseUInt32(dt, i, "step_id");
            step.StepIDs[1] = Sql.ParseUInt32(dt, i, "step_id2");
            step.StepIDs[2] = Sql.ParseUInt32(dt, i, "step_id3");
            step.StepIDs[3] = Sql.ParseUInt32(dt, i, "step_id4");
            step.StepIDs[4] = Sql.ParseUInt32(dt, i, "step_id5");
            step.btStepType = Sql.ParseByte(dt, i, "step_type");
            step.nFirstTotalTime = Sql.ParseUInt64(dt, i, "total_time");
            // The caller passes the row's seq_id, so each step entry points back to the main
            // record where the step first appeared.
            step.nFirstSeqID = nSeqID;
            return step;
        }

        /// <summary>
        /// 工步信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="i"></param>
        private NdcDefine.DFDATARunInfo GetRunInfo(DataView dt, int i)
        {
            NdcDefine.DFDATARunInfo ri = new NdcDefine.DFDATARunInfo();
            // test_time is a 64-bit value split across two fields: the low 32 bits go into
            // dwTestTime and the next 8 bits into btTestTimeHigh. Bits above 40 are not kept.
            // Example: 0x100000005 gives dwTestTime 5 and btTestTimeHigh 1.
            ulong ulTemp = Sql.ParseUInt64(dt, i, "test_time");
            ri.dwTestTime = (uint)(ulTemp & 0xFFFFFFFF);
            ri.btTestTimeHigh = (byte)((ulTemp >> 32) & 0XFF);

            ri.fCCap = (float)Sql.ParseDouble(dt, i, "test_capchg");
            ri.fDCap = (float)Sql.ParseDouble(dt, i, "test_capdchg");
            ri.fCEng = (float)Sql.ParseDouble(dt, i, "test_engchg");
            ri.fDEng = (float)Sql.ParseDouble(dt, i, "test_engdchg");
            ri.fCurrRange = (float)Sql.ParseDouble(dt, i, "cur_step_range");
            ri.dwWorkType = Sql.ParseUInt32(dt, i, "work_type");
            ri.nTimeInterval = Sql.ParseUInt32(dt, i, "time_interval");
            DateTime dtExp = Sql.ParseDateTime(dt, i, "test_atime");
            // Converts the absolute time to whole seconds since _dtBase, the 1970 epoch converted
            // to local time; the fractional part is discarded by the uint cast, and milliseconds
            // are read separately from atime_ms.
            ri.nATime = (uint)(dtExp - this._dtBase).TotalSeconds;   //来自1970年1月1日午夜（00:00:00）的UTC时间
            ri.nStepIndex = Sql.ParseUInt32(dt, i, "step_index");
            ri.nFirstSeqID = Sql.ParseUInt32(dt, i, "seq_id");
            ri.wATimeMS = Sql.ParseUInt16(dt, i, "atime_ms");
            return ri;
        }
        #endregion

        #region 副数据
        /// <summary>
        /// Exports one auxiliary channel in the same two-table, 50000-id paging as the main data,
        /// but from the aux_ tables with auxchl_id added to the filter. It uses its own NdcInfoAux
        /// window and writes the remaining blocks with SaveAuxNdcCustom at the end.
        /// </summary>
        private void ExportAuxData(int nAuxID)
        {
            this._currFileDataCount = (int)this._dataCount;
            this._currFileDataIndex = 0;
            uint nBeginSeqID = 0;
            // 第一张表数据
            NdcInfoAux ndcInfo = new NdcInfoAux();
            while (nBeginSeqID < Math.Min(this._dataCount, MySqlToNdcBase.FIRST_TABLE_DATA_COUNT))
            {
                uint nFirstSeqID = nBeginSeqID + 1;
                nBeginSeqID += 50000;
                string strSql = "select * from aux_" + this._test.FirstTableName +
                    " where unit_id = " + this._test.UnitID +
                    " and chl_id = " + this._test.ChlID +
                    " and auxchl_id = " + nAuxID +
                    " and test_id = " + this._test.TestID +
                    " and seq_id >= " + nFirstSeqID +
                    " and seq_id <= " + nBeginSeqID +
                    " order by seq_id asc";
                DataView dt = MySqlHelper.Execute(this._svrIP, strSql, false);
                this.ParseAuxData(dt, ndcInfo, nAuxID);
                this._currFileDataIndex += 50000;
                this.UpdateProgress();
            }
            //第二张表数据
            if (this._dataCount > MySqlToNdcBase.FIRST_TABLE_DATA_COUNT)
            {
                nBeginSeqID = MySqlToNdcBase.FIRST_TABLE_DATA_COUNT;
                while (nBeginSeqID < this._dataCount)
                {
                    uint nFirstSeqID = nBeginSeqID + 1;
                    nBeginSeqID += 50000;
                    string strSql = "select * from aux_" + this._test.SecondTableName +
                        " where auxchl_id = " + nAuxID +
                        " and seq_id >= " + nFirstSeqID +
                        " and seq_id <= " + nBeginSeqID +
                        " order by seq_id asc";
                    DataView dt = MySqlHelper.Execute(this._svrIP, strSql, false);
                    this.ParseAuxData(dt, ndcInfo, nAuxID);
                    this._currFileDataIndex += 50000;
                    this.UpdateProgress();
                }
            }
            if (ndcInfo.LastBlockIndex >= 0)
            {
                this._ndc.SaveAuxNdcCustom(nAuxID, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }
        }

        /// <summary>
        /// 副数据失败处理函数
        /// </summary>
        private class NdcInfoAux
        {
            /// <summary>
            /// 数据块起始下标
            /// </summary>
            internal int FirstBlockIndex = 0;
            /// <summary>
            /// 数据缓冲区
            /// </summary>
            internal NdcDefine.NdcData800[] NdcDataBuf = new NdcDefine.NdcData800[1024];
            /// <summary>
            /// ndc文件位置
            /// </summary>
            internal int FilePos = 4096;
            /// <summary>
            /// 最后一个块的下标
            /// </summary>
            internal int LastBlockIndex = -1;
        }

        /// <summary>
        /// Packs aux records as raw bytes, because the record layout varies per channel: record
        /// size and field offsets come from the NdcFile dictionaries for nAuxID, which must already
        /// contain that channel.
        /// </summary>
        private void ParseAuxData(DataView dt, NdcInfoAux ndcInfo, int nAuxID)
        {
            int nAuxRecordSize = (int)this._ndc.DicDataSize[nAuxID];
            // Records per block come from a fixed 3960-byte payload divided by the channel's
            // record size. Example: a 40-byte record gives 99 records per block, so seq_id 100
            // falls in block 1 at offset 0.
            int nAuxRecordCount = 3960 / nAuxRecordSize;
            Dictionary<NdcDefine.DfDataValueType, int> dicDataPos = this._ndc.DicAuxDataType[nAuxID];
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "seq_id");
                // The block is computed before the seq_id check, but it is only used for rows that
                // pass the check.
                int nBlockIndex = (nSeqID - 1) / nAuxRecordCount;
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                //每个块的数据条数
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    // When a row falls beyond the window, this loop writes LastBlockIndex + 1
                    // blocks of the current buffer, rather than NdcBufBlockCount, and then moves
                    // on to the next window.
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        this._ndc.SaveAuxNdcCustom(nAuxID, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcData800[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }

                nBlockIndex -= ndcInfo.FirstBlockIndex;
                // The slot offset is multiplied by the record size in GetAuxDf to find the
                // record's first byte inside the 3960-byte block payload.
                int nAuxBlockOffset = ((nSeqID - 1) % nAuxRecordCount);
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                if (NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nAuxBlockOffset) == false)
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nAuxBlockOffset, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }
                // Each block's byte payload is allocated on first use at the fixed 3960 bytes;
                // records from later rows are written into the same array.
                if (ndcInfo.NdcDataBuf[nBlockIndex].btData == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btData = new byte[3960];
                }
                // The payload is passed by ref because GetAuxDf writes into that array in place.
                this.GetAuxDf(dt, i, ref ndcInfo.NdcDataBuf[nBlockIndex].btData, dicDataPos, nAuxRecordSize, nAuxBlockOffset);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// 获取DF数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="i"></param>
        /// <param name="buf"></param>
        private void GetAuxDf(DataView dt, int i, ref byte[] buf, Dictionary<NdcDefine.DfDataValueType, int> dicDataPos,
            int nDataSize, int nDataIndex)
        {
            // Each record starts at nDataSize * nDataIndex. Each field is written at that start
            // plus the offset the dictionary gives for its value type. Only the types present in
            // the dictionary are written, so channels with fewer fields produce shorter records.
            int nStartPos = nDataSize * nDataIndex;
            foreach (var item in dicDataPos)
            {
                // Multi-byte values are written with BitConverter, so their byte order follows the
                // machine's endianness. Each case writes the width of the type it parses, such as
                // 4 bytes for UInt32 and 8 for UInt64.
                int nPos = nStartPos + item.Value;
                switch (item.Key)
                {
                    case NdcDefine.DfDataValueType.DF_TYPE_DATAFLAG:
                        buf[nPos] = Sql.ParseByte(dt, i, "data_flag");
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_TESTID:
                        BitConverter.GetBytes(Sql.ParseUInt32(dt, i, "test_id")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_CYCLEID:
                        BitConverter.GetBytes(Sql.ParseUInt32(dt, i, "cycle")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_STEPID:
                        BitConverter.GetBytes(Sql.ParseUInt16(dt, i, "step_id")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_STEPTYPE:
                        buf[nPos] = Sql.ParseByte(dt, i, "step_type");
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_STEPCHGCOUNT:
                        buf[nPos] = Sql.ParseByte(dt, i, "step_changecount");
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_WORKTYPE:
                        BitConverter.GetBytes(Sql.ParseUInt32(dt, i, "work_type")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_TEST_TIME:
                        BitConverter.GetBytes(Sql.ParseUInt64(dt, i, "test_time")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_VOLT:
                        BitConverter.GetBytes((float)Sql.ParseDouble(dt, i, "test_vol")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_CURR:
                        BitConverter.GetBytes((float)Sql.ParseDouble(dt, i, "test_cur")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_INTER_RES:
                        BitConverter.GetBytes(Sql.ParseInt16(dt, i, "test_ir")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_TEMPRATURE:
                        BitConverter.GetBytes(Sql.ParseInt16(dt, i, "test_tmp")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_CCAP:
                        BitConverter.GetBytes(Sql.ParseUInt64(dt, i, "test_capchg")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_DCCAP:
                        BitConverter.GetBytes(Sql.ParseUInt64(dt, i, "test_capdchg")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_CENG:
                        BitConverter.GetBytes(Sql.ParseUInt64(dt, i, "test_engchg")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_DCENG:
                        BitConverter.GetBytes(Sql.ParseUInt64(dt, i, "test_engdchg")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_CURSTEPRANGE:
                        BitConverter.GetBytes((float)Sql.ParseDouble(dt, i, "cur_step_range")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DF_TYPE_TEST_ATIME:
                        // The date parts are written as shorts at offsets 0, 2, 3, 4, 5 and 6 from
                        // the field start, in this order, so each later write overlays the high
                        // byte of the one before.
                        MySqlDateTime mysqldtExp = Sql.ParseMysqlDateTime(dt, i, "test_atime");
                        BitConverter.GetBytes((short)mysqldtExp.Year).CopyTo(buf, nPos);
                        BitConverter.GetBytes((short)mysqldtExp.Month).CopyTo(buf, nPos + 2);
                        BitConverter.GetBytes((short)mysqldtExp.Day).CopyTo(buf, nPos + 3);
                        BitConverter.GetBytes((short)mysqldtExp.Hour).CopyTo(buf, nPos + 4);
                        BitConverter.GetBytes((short)mysqldtExp.Minute).CopyTo(buf, nPos + 5);
                        BitConverter.GetBytes((short)mysqldtExp.Second).CopyTo(buf, nPos + 6);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Log
        /// <summary>
        /// log失败处理函数
        /// </summary>
        private class NdcInfoLog
        {
            /// <summary>
            /// 数据块起始下标
            /// </summary>
            internal int FirstBlockIndex = 0;
            /// <summary>
            /// 数据缓冲区
            /// </summary>
            internal NdcDefine.NdcLogV9[] NdcDataBuf = new NdcDefine.NdcLogV9[1024];
            /// <summary>
            /// ndc文件位置
            /// </summary>
            internal int FilePos = 4096;
            /// <summary>
            /// 最后一个块的下标
            /// </summary>
            internal int LastBlockIndex = -1;
        }
        /// <summary>
        /// Exports the test's log rows. It counts them first to size progress, then pages through
        /// them with LIMIT offset,count ordered by log_seq_id, reading only the table named from
        /// TestTableName.
        /// </summary>
        private void ExportLog()
        {
            uint nLogCount = 0;
            // The device uid is built from the device type and id, and together with unit, channel
            // and test ids it selects this test's log rows.
            string strSql2 = "select count(*) from h_log_mid83" + this._test.TestTableName +
                " where dev_uid = " + ValueValidate.MakeDevUid((byte)this._test.DevTypee, this._test.DevID) +
                " and unit_id = " + this._test.UnitID +
                " and chl_id = " + this._test.ChlID +
                " and test_id = " + this._test.TestID;
            DataView dt2 = MySqlHelper.Execute(this._svrIP, strSql2, false);
            // If the count query returns no rows, nLogCount stays 0, the paging loop does not run
            // and no log section is written.
            if (dt2.Count > 0)
            {
                nLogCount = Sql.ParseUInt32(dt2, 0, "count(*)");
            }
            this._currFileDataCount = (int)nLogCount;
            this._currFileDataIndex = 0;
            uint nBeginID = 0;
            NdcInfoLog ndcInfo = new NdcInfoLog();
            // 第一张表数据
            while (nBeginID < Math.Min(nLogCount, MySqlToNdcBase.FIRST_TABLE_DATA_COUNT))
            {
                // Log paging is by row position rather than by id range. Example: the second pass
                // uses LIMIT 50000,50000, so it returns rows 50001-100000 in log_seq_id order.
                uint nLastID = nBeginID;
                nBeginID += 50000;
                string strSql = "select * from h_log_mid83" + this._test.TestTableName +
                    " where dev_uid = " + ValueValidate.MakeDevUid((byte)this._test.DevTypee, this._test.DevID) +
                    " and unit_id = " + this._test.UnitID +
                    " and chl_id = " + this._test.ChlID +
                    " and test_id = " + this._test.TestID +
                    " order by log_seq_id asc" +
                    " limit " + nLastID + "," + (nBeginID - nLastID);
                DataView dt = MySqlHelper.Execute(this._svrIP, strSql, false);
                // The first row position of the page is passed in, but block placement in
                // ParseLogData uses each row's log_seq_id.
                this.ParseLogData(dt, ndcInfo, (int)nLastID + 1);
                this._currFileDataIndex += 50000;
                this.UpdateProgress();
            }
            if (ndcInfo.LastBlockIndex >= 0)
            {
                this._ndc.SaveLogNdc9(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }
        }
        /// <summary>
        /// Places each log row by log_seq_id into 45-record blocks in a sliding window, using the
        /// same bitmap, count and window-write steps as the other parsers.
        /// </summary>
        private void ParseLogData(DataView dt, NdcInfoLog ndcInfo, int nFirstLogID)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nLogID = Sql.ParseInt32(dt, i, "log_seq_id");
                // Example: log_seq_id 46 gives block 45/45 = 1 and offset 0, the first slot of the
                // second block.
                int nBlockIndex = (nLogID - 1) / LogDataCountEachBlock;
                if (nLogID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                // When a row falls beyond the window, LastBlockIndex + 1 blocks of the current
                // window are saved before the window advances.
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        this._ndc.SaveLogNdc9(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcLogV9[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                // After this subtraction nBlockIndex is a position inside the current window; a
                // repeated log_seq_id only overwrites its slot and does not raise wDataCount
                // again.
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nBlockOffset = ((nLogID - 1) % LogDataCountEachBlock);
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                if (NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nBlockOffset) == false)
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nBlockOffset, true);
                    ++ndcInfo.NdcDataBuf[nBlockIndex].wDataCount;
                }
                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA_V9[LogDataCountEachBlock];
                }
                ndcInfo.NdcDataBuf[nBlockIndex].df[nBlockOffset] = GetLog(dt, i);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }
        /// <summary>
        /// Converts one log row into a DFDATA_V9 record. btDataFlag is always set to 0xAA, and the
        /// capacity and energy values are read unsigned and stored as signed longs.
        /// </summary>
        private NdcDefine.DFDATA_V9 GetLog(DataView dt, int i)
        {
            NdcDefine.DFDATA_V9 log = new NdcDefine.DFDATA_V9();
            log.btDataFlag = 0xAA;
            log.dwTestSn = Sql.ParseUInt32(dt, i, "log_seq_id");
            log.dwCycle = Sql.ParseUInt32(dt, i, "cycle");
            log.wStepID = Sql.ParseUInt16(dt, i, "step_id");
            log.btStepType = Sql.ParseByte(dt, i, "step_type");
            log.btStepChgCount = Sql.ParseByte(dt, i, "step_changecount");
            log.dwWorkType = Sql.ParseUInt32(dt, i, "work_type");
            log.nTestTime = Sql.ParseUInt64(dt, i, "test_time");
            log.fVolt = (float)Sql.ParseDouble(dt, i, "test_vol");
            log.fCurr = (float)Sql.ParseDouble(dt, i, "test_cur");
            log.wInterRes = Sql.ParseInt16(dt, i, "test_ir");
            log.sTempature = Sql.ParseInt16(dt, i, "test_tmp");
            log.nCCap = (long)Sql.ParseUInt64(dt, i, "test_capchg");
            log.nDCCap = (long)Sql.ParseUInt64(dt, i, "test_capdchg");
            log.nCEng = (long)Sql.ParseUInt64(dt, i, "test_engchg");
            log.nDCEng = (long)Sql.ParseUInt64(dt, i, "test_engdchg");
            DateTime dtExp = Sql.ParseDateTime(dt, i, "test_atime");
            // The absolute time is kept as separate calendar fields from the parsed DateTime,
            // without conversion to seconds.
            log.aTime = new NdcDefine.ATime_t();
            log.aTime.nYear = (ushort)dtExp.Year;
            log.aTime.btMonth = (byte)dtExp.Month;
            log.aTime.btDay = (byte)dtExp.Day;
            log.aTime.btHour = (byte)dtExp.Hour;
            log.aTime.btMinute = (byte)dtExp.Minute;
            log.aTime.btSecond = (byte)dtExp.Second;
            log.fCurStepRange = (float)Sql.ParseDouble(dt, i, "cur_step_range");
            log.nTotalTime = Sql.ParseUInt32(dt, i, "seq_id");
            return log;
        }
        #endregion Log
        #endregion 函数
        #endregion

        #region public
        /// <summary>
        /// 进行导出
        /// </summary>
        public override void Run()
        {
            // An empty or whitespace table name is reported as an error; Run then goes on to the
            // record count.
            if (string.IsNullOrWhiteSpace(this._test.TestTableName))
            {
                this.OutPut(Leaver.Error, string.Format(Common.Resource.Resource1.empty, "table_name"));
            }
            // The record count bounds every main and aux paging loop. If it is zero, nothing is
            // exported, including logs.
            this._dataCount = this.GetDataCount();
            this.OutPut(Leaver.Notice, string.Format(Common.Resource.Resource1.currentRecordCount, this._dataCount));
            if (this._dataCount <= 0)
            {
                return;
            }
            //主数据文件
            this.OutPut(Leaver.Notice, Common.Resource.Resource.exportMainData);
            // After the main export, progress is updated and _fileIndex advanced before each aux
            // channel starts, so progress reporting moves to the next file.
            this.ExportMainData();
            this.UpdateProgress();
            ++this._fileIndex;
            //副数据文件
            foreach (AuxChl auxChl in this._test.ListAuxChl)
            {
                // Each aux channel in the test's list is exported in list order, and each counts
                // as one file toward _fileCount.
                this.OutPut(Leaver.Notice, string.Format(Common.Resource.Resource1.exportAuxData, auxChl.AuxID));
                this.ExportAuxData(auxChl.AuxID);
                this.UpdateProgress();
                ++this._fileIndex;
            }
            //log
            this.ExportLog();
            // The log export is the last file; advancing _fileIndex after it brings the index up
            // to the file count set in the constructor when the aux list matches GetAuxCount.
            this.UpdateProgress();
            ++this._fileIndex;
        }
        #endregion
    }
}
