/*
 * Builds and saves NPOI workbooks for the NdcTest form: styled header rows, a date-time cell
 * style, xls document properties and raw XSSF cell access. GetCellValue writes through the shared
 * _cell field and returns that cell's Open XML element. SaveExcel writes to disk before
 * SimpleSheetData.Commit and ClearMemory.Clear run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.Converter;
using NPOI.HSSF.Util;
using Common;
using NPOI.OpenXmlFormats.Spreadsheet;

namespace TestCSharp
{
    public partial class NdcTest : Form
    {
        private CT_Cell GetCellValue(string str)
        {
            _cell.SetCellValue(str);
            // The cast fails unless _cell sits in an XSSFRow; the element is read from the row's c
            // array at the cell's column index.
            return ((XSSFRow)_cell.Row).GetCTRow().c[_cell.ColumnIndex];
        }

        private CT_Cell GetCellValue(DateTime value)
        {
            _cell.SetCellValue(value);
            return ((XSSFRow)_cell.Row).GetCTRow().c[_cell.ColumnIndex];
        }

        /// <summary>
        /// Only an HSSFWorkbook (.xls) takes these property sets, and they reach the file only if
        /// this runs before SaveExcel writes the workbook.
        /// </summary>
        private void AppendProperty(HSSFWorkbook workbook)
        {
            //加入文档属性页  
            DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
            dsi.Company = "SAMPLECORP";
            workbook.DocumentSummaryInformation = dsi;

            //加入文档元素属性（在xls文件的右键属性中）  
            SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
            si.Author = "文件作者信息"; //填加xls文件作者信息  
            si.ApplicationName = "创建程序信息"; //填加xls文件创建程序信息  
            si.LastAuthor = "最后保存者信息"; //填加xls文件最后保存者信息  
            si.Comments = "作者信息"; //填加xls文件作者信息  
            si.Title = "标题信息"; //填加xls文件标题信息  
            si.Subject = "主题信息"; //填加文件主题信息  
            si.CreateDateTime = System.DateTime.Now;
            workbook.SummaryInformation = si;
        }

        private void AppendTableColStyle(IList<string> cols, IWorkbook workbook,
                                                ISheet sheet, int[] arrColWidth,
                                                int rowStartPos, int colSplit, int rowSplit)
        {
            // Every header cell shares one style and one font, so each call adds a single style to
            // the workbook.
            ICellStyle style1 = workbook.CreateCellStyle();
            style1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

            IFont font1 = workbook.CreateFont();
            font1.FontHeightInPoints = 10;
            font1.Boldweight = 700;

            IRow row1 = sheet.CreateRow(rowStartPos);
            style1.SetFont(font1);

            for (int i = 0; i < cols.Count; i++)
            {
                row1.CreateCell(i).SetCellValue(cols[i]);

                row1.GetCell(i).CellStyle = style1;

                if (i < arrColWidth.Length)
                {
                    // Width is in 1/256 of a character, plus one character of padding: a width of
                    // 10 gives 11 * 256 = 2816. Columns beyond arrColWidth keep the default width.
                    sheet.SetColumnWidth(i, (arrColWidth[i] + 1) * 256);
                }
            }

            // Freezes the first colSplit columns and rowSplit rows; for example, (0, 1) keeps one
            // header row visible while scrolling.
            sheet.CreateFreezePane(colSplit, rowSplit);
        }

        private ICellStyle GetDataFormat(IWorkbook workbook)
        {
            // Each call adds another style to the workbook.
            ICellStyle cellStyle = workbook.CreateCellStyle();
            IDataFormat format = workbook.CreateDataFormat();
            cellStyle.DataFormat = format.GetFormat("yyyy-mm-dd hh:mm:ss");

            return cellStyle;
        }

        private void SaveExcel(IWorkbook workbook, string strFilePath)
        {
            // FileMode.Create overwrites an existing file, and the stream is closed before Commit
            // runs.
            FileStream file = new FileStream(strFilePath, FileMode.Create);
            workbook.Write(file);
            file.Close();
            SimpleSheetData.Commit(workbook, strFilePath);

            ClearMemory.Clear();
        }

        private delegate void DelegateFinishCheck(object obj);
        private delegate void DelegateUpdateProgress(int nProgress);
        private delegate void DelegateFinishExport(object obj);
        private delegate void DelegateUpdateCurve(object obj);
        private delegate void LogAppendDelegate(bool bErr, String text);
    }
}
