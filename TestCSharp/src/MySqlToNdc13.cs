/*
 * Converts one test's records from MySQL into NDC file sections through the _ndc writer:
 * main-channel samples with per-step and per-run summaries, one section per auxiliary channel, and
 * a log section. Run drives the order, and each export method reads rows in 50000-record batches
 * and passes every batch to a parse method. The parse method places each row into a fixed-size
 * block, chosen by the row's sequence number. Block buffers live in a per-export state object
 * (NdcInfo, NdcInfoAux, NdcInfoLog) that persists across batches; when a row falls past the
 * buffered window, the window is written at its file offset and replaced, and the remaining filled
 * blocks are flushed after the last batch.
 */
using System;
using System.Collections.Generic;
using Common.Ndc;
using MySql.Data.Types;

namespace TestCSharp
{
    public class MySqlToNdc13 : MySqlToNdcBase
    {
        /// <summary>
        /// Row count from GetDataCount; it bounds the seq_id windows queried for main and auxiliary
        /// data. Being unsigned, the &lt;= 0 check in Run only ever catches zero.
        /// </summary>
        private uint _dataCount;
        /// <summary>
        /// Base for the run entries' absolute time: the 1970-01-01 instant passed through the
        /// current time zone's ToLocalTime. GetRunInfo stores seconds elapsed since it.
        /// </summary>
        private DateTime _dtBase = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

        //存数据
        #region 1024 定义

        private const int MainDataCountEachBlock = 495;
        /// <summary>
        /// Records per block for each section: 495 main samples, 72 run entries, 107 step entries,
        /// 45 log entries. Block and slot come from (id - 1) / count and (id - 1) % count, so ids
        /// start at 1 and id 1 lands in block 0, slot 0.
        /// </summary>
        private const int RunInfoCountEachBlock = 72;
        private const int StepInfoCountEachBlock = 107;
        private const int LogDataCountEachBlock = 45;

        #endregion

        /// <summary>
        /// Buffering state for one main-data export, kept across all query batches. It holds three
        /// independent windows (samples, run entries, step entries), each with its own first block,
        /// last filled block and file offset, and each is flushed separately.
        /// </summary>
        private class NdcInfo
        {
            internal int FirstBlockIndex = 0; //pDataBuf里数据段起始BlockIndex
            /// <summary>
            /// Indexed by block number relative to FirstBlockIndex; the structs' map and df arrays
            /// start null and are allocated on first use in ParseMainData.
            /// </summary>
            internal NdcDefine.NdcData[] NdcDataBuf = new NdcDefine.NdcData[1024];
            internal int FilePos = 4096; //需要写入文件   头文件位置偏移
            internal int LastBlockIndex = -1;//当前数据缓存里最后一个有数据的BlockIndex

            /// <summary>
            /// Run window, keyed by run_index rather than seq_id, so it advances independently of
            /// the sample window.
            /// </summary>
            internal NdcDefine.NdcRunInfo13[] NdcRunInfoBuf = new NdcDefine.NdcRunInfo13[1024];
            internal int RunFilePos = 4096; //需要写入文件 头文件位置偏移
            internal int RunLastBlockIndex = -1;//当前数据缓存里最后一个有数据的BlockIndex
            internal int RunFirstBlockIndex = 0; //pDataBuf里数据段起始BlockIndex

            /// <summary>
            /// Step window, keyed by step_index, advancing independently of the other two.
            /// </summary>
            internal NdcDefine.NdcStep[] NdcStepInfoBuf = new NdcDefine.NdcStep[1024];
            internal int StepFilePos = 4096; //需要写入文件   头文件位置偏移
            internal int StepLastBlockIndex = -1;//当前数据缓存里最后一个有数据的BlockIndex
            internal int StepFirstBlockIndex = 0; //pStepDataBuf里数据段起始BlockIndex        
        }

        /// <summary>
        /// Auxiliary-channel counterpart with a single window; each block stores its records as raw
        /// bytes laid out by the channel's field offsets.
        /// </summary>
        private class NdcInfoAux
        {
            internal int FirstBlockIndex = 0; //pDataBuf里数据段起始BlockIndex
            internal NdcDefine.NdcData800[] NdcDataBuf = new NdcDefine.NdcData800[1024];
            internal int FilePos = 4096; //需要写入文件   头文件位置偏移
            internal int LastBlockIndex = -1;//当前数据缓存里最后一个有数据的BlockIndex
        }

        /// <summary>
        /// Log counterpart with a single window of blocks keyed by log_seq_id.
        /// </summary>
        private class NdcInfoLog
        {
            internal int FirstBlockIndex = 0; //pDataBuf里数据段起始BlockIndex
            internal NdcDefine.NdcLogV9[] NdcDataBuf = new NdcDefine.NdcLogV9[1024];
            internal int FilePos = 4096; //需要写入文件   头文件位置偏移
            internal int LastBlockIndex = -1;//当前数据缓存里最后一个有数据的BlockIndex
        }

        /// <summary>
        /// Both arguments go into base-class fields that every export method reads.
        /// </summary>
        public MySqlToNdc13(MysqlToNdc.TestParam test, NdcFile ndc)
        {
            _test = test;
            _ndc = ndc;

            // 2 covers the main data and log sections, and each auxiliary channel reported by the
            // writer adds one.
            _fileCount = 2 + _ndc.GetAuxCount();//数据 辅助通道数据 日志
        }

        /// <summary>
        /// Exports sections in a fixed order: main, then each auxiliary channel in ListAuxChl
        /// order, then log. _fileIndex advances after each section so progress can tell which one
        /// is current. With a record count of zero nothing is exported, including the log.
        /// </summary>
        public override void Run()
        {
            // An empty table name is only logged; execution still continues to the count query.
            if (string.IsNullOrWhiteSpace(_test.TestTableName))
            {
                OutPut(Common.Log.Leaver.ERROR, string.Format(Common.Resource.Resource1.empty, "table_name"));
            }

            _dataCount = GetDataCount();
            OutPut(Common.Log.Leaver.INFO, string.Format(Common.Resource.Resource1.currentRecordCount, _dataCount));

            if (_dataCount <= 0)
            {
                return;
            }

            OutPut(Common.Log.Leaver.INFO, Common.Resource.Resource.exportMainData);
            ExportMainData();
            UpdateProgress();
            _fileIndex++;

            foreach (Common.AuxChl auxChl in _test.ListAuxChl)
            {
                OutPut(Common.Log.Leaver.INFO, string.Format(Common.Resource.Resource1.exportAuxData, auxChl.AuxID));
                ExportAuxData(auxChl.AuxID);
                UpdateProgress();
                _fileIndex++;
            }

            ExportLog();
            UpdateProgress();
            _fileIndex++;
        }


        /// <summary>
        /// Reads main rows in seq_id windows of 50000 (1–50000, 50001–100000, …). Up to
        /// FIRST_TABLE_DATA_COUNT they come from FirstTableName filtered by unit, channel and test;
        /// beyond it they come from SecondTableName filtered by seq_id only. One NdcInfo spans both
        /// loops, so blocks continue across the table boundary.
        /// </summary>
        private void ExportMainData()
        {
            _currFileDataCount = (int)_dataCount;
            _currFileDataIndex = 0;

            uint uEnd = 0;
            NdcInfo ndcInfo = new NdcInfo();

            // uEnd grows by 50000 per pass. For example, with 120000 rows and a larger
            // FIRST_TABLE_DATA_COUNT, batches end at 50000, 100000 and 150000, and then the loop
            // stops.
            while (uEnd < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                uint uBegin = uEnd + 1;
                uEnd += 50000;
                string strSql = "select * from " + _test.FirstTableName + " where unit_id = " + _test.UnitID + " and chl_id = " + _test.ChlID + " and test_id = " + _test.TestID + " and seq_id >= " + uBegin + " and seq_id <= " + uEnd + " order by seq_id asc";
                System.Data.DataView dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
                //生成ndci/ndcd
                ParseMainData(dt, ndcInfo);
                // Progress advances by the full window size, so the last batch can push the index
                // past _currFileDataCount.
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                // The second table picks up right after the first, so its first window begins at
                // FIRST_TABLE_DATA_COUNT + 1.
                uEnd = FIRST_TABLE_DATA_COUNT;
                while (uEnd < _dataCount)
                {
                    uint uBegin = uEnd + 1;
                    uEnd += 50000;
                    string strSql = "select * from " + _test.SecondTableName + " where seq_id >= " + uBegin + " and seq_id <= " + uEnd + " order by seq_id asc";
                    System.Data.DataView dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
                    //生成ndci/ndcd
                    ParseMainData(dt, ndcInfo);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // Flush what the parse left in each window: blocks 0 to LastBlockIndex relative to the
            // window, written at the window's current offset. A value of -1 means nothing was
            // placed since the window last changed.
            if (ndcInfo.LastBlockIndex >= 0)
            {
                _ndc.SaveMainNdc(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }

            if (ndcInfo.RunLastBlockIndex >= 0)
            {
                _ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, ndcInfo.RunLastBlockIndex + 1, ndcInfo.NdcRunInfoBuf);
            }
            if (ndcInfo.StepLastBlockIndex >= 0)
            {
                _ndc.SaveStepInofNdc(ndcInfo.StepFilePos, ndcInfo.StepLastBlockIndex + 1, ndcInfo.NdcStepInfoBuf);
            }
        }

        /// <summary>
        /// Places each row into three sections: its sample in the main block for seq_id, a step
        /// entry for step_index and a run entry for run_index. Rows with a non-positive seq_id,
        /// step_index or run_index are logged and skipped entirely.
        /// </summary>
        private void ParseMainData(System.Data.DataView dt, NdcInfo ndcInfo)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Common.Sql.ParseInt32(dt, i, "seq_id");
                if (nSeqID <= 0)
                {
                    Common.LogFile.LogErr("SeqID <= 0");
                    continue;
                }
                int nStepIndex = Common.Sql.ParseInt32(dt, i, "step_index");
                if (nStepIndex <= 0)
                {
                    Common.LogFile.LogErr("StepIndex <= 0");
                    continue;
                }
                int nRunIndex = Common.Sql.ParseInt32(dt, i, "run_index");
                if (nRunIndex <= 0)
                {
                    Common.LogFile.LogErr("RunIndex <= 0");
                    continue;
                }

                // Absolute main block. For seq_id 1000 this gives 999 / 495 = block 2, and slot
                // 999 % 495 = 9 below.
                int nBlockIndex = (nSeqID - 1) / MainDataCountEachBlock;

                // When the block lies past the buffered window, the full window is written, the
                // file offset moves forward by 4194304 and the window shifts by NdcBufBlockCount.
                // The while repeats for gaps spanning several windows, writing each skipped window
                // too.
                if (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                {
                    while (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                    {
                        _ndc.SaveMainNdc(ndcInfo.FilePos, NdcBufBlockCount, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        // Replacement windows are sized by NdcBufBlockCount, while the first one
                        // was allocated with 1024 entries.
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcData[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }

                // Step and run windows shift the same way from their own indices. All three shifts
                // happen before any write, so every window is positioned for this row.
                int nStepBlockIndex = (nStepIndex - 1) / StepInfoCountEachBlock;
                if (nStepBlockIndex >= (ndcInfo.StepFirstBlockIndex + NdcBufBlockCount))
                {
                    while (nStepBlockIndex >= (ndcInfo.StepFirstBlockIndex + NdcBufBlockCount))
                    {
                        _ndc.SaveStepInofNdc(ndcInfo.StepFilePos, NdcBufBlockCount, ndcInfo.NdcStepInfoBuf);
                        ndcInfo.StepFilePos += 4194304;
                        ndcInfo.StepFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcStepInfoBuf = new NdcDefine.NdcStep[NdcBufBlockCount];
                        ndcInfo.StepLastBlockIndex = -1;
                    }
                }

                int nRunBlockIndex = (nRunIndex - 1) / RunInfoCountEachBlock;
                if (nRunBlockIndex >= (ndcInfo.RunFirstBlockIndex + NdcBufBlockCount))
                {
                    while (nRunBlockIndex >= (ndcInfo.RunFirstBlockIndex + NdcBufBlockCount))
                    {
                        _ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, NdcBufBlockCount, ndcInfo.NdcRunInfoBuf);
                        ndcInfo.RunFilePos += 4194304;
                        ndcInfo.RunFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcRunInfoBuf = new NdcDefine.NdcRunInfo13[NdcBufBlockCount];
                        ndcInfo.RunLastBlockIndex = -1;
                    }
                }

                // From here on, block indices are relative to the current window.
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nDataIndex = (nSeqID - 1) % MainDataCountEachBlock;
                // The map marks filled slots. wDataCount grows only when a slot is first set, so a
                // repeated seq_id overwrites the sample without being counted twice.
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                //记录主通道DFDATA
                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA[MainDataCountEachBlock];
                }
                // The sample is stored even when the step or run part below is then skipped.
                ndcInfo.NdcDataBuf[nBlockIndex].df[nDataIndex] = GetDf(dt, i);

                nStepBlockIndex -= ndcInfo.StepFirstBlockIndex;
                // A negative relative index means this step_index belongs to a window already
                // written. The row's step and run parts are dropped, and the Last*BlockIndex
                // values keep their earlier values.
                if (nStepBlockIndex < 0)
                {
                    Common.LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nStepDataIndex = (nStepIndex - 1) % StepInfoCountEachBlock;

                if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap = new byte[128];
                }
                // A step entry is filled only from the first row seen for its step_index, so it
                // keeps that row's seq_id and total_time; later rows of the same step leave it
                // unchanged.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepDataIndex))
                {
                    if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df == null)
                    {
                        ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df = new NdcDefine.StepDFDATA[StepInfoCountEachBlock];
                    }

                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df[nStepDataIndex] = GetStepInfo(dt, i, (uint)nSeqID);
                    NdcDefine.SetMap(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepDataIndex, true);
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].wDataCount++;
                }

                nRunBlockIndex -= ndcInfo.RunFirstBlockIndex;
                if (nRunBlockIndex < 0)
                {
                    Common.LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nRunDataIndex = (nRunIndex - 1) % RunInfoCountEachBlock;

                if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap = new byte[128];
                }
                // Same first-row rule for run entries: only the first row carrying a given
                // run_index fills the slot.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nRunDataIndex))
                {
                    if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df == null)
                    {
                        ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df = new NdcDefine.DFDATARunInfo13[RunInfoCountEachBlock];
                    }
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df[nRunDataIndex] = GetRunInfo(dt, i);
                    NdcDefine.SetMap(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nRunDataIndex, true);
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].wDataCount++;
                }

                // The final flush in ExportMainData writes blocks up to these indices. They are
                // the blocks of the last row processed, not a running maximum.
                ndcInfo.LastBlockIndex = nBlockIndex;
                ndcInfo.StepLastBlockIndex = nStepBlockIndex;
                ndcInfo.RunLastBlockIndex = nRunBlockIndex;
            }
        }

        /// <summary>
        /// Main sample from test_vol and test_cur, narrowed from double to float.
        /// </summary>
        private NdcDefine.DFDATA GetDf(System.Data.DataView dt, int i)
        {
            return new NdcDefine.DFDATA
            {
                fVoltage = (float)Common.Sql.ParseDouble(dt, i, "test_vol"),
                fCurrent = (float)Common.Sql.ParseDouble(dt, i, "test_cur")
            };
        }

        /// <summary>
        /// Step entry built from the step's first row. It stores the cycle, the five step id
        /// columns, the step type, that row's total_time, and the caller's seq_id as the first
        /// sequence id.
        /// </summary>
        private NdcDefine.StepDFDATA GetStepInfo(System.Data.DataView dt, int i, uint nSeqID)
        {
            NdcDefine.StepDFDATA stepDf = new NdcDefine.StepDFDATA();
            stepDf.nCycleID = Common.Sql.ParseUInt32(dt, i, "cycle");
            stepDf.StepIDs = new uint[5];
            stepDf.StepIDs[0] = Common.Sql.ParseUInt32(dt, i, "step_id");
            stepDf.StepIDs[1] = Common.Sql.ParseUInt32(dt, i, "step_id2");
            stepDf.StepIDs[2] = Common.Sql.ParseUInt32(dt, i, "step_id3");
            stepDf.StepIDs[3] = Common.Sql.ParseUInt32(dt, i, "step_id4");
            stepDf.StepIDs[4] = Common.Sql.ParseUInt32(dt, i, "step_id5");
            stepDf.btStepType = Common.Sql.ParseByte(dt, i, "step_type");
            stepDf.nFirstTotalTime = Common.Sql.ParseUInt64(dt, i, "total_time");
            stepDf.nFirstSeqID = nSeqID;
            return stepDf;
        }

        private NdcDefine.DFDATARunInfo13 GetRunInfo(System.Data.DataView dt, int i)
        {
            NdcDefine.DFDATARunInfo13 runDf = new NdcDefine.DFDATARunInfo13();
            ulong ulTestTime = Common.Sql.ParseUInt64(dt, i, "test_time");
            // test_time is split into its low 32 bits and the next 8 bits, and bits above 40 are
            // dropped. For example, 0x123456789 gives dwTestTime 0x23456789 and btTestTimeHigh
            // 0x01.
            runDf.dwTestTime = (uint)(ulTestTime & 0xFFFFFFFF);
            runDf.btTestTimeHigh = (byte)((ulTestTime >> 32) & 0xFF);

            runDf.fCCap = (float)Common.Sql.ParseDouble(dt, i, "test_capchg");
            runDf.fDCap = (float)Common.Sql.ParseDouble(dt, i, "test_capdchg");
            runDf.fCEng = (float)Common.Sql.ParseDouble(dt, i, "test_engchg");
            runDf.fDEng = (float)Common.Sql.ParseDouble(dt, i, "test_engdchg");
            runDf.fCurrRange = (float)Common.Sql.ParseDouble(dt, i, "cur_step_range");
            runDf.dwWorkType = Common.Sql.ParseUInt32(dt, i, "work_type");
            runDf.nTimeInterval = Common.Sql.ParseUInt32(dt, i, "time_interval");
            DateTime dtCurr = Common.Sql.ParseDateTime(dt, i, "test_atime");
            // Seconds since _dtBase; the uint cast truncates any fraction.
            runDf.nATime = (uint)(dtCurr - _dtBase).TotalSeconds;
            runDf.nStepIndex = Common.Sql.ParseUInt32(dt, i, "step_index");
            // Because only a run's first row reaches here, this is the seq_id where the run
            // begins.
            runDf.nFirstSeqID = Common.Sql.ParseUInt32(dt, i, "seq_id");
            runDf.wATimeMS = Common.Sql.ParseUInt16(dt, i, "atime_ms");
            runDf.fTotalCap = (float)Common.Sql.ParseDouble(dt, i, "total_cap");
            runDf.fTotalEng = (float)Common.Sql.ParseDouble(dt, i, "total_eng");

            return runDf;
        }

        /// <summary>
        /// Same two-table batching as ExportMainData, but reading aux_ tables filtered by this
        /// auxiliary channel id. A fresh NdcInfoAux per channel starts each channel at block 0 and
        /// offset 4096.
        /// </summary>
        private void ExportAuxData(int nAuxID)
        {
            _currFileDataCount = (int)_dataCount;
            _currFileDataIndex = 0;

            uint uEnd = 0;
            NdcInfoAux ndcInfo = new NdcInfoAux();

            while (uEnd < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                uint uBegin = uEnd + 1;
                uEnd += 50000;
                string strSql = "select * from aux_" + _test.FirstTableName + " where unit_id = " + _test.UnitID + " and chl_id = " + _test.ChlID + " and auxchl_id = " + nAuxID + " and test_id = " + _test.TestID + " and seq_id >= " + uBegin + " and seq_id <= " + uEnd + " order by seq_id asc";
                System.Data.DataView dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
                //生成ndci/ndcd
                ParseAuxData(dt, ndcInfo, nAuxID);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                uEnd = FIRST_TABLE_DATA_COUNT;
                while (uEnd < _dataCount)
                {
                    uint uBegin = uEnd + 1;
                    uEnd += 50000;
                    string strSql = "select * from aux_" + _test.SecondTableName + " where auxchl_id = " + nAuxID + " and seq_id >= " + uBegin + " and seq_id <= " + uEnd + " order by seq_id asc";
                    System.Data.DataView dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
                    //生成ndci/ndcd
                    ParseAuxData(dt, ndcInfo, nAuxID);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            if (ndcInfo.LastBlockIndex >= 0)
            {
                _ndc.SaveAuxNdcCustom(nAuxID, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }
        }

        private void ParseAuxData(System.Data.DataView dt, NdcInfoAux ndcInfo, int nAuxID)
        {
            int nDataSize = (int)_ndc.DicDataSize[nAuxID];
            // Records per block depend on the channel's record size: 3960 bytes divided by
            // DicDataSize. For example, a 40-byte record gives 99 per block, so seq_id 250 lands
            // in block 2, slot 51.
            int nDataCountEachBlock = 3960 / nDataSize;

            Dictionary<NdcDefine.DfDataValueType, int> dicDataPos = _ndc.DicAuxDataType[nAuxID]; //数据字段在DFDATA结构的起始位置

            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Common.Sql.ParseInt32(dt, i, "seq_id");

                // Computed before the seq_id check but only used after it.
                int nBlockIndex = (nSeqID - 1) / nDataCountEachBlock;
                if (nSeqID <= 0)
                {
                    Common.LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                if (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                {
                    while (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                    {
                        // Mid-stream flushes here write LastBlockIndex + 1 blocks. When a gap
                        // spans several windows, passes after the first write zero blocks, since
                        // LastBlockIndex is then -1, yet still advance FilePos by a full window.
                        _ndc.SaveAuxNdcCustom(nAuxID, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcData800[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }

                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nDataIndex = (nSeqID - 1) % nDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                // As with main data, a repeated seq_id overwrites its bytes without raising
                // wDataCount again.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                //解析数据并改变数据头
                if (ndcInfo.NdcDataBuf[nBlockIndex].btData == null)
                {
                    // Block body; record n occupies nDataSize bytes starting at nDataSize * n.
                    ndcInfo.NdcDataBuf[nBlockIndex].btData = new byte[3960];
                }
                // The array is filled in place; GetAuxDf never assigns a new array to the ref
                // parameter.
                GetAuxDf(dt, i, ref ndcInfo.NdcDataBuf[nBlockIndex].btData, dicDataPos, nDataSize, nDataIndex);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// Serialises one row into the block's byte array. For each field in the channel layout, it
        /// writes the matching column at the record start plus the field's offset. Fields absent
        /// from the layout are left untouched, and numbers use BitConverter's machine byte order.
        /// </summary>
        private void GetAuxDf(System.Data.DataView dt, int i, ref byte[] buf, Dictionary<NdcDefine.DfDataValueType, int> dicDataPos, int nDataSize,
                          int nDataIndex)
        {
            int nStartIndex = nDataSize * nDataIndex;

            foreach (KeyValuePair<NdcDefine.DfDataValueType, int> kp in dicDataPos)
            {
                // For example, slot 3 with 40-byte records and a field offset of 8 writes at 3 *
                // 40 + 8 = 128.
                int nPos = nStartIndex + kp.Value;
                switch (kp.Key)
                {
                    case NdcDefine.DfDataValueType.DfVt_btDataFlag:
                        buf[nPos] = Common.Sql.ParseByte(dt, i, "data_flag");
                        break;

                    case NdcDefine.DfDataValueType.DfVt_dwTestSn:
                        BitConverter.GetBytes(Common.Sql.ParseUInt32(dt, i, "test_id")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_dwCycle:
                        BitConverter.GetBytes(Common.Sql.ParseUInt32(dt, i, "cycle")).CopyTo(buf, nPos);
                        break;
                    case NdcDefine.DfDataValueType.DfVt_wStepID:
                        BitConverter.GetBytes(Common.Sql.ParseUInt16(dt, i, "step_id")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_btStepType:
                        buf[nPos] = Common.Sql.ParseByte(dt, i, "step_type");
                        break;

                    case NdcDefine.DfDataValueType.DfVt_btStepChgCount:
                        buf[nPos] = Common.Sql.ParseByte(dt, i, "step_changecount");
                        break;

                    case NdcDefine.DfDataValueType.DfVt_dwWorkType:
                        BitConverter.GetBytes(Common.Sql.ParseUInt32(dt, i, "work_type")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_nTestTime:
                        BitConverter.GetBytes(Common.Sql.ParseUInt64(dt, i, "test_time")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_fVolt:
                        BitConverter.GetBytes((float)Common.Sql.ParseDouble(dt, i, "test_vol")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_fCurr:
                        BitConverter.GetBytes((float)Common.Sql.ParseDouble(dt, i, "test_cur")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_wInterRes:
                        // Internal resistance and temperature are written as signed 16-bit values.
                        BitConverter.GetBytes(Common.Sql.ParseInt16(dt, i, "test_ir")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_sTempature:
                        BitConverter.GetBytes(Common.Sql.ParseInt16(dt, i, "test_tmp")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_nCCap:
                        // Capacity and energy are written as 8-byte unsigned integers here, unlike
                        // the float fields of the main run entry.
                        BitConverter.GetBytes(Common.Sql.ParseUInt64(dt, i, "test_capchg")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_nDCCap:
                        BitConverter.GetBytes(Common.Sql.ParseUInt64(dt, i, "test_capdchg")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_nCEng:
                        BitConverter.GetBytes(Common.Sql.ParseUInt64(dt, i, "test_engchg")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_nDCEng:
                        BitConverter.GetBytes(Common.Sql.ParseUInt64(dt, i, "test_engdchg")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_fCurStepRange:
                        BitConverter.GetBytes((float)Common.Sql.ParseDouble(dt, i, "cur_step_range")).CopyTo(buf, nPos);
                        break;

                    case NdcDefine.DfDataValueType.DfVt_aTime:
                        // The absolute time is written field by field: a two-byte year at the
                        // field offset, then month, day, hour, minute and second, each starting
                        // one byte after the previous.
                        MySqlDateTime dtTime = Common.Sql.ParseMysqlDateTime(dt, i, "test_atime");
                        BitConverter.GetBytes((short)dtTime.Year).CopyTo(buf, nPos);
                        BitConverter.GetBytes((byte)dtTime.Month).CopyTo(buf, nPos + 2);
                        BitConverter.GetBytes((byte)dtTime.Day).CopyTo(buf, nPos + 3);
                        BitConverter.GetBytes((byte)dtTime.Hour).CopyTo(buf, nPos + 4);
                        BitConverter.GetBytes((byte)dtTime.Minute).CopyTo(buf, nPos + 5);
                        BitConverter.GetBytes((byte)dtTime.Second).CopyTo(buf, nPos + 6);
                        break;
                }
            }
        }

        /// <summary>
        /// Counts the test's log rows in h_log_mid84 plus the test table name, filtered by device
        /// uid, unit, channel and test. It then pages through them with LIMIT offset,50000 in
        /// log_seq_id order. Pages are taken by row offset rather than by seq_id range, and no
        /// second table is read.
        /// </summary>
        private void ExportLog()
        {
            uint uTotalCount = 0;
            string strSql = "select count(*) from h_log_mid84" + _test.TestTableName + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) + " and unit_id = " + _test.UnitID +
                            " and chl_id = " + _test.ChlID + " and test_id = " + _test.TestID;
            System.Data.DataView dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
            // With no result row the total stays 0, so the loop is skipped and no log section is
            // written.
            if (dt.Count > 0)
            {
                uTotalCount = Common.Sql.ParseUInt32(dt, 0, "count(*)");
            }
            _currFileDataCount = (int)uTotalCount;
            _currFileDataIndex = 0;

            uint i = 0;
            NdcInfoLog ndcInfo = new NdcInfoLog();
            while (i < Math.Min(uTotalCount, FIRST_TABLE_DATA_COUNT))
            {
                // uBegin is the zero-based row offset for LIMIT, unlike the one-based seq_id
                // windows of the other exports.
                uint uBegin = i;
                i += 50000;
                strSql = "select * from h_log_mid84" + _test.TestTableName + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) + " and unit_id = " + _test.UnitID +
                          " and chl_id = " + _test.ChlID + " and test_id = " + _test.TestID +
                          " order by log_seq_id asc limit " + uBegin + "," + 50000;
                dt = Common.MySqlHelper.Execute(_svrIP, strSql, false);
                //生成ndci/ndcd
                ParseLogData(dt, ndcInfo, (int)uBegin + 1);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (ndcInfo.LastBlockIndex >= 0)
            {
                _ndc.SaveLogNdc9(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            }
        }

        /// <summary>
        /// Same block placement as the main samples, but keyed by log_seq_id with 45 records per
        /// block. For example, log_seq_id 100 goes to block 99 / 45 = 2, slot 99 % 45 = 9.
        /// </summary>
        private void ParseLogData(System.Data.DataView dt, NdcInfoLog ndcInfo, int nFirstLogID)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Common.Sql.ParseInt32(dt, i, "log_seq_id");

                int nBlockIndex = (nSeqID - 1) / LogDataCountEachBlock;
                if (nSeqID <= 0)
                {
                    Common.LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                if (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                {
                    while (nBlockIndex >= (ndcInfo.FirstBlockIndex + NdcBufBlockCount))
                    {
                        // Like the auxiliary path, this writes only up to the last filled block,
                        // and extra passes over a multi-window gap write nothing but still advance
                        // FilePos.
                        _ndc.SaveLogNdc9(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcLogV9[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nDataIndex = (nSeqID - 1) % LogDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nDataIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA_V9[LogDataCountEachBlock];
                }
                // A repeated log_seq_id overwrites its slot without raising wDataCount.
                ndcInfo.NdcDataBuf[nBlockIndex].df[nDataIndex] = GetLog(dt, i);

                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// Log record with the data flag fixed at 0xAA, the row's seq_id as test serial and its
        /// log_seq_id as total time. The calendar fields of test_atime are split into an ATime_t,
        /// and capacity and energy are cast from unsigned to signed 64-bit.
        /// </summary>
        private NdcDefine.DFDATA_V9 GetLog(System.Data.DataView dt, int i)
        {
            NdcDefine.DFDATA_V9 df = new NdcDefine.DFDATA_V9();
            df.btDataFlag = 0xAA;
            df.dwTestSn = Common.Sql.ParseUInt32(dt, i, "seq_id");
            df.dwCycle = Common.Sql.ParseUInt32(dt, i, "cycle");
            df.wStepID = Common.Sql.ParseUInt16(dt, i, "step_id");
            df.btStepType = Common.Sql.ParseByte(dt, i, "step_type");
            df.btStepChgCount = Common.Sql.ParseByte(dt, i, "step_changecount");
            df.dwWorkType = Common.Sql.ParseUInt32(dt, i, "work_type");
            df.nTestTime = Common.Sql.ParseUInt64(dt, i, "test_time");
            df.fVolt = (float)Common.Sql.ParseDouble(dt, i, "test_vol");
            df.fCurr = (float)Common.Sql.ParseDouble(dt, i, "test_cur");
            df.wInterRes = Common.Sql.ParseInt16(dt, i, "test_ir");
            df.sTempature = Common.Sql.ParseInt16(dt, i, "test_tmp");
            df.nCCap = (long)Common.Sql.ParseUInt64(dt, i, "test_capchg");
            df.nDCCap = (long)Common.Sql.ParseUInt64(dt, i, "test_capdchg");
            df.nCEng = (long)Common.Sql.ParseUInt64(dt, i, "test_engchg");
            df.nDCEng = (long)Common.Sql.ParseUInt64(dt, i, "test_engdchg");
            DateTime dtCurr = Common.Sql.ParseDateTime(dt, i, "test_atime");
            df.aTime = new NdcDefine.ATime_t();
            df.aTime.nYear = (ushort)dtCurr.Year;
            df.aTime.btMonth = (byte)dtCurr.Month;
            df.aTime.btDay = (byte)dtCurr.Day;
            df.aTime.btHour = (byte)dtCurr.Hour;
            df.aTime.btMinute = (byte)dtCurr.Minute;
            df.aTime.btSecond = (byte)dtCurr.Second;
            df.fCurStepRange = (float)Common.Sql.ParseDouble(dt, i, "cur_step_range");
            df.nTotalTime = Common.Sql.ParseUInt64(dt, i, "log_seq_id");

            return df;
        }
    }
}
