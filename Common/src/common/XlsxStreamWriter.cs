/*
 * Builds an Excel workbook in memory with NPOI and writes it to one file path, either as an .xls
 * HSSFWorkbook or as an .xlsx XSSFWorkbook, chosen once by the constructor flag. OpenSheet creates
 * the workbook on first use and returns a UseSheet wrapper. Cells are then addressed through that
 * wrapper with 1-based row and column numbers and are created in the sheet only when their value
 * or style is touched. The style helpers build new styles on the same workbook, so they need
 * OpenSheet to have run first. Save writes the workbook and then closes and clears it, as Dispose
 * also does.
 */
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.Util;

namespace Common
{
    public class XlsxStreamWriter : IDisposable
    {
        /// <summary>
        /// Holds the last sheet opened. Each OpenSheet call overwrites it, and nothing else in this
        /// class reads it.
        /// </summary>
        private ISheet _currentlyOpenSheetTable;

        /// <summary>
        /// Null until OpenSheet creates it in xlsx mode, and set back to null by Save and Dispose.
        /// </summary>
        public XSSFWorkbook _workbook2007;

        public HSSFWorkbook _workbook2003;

        private string fileName;
        /// <summary>
        /// Fixed at construction. It decides which workbook OpenSheet creates and which one the
        /// style factories read.
        /// </summary>
        private bool _b2003 = false;

        /// <summary>
        /// Only records the path and the format; no file is opened until Save.
        /// </summary>
        public XlsxStreamWriter(string strfileName, bool Is2003 = false)
        {
            fileName = strfileName;
            _b2003 = Is2003;
        }

        public void Save()
        {
            try
            {
                // FileMode.Create replaces an existing file at this path or creates a new one.
                // Both writes go to the same stream, and OpenSheet fills only the workbook that
                // matches the format.
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    _workbook2007?.Write(fs);    //向打开的这个xls文件中写入
                    _workbook2003?.Write(fs);    //向打开的这个xls文件中写入
                }
            }
            catch (Exception e)
            {
                // The error is logged and rethrown. The finally block then closes and clears both
                // workbooks whether or not the write succeeded, so a later OpenSheet starts a new
                // empty workbook.
                LogFile.LogErr(e.ToString());
                throw e;
            }
            finally
            {
                if (_workbook2007 != null)
                {
                    _workbook2007.Close();
                    _workbook2007 = null;
                }

                if (_workbook2003 != null)
                {
                    _workbook2003.Close();
                    _workbook2003 = null;
                }
            }
        }

        /// <summary>
        /// The same cleanup as Save's finally block, without writing. Disposing after Save finds
        /// both fields null and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_workbook2007 != null)
            {
                _workbook2007.Close();
                _workbook2007 = null;
            }

            if (_workbook2003 != null)
            {
                _workbook2003.Close();
                _workbook2003 = null;
            }
        }
        /// <summary>
        /// Reuses an existing sheet with that name or creates one. Calling it twice with the same
        /// name returns two wrappers over one sheet, each with its own cell cache.
        /// </summary>
        public UseSheet OpenSheet(string strSheet)
        {
            if (_b2003)
            {
                if (_workbook2003 == null)
                {
                    _workbook2003 = new HSSFWorkbook();
                }
                _currentlyOpenSheetTable = _workbook2003.GetSheet(strSheet);
                if (_currentlyOpenSheetTable == null)
                {
                    _currentlyOpenSheetTable = _workbook2003.CreateSheet(strSheet);
                }
                return new UseSheet(_currentlyOpenSheetTable, this);
            }
            else
            {
                if (_workbook2007 == null)
                {
                    _workbook2007 = new XSSFWorkbook();
                }
                _currentlyOpenSheetTable = _workbook2007.GetSheet(strSheet);
                if (_currentlyOpenSheetTable == null)
                {
                    _currentlyOpenSheetTable = _workbook2007.CreateSheet(strSheet);
                }
                return new UseSheet(_currentlyOpenSheetTable, this);
            }
        }

        /// <summary>
        /// Reads the workbook chosen by _b2003 without creating it, so OpenSheet must run first;
        /// before that the field is null. Each call adds a new style to the workbook.
        /// </summary>
        public ICellStyle OriginalStyle()
        {
            if (_b2003)
            {
                return _workbook2003.CreateCellStyle();
            }
            return _workbook2007.CreateCellStyle();
        }


        /// <summary>
        /// Each call adds a new font to the workbook.
        /// </summary>
        public IFont GetIFont()
        {
            if (_b2003)
            {
                return _workbook2003.CreateFont();
            }
            return _workbook2007.CreateFont();
        }

        /// <summary>
        /// Builds a bold, 10-point, centered style. The fill index is assigned after LoadCellStyle,
        /// which sets FillForegroundColor to 9. Swapping those two lines would leave every title
        /// with fill 9.
        /// </summary>
        public ICellStyle TitleStyle()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 10;
            font.Boldweight = 700;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            cellStyle.FillForegroundColor = 50;
            return cellStyle;
        }
        /// <summary>
        /// Identical to TitleStyle except for the fill index set last.
        /// </summary>
        public ICellStyle TitleStyle_FF8080_Center()
        {

            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 10;
            font.Boldweight = 700;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            cellStyle.FillForegroundColor = 29;
            return cellStyle;
        }
        /// <summary>
        /// Another TitleStyle variant that differs only in the fill index.
        /// </summary>
        public ICellStyle TitleStyle_style3()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 10;
            font.Boldweight = 700;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            cellStyle.FillForegroundColor = 49;
            return cellStyle;
        }

        /// <summary>
        /// A 9-point, non-bold, centered style whose own fill index is applied after LoadCellStyle.
        /// </summary>
        public ICellStyle DefaultStyle_Red()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 9;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            cellStyle.FillForegroundColor = 10;
            return cellStyle;
        }
        /// <summary>
        /// Same as DefaultStyle_Red apart from the fill index.
        /// </summary>
        public ICellStyle DefaultStyle_LightGreen()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 9;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            cellStyle.FillForegroundColor = 42;
            return cellStyle;
        }

        /// <summary>
        /// Leaves the fill index at the 9 set by LoadCellStyle. DefaultStyleLeft and
        /// DefaultStyleRight differ from it only in horizontal alignment.
        /// </summary>
        public ICellStyle DefaultStyle()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 9;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Center);
            LoadCellStyle(cellStyle);
            return cellStyle;
        }
        public ICellStyle DefaultStyleLeft()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 9;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Left);
            LoadCellStyle(cellStyle);
            return cellStyle;
        }
        public ICellStyle DefaultStyleRight()
        {
            ICellStyle cellStyle = OriginalStyle();
            IFont font = GetIFont();
            font.FontHeightInPoints = 9;
            font.FontName = "宋体";
            cellStyle.SetFont(font);
            cellStyle.Alignment = (HorizontalAlignment.Right);
            LoadCellStyle(cellStyle);
            return cellStyle;
        }

        /// <summary>
        /// Applies the settings every style shares: vertical centering, a solid fill pattern so the
        /// foreground color shows, thin borders on all four sides, and fill index 9. Errors are
        /// logged and swallowed, so a style can come back partly configured.
        /// </summary>
        private void LoadCellStyle(ICellStyle style)
        {
            try
            {
                style.VerticalAlignment = (VerticalAlignment.Center);
                style.FillPattern = (FillPattern.SolidForeground);
                style.BorderBottom = (BorderStyle.Thin);
                style.BorderLeft = (BorderStyle.Thin);
                style.BorderRight = (BorderStyle.Thin);
                style.BorderTop = (BorderStyle.Thin);
                style.FillForegroundColor = 9;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("LoadCellStyle Exception:" + ex.ToString());
            }
        }


        /// <summary>
        /// Wraps one sheet and keeps one UnitAttribute per addressed cell position, so repeated
        /// reads of the same row and column return the same wrapper object.
        /// </summary>
        public class UseSheet
        {
            private ISheet _useSheetTable;

            /// <summary>
            /// Entry r-1 holds the List&lt;UnitAttribute&gt; for 1-based row r. The lists only
            /// grow.
            /// </summary>
            private ArrayList rowAL;

            public string SheetName
            {
                get
                {
                    return _useSheetTable.SheetName;
                }
            }

            private XlsxStreamWriter _UseSheetToXlsxStreamWriter;

            public UseSheet(ISheet sheet, XlsxStreamWriter StreamWriter)
            {
                rowAL = new ArrayList();
                _useSheetTable = sheet;
                _UseSheetToXlsxStreamWriter = StreamWriter;
            }
            /// <summary>
            /// Takes 1-based coordinates and grows the cache up to them. For this[3, 2] on an empty
            /// cache, rows 1 to 3 get empty lists, then row 3's list gets wrappers for 0-based
            /// columns 0 and 1, and the wrapper for 0-based (2, 1) is returned.
            /// </summary>
            public UnitAttribute this[int row, int col]
            {
                get
                {
                    // The row is checked and grown before the column is checked, so a call with a
                    // valid row and a column of 0 still extends rowAL before it throws.
                    if (row <= 0)
                        throw new Exception(Resource.Resource.RowCannotLessZero);
                    if (row > rowAL.Count)
                        for (int i = rowAL.Count + 1; i <= row; i++)
                            rowAL.Add(new List<UnitAttribute>());
                    if (col <= 0)
                        throw new Exception(Resource.Resource.ColCannotLessZero);
                    List<UnitAttribute> tempAL = (List<UnitAttribute>)rowAL[row - 1];
                    // Wrappers only hold indexes. No NPOI row or cell is created here; that
                    // happens when Value, ValueNumeric or CellStyle is used.
                    if (col > tempAL.Count)
                        for (int i = tempAL.Count; i < col; i++)
                            tempAL.Add(new UnitAttribute(_useSheetTable, row - 1, i));
                    rowAL[row - 1] = tempAL;
                    return ((List<UnitAttribute>)rowAL[row - 1])[col - 1];
                }
            }

            /// <summary>
            /// Column numbers are 1-based. NPOI widths are in units of 1/256 of a character, so a
            /// width of 10 becomes 2560.
            /// </summary>
            public void SetColumnWidth(int columnNumel, int width)
            {
                _useSheetTable.SetColumnWidth(columnNumel - 1, width * 256);
            }

            /// <summary>
            /// Height is given in points and stored in twips (1/20 point), so 15 becomes 300.
            /// Convert.ToInt16 throws OverflowException once height * 20 exceeds 32767, which
            /// happens for heights above 1638.
            /// </summary>
            public void SetRowHeight(int rowNumel, int height)
            {
                IRow row = _useSheetTable.GetRow(rowNumel - 1);
                if (row == null)
                    row = _useSheetTable.CreateRow(rowNumel - 1);
                row.Height = Convert.ToInt16(height * 20);
            }


            /// <summary>
            /// All four bounds are 1-based and inclusive, so MergeCells(1, 1, 1, 3) merges A1
            /// through C1.
            /// </summary>
            public void MergeCells(int nfirstRow, int nlastRow, int nfirstCol, int nlastCol)
            {
                CellRangeAddress cra = new CellRangeAddress(nfirstRow - 1, nlastRow - 1, nfirstCol - 1, nlastCol - 1);
                _useSheetTable.AddMergedRegion(cra);
            }

            /// <summary>
            /// These style methods forward to the owning writer, so each call creates a new style
            /// in the shared workbook.
            /// </summary>
            public ICellStyle TitleStyle()
            {
                return _UseSheetToXlsxStreamWriter.TitleStyle();
            }
            public ICellStyle DefaultStyle_Red()
            {
                return _UseSheetToXlsxStreamWriter.DefaultStyle_Red();
            }

            public ICellStyle DefaultStyle_LightGreen()
            {
                return _UseSheetToXlsxStreamWriter.DefaultStyle_LightGreen();
            }


            public ICellStyle DefaultStyle()
            {
                return _UseSheetToXlsxStreamWriter.DefaultStyle();
            }
            public ICellStyle DefaultStyleLeft()
            {
                return _UseSheetToXlsxStreamWriter.DefaultStyleLeft();
            }
            public ICellStyle DefaultStyleRight()
            {
                return _UseSheetToXlsxStreamWriter.DefaultStyleRight();
            }

            public ICellStyle TitleStyle_FF8080_Center()
            {
                return _UseSheetToXlsxStreamWriter.TitleStyle_FF8080_Center();
            }

            public ICellStyle TitleStyle3()
            {
                return _UseSheetToXlsxStreamWriter.TitleStyle_style3();
            }

            public ICellStyle OriginalStyle()
            {
                return _UseSheetToXlsxStreamWriter.OriginalStyle();
            }


            /// <summary>
            /// Points at one cell by 0-based indexes. It holds no cell object and resolves the cell
            /// on every access.
            /// </summary>
            public class UnitAttribute
            {
                private ISheet _sheetTable;

                public int _rowIndex;

                public int _columnIndex;

                /// <summary>
                /// Reading or writing resolves the cell through GetCell, which creates it when
                /// absent, so even a read adds an empty cell to the sheet.
                /// </summary>
                public string Value
                {
                    get
                    {
                        return GetCell().StringCellValue;
                    }
                    set
                    {
                        GetCell().SetCellValue(value);
                    }
                }

                public double ValueNumeric
                {
                    get
                    {
                        return GetCell().NumericCellValue;
                    }
                    set
                    {
                        GetCell().SetCellValue(value);
                    }
                }

                /// <summary>
                /// Setting stores the given style object on the cell, so several cells can share
                /// one style returned by the factories.
                /// </summary>
                public ICellStyle CellStyle
                {
                    set
                    {
                        GetCell().CellStyle = value;
                    }
                    get
                    {
                        return GetCell().CellStyle;
                    }
                }

                public UnitAttribute(ISheet SheetTable, int nRowIndex, int nColumnIndex)
                {
                    _sheetTable = SheetTable;
                    _rowIndex = nRowIndex;
                    _columnIndex = nColumnIndex;
                }

                /// <summary>
                /// Fetches or creates the row, then fetches or creates the cell, on every call.
                /// </summary>
                private ICell GetCell()
                {
                    IRow row = _sheetTable.GetRow(_rowIndex);
                    if (row == null)
                        row = _sheetTable.CreateRow(_rowIndex);
                    ICell cell = row.GetCell(_columnIndex);
                    if (cell == null)
                        cell = row.CreateCell(_columnIndex);
                    return cell;
                }
            }
        }
    }
}
