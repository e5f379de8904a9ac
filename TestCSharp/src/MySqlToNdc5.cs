/*
 * Exports one channel's test records from MySQL into an NDC file through _ndc, with blocks of 45
 * records and DFDATA_V5 entries. Run checks the test table name, reads the record count, then
 * writes the main data, each aux channel in _test and the log, advancing _fileIndex between stages
 * for progress. ExportData pages seq_id ranges of 50000 across the first and second tables, and
 * ExportLog pages the log by offset. Each page goes through ParseDfData, which fills a 1024-block
 * buffer, writes it each time sequence numbers pass its end, and tracks filled slots in a
 * per-block byte map. The last partial buffer is saved when the export ends.
 */
using Common;
using static Common.Log;
using Common.Ndc;
using System;
using System.Data;
using System.Linq;

namespace TestCSharp
{
    public class MySqlToNdc5 : MySqlToNdcBase
    {
        /// <summary>
        /// Highest seq_id from GetDataCount, used as the record count for the main file and for
        /// each aux file.
        /// </summary>
        private uint _dataCount;
        /// <summary>
        /// Records per block: sequence number n goes to block (n-1)/45, slot (n-1)%45, so seq_id
        /// 100 is block 2, slot 9, and one 1024-block buffer covers numbers 1 to 46080.
        /// </summary>
        private const int MainDataCountEachBlock = 45;

        public MySqlToNdc5(MysqlToNdc.TestParam test, NdcFile ndc)
        {
            _test = test;
            _ndc = ndc;
            // Shares for progress: main data, the log, and one per aux channel.
            _fileCount = 2 + _ndc.GetAuxCount();
        }

        #region Run
        public override void Run()
        {
            // The test table name is needed by ExportLog, which appends it to h_log_mid to form
            // the log table name.
            if (string.IsNullOrWhiteSpace(_test.TestTableName))
            {
                OutPut(Leaver.FATAL, string.Format(Common.Resource.Resource1.empty, "table_name"));
            }

            _dataCount = GetDataCount();
            OutPut(Leaver.INFO, string.Format(Common.Resource.Resource1.currentRecordCount, _dataCount));
            // With no records, none of the stages runs, including the log.
            if (_dataCount <= 0)
                return;

            //Main
            OutPut(Leaver.INFO, Common.Resource.Resource.exportMainData);
            // Main data is stage 0; _fileIndex is raised after it and after each aux channel so
            // each stage fills its own progress share.
            ExportData(0);
            UpdateProgress();

            //Aux
            _fileIndex++;
            foreach (AuxChl aux in _test.ListAuxChl)
            {
                OutPut(Leaver.INFO, string.Format(Common.Resource.Resource1.exportAuxData, aux.AuxID));
                ExportData(aux.AuxID);
                UpdateProgress();
                _fileIndex++;
            }
            // The log stage comes last; its rows are placed by position rather than seq_id.
            ExportLog();
            UpdateProgress();
            _fileIndex++;
        }
        #endregion


        #region ExportData
        /// <summary>
        /// Writes the main file for nAuxID 0, or the file of that aux channel from the aux_ tables
        /// for a positive ID. Sequence numbers 1 to FIRST_TABLE_DATA_COUNT come from FirstTableName
        /// and the rest from SecondTableName, both in ranges of 50000, through one NdcInfo so block
        /// numbering runs on across the two tables.
        /// </summary>
        void ExportData(int nAuxID)
        {
            _currFileDataCount = (int)_dataCount;
            _currFileDataIndex = 0;

            uint nGetCount = 0;
            NdcInfo ndcInfo = new NdcInfo();
            // Example: 90000 records give two queries, seq_id 1-50000 and 50001-100000; larger
            // counts stop this loop at 500000.
            while (nGetCount < Math.Min(_dataCount, FIRST_TABLE_DATA_COUNT))
            {
                uint beginIndex = nGetCount + 1;
                nGetCount += 50000;

                string strSql = string.Empty;
                if (nAuxID == 0)
                {
                    strSql = "select * from " + _test.FirstTableName +
                            " where unit_id = " + _test.UnitID +
                            " and chl_id = " + _test.ChlID +
                            " and test_id = " + _test.TestID +
                            " and seq_id >= " + beginIndex +
                            " and seq_id <= " + nGetCount +
                            " order by seq_id asc";
                }
                else if (nAuxID > 0)
                {
                    strSql = "select * from aux_" + _test.FirstTableName +
                           " where unit_id = " + _test.UnitID +
                            " and chl_id = " + _test.ChlID +
                            " and auxchl_id = " + nAuxID +
                            " and test_id = " + _test.TestID +
                                " and seq_id >= " + beginIndex +
                                " and seq_id <= " + nGetCount +
                                " order by seq_id asc";
                }

                // Rows are placed by their seq_id, so page boundaries do not have to line up with
                // the 1024-block buffers.
                DataView dt = MySqlHelper.Execute(_svrIP, strSql);
                ParseDfData(dt, ndcInfo, nAuxID, 0);
                _currFileDataIndex += 50000;
                UpdateProgress();
            }
            // The second table is filtered only by seq_id range, plus auxchl_id for aux data; with
            // 550000 records this reads one page, 500001-550000.
            if (_dataCount > FIRST_TABLE_DATA_COUNT)
            {
                nGetCount = FIRST_TABLE_DATA_COUNT;
                while (nGetCount < _dataCount)
                {
                    uint beginIndex = nGetCount + 1;
                    nGetCount += 50000;

                    string strSql = string.Empty;
                    if (nAuxID == 0)
                    {
                        strSql = "select * from " + _test.SecondTableName +
                            " where seq_id >= " + beginIndex +
                                " and seq_id <= " + nGetCount +
                                " order by seq_id asc";
                    }
                    else if (nAuxID > 0)
                    {
                        strSql = "select * from aux_" + _test.SecondTableName +
                            " where auxchl_id = " + nAuxID +
                                " and seq_id >= " + beginIndex +
                                " and seq_id <= " + nGetCount +
                                " order by seq_id asc";
                    }

                    DataView dt = MySqlHelper.Execute(_svrIP, strSql);
                    ParseDfData(dt, ndcInfo, nAuxID, 0);
                    _currFileDataIndex += 50000;
                    UpdateProgress();
                }
            }

            // Saves the last buffer when any row reached it since the last flush, writing blocks 0
            // through nLastDataBlockIndex at nFilePos.
            if (ndcInfo.nLastDataBlockIndex >= 0)
            {
                if (nAuxID == 0)
                    _ndc.SaveMainNdc(ndcInfo.nFilePos, ndcInfo.nLastDataBlockIndex + 1, ndcInfo.ndcDataBuf);
                else if (nAuxID > 0)
                    _ndc.SaveAuxNdc(nAuxID, ndcInfo.nFilePos, ndcInfo.nLastDataBlockIndex + 1, ndcInfo.ndcDataBuf);
            }
        }

        /// <summary>
        /// Write state for one export, created anew for every file.
        /// </summary>
        class NdcInfo
        {
            public int nFirstBlockIndex = 0;
            /// <summary>
            /// Holds 1024 blocks of up to 45 records each; a new array replaces it after every
            /// flush.
            /// </summary>
            public NdcDefine.NdcDataV5[] ndcDataBuf = new NdcDefine.NdcDataV5[1024];
            /// <summary>
            /// File offset of the current buffer; each flush moves it by 1024 * 4096.
            /// </summary>
            public long nFilePos = 4096;
            /// <summary>
            /// Relative index of the last block written into; -1 while the buffer holds nothing.
            /// </summary>
            public int nLastDataBlockIndex = -1;
        }

        /// <summary>
        /// Places each row of dt into the buffer. Data rows are numbered by seq_id and log rows by
        /// nFirstLogID + i. The number gives a block and a slot, and the buffer is flushed and
        /// replaced when the block lies past it.
        /// </summary>
        void ParseDfData(DataView dt, NdcInfo ndcInfo, long nAuxKey/*0.Main, >0:Aux*/, int nFirstLogID)
        {
            for (int i = 0; i < dt.Count; i++)
            {
                //数据序号
                int nDfInBlockIndex;
                if (AuxKey.IsLogType(nAuxKey))
                    nDfInBlockIndex = nFirstLogID + i;
                else
                    nDfInBlockIndex = Sql.ParseInt32(dt, i, "seq_id");
                //块号
                int nBlockIndex = (nDfInBlockIndex - 1) / MainDataCountEachBlock;
                // Numbers of zero or less have no slot; the row is logged and skipped.
                if (nDfInBlockIndex <= 0)
                {
                    LogFile.LogErr("nBlockIndex < 0");
                    continue;
                }

                // Example: seq_id 46081 gives block 1024, so the first buffer is written at offset
                // 4096, the next starts at block 1024 and offset 4198400, and the row goes to
                // relative block 0. A larger jump repeats the flush once per buffer passed.
                if (nBlockIndex >= ndcInfo.nFirstBlockIndex + 1024)
                {
                    while (nBlockIndex >= ndcInfo.nFirstBlockIndex + 1024)
                    {
                        if (AuxKey.IsLogType(nAuxKey))
                            _ndc.SaveLogNdc(ndcInfo.nFilePos, ndcInfo.nLastDataBlockIndex + 1, ndcInfo.ndcDataBuf);
                        else if (AuxKey.IsMainData(nAuxKey))
                            _ndc.SaveMainNdc(ndcInfo.nFilePos, 1024, ndcInfo.ndcDataBuf);
                        else
                            _ndc.SaveAuxNdc(AuxKey.GetAuxID(nAuxKey), ndcInfo.nFilePos, ndcInfo.nLastDataBlockIndex + 1, ndcInfo.ndcDataBuf);

                        ndcInfo.nFilePos += 1024 * 4096;
                        ndcInfo.nFirstBlockIndex += 1024;
                        ndcInfo.ndcDataBuf = new NdcDefine.NdcDataV5[1024];
                        ndcInfo.nLastDataBlockIndex = -1;
                    }
                }
                nBlockIndex -= ndcInfo.nFirstBlockIndex;

                // Slot within the block, 0-44, too many for a single byte of flags.
                int nMask = (nDfInBlockIndex - 1) % MainDataCountEachBlock;
                // Each block gets its own 128-byte slot map on first use; NdcDefine.IsMapValid and
                // SetMap test and set the flag of slot nMask in it.
                if (ndcInfo.ndcDataBuf[nBlockIndex].btDataMap == null)
                    ndcInfo.ndcDataBuf[nBlockIndex].btDataMap = new byte[128];
                // The record count rises only when a slot is first filled, so a repeated sequence
                // number replaces the record without counting twice.
                if (!NdcDefine.IsMapValid(ndcInfo.ndcDataBuf[nBlockIndex].btDataMap, nMask))
                {
                    NdcDefine.SetMap(ndcInfo.ndcDataBuf[nBlockIndex].btDataMap, nMask, true);
                    ndcInfo.ndcDataBuf[nBlockIndex].wDataCount++;
                }

                // The 45-entry record array is created on first use; blocks that no row reached
                // keep a null df.
                if (ndcInfo.ndcDataBuf[nBlockIndex].df == null)
                    ndcInfo.ndcDataBuf[nBlockIndex].df = new NdcDefine.DFDATA_V5[MainDataCountEachBlock];
                ndcInfo.ndcDataBuf[nBlockIndex].df[nMask] = GetDf(dt, i, nAuxKey);
                // Tracks how far the buffer is filled for the flush and the final save.
                ndcInfo.nLastDataBlockIndex = nBlockIndex;
            }
        }

        /// <summary>
        /// Builds one DFDATA_V5 record from row i; the key sets the flag and how capacity and
        /// energy are read.
        /// </summary>
        NdcDefine.DFDATA_V5 GetDf(DataView dt, int i, long nAuxKey)
        {
            NdcDefine.DFDATA_V5 df = new NdcDefine.DFDATA_V5();

            // Main and log records get fixed flag values; aux records copy their data_flag column.
            if (AuxKey.IsMainData(nAuxKey))
                df.btDataFlag = 85;
            else if (AuxKey.IsLogType(nAuxKey))
                df.btDataFlag = 170;
            else
                df.btDataFlag = Sql.ParseByte(dt, i, "data_flag");

            // Unlike the five-per-block records, no unit, channel or aux ID is set on this record.
            df.dwTestSn = Sql.ParseUInt32(dt, i, "seq_id");
            df.dwCycle = Sql.ParseUInt32(dt, i, "cycle");
            df.btStepID = Sql.ParseByte(dt, i, "step_id");
            df.btStepType = Sql.ParseByte(dt, i, "step_type");
            df.btStepChgCount = Sql.ParseByte(dt, i, "step_changecount");
            df.dwWorkType = Sql.ParseUInt32(dt, i, "work_type");
            df.nTestTime = Sql.ParseUInt64(dt, i, "test_time");
            df.dwVolt = Sql.ParseInt32(dt, i, "test_vol");
            df.dwCurr = Sql.ParseInt32(dt, i, "test_cur");
            // Internal resistance and temperature are read directly as signed 16-bit values.
            df.wInterRes = Sql.ParseInt16(dt, i, "test_ir");
            df.wTempature = Sql.ParseInt16(dt, i, "test_tmp");

            // Main tables give each capacity and energy as a factor column plus a 32-bit value,
            // combined by CapChange.ChangeCapEng; the other tables give 64-bit values.
            if (AuxKey.IsMainData(nAuxKey))
            {
                df.nCCap = CapChange.ChangeCapEng(Sql.ParseByte(dt, i, "factor_capchg"), Sql.ParseUInt32(dt, i, "test_capchg"));
                df.nDCCap = CapChange.ChangeCapEng(Sql.ParseByte(dt, i, "factor_capdchg"), Sql.ParseUInt32(dt, i, "test_capdchg"));
                df.nCEng = CapChange.ChangeCapEng(Sql.ParseByte(dt, i, "factor_engchg"), Sql.ParseUInt32(dt, i, "test_engchg"));
                df.nDCEng = CapChange.ChangeCapEng(Sql.ParseByte(dt, i, "factor_engdchg"), Sql.ParseUInt32(dt, i, "test_engdchg"));
            }
            else
            {
                df.nCCap = (long)Sql.ParseUInt64(dt, i, "test_capchg");
                df.nDCCap = (long)Sql.ParseUInt64(dt, i, "test_capdchg");
                df.nCEng = (long)Sql.ParseUInt64(dt, i, "test_engchg");
                df.nDCEng = (long)Sql.ParseUInt64(dt, i, "test_engdchg");
            }

            // The timestamp is stored as separate calendar fields, the year as 16 bits and the
            // rest as bytes.
            DateTime atime = Sql.ParseDateTime(dt, i, "test_atime");
            df.aTime = new NdcDefine.ATime_t();
            df.aTime.nYear = (UInt16)atime.Year;
            df.aTime.btMonth = (byte)atime.Month;
            df.aTime.btDay = (byte)atime.Day;
            df.aTime.btHour = (byte)atime.Hour;
            df.aTime.btMinute = (byte)atime.Minute;
            df.aTime.btSecond = (byte)atime.Second;

            df.dwCurStepRange = Sql.ParseInt32(dt, i, "cur_step_range");
            return df;
        }


        /// <summary>
        /// Exports the log rows of this device, unit, channel and test from the h_log_mid table
        /// named with TestTableName appended. The row count bounds paging and sets the progress
        /// scale; pages of 50000 are fetched by LIMIT offset and numbered by position.
        /// </summary>
        void ExportLog()
        {
            uint nLogCount = 0;
            string strSql = "select count(*) from h_log_mid" + _test.TestTableName +
                  " where dev_uid = " + ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) +
                  " and unit_id = " + _test.UnitID +
                  " and chl_id = " + _test.ChlID +
                  " and test_id = " + _test.TestID;
            DataView logdt = MySqlHelper.Execute(_svrIP, strSql);
            // With no count row the count stays 0 and the loop below never runs.
            if (logdt.Count > 0)
                nLogCount = Sql.ParseUInt32(logdt, 0, "count(*)");

            _currFileDataCount = (int)nLogCount;
            _currFileDataIndex = 0;
            uint nGetCount = 0;
            NdcInfo ndcInfo = new NdcInfo();

            // Paging stops once FIRST_TABLE_DATA_COUNT rows have been requested, so at most 500000
            // log rows are read.
            while (nGetCount < Math.Min(nLogCount, FIRST_TABLE_DATA_COUNT))
            {
                // Zero-based offset for LIMIT; the rows of a page are numbered from beginIndex +
                // 1.
                uint beginIndex = nGetCount;
                nGetCount += 50000;

                // The ordering by seq_id, then test_atime, keeps the row order stable between
                // pages, since position becomes the sequence number.
                strSql = "select * from h_log_mid" + _test.TestTableName +
                     " where dev_uid = " + ValueValidate.MakeDevUid((byte)_test.DevTypee, _test.DevID) +
                     " and unit_id = " + _test.UnitID +
                     " and chl_id = " + _test.ChlID +
                     " and test_id = " + _test.TestID +
                     " order by seq_id asc, test_atime asc limit " + beginIndex + "," + 50000;
                logdt = MySqlHelper.Execute(_svrIP, strSql);
                ParseDfData(logdt, ndcInfo, AuxKey.GetLogKey(), (int)beginIndex + 1);

                _currFileDataIndex += 50000;
                UpdateProgress();
            }

            // Saves whatever part of the last buffer holds log rows.
            if (ndcInfo.nLastDataBlockIndex >= 0)
            {
                _ndc.SaveLogNdc(ndcInfo.nFilePos, ndcInfo.nLastDataBlockIndex + 1, ndcInfo.ndcDataBuf);
            }
        }
        #endregion

    }

}
