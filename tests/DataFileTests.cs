using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Common.Ndc;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using Xunit;

public class DataFileTests
{
    static string TempPath(string strName)
    {
        string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(strDir);
        return Path.Combine(strDir, strName);
    }

    // A 9-series .ndc: one block of records numbered from 1 (step ID, volt in V, current in mA each), then the logs.
    static string SaveNdc9(byte[] step, float[] volt, float[] curr, List<WeltarenFile.WeltarenLog9> listLog)
    {
        string strPath = TempPath("t9");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V15 })
        {
            Step9 step9 = new Step9();  // the RTC slot right after the 36-byte head, as a job file from the device places it
            step9.Df.ListBuildInDfParam.Find(p => p.VarBuildInType == VarBuildIn.Type.RtcTimer).DfPos = 36;
            Assert.True(ndc.CreateFile9(step9));
            Assert.True(ndc.Get9sDfSizeAndCustomAxisItem(step9, out _, out uint nSize));
            NdcFile.BlockDfData block = new NdcFile.BlockDfData(0, nSize, 3960 / nSize);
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
            Assert.True(ndc.SaveDfData9(new List<NdcFile.BlockDfData> { block }, nSize, true));
            Assert.True(ndc.SaveLogData9(listLog));
        }
        return strPath;
    }

    [Fact]
    public void Ndc9_SavedRecordsAndLogsReadBack()
    {
        string strPath = SaveNdc9(new byte[] { 2, 3, 4 }, new[] { 3.6f, 3.7f, 3.8f }, new[] { 100f, 200f, 300f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9 { dwLogCode = 7, fVolt = 3.6f }, new WeltarenFile.WeltarenLog9 { dwLogCode = 9, fVolt = 3.7f } });

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            Assert.Equal(3u, ndc.DataCount());
            ndc.Seek(0, 2);
            Assert.Equal(2u, ndc.SeqID());
            Assert.Equal(3u, ndc.StepID());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
            Assert.Equal(SystemUnit.ToBaseValue(200f, Unit.UnitIndex.mA), ndc.CurrF(), 3);

            Assert.Equal(2u, ndc.DataCount(AuxKey.GetLogKey()));
            ndc.Seek(AuxKey.GetLogKey(), 2);
            Assert.Equal(9u, ndc.LogCode());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
        }
    }

    [Fact]
    public void Dcir_RestEndAgainstPulseStart()
    {
        string strPath = SaveNdc9(new byte[] { 1, 1, 2, 2 }, new[] { 3.60f, 3.60f, 3.55f, 3.50f }, new[] { 0f, 0f, -1000f, -1000f },
            new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9() });
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            var rest = new StepParam(new NdcDefine.StepInfo { nStepID = 1, nStartSeqID = 1, nEndSeqID = 2, btStepType = (byte)StepType.type.rest }, 1);
            var pulse = new StepParam(new NdcDefine.StepInfo { nStepID = 2, nStartSeqID = 3, nEndSeqID = 4, btStepType = (byte)StepType.type.cc_dchg }, 2);
            DcirParam p = DcirCalculation.MackSingleDcir(ndc, rest, pulse,
                new Common.SysSet.DcrCndParam { T = Common.SysSet.DcrCndParam.type.LastRecord },
                new Common.SysSet.DcrCndParam { T = Common.SysSet.DcrCndParam.type.FirstRecord }, null);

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
            var data = new NdcDefine.NdcData { btDataMap = new byte[128], df = new NdcDefine.DFDATA[495], wDataCount = 3 };
            for (int i = 0; i < 3; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                data.df[i] = new NdcDefine.DFDATA { fVoltage = 3.6f + i / 10f, fCurrent = 1.5f * (i + 1) };
            }
            var step = new NdcDefine.NdcStep { btDataMap = new byte[128], df = new NdcDefine.StepDFDATA[107], btData = new byte[1], wDataCount = 1 };
            NdcDefine.SetMap(step.btDataMap, 0, true);
            step.df[0] = new NdcDefine.StepDFDATA { nCycleID = 1, StepIDs = new uint[] { 4, 0, 0, 0, 0 }, nFirstSeqID = 1 };
            var run = new NdcDefine.NdcRunInfo { btDataMap = new byte[128], df = new NdcDefine.DFDATARunInfo[84], btData = new byte[12], wDataCount = 1 };
            NdcDefine.SetMap(run.btDataMap, 0, true);
            run.df[0] = new NdcDefine.DFDATARunInfo { nStepIndex = 1, nFirstSeqID = 1 };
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

    [Fact]
    public void Weltaren9022_ReadHeadTakesTheCustomColumns()
    {
        var head = new WeltarenFile.WeltarenHeadInfo9022 { wWeltarenVersion = 9022 };
        int nHead = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo9022));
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
            Assert.False(file.DetailExistsType(AxisType.volt));
        }
        buf[14] = 50;  // no such version
        File.WriteAllBytes(strPath, buf.ToArray());
        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.False(file.ReadHead());
        }
    }
}
