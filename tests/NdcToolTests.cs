using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using Xunit;

// 005_TestCSharp: the data-file tool (NdcTest) on files the tests write with the library's NdcFile.
public class NdcToolTests
{
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    // a version-13 .ndc with nCount main records (voltage 3.0, 3.1, ...), each its own step
    static string WriteNdc(int nCount)
    {
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".ndc");
        var ndc = new NdcFile { FilePathMain = path, NdcVersion = NdcDefine.NdcVer.NdcVer13, RealNdcVersion = NdcDefine.NdcVer.NdcVer13 };
        Assert.True(ndc.CreateFile(new List<AuxChl>(), "", ""), ndc.ErrCode);
        var buf = new NdcDefine.NdcData[1];
        buf[0].btDataMap = new byte[128];
        buf[0].df = new NdcDefine.DFDATA[495];
        for (int i = 0; i < nCount; i++)
        {
            NdcDefine.SetMap(buf[0].btDataMap, i, true);
            buf[0].wDataCount++;
            buf[0].df[i] = new NdcDefine.DFDATA { fVoltage = 3.0f + i / 10f, fCurrent = 1.5f };
        }
        ndc.SaveMainNdc(4096, 1, buf);
        // one step per record: the main file's grid shows the step layer
        var steps = new NdcDefine.NdcStep[1];
        steps[0].btDataMap = new byte[128];
        steps[0].df = new NdcDefine.StepDFDATA[107];
        for (int i = 0; i < nCount; i++)
        {
            NdcDefine.SetMap(steps[0].btDataMap, i, true);
            steps[0].wDataCount++;
            steps[0].df[i] = new NdcDefine.StepDFDATA { nCycleID = 1, StepIDs = new uint[5] { (uint)i + 1, 0, 0, 0, 0 }, btStepType = 1, nFirstSeqID = (uint)i + 1 };
        }
        ndc.SaveStepInofNdc(4096, 1, steps);
        ndc.CloseFile();
        return path;
    }

    [Fact]
    public void NdcTest_OpensFileFromArgs_ShowsRecordsAndVersion()
    {
        string path = WriteNdc(3);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                Application.DoEvents();
                Assert.Equal("NdcVer13", Field<Control>(wnd, "txtNdcVersion").Text);
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                Assert.Equal(3, grid.RowCount);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }
}
