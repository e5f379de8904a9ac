/*
 * Tests for reading and computing over test data files: 9-series, V2, V5 and V12 .ndc files, a
 * packed .ndc that is unpacked on open, DCIR lookup and calculation, step and cycle statistics, a
 * SQLite .ndf file, version 25 and 9022 .weltaren files, and step records converted to and from
 * the weltaren step struct. Each file test first writes its data and disposes the writer, then
 * opens a new reader on the same path and seeks by channel key and 1-based record number. TempPath
 * gives each file its own new folder under the system temp path. SaveNdc9 builds the 9-series
 * files that several tests share. Values are compared in base units through
 * SystemUnit.ToBaseValue, or read back with a unit index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using Common.Ndc;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using Xunit;

public class DataFileTests
{
    static string TempPath(string strName)
    {
        // Each call makes a new GUID-named folder, so files from different tests and runs never
        // share a directory.
        string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(strDir);
        return Path.Combine(strDir, strName);
    }

    // A 9-series .ndc: one block of records numbered from 1 (step ID, volt in V, current in mA each), then the logs.
    static string SaveNdc9(byte[] step, float[] volt, float[] curr, List<WeltarenFile.WeltarenLog9> listLog)
    {
        string strPath = TempPath("t9");
        // Disposing the file at the end of this block closes the writer before the tests reopen
        // the same path for reading.
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V15 })
        {
            Step9 step9 = new Step9();  // the RTC slot right after the 36-byte head, as a job file from the device places it
            step9.Df.ListBuildInDfParam.Find(p => p.VarBuildInType == VarBuildIn.Type.RtcTimer).DfPos = 36;
            Assert.True(ndc.CreateFile9(step9));
            // The record size comes from the step's data-format definition; the block holds as
            // many records as fit in 3960 bytes at that size.
            Assert.True(ndc.Get9sDfSizeAndCustomAxisItem(step9, out _, out uint nSize));
            NdcFile.BlockDfData block = new NdcFile.BlockDfData(0, nSize, 3960 / nSize);
            // Record numbers start at 1 and are used both as the record's sequence field and as
            // the key given to AddData.
            for (uint i = 1; i <= step.Length; i++)
            {
                byte[] df = new byte[nSize];
                df[2] = step[i - 1];                                   // btStepID
                BitConverter.GetBytes(i).CopyTo(df, 8);                // dwTestDataSN
                BitConverter.GetBytes(curr[i - 1]).CopyTo(df, 20);     // fCurr
                BitConverter.GetBytes(volt[i - 1]).CopyTo(df, 24);     // fVolt
                block.AddData(i, df);
            }
            Assert.False(ndc.SaveDfData9(new List<NdcFile.BlockDfData> { block }, nSize + 4, true));  // not the header's record size
            // The block is accepted only with the size returned by Get9sDfSizeAndCustomAxisItem;
            // the logs are saved after the records.
            Assert.True(ndc.SaveDfData9(new List<NdcFile.BlockDfData> { block }, nSize, true));
            Assert.True(ndc.SaveLogData9(listLog));
        }
        return strPath;
    }

    [Fact]
    public void Ndc9_SavedRecordsAndLogsReadBack()
    {
        // Three records with step IDs 2, 3 and 4, plus two logs with codes 7 and 9.
        string strPath = SaveNdc9(new byte[] { 2, 3, 4 }, new[] { 3.6f, 3.7f, 3.8f }, new[] { 100f, 200f, 300f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9 { dwLogCode = 7, fVolt = 3.6f }, new WeltarenFile.WeltarenLog9 { dwLogCode = 9, fVolt = 3.7f } });

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            // Opened with both flags false here; the packed-file test below calls OpenFile with no
            // arguments.
            Assert.True(ndc.OpenFile(false, false));
            Assert.Equal(3u, ndc.DataCount());
            // Seek takes a channel key (0 for the main records) and a 1-based record number;
            // record 2 has step ID 3, 3.7 V and 200 mA.
            ndc.Seek(0, 2);
            Assert.Equal(2u, ndc.SeqID());
            Assert.Equal(3u, ndc.StepID());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
            Assert.Equal(SystemUnit.ToBaseValue(200f, Unit.UnitIndex.mA), ndc.CurrF(), 3);

            // Logs are read through the same Seek and getters under the log key; log 2 carries
            // code 9 and 3.7 V.
            Assert.Equal(2u, ndc.DataCount(AuxKey.GetLogKey()));
            ndc.Seek(AuxKey.GetLogKey(), 2);
            Assert.Equal(9u, ndc.LogCode());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
        }
    }

    // A packed test: the main and log files stand only in <server>\..\NdcFile\<folder>\<name>.7z; opening unpacks them.
    [Fact]
    public void Ndc_PackedFileIsUnpackedOnOpen()
    {
        string strSaved = SaveNdc9(new byte[] { 2, 3, 4 }, new[] { 3.6f, 3.7f, 3.8f }, new[] { 100f, 200f, 300f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9 { dwLogCode = 7 } });
        // The root is a fresh temp folder, and both the server folder and NdcFile\1-1 are created
        // under it.
        string strRoot = Path.GetDirectoryName(TempPath("x"));
        Directory.CreateDirectory(Path.Combine(strRoot, "NdcFile", "1-1"));
        Directory.CreateDirectory(Path.Combine(strRoot, "server"));
        // Needs a 7z executable on the path. The main and log files go into one archive, and the
        // output is read before waiting so the process cannot stall on a full pipe.
        var pack = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("7z",
            $"a \"{Path.Combine(strRoot, "NdcFile", "1-1", "t9.7z")}\" \"{strSaved}.ndc\" \"{strSaved}_log.ndc\"") { UseShellExecute = false, RedirectStandardOutput = true });
        pack.StandardOutput.ReadToEnd();
        pack.WaitForExit();
        // The reader is expected to locate the server folder from this service key's ImagePath.
        // Writing under LocalMachine needs administrator rights, and the key is removed in
        // finally.
        const string strKey = @"SYSTEM\CurrentControlSet\Services\BtsServer";
        using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(strKey))
        {
            key.SetValue("ImagePath", Path.Combine(strRoot, "server", "BtsServer.exe"));
        }
        try
        {
            // Folder 1-1 under the root is never created, so t9 exists only inside t9.7z and
            // opening must unpack it.
            using (NdcFile ndc = new NdcFile { FilePathMain = Path.Combine(strRoot, "1-1", "t9") })
            {
                Assert.True(ndc.OpenFile());
                Assert.Equal(3u, ndc.DataCount());
                // Record 3 of the unpacked data still has step ID 4, as it was saved.
                ndc.Seek(0, 3);
                Assert.Equal(4u, ndc.StepID());
                Assert.Equal(1u, ndc.DataCount(AuxKey.GetLogKey()));
            }
        }
        finally
        {
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(strKey);
        }
    }

    [Fact]
    public void Dcir_LastRecordOfAStepFollowedByALowerStep()
    {
        // Step IDs run 1, 1, 2, 2, 1, 1, so step 2 covers records 3 and 4 and is followed by a
        // drop back to step 1.
        string strPath = SaveNdc9(new byte[] { 1, 1, 2, 2, 1, 1 }, new[] { 3.6f, 3.6f, 3.5f, 3.4f, 3.6f, 3.6f }, new[] { 0f, 0f, -1000f, -1000f, 0f, 0f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9() });
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            // LastRecord for step 2 must land on record 4, the last record before the lower step
            // begins.
            Assert.True(ndc.SeekDCIR(new Common.SysSet.DcrCndParam { T = Common.SysSet.DcrCndParam.type.LastRecord, StepID = 2 }));
            Assert.Equal(4u, ndc.SeqID());
        }
    }

    [Fact]
    public void Ndc2_OpensWithATruncatedAuxIndexEntry()
    {
        // A V2 file with one aux channel. Creating it also writes an aux index file, whose name is
        // the main path without .ndc plus _Aux.ndc.
        string strPath = TempPath("t2.ndc");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V2 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl> { new AuxChl { AuxID = 1 } }, "v1", ""));
        }
        string strIndex = strPath.Substring(0, strPath.Length - 4) + "_Aux.ndc";
        using (FileStream fs = new FileStream(strIndex, FileMode.Open))
            fs.SetLength(fs.Length - 100);  // the last entry cut short, as after a crash
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
            Assert.True(ndc.OpenFile(false, false));
    }

    [Fact]
    public void Dcir_RestEndAgainstPulseStart()
    {
        // A rest at 3.60 V for records 1 and 2, then a 1 A discharge that starts at 3.55 V.
        string strPath = SaveNdc9(new byte[] { 1, 1, 2, 2 }, new[] { 3.60f, 3.60f, 3.55f, 3.50f }, new[] { 0f, 0f, -1000f, -1000f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9() });
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            // The rest and pulse steps are built by hand with their record ranges, so the DCIR
            // works without running step statistics.
            var rest = new StepParam(new NdcDefine.StepInfo { nStepID = 1, nStartSeqID = 1, nEndSeqID = 2, btStepType = (byte)StepType.type.rest }, 1);
            var pulse = new StepParam(new NdcDefine.StepInfo { nStepID = 2, nStartSeqID = 3, nEndSeqID = 4, btStepType = (byte)StepType.type.cc_dchg }, 2);
            DcirParam p = DcirCalculation.MackSingleDcir(ndc, rest, pulse,
                new Common.SysSet.DcrCndParam { T = Common.SysSet.DcrCndParam.type.LastRecord },
                new Common.SysSet.DcrCndParam { T = Common.SysSet.DcrCndParam.type.FirstRecord }, null);

            // The rest's last record (2) and the pulse's first record (3) are used: 3.60 V minus
            // 3.55 V gives 0.05 V.
            Assert.Equal(2u, p.SeqID1);
            Assert.Equal(3u, p.SeqID2);
            Assert.Equal(SystemUnit.ToBaseValue(0.05, Unit.UnitIndex.Ohm), p.DCIR, 3);  // 0.05 V over 1 A
        }
    }

    [Fact]
    public void Ndc12_SavedRecordsReadBackThroughTheStepAndRunLayers()
    {
        string strPath = TempPath("t12");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V12 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl>(), "v1", ""));
            // The V12 main block has a 128-byte map and 495 record slots; three slots are filled
            // and flagged in the map.
            var data = new NdcDefine.NdcData { btDataMap = new byte[128], df = new NdcDefine.DFDATA[495], wDataCount = 3 };
            for (int i = 0; i < 3; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                // Record i gets 3.6 + i/10 V and 1.5*(i+1) A, so record 2 (i = 1) is 3.7 V and 3.0
                // A.
                data.df[i] = new NdcDefine.DFDATA { fVoltage = 3.6f + i / 10f, fCurrent = 1.5f * (i + 1) };
            }
            var step = new NdcDefine.NdcStep { btDataMap = new byte[128], df = new NdcDefine.StepDFDATA[107], btData = new byte[1], wDataCount = 1 };
            NdcDefine.SetMap(step.btDataMap, 0, true);
            // A single step entry with step ID 4 starting at record 1, and a single run entry that
            // points to the same first record.
            step.df[0] = new NdcDefine.StepDFDATA { nCycleID = 1, StepIDs = new uint[] { 4, 0, 0, 0, 0 }, nFirstSeqID = 1 };
            var run = new NdcDefine.NdcRunInfo { btDataMap = new byte[128], df = new NdcDefine.DFDATARunInfo[84], btData = new byte[12], wDataCount = 1 };
            NdcDefine.SetMap(run.btDataMap, 0, true);
            run.df[0] = new NdcDefine.DFDATARunInfo { nStepIndex = 1, nFirstSeqID = 1 };
            // No step ID is written into the records themselves; the reader is expected to take
            // step 4 from the step layer.
            ndc.SaveMainNdc(4096, 1, new[] { data });
            ndc.SaveStepInofNdc(4096, 1, new[] { step });
            ndc.SaveRunInfoNdc(4096, 1, new[] { run });
        }

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            Assert.Equal(3u, ndc.DataCount());
            ndc.Seek(0, 2);
            Assert.Equal(2u, ndc.SeqID());
            Assert.Equal(4u, ndc.StepID());
            Assert.Equal(3.7, ndc.Volt(Unit.UnitIndex.V), 3);
            Assert.Equal(3.0, ndc.Curr(Unit.UnitIndex.A), 3);
        }
    }

    // A V12 .ndc: a charge step (records 1-3, 1 A at 4 V, 1 h apart) and a rest step (records 4-5); the running charge totals carry through the rest.
    [Fact]
    public void Ndc12_RestStepKeepsTheRunningChargeTotals()
    {
        string strPath = TempPath("t12r");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V12 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl>(), "v1", ""));
            // Records 1 to 3 carry 1 A and records 4 and 5 carry 0 A, all at 4 V.
            var data = new NdcDefine.NdcData { btDataMap = new byte[128], df = new NdcDefine.DFDATA[495], wDataCount = 5 };
            for (int i = 0; i < 5; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                data.df[i] = new NdcDefine.DFDATA { fVoltage = 4, fCurrent = i < 3 ? 1 : 0 };
            }
            var step = new NdcDefine.NdcStep { btDataMap = new byte[128], df = new NdcDefine.StepDFDATA[107], btData = new byte[1], wDataCount = 2 };
            var run = new NdcDefine.NdcRunInfo { btDataMap = new byte[128], df = new NdcDefine.DFDATARunInfo[84], btData = new byte[12], wDataCount = 2 };
            for (int i = 0; i < 2; i++)
            {
                NdcDefine.SetMap(step.btDataMap, i, true);
                NdcDefine.SetMap(run.btDataMap, i, true);
                // Step entry i starts at record 1 + 3i, so the charge step begins at record 1 and
                // the rest step at record 4.
                step.df[i] = new NdcDefine.StepDFDATA { nCycleID = 1, StepIDs = new uint[] { (uint)i + 1, 0, 0, 0, 0 }, btStepType = (byte)(i == 0 ? StepType.type.cc_chg : StepType.type.rest), nFirstSeqID = (uint)(1 + 3 * i) };
                run.df[i] = new NdcDefine.DFDATARunInfo { nStepIndex = (uint)i + 1, nFirstSeqID = (uint)(1 + 3 * i), nTimeInterval = 3600000 };
            }
            ndc.SaveMainNdc(4096, 1, new[] { data });
            ndc.SaveStepInofNdc(4096, 1, new[] { step });
            ndc.SaveRunInfoNdc(4096, 1, new[] { run });
        }

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            // Records are visited in order from 1 to 5, ending inside the rest step.
            for (uint n = 1; n <= 5; n++)
                ndc.Seek(0, n);
            Assert.Equal(2u, ndc.StepID());
            Assert.Equal(2.0, ndc.TotalCCapF(), 3);  // records 2 and 3: 1 A for 1 h each
            // The energy total is the 2.0 charge total times 4 V.
            Assert.Equal(8.0, ndc.TotalCEngF(), 3);
        }
    }

    // A V5 .ndc (the records carry cycle, step and capacity): charge, rest, discharge in cycle 1, a charge opening cycle 2.
    [Fact]
    public void Ndc5_StepAndCycleStatistics()
    {
        string strPath = TempPath("t5");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V5 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl>(), "v1", ""));
            // Only the main layer is saved for V5, with seven records in a 45-slot block.
            var data = new NdcDefine.NdcDataV5 { btDataMap = new byte[128], df = new NdcDefine.DFDATA_V5[45], btData = new byte[45], wDataCount = 7 };
            var rec = new (uint cycle, byte step, StepType.type type, int volt, int curr, long cap)[] {
                (1, 1, StepType.type.cc_chg, 36000, 1000, 3600), (1, 1, StepType.type.cc_chg, 37000, 1000, 7200), (1, 1, StepType.type.cc_chg, 38000, 1000, 10800),
                (1, 2, StepType.type.rest, 37500, 0, 0), (1, 3, StepType.type.cc_dchg, 37000, -1000, 3600), (1, 3, StepType.type.cc_dchg, 36000, -1000, 7200),
                (2, 1, StepType.type.cc_chg, 36500, 1000, 3600) };
            for (int i = 0; i < rec.Length; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                bool bChg = rec[i].type == StepType.type.cc_chg;
                // Charge capacity goes to nCCap and any other capacity to nDCCap. Test time is
                // capacity over 3.6, so 10800 gives 3000.
                data.df[i] = new NdcDefine.DFDATA_V5 { dwCycle = rec[i].cycle, btStepID = rec[i].step, btStepType = (byte)rec[i].type, dwVolt = rec[i].volt, dwCurr = rec[i].curr,
                    nCCap = bChg ? rec[i].cap : 0, nDCCap = bChg ? 0 : rec[i].cap, nTestTime = (ulong)(rec[i].cap / 3.6), aTime = new NdcDefine.ATime_t { nYear = 2026, btMonth = 1, btDay = 1 } };
            }
            ndc.SaveMainNdc(4096, 1, new[] { data });
        }

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            var cnd = new NdcFile.CycleStatisticsCnd();
            cnd.CycleMode.CycleMode = CycleMode.CC_DC;
            List<StepParam> steps = ndc.StepStatisticsEx(cnd);
            Assert.Equal(4, steps.Count);
            // Four steps: charge on records 1 to 3, rest on 4, discharge on 5 and 6, and the next
            // cycle's charge on 7.
            Assert.Equal(new uint[] { 1, 3, 4, 4, 5, 6, 7, 7 }, steps.SelectMany(s => new[] { s.StartSeqID, s.EndSeqID }));
            Assert.Equal(38000, steps[0].EndVolt);
            Assert.Equal(10800, steps[0].CCap);
            Assert.Equal(7200, steps[2].DCap);
            // The fourth step's previous total is the last test times of the charge (3000), rest
            // (0) and discharge (7200 / 3.6 = 2000) steps.
            Assert.Equal(3000 + 0 + 2000, steps[3].LastStepTotalTime);

            // Records of cycle 2 form a second cycle, while cycle 1 gathers the charge and
            // discharge capacities of its steps.
            List<CycleParam> cycles = ndc.CycleStatisticsEx(cnd);
            Assert.Equal(2, cycles.Count);
            Assert.Equal(10800, cycles[0].CCap);
            Assert.Equal(7200, cycles[0].DCap);
            Assert.Equal(37000, cycles[0].GetMidVoltChg(ndc));  // 1.5 mAh of 3 reached at the second record
        }
    }

    // Cycle statistics resumed on a cycle that holds a simulation step (charge-then-discharge, simulation not taken as discharge):
    // the first incoming charge stays in that cycle, as it does when the steps are split in one go.
    [Fact]
    public void CycleStatistics_ResumedAfterSimStep_ChargeStaysInTheCycle()
    {
        var cnd = new NdcFile.CycleStatisticsCnd();
        cnd.CycleMode.CycleMode = CycleMode.CC_DC;
        // S builds a cycle-1 step info with the given type and ID and a start date.
        Func<StepType.type, uint, NdcDefine.StepInfo> S = (t, id) => new NdcDefine.StepInfo { nStepID = id, nCycleID = 1, btStepType = (byte)t, wStartYear = 2026, btStartMonth = 1 };
        // last is the cycle being resumed: charge, simulation and rest. The incoming list starts
        // with the same rest step 3 that ends it.
        var last = new CycleParam { CycleID = 1, RealCycleID = 1 };
        last.ListStep.Add(new StepParam(S(StepType.type.cc_chg, 1), 1));
        last.ListStep.Add(new StepParam(S(StepType.type.sim, 2), 2));
        last.ListStep.Add(new StepParam(S(StepType.type.rest, 3), 3));
        List<CycleParam> cycles = CycleParam.GetCycleFromLibStep(new List<NdcDefine.StepInfo> { S(StepType.type.rest, 3), S(StepType.type.cc_chg, 4) }, cnd, last);
        // A single cycle with four steps is expected, so the incoming charge has not opened a new
        // cycle.
        Assert.Equal(4, Assert.Single(cycles).ListStep.Count);
    }

    static DF.DF_DATA.Types.MapDfEntry.Builder NdfColumn(string strKey, Action<DF.DF_DATA.Types.VecV.Builder> fill)
    {
        // Builds one keyed column of a DF_DATA block; the fill callback adds that column's values.
        var v = DF.DF_DATA.Types.VecV.CreateBuilder();
        fill(v);
        return DF.DF_DATA.Types.MapDfEntry.CreateBuilder().SetKey(strKey).SetValue(v);
    }

    // A .ndf: SQLite table df_data, each row a record count and a gzipped DF_DATA block of keyed columns.
    [Fact]
    public void Ndf_RecordsReadAcrossBlocks()
    {
        string strPath = TempPath("t.ndf");
        using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + strPath))
        {
            conn.Open();
            using (var cmd = new System.Data.SQLite.SQLiteCommand(conn) { CommandText = "CREATE TABLE df_data (count INTEGER, df_data BLOB)" })
                cmd.ExecuteNonQuery();
            // Two blocks, holding records 1 to 2 and record 3, so that reading must cross a block
            // boundary.
            foreach (var block in new[] { (new uint[] { 1, 2 }, new[] { 3.6f, 3.7f }), (new uint[] { 3 }, new[] { 3.8f }) })
            {
                DF.DF_DATA df = DF.DF_DATA.CreateBuilder()
                    .AddMapDf(NdfColumn("seq_id", v => v.AddRangeVUint32(block.Item1)))
                    .AddMapDf(NdfColumn("step_id", v => v.AddRangeVUint32(block.Item1.Select(i => i + 10))))
                    .AddMapDf(NdfColumn("vol", v => v.AddRangeVFloat(block.Item2)))
                    .AddMapDf(NdfColumn("cap", v => v.AddRangeVDouble(block.Item1.Select(i => i * 0.5))))
                    .AddMapDf(NdfColumn("aux_temperature_1", v => v.AddRangeVFloat(block.Item2.Select(f => f * 10)))).Build();
                // The GZip stream is closed before ToArray, so the compressed data is complete;
                // leaveOpen keeps the MemoryStream usable afterwards.
                var ms = new MemoryStream();
                using (var gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                    df.WriteTo(gz);
                using (var cmd = new System.Data.SQLite.SQLiteCommand(conn) { CommandText = "INSERT INTO df_data (count, df_data) VALUES (@count, @data)" })
                {
                    cmd.Parameters.AddWithValue("@count", block.Item1.Length);
                    cmd.Parameters.AddWithValue("@data", ms.ToArray());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        using (var ndf = new Common.Ndf.NdfFile())
        {
            Assert.True(ndf.OpenFile(strPath));
            Assert.Equal(3u, ndf.DataCount());
            ndf.Seek(0, 3);
            Assert.Equal(3u, ndf.SeqID());
            Assert.Equal(13u, ndf.StepID());
            Assert.Equal(3.8f, ndf.VoltF());
            Assert.Equal(1.5, ndf.Cap(Unit.UnitIndex.mAh));
            ndf.Seek(0, 2);
            // The aux temperature column is volt times 10, so record 2 gives 37, and a column with
            // this name reads in degrees C.
            Assert.Equal(37f, ndf.AuxValue("aux_temperature_1"));
            Assert.Equal(Unit.UnitIndex.oC, ndf.AuxUnitIndex("aux_temperature_1"));
        }
    }

    // A version-25 .weltaren: head, then the main data area of 70-byte records (one capacity and energy, current range 0: scale 10).
    [Fact]
    public void Weltaren25_RecordsStatisticsAndDQDV()
    {
        // The head size comes from marshalling the struct, so the main data area begins right
        // after it, in 70-byte records.
        int nHead = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo25));
        var rec = new (byte step, StepType.type type, int volt, int curr, long cap)[] {
            (1, StepType.type.cc_chg, 36000, 10000, 36000), (1, StepType.type.cc_chg, 37000, 10000, 72000), (1, StepType.type.cc_chg, 38000, 10000, 108000),
            (2, StepType.type.cc_dchg, 37000, -10000, 36000) };
        // The main area holds the four records, and the aux area follows it with one 70-byte
        // record.
        var head = new WeltarenFile.WeltarenHeadInfo25 { usVersion = 25, piCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = (uint)(rec.Length * 70) },
            piAxuCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + rec.Length * 70), nLen = 70 } };
        var buf = new List<byte>(StructChange.StructToBytes(head));
        for (int i = 0; i < rec.Length; i++)
        {
            buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, nSeq = (uint)i + 1, nCycleID = 1, btStepID = rec[i].step, btStepType = (byte)rec[i].type,
                dwTime = (ulong)rec[i].cap / 36, iVol = rec[i].volt, iCur = rec[i].curr, nCap = rec[i].cap, nEng = rec[i].cap * 37 / 10, nLocalTime = 1767225600 }));
        }
        // An aux record for channel 3 at sequence 2, holding 12345 as its voltage.
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, btAuxChlID = 3, nSeq = 2, btStepID = 1, btStepType = 1, iVol = 12345, nLocalTime = 1767225600 }));
        string strPath = TempPath("t.weltaren");
        File.WriteAllBytes(strPath, buf.ToArray());

        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.True(file.ReadHead());
            var cnd = new NdcFile.CycleStatisticsCnd();
            cnd.CycleMode.CycleMode = CycleMode.CC_DC;
            CycleParam cycle = Assert.Single(file.CycleStatisticsEx(cnd));
            Assert.Equal(new uint[] { 1, 3, 4, 4 }, cycle.ListStep.SelectMany(s => new[] { s.StartSeqID, s.EndSeqID }));
            // Statistics divide the stored values by 10: the last charge capacity 108000 gives
            // 10800, the discharge 36000 gives 3600, and the energy 399600 gives 39960.
            Assert.Equal(10800, cycle.CCap);
            Assert.Equal(3600, cycle.DCap);
            Assert.Equal(39960, cycle.CEng);
            Assert.Equal(4u, file.DataCount());

            file.Seek(0, 3);
            Assert.Equal(3.8, file.Volt(Unit.UnitIndex.V), 3);
            // Record 3 reads 3.8 V and 3.0 mAh after the scale is applied.
            Assert.Equal(3.0, file.Cap(Unit.UnitIndex.mAh), 3);
            Assert.Equal(10.0, GetDQDV(file, null, null, null), 3);  // 1 mAh over 0.1 V
            Assert.Equal(3u, file.SeqID());
            file.Seek(3, 2);  // aux channel 3
            Assert.Equal(12345, file.Volt());
        }
    }

    [Fact]
    public void Weltaren9022_ReadHeadTakesTheCustomColumns()
    {
        var head = new WeltarenFile.WeltarenHeadInfo9022 { wWeltarenVersion = 9022 };
        int nHead = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo9022));
        // One custom column, power stored as a float at position 36; the head's custom-set entry
        // points to this struct written right after the head.
        var custom = new WeltarenFile.CustomDf { nCustomLen = 4, CustomItems = new WeltarenFile.CustomAxisItem[WeltarenFile.MaxCustomCount] };
        custom.CustomItems[0] = new WeltarenFile.CustomAxisItem { nAxisType = (int)AxisType.pow, btValueType = (byte)Common.ValueType.Type.Float, nPos = 36 };
        head.piCustomSet = new WeltarenFile.WeltarenPosInfo64 { nBegin = (ulong)nHead, nLen = (ulong)StructChange.StructToBytes(custom).Length };
        string strPath = TempPath("t.weltaren");
        List<byte> buf = new List<byte>(StructChange.StructToBytes(head));
        buf.AddRange(StructChange.StructToBytes(custom));
        buf.AddRange(new byte[2048]);  // the data area
        File.WriteAllBytes(strPath, buf.ToArray());

        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.True(file.ReadHead());
            Assert.True(file.Is9sWeltaren());
            Assert.True(file.DetailExistsType(AxisType.pow));
            // Only columns listed in the custom set count as present, so volt is reported absent.
            Assert.False(file.DetailExistsType(AxisType.volt));
        }
        buf[14] = 50;  // no such version
        File.WriteAllBytes(strPath, buf.ToArray());
        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            // The file still opens, but ReadHead rejects the changed head.
            Assert.False(file.ReadHead());
        }
    }

    // A step with both the release time and the begin-hold time set keeps each in its own field of the step record.
    [Fact]
    public void WeltarenStep_ReleaseAndBeginHoldTime_EncodeIntoTheirOwnFields()
    {
        StepItem item = new StepItem { StepID = 1, StepTypee = StepType.type.rest };
        // On the step item both times are strings; on the step record they become unsigned fields.
        item.Telletia.Whole.releaseTime = "100";
        item.Telletia.Whole.beginHoldAfterATime = "200";
        Common.Step step = new Common.Step();
        step.ListStep.Add(item);
        // Converting one rest step for a BTS82 must give exactly one step record.
        var ws = Assert.Single(new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeToWeltarenStepStruct(step, 0, DevType.type.BTS82));
        Assert.Equal(new[] { 100u, 200u }, new[] { ws.dwReleasePressureTime, ws.dwBeginHoldAfterATime });
        // Both flag bits must be set along with the two values.
        Assert.Equal(3u << 8, ws.dwBitMap6 & (3u << 8));
    }

    // A step record with both the release time and the begin-hold time set (bitmap 6 bits 8 and 9) decodes each from its own field.
    [Fact]
    public void WeltarenStep_ReleaseAndBeginHoldTime_DecodeFromTheirOwnFields()
    {
        var ws = new Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9 { nCurStepID = 1, nType = (uint)StepType.type.rest,
            dwBitMap6 = 3u << 8, dwReleasePressureTime = 100, dwBeginHoldAfterATime = 200 };
        Common.Step step = new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeFromWeltarenStep(
            new List<Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> { ws }, 1000.0);
        var whole = Assert.Single(step.ListStep).Telletia.Whole;
        Assert.Equal(new[] { "100", "200" }, new[] { whole.releaseTime, whole.beginHoldAfterATime });
    }

    // A step record read for a device type with a float scale keeps its stored current unscaled; read for a BTS82 it is divided by the range's scale.
    [Fact]
    public void WeltarenStep_ReadForAGivenDeviceType_ScalesCurrentForThatDevice()
    {
        var ws = new Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9 { nCurStepID = 1, nType = (uint)StepType.type.cc_chg, dwBitMap1 = 1, dwConditionCurrent = 5000 };
        var list = new List<Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> { ws };
        // The stored 5000 reads as 5000 for TALVABEX and as 500 for BTS82, which is a scale of 10
        // for that range.
        Assert.Equal("5000", new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeFromWeltarenStep(list, 0, DevType.type.TALVABEX).ListStep[0].Limit.limitCurr);
        Assert.Equal("500", new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeFromWeltarenStep(list, 0, DevType.type.BTS82).ListStep[0].Limit.limitCurr);
    }
}
