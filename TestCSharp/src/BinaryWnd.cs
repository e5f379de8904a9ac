/*
 * Hex viewer. A file path from the open dialog, a drop or Enter opens the file, and the virtual
 * grid gets 16 bytes per row, from the chosen start offset up to the chosen read length.
 * CellValueNeeded builds each cell from _pool, a window of up to 10 MiB at file offset _poolPos
 * that LoadPool refills when a byte falls outside it. Two, four or eight contiguous selected bytes
 * are decoded as numbers in the chosen byte order. Pasted hex can replace the file: it becomes the
 * whole pool with no reader, so LoadPool leaves it alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using Common.Resource;

namespace TestCSharp
{
    public partial class BinaryWnd : Form
    {
        /// <summary>
        /// Null before any load and after an import; Equal tests _file and LoadPool tests _reader
        /// to tell file mode from imported bytes.
        /// </summary>
        private FileStream _file;
        private MyBinaryReader _reader;
        /// <summary>
        /// _pool[i] is the byte at absolute offset _poolPos + i; it starts empty, so the first hex
        /// cell requested triggers a load.
        /// </summary>
        private byte[] _pool = new byte[0];
        private long _poolPos = 0;
        /// <summary>
        /// Offset shown in the first grid row; every hex cell maps to row * 16 + _startPos +
        /// (column index - 1).
        /// </summary>
        uint _startPos = 0;
        /// <summary>
        /// Find patterns 1 to 4 are byte sequences highlighted wherever they occur; every LoadFile
        /// and import clears them.
        /// </summary>
        List<byte> _listMark1 = new List<byte>();
        List<byte> _listMark2 = new List<byte>();
        List<byte> _listMark3 = new List<byte>();
        List<byte> _listMark4 = new List<byte>();
        /// <summary>
        /// Positions stored by marking 1 and 2; unlike the find patterns they survive loads and
        /// imports, and only the cancel item clears them.
        /// </summary>
        List<long> _listSetMark1 = new List<long>();
        List<long> _listSetMark2 = new List<long>();

        public BinaryWnd()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized resource strings replace the fixed
            // texts set there.
            RefreshLanguage();
        }

        private void RefreshLanguage()
        {
            btnImport.Text = Resource.import;
            rbBigEnd.Text = Resource.Big;
            rbLittleEnd.Text = Resource.Little;
            lblStartPos.Text = Resource.startPos;
            lblReadSize.Text = Resource.readSize;
            MenuItemPos.Text = Resource.position;
            // The four find items share one resource string and differ only in the appended
            // number.
            MenuItemMark1.Text = Resource.find + "1";
            MenuItemMark2.Text = Resource.find + "2";
            MenuItemMark3.Text = Resource.find + "3";
            MenuItemMark4.Text = Resource.find + "4";
            MenuItemSetRemark1.Text = Resource.marking + "1";
            MenuItemSetRemark2.Text = Resource.marking + "2";
            MenuItemCancelRemark.Text = Resource.cancelMarking;
            MenuItemCopy.Text = Resource.copy;
        }

        private void BinaryWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_reader != null)
                {
                    // The reader is closed before the stream it was built on; any failure is only
                    // logged, so closing the form goes ahead.
                    _reader.Close();
                }
                if(_file != null)
                {
                    _file.Close();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog()
            {
                Filter = "*.*|*.*",
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Assigning the path raises TextChanged, which loads the file; choosing the path
                // already shown changes no text and so loads nothing.
                txtPath.Text = openFileDialog.FileName;
            }
        }

        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            // Loads on every change without checking that the file exists, so a bad path ends in
            // LoadFile's message box; the box is read-only, so changes come from the dialog or a
            // drop.
            LoadFile(txtPath.Text);
        }

        /// <summary>
        /// Swaps in a new file, resets the pool and find patterns and sets the grid's row count;
        /// cell contents are filled later, on demand, by CellValueNeeded.
        /// </summary>
        public void LoadFile(string strPath)
        {
            try
            {
                if (_reader != null)
                {
                    _reader.Close();
                }
                if (_file != null)
                {
                    _file.Close();
                }
                
                // FileShare.ReadWrite lets the file be opened while another process has it open
                // for writing.
                _file = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                _reader = new MyBinaryReader(_file);
                _pool = new byte[0];
                _poolPos = 0;
                _listMark1.Clear();
                _listMark2.Clear();
                _listMark3.Clear();
                _listMark4.Clear();
                if (!uint.TryParse(txtStartPos.Text, out _startPos))
                {
                    _startPos = 0;
                }
                // Bytes from the start offset to the end of the file: a 100-byte file with start
                // 20 gives 80.
                uint uCanRead = (uint)(_file.Length - _startPos);
                // 10485760 is 10 MiB, the default read length; the read-length box itself accepts
                // positive integers up to 104857600 (100 MiB).
                uint uPerRead = 10485760;
                if (!uint.TryParse(txtReadLen.Text, out uPerRead))
                {
                    uPerRead = 10485760;
                }
                uint uRead = Math.Min(uCanRead, uPerRead);
                // Rows are the byte count divided by 16, rounded up: 80 bytes give 5 rows, 81 give
                // 6.
                uint lines = uRead / 16;
                if (uRead % 16 != 0)
                {
                    lines++;
                }
                // When the grid must shrink, all rows are removed first and the count is then set
                // from zero.
                if (dataGridView1.RowCount > lines)
                {
                    dataGridView1.RowCount = 0;
                }
                dataGridView1.RowCount = (int)lines;
                // Repaint so visible cells request their values again from the new file.
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Virtual-mode callback: each cell's text is computed when the grid asks for it, so the
        /// file is read around the rows being drawn rather than all at once.
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.ColumnIndex == colRow.Index)
                {
                    // Decimal offset then 8-digit hex: row 2 with start 0 shows 32(0x00000020).
                    e.Value = string.Format("{0}(0x{0:X8})", e.RowIndex * 16 + _startPos);
                }
                else if (e.ColumnIndex == colTxt.Index)
                {
                    // The range test lets pos equal the pool's end; there the byte count below
                    // becomes 0 and the text cell is empty.
                    long pos = e.RowIndex * 16 + _startPos;
                    if (pos < _poolPos || pos > _poolPos + _pool.Count())
                    {
                        LoadPool(pos);
                    }
                    if (pos >= _poolPos && pos <= _poolPos + _pool.Count())
                    {
                        // Near the end of the pool fewer than 16 bytes remain, so the count is cut
                        // to what is left.
                        string value = Encoding.Default.GetString(_pool, (int)(pos - _poolPos), Math.Min(16, (int)(_poolPos + _pool.Count() - pos)));
                        e.Value = value;
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
                else
                {
                    // Column index 1 holds byte 0 of the row because column 0 is the offset; with
                    // start 0, row 3 column index 5 is byte 52.
                    long pos = e.RowIndex * 16 + _startPos + e.ColumnIndex - 1;
                    // Reloads around pos when it is outside the pool; the second test covers a
                    // failed load or a pos past the data, which leaves the cell blank.
                    if (pos < _poolPos || pos >= _poolPos + _pool.Count())
                    {
                        LoadPool(pos);
                    }
                    if (pos >= _poolPos && pos < _poolPos + _pool.Count())
                    {
                        int posInPool = (int)(pos - _poolPos);
                        e.Value = string.Format("{0:X2}", _pool[posInPool]);
                        // Tooltip and back colour are set each time the value is requested, so
                        // highlighting follows the current mark lists on every repaint.
                        var cellStyle = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cellStyle.ToolTipText = string.Format("位置:{0}(0x{0:X})", pos);
                        // Priority is marking 1, marking 2, then find patterns 1 to 4; a byte in
                        // several lists takes the first match, and Color.Empty restores the grid's
                        // default style.
                        if (_listSetMark1.Count > 0 && _listSetMark1.Contains(pos))
                        {
                            cellStyle.Style.BackColor = Color.Violet;
                        }
                        else if (_listSetMark2.Count > 0 && _listSetMark2.Contains(pos))
                        {
                            cellStyle.Style.BackColor = Color.Cyan;
                        }
                        else if (_listMark1.Count > 0 && Equal(_listMark1, pos))
                        {
                            cellStyle.Style.BackColor = Color.Yellow;
                        }
                        else if (_listMark2.Count > 0 && Equal(_listMark2, pos))
                        {
                            cellStyle.Style.BackColor = Color.LightGreen;
                        }
                        else if (_listMark3.Count > 0 && Equal(_listMark3, pos))
                        {
                            cellStyle.Style.BackColor = Color.LightPink;
                        }
                        else if (_listMark4.Count > 0 && Equal(_listMark4, pos))
                        {
                            cellStyle.Style.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            cellStyle.Style.BackColor = Color.Empty;
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Tells whether listBuf occurs at any start that makes the match cover nPos: for a 3-byte
        /// pattern at nPos 10 it tries starts 8, 9 and 10, needing bytes 8 to 12 in the pool.
        /// </summary>
        private bool Equal(List<byte> listBuf, long nPos)
        {
            if(listBuf.Count <= 0)
            {
                return false;
            }
            // The window is clamped to the file's bounds; with imported data _file is null and the
            // end is not clamped.
            long nStartPos = nPos - listBuf.Count + 1;
            if(nStartPos < 0)
            {
                nStartPos = 0;
            }
            long nEndPos = nPos + listBuf.Count - 1;
            if(_file != null && nEndPos >= _file.Length)
            {
                nEndPos = _file.Length - 1;
            }
            // A window outside the pool reloads around its start; the calling cell has already
            // read its own byte, so only later requests see the moved pool.
            if(nStartPos < _poolPos || nEndPos > _poolPos + _pool.Count())
            {
                LoadPool(nStartPos);
            }
            if(nStartPos >= _poolPos && nEndPos <= _poolPos + _pool.Count())
            {
                // Each candidate start k is compared byte by byte, and the first full match
                // returns true.
                for (long k = nStartPos; k <= nPos; ++k)
                {
                    long posInPool = k - _poolPos;
                    bool suc = true;
                    for (int idx = 0; idx < listBuf.Count; ++idx)
                    {
                        if(listBuf[idx] != _pool[posInPool+idx])
                        {
                            suc = false;
                            break;
                        }
                    }
                    if (suc)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Refills the pool with up to 10 MiB starting 5 MiB before nStartPos, so scrolling either
        /// way stays cached: nStartPos 8,000,000 gives a window from 2,757,120, and nStartPos 1,000
        /// one from 0.
        /// </summary>
        private void LoadPool(long nStartPos)
        {
            try
            {
                // With no reader (nothing loaded, or imported bytes) the pool keeps its contents.
                if(_reader == null)
                {
                    return;
                }
                int nPerRead = 10485760;
                long nLoadPoolPos = nStartPos;
                nLoadPoolPos -= nPerRead / 2;
                if (nLoadPoolPos < 0)
                {
                    nLoadPoolPos = 0;
                }
                _reader.Seek(nLoadPoolPos, SeekOrigin.Begin);
                // Near the end of the file the read is shortened to the bytes that remain.
                if (nPerRead > _file.Length - nLoadPoolPos)
                {
                    nPerRead = (int)(_file.Length - nLoadPoolPos);
                }
                _pool = _reader.ReadBytes(nPerRead);
                _poolPos = nLoadPoolPos;
            }
            catch (Exception ex)
            {
                // _pool and _poolPos are assigned only after the read, so a failure leaves both as
                // they were.
                LogFile.LogErr("LoadPool" + ex.ToString());
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving the current cell re-decodes the selection.
            RefreshValue();
        }

        /// <summary>
        /// Clears all eight boxes, then decodes only for exactly 2, 4 or 8 contiguous hex cells;
        /// any other selection leaves every box empty.
        /// </summary>
        private void RefreshValue()
        {
            try
            {
                txtShort.Text = string.Empty;
                txtUShort.Text = string.Empty;
                txtInt.Text = string.Empty;
                txtUInt.Text = string.Empty;
                txtInt64.Text = string.Empty;
                txtUInt64.Text = string.Empty;
                txtFloat.Text = string.Empty;
                txtDouble.Text = string.Empty;
                var selectedCells = this.GetSelectCells();
                if (selectedCells.Count > 0 && IsCellContinuous(selectedCells))
                {
                    List<byte> listBuf = new List<byte>();
                    foreach (var selectCell in selectedCells)
                    {
                        // Bytes come from the pool as it stands, without reloading; one outside it
                        // is skipped, leaving listBuf shorter than the selection.
                        long pos = selectCell.RowIndex * 16 + _startPos + selectCell.ColumnIndex - 1;
                        if (pos >= _poolPos && pos < _poolPos + _pool.Count())
                        {
                            int posInPool = (int)(pos - _poolPos);
                            listBuf.Add(_pool[posInPool]);
                        }
                    }
                    // offset is passed by ref, so it is set back to 0 before every decode to read
                    // the same bytes again; the last argument is true exactly when the big-endian
                    // button is checked.
                    int offset = 0;
                    if (selectedCells.Count == 2)
                    {
                        if (rbBigEnd.Checked)
                        {
                            offset = 0;
                            txtShort.Text = EncodeDecodeBase.DecodeInt16(listBuf, ref offset, true).ToString();
                            offset = 0;
                            txtUShort.Text = EncodeDecodeBase.DecodeUInt16(listBuf, ref offset, true).ToString();
                        }
                        else
                        {
                            offset = 0;
                            txtShort.Text = EncodeDecodeBase.DecodeInt16(listBuf, ref offset, false).ToString();
                            offset = 0;
                            txtUShort.Text = EncodeDecodeBase.DecodeUInt16(listBuf, ref offset, false).ToString();
                        }
                    }
                    else if (selectedCells.Count == 4)
                    {
                        if (rbBigEnd.Checked)
                        {
                            offset = 0;
                            txtInt.Text = EncodeDecodeBase.DecodeInt32(listBuf, ref offset, true).ToString();
                            offset = 0;
                            txtUInt.Text = EncodeDecodeBase.DecodeUInt32(listBuf, ref offset, true).ToString();
                            offset = 0;
                            txtFloat.Text = EncodeDecodeBase.DecodeFloat(listBuf, ref offset, true).ToString();
                        }
                        else
                        {
                            offset = 0;
                            txtInt.Text = EncodeDecodeBase.DecodeInt32(listBuf, ref offset, false).ToString();
                            offset = 0;
                            txtUInt.Text = EncodeDecodeBase.DecodeUInt32(listBuf, ref offset, false).ToString();
                            offset = 0;
                            txtFloat.Text = EncodeDecodeBase.DecodeFloat(listBuf, ref offset, false).ToString();
                        }
                    }
                    else if (selectedCells.Count == 8)
                    {
                        if (rbBigEnd.Checked)
                        {
                            offset = 0;
                            txtInt64.Text = EncodeDecodeBase.DecodeInt64(listBuf, ref offset, true).ToString();
                            offset = 0;
                            txtUInt64.Text = EncodeDecodeBase.DecodeUInt64(listBuf, ref offset, true).ToString();
                            offset = 0;
                            txtDouble.Text = EncodeDecodeBase.DecodeDouble(listBuf, ref offset, true).ToString();
                        }
                        else
                        {
                            offset = 0;
                            txtInt64.Text = EncodeDecodeBase.DecodeInt64(listBuf, ref offset, false).ToString();
                            offset = 0;
                            txtUInt64.Text = EncodeDecodeBase.DecodeUInt64(listBuf, ref offset, false).ToString();
                            offset = 0;
                            txtDouble.Text = EncodeDecodeBase.DecodeDouble(listBuf, ref offset, false).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Hex cells only, sorted so bytes come out in file order whatever order the user selected
        /// them in.
        /// </summary>
        private List<DataGridViewCell> GetSelectCells()
        {
            List<DataGridViewCell> listCell = new List<DataGridViewCell>();
            //选中的所有单元格排序
            foreach (DataGridViewCell selectCell in dataGridView1.SelectedCells)
            {
                if(selectCell.ColumnIndex == colRow.Index || selectCell.ColumnIndex == colTxt.Index)
                {
                    continue;
                }
                listCell.Add(selectCell);
            }
            listCell = listCell.OrderBy(table => table.RowIndex).ThenBy(table => table.ColumnIndex).ToList();
            return listCell;
        }

        /// <summary>
        /// Each cell must follow the previous one in the same row, or the previous must end a row
        /// at colF while the next starts a row at col0: row 0 E, F then row 1 0, 1 passes, row 0
        /// columns 1 and 3 fails. Empty and single-cell lists pass.
        /// </summary>
        private bool IsCellContinuous(List<DataGridViewCell> listCell)
        {
            for (int i = 1; i < listCell.Count; ++i)
            {
                if (listCell[i - 1].RowIndex != listCell[i].RowIndex)
                {
                    if(listCell[i-1].ColumnIndex != colF.Index || listCell[i].ColumnIndex != col0.Index)
                    {
                        return false;
                    }
                }
                else
                {
                    if (listCell[i - 1].ColumnIndex + 1 != listCell[i].ColumnIndex)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 查找1
        /// </summary>
        private void MenuItemMark1_Click(object sender, EventArgs e)
        {
            GetMark(_listMark1);
            // Repaint is needed because highlighting is worked out in CellValueNeeded.
            dataGridView1.Invalidate();
        }
        /// <summary>
        /// 查找2
        /// </summary>
        private void MenuItemMark2_Click(object sender, EventArgs e)
        {
            GetMark(_listMark2);
            dataGridView1.Invalidate();
        }
        /// <summary>
        /// 查找3
        /// </summary>
        private void MenuItemMark3_Click(object sender, EventArgs e)
        {
            GetMark(_listMark3);
            dataGridView1.Invalidate();
        }
        /// <summary>
        /// 查找4
        /// </summary>
        private void MenuItemMark4_Click(object sender, EventArgs e)
        {
            GetMark(_listMark4);
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// 获取所选数据的字节
        /// </summary>
        private void GetMark(List<byte> listBuf)
        {
            // A non-contiguous selection leaves the pattern unchanged; an empty one clears it,
            // which turns that highlight off.
            var selectedCells = this.GetSelectCells();
            if(!IsCellContinuous(selectedCells))
            {
                return;
            }
            // The field list is filled in place, so the caller's pattern changes directly.
            listBuf.Clear();
            foreach (var selectCell in selectedCells)
            {
                long pos = selectCell.RowIndex * 16 + _startPos + selectCell.ColumnIndex - 1;
                if (pos < _poolPos || pos > _poolPos + _pool.Count())
                {
                    LoadPool(pos);
                }
                if (pos >= _poolPos && pos < _poolPos + _pool.Count())
                {
                    long posInPool = pos - _poolPos;
                    listBuf.Add(_pool[posInPool]);
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Find items appear only for a contiguous (or empty) hex selection; position,
                // marking, cancel and copy stay visible.
                var selectedCells = this.GetSelectCells();
                if (!IsCellContinuous(selectedCells))
                {
                    MenuItemMark1.Visible = false;
                    MenuItemMark2.Visible = false;
                    MenuItemMark3.Visible = false;
                    MenuItemMark4.Visible = false;
                }
                else
                {
                    MenuItemMark1.Visible = true;
                    MenuItemMark2.Visible = true;
                    MenuItemMark3.Visible = true;
                    MenuItemMark4.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void rbBigEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Flipping the choice raises CheckedChanged on both buttons, so RefreshValue runs
            // twice with the same result.
            RefreshValue();
        }

        private void rbLittleEnd_CheckedChanged(object sender, EventArgs e)
        {
            RefreshValue();
        }

        /// <summary>
        /// Joins the selected values in row-then-column order with no separator, so 4A and 0F
        /// become 4A0F; only the text column is skipped, so selected offset cells are copied too,
        /// and an empty result leaves the clipboard untouched.
        /// </summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            List<DataGridViewCell> listCell = new List<DataGridViewCell>();
            foreach (DataGridViewCell selectCell in dataGridView1.SelectedCells)
            {
                listCell.Add(selectCell);
            }
            listCell = listCell.OrderBy(table => table.RowIndex).ThenBy(table => table.ColumnIndex).ToList();
            string allStr = "";
            foreach (var selectCell in listCell)
            {
                if(selectCell.ColumnIndex == colTxt.Index)
                {
                    continue;
                }
                if(selectCell.Value == null)
                {
                    continue;
                }
                allStr += selectCell.Value.ToString();
            }
            if (allStr.Length > 0)
            {
                Clipboard.SetText(allStr);
            }
        }

        /// <summary>
        /// Drops the open file and shows the pasted hex instead; position marks are kept.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (_reader != null)
                {
                    _reader.Close();
                }
                if (_file != null)
                {
                    _file.Close();
                }
                // With _file and _reader null, Equal and LoadPool leave the closed stream alone,
                // and the pool set below is never replaced until a file is loaded.
                _file  = null;
                _startPos = 0;
                _reader = null;
                _pool = new byte[0];
                _poolPos = 0;
                _listMark1.Clear();
                _listMark2.Clear();
                _listMark3.Clear();
                _listMark4.Clear();
                List<byte> listBytes = new List<byte>();
                // Input rules: lines split on '\r' or '\n' and tokens on spaces or tabs; a two-character
                // token is one hex byte; a longer token is read only when it is alone on its line,
                // as consecutive hex pairs.
                string[] lines = txtImport.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    var numArr = line.Split(new Char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var eachNum in numArr)
                    {
                        // Tokens shorter than two characters are ignored.
                        if(eachNum.Length >= 2)
                        {
                            if(eachNum.Length == 2)
                            {
                                // An invalid pair is dropped silently.
                                try
                                {
                                    byte b = Convert.ToByte(eachNum, 16);
                                    listBytes.Add(b);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            else if (numArr.Count() == 1)
                            {
                                // The first pair must parse or the whole token is dropped; later
                                // bad pairs are skipped singly, and stopping at length - 1 ignores
                                // an odd last character, so 0A1B2 gives 0A 1B.
                                string strNum = eachNum.Substring(0, 2);
                                try
                                {
                                    byte b = Convert.ToByte(strNum, 16);
                                    listBytes.Add(b);
                                    for (int k = 2; k < eachNum.Length - 1; k += 2)
                                    {
                                        strNum = eachNum.Substring(k, 2);
                                        try
                                        {
                                            b = Convert.ToByte(strNum, 16);
                                            listBytes.Add(b);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
                _pool = listBytes.ToArray();
                int count = _pool.Count();
                // Rows are the byte count divided by 16, rounded up: 20 bytes give 2 rows.
                uint lines2 = (uint)count / 16;
                if ((uint)count % 16 != 0)
                {
                    lines2++;
                }
                // Capped at 1,000,000 rows, so bytes past 16,000,000 are not shown.
                if(lines2 > 1000000)
                {
                    lines2 = 1000000;
                }
                if (dataGridView1.RowCount > lines2)
                {
                    dataGridView1.RowCount = 0;
                }
                dataGridView1.RowCount = (int)lines2;
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void MenuItemSetRemark1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell selectCell in dataGridView1.SelectedCells)
            {
                if (selectCell.ColumnIndex == colRow.Index || selectCell.ColumnIndex == colTxt.Index)
                {
                    continue;
                }
                // Cast to long before multiplying so a large row index does not overflow int.
                // Positions are appended for every selected hex cell, repeats included, and stay until
                // the marks are cleared.
                long pos = (long)selectCell.RowIndex * 16 + _startPos + selectCell.ColumnIndex - 1;
                _listSetMark1.Add(pos);
            }
            dataGridView1.Invalidate();
        }
        /// <summary>
        /// Same as marking 1 but for the cyan highlight; a position in both lists shows violet.
        /// </summary>
        private void MenuItemSetRemark2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell selectCell in dataGridView1.SelectedCells)
            {
                if (selectCell.ColumnIndex == colRow.Index || selectCell.ColumnIndex == colTxt.Index)
                {
                    continue;
                }
                long pos = (long)selectCell.RowIndex * 16 + _startPos + selectCell.ColumnIndex - 1;
                _listSetMark2.Add(pos);
            }
            dataGridView1.Invalidate();
        }

        private void MenuItemCancelRemark_Click(object sender, EventArgs e)
        {
            // Find patterns are unaffected; only the two marking lists are emptied.
            _listSetMark1.Clear();
            _listSetMark2.Clear();
            dataGridView1.Invalidate();
        }

        private void txtPath_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter reloads the path shown, including a file whose name has not changed, which
                // TextChanged alone would not reload.
                if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(txtPath.Text) && File.Exists(txtPath.Text))
                {
                    LoadFile(txtPath.Text);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Shared by the start-offset and read-length boxes: Enter reloads the file so the new
        /// values take effect.
        /// </summary>
        private void txtStartPos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(txtPath.Text) && File.Exists(txtPath.Text))
                {
                    LoadFile(txtPath.Text);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void MenuItemPos_Click(object sender, EventArgs e)
        {
            try
            {
                SetPosWnd setPosWnd = new SetPosWnd();
                if(setPosWnd.ShowDialog() == DialogResult.OK)
                {
                    int idx = 0;
                    // Clamped to the rows shown: below the start goes to the first byte, at or
                    // past the end to the last byte cell; with start 0 and position 37, idx 37
                    // gives row 2, column index 6 (header 5).
                    if(setPosWnd.Pos < _startPos)
                    {
                        idx = 0;
                    }
                    else if(setPosWnd.Pos >= _startPos + dataGridView1.RowCount * 16)
                    {
                        idx = dataGridView1.RowCount * 16 - 1;
                    }
                    else
                    {
                        idx = (int)(setPosWnd.Pos - _startPos);
                    }
                    int rowIdx = idx / 16;
                    int colIdx = idx % 16 + 1;
                    dataGridView1.CurrentCell = dataGridView1.Rows[rowIdx].Cells[colIdx];
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void BinaryWnd_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Drags carrying files are accepted; anything else is refused.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Link;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }

        private void BinaryWnd_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped file is used; setting the path raises TextChanged, which
                // loads it.
                string strDragApp = ((System.Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                txtPath.Text = strDragApp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }
    }
}
