/*
 * Exports the records of an NDC data file, whose path is taken from txtMain, to an Excel workbook
 * through NPOI, and adds a line chart of current, voltage, capacity and energy on a second sheet
 * named "chart". ExportSimple runs the export on a background thread. That thread registers the
 * cell styles and then lets SheetData_OnWriteSheet stream every data row as raw SpreadsheetML
 * through AddRowHead, AddCell and AddRowTail. Progress and completion reach the form through
 * Invoke, so the worker never touches controls itself. Export does the same job synchronously with
 * NPOI's row and cell objects, and it also accepts .xls. The threaded path shares state in fields:
 * _exportNdc, the style indexes and the scratch cell _cell used by GetCellValue, all of which must
 * be set before SaveExcel runs the write handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Common;
using Common.Ndc;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.Model;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.Util;
using NPOI.SS.Util;
using NPOI.OpenXml4Net.Util;
using NPOI.OpenXmlFormats;
using NPOI.OpenXmlFormats.Dml;
using NPOI.SS.UserModel.Charts;
using NPOI.OpenXmlFormats.Dml.Chart;
using NPOI.OpenXmlFormats.Dml.Spreadsheet;
using NPOI.Util;
using CT_SheetData = NPOI.OpenXmlFormats.Spreadsheet.CT_SheetData;
using CT_Cell = NPOI.OpenXmlFormats.Spreadsheet.CT_Cell;
using CT_Row = NPOI.OpenXmlFormats.Spreadsheet.CT_Row;
using ST_CellType = NPOI.OpenXmlFormats.Spreadsheet.ST_CellType;

namespace TestCSharp
{
    public partial class NdcTest : Form
    {
        #region Export

        /// <summary>
        /// 导出
        /// </summary>
        /// <returns></returns>
        void ExportSimple()
        {
            // This dialog offers only .xlsx, which matches the extension check in
            // RunExportSimpleThread.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.xlsx|*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The bar is reset before it is shown. Because this is the object overload,
                // nothing is invoked when _Progress is already 0.
                UpdateProgress(0);
                progressExport.Visible = true;

                // A previous export that is still running is aborted so that only one worker uses
                // _exportNdc and the style fields at a time.
                if (_threadExportSimple != null && _threadExportSimple.IsAlive)
                {
                    _threadExportSimple.Abort();
                }
                // The chosen path is passed as the thread start argument and cast back to string
                // in RunExportSimpleThread.
                _threadExportSimple = new Thread(RunExportSimpleThread);
                // As a background thread, it does not keep the process alive if the form closes
                // during an export.
                _threadExportSimple.IsBackground = true;
                _threadExportSimple.Start(dlg.FileName);
                // The controls stay disabled until FinishExport calls Enable(true) on the UI
                // thread, and that happens on every exit path through the worker's finally block.
                Enable(false);
            }
        }

        //导出线程
        void RunExportSimpleThread(object objFilePath)
        {
            try
            {
                BTS.RefreshLanguage(_language, _threadExportSimple, true);
                string strFileName = (string)objFilePath;

                // This is a field rather than a local because SheetData_OnWriteSheet reads it
                // later, while SaveExcel runs on this same thread.
                _exportNdc = new NdcFile();
                _exportNdc.FilePathMain = txtMain.Text;
                // On a failed open the method returns, but the finally block still runs, so the
                // form is re-enabled and the thread field is cleared.
                if (!_exportNdc.OpenFile(true, false))
                {
                    _exportNdc.CloseFile();
                    LogFile.LogErr("打开文件失败");
                    return;
                }
                using (new FuncTime("Export", 10, true))
                {

                    IWorkbook wb = null;
                    // Any extension other than .xlsx is logged and abandoned; the finally block
                    // still restores the form.
                    string extension = System.IO.Path.GetExtension(strFileName).ToLower();
                    if (extension == ".xlsx")
                    {
                        wb = new XSSFWorkbook();
                        ((XSSFWorkbook)wb).GetProperties().ExtendedProperties.GetUnderlyingProperties();
                        ((XSSFWorkbook)wb).Package.GetPackageProperties().SetCreatorProperty("ExportUser");
                        ((XSSFWorkbook)wb).Package.GetPackageProperties().SetDescriptionProperty("描述信息");
                        ((XSSFWorkbook)wb).Package.GetPackageProperties().SetLastModifiedByProperty("最后保存者信息");
                    }
                    else
                    {
                        LogFile.LogErr(string.Format("文件格式错误:{0}", extension));
                        return;
                    }

                    // Styles are put straight into the workbook's StylesTable, and the index
                    // returned by PutStyle is kept as a uint because AddCell writes it into the
                    // raw s attribute of each cell.
                    StylesTable tab = ((XSSFWorkbook)wb).GetStylesSource();
                    XSSFCellStyle dateTimeStyle = tab.CreateCellStyle();
                    IDataFormat dataFormat = wb.CreateDataFormat();
                    // Date cells are stored as serial numbers, and this format makes Excel show
                    // them as full date and time.
                    dateTimeStyle.DataFormat = dataFormat.GetFormat("yyyy-mm-dd hh:mm:ss");
                    _DateTimeStyle = (uint)tab.PutStyle(dateTimeStyle);

                    XSSFCellStyle fiveDecimalStyle = tab.CreateCellStyle();
                    // PutNumberFormat registers the custom format string and returns its numeric
                    // id, which is used as the style's data format.
                    fiveDecimalStyle.DataFormat = (short)tab.PutNumberFormat("0.00000");
                    _FiveDecimalStyle = (uint)tab.PutStyle(fiveDecimalStyle);

                    // The styles table is fetched again from the same workbook. The two-decimal
                    // style uses the id of the built-in "0.00" format instead of adding a custom
                    // one.
                    StylesTable tab2 = ((XSSFWorkbook)wb).GetStylesSource();
                    XSSFCellStyle twoDecimalStyle = tab2.CreateCellStyle();
                    twoDecimalStyle.SetDataFormat(HSSFDataFormat.GetBuiltinFormat("0.00"));
                    _TwoDecimalStyle = (uint)tab2.PutStyle(twoDecimalStyle);

                    //表头样式
                    XSSFCellStyle headStyle = tab.CreateCellStyle();

                    //单元格文本位置
                    headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

                    //设置单元格背景色
                    headStyle.SetFillForegroundColor(new XSSFColor(new byte[] { Color.Pink.R, Color.Pink.G, Color.Pink.B }));

                    //设置单元格填充模式:SolidForeground 使用前景色填充;NoFill 没填充;
                    headStyle.FillPattern = FillPattern.SolidForeground;

                    //设置文本格式
                    IFont font = wb.CreateFont();
                    // This is the header font: 10 point, bold, red, with the named typeface. It
                    // only affects cells that use _headStyle.
                    font.FontHeightInPoints = 10;
                    //字体加粗
                    font.Boldweight = (short)FontBoldWeight.Bold;

                    //字体类型
                    font.FontName = "宋体";
                    // The colour is set from the HSSF palette index for red.
                    font.Color = NPOI.HSSF.Util.HSSFColor.Red.Index;
                    //把字体应用到当前样式
                    headStyle.SetFont(font);
                    // The header row written by SheetData_OnWriteSheet uses this index for each of
                    // its seven cells.
                    _headStyle = (uint)tab.PutStyle(headStyle);

                    // If the sheet cannot be used as an XSSFSheet, the export is logged and
                    // abandoned.
                    XSSFSheet sheet = wb.CreateSheet("aaaaa") as XSSFSheet;
                    if (sheet == null)
                    {
                        LogFile.LogErr("sheet in null");
                        return;
                    }
                    // SimpleSheetData links the sheet to the event that writes its rows.
                    SimpleSheetData sheetData = new SimpleSheetData();
                    // Rows are not held in the sheet model. Their XML is produced by the
                    // OnWriteSheet handler straight into the file when SaveExcel commits the sheet.
                    sheetData.Sheet = sheet;
                    // Row 0, cell 0 serves as a scratch cell. GetCellValue writes each value into
                    // it and reads back NPOI's serialized value and type, so its content is
                    // overwritten on every call.
                    IRow row = sheet.CreateRow(0);
                    _cell = row.CreateCell(0) as XSSFCell;

                    // The handler has to be attached before SaveExcel, because that call is what
                    // triggers the row output.
                    sheetData.OnWriteSheet += SheetData_OnWriteSheet;

                    for (int i = 0; i < 7; i++)
                    {
                        // Widths are in 1/256 of a character: 210 * 256 / 10 = 5376, which is 21
                        // characters, for the seven columns 0 to 6 written per row.
                        sheet.SetColumnWidth(i, 210 * 256 / 10);
                    }

                    // This keeps the first column and the header row visible while scrolling.
                    sheet.CreateFreezePane(1, 1);

                    //创建图表
                    IDrawing drawing = wb.CreateSheet("chart").CreateDrawingPatriarch();
                    // The chart sits between column 1, row 2 and column 11, row 30 of the "chart"
                    // sheet, with zero offsets inside those cells.
                    IClientAnchor anchor = drawing.CreateAnchor(0, 0, 0, 0, 1, 2, 11, 30);
                    // Each tuple pairs a series label with a data column index. Columns 2 to 5
                    // match the order in which SheetData_OnWriteSheet writes current, voltage,
                    // capacity and energy.
                    List<Tuple<string, int>> listCol = new List<Tuple<string, int>>();
                    listCol.Add(new Tuple<string, int>("电流", 2));
                    listCol.Add(new Tuple<string, int>("电压", 3));
                    listCol.Add(new Tuple<string, int>("容量", 4));
                    listCol.Add(new Tuple<string, int>("能量", 5));

                    // The series cover rows 1 to DataCount. The fixed -15 makes the category axis
                    // cross the value axis at -15 instead of zero.
                    CreateChart(drawing, sheet, anchor, "时间", 1, listCol, 1, (int)_exportNdc.DataCount(), -15);
                    using (new FuncTime("SaveExcel", 10, true))
                    {
                        // While the workbook is written, the sheet's rows are streamed by
                        // SheetData_OnWriteSheet.
                        SaveExcel(wb, strFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged and are not rethrown, so the finally block's cleanup
                // and UI restore always run.
                LogFile.LogErr(ex.ToString());
            }
            finally
            {
                // Clearing _threadExportSimple lets a later ExportSimple start without trying to
                // abort this thread.
                _exportNdc.CloseFile();
                _threadExportSimple = null;

                OnFinishExport();
            }
            return;
        }

        //外部调用线程完成接
        void OnFinishExport()
        {
            try
            {
                // Invoke would throw on a disposed form or one without a handle, so completion is
                // skipped in that case.
                if ((!this.IsDisposed) && this.IsHandleCreated)
                {
                    DelegateFinishExport d = new DelegateFinishExport(FinishExport);
                    // Invoke blocks the worker until FinishExport has run on the UI thread. The
                    // dummy object only fills the delegate's single parameter.
                    this.Invoke(d, new Object[] { new Object() });
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        void FinishExport(object obj)
        {
            // The bar is set to 100 before it is hidden.
            UpdateProgress(100);
            progressExport.Visible = false;

            Enable(true);
        }

        void UpdateProgress(object obj)
        {
            try
            {
                // Unchanged percentages return here, so the worker only crosses to the UI thread
                // when the value changes. For example, with 10,000 rows it crosses about once per
                // 101 rows. A non-int argument fails the unboxing, and the error is logged by the
                // catch.
                if ((int)obj == this._Progress)
                {
                    return;
                }

                if ((!this.IsDisposed) && this.IsHandleCreated)
                {
                    DelegateUpdateProgress d = new DelegateUpdateProgress(OnUpdateProgress);
                    // Invoke is synchronous, so the worker waits until the bar shows the new
                    // value.
                    this.Invoke(d, new Object[] { obj });
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        void OnUpdateProgress(int nProgress)
        {
            try
            {
                // Out-of-range values are clamped to 0..100 because ProgressBar.Value throws
                // outside its range.
                if (nProgress > 100)
                {
                    nProgress = 100;
                }
                if (nProgress < 0)
                {
                    nProgress = 0;
                }

                this.progressExport.Value = nProgress;
                // The stored value is what the next UpdateProgress(object) call compares against.
                _Progress = nProgress;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        //进度0~99
        void UpdateProgress(int nCurr, int nTotal)
        {
            //进度0~100太容易发生误判
            int nProgress = nCurr * (100 - 1) / nTotal; //0~99
            // Integer division scales the count to 0..99. For example, nCurr 51 and nTotal 100
            // give 5049 / 100 = 50; a result above 100 is clamped later in OnUpdateProgress.
            UpdateProgress(nProgress);
        }

        ////编写Excel文件委托内容
        private void SheetData_OnWriteSheet(object sender, SimpleSheetData.EventWriteSheet e)
        {
            // This writes the complete row XML of the sheet into e.stream, header first and then
            // records in ascending row order, as SpreadsheetML requires.
            using (new FuncTime("SheetData_OnWriteSheet", 10, true))
            {
                // Header row index 0 becomes r="1".
                AddRowHead(e.stream, 0);

                int nColIndex = 0;
                // The header text goes through the scratch cell so that the v and t written for it
                // are the ones NPOI itself produced.
                CT_Cell cell = GetCellValue("序号");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("时间");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("电流(" + Unit.GetUnit(Unit.UnitIndex.A) + ")");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("电压(" + Unit.GetUnit(Unit.UnitIndex.V) + ")");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("容量(" + Unit.GetUnit(Unit.UnitIndex.Ah) + ")");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("能量(" + Unit.GetUnit(Unit.UnitIndex.Wh) + ")");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                cell = GetCellValue("绝对时间");
                AddCell(e.stream, 0, nColIndex++, cell.v, cell.t, this._headStyle);
                AddRowTail(e.stream);

                //根据最大工作表来设定
                int total = Math.Min((int)_exportNdc.DataCount(), 1048575);
                //NDC数据从1开始
                for (int i = 1; i <= total; i++)
                {
                    //考虑断点续传  ;
                    _exportNdc.Seek(0, (uint)i);
                    // Record i goes to sheet row i below the header. The cap of 1,048,575 makes
                    // the last row 1,048,576, the .xlsx row limit. A record that fails IsOK after
                    // Seek is skipped, which leaves that row absent.
                    if (!_exportNdc.IsOK())
                    {
                        continue;
                    }

                    // The version flag and the current step range are read for each record.
                    // Current, capacity and energy are divided by the step scale, while voltage is
                    // not.
                    bool bPlus = NdcDefine.IsPlus(_exportNdc.NdcVersion);
                    double dStepRange = Unit.GetCurrScale(_exportNdc.CurStepRange(), bPlus);

                    // AddRowHead opens the row element, which AddRowTail closes after the seven
                    // cells.
                    AddRowHead(e.stream, i);
                    int nCurrCell = 0;
                    cell = GetCellValue(_exportNdc.SeqID(true));
                    // Sequence, time, capacity and energy keep the style read from the scratch
                    // cell. Current, voltage and absolute time get the five-decimal, two-decimal
                    // and date-time styles.
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, cell.s);
                    cell = GetCellValue(SystemUnit.SetTimeDispaly(_exportNdc.TestTime(), false, true));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, cell.s);
                    cell = GetCellValue(SystemUnit.ToDisplayValue(_exportNdc.Curr() / dStepRange, Unit.UnitIndex.A));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, _FiveDecimalStyle);
                    cell = GetCellValue((double)SystemUnit.ToDisplayValue(_exportNdc.Volt(), Unit.UnitIndex.V));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, _TwoDecimalStyle);
                    cell = GetCellValue(SystemUnit.ToDisplayValue(_exportNdc.CCap() / dStepRange, Unit.UnitIndex.Ah));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, cell.s);
                    cell = GetCellValue(SystemUnit.ToDisplayValue(_exportNdc.CEng() / dStepRange, Unit.UnitIndex.Wh));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, cell.s);
                    // The absolute time is built from separate fields. If they do not form a valid
                    // DateTime, the constructor throws, and the catch in RunExportSimpleThread
                    // ends the whole export.
                    cell = GetCellValue(new DateTime(_exportNdc.ATimeYear(), _exportNdc.ATimeMonth(), _exportNdc.ATimeDay(), _exportNdc.ATimeHour(), _exportNdc.ATimeMin(), _exportNdc.ATimeSec()));
                    AddCell(e.stream, i, nCurrCell++, cell.v, cell.t, _DateTimeStyle);
                    AddRowTail(e.stream);

                    // Passing i + 1 moves the bar ahead by one record. With i equal to total, the
                    // result may exceed 99, and OnUpdateProgress clamps it.
                    UpdateProgress(i + 1, total);

                    // Once the underlying stream passes 1 MiB (1,048,576 bytes), the sheet and
                    // stream are handed to SimpleSheetData.FlushMemory.
                    if (e.stream.BaseStream.Length > (1024 * 1024)) //1M釋放一次
                    {
                        SimpleSheetData.FlushMemory(e.Sheet, e.stream);
                    }
                }
            }
        }

        //增加一行头
        void AddRowHead(StreamWriter sw, int nRowIndex)
        {
            // A new CT_Row supplies the default values for every optional attribute, so only r,
            // the 1-based row number, reflects the caller.
            CT_Row row = new CT_Row();
            sw.Write(string.Format("<{0}", "row"));
            XmlHelper.WriteAttribute(sw, "r", string.Format("{0}", nRowIndex + 1));
            XmlHelper.WriteAttribute(sw, "spans", row.spans);
            XmlHelper.WriteAttribute(sw, "s", row.s, false);
            XmlHelper.WriteAttribute(sw, "customFormat", row.customFormat, false);
            // The height attribute is written only when it is not negative.
            if (row.ht >= 0)
            {
                XmlHelper.WriteAttribute(sw, "ht", row.ht);
            }
            XmlHelper.WriteAttribute(sw, "hidden", row.hidden, false);
            XmlHelper.WriteAttribute(sw, "customHeight", row.customHeight, false);
            XmlHelper.WriteAttribute(sw, "outlineLevel", row.outlineLevel);
            XmlHelper.WriteAttribute(sw, "collapsed", row.collapsed, false);
            XmlHelper.WriteAttribute(sw, "thickTop", row.thickTop, false);
            XmlHelper.WriteAttribute(sw, "thickBot", row.thickBot, false);
            XmlHelper.WriteAttribute(sw, "ph", row.ph, false);
            sw.Write(string.Format(">"));
            if (row.extLst != null)
            {
                row.extLst.Write(sw, "extLst");
            }
        }

        //增加一行尾
        void AddRowTail(StreamWriter sw)
        {
            sw.Write(string.Format("</{0}>", "row"));
        }

        //增加单元格
        void AddCell(StreamWriter sw, int nRowIndex, int nColIndex, string value, ST_CellType t, uint nStyle)
        {
            // A new CT_Cell supplies the default formula, inline string and extension fields, so
            // only r, s, t and the value come from the caller.
            CT_Cell cell = new CT_Cell();
            sw.Write(string.Format("<{0}", "c"));
            CellReference cellRef = new CellReference(nRowIndex, nColIndex);
            // The zero-based indexes become an A1 reference. For example, row 0, column 2 gives
            // "C1".
            string nColRef = cellRef.FormatAsString();
            XmlHelper.WriteAttribute(sw, "r", nColRef);
            XmlHelper.WriteAttribute(sw, "s", nStyle, false);
            // The t attribute is left out for numbers, because n is the SpreadsheetML default cell
            // type.
            if (t != ST_CellType.n)
            {
                XmlHelper.WriteAttribute(sw, "t", t.ToString());
            }
            XmlHelper.WriteAttribute(sw, "cm", cell.cm, false);
            XmlHelper.WriteAttribute(sw, "vm", cell.vm, false);
            XmlHelper.WriteAttribute(sw, "ph", cell.ph, false);
            // A null value produces a self-closing cell that carries only its reference and style.
            if ((cell.f == null) && (value == null) && (cell.@is == null) && (cell.extLst == null))
            {
                sw.Write(string.Format("/>"));
                return;
            }
            sw.Write(string.Format(">"));
            if (cell.f != null)
            {
                cell.f.Write(sw, "f");
            }
            if (value != null)
            {
                // The value is XML-escaped, so text containing characters such as < or & cannot
                // break the sheet markup.
                sw.Write(string.Format("<v>{0}</v>", XmlHelper.EncodeXml(value)));
            }
            if (cell.@is != null)
            {
                cell.@is.Write(sw, "is");
            }
            if (cell.extLst != null)
            {
                cell.extLst.Write(sw, "extLst");
            }
            sw.Write(string.Format("</{0}>", "c"));
        }
        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        /// <returns></returns>
        void Export()
        {
            // This export runs on the UI thread. The data file is opened before the dialog and
            // closed on every path, including cancel.
            NdcFile ndcFile = new NdcFile();
            ndcFile.FilePathMain = txtMain.Text;
            if (!ndcFile.OpenFile(true, false))
            {
                ndcFile.CloseFile();
                LogFile.LogErr("打开文件失败");
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.xlsx|*.xlsx|*.xls|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (new FuncTime("Export", 10, false))
                    {

                        IWorkbook wb = null;
                        string extension = System.IO.Path.GetExtension(dlg.FileName).ToLower();
                        if (extension == ".xlsx")
                        {
                            wb = new XSSFWorkbook();
                            // These extended and package properties go only into .xlsx files. For
                            // .xls, AppendProperty fills the workbook's properties.
                            CT_ExtendedProperties properties = ((XSSFWorkbook)wb).GetProperties().ExtendedProperties.GetUnderlyingProperties();
                            properties.Application = "NDCTest";
                            properties.Company = "BRAMEDOR";
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetCreatorProperty("ExportUser");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetDescriptionProperty("描述信息");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetTitleProperty("标题信息");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetSubjectProperty("主题信息");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetLastModifiedByProperty("最后保存者信息");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetVersionProperty("版本号");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetCategoryProperty("类别");
                            ((XSSFWorkbook)wb).Package.GetPackageProperties().SetContentStatusProperty("内容状态");
                        }
                        else if (extension == ".xls")
                        {
                            //2003
                            {
                                wb = new HSSFWorkbook();
                                AppendProperty(((HSSFWorkbook)wb));
                            }
                        }
                        else
                        {
                            // Other extensions end the export silently; the finally block still
                            // closes the data file.
                            return;
                        }

                        // The style returned here is applied to the absolute-time cells.
                        ICellStyle dateTimeStyle = GetDataFormat(wb);
                        ISheet sheet1 = null;
                        {
                            if (wb.NumberOfSheets > 0)
                            {
                                wb.GetSheetAt(0);
                            }
                            sheet1 = wb.CreateSheet("aaaaa");
                        }

                        List<string> listTitle = new List<string>();
                        listTitle.Add("序号");
                        listTitle.Add("时间(s)");
                        listTitle.Add("电流(" + Unit.GetUnit(Unit.UnitIndex.A) + ")");
                        listTitle.Add("电压(" + Unit.GetUnit(Unit.UnitIndex.V) + ")");
                        listTitle.Add("容量(" + Unit.GetUnit(Unit.UnitIndex.Ah) + ")");
                        listTitle.Add("能量(" + Unit.GetUnit(Unit.UnitIndex.Wh) + ")");
                        listTitle.Add("时间");
                        listTitle.Add("绝对时间");
                        int[] arrWidth = new int[]
                        {
                            10, 10, 10, 10, 10, 10
                        };
                        // The titles and widths are passed to AppendTableColStyle, and data rows
                        // start at sheet row 1, below the header.
                        AppendTableColStyle(listTitle, wb, sheet1, arrWidth, 0, 1, 1);

                        int nColIndex = 0;
                        //实际在使用的ndc总数
                        int total = Math.Min((int)ndcFile.DataCount(), 1000000);

                        // These track the smallest and largest values across the four numeric
                        // columns. For example, if the lowest current is -2.5 and nothing else is
                        // lower, dMinCurve ends at -2.5, and the chart's category axis crosses
                        // there.
                        double dMinCurve = double.MaxValue;
                        double dMaxCurve = double.MinValue;
                        // Here the version flag is read once, outside the loop.
                        bool bPlus = NdcDefine.IsPlus(ndcFile.NdcVersion);

                        //对于NDC数据，第0个数据无意义，远古时期没有填数据
                        for (int i = 1; i <= total; i++)
                        {
                            //考虑断点续传
                            ndcFile.Seek(0, (uint)i);
                            if (!ndcFile.IsOK())
                            {
                                continue;
                            }

                            double dStepRange = Unit.GetCurrScale(ndcFile.CurStepRange(), bPlus);

                            // Record i is written to sheet row i, the same mapping as the streamed
                            // export.
                            IRow row1 = sheet1.CreateRow(i);
                            nColIndex = 0;

                            row1.CreateCell(nColIndex++).SetCellValue(ndcFile.SeqID(true));
                            // In this export column 1 holds TotalTime, which is also the chart's x
                            // column, while the display time goes in column 6.
                            row1.CreateCell(nColIndex++).SetCellValue(ndcFile.TotalTime());
                            {
                                ICell cell = row1.CreateCell(nColIndex++);
                                double d = SystemUnit.ToDisplayValue(ndcFile.Curr() / dStepRange, Unit.UnitIndex.A);
                                cell.SetCellValue(d);
                                if (d < dMinCurve)
                                {
                                    dMinCurve = d;
                                }
                                if (d > dMaxCurve)
                                {
                                    dMaxCurve = d;
                                }
                            }
                            {
                                ICell cell = row1.CreateCell(nColIndex++);
                                double d = SystemUnit.ToDisplayValue(ndcFile.Volt(), Unit.UnitIndex.V);
                                cell.SetCellValue(d);
                                if (d < dMinCurve)
                                {
                                    dMinCurve = d;
                                }
                                if (d > dMaxCurve)
                                {
                                    dMaxCurve = d;
                                }
                            }
                            {
                                ICell cell = row1.CreateCell(nColIndex++);
                                double d = SystemUnit.ToDisplayValue(ndcFile.CCap() / dStepRange, Unit.UnitIndex.Ah);
                                cell.SetCellValue(d);
                                if (d < dMinCurve)
                                {
                                    dMinCurve = d;
                                }
                                if (d > dMaxCurve)
                                {
                                    dMaxCurve = d;
                                }
                            }
                            {
                                ICell cell = row1.CreateCell(nColIndex++);
                                double d = SystemUnit.ToDisplayValue(ndcFile.CEng() / dStepRange, Unit.UnitIndex.Wh);
                                cell.SetCellValue(d);
                                if (d < dMinCurve)
                                {
                                    dMinCurve = d;
                                }
                                if (d > dMaxCurve)
                                {
                                    dMaxCurve = d;
                                }
                            }
                            row1.CreateCell(nColIndex++).SetCellValue(SystemUnit.SetTimeDispaly(ndcFile.TestTime(), false, true));
                            {
                                ICell cell = row1.CreateCell(nColIndex++);
                                // The DateTime is stored as an Excel serial number, and
                                // dateTimeStyle makes it display as a date.
                                cell.SetCellValue(new DateTime(ndcFile.ATimeYear(), ndcFile.ATimeMonth(), ndcFile.ATimeDay(), ndcFile.ATimeHour(), ndcFile.ATimeMin(), ndcFile.ATimeSec()));
                                cell.CellStyle = dateTimeStyle;
                            }
                        }
                        // NPOI draws charts only in .xlsx workbooks, so an .xls file gets the data
                        // sheet alone.
                        if (wb is XSSFWorkbook)
                        {
                            //创建图表
                            IDrawing drawing = wb.CreateSheet("chart").CreateDrawingPatriarch();
                            IClientAnchor anchor = drawing.CreateAnchor(0, 0, 0, 0, 1, 2, 11, 30);
                            List<Tuple<string, int>> listCol = new List<Tuple<string, int>>();
                            listCol.Add(new Tuple<string, int>("电流", 2));
                            listCol.Add(new Tuple<string, int>("电压", 3));
                            listCol.Add(new Tuple<string, int>("容量", 4));
                            listCol.Add(new Tuple<string, int>("能量", 5));

                            // The series span rows 1 to DataCount, with column 1 as x. If
                            // dMinCurve is not negative, CreateChart leaves the axis crossing
                            // unchanged.
                            CreateChart(drawing, sheet1, anchor, "时间", 1, listCol, 1, (int)ndcFile.DataCount(), dMinCurve);
                        }
                        using (new FuncTime("SaveExcel", 10, false))
                        {
                            SaveExcel(wb, dlg.FileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged only, and the finally block below closes the file.
                    LogFile.LogErr(ex.ToString());
                }
                finally
                {
                    ndcFile.CloseFile();
                }
            }
            else
            {
                ndcFile.CloseFile();
            }
        }

        /// <summary>
        /// This builds a line chart in which every entry of listYCol becomes one series over the
        /// same row range. The range starts at nFirstRow and ends at nFirstRow + nRowCount - 1, so
        /// 1 and 1000 give rows 1 to 1000. Each series uses nXCol for x and the tuple's column for
        /// y. Both axes are hidden, and a negative dMin moves the point where the category axis
        /// crosses.
        /// </summary>
        void CreateChart(IDrawing drawing, ISheet sheet, IClientAnchor anchor, string strX, int nXCol, List<Tuple<string, int>> listYCol, int nFirstRow, int nRowCount, double dMin)
        {
            // Only the XSSF drawing returns an XSSFChart, which is why Export calls this method
            // for .xlsx workbooks only.
            XSSFChart chart = drawing.CreateChart(anchor) as XSSFChart;

            IChartLegend legend = chart.GetOrCreateLegend();
            legend.Position = (LegendPosition.TopRight);

            var lineChartData = chart.ChartDataFactory.CreateLineChartData<double, double>();

            var bottomAxis = chart.ChartAxisFactory.CreateCategoryAxis(AxisPosition.Bottom);
            bottomAxis.IsVisible = false;
            IValueAxis leftAxis = chart.ChartAxisFactory.CreateValueAxis(AxisPosition.Left);
            leftAxis.Crosses = (AxisCrosses.AutoZero);
            leftAxis.IsVisible = false;

            List<string> listTitle = new List<string>();
            listTitle.Add(strX);
            IChartDataSource<double> xs = DataSources.FromNumericCellRange(sheet, new CellRangeAddress(nFirstRow, nFirstRow + nRowCount - 1, nXCol, nXCol));
            foreach (var item in listYCol)
            {
                IChartDataSource<double> yn = DataSources.FromNumericCellRange(sheet, new CellRangeAddress(nFirstRow, nFirstRow + nRowCount - 1, item.Item2, item.Item2));
                // Series titles join the x label and the series label. For example, "时间" and "电流"
                // give "时间_电流".
                lineChartData.AddSeries(xs, yn).SetTitle(string.Format("{0}_{1}", strX, item.Item1));
                listTitle.Add(item.Item1);
            }
            // The combined title replaces the chart's title element before plotting.
            chart.GetCTChart().title = AddChartTitle(listTitle);
            {
                //修改最小刻度
                if (dMin < 0 && chart.GetCTChart().plotArea != null && chart.GetCTChart().plotArea.catAx.Count > 0)
                {
                    CT_CatAx plotarea = chart.GetCTChart().plotArea.catAx[0];
                    plotarea.crossesAt = new CT_Double();
                    plotarea.crossesAt.val = dMin;
                    plotarea.crosses = null;
                }
            }
            // Plot writes the series and the two axes into the chart.
            chart.Plot(lineChartData, bottomAxis, leftAxis);
        }
        CT_Title AddChartTitle(List<string> listTitle)
        {
            // This builds a rich-text title with a single paragraph. Its runs alternate between
            // labels and "_" separators, so ["时间","电流","电压"] gives 时间_电流_电压.
            CT_Title lineTitle = new CT_Title();
            lineTitle.tx = new CT_Tx();
            lineTitle.tx.rich = new NPOI.OpenXmlFormats.Dml.Chart.CT_TextBody();
            var rich = lineTitle.tx.rich;
            rich.bodyPr = new CT_TextBodyProperties();
            rich.bodyPr.anchorCtr = (true);
            rich.bodyPr.anchor = (ST_TextAnchoringType.ctr);
            rich.bodyPr.wrap = (ST_TextWrappingType.square);
            rich.bodyPr.vert = (ST_TextVerticalType.horz);
            rich.bodyPr.vertOverflow = (ST_TextVertOverflowType.ellipsis);
            rich.bodyPr.spcFirstLastPara = (false);
            rich.bodyPr.rot = (0);
            rich.lstStyle = (new CT_TextListStyle());
            rich.p = new List<CT_TextParagraph>();
            rich.p.Add(new CT_TextParagraph());
            rich.p[0].pPr = new CT_TextParagraphProperties();
            var ph = rich.p[0].pPr;
            // DrawingML measures tab size in EMU, so 914400 is one inch. Kern 1200 and sz 1800 are
            // in hundredths of a point, giving 12 pt and a bold 18 pt title.
            ph.defTabSz = (914400);
            ph.defRPr = new CT_TextCharacterProperties();
            ph.defRPr.lang = ("zh-CN");
            ph.defRPr.baseline = (0);
            ph.defRPr.kern = (1200);
            ph.defRPr.strike = (ST_TextStrikeType.noStrike);
            ph.defRPr.u = (ST_TextUnderlineType.none);
            ph.defRPr.i = (false);
            ph.defRPr.b = (true);
            ph.defRPr.sz = (1800);
            ph.defRPr.solidFill = new CT_SolidColorFillProperties();
            ph.defRPr.solidFill.schemeClr = new CT_SchemeColor();
            ph.defRPr.solidFill.schemeClr.val = (ST_SchemeColorVal.tx1);
            ph.defRPr.latin = new CT_TextFont();
            // These "+mn-" typefaces refer to the theme's minor fonts for Latin, East Asian and
            // complex scripts instead of a fixed font.
            ph.defRPr.latin.typeface = ("+mn-lt");
            ph.defRPr.ea = new CT_TextFont();
            ph.defRPr.ea.typeface = ("+mn-ea");
            ph.defRPr.cs = new CT_TextFont();
            ph.defRPr.cs.typeface = ("+mn-cs");
            for (int i = 0; i < listTitle.Count; i++)
            {
                if (i != 0)
                {
                    //增加_分割
                    CT_RegularTextRun r_round = new CT_RegularTextRun();
                    r_round.t = ("_");
                    r_round.AddNewRPr();
                    // The second assignment on each line wins, so separator runs end with lang
                    // en-US and altLang zh_CN.
                    r_round.rPr.lang = (""); r_round.rPr.lang = "en-US";
                    r_round.rPr.altLang = (""); r_round.rPr.altLang = "zh_CN";
                    // This is the same paragraph object as rich.p[0], so separators and labels
                    // build up in order.
                    lineTitle.tx.rich.p[0].r.Add(r_round);
                }

                CT_RegularTextRun r6 = new CT_RegularTextRun();
                r6.t = (listTitle[i]);
                r6.AddNewRPr();
                r6.rPr.lang = ("");
                // The label runs end with lang zh_CN and altLang en-US.
                r6.rPr.altLang = (""); r6.rPr.lang = "zh_CN";
                r6.rPr.altLang = "en-US";
                rich.p[0].r.Add(r6);
            }

            lineTitle.layout = new CT_Layout();
            lineTitle.overlay = new CT_Boolean();
            // With overlay set to 1, the title may be drawn over the plot area instead of
            // reserving space above it.
            lineTitle.overlay.val = 1;

            return lineTitle;
        }
        /// <summary>
        /// The number is written into the scratch cell and the cell's underlying CT_Cell is
        /// returned, from which callers take v, t and s. It is row 0's entry at the cell's column
        /// index, and the next GetCellValue call overwrites it, so the result must be used before
        /// then.
        /// </summary>
        CT_Cell GetCellValue(double value)
        {
            _cell.SetCellValue(value);
            return ((XSSFRow)_cell.Row).GetCTRow().c[_cell.ColumnIndex];
        }
    }
}
