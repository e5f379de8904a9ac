/*
 * Drives the data-file tools of the TestCSharp namespace (NdcTest, WeltarenFileWnd, BinaryWnd,
 * SvrTmpFile) end to end against files each test builds itself: WriteNdc and WriteWeltaren, or
 * inline byte, SQLite and protobuf code, write a temp file, a window opens it through its args or
 * a load method, and the test reads the window's private controls back by reflection through
 * Field. Handlers that open a modal dialog are answered by AnswerModal, whose timer must be
 * started before the click that blocks in the dialog. Developer-mode tests switch BTS.ini on and
 * off through DeveloperMode inside try/finally, so later tests start without it. Each test deletes
 * every temp file sharing its file's base name, which also removes the sibling layer files and
 * exports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using Common.Weltaren;
using Xunit;

// TestCSharp: the data-file tool (NdcTest) on files the tests write with the library's NdcFile.
public class NdcToolTests
{
    /// <summary>
    /// Reads a non-public instance field of the object's runtime type and casts it to T; private
    /// fields declared in a base class are not found, and a misspelt name ends in a
    /// NullReferenceException from GetValue on null, so a renamed control fails the test loudly.
    /// </summary>
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    // the charge and discharge capacity (Ah) and energy (Wh) of WriteNdc's run-info record i (k: 0 CCap, 1 DCap, 2 CEng, 3 DEng)
    internal static double Cap(int i, int k) => new[] { 1.11, 2.22, 4.11, 8.22 }[k] * (i + 1);

    // a version-13 (or ver: 9, 11, 12, 14) .ndc with nCount main records (3.0 V, 3.1 V, ... at curr A in the range; record nLost + 1 missing), each its own step (of 1 s)
    // and run-info record with the capacities and energies Cap(i, k) (V9: one run-info record for all, as V9's record is the first 45 bytes of V11's)
    internal static string WriteNdc(int nCount, int nLost = -1, string name = null, NdcDefine.NdcVer ver = NdcDefine.NdcVer.V13, float range = 5, float curr = 1.5f)
    {
        // A given name keeps the file under a caller's base name so its cleanup pattern also
        // catches it; the siblings NdcFile writes beside it (the _step.ndc and _runInfo.ndc files
        // opened below) share the same prefix.
        string path = Path.Combine(Path.GetTempPath(), (name ?? "ndctool_" + Guid.NewGuid().ToString("N")) + ".ndc");
        var ndc = new NdcFile { FilePathMain = path, NdcVersion = ver, RealNdcVersion = ver };
        bool plus = NdcDefine.IsPlus(ver);  // a plus version's floats in V, A, Ah and Wh, the others' in the base unit (0.1 mV, mA, mAs, mWs)
        // Capacities are written as Cap × this scale: plus versions keep Ah and Wh as they are,
        // the others store them in the base unit that Unit.GetScale(Ah) converts to.
        double capScale = plus ? 1 : Unit.GetScale(Unit.UnitIndex.Ah);
        // CreateFile must succeed before any Save call; no aux channels are set, and the assertion
        // prints the library's ErrCode if it fails.
        Assert.True(ndc.CreateFile(new List<AuxChl>(), "", ""), ndc.ErrCode);
        // One block is written for each layer, so nCount may not pass the smallest block (72
        // run-info slots here, 495 main and 107 step slots); a larger count throws IndexOutOfRange
        // in the loops below.
        var buf = new NdcDefine.NdcData[1];
        buf[0].btDataMap = new byte[128];
        buf[0].df = new NdcDefine.DFDATA[495];
        for (int i = 0; i < nCount; i++)
        {
            // The lost record's map bit stays clear and wDataCount skips it; the default nLost =
            // -1 never matches, so nothing is lost. With WriteNdc(3, 1) only slots 0 and 2 are
            // present, i.e. sequence numbers 1 and 3.
            if (i == nLost) continue;
            // The bit of slot i in the 128-byte map marks it as present; wDataCount counts only
            // the marked slots.
            NdcDefine.SetMap(buf[0].btDataMap, i, true);
            buf[0].wDataCount++;
            // Record i's voltage is 3 + 0.1·i V, or in the base unit 30000 + 1000·i (record 2
            // gives 32000, shown as 3.2 V); the current is curr A or curr × 1000 (1500 for the
            // default 1.5 A).
            buf[0].df[i] = new NdcDefine.DFDATA { fVoltage = plus ? 3 + 0.1f * i : 30000 + 1000 * i, fCurrent = curr * (plus ? 1 : 1000) };
        }
        // Writes the main block; this and the later layer saves go before CloseFile.
        ndc.SaveMainNdc(4096, 1, buf);
        // one step per record (the step layer)
        var steps = new NdcDefine.NdcStep[1];
        // Unlike the main layer, every record here and in the run-info layer is written, the lost
        // one included.
        steps[0].btDataMap = new byte[128];
        steps[0].df = new NdcDefine.StepDFDATA[107];
        for (int i = 0; i < nCount; i++)
        {
            NdcDefine.SetMap(steps[0].btDataMap, i, true);
            steps[0].wDataCount++;
            // Record i is step i + 1 of cycle 1, starting at total time 1000·i (2000 for the
            // third) with its first sequence number i + 1.
            steps[0].df[i] = new NdcDefine.StepDFDATA { nCycleID = 1, StepIDs = new uint[5] { (uint)i + 1, 0, 0, 0, 0 }, btStepType = 1, nFirstTotalTime = 1000 * (ulong)i, nFirstSeqID = (uint)i + 1 };
        }
        // Writes the step layer that the step-layer test opens as the _step.ndc file.
        ndc.SaveStepInofNdc(4096, 1, steps);
        var runs = new NdcDefine.NdcRunInfo13[1];
        runs[0].btDataMap = new byte[128];
        // 72 slots; the shorter-layout branch below pads this array with 12 empty records to 84
        // before converting.
        runs[0].df = new NdcDefine.DFDATARunInfo13[72];
        for (int i = 0; i < nCount; i++)
        {
            NdcDefine.SetMap(runs[0].btDataMap, i, true);
            runs[0].wDataCount++;
            // nATime is the whole seconds since the Unix epoch of a fixed base time plus i
            // seconds, so record 2 is 2 s after record 0, the time the export tests read back;
            // dwTestTime is i and the step index and first sequence number are i + 1.
            runs[0].df[i] = new NdcDefine.DFDATARunInfo13 { dwTestTime = (uint)i, nATime = (uint)(new DateTime(2024, 5, 6, 7, 8, 9 + i) - new DateTime(1970, 1, 1)).TotalSeconds, nStepIndex = (uint)i + 1, nFirstSeqID = (uint)i + 1, fCurrRange = range,
                fCCap = (float)(Cap(i, 0) * capScale), fDCap = (float)(Cap(i, 1) * capScale), fCEng = (float)(Cap(i, 2) * capScale), fDEng = (float)(Cap(i, 3) * capScale) };
        }
        // For V9 the map is rebuilt with only slot 0 marked and the count set to 1, so a reader
        // sees one run-info record, record 0's, even though df still holds all of them; the open
        // test therefore expects Cap(0, k) on every V9 row.
        if (ver == NdcDefine.NdcVer.V9)
        {
            runs[0].btDataMap = new byte[128];
            NdcDefine.SetMap(runs[0].btDataMap, 0, true);
            runs[0].wDataCount = 1;
        }
        // V13 and V14 keep the 13 layout; the others get each record copied field by field into
        // the shorter DFDATARunInfo over the padded array, with the same map and count, so the
        // values compared later are identical across versions.
        if (ver == NdcDefine.NdcVer.V13 || ver == NdcDefine.NdcVer.V14)
            ndc.SaveRunInfoNdc(4096, 1, runs);
        else  // V9, V11, V12: the same fields in the shorter run-info record
            ndc.SaveRunInfoNdc(4096, 1, new[] { new NdcDefine.NdcRunInfo { btDataMap = runs[0].btDataMap, wDataCount = runs[0].wDataCount, btData = new byte[12],
                df = runs[0].df.Concat(new NdcDefine.DFDATARunInfo13[12]).Select(r => new NdcDefine.DFDATARunInfo { dwTestTime = r.dwTestTime, nATime = r.nATime, nStepIndex = r.nStepIndex, nFirstSeqID = r.nFirstSeqID, fCurrRange = r.fCurrRange,
                    fCCap = r.fCCap, fDCap = r.fDCap, fCEng = r.fCEng, fDEng = r.fDEng }).ToArray() } });
        // Ends the writing; the windows open the file only after this returns.
        ndc.CloseFile();
        return path;
    }

    // a .weltaren file (version 29) of test 1-2-3 #77 on a BTS80 holding the given main records
    static string WriteWeltaren(params WeltarenFile.WeltarenData29[] data)
    {
        // The byte sizes of the marshalled structs give the offsets: head, then test info, then
        // device info, then the records, packed one after another.
        int nHead = Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo29)), nTest = Marshal.SizeOf(typeof(WeltarenFile.WeltarenTestInfo29));
        int nDev = Marshal.SizeOf(typeof(WeltarenFile.WeltarenDevInfo)), nData = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29));
        var head = new WeltarenFile.WeltarenHeadInfo29 { _Version = 29 };
        head.piTest = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = (uint)nTest };
        head.piDevInfo = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + nTest), nLen = (uint)nDev };
        // The main data starts right after the device info and spans data.Length × nData bytes;
        // two records give a length of 2 · nData.
        head.piMainData = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)(nHead + nTest + nDev), nLen = (uint)(data.Length * nData) };
        // The bytes are appended in the same order as the offsets set in the head, so reordering
        // these calls breaks the positions the reader follows.
        var buf = new List<byte>(StructChange.StructToBytes(head));
        // Device 1, sub-device 2, channel 3 and test 77 are what the Weltaren window shows as
        // "1-2-3" and "77".
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenTestInfo29 { btDevID = 1, btSubDevID = 2, btChlID = 3, nTestID = 77 }));
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenDevInfo { btDevType = (byte)DevType.type.BTS80 }));
        foreach (var d in data) buf.AddRange(StructChange.StructToBytes(d));
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".weltaren");
        File.WriteAllBytes(path, buf.ToArray());
        return path;
    }

    // answers the next modal window a handler opens under Mono (a message box: its text is kept; a file dialog: fileName is chosen)
    static Func<string> AnswerModal(string fileName = null)
    {
        // Set only when a message box is answered; the returned getter gives null until then.
        string said = null;
        // A Windows Forms timer ticks on the UI message loop, so it fires inside the modal
        // dialog's own loop or during DoEvents; it must be started before the click that opens the
        // dialog, since that click blocks until the dialog closes.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Each tick answers the first modal form found and stops the timer so only one window
            // is answered; with no modal form open the tick does nothing and polling goes on.
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal) continue;
                timer.Stop();
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // A form with a private msgbox_text field is taken as a message box: its text is
                // kept and the form closed so ShowDialog returns.
                var text = f.GetType().GetField("msgbox_text", flags);
                if (text != null) { said = (string)text.GetValue(f); f.Close(); return; }
                // Otherwise the form is taken as a file dialog whose owner field holds the
                // FileDialog; fileName goes into its name box and the open/save button is clicked,
                // which returns the chosen path to the handler.
                object dlg = f.GetType().GetField("owner", flags).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dlg)).Text = fileName;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dlg)).PerformClick();
                return;
            }
        };
        timer.Start();
        return () => said;
    }

    // BTS.ini beside the program ([BTS] Developer=1): the mode that keeps the Curve tab and the exports; TestSimuIni's cache is cleared around it
    static void DeveloperMode(bool on)
    {
        // The ini lives in the program's start-up folder, the folder the tool reads it from.
        string ini = Path.Combine(Application.StartupPath, "BTS.ini");
        if (on) File.WriteAllText(ini, "[BTS]\nDeveloper=1\n"); else File.Delete(ini);
        // Clearing the cached developer flag makes the next query read the ini again, so each
        // switch takes effect at once instead of reusing a value cached by an earlier test.
        typeof(TestSimuIni).GetField("_IsDeveloperMode", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
    }

    // the Curve tab plots the opened file: its MultiYDemo chart holds a voltage curve (Y2) with the file's points (in V)
    [Fact]
    public void NdcTest_DeveloperMode_CurveTabPlotsTheFile()
    {
        // Three records of 3.0, 3.1 and 3.2 V in version 13.
        string path = WriteNdc(3);
        DeveloperMode(true);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                // The Curve tab is among the tab pages only in developer mode.
                Assert.Contains(Field<TabPage>(wnd, "tabPageCurve"), Field<TabControl>(wnd, "tabControlNdc").TabPages.Cast<TabPage>());
                var curve = Field<Curve.MultiYDemo>(wnd, "_curve");
                // The curve fills asynchronously, so messages are pumped for up to 200 × 50 ms =
                // 10 s until the Y2 curve appears.
                for (int i = 0; i < 200 && curve.LookForCurver("Y2").Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var points = curve.LookForCurver("Y2").Single().Points;
                Assert.Equal(3, points.Count);
                // The third point is 32000 in units of 0.1 mV, i.e. 3.2 V.
                Assert.Equal(3.2, points[2].Y, 6);
            }
        }
        finally
        {
            // Developer mode is switched off before cleanup, even when an assertion failed, so no
            // later test inherits it.
            DeveloperMode(false);
            // Every file starting with the base name goes: the main file, its _step and _runInfo
            // siblings and any export.
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // Export1 (MenuItemExport, shown in developer mode): the records (with their capacity and energy) in the first sheet and a line chart of four series in the "chart" sheet
    [Fact]
    public void NdcTest_Export1_WritesRecordsAndAChart()
    {
        string path = WriteNdc(3);
        string xlsx = Path.ChangeExtension(path, ".xlsx");
        DeveloperMode(true);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                // Started before the click so the save dialog the click opens is answered with the
                // .xlsx path.
                AnswerModal(xlsx);
                Field<ToolStripMenuItem>(wnd, "MenuItemExport").PerformClick();
            }
            using (var fs = File.OpenRead(xlsx))
            {
                var wb = new NPOI.XSSF.UserModel.XSSFWorkbook(fs);
                var sheet = wb.GetSheetAt(0);
                // LastRowNum 3 means a header row 0 plus three record rows.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal(3, sheet.GetRow(3).GetCell(0).NumericCellValue);
                // Record 2's charge capacity, 1.11 × 3 = 3.33 Ah, back in Ah after the export's
                // unit conversion.
                Assert.Equal(Cap(2, 0), sheet.GetRow(3).GetCell(4).NumericCellValue, 6);  // Ah
                Assert.Equal(Cap(2, 2), sheet.GetRow(3).GetCell(5).NumericCellValue, 6);  // Wh
                // The run-info time of record 2, two seconds after record 0's.
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 11), sheet.GetRow(3).GetCell(7).DateCellValue);
                var charts = ((NPOI.XSSF.UserModel.XSSFSheet)wb.GetSheet("chart")).GetDrawingPatriarch().GetCharts();
                // The one chart of the chart sheet has four series in its first line chart.
                Assert.Equal(4, charts.Single().GetCTChart().plotArea.lineChart[0].ser.Count);
            }
        }
        finally
        {
            DeveloperMode(false);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // Export1 to an .xls file (the dialog's second choice): the records in the first sheet of the 2003 workbook
    [Fact]
    public void NdcTest_Export1_WritesAnXlsFile()
    {
        string path = WriteNdc(3);
        // The .xls extension of the answered path selects the older workbook format, read back
        // below with HSSF.
        string xls = Path.ChangeExtension(path, ".xls");
        DeveloperMode(true);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                AnswerModal(xls);
                Field<ToolStripMenuItem>(wnd, "MenuItemExport").PerformClick();
            }
            using (var fs = File.OpenRead(xls))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal(3, sheet.GetRow(3).GetCell(0).NumericCellValue);
                Assert.Equal(Cap(2, 0), sheet.GetRow(3).GetCell(4).NumericCellValue, 6);  // Ah
            }
        }
        finally
        {
            DeveloperMode(false);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // the four capacity and energy columns of a view's row: record i's of WriteNdc (the integers in the raw unit of the 5 A range)
    static void AssertCapEng(DataGridViewRow row, int i)
    {
        // The four column kinds of Cap's index k, in the same order 0 to 3.
        var cols = new[] { NdcDefine.DfDataValueType.CCap, NdcDefine.DfDataValueType.DCCap, NdcDefine.DfDataValueType.CEng, NdcDefine.DfDataValueType.DCEng };
        for (int k = 0; k < 4; k++)
            Assert.Equal(Cap(i, k), (long)row.Cells[NdcDefine.Text(cols[k])].Value / Unit.GetCurrScale(5f, false) / Unit.GetScale(Unit.UnitIndex.Ah), 6);
    }

    // a main .ndc opened through the args: its records in the value columns (versions 13, 11 and 9 with their capacities and energies, V9's one run-info
    // record's; version 5, whose view names its own list of columns), and the run-info file of version 13
    [Fact]
    public void NdcTest_OpensFileFromArgs_ShowsRecordsAndVersion()
    {
        // path5 shares the base name of path so the final cleanup removes it too.
        string path = WriteNdc(3), path5 = Path.ChangeExtension(path, null) + "v5";
        // The V5 file is given no extension and appears as path5 + ".ndc", the path opened below.
        using (var ndc = new NdcFile { FilePathMain = path5, NdcVersion = NdcDefine.NdcVer.V5 })
        {
            Assert.True(ndc.CreateFile(new List<AuxChl>(), "", ""), ndc.ErrCode);
            var data = new NdcDefine.NdcDataV5 { btDataMap = new byte[128], df = new NdcDefine.DFDATA_V5[45], btData = new byte[45], wDataCount = 3 };
            for (int i = 0; i < 3; i++)
            {
                NdcDefine.SetMap(data.btDataMap, i, true);
                // Record i has voltage 36000 + 1000·i, current 10000 and charge capacity 3600·i;
                // record 2 gives 38000 and 7200, as asserted below.
                data.df[i] = new NdcDefine.DFDATA_V5 { dwTestSn = (uint)i + 1, dwCycle = 1, btStepID = 1, dwVolt = 36000 + 1000 * i, dwCurr = 10000, nCCap = 3600 * i, aTime = new NdcDefine.ATime_t { nYear = 2026, btMonth = 1, btDay = 1 } };
            }
            ndc.SaveMainNdc(4096, 1, new[] { data });
        }
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path5 + ".ndc" }))
            {
                wnd.Show();
                Application.DoEvents();
                var row = Field<DataGridView>(wnd, "dataGridView1").Rows[2];
                Assert.Equal(38000, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Volt)].Value);
                Assert.Equal(10000, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Curr)].Value);
                // The V5 capacity is compared as a long, so the cell must hold exactly that type.
                Assert.Equal(7200L, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.CCap)].Value);
            }
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                Application.DoEvents();
                Assert.Equal("NdcVer13", Field<Control>(wnd, "txtNdcVersion").Text);
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                Assert.Equal(3, grid.RowCount);
                // Record 2 is step 3 (i + 1 in WriteNdc).
                Assert.Equal(3u, grid.Rows[2].Cells[NdcDefine.Text(NdcDefine.DfDataValueType.StepID)].Value);
                AssertCapEng(grid.Rows[2], 2);
            }
            // Each version's file is named base name + version so it is removed with the others.
            foreach (var ver in new[] { NdcDefine.NdcVer.V11, NdcDefine.NdcVer.V9 })
                using (var wnd = new TestCSharp.NdcTest(new[] { WriteNdc(3, -1, Path.GetFileNameWithoutExtension(path) + ver, ver) }))
                {
                    wnd.Show();
                    Application.DoEvents();
                    var row = Field<DataGridView>(wnd, "dataGridView1").Rows[2];
                    // Record 2's raw voltage 30000 + 1000 × 2 = 32000, unchanged across 11 and 9.
                    Assert.Equal(32000, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Volt)].Value);
                    // 1500 mA times the current scale of the 5 A range, truncated to int.
                    Assert.Equal((int)(1500 * Unit.GetCurrScale(5f, false)), row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Curr)].Value);
                    // V9 has only run-info record 0, so its row 2 shows record 0's capacities; V11
                    // shows record 2's.
                    AssertCapEng(row, ver == NdcDefine.NdcVer.V9 ? 0 : 2);
                }
            // The run-info layer opened on its own shows one row per run-info record; row 1
            // carries Cap(1, k).
            using (var wnd = new TestCSharp.NdcTest(new[] { Path.ChangeExtension(path, null) + "_runInfo.ndc" }))
            {
                wnd.Show();
                Application.DoEvents();
                AssertCapEng(Field<DataGridView>(wnd, "dataGridView1").Rows[1], 1);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // the step-layer file of a version-13 test opened through the args: a named column per field of its step records, with their values
    [Fact]
    public void NdcTest_OpensStepLayerFile_ShowsTheStepRecords()
    {
        string path = WriteNdc(3);
        try
        {
            // The step-layer file WriteNdc left beside the main file.
            using (var wnd = new TestCSharp.NdcTest(new[] { Path.ChangeExtension(path, null) + "_step.ndc" }))
            {
                wnd.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                Assert.Equal(3, grid.RowCount);
                // Every column except the one named fill has a header text.
                Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.Name != "fill" && c.HeaderText == "");
                var row = grid.Rows[2];
                Assert.Equal(1u, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Cycle)].Value);
                Assert.Equal(3u, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.StepID)].Value);
                // The third step's first total time is 1000 × 2.
                Assert.Equal(2000ul, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.FirstTotalTime)].Value);
                Assert.Equal(3u, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.FirstSeqID)].Value);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // the log tab of a version-15 (9-series) file whose logs came before any main record: each log shows its own record's sequence number
    [Fact]
    public void NdcTest_V15LogTab_ShowsTheLogsOwnSequenceNumbers()
    {
        // No extension: the file is created as path + ".ndc".
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N"));
        using (var ndc = new NdcFile { FilePathMain = path, NdcVersion = NdcDefine.NdcVer.V15 })
        {
            var step9 = new Step9();  // the RTC slot right after the 36-byte head, as a job file from the device places it
            step9.Df.ListBuildInDfParam.Find(p => p.VarBuildInType == VarBuildIn.Type.RtcTimer).DfPos = 36;
            // CreateFile9 takes the step layout with the RTC slot set above; it must succeed
            // before logs are saved.
            Assert.True(ndc.CreateFile9(step9));
            // Two logs (sequence numbers 1 and 5, the second with 3.7 V) and no main record at
            // all.
            Assert.True(ndc.SaveLogData9(new List<WeltarenFile.WeltarenLog9> { new WeltarenFile.WeltarenLog9 { dwTestDataSN = 1, dwLogCode = 7 }, new WeltarenFile.WeltarenLog9 { dwTestDataSN = 5, dwLogCode = 9, fVolt = 3.7f } }));
        }
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path + ".ndc" }))
            {
                wnd.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(wnd, "dataGridViewLog");
                Assert.Equal(2, grid.RowCount);
                var row = grid.Rows[1];
                // Every cell of the row has a value, including those with no main record to take
                // from.
                Assert.All(row.Cells.Cast<DataGridViewCell>(), c => Assert.NotNull(c.Value));  // each cell, as the painted tab asks them
                Assert.Equal(5u, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.TestSn)].Value);
                // No main record exists, so the step ID is 0.
                Assert.Equal(0u, row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.StepID)].Value);
                // The log's 3.7 V is shown in the base voltage unit as a float.
                Assert.Equal((float)SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), row.Cells[NdcDefine.Text(NdcDefine.DfDataValueType.Volt)].Value);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // a .ndf (SQLite table df_data of gzipped DF_DATA blocks) opened through NdcTest's args: its records and its aux-channel column in the WELTAREN tab
    [Fact]
    public void NdcTest_OpensNdfFile_ShowsRecordsAndAuxColumn()
    {
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".ndf");
        // Builds one map entry of a DF_DATA block: the key names the column and fill adds that
        // column's values.
        Func<string, Action<DF.DF_DATA.Types.VecV.Builder>, DF.DF_DATA.Types.MapDfEntry.Builder> column = (key, fill) =>
        {
            var v = DF.DF_DATA.Types.VecV.CreateBuilder();
            fill(v);
            return DF.DF_DATA.Types.MapDfEntry.CreateBuilder().SetKey(key).SetValue(v);
        };
        using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + path))
        {
            conn.Open();
            // The table holds a record count and a gzipped block per row.
            using (var cmd = new System.Data.SQLite.SQLiteCommand(conn) { CommandText = "CREATE TABLE df_data (count INTEGER, df_data BLOB)" })
                cmd.ExecuteNonQuery();
            var ms = new MemoryStream();
            // leaveOpen keeps ms usable, and disposing the GZipStream flushes the compressed data
            // into ms before ToArray reads it.
            using (var gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                DF.DF_DATA.CreateBuilder().AddMapDf(column("seq_id", v => v.AddRangeVUint32(new uint[] { 1, 2 }))).AddMapDf(column("vol", v => v.AddRangeVFloat(new[] { 3.6f, 3.7f })))
                    .AddMapDf(column("aux_temperature_1", v => v.AddRangeVFloat(new[] { 25f, 26f }))).Build().WriteTo(gz);
            // The count 2 matches the two values each column holds.
            using (var cmd = new System.Data.SQLite.SQLiteCommand(conn) { CommandText = "INSERT INTO df_data (count, df_data) VALUES (2, @data)" })
            {
                cmd.Parameters.AddWithValue("@data", ms.ToArray());
                cmd.ExecuteNonQuery();
            }
        }
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                Application.DoEvents();
                // A .ndf is shown in the Weltaren sub-window, not the main grid.
                var grid = Field<DataGridView>(Field<Form>(wnd, "_weltarenWnd"), "dataGridView1");
                Assert.Equal(2, grid.RowCount);
                // The aux column is named by its map key; its second value is 26.
                Assert.Equal(26f, grid.Rows[1].Cells["aux_temperature_1"].Value);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // Export2 (MenuItemExportThread): the records in A, V, Ah and Wh, of version 13 (also in a range below 1 A), 11 and the plus versions 12 and 14
    [Theory]
    [InlineData(NdcDefine.NdcVer.V13, 5f, 1.5f)]
    [InlineData(NdcDefine.NdcVer.V13, 0.005f, 0.0012345f)]
    [InlineData(NdcDefine.NdcVer.V11, 5f, 1.5f)]
    [InlineData(NdcDefine.NdcVer.V12, 5f, 1.5f)]
    [InlineData(NdcDefine.NdcVer.V14, 5f, 1.5f)]
    public void NdcTest_Export2_StreamsTheRecordsIntoXlsx(NdcDefine.NdcVer ver, float range, float curr)
    {
        // Also a 0.005 A range holding 0.0012345 A, which checks the small current survives at
        // seven decimals.
        string path = WriteNdc(3, -1, null, ver, range, curr);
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
                // A header row plus three record rows.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal(3, sheet.GetRow(3).GetCell(0).NumericCellValue);
                // The current is written back in A whatever unit the version stores.
                Assert.Equal(curr, sheet.GetRow(3).GetCell(2).NumericCellValue, 7);  // A
                // Row 2 is record 1: 3.0 + 0.1 = 3.1 V.
                Assert.Equal(3.1, sheet.GetRow(2).GetCell(3).NumericCellValue, 6);  // V
                Assert.Equal(Cap(2, 0), sheet.GetRow(3).GetCell(4).NumericCellValue, 6);  // Ah
                Assert.Equal(Cap(2, 2), sheet.GetRow(3).GetCell(5).NumericCellValue, 6);  // Wh
                // The run-info time of record 2, two seconds after record 0's.
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 11), sheet.GetRow(3).GetCell(6).DateCellValue);
            }
        }
        finally
        {
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "*")) File.Delete(f);
        }
    }

    // btnRefresh: the .ndc path of a device/unit/channel/test from h_test (MariaDB)
    [Fact]
    public void NdcTest_Find_TakesTheNdcPathOfTheTestFromHTest()
    {
        const string IP = "127.0.0.1";
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>";
        // The device UID combines the device type and device ID 7.
        uint uid = ValueValidate.MakeDevUid((byte)DevType.type.BTS80, 7);
        // Rows left by an earlier run are removed first so the insert below starts clean.
        MySqlHelper.ExecuteNonQuery(IP, "DELETE FROM h_test WHERE dev_uid = " + uid);
        try
        {
            // Two tests on the same device, unit and channel: the insert must report two rows.
            Assert.True(MySqlHelper.ExecuteNonQuery(IP, "INSERT INTO h_test (test_id, dev_uid, unit_id, chl_id, ndc_path) VALUES (41, " + uid + ", 2, 3, 'a.ndc'), (42, " + uid + ", 2, 3, 'b.ndc')") == 2, MySqlHelper.ErrorCode);
            using (var wnd = new TestCSharp.NdcTest(new string[0]))
            {
                wnd.Show();
                Field<Control>(wnd, "comboBoxDevType").Text = DevType.Text(DevType.type.BTS80);
                Field<Control>(wnd, "txtDevID").Text = "7";
                Field<Control>(wnd, "txtUnitID").Text = "2";
                Field<Control>(wnd, "txtChlID").Text = "3";
                Field<Control>(wnd, "txtTestID").Text = "42";
                // The refresh must pick test 42's row, so b.ndc shows that the test ID, not only
                // the channel, selects the path.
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
        // Twenty bytes laid out as two grid rows.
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
                // Cells 1 and 2 of row 0 hold bytes 1 and 2: big-endian 1 × 256 + 2 = 258,
                // little-endian 2 × 256 + 1 = 513.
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
        // Two records, the second with aux channel ID 4.
        string path = WriteWeltaren(new WeltarenFile.WeltarenData29(), new WeltarenFile.WeltarenData29 { btAuxChlID = 4 });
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
                // The aux channel ID 4 of the records is shown as 4(0).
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
        // Record 1 (0-based) is lost, so sequence numbers 1 and 3 are present.
        string path = WriteNdc(3, 1);
        try
        {
            using (var wnd = new TestCSharp.NdcTest(new[] { path }))
            {
                wnd.Show();
                // The check worker is run by reflection with false and finishes before the text is
                // read.
                wnd.GetType().GetMethod("RunCheckThread", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wnd, new object[] { false });
                string text = Field<RichTextBox>(wnd, "richTextBox1").Text;
                // The report names 2 as lost and 3 as where the records go on.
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

    // WeltarenFileWnd's check (btnCheck): a main record whose sequence number skips one is reported
    [Fact]
    public void WeltarenFileWnd_Check_ReportsASkippedSequenceNumber()
    {
        // Sequence numbers 1 and 3: number 2 is skipped.
        string path = WriteWeltaren(new WeltarenFile.WeltarenData29 { nSeq = 1 }, new WeltarenFile.WeltarenData29 { nSeq = 3 });
        try
        {
            using (var wnd = new TestCSharp.WeltarenFileWnd(SysConfigParam.Language_Tpye.chinese))
            {
                wnd.Show();
                // Setting FilePath loads the file before the check runs.
                wnd.FilePath = path;
                // Started before the click so the message box the check opens is answered and its
                // text kept.
                var said = AnswerModal();
                Field<Button>(wnd, "btnCheck").PerformClick();
                // The check reports asynchronously; messages are pumped for up to 10 s until the
                // message box has been answered.
                for (int i = 0; i < 200 && said() == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Equal("主通道序号3前一条数据序号为1\n", said());
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // WeltarenFileWnd's check (btnCheck) of a version-25 file: a main record whose sequence number skips one is reported
    [Fact]
    public void WeltarenFileWnd_Check_ReportsASkippedSequenceNumberInVersion25()
    {
        int nHead = Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo25)), nData = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData25));
        // The record area begins right after the head and spans two records.
        var head = new WeltarenFile.WeltarenHeadInfo25 { usVersion = 25, piCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = (uint)(2 * nData) } };
        var buf = new List<byte>(StructChange.StructToBytes(head));
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, nSeq = 1 }));
        buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, nSeq = 3 }));
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".weltaren");
        File.WriteAllBytes(path, buf.ToArray());
        try
        {
            using (var wnd = new TestCSharp.WeltarenFileWnd(SysConfigParam.Language_Tpye.chinese))
            {
                wnd.Show();
                wnd.FilePath = path;
                var said = AnswerModal();
                Field<Button>(wnd, "btnCheck").PerformClick();
                for (int i = 0; i < 200 && said() == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Equal("主通道序号3前一条数据序号为1\n", said());
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // WeltarenFileWnd's capacity/energy export (MenuItemExportCapEng) of a version-25 file: one CSV row per record after the headers
    [Fact]
    public void WeltarenFileWnd_ExportCapEng_WritesOneRowPerRecord()
    {
        int nHead = Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo25));
        // Three records begin right after the head.
        var head = new WeltarenFile.WeltarenHeadInfo25 { usVersion = 25, piCamp = new WeltarenFile.WeltarenPosInfo { nBegin = (uint)nHead, nLen = 3 * 70 } };
        var buf = new List<byte>(StructChange.StructToBytes(head));
        for (int i = 0; i < 3; i++)
            buf.AddRange(StructChange.StructToBytes(new WeltarenFile.WeltarenData25 { btFlag = 0x55, nSeq = (uint)i + 1, nCycleID = 1, btStepID = (byte)(i / 2 + 1),
                btStepType = (byte)(i < 2 ? StepType.type.cc_chg : StepType.type.cc_dchg), dwTime = 1000 * (ulong)i, iVol = 36000 + 1000 * i, iCur = i < 2 ? 10000 : -10000, nCap = 3600 * i, nLocalTime = 1767225600 }));
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".weltaren");
        File.WriteAllBytes(path, buf.ToArray());
        string csv = Path.ChangeExtension(path, ".csv");
        try
        {
            using (var wnd = new TestCSharp.WeltarenFileWnd(SysConfigParam.Language_Tpye.chinese))
            {
                wnd.Show();
                wnd.FilePath = path;
                // Started before the handler so its save dialog is answered with the .csv path.
                AnswerModal(csv);
                // The click handler is called directly with a null sender.
                wnd.GetType().GetMethod("MenuItemExportCapEng_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wnd, new object[] { null, EventArgs.Empty });
            }
            // Read with the system default encoding, the one the export is checked against.
            string[] lines = File.ReadAllLines(csv, System.Text.Encoding.Default);
            // One header line plus one line per record.
            Assert.Equal(4, lines.Length);
            // record 3 starts step 2: its summed discharge capacity is |I| × its whole test time
            Assert.Equal("3,2," + StepType.Text(StepType.type.cc_dchg) + ",-10000,38000,0,0,0,0,7200,20000000,0,760000000000", lines[3]);
        }
        finally
        {
            File.Delete(path);
            File.Delete(csv);
        }
    }

    // SvrTmpFile: a version-5 .raw temp file (DFTEMPFILE head, RawFileDefine.DFDATA83 records) opened and its records shown
    [Fact]
    public void SvrTmpFile_OpensAVersion5RawFile_ShowsItsRecords()
    {
        var recs = new List<byte>();
        for (int i = 0; i < 2; i++)
            recs.AddRange(StructChange.StructToBytes(new RawFileDefine.DFDATA83 { GUID = new byte[16], btChannelID = 3, dwTestID = 77, fVolt = 3.5f + i, aTime = new NdcDefine.ATime_t() }));
        var head = new byte[100];
        System.Text.Encoding.ASCII.GetBytes("DFTEMPFILE").CopyTo(head, 0);
        // The version byte of the head.
        head[11] = 5; // btVersion
        // The record length as a 4-byte integer at offset 23 of the 100-byte head, here 2 records'
        // bytes.
        BitConverter.GetBytes(recs.Count).CopyTo(head, 23); // dwDataLen
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".raw");
        File.WriteAllBytes(path, head.Concat(recs).ToArray());
        try
        {
            using (var wnd = new TestCSharp.SvrTmpFile())
            {
                wnd.Show();
                wnd.OpenRaw(new[] { path });
                Assert.Equal("5", Field<Control>(wnd, "txtVer").Text);
                var grid = Field<DataGridView>(wnd, "dataGridView1");
                Assert.Equal(2, grid.RowCount);
                // Record 2's voltage is 3.5 + 1 = 4.5.
                Assert.Equal(4.5f, grid.Rows[1].Cells[NdcDefine.Text(NdcDefine.DfDataValueType.e13)].Value);
                Assert.Equal(77u, grid.Rows[1].Cells[NdcDefine.Text(NdcDefine.DfDataValueType.e5)].Value);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    // SvrTmpFile: a version-4 .raw temp file cut short (its last block is cut off and its head gives the length before the cut): the whole blocks before the cut are shown
    [Fact]
    public void SvrTmpFile_OpensACutVersion4RawFile_ShowsItsWholeBlocks()
    {
        // One data entry carrying test ID 9, added twice to the packet below.
        var one = SELNEVEX.TProtoOneDf.CreateBuilder().SetTestInfo(SELNEVEX.TProtoTestInfo.CreateBuilder().SetTestId(9));
        byte[] payload = SELNEVEX.TPacketDfData.CreateBuilder().SetAddr(1).AddDfData(one).AddDfData(one).Build().ToByteArray();
        // A block is eight 0xFF bytes, the payload length as a uint, one byte holding the low 8
        // bits of the payload's byte sum, then the payload.
        var block = new List<byte>(Enumerable.Repeat((byte)0xFF, 8));
        block.AddRange(BitConverter.GetBytes((uint)payload.Length));
        block.Add((byte)payload.Sum(b => b));
        block.AddRange(payload);
        // One whole block followed by a copy missing its last 5 bytes, so the second block is cut
        // inside its payload.
        var data = block.Concat(block.Take(block.Count - 5)).ToArray();
        var head = new byte[100];
        System.Text.Encoding.ASCII.GetBytes("DFTEMPFILE").CopyTo(head, 0);
        head[11] = 4; // btVersion
        // The head claims two whole blocks, more than the file holds after the cut.
        BitConverter.GetBytes(2 * block.Count).CopyTo(head, 23); // dwDataLen, before the cut
        string path = Path.Combine(Path.GetTempPath(), "ndctool_" + Guid.NewGuid().ToString("N") + ".raw");
        File.WriteAllBytes(path, head.Concat(data).ToArray());
        try
        {
            using (var wnd = new TestCSharp.SvrTmpFile())
            {
                wnd.Show();
                wnd.OpenRaw(new[] { path });
                Assert.Equal("4", Field<Control>(wnd, "txtVer").Text);
                // Only the whole first block is shown: its two data entries make two rows.
                Assert.Equal(2, Field<DataGridView>(wnd, "dataGridView1").RowCount);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }
}
