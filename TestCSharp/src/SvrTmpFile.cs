/*
 * Loads one or more record files with the .raw or .vir extension, shows their records in a
 * virtual-mode grid, and filters them by unit, channel, aux channel, test and flag values. A file
 * chosen in the dialog or dropped on the form goes through OpenRaw, then OpenFiles, then
 * OpenSingleFile for each path. OpenSingleFile works out a format version from the header or from
 * the file length, parses the records and appends them to a shared RawFileData. OpenRaw keeps a
 * clone of that result as a backup, builds the columns for the version and sets the grid's row
 * count. The grid then pulls each visible cell through dataGridView1_CellValueNeeded, which maps
 * the row to a record through RawFileData and hands it to the handler for that version. DoFilter
 * rebuilds the displayed data from the backup, and progress and errors go to the rich text box
 * through OutPut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace TestCSharp
{
    public partial class SvrTmpFile : Form
    {
        /// <summary>
        /// Data the grid currently shows. OpenRaw and DoFilter replace it, and every cell lookup
        /// reads it. Whenever it is replaced, dataGridView1.RowCount must be set again from its
        /// DataCount, or the grid will ask for rows that no longer exist.
        /// </summary>
        private RawFileData _rawFileData = new RawFileData();
        /// <summary>
        /// Copy of the loaded data taken right after loading. DoFilter always reads from it, so
        /// each filter run starts from the full load rather than narrowing the previous result. For
        /// the struct-based versions, filtering with every box empty brings back all rows.
        /// </summary>
        private RawFileData _rawFileDataBackup = new RawFileData();

        /// <summary>
        /// InitializeComponent must run first, because RefreshLanguage writes to the labels,
        /// button, column and menu items that it creates.
        /// </summary>
        public SvrTmpFile()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        /// <summary>
        /// Replaces the designer's fixed captions with text from the resource class. The AuxType,
        /// TypeID and DataFlag labels are not set here and keep their designer text.
        /// </summary>
        private void RefreshLanguage()
        {
            lblFileName.Text = Common.Resource.Resource.fileName;
            lblDir.Text = Common.Resource.Resource.directory;
            lblUnitID.Text = Common.Resource.Resource.unitID;
            lblChlID.Text = Common.Resource.Resource.chlID;
            lblAuxID.Text = Common.Resource.Resource.auxChlID;
            lblTestID.Text = Common.Resource.Resource.testID;
            lblFileVer.Text = Common.Resource.Resource.ver;
            btnFilter.Text = Common.Resource.Resource.filter;

            colIndex.HeaderText = Common.Resource.Resource.index;
            MenuItemCopy.Text = Common.Resource.Resource.copy;
            MenuItemJumpLine.Text = Common.Resource.Resource.jumpLine;
        }

        /// <summary>
        /// At this point _rawFileData is empty with FileVeraion 0. InitColHead760 therefore takes
        /// its default branch and drops e29 because 0 is below 2. FileCount is 0, so no file-name
        /// column is added, and the grid shows the default headers with no rows.
        /// </summary>
        private void SvrTmpFile_Load(object sender, EventArgs e)
        {
            InitColHead760();
        }

        /// <summary>
        /// 输出信息
        /// </summary>
        private void OutPut(bool bErr,string str)
        {
            // Moves the caret to the end so that the SelectionColor set next applies to the text
            // appended after it, not to text already in the box.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            if(bErr)
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
            }
            else
                richTextBox1.SelectionColor = System.Drawing.Color.Black;
            // Each entry is one line: the local time in year.month.day hour:minute:second form in
            // brackets, then the message, then a newline.
            richTextBox1.AppendText(string.Format("[{0}] {1}\n",DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),str));
            // Moves the caret past the new text and scrolls to it, so the latest message stays
            // visible as more lines are added.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.ScrollToCaret();

            // Every message, error or not, is also passed to the log file.
            Common.LogFile.LogHit(str);
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The single filter entry matches both extensions at once. Multiselect lets
                // several files be picked, and OpenRaw merges them into one grid.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "*.raw;*.vir|*.raw;*.vir";
                ofd.Multiselect = true;
                if(ofd.ShowDialog() == DialogResult.OK)
                {
                    OpenRaw(ofd.FileNames);
                }
            }
            catch(System.Exception ex)
            {
                // Any exception from the dialog or from loading is logged with its stack trace and
                // shown to the user as its message.
                Common.LogFile.LogErr(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Public entry point for loading. It expects at least one path, because filePaths[0] is
        /// read for the directory box. An empty array throws there, before any loaded data or grid
        /// state has changed.
        /// </summary>
        public void OpenRaw(string[] filePaths)
        {
            // Joins the bare file names with ';' and trims the trailing one. For example,
            // C:\d\a.raw and C:\d\b.raw give "a.raw;b.raw".
            string fileNames = string.Empty;
            foreach(var filePath in filePaths)
            {
                fileNames += Path.GetFileName(filePath) + ";";
            }
            txtPath.Text = fileNames.TrimEnd(';');
            // Only the first path's directory is shown, even when the files come from different
            // folders.
            txtDir.Text = Path.GetDirectoryName(filePaths[0]);

            // Clears old messages first, so the box holds only this load's per-file results and
            // errors.
            richTextBox1.Clear();
            // Files that fail to load are skipped with a message, so the result may hold only some
            // of the files. If none were accepted, it is empty with FileVeraion 0.
            _rawFileData = OpenFiles(filePaths);
            // The clone gets new lists, so later filtering, which only builds new lists, never
            // changes the backup.
            _rawFileDataBackup = _rawFileData.Clone();
            txtVer.Text = _rawFileData.FileVeraion.ToString();

            // Versions 1, 2, 3, 5, 6 and 7 all use InitColHead760, which picks its value types
            // from FileVeraion. Version 4 uses the fixed column list in InitColHead80. Version 0,
            // when nothing was loaded, leaves the previous columns in place.
            if(_rawFileData.FileVeraion == 1)
            {
                InitColHead760();
            }
            else if(_rawFileData.FileVeraion == 2 || _rawFileData.FileVeraion == 3
                ||_rawFileData.FileVeraion == 5 || _rawFileData.FileVeraion == 6 || _rawFileData.FileVeraion == 7)
            {
                InitColHead760();
            }
            else if(_rawFileData.FileVeraion == 4)
            {
                InitColHead80();
            }

            // The grid is in virtual mode, so only the row count is set here. Cell values are
            // fetched later, on demand, through CellValueNeeded, which is why the columns must be
            // rebuilt before this line.
            dataGridView1.RowCount = _rawFileData.DataCount;

            // Enables only the filter boxes that DoFilter reads for the loaded version. With
            // nothing loaded, filtering is turned off completely.
            if(_rawFileData.FileVeraion == 0)
            {
                txtUnit.Enabled = false;
                txtChlID.Enabled = false;
                txtAuxID.Enabled = false;
                txtAuxType.Enabled = false;
                txtTypeID.Enabled = false;
                txtTestID.Enabled = false;
                btnFilter.Enabled = false;
            }
            else if(_rawFileData.FileVeraion == 4)
            {
                // The version 4 filter never reads the unit or data flag. It does test aux ID, aux
                // type and type ID on the aux entries, so those boxes are enabled.
                txtUnit.Enabled = false;
                txtDataFlag.Enabled = false;
                txtChlID.Enabled = true;
                txtAuxID.Enabled = true;
                txtAuxType.Enabled = true;
                txtTypeID.Enabled = true;
                txtTestID.Enabled = true;

                btnFilter.Enabled = true;
            }
            else
            {
                // The struct-based filters compare unit, channel, aux channel, test ID and data
                // flag. Aux type and type ID are never read for them, so those boxes are disabled.
                txtUnit.Enabled = true;
                txtDataFlag.Enabled = true;
                txtChlID.Enabled = true;
                txtAuxID.Enabled = true;
                txtAuxType.Enabled = false;
                txtTypeID.Enabled = false;
                txtTestID.Enabled = true;
                btnFilter.Enabled = true;
            }
        }

        /// <summary>
        /// 760 试出raw文件的列头
        /// </summary>
        private void InitColHead760()
        {
            // Clears the previous columns so none survive a reload. CellValueNeeded picks the
            // value for a cell by column Name, so stale columns would show the wrong fields.
            dataGridView1.Columns.Clear();

            // Every column must be a DfColumn, because CellValueNeeded returns at once for any
            // other column type. The name "index" is matched literally there and yields the
            // 1-based row number.
            DfColumn column62 = new DfColumn();
            column62.Name = "index";
            column62.HeaderText = Common.Resource.Resource.index;
            column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            column62.ReadOnly = true;
            column62.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The width is the measured header text plus 15 pixels. Frozen keeps the column in
            // view while the grid scrolls sideways.
            column62.Width = Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)+15;
            column62.Frozen = true;
            dataGridView1.Columns.Add(column62);

            // A file-name column is added only when more than one file is loaded. Its width is
            // twice the measured header text.
            if(_rawFileData.FileCount > 1)
            {
                //文件
                column62 = new DfColumn();
                column62.Name = "FileName";
                column62.HeaderText = Common.Resource.Resource.fileName;
                column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                column62.ReadOnly = true;
                column62.SortMode = DataGridViewColumnSortMode.NotSortable;
                column62.Width = Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)*2;
                column62.Frozen = true;
                dataGridView1.Columns.Add(column62);
            }

            // Picks the value types, and so the columns and their order, from the version.
            // Versions 5 and 6 use DefaultValueType83, version 7 uses DefaultValueType84, and all
            // others use DefaultValueType.
            List<Common.Ndc.NdcDefine.DfDataValueType> defaultTypes = new List<Common.Ndc.NdcDefine.DfDataValueType>();
            if(_rawFileData.FileVeraion == 5 || _rawFileData.FileVeraion == 6)
            {
                defaultTypes.AddRange(Common.Ndc.NdcDefine.DefaultValueType83);
            }
            else if(_rawFileData.FileVeraion == 7)
            {
                defaultTypes.AddRange(Common.Ndc.NdcDefine.DefaultValueType84);
            }
            else
            {
                defaultTypes.AddRange(Common.Ndc.NdcDefine.DefaultValueType);
                // For versions 0 and 1, e29 is dropped. OnDataNeedV1 has no value for e29, so the
                // column would stay empty.
                if(_rawFileData.FileVeraion < 2)
                {
                    defaultTypes.Remove(Common.Ndc.NdcDefine.DfDataValueType.e29);
                }
            }
        
            // The column Name is Text(type). CellValueNeeded turns it back into a type with
            // TextToValueType, so these two must map to each other or the cells will show the
            // wrong field.
            foreach(var type in defaultTypes)
            {
                column62 = new DfColumn();
                column62.Name = Common.Ndc.NdcDefine.Text(type);
                column62.HeaderText = column62.Name;
                column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                column62.ReadOnly = true;
                column62.SortMode = DataGridViewColumnSortMode.NotSortable;

                // The e21 column has a fixed width of 120. Other columns get the header width plus
                // 15, but never less than 70: a 40-pixel header gives max(55, 70) = 70 and a
                // 90-pixel header gives 105.
                if(type == Common.Ndc.NdcDefine.DfDataValueType.e21)
                {
                    column62.Width = 120;
                }
                else
                {
                    column62.Width = Math.Max(Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)+15,70);
                }
                dataGridView1.Columns.Add(column62);
            }

            // The last column fills whatever width is left, so the sized columns keep their widths
            // when the form is resized.
            var fillColumn = new DfColumn();
            fillColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            fillColumn.Name = "fill";
            fillColumn.HeaderText = string.Empty;
            fillColumn.ReadOnly = true;
            fillColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(fillColumn);

        }

        /// <summary>
        /// 811.0.0.80 程序生成的raw data 列头
        /// </summary>
        private void InitColHead80()
        {
            // Builds the columns for version 4. It follows the same pattern as InitColHead760, but
            // the value types come from a fixed list here rather than from a version-dependent
            // set.
            dataGridView1.Columns.Clear();

            DfColumn column62 = new DfColumn();
            column62.Name = "index";
            column62.HeaderText = Common.Resource.Resource.index;
            column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            column62.ReadOnly = true;
            column62.SortMode = DataGridViewColumnSortMode.NotSortable;
            column62.Width = Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)+15;
            column62.Frozen = true;
            dataGridView1.Columns.Add(column62);

            //文件名称
            if(_rawFileData.FileCount > 1)
            {
                column62 = new DfColumn();
                column62.Name = "FileName";
                column62.HeaderText = Common.Resource.Resource.fileName;
                column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                column62.ReadOnly = true;
                column62.SortMode = DataGridViewColumnSortMode.NotSortable;
                column62.Width = Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)*2;
                column62.Frozen = true;
                dataGridView1.Columns.Add(column62);
            }

            // The order of this list is the order of the columns on screen. It includes e38, e39
            // and e40, whose cells OnDataNeedPlusMain shows in red when their flag is set.
            foreach(var type in
                new List<Common.Ndc.NdcDefine.DfDataValueType> {
                    Common.Ndc.NdcDefine.DfDataValueType.e5,Common.Ndc.NdcDefine.DfDataValueType.e6,Common.Ndc.NdcDefine.DfDataValueType.e3,Common.Ndc.NdcDefine.DfDataValueType.e36,Common.Ndc.NdcDefine.DfDataValueType.e13,Common.Ndc.NdcDefine.DfDataValueType.e14,Common.Ndc.NdcDefine.DfDataValueType.e17,Common.Ndc.NdcDefine.DfDataValueType.e18,
                    Common.Ndc.NdcDefine.DfDataValueType.e19,Common.Ndc.NdcDefine.DfDataValueType.e20,Common.Ndc.NdcDefine.DfDataValueType.e51,Common.Ndc.NdcDefine.DfDataValueType.e52,Common.Ndc.NdcDefine.DfDataValueType.e28,Common.Ndc.NdcDefine.DfDataValueType.e10,Common.Ndc.NdcDefine.DfDataValueType.e11,
                    Common.Ndc.NdcDefine.DfDataValueType.e29,Common.Ndc.NdcDefine.DfDataValueType.e21,Common.Ndc.NdcDefine.DfDataValueType.e7,Common.Ndc.NdcDefine.DfDataValueType.e8,Common.Ndc.NdcDefine.DfDataValueType.e9,Common.Ndc.NdcDefine.DfDataValueType.e12,Common.Ndc.NdcDefine.DfDataValueType.e37,Common.Ndc.NdcDefine.DfDataValueType.e49,Common.Ndc.NdcDefine.DfDataValueType.e50,Common.Ndc.NdcDefine.DfDataValueType.e38,Common.Ndc.NdcDefine.DfDataValueType.e39,Common.Ndc.NdcDefine.DfDataValueType.e40}
                )
            {
                column62 = new DfColumn();
                column62.Name = Common.Ndc.NdcDefine.Text(type);
                column62.HeaderText = column62.Name;
                column62.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                column62.ReadOnly = true;
                column62.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Uses the same width rule as InitColHead760: 120 for e21, otherwise the header
                // width plus 15 with a floor of 70.
                if(type == Common.Ndc.NdcDefine.DfDataValueType.e21)
                {
                    column62.Width = 120;
                }
                else
                {
                    column62.Width = Math.Max(Common.StructChange.GetLength(column62.HeaderText,dataGridView1.Font)+15,70);
                }
                dataGridView1.Columns.Add(column62);
            }

            var fillColumn = new DfColumn();
            fillColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            fillColumn.Name = "fill";
            fillColumn.HeaderText = string.Empty;
            fillColumn.ReadOnly = true;
            fillColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(fillColumn);

        }

        /// <summary>
        /// 读取文件 
        /// </summary>
        private RawFileData OpenFiles(string[] strFileNames)
        {
            // All paths are read into one shared RawFileData, in the given order, so rows appear
            // grouped by file in that order. The first accepted file sets the version, and later
            // files of another version are rejected.
            RawFileData rawFileData = new RawFileData();
            for(int k = 0;k < strFileNames.Count();k++)
            {
                OpenSingleFile(strFileNames[k],rawFileData);
            }
            return rawFileData;
        }
        private void OpenSingleFile(string strFileName,RawFileData rawFileData)
        {
            System.IO.FileStream fileStream = null;
            System.IO.BinaryReader br = null;
            try
            {
                // FileShare.ReadWrite lets the file be opened even while another process holds it
                // open for writing.
                fileStream = new System.IO.FileStream(strFileName,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.ReadWrite);
                br = new System.IO.BinaryReader(fileStream);

                // Reads the first 100 bytes as a header struct. The szFlag text decides whether
                // those bytes really were a header or the start of plain record data.
                var head = (TmpFileDefine.TEMP_FILE_HEAD)Common.StructChange.BytesToStruct(br.ReadBytes(100),typeof(TmpFileDefine.TEMP_FILE_HEAD));
                var szHead = Common.StrChg.ByteToStr(head.szFlag,true);

                // A .vir file has no usable header. It is treated as version 4, its full length is
                // taken as the data length, and the stream is rewound so the first 100 bytes are
                // parsed as blocks too.
                if(Path.GetExtension(strFileName).ToUpper() == ".VIR")
                {
                    head.btVersion = 4;
                    head.dwDataLen = (uint)fileStream.Length;
                    fileStream.Seek(0,SeekOrigin.Begin);
                }
                else if(szHead != "DFTEMPFILE")
                {
                    if(fileStream.Length % System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.NdcDefine.DFDATA_V2)) == 0)
                    {
                        head.btVersion = 2;
                        fileStream.Seek(0,SeekOrigin.Begin);
                    }
                    else if(fileStream.Length % System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA83)) == 0)
                    {
                        head.btVersion = 5;
                        fileStream.Seek(0,SeekOrigin.Begin);
                    }
                    else if(fileStream.Length % System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA83Ex)) == 0)
                    {
                        head.btVersion = 6;
                        fileStream.Seek(0,SeekOrigin.Begin);
                    }
                    else if(fileStream.Length % System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA84)) == 0)
                    {
                        head.btVersion = 7;
                        fileStream.Seek(0,SeekOrigin.Begin);
                    }
                    else
                    {
                        // No record size fits the length, so an error naming the file and its flag
                        // text is written and the file contributes nothing.
                        OutPut(true,string.Format(Common.Resource.Resource2.fileFlagErr,strFileName,szHead));
                        return;
                    }
                }
                // Only versions 1 to 7 are accepted. Any other header version is reported and the
                // file is skipped.
                if(head.btVersion != 1 && head.btVersion != 2 && head.btVersion != 3 && head.btVersion != 4
                    &&head.btVersion != 5  && head.btVersion != 6  && head.btVersion != 7)
                {
                    OutPut(true,string.Format(Common.Resource.Resource2.disableFileVer,strFileName,head.btVersion));
                    return;
                }
                // The first accepted file fixes the version for the whole load. A later file with
                // another version is reported and skipped, while the files around it still load.
                if(rawFileData.FileVeraion == 0)
                {
                    rawFileData.FileVeraion = head.btVersion;
                }
                else if(rawFileData.FileVeraion != head.btVersion)
                {
                    OutPut(true,string.Format(Common.Resource.ResourceN.diffFileVer,strFileName,head.btVersion,rawFileData.FileVeraion));
                    return;
                }

                // Count of records reported in the success message at the end.
                int outPutCount = 0;
                if(head.btVersion == 1)
                {
                    // The record count is dwDataLen divided by the record size, truncated. For
                    // example, with dwDataLen 1000 and a 64-byte record, 15 records (960 bytes)
                    // are read and the last 40 bytes are ignored. Reading starts right after the
                    // 100-byte header.
                    int versionTypeLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.NdcDefine.DFDATA_V1));
                    int count = (int)head.dwDataLen / versionTypeLen;
                    int readBytes = count * versionTypeLen;
                    var packets = Common.StructChange.BytesToStruct<Common.Ndc.NdcDefine.DFDATA_V1>(br.ReadBytes(readBytes),count);
                    outPutCount = packets.Count;
                    rawFileData.ListDataV1.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>(strFileName,packets));
                }
                else if(head.btVersion == 2 || head.btVersion == 3)
                {
                    int versionTypeLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.NdcDefine.DFDATA_V2));
                    int count = (int)head.dwDataLen / versionTypeLen;
                    // For a headerless file the header fields are not used. The count comes from
                    // the whole file length, which the size check above already found to be an
                    // exact multiple, and reading starts at offset 0 because of the earlier
                    // rewind.
                    if(szHead != "DFTEMPFILE")
                    {
                        count = (int)(fileStream.Length / versionTypeLen);
                    }
                    int readBytes = count * versionTypeLen;
                    var packets = Common.StructChange.BytesToStruct<Common.Ndc.NdcDefine.DFDATA_V2>(br.ReadBytes(readBytes),count);
                    outPutCount = packets.Count;
                    rawFileData.ListDataV2.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>(strFileName,packets));
                }
                else if(head.btVersion == 4)
                {
                    //.vir .raw 
                    List<object> listData = new List<object>();
                    // ReadBytes may return fewer bytes than asked for at the end of the file.
                    // dwDataLen is therefore reset to the real buffer length, so the block loop's
                    // bounds match what was actually read.
                    byte[] allByte = br.ReadBytes((int)head.dwDataLen);
                    head.dwDataLen = (uint)allByte.Length;
                    int lPos = 0;
                    // Version 4 data is a series of blocks. Each block is a fixed-size sub-header
                    // followed by dwLen payload bytes.
                    int subHeadLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TmpFileDefine.TempFileSubHead));
                    byte[] subHeadByte = new byte[subHeadLen];
                    // Continues while a whole sub-header still fits in the buffer. The lPos >= 0
                    // test ends the loop when SeekToNextValidPos returns a negative position.
                    while(lPos >= 0 && lPos + subHeadLen <= head.dwDataLen)
                    {
                        System.Array.Copy(allByte,lPos,subHeadByte,0,subHeadLen);
                        var subHead = (TmpFileDefine.TempFileSubHead)Common.StructChange.BytesToStruct(subHeadByte,typeof(TmpFileDefine.TempFileSubHead));
                        //头部数据标识校验
                        if(!TmpFileDefine.IsSubHeadValid(allByte,lPos,(int)head.dwDataLen))
                        {
                            OutPut(true,string.Format(Common.Resource.Resource2.startFlagErr,strFileName,lPos));
                            //跳转到下一个头部数据标识
                            lPos = TmpFileDefine.SeekToNextValidPos(allByte,lPos + 1,(int)head.dwDataLen);
                            continue;
                        }
                        //文件长度 
                        if(subHead.dwLen == 0 || subHead.dwLen > 4096 || lPos + subHeadLen + subHead.dwLen > head.dwDataLen)
                        {
                            OutPut(true,string.Format(Common.Resource.ResourceN.blockLenErr,strFileName,lPos,subHead.dwLen));
                            //跳转到下一个头部数据标识
                            lPos = TmpFileDefine.SeekToNextValidPos(allByte,lPos + 1,(int)head.dwDataLen);
                            continue;
                        }
                        //取出dwLen的长度的数据
                        byte[] oneBytes = new byte[subHead.dwLen];
                        System.Array.Copy(allByte,lPos + subHeadLen,oneBytes,0,subHead.dwLen);
                        // The payload's computed checksum must equal the btCheckSum stored in the
                        // sub-header. On a mismatch both values are reported and the search moves
                        // on to the next valid block start.
                        byte checkSum = TmpFileDefine.CaculateSum(oneBytes);
                        if(checkSum != subHead.btCheckSum)
                        {
                            OutPut(true,string.Format(Common.Resource.ResourceN.SumCheckErr,strFileName,lPos,subHead.btCheckSum,checkSum));
                            //跳转到下一个头部数据标识
                            lPos = TmpFileDefine.SeekToNextValidPos(allByte,lPos + 1,(int)head.dwDataLen);
                            continue;
                        }

                        // An exception thrown while parsing goes to the outer catch. That ends
                        // this file without adding its list, although FileVeraion has already been
                        // set to 4.
                        var packetsPlus = SELNEVEX.TPacketDfData.ParseFrom(oneBytes);
                        // Records are flattened into one list, and that list becomes the grid rows
                        // in this order: each main record, then its aux, log, GARRAVEX and SMBUS
                        // entries, then each free-data entry followed by its own aux entries, then
                        // its ES file if present. Cells later tell rows apart only by runtime
                        // type.
                        foreach(var dataPlus in packetsPlus.DfDataList)
                        {
                            listData.Add(dataPlus);
                            listData.AddRange(dataPlus.AuxDataList);
                            listData.AddRange(dataPlus.LogDataList);
                            listData.AddRange(dataPlus.GarravexDataList);
                            listData.AddRange(dataPlus.SmbusDataList);
                            foreach(var freeData in dataPlus.FreeDataList)
                            {
                                listData.Add(freeData);
                                listData.AddRange(freeData.AuxDataList);
                            }
                            if(dataPlus.HasESFile)
                            {
                                listData.Add(dataPlus.ESFile);
                            }
                        }
                        // Skips past the sub-header and payload of a good block to where the next
                        // block should start.
                        lPos += subHeadLen + (int)subHead.dwLen;
                    }

                    // The file's list is added even when no block was valid, so FileCount counts
                    // the file while it adds no rows.
                    rawFileData.ListDataV4.Add(new Tuple<string,List<object>>(strFileName,listData));
                    outPutCount = 0;
                    // The reported count is the total over every version 4 file loaded so far, not
                    // just this one. A second file of 30 rows after a first of 50 reports 80.
                    foreach(var datas in rawFileData.ListDataV4)
                    {
                        outPutCount += datas.Item2.Count;
                    }
                }
                else if(head.btVersion == 5)
                {
                    //5.5.0.0 往上的新数据 GUID 
                    int versionTypeLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA83));
                    // Handles version 5 records the same way as versions 2 and 3, with the
                    // DFDATA83 record size: count from dwDataLen, or from the file length when
                    // there is no header.
                    int count = (int)head.dwDataLen / versionTypeLen;
                    if(szHead != "DFTEMPFILE")
                    {
                        count = (int)(fileStream.Length / versionTypeLen);
                    }
                    int readBytes = count * versionTypeLen;
                    var packets = Common.StructChange.BytesToStruct<Common.Ndc.RawFileDefine.DFDATA83>(br.ReadBytes(readBytes),count);
                    outPutCount = packets.Count;
                    rawFileData.ListDataV5.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>(strFileName,packets));
                }
                else if(head.btVersion == 6)
                {
                    //5.6.0.0.0 往上的新数据 GUID  DFDataEx 
                    int versionTypeLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA83Ex));
                    // Handles version 6 records the same way, with the DFDATA83Ex record size.
                    int count = (int)head.dwDataLen / versionTypeLen;
                    if(szHead != "DFTEMPFILE")
                    {
                        count = (int)(fileStream.Length / versionTypeLen);
                    }
                    int readBytes = count * versionTypeLen;
                    var packets = Common.StructChange.BytesToStruct<Common.Ndc.RawFileDefine.DFDATA83Ex>(br.ReadBytes(readBytes),count);
                    outPutCount = packets.Count;
                    rawFileData.ListDataV6.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>(strFileName,packets));
                }
                else if(head.btVersion == 7)
                {
                    //7.0.0.0.0 往上的数据 多增加辅助通道的 总累计容量 总累计能量
                    int versionTypeLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Common.Ndc.RawFileDefine.DFDATA84));
                    // Handles version 7 records the same way, with the DFDATA84 record size.
                    int count = (int)head.dwDataLen / versionTypeLen;
                    if(szHead != "DFTEMPFILE")
                    {
                        count = (int)(fileStream.Length / versionTypeLen);
                    }
                    int readBytes = count * versionTypeLen;
                    var packets = Common.StructChange.BytesToStruct<Common.Ndc.RawFileDefine.DFDATA84>(br.ReadBytes(readBytes),count);
                    outPutCount = packets.Count;
                    rawFileData.ListDataV7.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>(strFileName,packets));
                }
                // On success, reports the file, its version and the record count.
                OutPut(false,string.Format(Common.Resource.ResourceN.LoadFile,strFileName,head.btVersion,outPutCount));
            }
            catch(System.Exception ex)
            {
                // Exceptions are only logged, not written to the message box. A file that fails
                // part way contributes nothing unless its tuple was already added.
                Common.LogFile.LogErr(ex.ToString());
            }
            finally
            {
                // Both the stream and the reader are closed whether the file loaded, was rejected
                // or threw.
                if(fileStream != null)
                    fileStream.Close();
                if(br != null)
                    br.Close();
            }
        }

        /// <summary>
        /// ndc 76 
        /// </summary>
        private void OnDataNeedV1(DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // GetData76 returns null for a row beyond the loaded data. Returning without a value
            // leaves the cell empty.
            var df = _rawFileData.GetData76(e.RowIndex);
            if(!df.HasValue)
                return;

            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e1:
                    // Shows the data flag in decimal with its hex form: 26 is shown as "26(0x1A)".
                    e.Value = string.Format("{0}(0x{0:X})",df.Value.btDataFlag); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e2:
                    e.Value = df.Value.btSubDevID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.Value.btChannelID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e4:
                    e.Value = df.Value.btAuxChlID;  break;
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.Value.dwTestID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.Value.dwTestSn; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.Value.dwCycle; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    e.Value = df.Value.btStepID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    // Shows the raw step type number followed by its text from StepType. The work
                    // type in e11 uses the same number-plus-text form.
                    e.Value = string.Format("{0}({1})",df.Value.btStepType,Common.StepType.Text((Common.StepType.type)df.Value.btStepType)); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.Value.btStepChgCount; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.Value.nTestTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    e.Value = string.Format("{0}({1})",df.Value.btWorkType,Common.WorkType.Text(Common.WorkType.ToType(df.Value.btWorkType))); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.Value.dwVolt; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.Value.dwCurr; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                    e.Value = df.Value.wInterRes; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                    e.Value = df.Value.wTempature; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.Value.nCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.Value.nDCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.Value.nCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.Value.nDCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    // Builds the timestamp with zero padding, so a month of 3 becomes "03" and a
                    // minute of 7 becomes "07".
                    e.Value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",df.Value.aTime.nYear,df.Value.aTime.btMonth,df.Value.aTime.btDay,
                                                                    df.Value.aTime.btHour,df.Value.aTime.btMinute,df.Value.aTime.btSecond);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.Value.dwCurStepRange; break;
                // e29 has no field in this record type, so the cell stays empty.
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                default:
                    break;
            }
        }
        /// <summary>
        /// ndc 79 
        /// </summary>
        private void OnDataNeedV2(DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // Same mapping as OnDataNeedV1, over DFDATA_V2 records. The work type comes from
            // dwWorkType here, and e29 shows nTotalTime.
            var df = _rawFileData.GetData79(e.RowIndex);
            if(!df.HasValue)
                return;

            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e1:
                    e.Value = string.Format("{0}(0x{0:X})",df.Value.btDataFlag); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e2:
                    e.Value = df.Value.btSubDevID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.Value.btChannelID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e4:
                    e.Value = df.Value.btAuxChlID;  break;
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.Value.dwTestID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.Value.dwTestSn; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.Value.dwCycle; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    e.Value = df.Value.btStepID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    e.Value = string.Format("{0}({1})",df.Value.btStepType,Common.StepType.Text((Common.StepType.type)df.Value.btStepType)); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.Value.btStepChgCount; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.Value.nTestTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    e.Value = string.Format("{0}({1})",df.Value.dwWorkType,Common.WorkType.Text(Common.WorkType.ToType(df.Value.dwWorkType))); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.Value.dwVolt; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.Value.dwCurr; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                    e.Value = df.Value.wInterRes; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                    e.Value = df.Value.wTempature; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.Value.nCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.Value.nDCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.Value.nCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.Value.nDCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    e.Value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",df.Value.aTime.nYear,df.Value.aTime.btMonth,df.Value.aTime.btDay,
                                                                    df.Value.aTime.btHour,df.Value.aTime.btMinute,df.Value.aTime.btSecond);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.Value.dwCurStepRange; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                    e.Value = df.Value.nTotalTime; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// raw 83
        /// </summary>
        private void OnDataNeedV5(DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // Maps DFDATA83 fields to columns. Compared with V2, it adds the GUID in hex (e36),
            // nStepIndex (e37), nTimeInterval (e49) and sRunIndex (e50), and takes step ID, volt,
            // current, capacity and energy from their wider fields.
            var df = _rawFileData.GetData83(e.RowIndex);
            if(!df.HasValue)
                return;

            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e36:
                    e.Value = Common.StrChg.BufToStr16(df.Value.GUID,false); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e1:
                    e.Value = string.Format("{0}(0x{0:X})",df.Value.btDataFlag); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e2:
                    e.Value = df.Value.btSubDevID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.Value.btChannelID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e4:
                    e.Value = df.Value.btAuxChlID;  break;
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.Value.dwTestID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.Value.dwTestSn; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.Value.dwCycle; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    e.Value = df.Value.sStepID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    e.Value = string.Format("{0}({1})",df.Value.btStepType,Common.StepType.Text((Common.StepType.type)df.Value.btStepType)); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.Value.btStepChgCount; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.Value.nTestTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    e.Value = string.Format("{0}({1})",df.Value.dwWorkType,Common.WorkType.Text(Common.WorkType.ToType(df.Value.dwWorkType))); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.Value.fVolt; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.Value.fCurr; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                    e.Value = df.Value.wInterRes; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                    e.Value = df.Value.wTempature; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.Value.dCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.Value.dDCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.Value.dCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.Value.dDCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    e.Value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",df.Value.aTime.nYear,df.Value.aTime.btMonth,df.Value.aTime.btDay,
                                                                    df.Value.aTime.btHour,df.Value.aTime.btMinute,df.Value.aTime.btSecond);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.Value.fCurStepRange; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                    e.Value = df.Value.nTotalTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e37:
                    e.Value = df.Value.nStepIndex;break;
                case Common.Ndc.NdcDefine.DfDataValueType.e50:
                    e.Value = df.Value.sRunIndex; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e49:
                    e.Value = df.Value.nTimeInterval; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// raw 83Ex
        /// </summary>
        private void OnDataNeedV6(DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // Same as OnDataNeedV5 over DFDATA83Ex. The timestamp also shows milliseconds from
            // wATimeMS.
            var df = _rawFileData.GetData83Ex(e.RowIndex);
            if(!df.HasValue)
                return;

            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e36:
                    e.Value = Common.StrChg.BufToStr16(df.Value.GUID,false); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e1:
                    e.Value = string.Format("{0}(0x{0:X})",df.Value.btDataFlag); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e2:
                    e.Value = df.Value.btSubDevID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.Value.btChannelID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e4:
                    e.Value = df.Value.btAuxChlID;  break;
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.Value.dwTestID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.Value.dwTestSn; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.Value.dwCycle; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    e.Value = df.Value.sStepID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    e.Value = string.Format("{0}({1})",df.Value.btStepType,Common.StepType.Text((Common.StepType.type)df.Value.btStepType)); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.Value.btStepChgCount; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.Value.nTestTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    e.Value = string.Format("{0}({1})",df.Value.dwWorkType,Common.WorkType.Text(Common.WorkType.ToType(df.Value.dwWorkType))); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.Value.fVolt; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.Value.fCurr; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                    e.Value = df.Value.wInterRes; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                    e.Value = df.Value.wTempature; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.Value.dCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.Value.dDCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.Value.dCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.Value.dDCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    // Milliseconds are padded to three digits, so 7 is shown as ".007".
                    e.Value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}.{6:D3}",df.Value.aTime.nYear,df.Value.aTime.btMonth,df.Value.aTime.btDay,
                                                                    df.Value.aTime.btHour,df.Value.aTime.btMinute,df.Value.aTime.btSecond,df.Value.wATimeMS);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.Value.fCurStepRange; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                    // For records whose data flag equals 0x76, nTotalTime is also split into its
                    // low 32 bits in decimal and its high 32 bits in hex. For example, 21474836580
                    // (5 × 2^32 + 100) is shown as "21474836580(100/0x5)".
                    if(df.Value.btDataFlag == 0x76)
                    {
                        UInt64 lower = df.Value.nTotalTime & 0x00000000FFFFFFFF;
                        UInt64 upper = (df.Value.nTotalTime & 0xFFFFFFFF00000000) >> 32;
                        e.Value = df.Value.nTotalTime.ToString() + "(" + lower.ToString() + "/0x" + upper.ToString("X") + ")";
                    }
                    else
                    {
                        e.Value = df.Value.nTotalTime;
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e37:
                    e.Value = df.Value.nStepIndex; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e50:
                    e.Value = df.Value.sRunIndex; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e49:
                    e.Value = df.Value.nTimeInterval; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// raw 84
        /// </summary>
        private void OnDataNeedV7(DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // Same as OnDataNeedV6 over DFDATA84 records. It adds dTotalCap (e51) and dTotalEng
            // (e52).
            var df = _rawFileData.GetData84(e.RowIndex);
            if(!df.HasValue)
                return;

            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e36:
                    e.Value = Common.StrChg.BufToStr16(df.Value.GUID,false); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e1:
                    e.Value = string.Format("{0}(0x{0:X})",df.Value.btDataFlag); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e2:
                    e.Value = df.Value.btSubDevID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.Value.btChannelID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e4:
                    e.Value = df.Value.btAuxChlID;  break;
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.Value.dwTestID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.Value.dwTestSn; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.Value.dwCycle; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    e.Value = df.Value.sStepID; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    e.Value = string.Format("{0}({1})",df.Value.btStepType,Common.StepType.Text((Common.StepType.type)df.Value.btStepType)); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.Value.btStepChgCount; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.Value.nTestTime; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    e.Value = string.Format("{0}({1})",df.Value.dwWorkType,Common.WorkType.Text(Common.WorkType.ToType(df.Value.dwWorkType))); break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.Value.fVolt; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.Value.fCurr; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                    e.Value = df.Value.wInterRes; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                    e.Value = df.Value.wTempature; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.Value.dCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.Value.dDCCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.Value.dCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.Value.dDCEng; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    e.Value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}.{6:D3}",df.Value.aTime.nYear,df.Value.aTime.btMonth,df.Value.aTime.btDay,
                                                                    df.Value.aTime.btHour,df.Value.aTime.btMinute,df.Value.aTime.btSecond,df.Value.wATimeMS);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.Value.fCurStepRange; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                    // Uses the same 0x76 split of nTotalTime as OnDataNeedV6.
                    if(df.Value.btDataFlag == 0x76)
                    {
                        UInt64 lower = df.Value.nTotalTime & 0x00000000FFFFFFFF;
                        UInt64 upper = (df.Value.nTotalTime & 0xFFFFFFFF00000000) >> 32;
                        e.Value = df.Value.nTotalTime.ToString() + "(" + lower.ToString() + "/0x" + upper.ToString("X") + ")";
                    }
                    else
                    {
                        e.Value = df.Value.nTotalTime;
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e37:
                    e.Value = df.Value.nStepIndex; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e50:
                    e.Value = df.Value.sRunIndex; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e49:
                    e.Value = df.Value.nTimeInterval; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e51:
                    e.Value = df.Value.dTotalCap; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e52:
                    e.Value = df.Value.dTotalEng; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills a cell for a version 4 main record. Each group of values is read only when its Has
        /// flag is set: HasTestInfo for test fields, HasMainData for measurements, HasRunInfo for
        /// run state. Otherwise the cell is set to null. Values are turned into strings here.
        /// </summary>
        private void OnDataNeedPlusMain(SELNEVEX.TProtoOneDf df,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            var testInfo = df.TestInfo;
            var runInfo = df.RunInfo;
            var mainData = df.MainData;
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e5:
                    e.Value = df.HasTestInfo ? testInfo.TestId.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e6:
                    e.Value = df.HasTestInfo ? testInfo.DataSerial.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e3:
                    e.Value = df.HasTestInfo ? testInfo.MainChNo.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e36:
                    e.Value = df.HasTestInfo ? Common.StrChg.BufToStr16(testInfo.Guid.ToByteArray(),false) : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = df.HasMainData ? mainData.Voltage.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = df.HasMainData ? mainData.Current.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = df.HasMainData ? mainData.ChgCap.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = df.HasMainData ? mainData.DchgCap.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = df.HasMainData ? mainData.ChgEnergy.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = df.HasMainData ? mainData.DchgEnergy.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e51:
                    e.Value = df.HasMainData ? mainData.TotalCap.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e52:
                    e.Value = df.HasMainData ? mainData.TotalEng.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    e.Value = df.HasMainData ? mainData.CurStepRange.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    e.Value = df.HasRunInfo ? runInfo.StepSwitchNum.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                    // Shows the channel status number followed by the work-type text that
                    // ToPlusType maps it to.
                    e.Value = df.HasRunInfo ? runInfo.ChStatus.ToString() + "(" + Common.WorkType.Text(Common.WorkType.ToPlusType((UInt32)runInfo.ChStatus)) + ")" : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e29:
                    e.Value = df.HasRunInfo ? runInfo.AllRunTime.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e21:
                    if(!df.HasRunInfo)
                    {
                        e.Value = null;
                        break;
                    }
                    // RealTime is taken as seconds after the Unix epoch, converted to local time.
                    // For example, RealTime 90 and RealTimeMs 5 give "90.005(" + the local time 90
                    // seconds after the epoch + ".005)".
                    DateTime utc = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970,1,1));
                    DateTime result = utc.AddSeconds(runInfo.RealTime);
                    e.Value = runInfo.RealTime.ToString() + "." + runInfo.RealTimeMs.ToString("D3") + "(" + result.ToString("yyyy-MM-dd HH:mm:ss") + "." + runInfo.RealTimeMs.ToString("D3") + ")";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e7:
                    e.Value = df.HasRunInfo ? runInfo.CycleNo.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e8:
                    if(!df.HasRunInfo)
                    {
                        e.Value = null;
                        break;
                    }

                    // Joins the step numbers with '-' and trims the last one, so [1, 3, 2] gives
                    // "1-3-2". An empty list gives an empty string.
                    string stepId = string.Empty;
                    foreach(var oneStep in runInfo.StepNoList)
                    {
                        stepId += oneStep.ToString() + "-";
                    }
                    e.Value = stepId.TrimEnd('-');
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e9:
                    e.Value = df.HasRunInfo ? runInfo.StepType.ToString() + "(" + Common.StepType.Text((Common.StepType.type)runInfo.StepType) + ")" : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                    e.Value = df.HasRunInfo ? runInfo.StepRunTime.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e37:
                    e.Value = df.HasRunInfo ? runInfo.RunStepCnt.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e38:
                    // A set flag is shown with a red background. When it is not set, the
                    // background is reset explicitly: the style stays on the cell, and the same
                    // row index can hold a different record after filtering.
                    if(df.PlatDataIndex != 0)
                    {
                        e.Value = df.PlatDataIndex;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dataGridView1.DefaultCellStyle.BackColor;
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e39:
                    if(df.IsStepLayerData)
                    {
                        e.Value = df.IsStepLayerData;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dataGridView1.DefaultCellStyle.BackColor;
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e40:
                    if(df.IsTestFinish)
                    {
                        e.Value = df.IsTestFinish;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dataGridView1.DefaultCellStyle.BackColor;
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e50:
                    e.Value = df.HasMainData ? mainData.StatusSwitchNum.ToString() : null; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e49:
                    e.Value = df.HasMainData ? mainData.TimeInterval.ToString() : null; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Aux entries reuse the measurement columns as labelled fields. e13 holds the kind marker
        /// "aux" so these rows can be told apart from main records. The data type is shown as its
        /// number followed by its enum name.
        /// </summary>
        private void OnDataNeedPlusAux(SELNEVEX.TProtoAuxData aux,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = "aux";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = "auxID:" + aux.DataSerial.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = "DataType:" + ((int)aux.DataType).ToString() + "(" + aux.DataType.ToString() + ")";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = "AuxID:" + aux.AuxId.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = "TypeID:" + aux.TypeID.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    e.Value = "Value:" + aux.Value.ToString();
                    break;
            }
        }

        /// <summary>
        /// Log entries put LogSerial in e14 and LogCode in e17. The first five ValueList entries go
        /// to e18, e19, e20, e28 and e10 in that order, and a missing entry gives an empty cell.
        /// For example, three values fill e18 to e20 and leave e28 and e10 blank.
        /// </summary>
        private void OnDataNeedPlusLog(SELNEVEX.TProtoLogData log,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = "log";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = "LogSerial:" + log.LogSerial.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = "LogCode:" + log.LogCode.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    if(log.ValueList.Count > 0)
                        e.Value = log.ValueList[0].ToString();
                    else
                        e.Value = null;
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    if(log.ValueList.Count > 1)
                        e.Value = log.ValueList[1].ToString();
                    else
                        e.Value = null;
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                    if(log.ValueList.Count > 2)
                        e.Value = log.ValueList[2].ToString();
                    else
                        e.Value = null;
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                    if(log.ValueList.Count > 3)
                        e.Value = log.ValueList[3].ToString();
                    else
                        e.Value = null;
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e10:
                    if(log.ValueList.Count > 4)
                        e.Value = log.ValueList[4].ToString();
                    else
                        e.Value = null;
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e11:
                case Common.Ndc.NdcDefine.DfDataValueType.e12:
                case Common.Ndc.NdcDefine.DfDataValueType.e15:
                case Common.Ndc.NdcDefine.DfDataValueType.e16:
                default:
                    break;
            }
        }

        /// <summary>
        /// GARRAVEX rows name their kind in e13 and show GarravexBuf through BufToStr16 in e17.
        /// </summary>
        private void OnDataNeedPlusGarravex(SELNEVEX.TProtoGarravexData garravex,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            // e14 shows the entry's AuxChlNo. All other columns stay empty for these rows.
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = "GARRAVEX/SMBUS";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = "auxid:" + garravex.AuxChlNo.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = Common.StrChg.BufToStr16(garravex.GarravexBuf.ToArray(),false);
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                case Common.Ndc.NdcDefine.DfDataValueType.e20:
                default:
                    break;
            }
        }

        /// <summary>
        /// An ES file entry shows its total, end flag and index as labelled text. The CRC is shown
        /// as eight hex digits, so 255 is "crc32:0x000000FF". The buffer is shown in hex only when
        /// HasESBuf is set.
        /// </summary>
        private void OnDataNeedPlusEs(SELNEVEX.TProtoESFile es,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = "ES";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = "total:" + es.Total.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    e.Value = "endflag:" + es.EndFlag.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = "index:" + es.Index.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = "crc32:0x" + es.Crc32.ToString("X8");
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e20:

                    if(es.HasESBuf)
                    {
                        e.Value = Common.StrChg.BufToStr16(es.ESBuf.ToArray(),false);
                    }
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e28:
                default:
                    break;
            }
        }

        /// <summary>
        /// Free-data entries show their serial, then their time in the same epoch-plus-milliseconds
        /// form that OnDataNeedPlusMain uses, then labelled voltage and current.
        /// </summary>
        private void OnDataNeedPlusFree(SELNEVEX.TProtoFreeData free,DataGridViewCellValueEventArgs e,Common.Ndc.NdcDefine.DfDataValueType valueType)
        {
            switch(valueType)
            {
                case Common.Ndc.NdcDefine.DfDataValueType.e13:
                    e.Value = "FreeData"; break;
                case Common.Ndc.NdcDefine.DfDataValueType.e14:
                    e.Value = "dataSerial:" + free.DataSerial.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e17:
                    DateTime utc = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970,1,1));
                    DateTime result = utc.AddSeconds(free.RealTime);
                    e.Value = free.RealTime.ToString() + "." + free.RealTimeMs.ToString("D3") + "(" + result.ToString("yyyy-MM-dd HH:mm:ss") + "." + free.RealTimeMs.ToString("D3") + ")";
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e18:
                    e.Value = "volt:" + free.Voltage.ToString();
                    break;
                case Common.Ndc.NdcDefine.DfDataValueType.e19:
                    e.Value = "curr:" + free.Current.ToString();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 数据集
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender,DataGridViewCellValueEventArgs e)
        {
            // In virtual mode the grid raises this event for each cell it needs to draw. Negative
            // indexes, used for header cells, are ignored.
            try
            {
                if(e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                // Only DfColumn columns are filled. Any other column type stays blank.
                var column = dataGridView1.Columns[e.ColumnIndex] as DfColumn;
                if(column == null)
                {
                    return;
                }
                var valueName = column.Name;
                // The value type is taken from the column name before the special names are
                // checked, so it is also computed for the index and FileName columns, where it is
                // not used.
                var valueType = Common.Ndc.NdcDefine.TextToValueType(valueName);

                if(valueName == "index")//序列号
                {
                    // Rows are numbered from 1 in display order, so numbers start again from 1
                    // after a filter. This matches the 1-based line that MenuItemJumpLine_Click
                    // expects.
                    e.Value = e.RowIndex + 1;
                }
                else if(valueName == "FileName")//文件名
                {
                    // GetFileName finds which file's block holds this row. Only the bare file name
                    // is shown.
                    e.Value = Path.GetFileName(_rawFileData.GetFileName(e.RowIndex));
                }
                else if(_rawFileData.FileVeraion == 1)
                {
                    OnDataNeedV1(e,valueType);
                }
                else if(_rawFileData.FileVeraion == 2 || _rawFileData.FileVeraion == 3)
                {
                    OnDataNeedV2(e,valueType);
                }
                else if(_rawFileData.FileVeraion == 5)
                {
                    OnDataNeedV5(e,valueType);
                }
                else if(_rawFileData.FileVeraion == 6)
                {
                    OnDataNeedV6(e,valueType);
                }
                else if(_rawFileData.FileVeraion == 7)
                {
                    OnDataNeedV7(e,valueType);
                }
                else if(_rawFileData.FileVeraion == 4)
                {
                    // Version 4 rows are a mixed list of object, so the handler is chosen by
                    // runtime type. An object of any other type leaves the cell empty.
                    var df = _rawFileData.GetData85(e.RowIndex);
                    if(df is SELNEVEX.TProtoOneDf)
                    {
                        var dfMain = (SELNEVEX.TProtoOneDf)df;
                        OnDataNeedPlusMain(dfMain,e,valueType);
                    }
                    else if(df is SELNEVEX.TProtoAuxData)
                    {
                        var dfAux = (SELNEVEX.TProtoAuxData)df;
                        OnDataNeedPlusAux(dfAux,e,valueType);
                    }
                    else if(df is SELNEVEX.TProtoLogData)
                    {
                        var dfLog = (SELNEVEX.TProtoLogData)df;
                        OnDataNeedPlusLog(dfLog,e,valueType);
                    }
                    else if(df is SELNEVEX.TProtoGarravexData)
                    {
                        var dfGarravex = (SELNEVEX.TProtoGarravexData)df;
                        OnDataNeedPlusGarravex(dfGarravex,e,valueType);
                    }
                    else if(df is SELNEVEX.TProtoFreeData)
                    {
                        var dfFree = (SELNEVEX.TProtoFreeData)df;
                        OnDataNeedPlusFree(dfFree,e,valueType);
                    }
                    else if(df is SELNEVEX.TProtoESFile)
                    {
                        var dfEs = (SELNEVEX.TProtoESFile)df;
                        OnDataNeedPlusEs(dfEs,e,valueType);
                    }
                }
            }
            catch(System.Exception ex)
            {
                // Errors while filling a cell are logged and leave it empty, so the grid does not
                // break when drawing.
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 复制内容到剪贴板
        /// </summary>
        private void MenuItemCopy_Click(object sender,EventArgs e)
        {
            try
            {
                string stringToCopy = string.Empty;
                string stringToLine = string.Empty;

                List<DataGridViewCell> cellList = new List<DataGridViewCell>();
                foreach(DataGridViewCell cell in dataGridView1.SelectedCells)
                    cellList.Add(cell);

                // Sorting by column first means the cells inside each row group come out left to
                // right. Row groups appear in the order their first cell shows up after that sort,
                // which need not be row order.
                var query1 = from table in cellList
                             orderby table.ColumnIndex
                             group table by table.RowIndex into newTable
                             select newTable;

                foreach(var cellGroup in query1)
                {
                    stringToLine = string.Empty;
                    foreach(DataGridViewCell cell in cellGroup)
                    {
                        // Every field, including an empty one, is followed by a tab, and every row
                        // ends with \r\n. This keeps columns aligned when pasted into a
                        // spreadsheet.
                        if(cell.Value == null)
                            stringToLine += "\t";
                        else
                            stringToLine += cell.Value.ToString() + "\t";
                    }
                    stringToCopy += stringToLine + "\r\n";
                }
                //删掉最后的\r\n
                stringToCopy = stringToCopy.TrimEnd('\n');
                stringToCopy = stringToCopy.TrimEnd('\r');
                stringToCopy = stringToCopy.TrimEnd('\t');
                // Places the text on the clipboard as a plain string.
                Clipboard.SetDataObject(stringToCopy);
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void btnFilter_Click(object sender,EventArgs e)
        {
            DoFilter();
        }
        //过滤
        private void DoFilter()
        {
            try
            {
                // An empty box means no limit on that field. The 0 default is never compared,
                // because each test below checks again that its box is not blank. A value that
                // fails to parse throws into the catch, so the displayed data stays unchanged.
                int unitID = 0;
                if(!string.IsNullOrWhiteSpace(txtUnit.Text))
                {
                    unitID = int.Parse(txtUnit.Text);
                }
                int chlID = 0;
                if(!string.IsNullOrWhiteSpace(txtChlID.Text))
                {
                    chlID = int.Parse(txtChlID.Text);
                }
                int auxChlID = 0;
                if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                {
                    auxChlID = int.Parse(txtAuxID.Text);
                }
                int auxType = 0;
                if(!string.IsNullOrWhiteSpace(txtAuxType.Text))
                {
                    auxType = int.Parse(txtAuxType.Text);
                }
                int typeID = 0;
                if(!string.IsNullOrWhiteSpace(txtTypeID.Text))
                {
                    typeID = int.Parse(txtTypeID.Text);
                }
                UInt32 testID = 0;
                if(!string.IsNullOrWhiteSpace(txtTestID.Text))
                {
                    testID = UInt32.Parse(txtTestID.Text);
                }
                // The data flag is parsed as a byte, so text above 255 throws and the filter is
                // not applied. The box's designer Max is also 255.
                Byte btDataFlag = 0;
                if(!string.IsNullOrWhiteSpace(txtDataFlag.Text))
                {
                    btDataFlag = Byte.Parse(txtDataFlag.Text);
                }

                // The filtered result starts empty with the backup's version and is filled file by
                // file. Files with no remaining rows are left out.
                RawFileData rawFileData = new RawFileData();
                rawFileData.FileVeraion = _rawFileDataBackup.FileVeraion;
                if(_rawFileDataBackup.FileVeraion == 4)
                {
                    foreach(var datas in _rawFileDataBackup.ListDataV4)
                    {
                        var list = new List<object>();
                        // Only main records are visited, and the filtered list is rebuilt from
                        // each main record's own aux and log lists. GARRAVEX, SMBUS, free-data and ES
                        // rows therefore do not appear after filtering.
                        foreach(var df in datas.Item2)
                        {
                            if(df is SELNEVEX.TProtoOneDf)
                            {
                                var oneDf = (SELNEVEX.TProtoOneDf)df;
                                // A main record without TestInfo is dropped, because channel and
                                // test ID cannot be checked.
                                if(!oneDf.HasTestInfo)
                                {
                                    continue;
                                }
                                var test = oneDf.TestInfo;
                                //过滤通道 
                                if(!string.IsNullOrWhiteSpace(txtChlID.Text) && test.MainChNo != chlID)
                                {
                                    continue;
                                }
                                //过滤 testid 
                                if(!string.IsNullOrWhiteSpace(txtTestID.Text) && (test.TestId != testID))
                                {
                                    continue;
                                }
                                //过滤辅助通道
                                if(auxChlID == -1)
                                {//只有日志信息
                                    if(oneDf.LogDataList.Count > 0)
                                        list.Add(df);
                                    foreach(var log in oneDf.LogDataList)
                                    {
                                        list.Add(log);
                                    }
                                    continue;
                                }
                                else
                                {
                                    // The flag is set when any aux criterion is typed. An aux
                                    // entry then has to pass all of the typed aux ID, data type
                                    // and type ID checks.
                                    bool bHasFreeDataList = false;
                                    //辅助通道
                                    if(!string.IsNullOrWhiteSpace(txtAuxID.Text)
                                        || !string.IsNullOrWhiteSpace(txtAuxType.Text)
                                        || !string.IsNullOrWhiteSpace(txtTypeID.Text))
                                    {
                                        bHasFreeDataList = true;
                                    }
                                    List<object> oneDfList = new List<object>();
                                    foreach(var aux in oneDf.AuxDataList)
                                    {
                                        if(!string.IsNullOrWhiteSpace(txtAuxID.Text) && auxChlID != aux.AuxId)
                                        {
                                            continue;
                                        }
                                        if(!string.IsNullOrWhiteSpace(txtAuxType.Text) && auxType != (int)aux.DataType)//可以按辅助通道类型来过滤
                                        {
                                            continue;
                                        }
                                        if(!string.IsNullOrWhiteSpace(txtTypeID.Text) && typeID != aux.TypeID)
                                        {
                                            continue;
                                        }
                                        oneDfList.Add(aux);
                                    }
                                    //满足辅助条件的已经过滤
                                    if(oneDfList.Count > 0 || !bHasFreeDataList)
                                    {
                                        list.Add(df);
                                    }
                                    list.AddRange(oneDfList);
                                    if(!bHasFreeDataList)
                                    {
                                        list.AddRange(oneDf.LogDataList);
                                    }
                                }
                            }
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV4.Add(new Tuple<string,List<object>>(datas.Item1,list));
                        }
                    }
                }
                else if(_rawFileDataBackup.FileVeraion == 1)
                {
                    // For struct records, a record must match every non-empty box. With aux ID -1,
                    // records whose data flag equals 0xAA pass. Otherwise btAuxChlID must equal
                    // the typed aux ID.
                    foreach(var datas in _rawFileDataBackup.ListDataV1)
                    {
                        var list = new List<Common.Ndc.NdcDefine.DFDATA_V1>();
                        foreach(var df in datas.Item2)
                        {
                            if(!string.IsNullOrWhiteSpace(txtUnit.Text) && unitID != df.btSubDevID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtChlID.Text) && chlID != df.btChannelID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                            {
                                if(!((auxChlID == -1 && df.btDataFlag == 0xAA) || (auxChlID == df.btAuxChlID)))
                                {
                                    continue;
                                }
                            }
                            if(!string.IsNullOrWhiteSpace(txtTestID.Text) && testID != df.dwTestID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtDataFlag.Text) && btDataFlag != df.btDataFlag)
                            {
                                continue;
                            }
                            list.Add(df);
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV1.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>(datas.Item1,list));
                        }
                    }
                }
                else if(_rawFileDataBackup.FileVeraion <= 2 || _rawFileDataBackup.FileVeraion <= 3)
                {
                    foreach(var datas in _rawFileDataBackup.ListDataV2)
                    {
                        var list = new List<Common.Ndc.NdcDefine.DFDATA_V2>();
                        foreach(var df in datas.Item2)
                        {
                            if(!string.IsNullOrWhiteSpace(txtUnit.Text) && unitID != df.btSubDevID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtChlID.Text) && chlID != df.btChannelID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                            {
                                if(!((auxChlID == -1 && df.btDataFlag == 0xAA) || (auxChlID == df.btAuxChlID)))
                                {
                                    continue;
                                }
                            }
                            if(!string.IsNullOrWhiteSpace(txtTestID.Text) && testID != df.dwTestID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtDataFlag.Text) && btDataFlag != df.btDataFlag)
                            {
                                continue;
                            }
                            list.Add(df);
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV2.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>(datas.Item1,list));
                        }
                    }
                }
                else if(_rawFileDataBackup.FileVeraion <= 5)
                {
                    // Applies the struct filter to version 5 DFDATA83 records.
                    foreach(var datas in _rawFileDataBackup.ListDataV5)
                    {
                        var list = new List<Common.Ndc.RawFileDefine.DFDATA83>();
                        foreach(var df in datas.Item2)
                        {
                            if(!string.IsNullOrWhiteSpace(txtUnit.Text) && unitID != df.btSubDevID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtChlID.Text) && chlID != df.btChannelID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                            {
                                if(!((auxChlID == -1 && df.btDataFlag == 0xAA) || (auxChlID == df.btAuxChlID)))
                                {
                                    continue;
                                }
                            }
                            if(!string.IsNullOrWhiteSpace(txtTestID.Text) && testID != df.dwTestID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtDataFlag.Text) && btDataFlag != df.btDataFlag)
                            {
                                continue;
                            }
                            list.Add(df);
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV5.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>(datas.Item1,list));
                        }
                    }
                }
                else if(_rawFileDataBackup.FileVeraion <= 6)
                {
                    // Applies the struct filter to version 6 DFDATA83Ex records.
                    foreach(var datas in _rawFileDataBackup.ListDataV6)
                    {
                        var list = new List<Common.Ndc.RawFileDefine.DFDATA83Ex>();
                        foreach(var df in datas.Item2)
                        {
                            if(!string.IsNullOrWhiteSpace(txtUnit.Text) && unitID != df.btSubDevID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtChlID.Text) && chlID != df.btChannelID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                            {
                                if(!((auxChlID == -1 && df.btDataFlag == 0xAA) || (auxChlID == df.btAuxChlID)))
                                {
                                    continue;
                                }
                            }
                            if(!string.IsNullOrWhiteSpace(txtTestID.Text) && testID != df.dwTestID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtDataFlag.Text) && btDataFlag != df.btDataFlag)
                            {
                                continue;
                            }
                            list.Add(df);
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV6.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>(datas.Item1,list));
                        }
                    }
                }
                else if(_rawFileDataBackup.FileVeraion <= 7)
                {
                    // Applies the struct filter to version 7 DFDATA84 records.
                    foreach(var datas in _rawFileDataBackup.ListDataV7)
                    {
                        var list = new List<Common.Ndc.RawFileDefine.DFDATA84>();
                        foreach(var df in datas.Item2)
                        {
                            if(!string.IsNullOrWhiteSpace(txtUnit.Text) && unitID != df.btSubDevID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtChlID.Text) && chlID != df.btChannelID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtAuxID.Text))
                            {
                                if(!((auxChlID == -1 && df.btDataFlag == 0xAA) || (auxChlID == df.btAuxChlID)))
                                {
                                    continue;
                                }
                            }
                            if(!string.IsNullOrWhiteSpace(txtTestID.Text) && testID != df.dwTestID)
                            {
                                continue;
                            }
                            if(!string.IsNullOrWhiteSpace(txtDataFlag.Text) && btDataFlag != df.btDataFlag)
                            {
                                continue;
                            }
                            list.Add(df);
                        }
                        if(list.Count > 0)
                        {
                            rawFileData.ListDataV7.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>(datas.Item1,list));
                        }
                    }

                }

                // Only the displayed data is replaced. The backup stays intact for the next
                // filter, and the columns are not rebuilt.
                _rawFileData = rawFileData;

                // Setting the count to 0 first removes the existing rows along with their cell
                // styles, such as red flag backgrounds. The new rows are then created fresh and
                // drawn again through CellValueNeeded.
                this.dataGridView1.RowCount = 0;
                dataGridView1.RowCount = _rawFileData.DataCount;
                this.dataGridView1.Invalidate();
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void MenuItemJumpLine_Click(object sender,EventArgs e)
        {
            try
            {
                // Finds the grid through the menu's SourceControl, the control the menu was opened
                // on. If any step of this chain does not match, nothing happens.
                var menuItem = sender as ToolStripMenuItem;
                if(menuItem == null)
                {
                    return;
                }
                var contextMenuStrip1 = menuItem.Owner as ContextMenuStrip;
                if(contextMenuStrip1 == null)
                {
                    return;
                }
                var dgv = contextMenuStrip1.SourceControl as DataGridView;
                if(dgv == null)
                {
                    return;
                }
                JumpLine jumpLineDlg = new JumpLine();
                // The dialog is limited to the current row count. Its CurrLine is a 1-based line
                // number, so "5" selects row index 4.
                jumpLineDlg.MaxValue = dgv.RowCount;
                if(jumpLineDlg.ShowDialog() == DialogResult.OK)
                {
                    int nlineIndex = int.Parse(jumpLineDlg.CurrLine);
                    // Setting the current cell on the frozen first column selects the row and
                    // scrolls it into view.
                    dgv.CurrentCell = dgv.Rows[nlineIndex - 1].Cells[0];//选中指定行
                }
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void SvrTmpFile_DragEnter(object sender,DragEventArgs e)
        {
            try
            {
                // Accepts any drag with the Link effect. Checking the extensions is left to
                // SvrTmpFile_DragDrop.
                e.Effect = DragDropEffects.Link;
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(string.Format("MainFrame_DragDrop {0}",ex.ToString()));
            }
        }

        private void SvrTmpFile_DragDrop(object sender,DragEventArgs e)
        {
            try
            {
                List<string> list = new List<string>();
                // A file drop gives the dropped paths. Anything else returns null, and iterating
                // it throws into the catch below. Extensions are compared in lower case, so ".RAW"
                // is also accepted.
                foreach(var f in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    var ext = System.IO.Path.GetExtension(f.ToString()).ToLower();
                    if(ext == ".raw" || ext == ".vir")
                    {
                        list.Add(f.ToString());
                    }
                }
                // If no dropped file had an accepted extension, the empty array makes OpenRaw
                // throw. The error is logged here and the current data stays as it was.
                OpenRaw(list.ToArray());
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(string.Format("MainFrame_DragDrop {0}",ex.ToString()));
            }
        }

        private void txtUnit_KeyDown(object sender,KeyEventArgs e)
        {
            try
            {
                // This handler is shared by all the filter boxes, so pressing Enter in any of them
                // runs the same filter as the button.
                if(e.KeyCode == Keys.Return)
                {
                    DoFilter();
                }
            }
            catch(System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 打开的文件数据
        /// </summary>
        private class RawFileData
        {
            private List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>> _listDataV1 = new List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>>();
            private List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>> _listDataV2 = new List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>>();
            private List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>> _listDataV7 = new List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>>();
            private List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>> _listDataV6 = new List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>>();
            private List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>> _listDataV5 = new List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>>();
            private List<Tuple<string,List<object>>> _listDataV4 = new List<Tuple<string,List<object>>>();

            /// <summary>
            /// Creates new outer and inner lists, so adding or removing items in the copy leaves
            /// the original alone. Struct records are copied into the new lists by value, while
            /// version 4 entries are objects shared by reference.
            /// </summary>
            public RawFileData Clone()
            {
                RawFileData rawFileData = new RawFileData();
                rawFileData.FileVeraion = FileVeraion;
                foreach(var datas in ListDataV1)
                {
                    rawFileData.ListDataV1.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>(datas.Item1,new List<Common.Ndc.NdcDefine.DFDATA_V1>(datas.Item2)));
                }
                foreach(var datas in ListDataV2)
                {
                    rawFileData.ListDataV2.Add(new Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>(datas.Item1,new List<Common.Ndc.NdcDefine.DFDATA_V2>(datas.Item2)));
                }
                foreach(var datas in ListDataV4)
                {
                    rawFileData.ListDataV4.Add(new Tuple<string,List<object>>(datas.Item1,new List<object>(datas.Item2)));
                }
                foreach(var datas in ListDataV5)
                {
                    rawFileData.ListDataV5.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>(datas.Item1,new List<Common.Ndc.RawFileDefine.DFDATA83>(datas.Item2)));
                }
                foreach(var datas in ListDataV6)
                {
                    rawFileData.ListDataV6.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>(datas.Item1,new List<Common.Ndc.RawFileDefine.DFDATA83Ex>(datas.Item2)));
                }
                foreach(var datas in ListDataV7)
                {
                    rawFileData.ListDataV7.Add(new Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>(datas.Item1,new List<Common.Ndc.RawFileDefine.DFDATA84>(datas.Item2)));
                }
                return rawFileData;
            }

            /// <summary>
            /// 0 means nothing has been loaded. The first accepted file sets it to a value from 1
            /// to 7.
            /// </summary>
            public int FileVeraion
            {
                get;
                set;
            }

            public List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V1>>> ListDataV1
            {
                get { return _listDataV1; }
                set { _listDataV1 = value; }
            }

            /// <summary>
            /// Maps a global row index to a record by walking the files and adding up their counts.
            /// With files of 3 and 5 records, index 4 fails 4 &lt; 3, so the offset becomes 3; then
            /// 4 &lt; 8 holds, which gives item 1 of the second file. An index past DataCount
            /// returns null.
            /// </summary>
            public Common.Ndc.NdcDefine.DFDATA_V1? GetData76(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV1)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            public List<Tuple<string,List<Common.Ndc.NdcDefine.DFDATA_V2>>> ListDataV2
            {
                get { return _listDataV2; }
                set { _listDataV2 = value; }
            }

            /// <summary>
            /// Same lookup as GetData76 over the version 2 and 3 lists.
            /// </summary>
            public Common.Ndc.NdcDefine.DFDATA_V2? GetData79(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV2)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            public List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA84>>> ListDataV7
            {
                get { return _listDataV7; }
                set { _listDataV7 = value; }
            }

            /// <summary>
            /// Same lookup as GetData76 over the version 7 lists.
            /// </summary>
            public Common.Ndc.RawFileDefine.DFDATA84? GetData84(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV7)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            public List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83Ex>>> ListDataV6
            {
                get { return _listDataV6; }
                set { _listDataV6 = value; }
            }

            /// <summary>
            /// Same lookup as GetData76 over the version 6 lists.
            /// </summary>
            public Common.Ndc.RawFileDefine.DFDATA83Ex? GetData83Ex(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV6)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            public List<Tuple<string,List<Common.Ndc.RawFileDefine.DFDATA83>>> ListDataV5
            {
                get { return _listDataV5; }
                set { _listDataV5 = value; }
            }

            /// <summary>
            /// Same lookup as GetData76 over the version 5 lists.
            /// </summary>
            public Common.Ndc.RawFileDefine.DFDATA83? GetData83(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV5)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            public List<Tuple<string,List<object>>> ListDataV4
            {
                get { return _listDataV4; }
                set { _listDataV4 = value; }
            }

            /// <summary>
            /// Same lookup as GetData76 over the version 4 lists. It returns the mixed object,
            /// whose runtime type CellValueNeeded uses to choose a handler.
            /// </summary>
            public object GetData85(int nIndex)
            {
                if(nIndex >= DataCount)
                    return null;
                int offset = 0;
                foreach(var datas in _listDataV4)
                {
                    if(nIndex < offset + datas.Item2.Count)
                        return datas.Item2[nIndex - offset];
                    offset += datas.Item2.Count;
                }
                return null;
            }

            /// <summary>
            /// Uses the same walk as the getters, but over the list chosen by FileVeraion, and
            /// returns the path of the file that holds the row. An out-of-range index or version 0
            /// gives an empty string.
            /// </summary>
            public string GetFileName(int nIndex)
            {
                if(nIndex >= DataCount)
                    return string.Empty;
                int offset = 0;
                if(FileVeraion == 1)
                {
                    foreach(var datas in _listDataV1)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                else if(FileVeraion == 2 || FileVeraion == 3)
                {
                    foreach(var datas in _listDataV2)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                else if(FileVeraion == 4)
                {
                    foreach(var datas in _listDataV4)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                else if(FileVeraion == 5)
                {
                    foreach(var datas in _listDataV5)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                else if(FileVeraion == 6)
                {
                    foreach(var datas in _listDataV6)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                else if(FileVeraion == 7)
                {
                    foreach(var datas in _listDataV7)
                    {
                        if(nIndex < offset + datas.Item2.Count)
                            return datas.Item1;
                        offset += datas.Item2.Count;
                    }
                }
                return string.Empty;
            }

            /// <summary>
            /// The sum is worked out again on every read. Each cell lookup reads it through its
            /// range check, so the cost grows with the number of loaded files.
            /// </summary>
            public int DataCount
            {
                get
                {
                    if(FileVeraion == 1)
                        return _listDataV1.Sum(datas => datas.Item2.Count);
                    if(FileVeraion == 2 || FileVeraion == 3)
                        return _listDataV2.Sum(datas => datas.Item2.Count);
                    if(FileVeraion == 4)
                        return _listDataV4.Sum(datas => datas.Item2.Count);
                    if(FileVeraion == 5)
                        return _listDataV5.Sum(datas => datas.Item2.Count);
                    if(FileVeraion == 6)
                        return _listDataV6.Sum(datas => datas.Item2.Count);
                    if(FileVeraion == 7)
                        return _listDataV7.Sum(datas => datas.Item2.Count);
                    return 0;
                }
            }

            /// <summary>
            /// Counts file entries for the current version, including files that were added with no
            /// records. The column builders use it to decide whether a file-name column is needed.
            /// </summary>
            public int FileCount
            {
                get
                {
                    if(FileVeraion == 1)
                        return _listDataV1.Count;
                    if(FileVeraion == 2 || FileVeraion == 3)
                        return _listDataV2.Count;
                    if(FileVeraion == 4)
                        return _listDataV4.Count;
                    if(FileVeraion == 5)
                        return _listDataV5.Count;
                    if(FileVeraion == 6)
                        return _listDataV6.Count;
                    if(FileVeraion == 7)
                        return _listDataV7.Count;
                    return 0;
                }
            }
        }
    }
}
