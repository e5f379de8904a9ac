using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.SS.UserModel;
using NPOI.XSSF.Model;
using NPOI.XSSF.UserModel;

namespace TestCSharp
{
    /// <summary>
    /// The row streaming of the streamed Excel export (ExportSimple). NPOI 2.7.2 has no
    /// CT_SheetData.OnWriteSheet or XSSFSheet.FlushMemory, so the workbook is saved as it is and
    /// Commit then writes the sheet's part anew: its sheetData holds the rows that OnWriteSheet
    /// streams, FlushMemory passing each buffered part on into the file.
    /// </summary>
    public class SimpleSheetData
    {
        public class EventWriteSheet : EventArgs
        {
            public StreamWriter stream;
            public ISheet Sheet;
        }

        private static readonly List<SimpleSheetData> _listPending = new List<SimpleSheetData>();
        private Stream _output;

        public event EventHandler<EventWriteSheet> OnWriteSheet;

        public ISheet Sheet
        {
            get;
            set;
        }

        public SimpleSheetData()
        {
            lock (_listPending)
            {
                _listPending.Add(this);
            }
        }

        /// <summary>
        /// After the workbook is saved to strFilePath: streams the rows of each of its sheets that
        /// has a SimpleSheetData.
        /// </summary>
        public static void Commit(IWorkbook workbook, string strFilePath)
        {
            List<SimpleSheetData> list;
            lock (_listPending)
            {
                list = _listPending.FindAll(s => s.Sheet != null && s.Sheet.Workbook == workbook);
            }
            foreach (SimpleSheetData sheetData in list)
            {
                sheetData.WriteRows(strFilePath);
                lock (_listPending)
                {
                    _listPending.Remove(sheetData);
                }
            }
        }

        private void WriteRows(string strFilePath)
        {
            string partName = ((XSSFSheet)Sheet).GetPackagePart().PartName.Name.TrimStart('/');
            // the rows' texts go into the shared strings while they stream: that part is written anew after them
            SharedStringsTable sst = ((XSSFWorkbook)Sheet.Workbook).GetSharedStringSource();
            string sstName = sst.GetPackagePart().PartName.Name.TrimStart('/');
            byte[] saved = File.ReadAllBytes(strFilePath);
            using (ZipFile zipIn = new ZipFile(new MemoryStream(saved)))
            using (ZipOutputStream zipOut = new ZipOutputStream(new FileStream(strFilePath, FileMode.Create)))
            {
                foreach (ZipEntry entry in zipIn)
                {
                    if (entry.Name == sstName)
                    {
                        continue;
                    }
                    zipOut.PutNextEntry(new ZipEntry(entry.Name));
                    if (entry.Name != partName)
                    {
                        zipIn.GetInputStream(entry).CopyTo(zipOut);
                        continue;
                    }
                    string xml = new StreamReader(zipIn.GetInputStream(entry), Encoding.UTF8).ReadToEnd();
                    int start = xml.IndexOf("<sheetData");
                    int end = xml.IndexOf("</sheetData>", start);
                    end = end < 0 ? xml.IndexOf("/>", start) + 2 : end + "</sheetData>".Length;
                    WriteText(zipOut, xml.Substring(0, start) + "<sheetData>");
                    _output = zipOut;
                    using (StreamWriter sw = new StreamWriter(new MemoryStream(), new UTF8Encoding(false)))
                    {
                        if (OnWriteSheet != null)
                        {
                            OnWriteSheet(this, new EventWriteSheet() { stream = sw, Sheet = Sheet });
                        }
                        Flush(sw);
                    }
                    WriteText(zipOut, "</sheetData>" + xml.Substring(end));
                }
                MemoryStream sstXml = new MemoryStream();
                sst.WriteTo(sstXml);
                zipOut.PutNextEntry(new ZipEntry(sstName));
                byte[] sstBytes = sstXml.ToArray();
                zipOut.Write(sstBytes, 0, sstBytes.Length);
            }
        }

        private static void WriteText(Stream stream, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Passes what the handler has buffered on into the sheet's part and empties the buffer.
        /// </summary>
        private void Flush(StreamWriter sw)
        {
            sw.Flush();
            MemoryStream buffer = (MemoryStream)sw.BaseStream;
            buffer.WriteTo(_output);
            buffer.SetLength(0);
        }

        public static void FlushMemory(ISheet sheet, StreamWriter sw)
        {
            SimpleSheetData sheetData;
            lock (_listPending)
            {
                sheetData = _listPending.Find(s => s.Sheet == sheet && s._output != null);
            }
            sheetData.Flush(sw);
        }
    }

    /// <summary>
    /// NPOI 2.7.2 keeps the XML writers of its CT_ parts internal: the streamed rows hand on to them.
    /// </summary>
    public static class CtPartWriter
    {
        public static void Write(this NPOI.OpenXmlFormats.Spreadsheet.CT_ExtensionList part, StreamWriter sw, string nodeName) { WritePart(part, sw, nodeName); }
        public static void Write(this NPOI.OpenXmlFormats.Spreadsheet.CT_CellFormula part, StreamWriter sw, string nodeName) { WritePart(part, sw, nodeName); }
        public static void Write(this NPOI.OpenXmlFormats.Spreadsheet.CT_Rst part, StreamWriter sw, string nodeName) { WritePart(part, sw, nodeName); }

        static void WritePart(object part, StreamWriter sw, string nodeName)
        {
            part.GetType().GetMethod("Write", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(StreamWriter), typeof(string) }, null).Invoke(part, new object[] { sw, nodeName });
        }
    }
}
