/*
 * Exports one test's records from MySQL into NDC files: main records with their run and step
 * statistics, then one file per auxiliary channel, then the log. Run drives the exports in that
 * order and moves _fileIndex on after each one. Each export reads rows in batches of 50000. The
 * main and aux exports query by sequence ID range, first from one table and, past
 * FIRST_TABLE_DATA_COUNT, from a second; the log export queries by row offset. Rows go into
 * fixed-size blocks by ID, and a window of NdcBufBlockCount blocks is kept in memory, written when
 * a row falls past it, and written once more at the end.
 */
using System.Data;
using System;
using Common.Ndc;
using static Common.Log;
using Common.Resource;
using Common;

namespace TestCSharp
{
    /// <summary>
    /// Works through fields it inherits (_test, _ndc, _svrIP, _fileIndex, _currFileDataCount,
    /// _currFileDataIndex); every export method here resets and reuses the same progress fields.
    /// </summary>
    public class MySqlToNdc14 : MySqlToNdcBase
    {
        /// <summary>
        /// Main record count from GetDataCount in Run; it bounds the sequence ID ranges queried by
        /// the main export and by every aux export.
        /// </summary>
        private UInt32 _dataCount = 0;

        /// <summary>
        /// Block capacities: a record with ID n goes to block (n-1)/capacity at slot
        /// (n-1)%capacity. For example, main seq_id 1000 with 495 per block lands in block 2, slot
        /// 9.
        /// </summary>
        private const int MainDataCountEachBlock = 495;//一个数据块中包含多少条工步数据
        private const int RunInfoCountEachBlock = 72;//一个数据块中包含多少条statrun数据
        private const int StepInfoCountEachBlock = 107;//一个数据块中包含多少条工步统计数据
        private const int AuxDataCountEachBlock = 990;//一个数据块中包含多少条auxdata数据
        private const int LogDataCountEachBlock = 123;//一个数据块中包含多少条log数据

        /// <summary>
        /// Local-time epoch that test_atime values are measured from when they become whole seconds
        /// in nATime and dwATime.
        /// </summary>
        private DateTime _dtBase = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));//1970年1月1日
        public MySqlToNdc14(MysqlToNdc.TestParam test, NdcFile ndc)
        {
            _test = test;
            _ndc = ndc;
            // One file for the main data with its run and step statistics, one per aux channel and
            // one for the log, matching the three kinds of export that Run performs.
            _fileCount = 2 + _ndc.GetAuxCount();//第一个文件， run, 主数据， 工步统计，aux, log
        }

        public override void Run()
        {
            if (string.IsNullOrWhiteSpace(_test.TestTableName))
            {
                OutPut(Leaver.Error, string.Format(Resource1.empty, "table_name"));
            }

            //首先导出基本数据
            _dataCount = GetDataCount();
            OutPut(Leaver.Info, string.Format(Resource1.currentRecordCount, _dataCount));
            // With no main records nothing at all is exported, not even aux or log data; being
            // unsigned, _dataCount can only fail this check when it is zero.
            if (_dataCount <= 0)
            {
                return;    //没有数据
            }

            OutPut(Leaver.Info, Resource.exportMainData);
            ExportMainData();
            UpdateProgress();
            _fileIndex++;

            // Each aux channel is exported into its own file, with its own progress count.
            foreach (AuxChl aux in _test.ListAuxChl)
            {
                OutPut(Leaver.Info, string.Format(Resource1.exportAuxData, aux.AuxID.ToString() + "-" + aux.ChlType.ToString() + "-" + aux.TypeID.ToString()));
                ExportAuxData(aux);
                UpdateProgress();
                _fileIndex++;
            }

            // The log is exported last, after every aux channel.
            ExportLog();
            UpdateProgress();
            _fileIndex++;
        }

        //一个ndc的块中总共有(MAX_MAP_COUNT -1) * NdcBufBlockCount数量的数据
        //因此一个表的数据要分批插入块中
        private void ExportMainData()
        {
            // Progress for this file is measured against the total record count, and the index
            // grows by a whole batch even when a batch returns fewer rows.
            _currFileDataCount = (int)_dataCount;
            _currFileDataIndex = 0;
            UInt32 startSeqID = 0;
            // A single NdcInfo is carried across all batches and both tables, so a block split
            // between two queries still fills one buffer.
            NdcInfo ndcInfo = new NdcInfo();
            // Batches cover seq_id 1..50000, then 50001..100000, and so on. Querying by ID range
            // rather than by offset keeps each row in the batch its ID belongs to even when IDs
            // have gaps. With 120000 records below the first-table limit, three queries run, the
            // last covering 100001..150000.
            while (startSeqID < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                UInt32 nEndSeqID = startSeqID + 1;
                startSeqID += 50000;//为了避免出现超多的seq_id不连续导致一个arktestdata数组中不接连，因此每个arktestdata都出现数据
                string cmd = "select * from " + _test.FirstTableName + " where chl_id = " + _test.ChlID + " and test_id = " + _test.TestID
                    + " and seq_id >= " + nEndSeqID + " and seq_id <= " + startSeqID + " order by seq_id asc";
                DataView dt = MySqlHelper.Execute(_svrIP, cmd);
                ParseMainData(dt, ndcInfo);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            // Records past FIRST_TABLE_DATA_COUNT are read from the second table, continuing at
            // seq_id FIRST_TABLE_DATA_COUNT+1; these queries filter only by seq_id.
            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                //变更之后统一放在第二个表中
                startSeqID = FIRST_TABLE_DATA_COUNT;
                while (startSeqID < _dataCount)
                {
                    UInt32 nEndSeqID = startSeqID + 1;
                    startSeqID += 50000;
                    string cmd = "select * from " + _test.SecondTableName + " where seq_id >= " + nEndSeqID
                        + " and seq_id <= " + startSeqID + " order by seq_id asc";
                    DataView dt = MySqlHelper.Execute(_svrIP, cmd);
                    ParseMainData(dt, ndcInfo);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // Writes the last, partly filled window of each kind as LastBlockIndex+1 blocks from
            // the window's file position. A value of -1 means nothing was placed since the last
            // write, so nothing is written.
            if (ndcInfo.LastBlockIndex >= 0)
                _ndc.SaveMainNdc(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
            if (ndcInfo.RunLastBlockIndex >= 0)
                _ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, ndcInfo.RunLastBlockIndex + 1, ndcInfo.NdcRunInfoBuf);
            if (ndcInfo.StepLastBlockIndex >= 0)
                _ndc.SaveStepInofNdc(ndcInfo.StepFilePos, ndcInfo.StepLastBlockIndex + 1, ndcInfo.NdcStepInfoBuf);
        }

        /// <summary>
        /// Holds three independent block windows: main records, run statistics and step statistics.
        /// In each, FirstBlockIndex is the absolute number of the window's first block and FilePos
        /// is where the window will be written. LastBlockIndex is the highest window-relative block
        /// filled so far, or -1 when none is.
        /// </summary>
        private class NdcInfo
        {
            internal int FirstBlockIndex = 0;
            internal int RunFirstBlockIndex = 0;
            internal int StepFirstBlockIndex = 0;
            internal NdcDefine.NdcData[] NdcDataBuf = new NdcDefine.NdcData[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;
            internal NdcDefine.NdcRunInfo13[] NdcRunInfoBuf = new NdcDefine.NdcRunInfo13[1024];
            internal int RunFilePos = 4096;
            internal int RunLastBlockIndex = -1;
            internal NdcDefine.NdcStep[] NdcStepInfoBuf = new NdcDefine.NdcStep[1024];
            internal int StepFilePos = 4096;
            internal int StepLastBlockIndex = -1;
        }

        /// <summary>
        /// Places each row into the main, step and run windows. A row with a non-positive seq_id,
        /// step_index or run_index is logged and dropped entirely.
        /// </summary>
        private void ParseMainData(DataView dt, NdcInfo ndcInfo)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "seq_id");//要保证seq_id在表中是连续的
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

                int nBlockIndex = (nSeqID - 1) / MainDataCountEachBlock;//工步数据发送到服务端存储文件时每个块中工步的数量与ark存储格式不同， 当块变化时要进行调整ark的ndc文件的块大小
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    // Loops rather than writing once, so a jump over several windows keeps
                    // advancing until the block fits; writes after the first one write the freshly
                    // emptied buffer.
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)//直到最新的块在当前保存文件的范围内
                    {
                        //发生了块变化，则应该把数据紧急保存到文件中
                        _ndc.SaveMainNdc(ndcInfo.FilePos, NdcBufBlockCount, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcData[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                // Step statistics are keyed by step_index at 107 per block: step_index 250 gives
                // block 2, slot 35.
                int nStepBlockIndex = (nStepIndex - 1) / StepInfoCountEachBlock;
                if (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)        //直到最新的块在当前保存文件的范围内
                    {
                        //发生了块变化，则应该把数据紧急保存到文件中
                        _ndc.SaveStepInofNdc(ndcInfo.StepFilePos, NdcBufBlockCount, ndcInfo.NdcStepInfoBuf);
                        ndcInfo.StepFilePos += 4194304;
                        ndcInfo.StepFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcStepInfoBuf = new NdcDefine.NdcStep[NdcBufBlockCount];
                        ndcInfo.StepLastBlockIndex = -1;
                    }
                }
                // Run statistics are keyed by run_index at 72 per block: run_index 100 gives block
                // 1, slot 27.
                int nRunBlockIndex = (nRunIndex - 1) / RunInfoCountEachBlock;
                if (nRunBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nRunBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                    {
                        _ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, NdcBufBlockCount, ndcInfo.NdcRunInfoBuf);
                        ndcInfo.RunFilePos += 4194304;
                        ndcInfo.RunFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcRunInfoBuf = new NdcDefine.NdcRunInfo13[NdcBufBlockCount];
                        ndcInfo.RunLastBlockIndex = -1;
                    }
                }

                // From here on, block numbers are relative to the current window.
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndexInBlock = (nSeqID - 1) % MainDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                // The bitmap marks which slots hold data. wDataCount rises only the first time a
                // slot is marked, so a repeated seq_id replaces the record without being counted
                // twice.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA[MainDataCountEachBlock];
                }
                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndexInBlock] = GetDf(dt, i);
                nStepBlockIndex -= ndcInfo.StepFirstBlockIndex;
                // Negative when the step's block lies in a window already written. The row's step
                // and run statistics are then skipped, although its main record was already stored
                // above.
                if (nStepBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nIndexInStepBlock = (nStepIndex - 1) % StepInfoCountEachBlock;
                if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap = new byte[128];
                }
                // Only the first row seen for a step index fills its entry, so the entry keeps the
                // seq_id and total_time where the step begins; later rows of the same step leave
                // it unchanged.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nIndexInStepBlock))
                {
                    if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df == null)
                    {
                        ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df = new NdcDefine.StepDFDATA[StepInfoCountEachBlock];
                    }
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df[nIndexInStepBlock] = GetStepInfo(dt, i, (UInt32)nSeqID);
                    NdcDefine.SetMap(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nIndexInStepBlock, true);
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].wDataCount++;
                }

                nRunBlockIndex -= ndcInfo.RunFirstBlockIndex;
                if (nRunBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nIndexInRunBlock = (nRunIndex - 1) % RunInfoCountEachBlock;
                if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap = new byte[128];
                }
                // Likewise, only the first row of each run index fills the run entry.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nIndexInRunBlock))
                {
                    if (ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df == null)
                    {
                        ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df = new NdcDefine.DFDATARunInfo13[RunInfoCountEachBlock];
                    }
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].df[nIndexInRunBlock] = GetRunInfo(dt, i);
                    NdcDefine.SetMap(ndcInfo.NdcRunInfoBuf[nRunBlockIndex].btDataMap, nIndexInRunBlock, true);
                    ndcInfo.NdcRunInfoBuf[nRunBlockIndex].wDataCount++;
                }

                // Rows arrive in ascending seq_id order, so the blocks of the latest row are the
                // highest filled in each window; ExportMainData uses these values to size its
                // final writes.
                ndcInfo.LastBlockIndex = nBlockIndex;
                ndcInfo.StepLastBlockIndex = nStepBlockIndex;
                ndcInfo.RunLastBlockIndex = nRunBlockIndex;
            }
        }

        private NdcDefine.DFDATA GetDf(DataView dt, int i)
        {
            NdcDefine.DFDATA df = new NdcDefine.DFDATA()
            {
                fVoltage = (float)Sql.ParseDouble(dt, i, "test_vol"),
                fCurrent = (float)Sql.ParseDouble(dt, i, "test_cur"),
            };

            return df;
        }

        /// <summary>
        /// Builds a step entry from the step's first row: cycle, five step IDs, step type,
        /// total_time and the seq_id where the step starts.
        /// </summary>
        private NdcDefine.StepDFDATA GetStepInfo(DataView dt, int i, UInt32 nSeqID)
        {
            NdcDefine.StepDFDATA df = new NdcDefine.StepDFDATA();

            df.nCycleID = Sql.ParseUInt32(dt, i, "cycle");

            df.StepIDs = new UInt32[5];
            df.StepIDs[0] = Sql.ParseUInt32(dt, i, "step_id");
            df.StepIDs[1] = Sql.ParseUInt32(dt, i, "step_id2");
            df.StepIDs[2] = Sql.ParseUInt32(dt, i, "step_id3");
            df.StepIDs[3] = Sql.ParseUInt32(dt, i, "step_id4");
            df.StepIDs[4] = Sql.ParseUInt32(dt, i, "step_id5");
            df.btStepType = Sql.ParseByte(dt, i, "step_type");

            df.nFirstTotalTime = Sql.ParseUInt64(dt, i, "total_time");
            df.nFirstSeqID = nSeqID;
            return df;
        }

        /// <summary>
        /// Builds a run entry. test_time is split into its low 32 bits and the next 8 bits, so
        /// values up to 40 bits are kept; 2^32 + 5 gives dwTestTime 5 and btTestTimeHigh 1.
        /// </summary>
        private NdcDefine.DFDATARunInfo13 GetRunInfo(DataView dt, int i)
        {
            UInt64 testTime = Sql.ParseUInt64(dt, i, "test_time");
            NdcDefine.DFDATARunInfo13 df = new NdcDefine.DFDATARunInfo13()
            {
                dwTestTime = (UInt32)(testTime & 0xFFFFFFFF),
                btTestTimeHigh = (byte)((testTime >> 32) & 0xFF),
                fCCap = (float)Sql.ParseDouble(dt, i, "test_capchg"),
                fDCap = (float)Sql.ParseDouble(dt, i, "test_capdchg"),
                fCEng = (float)Sql.ParseDouble(dt, i, "test_engchg"),
                fDEng = (float)Sql.ParseDouble(dt, i, "test_engdchg"),
                fCurrRange = (float)Sql.ParseDouble(dt, i, "cur_step_range"),
                dwWorkType = Sql.ParseUInt32(dt, i, "work_type"),
                nTimeInterval = Sql.ParseUInt32(dt, i, "time_interval"),
            };
            DateTime tm = Sql.ParseDateTime(dt, i, "test_atime");
            // Whole seconds since the local epoch, with the fraction dropped; the millisecond part
            // travels separately in wATimeMS.
            df.nATime = (uint)(tm - _dtBase).TotalSeconds;
            df.nStepIndex = Sql.ParseUInt32(dt, i, "step_index");
            df.nFirstSeqID = Sql.ParseUInt32(dt, i, "seq_id");
            df.wATimeMS = Sql.ParseUInt16(dt, i, "atime_ms");
            // These assignments run after the initializer, so fDCap and fCEng end up holding
            // total_cap and total_eng instead of test_capdchg and test_engdchg.
            df.fDCap = (float)Sql.ParseDouble(dt, i, "total_cap");
            df.fCEng = (float)Sql.ParseDouble(dt, i, "total_eng");

            return df;
        }

        /// <summary>
        /// Same window bookkeeping as NdcInfo, for a single aux channel.
        /// </summary>
        private class NdcInfoAux
        {
            internal int FirstBlockIndex = 0;
            internal NdcDefine.NdcAuxV6[] NdcDataBuf = new NdcDefine.NdcAuxV6[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;
        }

        /// <summary>
        /// Bounds aux_seq_id by the main record count, so aux batches cover the same ID ranges as
        /// the main batches. Queries go to the aux_ tables and filter by aux ID, channel type, and
        /// type ID.
        /// </summary>
        private void ExportAuxData(AuxChl aux)
        {
            _currFileDataCount = (int)_dataCount;
            _currFileDataIndex = 0;
            UInt32 startSeqID = 0;
            NdcInfoAux ndcInfo = new NdcInfoAux();
            while (startSeqID < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                UInt32 nEndSeqID = startSeqID + 1;
                startSeqID += 50000;
                string cmd = "select * from aux_" + _test.FirstTableName + " where chl_id = " + _test.ChlID + " and aux_id = " + aux.AuxID
                    + " and aux_type = " + ((int)aux.ChlType - 100) + " and type_id = " + aux.TypeID + " and test_id = " + _test.TestID
                    + " and aux_seq_id >= " + nEndSeqID + " and aux_seq_id <= " + startSeqID + " order by aux_seq_id asc";
                DataView dt = MySqlHelper.Execute(_svrIP, cmd);
                ParseAuxData(dt, ndcInfo, aux);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                //变更之后统一放在第二个表中
                startSeqID = FIRST_TABLE_DATA_COUNT;
                while (startSeqID < _dataCount)
                {
                    UInt32 nEndSeqID = startSeqID + 1;
                    startSeqID += 50000;
                    string cmd = "select * from aux_" + _test.SecondTableName + " where aux_id = " + aux.AuxID + " and aux_type = " 
                        + ((int)aux.ChlType - 100) + " and type_id = " + aux.TypeID + " and aux_seq_id >= " + nEndSeqID + " and aux_seq_id <= " + startSeqID + " order by aux_seq_id asc";
                    DataView dt = MySqlHelper.Execute(_svrIP, cmd);
                    ParseAuxData(dt, ndcInfo, aux);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // Writes the remaining partly filled window, if any slot was filled since the last
            // write.
            if (ndcInfo.LastBlockIndex >= 0)
                _ndc.SaveAuxNdc(aux, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
        }

        private void ParseAuxData(DataView dt, NdcInfoAux ndcInfo, AuxChl aux)
        {
            AuxKey.GetKey(aux.AuxID, (int)aux.ChlType, (int)aux.TypeID, NdcDefine.NDC_DATA_TYPE.NDC_AUX_DATA);
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "aux_seq_id");
                // For example, aux_seq_id 2000 at 990 per block lands in block 2, slot 19.
                int nBlockIndex = (nSeqID - 1) / AuxDataCountEachBlock;            //辅助数据发送到服务端存储文件时块大小与NDC存储文件格式不同， 当块变化时要进行调整ndc文件的块大小
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    // Each pass writes LastBlockIndex+1 blocks of the current window and then
                    // starts an empty window one NdcBufBlockCount further on.
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        //发生了块变化，则应该把数据紧急保存到文件中
                        _ndc.SaveAuxNdc(aux, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcAuxV6[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndexInBlock = (nSeqID - 1) % AuxDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                // Marks the slot and counts it only once, so a repeated aux_seq_id overwrites the
                // value without raising wDataCount.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.AuxDFDATA_V6[AuxDataCountEachBlock];
                }
                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndexInBlock] = GetAuxDf(dt, i);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// Only the channel's value is copied into the aux entry.
        /// </summary>
        private NdcDefine.AuxDFDATA_V6 GetAuxDf(DataView dt, int i)
        {
            NdcDefine.AuxDFDATA_V6 df = new NdcDefine.AuxDFDATA_V6()
            {
                fValue = (float)Sql.ParseDouble(dt, i, "value"),
            };
            return df;
        }

        /// <summary>
        /// Same window bookkeeping as NdcInfo, for the log records.
        /// </summary>
        private class NdcInfoLog
        {
            internal int FirstBlockIndex = 0;
            internal NdcDefine.NdcLogV6[] NdcDataBuf = new NdcDefine.NdcLogV6[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;
        }

        /// <summary>
        /// Counts this channel's log rows first, because the number of log records is independent
        /// of _dataCount.
        /// </summary>
        private void ExportLog()
        {
            //先读取log的总的条数
            UInt32 count = 0;
            string cmd = "select count(*) from h_log_mid85" + _test.TestTableName + " where dev_uid = "
                + ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) + " and chl_id = " + _test.ChlID + " and test_id = " + _test.TestID;
            DataView dtCount = MySqlHelper.Execute(_svrIP, cmd);
            if (dtCount.Count > 0)
            {
                count = Sql.ParseUInt32(dtCount, 0, "count(*)");
            }

            // Progress for the log file is measured against the log row count, not the main record
            // count.
            _currFileDataCount = (int)count;
            _currFileDataIndex = 0;
            UInt32 startLogSeqID = 0;
            NdcInfoLog ndcInfo = new NdcInfoLog();
            // Log batches use LIMIT offset,50000 ordered by log_seq_id, so they split rows by
            // position. The placement in blocks still follows each row's own log_seq_id.
            while (startLogSeqID < Math.Min(count, FIRST_TABLE_DATA_COUNT))
            {
                UInt32 nStartLogSeqID = startLogSeqID;
                startLogSeqID += 50000;
                //为了避免出现log_seq_id不连续出现的矩阵数据错误， 每次都读取指定范围的数据
                cmd = "select * from h_log_mid85" + _test.TestTableName + " where dev_uid = "
                    + ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) + " and chl_id = " + _test.ChlID + " and test_id = " + _test.TestID
                    + " order by log_seq_id limit " + nStartLogSeqID + "," + 50000u;
                DataView dt = MySqlHelper.Execute(_svrIP, cmd);
                ParseLogData(dt, ndcInfo, (int)nStartLogSeqID + 1);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (ndcInfo.LastBlockIndex >= 0)
                _ndc.SaveLogNdc6(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
        }

        private void ParseLogData(DataView dt, NdcInfoLog ndcInfo, int nFirstLogID)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nLogSeqID = Sql.ParseInt32(dt, i, "log_seq_id");

                // For example, log_seq_id 300 at 123 per block lands in block 2, slot 53.
                int nBlockIndex = (nLogSeqID - 1) / LogDataCountEachBlock;            //日志数据发送回服务端时，每个块的大小与NDC的存储文件格式不同，应该在块变化时更改NDC文件的块大小
                if (nLogSeqID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        //发生了块变化，则应该把数据紧急保存到文件中
                        _ndc.SaveLogNdc6(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 4194304;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcDefine.NdcLogV6[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndexInBlock = (nLogSeqID - 1) % LogDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                }
                // As with main and aux data, a repeated log_seq_id replaces the entry but is
                // counted once.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndexInBlock, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                {
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new NdcDefine.LogDFDATA_V6[LogDataCountEachBlock];
                }
                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndexInBlock] = GetLog(dt, i);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// Builds a log entry: the main seq_id it refers to, the log code, five values, and the
        /// time in whole seconds since the local epoch.
        /// </summary>
        private NdcDefine.LogDFDATA_V6 GetLog(DataView dt, int i)
        {
            NdcDefine.LogDFDATA_V6 df = new NdcDefine.LogDFDATA_V6
            {
                dwMainSeqID = Sql.ParseUInt32(dt, i, "seq_id"),
                dwLogCode = Sql.ParseUInt32(dt, i, "log_code"),
                LogValue = new float[5],
            };
            df.LogValue[0] = (float)Sql.ParseDouble(dt, i, "value1");
            df.LogValue[1] = (float)Sql.ParseDouble(dt, i, "value2");
            df.LogValue[2] = (float)Sql.ParseDouble(dt, i, "value3");
            df.LogValue[3] = (float)Sql.ParseDouble(dt, i, "value4");
            df.LogValue[4] = (float)Sql.ParseDouble(dt, i, "value5");

            DateTime tm = Sql.ParseDateTime(dt, i, "test_atime");
            df.dwATime = (uint)(tm - _dtBase).TotalSeconds;

            return df;
        }
    }
}
