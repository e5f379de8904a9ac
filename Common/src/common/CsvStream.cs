/*
 * Reads and writes CSV text through a grid of cells indexed from 1. The writer grows a ragged list
 * of rows as cells are set. On save it pads every row to the widest one and quotes any cell that
 * needs it. The reader loads and parses the whole file in its constructor. It handles quoted
 * fields, doubled quotes and CRLF line ends, and it drops blank lines. For both classes, reading
 * outside the filled area returns an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// CSV文件写入: 按[行,列](从1开始)填写单元格, 再一次保存
    /// </summary>
    public class CsvStreamWriter
    {
        private List<List<string>> _rows = new List<List<string>>();
        private string _fileName = string.Empty;
        private Encoding _encoding = Encoding.Default;

        public CsvStreamWriter()
        {
        }

        public CsvStreamWriter(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// 单元格, 行列从1开始
        /// </summary>
        public string this[int row, int col]
        {
            get
            {
                // The unpadded rows here are shorter than they will be on save, so cells that Save
                // would pad out also read as empty.
                if (row < 1 || row > _rows.Count || col < 1 || col > _rows[row - 1].Count)
                {
                    return string.Empty;
                }
                return _rows[row - 1][col - 1];
            }
            set
            {
                // Grows on demand. On an empty writer, setting [3,2] adds three rows; rows 1 and 2
                // stay empty lists and row 3 becomes ["", value]. row and col must be at least 1,
                // because smaller values reach the list indexer and throw.
                while (_rows.Count < row)
                {
                    _rows.Add(new List<string>());
                }
                List<string> listRow = _rows[row - 1];
                while (listRow.Count < col)
                {
                    listRow.Add(string.Empty);
                }
                // null is stored as an empty string, so ToCsvCell never receives null.
                listRow[col - 1] = value ?? string.Empty;
            }
        }

        /// <summary>
        /// 保存到构造时给的文件
        /// </summary>
        /// <param name="bAppend">追加到文件末尾</param>
        public void Save(bool bAppend)
        {
            // Uses the name given to the constructor, or the one stored by the most recent
            // Save(fileName, ...) call.
            Save(_fileName, bAppend);
        }

        public void Save(string fileName)
        {
            Save(fileName, false);
        }

        public void Save(string fileName, bool bAppend)
        {
            _fileName = fileName;
            // Finds the widest row first so every written line has the same number of fields. For
            // example, rows of 1 and 3 cells are written as "a,," and "x,y,z".
            int nColCount = 0;
            foreach (List<string> listRow in _rows)
            {
                nColCount = Math.Max(nColCount, listRow.Count);
            }
            // With bAppend false an existing file is overwritten.
            using (StreamWriter sw = new StreamWriter(fileName, bAppend, _encoding))
            {
                foreach (List<string> listRow in _rows)
                {
                    List<string> listCell = new List<string>();
                    for (int i = 0; i < nColCount; i++)
                    {
                        listCell.Add(i < listRow.Count ? ToCsvCell(listRow[i]) : string.Empty);
                    }
                    sw.WriteLine(string.Join(",", listCell));
                }
            }
        }

        /// <summary>
        /// 含逗号、引号或换行的单元格加引号, 引号写两次
        /// </summary>
        private static string ToCsvCell(string str)
        {
            // Only a comma, a quote, CR or LF triggers quoting. For example, a"b is written as
            // "a""b", and a,b as "a,b".
            if (str.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) == -1)
            {
                return str;
            }
            return "\"" + str.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>
    /// CSV文件读取: 打开时读入全部单元格, 按[行,列](从1开始)取值
    /// </summary>
    public class CsvStreamReader
    {
        private List<List<string>> _rows = new List<List<string>>();
        private string _fileName = string.Empty;

        public CsvStreamReader(string fileName)
            : this(fileName, Encoding.Default)
        {
        }

        public CsvStreamReader(string fileName, Encoding encoding)
        {
            _fileName = fileName;
            // The true argument lets a byte-order mark in the file override the given encoding.
            using (StreamReader sr = new StreamReader(fileName, encoding, true))
            {
                Parse(sr.ReadToEnd());
            }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int RowCount
        {
            get { return _rows.Count; }
        }

        /// <summary>
        /// 列数(最长一行的列数)
        /// </summary>
        public int ColCount
        {
            // Scans every row on each call, since rows can have different lengths.
            get
            {
                int n = 0;
                foreach (List<string> listRow in _rows)
                {
                    n = Math.Max(n, listRow.Count);
                }
                return n;
            }
        }

        /// <summary>
        /// 单元格, 行列从1开始; 超出范围为空串
        /// </summary>
        public string this[int row, int col]
        {
            get
            {
                if (row < 1 || row > _rows.Count || col < 1 || col > _rows[row - 1].Count)
                {
                    return string.Empty;
                }
                return _rows[row - 1][col - 1];
            }
        }

        /// <summary>
        /// Works as a character state machine. Inside quotes, commas and line breaks are kept as
        /// text, and a doubled quote yields one quote. bLineHasData tells a truly blank line, which
        /// is dropped, from a line holding only empty fields: "," gives two empty cells.
        /// </summary>
        private void Parse(string strText)
        {
            List<string> listRow = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool bQuoted = false;
            bool bLineHasData = false;
            for (int i = 0; i < strText.Length; i++)
            {
                char c = strText[i];
                if (bQuoted)
                {
                    if (c == '"')
                    {
                        if (i + 1 < strText.Length && strText[i + 1] == '"')
                        {
                            cell.Append('"');
                            i++;
                        }
                        else
                        {
                            bQuoted = false;
                        }
                    }
                    else
                    {
                        cell.Append(c);
                    }
                    continue;
                }
                // A quote opens quoting anywhere in a cell, not only at its start; any characters
                // before it stay in the cell.
                if (c == '"')
                {
                    bQuoted = true;
                    bLineHasData = true;
                }
                else if (c == ',')
                {
                    listRow.Add(cell.ToString());
                    cell.Clear();
                    bLineHasData = true;
                }
                else if (c == '\r' || c == '\n')
                {
                    // CRLF is consumed as one line break, so Windows line ends do not create extra
                    // empty rows.
                    if (c == '\r' && i + 1 < strText.Length && strText[i + 1] == '\n')
                    {
                        i++;
                    }
                    // Blank lines are skipped. RowCount therefore counts only non-blank lines, and
                    // row numbers after a blank line shift up by one.
                    if (bLineHasData || cell.Length > 0)
                    {
                        listRow.Add(cell.ToString());
                        _rows.Add(listRow);
                    }
                    listRow = new List<string>();
                    cell.Clear();
                    bLineHasData = false;
                }
                else
                {
                    cell.Append(c);
                    bLineHasData = true;
                }
            }
            // Flushes a last line that has no trailing newline. An unterminated quote also ends up
            // here, with the rest of the text as one cell.
            if (bLineHasData || cell.Length > 0)
            {
                listRow.Add(cell.ToString());
                _rows.Add(listRow);
            }
        }
    }
}
