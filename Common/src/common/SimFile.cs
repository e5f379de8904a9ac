/*
 * Loads simulation profiles of time and value pairs from whitespace-separated text files or from
 * .xls/.xlsx sheets read with NPOI. They come back either as checked doubles for running a step or
 * as display strings for previewing a file. LoadSimFile ties the loaders together: it picks the
 * text or Excel checker by extension, stores the points in the step's SimStepParam, copies any
 * auto-detected layout back into it, and turns per-segment durations into running times. Loaders
 * report failure through the static errCode, so a caller reads ErrCode right after the call it
 * concerns. Both Excel readers share GetAutoMode, which replaces the caller's row and column
 * settings when the sheet's first row carries a recognised header.
 */
using Common.Resource;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Common
{
	public class SimFile
	{
        /// <summary>
        /// One static message shared by all loaders and ExcelColToIndex; empty means no problem was
        /// recorded, and since later calls overwrite it, read it right after the call it belongs
        /// to.
        /// </summary>
        private static string errCode = string.Empty;
        public static string ErrCode
        {
            get { return errCode; }
        }

        /// <summary>
        /// Reads line numbers iBeginRow to iEndRow (1-based, inclusive) and parses the first two
        /// space- or tab-separated fields of each line as time and value; with bCheckOnly the lines
        /// are validated but nothing is collected. On a bad line ErrCode names that line and the
        /// points read so far are still returned. If the file ends before iEndRow with no other
        /// error, the result is null with a row-count message. A missing file gives an empty list
        /// and leaves ErrCode as it was.
        /// </summary>
        public static List<SimDataItem> LoadAndCheckTxtSimFile(string strPath,
            int iBeginRow, int iEndRow, bool bCheckOnly)
        {
            List<SimDataItem> listData = new List<SimDataItem>();
            if (File.Exists(strPath) == false)
            {
                return listData;
            }

            errCode = string.Empty;
            StreamReader reader = new StreamReader(strPath, System.Text.Encoding.Default);
            string strRow;
            int i = 0;
            while((strRow = reader.ReadLine()) != null)
            {
                i++;
                // Lines before iBeginRow are only counted, so i stays equal to the physical line
                // number used in messages.
                if (i >= iBeginRow)
                {
                    // RemoveEmptyEntries lets runs of blanks act as one separator; a blank line
                    // yields no fields and fails the two-field check, and fields past the second
                    // are ignored.
                    string[] fields = strRow.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fields == null || fields.Count() < 2)
                    {
                        errCode = string.Format(Resource1.invalidChar, i);
                        break;
                    }

                    double dTimeData = 0;
                    // This TryParse overload follows the current culture, so the accepted decimal
                    // separator depends on the machine's settings.
                    if (double.TryParse(fields[0], out dTimeData) == false)
                    {
                        errCode = string.Format(Resource1.invalidChar, i);
                        break;
                    }

                    double dValueData = 0;
                    if (double.TryParse(fields[1], out dValueData) == false)
                    {
                        errCode = string.Format(Resource1.invalidChar, i);
                        break;
                    }

                    if (bCheckOnly == false)
                    {
                        SimDataItem item = new SimDataItem();
                        item.TimeData = dTimeData;
                        item.ValueData = dValueData;
                        listData.Add(item);
                    }
                }

                if(i >= iEndRow)
                {
                    break;
                }
            }
            reader.Close();

            // Reaching here with i below iEndRow means the reader ran out of lines; a parse error
            // keeps its own message instead of this one.
            if(string.IsNullOrWhiteSpace(errCode) && i < iEndRow)
            {
                errCode = string.Format(Resource2.rowCountErr, i, iEndRow);
                return null;
            }

            return listData;
        }

        /// <summary>
        /// Preview loader: returns the first two fields of each line from iBeginRow on as raw
        /// strings, with empty strings where a line has fewer fields, and no number checks. Through
        /// the ref parameter, iEndRow comes back as the count of lines read, e.g. 100 on a 40-line
        /// file returns 40. When the file is longer than iEndRow (and iBeginRow is at most
        /// iEndRow), the line just past it is counted before the break, so iEndRow + 1 comes back.
        /// A missing file throws from the StreamReader constructor.
        /// </summary>
        public static List<SimDataItemStr> LoadTxtSimFile(string strPath,
            int iBeginRow, ref int iEndRow)
        {
            List<SimDataItemStr> listData = new List<SimDataItemStr>();
            errCode = string.Empty;
            StreamReader reader = new StreamReader(strPath, System.Text.Encoding.Default);
            string strRow;
            int i = 0;
            while ((strRow = reader.ReadLine()) != null)
            {
                i++;
                if (i >= iBeginRow)
                {
                    if(i > iEndRow)
                    {
                        break;
                    }

                    string timeValue = string.Empty;
                    string dataValue = string.Empty;
                    string[] fields = strRow.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if(fields.Count() > 0)
                    {
                        timeValue = fields[0];
                    }
                    if(fields.Count() > 1)
                    {
                        dataValue = fields[1];
                    }

                    SimDataItemStr item = new SimDataItemStr();
                    item.TimeData = timeValue;
                    item.ValueData = dataValue;
                    listData.Add(item);
                }
            }
            iEndRow = i;
            reader.Close();

            return listData;
        }

        /// <summary>
        /// Public wrapper for LoadAndCheckExcel: any exception from opening or reading the workbook
        /// is logged, its message goes to ErrCode, and null is returned. The ref parameters may
        /// come back overwritten with the auto-detected layout and row range.
        /// </summary>
        public static List<SimDataItem> LoadAndCheckExcelSimFile(string strPath, int iSheet,
            ref int iBeginRow, ref int iEndRow, 
            ref int iTimeCol, ref int iValueCol, bool bCheckOnly, ref SimStepParam.type autoType, SimStepParam.TimeType timeType)
        {
            errCode = string.Empty;
            try
            {
                return LoadAndCheckExcel(strPath, iSheet, ref iBeginRow, ref iEndRow, ref iTimeCol, ref iValueCol, bCheckOnly, ref autoType, timeType);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                errCode = ex.Message;
            }

            return null;
        }

        /// <summary>
        /// Opens sheet iSheet (1-based) and reads rows iBeginRow to iEndRow (1-based, inclusive)
        /// from the 0-based columns iTimeCol and iValueCol. Each row must exist and hold numeric
        /// time and value cells, and the first failure sets ErrCode and returns null. A missing
        /// file returns an empty list.
        /// </summary>
        private static List<SimDataItem> LoadAndCheckExcel(string strFileName, int iSheet,
            ref int iBeginRow, ref int iEndRow, ref int iTimeCol, ref int iValueCol, bool bCheckOnly, ref SimStepParam.type autoType, SimStepParam.TimeType timeType)
        {
            List<SimDataItem> listData = new List<SimDataItem>();
            if(File.Exists(strFileName) == false)
            {
                return listData;
            }

            ISheet sheet = null;
            // Only the .xls extension selects the binary HSSF reader; every other extension is
            // opened as an OOXML workbook with XSSF.
            if (Path.GetExtension(strFileName).ToLower() == ".xls")
            {
                HSSFWorkbook hssfworkbook = null;
                // The workbook is fully built while the stream is open; FileShare.ReadWrite lets
                // the file be read while another process has it open for writing.
                using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    hssfworkbook = new HSSFWorkbook(file);
                }
                sheet = hssfworkbook.GetSheetAt(iSheet - 1);
            }
            else
            {
                XSSFWorkbook xssfworkbook = null;
                using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    xssfworkbook = new XSSFWorkbook(file);
                }
                sheet = xssfworkbook.GetSheetAt(iSheet - 1);
            }

            if (sheet == null)
            {
                return null;
            }

            // With a recognised header in A1:B1 the caller's settings are replaced: data starts on
            // row 2 in columns A and B, and the one-million end row is only an upper bound because
            // the loop stops at the first missing row.
            autoType = GetAutoMode(sheet);
            if(autoType != SimStepParam.type.undefine)
            {
                iBeginRow = 2;
                iTimeCol = 0;
                iValueCol = 1;
                iEndRow = 1000000;
            }

            for (int i = iBeginRow; i <= iEndRow; i++) 
            {
                IRow row = sheet.GetRow(i - 1);//NPIO Excel·½·¨Ë÷Òý´Ó0¿ªÊ¼
                // In manual mode every requested row must exist; in auto mode the first gap marks
                // the end of data and iEndRow becomes the last row read.
                if (row == null)
                {
                    if(autoType == SimStepParam.type.undefine)
                    {
                        errCode = string.Format(Resource1.rowEmpty, i);
                        return null;
                    }
                    else
                    {
                        iEndRow = i - 1;
                        break;
                    }
                }

                ICell cellT = row.GetCell(iTimeCol); //Excel¶ÁÈ¡·¶Î§Ö»¼¯ºÏÀíÂÛ¼×¡¢ÒÒ¡¢±û¡¢¶¡¡¢ÎìÆß£¬´Ó0¿ªÊ¼
                if (cellT == null)
                {
                    errCode = string.Format(Resource1.rowEmptyTime, i);
                    return null;
                }
                // Adds 1e-7, rounds to four decimals, then trims trailing zeros and the separator:
                // 2.5 gives "2.5000" then "2.5", and 3.0 gives "3.0000", "3." and finally "3". The
                // comma trim covers cultures that use a comma as decimal separator, and the value
                // cell below is formatted the same way. If NPOI cannot read the cell as a number
                // it throws here, and the wrapper turns that into ErrCode.
                string strTimeValue = (cellT.NumericCellValue + 1e-7).ToString("f4").TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' }).TrimEnd(new char[] { ',' });
                if (string.IsNullOrWhiteSpace(strTimeValue))
                {
                    errCode = string.Format(Resource1.rowEmptyTime, i);
                    return null;
                }
                if (ValueValidate.IsNumber(strTimeValue) == false)
                {
                    errCode = string.Format(Resource1.rowTimeNotNumber, i);
                    return null;
                }

                ICell cellV = row.GetCell(iValueCol);
                if (cellV == null)
                {
                    errCode = string.Format(Resource2.rowColEmpty, i, iValueCol);
                    return null;
                }
                string strValue = (cellV.NumericCellValue + 1e-7).ToString("f4").TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' }).TrimEnd(new char[] { ',' });
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    errCode = string.Format(Resource2.rowColEmpty, i, iValueCol);
                    return null;
                }
                if (ValueValidate.IsNumber(strValue) == false)
                {
                    errCode = string.Format(Resource2.rowColNotNumber, i, iValueCol);
                    return null;
                }

                if (bCheckOnly == false)
                {
                    SimDataItem item = new SimDataItem();
                    item.TimeData = double.Parse(strTimeValue);
                    item.ValueData = double.Parse(strValue);

                    // Compares the two points already stored, not the new one. When they share a
                    // value, the last stored point is overwritten by the new point, and unless
                    // timeType is AddTime, its time is first added to the point before it. E.g.
                    // stored (1,5),(2,5) and then (3,7) arrives: SegmentTime gives (3,5),(3,7),
                    // and AddTime gives (1,5),(3,7).
                    if (listData.Count>1 && listData[listData.Count-2].ValueData == listData[listData.Count - 1].ValueData)
                    {
                        if(timeType != SimStepParam.TimeType.AddTime)
                        {
                            listData[listData.Count - 2].TimeData += listData[listData.Count - 1].TimeData;
                        }

                        listData[listData.Count - 1].TimeData = item.TimeData;
                        listData[listData.Count - 1].ValueData = item.ValueData;
                    }
                    else
                    { 
                        listData.Add(item);
                    }
                }
            }

            return listData;
        }

        /// <summary>
        /// Preview counterpart of LoadAndCheckExcelSimFile that returns strings; when an exception
        /// reaches it, ErrCode gets the message and an empty list is returned.
        /// </summary>
        public static List<SimDataItemStr> LoadExcelSimFile(string strPath, int iSheet,
            ref int iBeginRow, ref int iEndRow,
            ref int iTimeCol, ref int iValueCol, ref SimStepParam.type autoType)
        {
            errCode = string.Empty;
            try
            {
                return LoadExcel(strPath, iSheet, ref iBeginRow, ref iEndRow, ref iTimeCol, ref iValueCol, ref autoType);
            }
            catch (Exception ex)
            {
                errCode = ex.Message;
            }

            return new List<SimDataItemStr>();
        }

        /// <summary>
        /// A1 must be a text cell whose trimmed text starts with 'T', and B1's trimmed text must
        /// start with 'I' or 'C' for current mode or 'P' for power mode. Anything else, including a
        /// missing row or cell, yields undefine, and the letter comparison is case-sensitive.
        /// </summary>
        private static SimStepParam.type GetAutoMode(ISheet sheet)
        {
            IRow row = sheet.GetRow(0);
            if(row == null)
            {
                return SimStepParam.type.undefine;
            }

            ICell cell = row.GetCell(0);
            if(cell == null)
            {
                return SimStepParam.type.undefine;
            }

            if (cell.CellType != CellType.String)
            {
                return SimStepParam.type.undefine;
            }

            if (cell.StringCellValue == null)
            {
                return SimStepParam.type.undefine;
            }

            if (cell.StringCellValue.Trim().Substring(0, 1) != "T")
            {
                return SimStepParam.type.undefine;
            }

            cell = row.GetCell(1);
            if (cell == null || cell.StringCellValue == null)
            {
                return SimStepParam.type.undefine;
            }

            string str = cell.StringCellValue.Trim().Substring(0, 1);
            if (str == "I" || str == "C")
            {
                return SimStepParam.type.curr;
            }
            if (str == "P")
            {
                return SimStepParam.type.pow;
            }

            return SimStepParam.type.undefine;
        }

        /// <summary>
        /// Lenient preview reader: leading rows are skipped until one has a numeric time cell and a
        /// value cell readable as a number. After that the value cell is no longer checked, but the
        /// time cell must still be numeric. A missing row ends the scan and sets iEndRow to the row
        /// before it. In manual mode iBeginRow moves to the first row that gave data, or 0 if none
        /// did. Exceptions are logged and the rows collected so far are returned, and the workbook
        /// is closed whenever it was opened.
        /// </summary>
        private static List<SimDataItemStr> LoadExcel(string strFileName, int iSheet,
            ref int iBeginRow, ref int iEndRow,
            ref int iTimeCol, ref int iValueCol, ref SimStepParam.type autoType)
        {
            IWorkbook hssfworkbook = null;
            List<SimDataItemStr> listData = new List<SimDataItemStr>();
            try
            {
                if (File.Exists(strFileName) == false)
                {
                    return listData;
                }

                ISheet sheet = null;
                if (Path.GetExtension(strFileName).ToLower() == ".xls")
                {
                    using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        hssfworkbook = new HSSFWorkbook(file);
                    }
                    sheet = ((HSSFWorkbook)hssfworkbook).GetSheetAt(iSheet - 1);
                }
                else
                {
                    XSSFWorkbook xssfworkbook = null;
                    using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        xssfworkbook = new XSSFWorkbook(file);
                    }
                    sheet = xssfworkbook.GetSheetAt(iSheet - 1);
                    hssfworkbook = xssfworkbook;
                }

                if (sheet == null)
                {
                    return null;
                }

                autoType = GetAutoMode(sheet);
                if (autoType != SimStepParam.type.undefine)
                {
                    iBeginRow = 2;
                    iTimeCol = 0;
                    iValueCol = 1;
                    iEndRow = 1000000;
                }

                // iBeginRow = 1 ¿ªÊ¼¶Á
                if (iBeginRow <= 0)
                {
                    // Row numbers are 1-based, so a start of zero or below is raised to the first
                    // row.
                    iBeginRow = 1;
                }

                // Flips to true on the first accepted row; until then bValueOK demands readable
                // numeric cells, afterwards it accepts any cell.
                bool bReadData = false;
                int iRealBeginRow = 0;
                for (int i = iBeginRow; i <= iEndRow; i++)
                {
                    IRow row = sheet.GetRow(i - 1);//NPIO Excel·½·¨Ë÷Òý´Ó0¿ªÊ¼
                    if (row == null)
                    {
                        iEndRow = i-1;
                        break;
                    }

                    string strTimeValue = string.Empty;
                    ICell cellT = row.GetCell(iTimeCol); //Excel¶ÁÈ¡·¶Î§Ö»¼¯ºÏÀíÂÛ¼×¡¢ÒÒ¡¢±û¡¢¶¡¡¢ÎìÆß£¬´Ó0¿ªÊ¼
                    if(cellT == null || cellT.CellType != CellType.Numeric || bValueOK(bReadData, cellT) == false)
                    {
                        continue;
                    }

                    if (cellT != null)
                    {
                        strTimeValue = (cellT.NumericCellValue+1e-7).ToString("f4").TrimEnd(new char[]{'0'}).TrimEnd(new char[]{'.'}).TrimEnd(new char[]{ ',' });
                    }

                    string strValue = string.Empty;
                    ICell cellV = row.GetCell(iValueCol);
                    if (bValueOK(bReadData, cellV) == false)
                    {
                        continue;
                    }

                    // Once bReadData is set, a value cell holding text can throw here, which ends
                    // the scan through the catch below with the rows gathered so far.
                    if (cellV != null)
                    {
                        strValue = (cellV.NumericCellValue + 1e-7).ToString("f4").TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' }).TrimEnd(new char[] { ',' });
                    }

                    if(!bReadData)
                    {
                        iRealBeginRow = i;
                    }

                    bReadData = true;
                    SimDataItemStr item = new SimDataItemStr();
                    item.TimeData = strTimeValue;
                    item.ValueData = strValue;
                    listData.Add(item);
                }

                // In auto mode iBeginRow stays at 2 from the header detection.
                if(autoType == SimStepParam.type.undefine)
                {
                    iBeginRow = iRealBeginRow;
                }
                return listData;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("LoadExcel 加载文件{0}失败:{1}", strFileName, ex.ToString()));
                return listData;
            }
            finally
            {
                if (hssfworkbook != null)
                {
                    hssfworkbook.Close();
                }
            }
        }

        /// <summary>
        /// Before data has started (bStart false), a cell passes only if it exists and
        /// NumericCellValue can be read without an exception; once started, every cell passes, null
        /// included.
        /// </summary>
        private static bool bValueOK(bool bStart, ICell cellT)
        {
            if (bStart == true)
            {
                return true;
            }

            try
            {
                if (cellT == null)
                {
                    return false;
                }
                double tmp = cellT.NumericCellValue;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the first sheet of an .xls workbook into a DataTable of strings. Row 0 sets the
        /// column count, with columns named "0", "1" and so on, and each later existing row becomes
        /// one DataRow filled from each cell's ToString text. Cells beyond the header's width are
        /// not read.
        /// </summary>
        public static DataTable ImportExcel(string strFileName,
            int iBeginRow, int iEndRow,
            int iTimeCol, int iValueCol)
        {
            DataTable dt = new DataTable();
            HSSFWorkbook hssfworkbook = null;

            using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                hssfworkbook = new HSSFWorkbook(file);
            }

            ISheet sheet = hssfworkbook.GetSheetAt(0); //À´µó±íÖÐÐÐ¼¯ºÏ

            sheet.GetRowEnumerator();
            IRow headerRow = sheet.GetRow(0); //À´µó±íµÚÒ»ÐÐÉèÖÃÎªÁÐÃû
            // LastCellNum is one past the last cell index, so it equals the number of columns
            // counted from column A.
            int cellCount = headerRow.LastCellNum;

            for (int j = 0; j < cellCount; j++)
            {
                ICell cell = headerRow.GetCell(j);
                dt.Columns.Add(j.ToString());
            }
            // Starts one row after the header; rows absent from the sheet are skipped rather than
            // added as blank rows.
            for (int i = (sheet.FirstRowNum + 1); i <= (sheet.LastRowNum); i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                    continue;
                DataRow dataRow = dt.NewRow();

                for (int j = row.FirstCellNum; j < cellCount; j++)
                {
                    if (row.GetCell(j) != null)
                        dataRow[j] = row.GetCell(j).ToString();
                }

                dt.Rows.Add(dataRow);
            }

            return dt;
        }

        // A1ÁÐµÄÖµÎª0£¬B1ÁÐÎª1
        public static int ExcelColToIndex(string strColName)
        {
            // Reads the letters as a base-26 number with digits A=1 to Z=26, then subtracts 1 for
            // a 0-based index: "AB" gives 1*26 + 2 = 28, returned as 27. When the pattern check
            // fails, ErrCode is set and -1 is returned.
            errCode = string.Empty;
            if (!Regex.IsMatch(strColName.ToUpper(), "[A-Z]+"))
            {
                errCode = Common.Resource.Resource.excelColErr;
                return -1;
            }

            int index = 0;
            char[] chars = strColName.ToUpper().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                index +=  (chars[i] - 'A' + 1) * (int)Math.Pow(26, chars.Length - i - 1);
            }

            return index-1;
        }

        /// <summary>
        /// Inverse of ExcelColToIndex, building letters from the right; after the first letter the
        /// index is decremented because letters have no zero digit. E.g. 27: 27 % 26 = 1 gives 'B'
        /// and leaves 1, which drops to 0 and gives 'A', so "AB". Negative input throws.
        /// </summary>
        public static string ExcelColToName(int index)
        {
            if (index < 0)
            {
                throw new Exception(Common.Resource.Resource.excelColIndexErr);
            }

            List<char> chars = new List<char>();
            do
            {
                if (chars.Count > 0) index--;
                chars.Insert(0, (char)((index % 26) + 'A'));
                index = (index - index % 26) / 26;
            } while (index > 0);

            return string.Join(string.Empty, chars.ToArray());
        }

        /// <summary>
        /// Loads the data of each sim step in list order and stops at the first error, returning it
        /// prefixed with the step number and step type text. Steps loaded before the failure keep
        /// their new data, other step types are ignored, and an empty string means all succeeded.
        /// </summary>
        public static string LoadSimFile(Step step)
        {
            foreach (StepItem item in step.ListStep)
            {
                switch (item.StepTypee)
                {
                    case StepType.type.sim:
                        if (item.Limit.simStep == null)
                        {
                            return string.Format(Common.Resource.Resource1.stepNo, item.StepID) + "(" + StepType.Text(item.StepTypee) + "):" + Common.Resource.Resource.noSimValue;
                        }
                        else
                        {
                            string err = SimFile.LoadSimFile(item.Limit.simStep);
                            if (!string.IsNullOrWhiteSpace(err))
                            {
                                return string.Format(Common.Resource.Resource1.stepNo, item.StepID) + "(" + StepType.Text(item.StepTypee) + "):" + err;
                            }
                        }
                        break;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Fills simStep.ListSimData and returns an empty string on success or an error message.
        /// For LetIntoStep the existing ListSimData is only checked for points. Otherwise the file
        /// at SimPath is loaded by its lower-cased extension and replaces ListSimData.
        /// </summary>
        public static string LoadSimFile(SimStepParam simStep)
        {
            if (simStep.ResourceTypee == SimStepParam.ResourceType.LetIntoStep)
            {
                if (simStep.ListSimData.Count <= 0)
                {
                    return Common.Resource.Resource.simDataEmpty;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(simStep.SimPath))
                {
                    return Common.Resource.Resource.simFilePathCanNotEmpty;
                }

                if (File.Exists(simStep.SimPath) == false)
                {
                    return Common.Resource.Resource.simFileNotExist;
                }

                List<SimDataItem> listData = new List<SimDataItem>();
                string strFileType = Path.GetExtension(simStep.SimPath).ToLower();
                if (strFileType == ".txt")
                {
                    simStep.ListSimData = SimFile.LoadAndCheckTxtSimFile(simStep.SimPath, (int)simStep.StartRow, (int)simStep.EndRow, false);
                    // The text loader can return a partial list with ErrCode set, so both a null
                    // result and a non-empty ErrCode count as failure.
                    if (simStep.ListSimData == null || !string.IsNullOrWhiteSpace(SimFile.ErrCode))
                    {
                        return SimFile.ErrCode;
                    }
                }
                else if (strFileType == ".xls" || strFileType == ".xlsx")
                {
                    SimStepParam.type autoType = SimStepParam.type.undefine;
                    int iBegin = (int)simStep.StartRow;
                    int iEnd = (int)simStep.EndRow;
                    int iTime = simStep.TimeCol;
                    int iValue = simStep.ValueCol;
                    int iSheet = simStep.SimSheet;
                    // Only the Excel loader can change these locals; in auto mode they carry the
                    // detected layout back into the step below.
                    simStep.ListSimData = SimFile.LoadAndCheckExcelSimFile(simStep.SimPath, simStep.SimSheet, ref iBegin, ref iEnd, ref iTime, ref iValue, false, ref autoType, simStep.TimeTypee);
                    if (simStep.ListSimData == null)
                    {
                        return SimFile.ErrCode;
                    }

                    // Auto mode also forces the multiplier to 1, time in seconds, and value in
                    // amps for current or watts for power.
                    if(autoType != SimStepParam.type.undefine)
                    {
                        simStep.StartRow = iBegin;
                        simStep.EndRow = iEnd;
                        simStep.TimeCol = iTime;
                        simStep.ValueCol = iValue;
                        simStep.SimSheet = iSheet;
                        simStep.SimMult = 1;
                        simStep.TimeUnit = Unit.UnitIndex.s;
                        simStep.SimMode = autoType;
                        if (autoType == SimStepParam.type.curr)
                        {
                            simStep.ValueUnit = Unit.UnitIndex.A;
                        }
                        else
                        {
                            simStep.ValueUnit = Unit.UnitIndex.W;
                        }
                    }
                }
                else
                {
                    return Common.Resource.Resource.invalidSimFilePath;
                }

                // An empty result from either loader is an error even when ErrCode is empty.
                if (simStep.ListSimData.Count <= 0)
                {
                    return Common.Resource.Resource.simDataEmpty;
                }

                // SegmentTime data holds each point's duration, and this turns it into running
                // times from zero in a new list. E.g. (2,5),(3,7),(1,9) becomes (2,5),(5,7),(6,9);
                // AddTime data is kept as read.
                if(simStep.TimeTypee == SimStepParam.TimeType.SegmentTime)
                {
                    double time = 0;
                    foreach(SimDataItem item in simStep.ListSimData)
                    {
                        SimDataItem temp = new SimDataItem();
                        time += item.TimeData;
                        temp.TimeData = time;
                        temp.ValueData = item.ValueData;
                        listData.Add(temp);
                    }

                    simStep.ListSimData = listData;
                }
            }
            return string.Empty;
        }
    }
}
