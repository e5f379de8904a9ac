/*
 * Reads per-channel battery barcodes from CSV, DBF or text files, and keeps a per-device CSV cache
 * of barcode data. LoadBarcode picks a reader by file type and passes it one output list, which
 * that reader appends to. Each reader turns a 1-based channel number into a unit ID and a
 * channel-within-unit from the channels-per-unit count. SaveTempBarcode groups entries by device,
 * merges rows already in that device's cache file, and rewrites the file. LoadTempBarcode reads
 * one such file back into a dictionary keyed by unit and channel.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    public class BarcodeFile
    {
        // 导入条码
        public static List<BarcodeDefine> LoadBarcode(SystemSet.BarcodeFileType barcodeFileType, string strDir, string strFileName, int nBarcodeCountEachUnit, bool isSSL = false)
        {
            // A missing file or an unsupported type is only logged, so the caller gets an empty
            // list rather than an exception; the CSV and DBF readers can still throw.
            List<BarcodeDefine> listBarcodeDefine = new List<BarcodeDefine>();

            if (barcodeFileType == SystemSet.BarcodeFileType.CSV)
            {
                // The extension is added here, so strFileName must be given without one; the
                // separator is a literal backslash.
                string strPathName = strDir + "\\" + strFileName + ".csv";
                if (File.Exists(strPathName))
                {
                    LoadCsvBarcode(strPathName, nBarcodeCountEachUnit, listBarcodeDefine);
                }
                else
                {
                    LogFile.LogHit(string.Format("文件{0}不存在", strPathName));
                }
            }
            else if (barcodeFileType == SystemSet.BarcodeFileType.DBF)
            {
                string strPathName = strDir + "\\" + strFileName + ".DBF";
                if (File.Exists(strPathName))
                {
                    LoadDbfBarcode(strPathName, nBarcodeCountEachUnit, listBarcodeDefine);
                }
                else
                {
                    LogFile.LogHit(string.Format("文件{0}不存在", strPathName));
                }
            }
            else if (barcodeFileType == SystemSet.BarcodeFileType.TXT)
            {
                string strPathName = strDir + "\\" + strFileName + ".txt";
                if (File.Exists(strPathName))
                {
                    LoadTxtBarcode(strPathName, nBarcodeCountEachUnit, listBarcodeDefine, isSSL);
                }
                else
                {
                    LogFile.LogHit(string.Format("文件{0}不存在", strPathName));
                }
            }
            else
            {
                LogFile.LogErr(string.Format("暂不支持的条码格式：{0}", barcodeFileType));
            }

            return listBarcodeDefine;

        }

        // 判断是否是-相应数组中的一个
        private static bool JudgeColomnText(string[] sColomnText, string sText)
        {
            // Compares case-insensitively by upper-casing both sides, so a header of "barcode" or
            // "RETEST" still matches.
            bool bFlag = false;
            for (int i = 0; i < sColomnText.Count(); i++)
            {
                if (sColomnText[i].ToUpper() == sText.ToUpper())
                {
                    bFlag = true;
                    break;
                }
            }
            return bFlag;
        }

        // 去除重复记录
        public static void DistinctBarcode(ref List<BarcodeDefine> listBarcodeDefine)
        {
            // Keeps the first entry for each Barcode value and drops every later one, so list
            // order decides which channel keeps a shared barcode.
            for (int i = 0; i < listBarcodeDefine.Count; i++)
            {
                for (int j = i + 1; j < listBarcodeDefine.Count; j++)
                {
                    if (listBarcodeDefine[i].Barcode == listBarcodeDefine[j].Barcode)
                    {
                        listBarcodeDefine.Remove(listBarcodeDefine[j]);
                        // Stepping j back is needed because removal shifts the next element into
                        // slot j; without it, adjacent duplicates would be skipped.
                        j--;
                    }
                }
            }
        }

        // Load CSV代码实现
        public static void LoadCsvBarcode(string strPath, int nChlCountEachUnit, List<BarcodeDefine> listBarcode)
        {
            // The reader's indexer is used 1-based as [row, column]; row 1 is the header row and
            // column 1 holds the channel number.
            CsvStreamReader sReader = new CsvStreamReader(strPath);

            if (sReader.ColCount < 2)
            {
                throw new Exception("csv column count error");
            }

            // Header names are matched against these lists; if several columns match, the last one
            // wins because the loop keeps overwriting the index.
            string[] sTextBarcode = { "Cell_Barcode", "电池条码", "Barcode" };
            string[] sTextRetest = { "Retest", "复测" };

            //初始化条码列和复测列
            int nBarcodeColomn = -1;
            int nRetestColomn = -1;

            // 循环遍历
            for (int i = 1; i < sReader.ColCount + 1; i++)
            {
                string sColumnData = sReader[1, i];
                // The else means a column already taken as the barcode column is never also
                // checked as the retest column.
                if (JudgeColomnText(sTextBarcode, sColumnData))
                {
                    nBarcodeColomn = i;
                }
                else if (JudgeColomnText(sTextRetest, sColumnData))
                {
                    nRetestColomn = i;
                }


            }//  for (int i = 1; i < sReader.ColCount + 1; i++)

            // Only the barcode column is required; a file with no recognised barcode header is
            // rejected as a whole.
            if (nBarcodeColomn < 0)
            {
                throw new Exception("csv barcode column error");
            }

            List<int> listIndex = new List<int>();

            int nChlNo = 0;
            byte nUnitID = 0;
            int nChlID = 0;

            // 按照行遍历
            for (int i = 2; i <= sReader.RowCount; i++)
            {
                // 判断通道号是否合法
                if (!int.TryParse(sReader[i, 1], out nChlNo))
                {
                    // Rows whose first cell is not an integer are skipped and logged, as are later
                    // rows repeating a channel number; the first occurrence is kept.
                    LogFile.LogErr(string.Format("LoadCsvBarcode 通道序号错误：{0}", sReader[i, 1]));
                    continue;
                }
                else if (listIndex.Contains(nChlNo))
                {
                    LogFile.LogErr(string.Format("LoadCsvBarcode 通道序号{0}已经存在", nChlNo));
                    continue;
                }
                listIndex.Add(nChlNo);


                // Channel numbers are 1-based. With 8 channels per unit, channel 10 gives unit (9
                // / 8) + 1 = 2 and channel 9 % 8 + 1 = 2; channel 8 gives unit 1, channel 8.
                nUnitID = (byte)((nChlNo - 1) / nChlCountEachUnit + 1);
                nChlID = (nChlNo - 1) % nChlCountEachUnit + 1;

                BarcodeDefine table = new BarcodeDefine();

                table.UnitID = nUnitID;
                table.ChlID = nChlID;
                table.Index = nChlNo;

                table.Barcode = sReader[i, nBarcodeColomn];


                if (sReader.ColCount >= 2)
                {
                    // Retest is false only for "0" or "no" in any letter case; any other text,
                    // including an empty cell, sets it true.
                    if (sReader[i, nRetestColomn] == "0" || sReader[i, nRetestColomn].ToUpper() == "NO")
                    {
                        table.Retest = false;
                    }
                    else
                    {
                        table.Retest = true;
                    }
                } //  if (sReader.ColCount >= 2)

                // Rows are added in file order, not sorted by channel.
                listBarcode.Add(table);

            }  // for (int i = 2; i <= sReader.RowCount; i++)

        }

        // Load DBF代码实现
        public static void LoadDbfBarcode(string strPath, int nChlCountEachUnit, List<BarcodeDefine> listBarcode)
        {
            // Text fields are decoded with the process's default encoding.
            var encoding = Encoding.Default;
            DBF.DbfFile file = new DBF.DbfFile(encoding);

            try
            {
                // Channel numbers come from the CELLNO field and barcodes from CELLNAME; both are
                // trimmed.
                file.Open(strPath, FileMode.Open);

                DBF.DbfRecord record = file.ReadNext();

                int nChlNo = 0;
                byte nUnitID = 0;
                int nChlID = 0;

                while (record != null)
                {
                    string strCellNo = record["CELLNO"].Trim();

                    if (int.TryParse(strCellNo, out nChlNo))
                    {
                        // Records with a non-numeric CELLNO are skipped; this reader does not
                        // filter duplicate channel numbers and never sets Retest.
                        BarcodeDefine table = new BarcodeDefine();

                        // 计算UnitID                      
                        nUnitID = (byte)((nChlNo - 1) / nChlCountEachUnit + 1);
                        nChlID = (nChlNo - 1) % nChlCountEachUnit + 1;

                        table.UnitID = nUnitID;
                        table.ChlID = nChlID;
                        table.Index = nChlNo;
                        table.Barcode = record["CELLNAME"].Trim();

                        // 填充List
                        if (!string.IsNullOrWhiteSpace(table.Barcode))
                        {
                            // Records with a blank barcode are dropped, so missing channels simply
                            // have no entry.
                            listBarcode.Add(table);
                        }

                    }

                    record = file.ReadNext();


                }

                return;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The file is closed on success and on error; the catch rethrows the exception
                // unchanged.
                file.Close();
            }

        }

        // Load Txt代码实现
        public static void LoadTxtBarcode(string strPath, int nChlCountEachUnit, List<BarcodeDefine> listBarcode, bool bSSL = false)
        {
            StreamReader sr = new StreamReader(strPath, Encoding.Default);
            string line;
            int nChlNo = 1;//从1开始      
            while ((line = sr.ReadLine()) != null)
            {
                // A blank line still uses up a channel number, leaving a gap so later lines keep
                // their positions.
                if (string.IsNullOrWhiteSpace(line))
                {
                    nChlNo++;
                    continue;
                }

                if (bSSL)
                {
                    char[] tabSeparator = { '\t' };
                    // In this mode each line is tab-separated and the fourth field is the barcode;
                    // lines with fewer than four fields use up a channel number but add no entry.
                    string[] strArray = line.Split(tabSeparator);

                    // 跳过首行
                    if (strArray.Count() > 3)
                    {
                        // The header row is skipped without advancing the channel number.
                        if (strArray[0] == "MACHINENO")
                        {
                            continue;
                        }


                        // 排除超出最大通道数之后的改行
                        if (nChlNo > 256)
                        {
                            // Reading stops at the first data line past channel 256; nothing after
                            // it is read.
                            break;
                        }

                        BarcodeDefine table = new BarcodeDefine();

                        // 计算UnitID                      
                        byte nUnitID = (byte)((nChlNo - 1) / nChlCountEachUnit + 1);
                        int nChlID = (nChlNo - 1) % nChlCountEachUnit + 1;

                        table.UnitID = nUnitID;
                        table.ChlID = nChlID;
                        table.Barcode = strArray[3];
                        table.Index = nChlNo;

                        // 添加List
                        listBarcode.Add(table);

                    }// if(strArray.Count() > 3)

                }//    if (bSSL)
                else
                {

                    // 计算UnitID                      
                    byte nUnitID = (byte)((nChlNo - 1) / nChlCountEachUnit + 1);
                    int nChlID = (nChlNo - 1) % nChlCountEachUnit + 1;

                    BarcodeDefine table = new BarcodeDefine();

                    table.UnitID = nUnitID;
                    table.ChlID = nChlID;
                    // Outside that mode the whole line, untrimmed, is taken as the barcode.
                    table.Barcode = line;

                    // 添加列表
                    table.Index = nChlNo;
                    listBarcode.Add(table);
                }



                // 计数+1
                nChlNo++;

            }// while ((line = sr.ReadLine()) != null)

            // The reader is only closed here, after the loop completes.
            if (sr != null)
            {
                sr.Close();
            }

        }

        // 保存临时条码信息
        public static void SaveTempBarcode(string strSvrIP, List<BarcodeDefine> listBarcode)
        {
            try
            {
                // Cache files live under the configuration directory, in a per-user BarcodeData
                // folder; Create does nothing if the folder already exists.
                string dir = BTS.ConfigDir() + @"\" + BTS.GetUserName() + @"\BarcodeData";
                DirectoryInfo di = new DirectoryInfo(dir);
                di.Create();

                // Device type and ID are packed into one key, type × 10000 + ID, and unpacked
                // below by division and remainder. Type 3 with ID 12 gives 30012, which splits
                // back into 3 and 12; this round trip holds only for IDs below 10000.
                var groups = listBarcode.GroupBy(table => table.DevType * 10000 + table.DevID)
                    .Select(newtable => newtable);

                foreach (var group in groups)
                {
                    // One file per server address and device, named with the device type's enum
                    // name and the device ID.
                    string filePath = dir + "\\" + string.Format("{0}-{1}-{2}.csv", strSvrIP, (DevType.type)(group.Key / 10000), group.Key % 10000);
                    // The group is copied into a new list, so the merge below adds to this copy
                    // and never to the caller's list.
                    List<BarcodeDefine> list = group.ToList();
                    if (File.Exists(filePath))
                    {
                        CsvStreamReader reader = new CsvStreamReader(filePath);
                        if (reader.ColCount >= 3)
                        {
                            for (int i = 1; i <= reader.RowCount; i++)
                            {
                                byte nUnitID = 0;
                                // Cells that fail to parse stay 0, and rows with a zero unit or
                                // channel or a blank barcode are ignored.
                                byte.TryParse(reader[i, 1], out nUnitID);
                                int nChlID = 0;
                                int.TryParse(reader[i, 2], out nChlID);
                                string strBarcode = reader[i, 3];
                                if (nUnitID != 0 && nChlID != 0 && !string.IsNullOrWhiteSpace(strBarcode))
                                {
                                    bool bFind = false;
                                    foreach (BarcodeDefine table in list)
                                    {
                                        if (table.UnitID == nUnitID && table.ChlID == nChlID)
                                        {
                                            bFind = true;
                                            break;
                                        }
                                    }

                                    // Stored rows for channels absent from the new data are kept,
                                    // but only their unit, channel and barcode carry over; their
                                    // other columns are written back empty.
                                    if (!bFind)
                                    {
                                        BarcodeDefine storedRow = new BarcodeDefine();
                                        storedRow.UnitID = nUnitID;
                                        storedRow.ChlID = nChlID;
                                        storedRow.Barcode = strBarcode;
                                        list.Add(storedRow);
                                    }
                                }
                            }
                        }
                    }

                    // The file is rewritten in full with six columns and no header row: unit,
                    // channel, barcode, remark, BDMS barcode and battery mass.
                    CsvStreamWriter writer = new CsvStreamWriter(filePath);
                    for (int i = 0; i < list.Count; i++)
                    {
                        writer[i + 1, 1] = list[i].UnitID.ToString();
                        writer[i + 1, 2] = list[i].ChlID.ToString();
                        writer[i + 1, 3] = list[i].Barcode;
                        writer[i + 1, 4] = list[i].Remark;
                        writer[i + 1, 5] = list[i].BdmsBarcode;
                        writer[i + 1, 6] = list[i].BatteryMass;
                    }

                    writer.Save(false);

                }//  foreach (var group in groups)

            }
            catch (Exception ex)
            {
                // Any failure is logged and not rethrown, so a device whose file could not be
                // written is skipped without notice to the caller.
                LogFile.LogErr(ex.ToString());
            }

        }

        // 读取条码信息
        public static Dictionary<uint, Tuple<string, string, string, string>> LoadTempBarcode(string strSvrIP, byte btDevType, ushort sDevID)
        {
            var targetTable = new Dictionary<uint, Tuple<string, string, string, string>>();
            try
            {
                // Builds the same path and name that SaveTempBarcode writes for this server and
                // device.
                var filePath = BTS.ConfigDir() + @"\" + BTS.GetUserName() + @"\BarcodeData\" + string.Format("{0}-{1}-{2}.csv", strSvrIP, (DevType.type)btDevType, sDevID);
                if (File.Exists(filePath))
                {
                    CsvStreamReader reader = new CsvStreamReader(filePath);
                    if (reader.ColCount >= 3)
                    {
                        for (int i = 1; i <= reader.RowCount; i++)
                        {
                            byte nUnitID = 0;
                            // Unparsable unit or channel cells fall back to 0 and are still stored
                            // under that key.
                            byte.TryParse(reader[i, 1], out nUnitID);
                            int nChlID = 0;
                            int.TryParse(reader[i, 2], out nChlID);
                            // Unit and channel are combined into one 32-bit key; a later row with
                            // the same pair overwrites an earlier one.
                            uint dwID = ValueValidate.MakeUint32(nUnitID, (ushort)nChlID);
                            var remark = string.Empty;
                            // Columns four to six are optional, so files with only the first three
                            // columns load with empty strings for the rest.
                            if (reader.ColCount >= 4)
                            {
                                remark = reader[i, 4];
                            }

                            var bdmsBarcode = string.Empty;
                            if (reader.ColCount >= 5)
                            {
                                bdmsBarcode = reader[i, 5];
                            }

                            string batteryMass = string.Empty;
                            if (reader.ColCount >= 6)
                            {
                                batteryMass = reader[i, 6];
                            }
                            // Tuple order is barcode, remark, BDMS barcode, battery mass.
                            targetTable[dwID] = new Tuple<string, string, string, string>(reader[i, 3], remark, bdmsBarcode, batteryMass);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            // On an error the dictionary holds whatever rows were read before it, or is empty if
            // the file is missing.
            return targetTable;
        }

    }
}
