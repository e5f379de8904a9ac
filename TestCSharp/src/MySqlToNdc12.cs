/*
 * Exports one test channel's records from MySQL into a set of NDC outputs: main records with step
 * and run summaries, one value series per aux channel, and the log. Each export reads rows in
 * pages of 50000 and places every row into fixed-size blocks by its sequence number. It keeps a
 * window of blocks in memory and hands each full window, then the last partial one, to an NdcFile
 * save method at an advancing file offset. Run sets the order: count, main, each aux channel, log.
 * Block state lives in a holder object created per export, so nothing carries over between
 * outputs.
 */
using System;
using System.Data;
using Common;
using Common.Ndc;
using static Common.Ndc.NdcDefine;
using Common.Resource;

namespace TestCSharp
{
    /// <summary>
    /// Fields used here but not declared (_test, _ndc, _svrIP, _fileIndex, _fileCount and the
    /// progress counters) come from MySqlToNdcBase.
    /// </summary>
    public class MySqlToNdc12 : MySqlToNdcBase
    {
        /// <summary>
        /// Main row count from GetDataCount. It also bounds the aux paging windows and is the
        /// progress total for the main and aux exports.
        /// </summary>
        private uint _dataCount;

        public MySqlToNdc12(MysqlToNdc.TestParam test, NdcFile ndc)
        {
            _test = test;
            _ndc = ndc;
            // One output for main data, one per aux channel and one for the log. With 3 aux
            // channels this gives 5, matching Run's five _fileIndex increments when GetAuxCount
            // equals the number of entries in _test.ListAuxChl.
            _fileCount = 2 + _ndc.GetAuxCount();
        }

        public override void Run()
        {
            if (String.IsNullOrWhiteSpace(_test.TestTableName))
            {
                OutPut(Log.Leaver.Error, String.Format(Resource1.empty, "table_name"));
            }
            //数据总数量
            _dataCount = GetDataCount();
            OutPut(Log.Leaver.Info, String.Format(Resource1.currentRecordCount, _dataCount));

            // _dataCount is unsigned, so this returns only when the count is zero; then nothing is
            // exported, aux and log included.
            if (_dataCount <= 0)
                return;

            OutPut(Log.Leaver.Info, Resource.exportMainData);
            ExportMainData();
            UpdateProgress();

            // _fileIndex advances after each output, so the next export's UpdateProgress calls
            // report against the next file.
            _fileIndex++;
            //辅助通道
            foreach (AuxChl auxChl in _test.ListAuxChl)
            {
                // The aux label joins AuxID, ChlType and TypeID with hyphens.
                OutPut(Log.Leaver.Info, String.Format(Resource1.exportAuxData,
                    auxChl.AuxID + "-" + auxChl.ChlType + "-" + auxChl.TypeID));
                ExportAuxData(auxChl);
                UpdateProgress();
                _fileIndex++;
            }

            //日志
            ExportLog();
            UpdateProgress();

            _fileIndex++;
        }

        /// <summary>
        /// Pages main rows by seq_id from FirstTableName up to FIRST_TABLE_DATA_COUNT, then from
        /// SecondTableName beyond it. Every page feeds the same NdcInfo, so block numbering runs on
        /// across both tables. The partly filled buffers are flushed at the end.
        /// </summary>
        private void ExportMainData()
        {
            _currFileDataCount = (Int32) _dataCount;
            _currFileDataIndex = 0;

            // On each pass uEndID takes the window's lower bound and uStartID, after adding 50000,
            // its inclusive upper bound. Example: with _dataCount 120000 and a higher first-table
            // limit, the windows are 1..50000, 50001..100000 and 100001..150000, and the loop ends
            // at uStartID 150000.
            UInt32 uStartID = 0;
            var ndcInfo = new NdcInfo();
            while (uStartID < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                UInt32 uEndID = uStartID + 1;
                uStartID += 50000u;
                String querySql = "select * from " +
                                  _test.FirstTableName + " where chl_id = " + _test.ChlID + " and test_id = " +
                                  _test.TestID
                                  + " and seq_id >= " + uEndID + " and seq_id <= " + uStartID + " order by seq_id asc";
                // Rows come back in ascending seq_id order, which ParseMainData relies on because
                // its buffer windows only move forward.
                DataView dt = MySqlHelper.Execute(_svrIP, querySql, false);
                ParseMainData(dt, ndcInfo);
                // The progress step is the full window size, even when the last page is short.
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            // The second table is filtered only by the seq_id range, with no chl_id or test_id
            // condition. Its windows start right after FIRST_TABLE_DATA_COUNT.
            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                uStartID = FIRST_TABLE_DATA_COUNT;
                while (uStartID < _dataCount)
                {
                    UInt32 uEndID = uStartID + 1;
                    uStartID += 50000u;
                    String querySql = "select * from " +
                                      _test.SecondTableName + " where seq_id >= " + uEndID + " and seq_id <= "
                                      + uStartID + " order by seq_id asc";
                    DataView dt = MySqlHelper.Execute(_svrIP, querySql, false);
                    ParseMainData(dt, ndcInfo);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // LastBlockIndex is relative to the buffer's first block, so LastBlockIndex + 1 is the
            // number of buffered blocks to write at FilePos. A value of -1 means nothing has been
            // placed since the last flush.
            if (ndcInfo.LastBlockIndex >= 0)
                _ndc.SaveMainNdc(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);

            // The run and step buffers are flushed the same way, each with its own offset and
            // block count.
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
        /// Records per block: a record with id n goes into block (n - 1) / size, at slot (n - 1) %
        /// size.
        /// </summary>
        private const int MainDataCountEachBlock = 495;
        private const int RunInfoCountEachBlock = 84;
        private const int StepInfoCountEachBlock = 107;

        /// <summary>
        /// For each row, places the main record by seq_id, a step record by step_index and a run
        /// record by run_index, each into its own buffer window in ndcInfo. The three windows
        /// advance and flush independently of one another.
        /// </summary>
        private void ParseMainData(DataView dt, NdcInfo ndcInfo)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "seq_id");
                // A non-positive seq_id, step_index or run_index makes the whole row get logged
                // and skipped.
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("SeqID <= 0");
                    continue;
                }

                int nStepID = Sql.ParseInt32(dt, i, "step_index");
                if (nStepID <= 0)
                {
                    LogFile.LogErr("StepIndex <= 0");
                    continue;
                }

                int nRunID = Sql.ParseInt32(dt, i, "run_index");
                if (nRunID <= 0)
                {
                    LogFile.LogErr("RunIndex <= 0");
                    continue;
                }

                // Example: seq_id 991 gives block 990 / 495 = 2, slot 990 % 495 = 0; seq_id 495
                // gives block 0, slot 494.
                int nBlockIndex = (nSeqID - 1)/MainDataCountEachBlock;
                //保存pack
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    // Each pass writes the whole buffer of NdcBufBlockCount blocks at FilePos,
                    // moves FilePos on by 1024*4096 and starts an empty buffer. A row several
                    // windows ahead causes several passes, and the later passes write empty
                    // buffers, so file offsets stay tied to block numbers.
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        _ndc.SaveMainNdc(ndcInfo.FilePos, NdcBufBlockCount, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 1024*4096;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcData[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }

                // Example: step_index 215 gives block 214 / 107 = 2, slot 214 % 107 = 0.
                int nStepBlockIndex = (nStepID - 1)/StepInfoCountEachBlock;
                if (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nStepBlockIndex >= ndcInfo.StepFirstBlockIndex + NdcBufBlockCount)
                    {
                        _ndc.SaveStepInofNdc(ndcInfo.StepFilePos, NdcBufBlockCount, ndcInfo.NdcStepInfoBuf);
                        ndcInfo.StepFilePos += 1024*4096;
                        ndcInfo.StepFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcStepInfoBuf = new NdcStep[NdcBufBlockCount];
                        ndcInfo.StepLastBlockIndex = -1;
                    }
                }

                // Example: run_index 85 gives block 84 / 84 = 1, slot 0.
                int nRunInfoBlockIndex = (nRunID - 1)/RunInfoCountEachBlock;
                if (nRunInfoBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                {
                    while (nRunInfoBlockIndex >= ndcInfo.RunFirstBlockIndex + NdcBufBlockCount)
                    {
                        _ndc.SaveRunInfoNdc(ndcInfo.RunFilePos, NdcBufBlockCount, ndcInfo.NdcRunInfoBuf);
                        ndcInfo.RunFilePos += 1024*4096;
                        ndcInfo.RunFirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcRunInfoBuf = new NdcRunInfo[NdcBufBlockCount];
                        ndcInfo.RunLastBlockIndex = -1;
                    }
                }

                // Converts the block number to an index into the current buffer window.
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndex = (nSeqID - 1)%MainDataCountEachBlock;
                // The 128-byte map and the record array are created on a block's first record, so
                // untouched blocks keep null fields.
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];

                // wDataCount rises only on the branch where IsMapValid reports the slot unset,
                // which is also where SetMap marks it. The df below is written every time, so a
                // repeated seq_id replaces the stored values without being counted twice.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new DFDATA[MainDataCountEachBlock];

                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndex] = GetDf(dt, i);

                // This index is negative when the step's block lies before the current step
                // window. The continue then also skips the run record and the LastBlockIndex
                // updates at the end of the loop, although the main record was already stored.
                nStepBlockIndex -= ndcInfo.StepFirstBlockIndex;
                if (nStepBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }
                int nStepIndex = (nStepID - 1)%StepInfoCountEachBlock;

                if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap == null)
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap = new byte[128];

                // Step and run records are written only by the first row that reaches their slot.
                // Each therefore keeps the values of the first row of that step or run; later rows
                // leave it unchanged.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepIndex))
                {
                    if (ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df == null)
                        ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df = new StepDFDATA[StepInfoCountEachBlock];

                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].df[nStepIndex] = GetStepInfo(dt, i, (UInt32) nSeqID);

                    NdcDefine.SetMap(ndcInfo.NdcStepInfoBuf[nStepBlockIndex].btDataMap, nStepIndex, true);
                    ndcInfo.NdcStepInfoBuf[nStepBlockIndex].wDataCount++;
                }

                // Same rule as for steps: a run block before the current run window skips the rest
                // of the row.
                nRunInfoBlockIndex -= ndcInfo.RunFirstBlockIndex;
                if (nRunInfoBlockIndex < 0)
                {
                    LogFile.LogErr("nStepBlockIndex <= 0");
                    continue;
                }

                int nRunIndex = (nRunID - 1)%RunInfoCountEachBlock;

                if (ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].btDataMap == null)
                    ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].btDataMap = new byte[128];

                if (!NdcDefine.IsMapValid(ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].btDataMap, nRunIndex))
                {
                    if (ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].df == null)
                        ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].df = new DFDATARunInfo[RunInfoCountEachBlock];

                    ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].df[nRunIndex] = GetRunInfo(dt, i);

                    NdcDefine.SetMap(ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].btDataMap, nRunIndex, true);
                    ndcInfo.NdcRunInfoBuf[nRunInfoBlockIndex].wDataCount++;
                }
                // The last-block indices come from this row's blocks. With rows ascending they
                // track the highest filled block of each buffer, which the final flush turns into
                // a block count.
                ndcInfo.LastBlockIndex = nBlockIndex;
                ndcInfo.StepLastBlockIndex = nStepBlockIndex;
                ndcInfo.RunLastBlockIndex = nRunInfoBlockIndex;
            }
        }

        /// <summary>
        /// Voltage and current are narrowed from double to float.
        /// </summary>
        private DFDATA GetDf(DataView dt, int i)
        {
            return new DFDATA
            {
                fVoltage = (float) Sql.ParseDouble(dt, i, "test_vol"),
                fCurrent = (float) Sql.ParseDouble(dt, i, "test_cur"),
            };
        }

        /// <summary>
        /// The caller passes nSeqID, so the record marks the seq_id where the step first appears.
        /// The five step_id columns fill StepIDs in order.
        /// </summary>
        private StepDFDATA GetStepInfo(DataView dt, int i, UInt32 nSeqID)
        {
            var stepInfo = new StepDFDATA
            {
                nCycleID = Sql.ParseUInt32(dt, i, "cycle"),
                StepIDs = new uint[5],
            };
            stepInfo.StepIDs[0] = Sql.ParseUInt32(dt, i, "step_id");
            stepInfo.StepIDs[1] = Sql.ParseUInt32(dt, i, "step_id2");
            stepInfo.StepIDs[2] = Sql.ParseUInt32(dt, i, "step_id3");
            stepInfo.StepIDs[3] = Sql.ParseUInt32(dt, i, "step_id4");
            stepInfo.StepIDs[4] = Sql.ParseUInt32(dt, i, "step_id5");
            stepInfo.btStepType = Sql.ParseByte(dt, i, "step_type");
            stepInfo.nFirstTotalTime = Sql.ParseUInt64(dt, i, "total_time");
            stepInfo.nFirstSeqID = nSeqID;
            return stepInfo;
        }

        private DFDATARunInfo GetRunInfo(DataView dt, int i)
        {
            var dfDataRunInfo = new DFDATARunInfo();
            // The low 32 bits go to dwTestTime and the next 8 bits to btTestTimeHigh; bits above
            // 39 are dropped. Example: 0x100000005 gives dwTestTime 5 and btTestTimeHigh 1.
            UInt64 dwTestTime = Sql.ParseUInt64(dt, i, "test_time");
            dfDataRunInfo.dwTestTime = (uint) (dwTestTime & 0xFFFFffff);
            dfDataRunInfo.btTestTimeHigh = (byte) ((dwTestTime >> 32) & 0xFF);

            dfDataRunInfo.fCCap = (float) Sql.ParseDouble(dt, i, "test_capchg");
            dfDataRunInfo.fDCap = (float) Sql.ParseDouble(dt, i, "test_capdchg");
            dfDataRunInfo.fCEng = (float) Sql.ParseDouble(dt, i, "test_engchg");
            dfDataRunInfo.fDEng = (float) Sql.ParseDouble(dt, i, "test_engdchg");
            dfDataRunInfo.fCurrRange = (float) Sql.ParseDouble(dt, i, "cur_step_range");
            dfDataRunInfo.dwWorkType = Sql.ParseUInt32(dt, i, "work_type");
            dfDataRunInfo.nTimeInterval = Sql.ParseUInt32(dt, i, "time_interval");
            DateTime atime1 = Sql.ParseDateTime(dt, i, "test_atime");
            // Whole seconds between test_atime and _dtBase, with the fraction cut off by the uint
            // cast. The millisecond part is stored separately from atime_ms.
            dfDataRunInfo.nATime = (UInt32)(atime1 - _dtBase).TotalSeconds;
            dfDataRunInfo.nStepIndex = Sql.ParseUInt32(dt, i, "step_index");
            dfDataRunInfo.nFirstSeqID = Sql.ParseUInt32(dt, i, "seq_id");
            dfDataRunInfo.wATimeMS = Sql.ParseUInt16(dt, i, "atime_ms");
            return dfDataRunInfo;
        }

        /// <summary>
        /// Base instant for nATime and dwATime, built with the current time zone's ToLocalTime.
        /// Instance field initializers run before the constructor body, so it is set before any
        /// export.
        /// </summary>
        private DateTime _dtBase = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

        /// <summary>
        /// Uses the same two-table paging as main data, but on the aux_ tables. Rows are keyed by
        /// aux_seq_id and filtered by aux_id, type_id and aux_type, where aux_type is ChlType minus
        /// 100 (a value of 101 gives 1). The windows are bounded by the main _dataCount. Each
        /// channel gets a fresh NdcInfoAux, so every aux output starts at block 0 and offset 4096.
        /// </summary>
        private void ExportAuxData(AuxChl aux)
        {
            _currFileDataCount = (Int32) _dataCount;
            _currFileDataIndex = 0;

            UInt32 uStartID = 0;
            var ndcInfoAux = new NdcInfoAux();
            while (uStartID < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                UInt32 uEndID = uStartID + 1;
                uStartID += 50000u;
                String querySql = "select * from " +
                                  "aux_" + _test.FirstTableName + " where chl_id = " + _test.ChlID + " and aux_id = " +
                                  aux.AuxID + " and aux_type = " + ((int) aux.ChlType - 100) +
                                  " and type_id = " + aux.TypeID + " and test_id = " + _test.TestID
                                  + " and aux_seq_id >= " + uEndID +
                                  " and aux_seq_id <= " + uStartID + " order by aux_seq_id asc";
                DataView dt = MySqlHelper.Execute(_svrIP, querySql, false);
                ParseAuxData(dt, ndcInfoAux, aux);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                uStartID = FIRST_TABLE_DATA_COUNT;
                while (uStartID < _dataCount)
                {
                    UInt32 uEndID = uStartID + 1;
                    uStartID += 50000u;
                    // Like the main second table, this query has no chl_id or test_id filter.
                    String querySql = "select * from " +
                                      "aux_" + _test.SecondTableName + " where aux_id = " + aux.AuxID + " and aux_type = " +
                                      ((int) aux.ChlType - 100) +
                                      " and type_id = " + aux.TypeID + " and aux_seq_id >= " + uEndID +
                                      " and aux_seq_id <= "
                                      + uStartID + " order by aux_seq_id asc";
                    DataView dt = MySqlHelper.Execute(_svrIP, querySql, false);
                    ParseAuxData(dt, ndcInfoAux, aux);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // Flushes the buffered aux blocks that were filled after the last full-window flush.
            if (ndcInfoAux.LastBlockIndex >= 0)
                _ndc.SaveAuxNdc(aux, ndcInfoAux.FilePos, ndcInfoAux.LastBlockIndex + 1, ndcInfoAux.NdcDataBuf);
        }

        /// <summary>
        /// Example: aux_seq_id 991 gives block 990 / 990 = 1, slot 0.
        /// </summary>
        private const int AuxDataCountEachBlock = 990;

        private void ParseAuxData(DataView dt, NdcInfoAux ndcInfo, AuxChl aux)
        {
            AuxKey.GetKey(aux.AuxID, (int) aux.ChlType, (int) aux.TypeID, NDC_DATA_TYPE.DataCommon);

            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "aux_seq_id");
                // The block is computed before the seq check. For seq_id 0, integer division of -1
                // by 990 truncates to 0, but the row is skipped anyway.
                int nBlockIndex = (nSeqID - 1)/AuxDataCountEachBlock;
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }

                //保存pack
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        // Unlike main data, each pass writes LastBlockIndex + 1 blocks, only the
                        // blocks filled so far. After the first pass LastBlockIndex is -1, so
                        // further passes hand a count of 0 while the offset still advances.
                        _ndc.SaveAuxNdc(aux, ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 1024*4096;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcAuxV6[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndex = (nSeqID - 1)%AuxDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];

                // Same counting rule as main data: the count rises once per slot, and the value
                // below is overwritten by a repeated aux_seq_id.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }

                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new AuxDFDATA_V6[AuxDataCountEachBlock];

                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndex] = GetAuxDf(dt, i);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        private AuxDFDATA_V6 GetAuxDf(DataView dt, int i)
        {
            return new AuxDFDATA_V6 {fValue = (float) Sql.ParseDouble(dt, i, "value")};
        }

        /// <summary>
        /// Counts this channel's log rows in h_log_mid85 plus TestTableName for the device uid,
        /// channel and test. It then reads them with LIMIT offset,50000 ordered by log_seq_id. Only
        /// this one table is read, and paging stops at min(count, FIRST_TABLE_DATA_COUNT).
        /// </summary>
        private void ExportLog()
        {
            uint uCount = 0;
            String querySql = "select count(*) from h_log_mid85" + _test.TestTableName +
                              " where dev_uid = " +
                              ValueValidate.MakeDevUid((byte) _test.DevTypee, _test.DevID) + " and chl_id = " +
                              _test.ChlID + " and test_id = " + _test.TestID;
            DataView dt = MySqlHelper.Execute(_svrIP, querySql, false);
            // If no result row comes back, uCount stays 0, no page runs and nothing is saved.
            if (dt.Count > 0)
                uCount = Sql.ParseUInt32(dt, 0, "count(*)");

            _currFileDataCount = (Int32) uCount;
            _currFileDataIndex = 0;

            UInt32 uStartID = 0;
            var ndcInfoLog = new NdcInfoLog();
            while (uStartID < Math.Min(uCount, FIRST_TABLE_DATA_COUNT))
            {
                // uStartID2 keeps the page offset. Example: with uCount 120000 the offsets are 0,
                // 50000 and 100000, and the loop ends when uStartID reaches 150000.
                UInt32 uStartID2 = uStartID;
                uStartID += 50000u;
                querySql = "select * from h_log_mid85" + _test.TestTableName + " where dev_uid = " +
                           ValueValidate.MakeDevUid((byte) _test.DevTypee, _test.DevID) + " and chl_id = " +
                           _test.ChlID + " and test_id = " + _test.TestID
                           + " order by log_seq_id limit " + uStartID2 + "," + 50000u;
                dt = MySqlHelper.Execute(_svrIP, querySql, false);
                ParseLogData(dt, ndcInfoLog, (Int32) (uStartID2 + 1));
                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            if (ndcInfoLog.LastBlockIndex >= 0)
                _ndc.SaveLogNdc6(ndcInfoLog.FilePos, ndcInfoLog.LastBlockIndex + 1, ndcInfoLog.NdcDataBuf);
        }

        /// <summary>
        /// Example: log_seq_id 124 gives block 123 / 123 = 1, slot 0. Placement uses the row's
        /// log_seq_id, not the page offset.
        /// </summary>
        private const int LogDataCountEachBlock = 123;

        private void ParseLogData(DataView dt, NdcInfoLog ndcInfo, Int32 nFirstLogID)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                int nSeqID = Sql.ParseInt32(dt, i, "log_seq_id");
                int nBlockIndex = (nSeqID - 1)/LogDataCountEachBlock;
                if (nSeqID <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }

                //保存pack
                if (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                {
                    while (nBlockIndex >= ndcInfo.FirstBlockIndex + NdcBufBlockCount)
                    {
                        // Like aux, each pass writes LastBlockIndex + 1 blocks, so passes after
                        // the first hand a count of 0.
                        _ndc.SaveLogNdc6(ndcInfo.FilePos, ndcInfo.LastBlockIndex + 1, ndcInfo.NdcDataBuf);
                        ndcInfo.FilePos += 1024*4096;
                        ndcInfo.FirstBlockIndex += NdcBufBlockCount;
                        ndcInfo.NdcDataBuf = new NdcLogV6[NdcBufBlockCount];
                        ndcInfo.LastBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.FirstBlockIndex;
                int nIndex = (nSeqID - 1)%LogDataCountEachBlock;
                if (ndcInfo.NdcDataBuf[nBlockIndex].btDataMap == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].btDataMap = new byte[128];
                // Same counting rule as main data: a repeated log_seq_id replaces the record
                // without being counted twice.
                if (!NdcDefine.IsMapValid(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex))
                {
                    NdcDefine.SetMap(ndcInfo.NdcDataBuf[nBlockIndex].btDataMap, nIndex, true);
                    ndcInfo.NdcDataBuf[nBlockIndex].wDataCount++;
                }
                if (ndcInfo.NdcDataBuf[nBlockIndex].df == null)
                    ndcInfo.NdcDataBuf[nBlockIndex].df = new LogDFDATA_V6[LogDataCountEachBlock];

                ndcInfo.NdcDataBuf[nBlockIndex].df[nIndex] = GetLog(dt, i);
                ndcInfo.LastBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// seq_id ties the log entry to a main record. The five values are narrowed to float, and
        /// dwATime is whole seconds since _dtBase.
        /// </summary>
        private LogDFDATA_V6 GetLog(DataView dt, int i)
        {
            var logInfo = new LogDFDATA_V6
            {
                dwMainSeqID = Sql.ParseUInt32(dt, i, "seq_id"),
                dwLogCode = Sql.ParseUInt32(dt, i, "log_code"),
                LogValue = new float[5]
            };
            logInfo.LogValue[0] = (float) Sql.ParseDouble(dt, i, "value1");
            logInfo.LogValue[1] = (float) Sql.ParseDouble(dt, i, "value2");
            logInfo.LogValue[2] = (float) Sql.ParseDouble(dt, i, "value3");
            logInfo.LogValue[3] = (float) Sql.ParseDouble(dt, i, "value4");
            logInfo.LogValue[4] = (float) Sql.ParseDouble(dt, i, "value5");
            DateTime atime = Sql.ParseDateTime(dt, i, "test_atime");
            logInfo.dwATime = (UInt32) (atime - _dtBase).TotalSeconds;
            return logInfo;
        }

        #region class NdcInfo

        /// <summary>
        /// Buffer state for one main export, covering three streams: main records, run info and
        /// step info. Each stream has a window start (absolute block number), a block buffer, the
        /// file offset for that buffer (starting at 4096) and its last filled buffer-relative block
        /// (-1 for none). The first buffers hold 1024 blocks; the ones created on flush hold
        /// NdcBufBlockCount.
        /// </summary>
        private class NdcInfo
        {
            internal int FirstBlockIndex;
            internal int RunFirstBlockIndex;
            internal int StepFirstBlockIndex;

            internal NdcData[] NdcDataBuf = new NdcData[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;

            internal NdcRunInfo[] NdcRunInfoBuf = new NdcRunInfo[1024];
            internal int RunFilePos = 4096;
            internal int RunLastBlockIndex = -1;

            internal NdcStep[] NdcStepInfoBuf = new NdcStep[1024];
            internal int StepFilePos = 4096;
            internal int StepLastBlockIndex = -1;
        }

        /// <summary>
        /// The same window state as NdcInfo, for a single aux channel's value stream.
        /// </summary>
        private class NdcInfoAux
        {
            internal int FirstBlockIndex;
            internal NdcAuxV6[] NdcDataBuf = new NdcAuxV6[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;
        }

        /// <summary>
        /// The same window state as NdcInfo, for the log stream.
        /// </summary>
        private class NdcInfoLog
        {
            internal int FirstBlockIndex;
            internal NdcLogV6[] NdcDataBuf = new NdcLogV6[1024];
            internal int FilePos = 4096;
            internal int LastBlockIndex = -1;
        }

        #endregion
    }
}
