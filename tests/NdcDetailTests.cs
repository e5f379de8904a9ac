/*
 * Checks that curve columns come back from detail reads with their scaling and time offsets. One
 * test writes a V5 .ndc through NdcFile and reads it back. Another builds a version-25 .weltaren
 * byte by byte from marshalled structs and reads it through WeltarenFile. A third maps two log
 * codes to condition steps. In both file tests, Lines fixes the column order, so each assertion
 * indexes its column by the order of the axis types.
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

// The detail-curve reads of the data files through NdcReader's GetDetailData/GetWeltarenData, and the step kind of a log record.
public class NdcDetailTests
{
    /// <summary>
    /// Builds a path inside a new directory named by a GUID in "N" form (32 hex digits, no
    /// hyphens). Only the directory is created; the file is left to the caller.
    /// </summary>
    static string TempPath(string strName)
    {
        string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(strDir);
        return Path.Combine(strDir, strName);
    }

    /// <summary>
    /// Makes one curve per axis type, in argument order. The detail reads fill each ListData, so
    /// lines[k] holds the column of types[k].
    /// </summary>
    static List<CurveDatas> Lines(params AxisType[] types)
    {
        return types.Select(t => new CurveDatas(new CurveLineParam { AxisType = t })).ToList();
    }

    // A V5 .ndc written by the program (range 10 A: current, capacity and energy scaled by 10), read from the third record.
    [Fact]
    public void Ndc5_CurveColumnsReadBack()
    {
        string strPath = TempPath("t5");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V5 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl>(), "v1", ""));
            // The map has room for 45 records, but wDataCount says five are in use. SetMap below
            // marks each written slot as present.
            var data = new NdcDefine.NdcDataV5 { btDataMap = new byte[128], df = new NdcDefine.DFDATA_V5[45], btData = new byte[45], wDataCount = 5 };
            var rec = new (byte step, StepType.type type, int volt, int curr, long cap)[] {
                (1, StepType.type.cc_chg, 36000, 10000, 36000), (1, StepType.type.cc_chg, 37000, 10000, 72000), (2, StepType.type.rest, 36800, 0, 0),
                (3, StepType.type.cc_dchg, 36000, -10000, 36000), (3, StepType.type.cc_dchg, 35000, -10000, 72000) };
            for (int i = 0; i < rec.Length; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                // Charge records put their capacity in nCCap and all others in nDCCap, so the
                // combined cap column reads one or the other.
                bool bChg = rec[i].type == StepType.type.cc_chg;
                // Each record's total time is (i + 1) * 3600, which the totalTime column asserts.
                // For example, the third record gives 3 * 3600 = 10800.
                data.df[i] = new NdcDefine.DFDATA_V5 { dwCycle = 1, btStepID = rec[i].step, btStepType = (byte)rec[i].type, dwVolt = rec[i].volt, dwCurr = rec[i].curr,
                    nCCap = bChg ? rec[i].cap : 0, nDCCap = bChg ? 0 : rec[i].cap, dwCurStepRange = 10000, nTestTime = (ulong)rec[i].cap / 10, nTotalTime = (ulong)(i + 1) * 3600,
                    aTime = new NdcDefine.ATime_t { nYear = 2026, btMonth = 1, btDay = 1 } };
            }
            ndc.SaveMainNdc(4096, 1, new[] { data });
        }

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            var lines = Lines(AxisType.volt, AxisType.curr, AxisType.cap, AxisType.totalTime, AxisType.StepType);
            // Reads three records starting at the third, counted from 1. These are the rest record
            // and the two discharge records.
            ndc.GetCurveDetailDataEx(lines, 3, 3, 0);
            Assert.Equal(new double[] { 36800, 36000, 35000 }, lines[0].ListData);
            // Current is divided by 10 at this range: -10000 gives -1000, and the rest record's 0
            // stays 0.
            Assert.Equal(new double[] { 0, -1000, -1000 }, lines[1].ListData);
            // The cap column takes the discharge capacity here, also divided by 10: 36000 gives
            // 3600.
            Assert.Equal(new double[] { 0, 3600, 7200 }, lines[2].ListData);
            Assert.Equal(new double[] { 10800, 14400, 18000 }, lines[3].ListData);
            Assert.Equal(new double[] { (double)StepType.type.rest, (double)StepType.type.cc_dchg, (double)StepType.type.cc_dchg }, lines[4].ListData);
        }
    }

    // A version-25 .weltaren (current range 0: scale 10) with one aux record, its curves from the first record on a total time of 500 before it.
    [Fact]
    public void Weltaren25_CurveColumnsReadBack()
    {
        // The main area starts right after the header, so the header's marshalled size is the
        // first offset. Each record is counted as 70 bytes: three in the main area, then one in
        // the aux area.
        int nHead = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo25));
        var rec = new (byte step, StepType.type type, int volt, int curr, long cap)[] {
            (1, StepType.type.cc_chg, 36000, 10000, 36000), (1, StepType.type.cc_chg, 37000, 10000, 72000), (2, StepType.type.cc_dchg, 37000, -10000, 36000) };
        var head = new WeltarenFile.WeltarenHeadInfo25 { usVersion = 25, piCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = (uint)(rec.Length * 70) },
            piAxuCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + rec.Length * 70), nLen = 70 } };
        var buf = new List<byte>(StructChange.StructToBytes(head));
        for (int i = 0; i < rec.Length; i++)
        {
            // dwTime is cap / 36, giving step times 1000, 2000 and 1000. The third record starts
            // step 2, so its total time builds on the 2000 where step 1 ended.
            buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, nSeq = (uint)i + 1, nCycleID = 1, btStepID = rec[i].step, btStepType = (byte)rec[i].type,
                dwTime = (ulong)rec[i].cap / 36, iVol = rec[i].volt, iCur = rec[i].curr, nCap = rec[i].cap, nEng = rec[i].cap * 37 / 10, nLocalTime = 1767225600 }));
        }
        // This aux record belongs to channel 3 and has nSeq 2, so its voltage and temperature land
        // only in the row of the second main record.
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, btAuxChlID = 3, nSeq = 2, btStepID = 1, btStepType = 1, iVol = 12345, iTemp = 2500, nLocalTime = 1767225600 }));
        string strPath = TempPath("t.weltaren");
        File.WriteAllBytes(strPath, buf.ToArray());

        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.True(file.ReadHead());
            var lines = Lines(AxisType.seqID, AxisType.volt, AxisType.curr, AxisType.ccap, AxisType.dcap, AxisType.totalTime);
            long nAux3 = AuxKey.GetKey(3, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
            lines.Add(new CurveDatas(new CurveLineParam { AxisType = AxisType.AuxData, AuxKey = nAux3, AuxDataType = AuxDataType.type.U }));
            lines.Add(new CurveDatas(new CurveLineParam { AxisType = AxisType.AuxData, AuxKey = nAux3, AuxDataType = AuxDataType.type.T }));
            // The 500 passed here is added to every totalTime value: 500 + 1000, 500 + 2000 and
            // 500 + 3000.
            file.GetCurveDetailDataEx(lines, 1, 3, 500);
            Assert.Equal(new double[] { 1, 2, 3 }, lines[0].ListData);
            Assert.Equal(new double[] { 36000, 37000, 37000 }, lines[1].ListData);
            Assert.Equal(new double[] { 1000, 1000, -1000 }, lines[2].ListData);
            // The charge column is filled only for the cc_chg records (36000 / 10 = 3600). The
            // discharge column is filled only for the cc_dchg record.
            Assert.Equal(new double[] { 3600, 7200, 0 }, lines[3].ListData);
            Assert.Equal(new double[] { 0, 0, 3600 }, lines[4].ListData);
            Assert.Equal(new double[] { 500 + 1000, 500 + 2000, 500 + 2000 + 1000 }, lines[5].ListData);
            Assert.Equal(new double[] { 0, 12345, 0 }, lines[6].ListData);  // aux channel 3 has a record at SeqID 2 only
            Assert.Equal(new double[] { 0, 2500, 0 }, lines[7].ListData);
        }
    }

    // A Plus device's RS485_2 log codes: 100534 is the adapter passthrough, 100528 the conversion.
    [Fact]
    public void PlusLog_AdapterCodesGiveTheirStep()
    {
        // Both records use device type BTS85, so GetConditionStep sees the same device type for
        // both codes.
        var pass = new LogData { DevType = (byte)DevType.type.BTS85, LogCode = 100534 };
        var conv = new LogData { DevType = (byte)DevType.type.BTS85, LogCode = 100528 };
        Assert.Equal(ConditionStep.type.ExternalAdapter, pass.GetConditionStep());
        Assert.Equal(ConditionStep.type.AdapterConvert, conv.GetConditionStep());
    }
}
