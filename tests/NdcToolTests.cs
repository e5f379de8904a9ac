using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using Common.Weltaren;
using Xunit;

// 005_TestCSharp: the data-file tool (NdcTest) on files the tests write with the library's NdcFile.
public class NdcToolTests
{
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    // a version-13 .ndc with nCount main records (voltage 3.0, 3.1, ...; record nLost + 1 missing), each its own step
    static string WriteNdc(int nCount, int nLost = -1)
    {
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".ndc");
        var ndc = new NdcFile { FilePathMain = path, NdcVersion = NdcDefine.NdcVer.NdcVer13, RealNdcVersion = NdcDefine.NdcVer.NdcVer13 };
        Assert.True(ndc.CreateFile(new List<AuxChl>(), "", ""), ndc.ErrCode);
        var buf = new NdcDefine.NdcData[1];
        buf[0].btDataMap = new byte[128];
        buf[0].df = new NdcDefine.DFDATA[495];
        for (int i = 0; i < nCount; i++)
        {
            if (i == nLost) continue;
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
        var runs = new NdcDefine.NdcRunInfo13[1];
        runs[0].btDataMap = new byte[128];
        runs[0].df = new NdcDefine.DFDATARunInfo13[72];
        for (int i = 0; i < nCount; i++)
        {
            NdcDefine.SetMap(runs[0].btDataMap, i, true);
            runs[0].wDataCount++;
            runs[0].df[i] = new NdcDefine.DFDATARunInfo13 { dwTestTime = (uint)i, nATime = (uint)(new DateTime(2024, 5, 6, 7, 8, 9 + i) - new DateTime(1970, 1, 1)).TotalSeconds, nStepIndex = (uint)i + 1, nFirstSeqID = (uint)i + 1 };
        }
        ndc.SaveRunInfoNdc(4096, 1, runs);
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

    [Fact]
    public void NdcTest_Export2_StreamsTheRecordsIntoXlsx()
    {
        string path = WriteNdc(3);
        string xlsx = Path.ChangeExtension(path, ".xlsx");
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                Application.DoEvents();
                // the worker of Export2 (MenuItemExportThread) with the file the save dialog gives
                wnd.GetType().GetMethod("RunExportSimpleThread", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wnd, new object[] { xlsx });
            }
            using (var fs = File.OpenRead(xlsx))
            {
                var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("序号", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal(3, sheet.GetRow(3).GetCell(0).NumericCellValue);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 11), sheet.GetRow(3).GetCell(6).DateCellValue);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // MoveRecoverWnd against MariaDB (stubs/mysql/setup.sh): a test moved with 1 record in h_bts_step_move
    // whose .ndc holds 3 is listed and repaired. Its Load sets the password placeholder, which the database
    // does not hold: the test gives the library the one the other programs pass and runs the handlers' work.
    [Fact]
    public void MoveRecoverWnd_ListsAndRepairsAMoveThatLostRecords()
    {
        const string IP = "127.0.0.1";
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>";
        string path = WriteNdc(3);
        uint uid = ValueValidate.MakeDevUid(9, 5);
        string[] cleanup = { "DELETE FROM test WHERE dev_uid = " + uid, "DELETE FROM h_test_nr WHERE dev_uid = " + uid, "DELETE FROM h_bts_step_move WHERE dev_uid = " + uid };
        Action<string> exec = sql => Assert.True(MySqlHelper.ExecuteNonQuery(IP, sql) >= 0, MySqlHelper.ErrorCode);
        try
        {
            exec("CREATE TABLE IF NOT EXISTS h_test_nr LIKE h_test");
            foreach (string sql in cleanup) exec(sql);
            exec("INSERT INTO test (test_id, dev_uid, unit_id, chl_id, table_name) VALUES (901, " + uid + ", 1, 2, '_nr')");
            exec("INSERT INTO h_test_nr (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (901, " + uid + ", 1, 2, '" + path + "')");
            exec("INSERT INTO h_bts_step_move VALUES (" + uid + ", 1, 2, 901, " + uid + ", 1, 3, 902, 1, NOW())");
            using (var wnd = new TestCSharp.MoveRecoverWnd())
            {
                Assert.NotEqual(IntPtr.Zero, wnd.Handle);
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                wnd.GetType().GetMethod("RunThreadInit", flags).Invoke(wnd, null);
                var tasks = (System.Collections.IList)wnd.GetType().GetField("_listTask", flags).GetValue(wnd);
                Assert.Equal(1, tasks.Count);
                Assert.Equal(3u, (uint)tasks[0].GetType().GetProperty("MoveFromDataCount").GetValue(tasks[0]));
                wnd.GetType().GetMethod("RunThreadTask", flags).Invoke(wnd, null);
            }
            Assert.Equal("3", MySqlHelper.Execute(IP, "SELECT max_seq_id FROM h_bts_step_move WHERE dev_uid = " + uid)[0][0].ToString());
        }
        finally
        {
            foreach (string sql in cleanup) MySqlHelper.ExecuteNonQuery(IP, sql);
            MySqlHelper.ExecuteNonQuery(IP, "DROP TABLE IF EXISTS h_test_nr");
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // btnRefresh: the .ndc path of a device/unit/channel/test from h_test (MariaDB)
    [Fact]
    public void NdcTest_Find_TakesTheNdcPathOfTheTestFromHTest()
    {
        const string IP = "127.0.0.1";
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>";
        uint uid = ValueValidate.MakeDevUid((byte)DevType.type.BTS80, 7);
        MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM h_test WHERE dev_uid = " + uid);
        try
        {
            Assert.True(MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO h_test (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (41, " + uid + ", 2, 3, 'a.ndc'), (42, " + uid + ", 2, 3, 'b.ndc')") == 2, MySqlHelper.ErrorCode);
            using (var wnd = new TestCSharp.NdcTest(new string[0]))
            {
                wnd.Show();
                Field<Control>(wnd, "comboBoxDevType").Text = DevType.Text(DevType.type.BTS80);
                Field<Control>(wnd, "txtDevID").Text = "7";
                Field<Control>(wnd, "txtUnitID").Text = "2";
                Field<Control>(wnd, "txtChlID").Text = "3";
                Field<Control>(wnd, "txtTestID").Text = "42";
                Field<Button>(wnd, "btnRefresh").PerformClick();
                Assert.Equal("b.ndc", Field<Control>(wnd, "txtMain").Text);
            }
        }
        finally
        {
            MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM h_test WHERE dev_uid = " + uid);
        }
    }

    // BinaryWnd: a loaded file's selected bytes are decoded in the chosen byte order
    [Fact]
    public void BinaryWnd_DecodesSelectedBytesInEitherByteOrder()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 });
        try
        {
            using (var wnd = new TestCSharp.BinaryWnd())
            {
                wnd.Show();
                wnd.LoadFile(path);
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                Assert.Equal(2, grid.RowCount);
                Assert.NotNull(grid.Rows[0].Cells[1].Value);
                grid.ClearSelection();
                grid.Rows[0].Cells[1].Selected = true;
                grid.Rows[0].Cells[2].Selected = true;
                Field<RadioButton>(wnd, "rbBigEnd").Checked = true;
                Assert.Equal("258", Field<Control>(wnd, "txtUShort").Text);
                Field<RadioButton>(wnd, "rbLittleEnd").Checked = true;
                Assert.Equal("513", Field<Control>(wnd, "txtUShort").Text);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // a .weltaren file (version 29) opened through NdcTest's args shows its test, device and records
    [Fact]
    public void NdcTest_OpensWeltarenFile_ShowsTestDeviceAndRecords()
    {
        int nHead = Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo29)), nTest = Marshal.SizeOf(typeof(WeltarenFile.WeltarenTestInfo29));
        int nDev = Marshal.SizeOf(typeof(WeltarenFile.WeltarenDevInfo)), nData = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29));
        var head = new WeltarenFile.WeltarenHeadInfo29 { _Version = 29 };
        head.piTest = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = (uint)nTest };
        head.piDevInfo = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + nTest), nLen = (uint)nDev };
        head.piMainData = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + nTest + nDev), nLen = (uint)(2 * nData) };
        var buf = new List<byte>(StructChange.StructToBytes(head));
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenTestInfo29 { btDevID = 1, btSubDevID = 2, btChlID = 3, nTestID = 77 }));
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenDevInfo { btDevType = (byte)DevType.type.BTS80 }));
        buf.AddRange(new byte[2 * nData]);
        buf[nHead + nTest + nDev + nData + 1] = 4; // the second record is aux channel 4's
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".weltaren");
        File.WriteAllBytes(path, buf.ToArray());
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                Application.DoEvents();
                var weltarenWnd = Field<Form>(wnd, "_weltarenWnd");
                Assert.Equal("29", Field<Control>(weltarenWnd, "txtWeltarenVer").Text);
                Assert.Equal("1-2-3", Field<Control>(weltarenWnd, "txtChl").Text);
                Assert.Equal("77", Field<Control>(weltarenWnd, "txtTestID").Text);
                Assert.Equal("4(0)", Field<Control>(weltarenWnd, "txtAuxType").Text);
                Assert.Equal(DevType.Text(DevType.type.BTS80), Field<Control>(weltarenWnd, "txtDevType").Text);
                Assert.Equal(2, Field<DataGridView>(weltarenWnd, "dataGridView1").RowCount);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // btnCheckCurrFile: the check of the open file reports where main records are lost and where they go on
    [Fact]
    public void NdcTest_CheckCurrentFile_ReportsALostRecord()
    {
        string path = WriteNdc(3, 1);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                wnd.GetType().GetMethod("RunCheckThread", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wnd, new object[] { false });
                string text = Field<RichTextBox>(wnd, "richTextBox1").Text;
                Assert.Contains(string.Format(Common.Resource.Resource1.mainDataLose, 2), text);
                Assert.Contains(string.Format(Common.Resource.Resource1.mainDataContinue, 3), text);
                Assert.Contains(Common.Resource.Resource.checkFinished, text);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }
}
