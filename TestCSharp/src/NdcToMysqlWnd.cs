/*
 * Imports battery test records from .ndc files into MySQL tables on the local server, behind a
 * Windows Forms window where the user picks files and folders. Paths gathered in _listAllFile are
 * shown in a virtual grid. btnImport_Click copies the options and starts RunExportThread, which
 * checks the server version and calls RunImport. RunImport expands folders and hands each file to
 * ImportSingleFile, which routes it by type to a main, aux or log importer; each importer parses
 * the channel from the file name, finds its tables, creates them and sends batched inserts. The
 * worker touches the window only through AddLine, UpdateProgress and OnFinishImport, which marshal
 * onto the UI thread, while four shared counters drive the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Common;
using Common.Ndc;
using static Common.Log;

namespace TestCSharp
{
    /// <summary>
    /// Window that collects .ndc files and folders and imports them into the local MySQL server on
    /// a background thread. It writes one set of tables per device generation and reports progress
    /// and coloured messages.
    /// </summary>
    public class NdcToMysqlWnd : Form
    {
        #region 成员
        /// <summary>
        /// Each btnImport_Click creates a new one. btnStop_Click reads it to see whether an import
        /// is running and aborts it. It is null until the first import, which is why btnStop_Click
        /// tests for null before anything else.
        /// </summary>
        private Thread _thread;
        /// <summary>
        /// Number of records the first table of a test holds; ids above it go to the second table.
        /// The second-table loops start at the literal 500001, which must stay one above this
        /// value.
        /// </summary>
        private const Int32 MaxFirstTableDataCount = 500000; //单个子表数据个数
        /// <summary>
        /// Largest number of rows sent in one insert statement.
        /// </summary>
        private const Int32 MaxSeqCountOnce = 5000; //批量插入的数据条数
        /// <summary>
        /// Every query, table creation and h_test update is sent to this local address.
        /// </summary>
        private const string _svrIP = "127.0.0.1";
        /// <summary>
        /// Holds both .ndc file paths and folder paths. An entry counts as a file only when ".ndc"
        /// occurs after its first character.
        /// </summary>
        List<String> _listAllFile = new List<string>();

        /// <summary>
        /// Copied from cbCurrent before the worker starts, so the worker never reads the checkbox.
        /// </summary>
        bool _CurrentOnly;
        /// <summary>
        /// Stays 0 until a version is chosen. It is used only by the OpenMainNdc fallback for files
        /// whose type was not recognised.
        /// </summary>
        NdcDefine.NdcVer _defaultNdcVer = 0;

        /// <summary>
        /// Set once in the constructor. The form never applies it to its own controls; only
        /// RunExportThread reads it, at the start of every run.
        /// </summary>
        SysConfigParam.Language_Tpye _language;

        /// <summary>
        /// These four counters are written by the worker and read by OnUpdateProgress on the UI
        /// thread through Invoke.
        /// </summary>
        int _fileCount;
        /// <summary>
        /// Number of files finished in this run. RunImport advances it after every file, whether
        /// the file was imported, skipped as a repeat, ignored by type or failed. It therefore
        /// reaches _fileCount unless an exception ends the loops early.
        /// </summary>
        int _fileIndex;
        /// <summary>
        /// Record count of the file being imported. Each importer sets it before its loops from
        /// DataCount for the key it reads. OnUpdateProgress divides one file's share of the bar by
        /// it.
        /// </summary>
        int _dataCountCurrFile;
        /// <summary>
        /// Id of the last record added to a batch. Records that fail IsOK leave it unchanged, so
        /// the bar holds still over them. RunImport zeroes it only at the start of a run, and each
        /// importer zeroes it again before reading.
        /// </summary>
        int _dataIDCurrFile;

        /// <summary>
        /// Owns contextMenuStrip1 and toolTip1. It is created in InitializeComponent and disposed
        /// in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Virtual grid over _listAllFile. Row i shows list entry i, and RowCount must be set again
        /// after every change to the list.
        /// </summary>
        private DataGridView dataGridView1;
        private Button btnAddFile;
        private Button btnAddFolder;
        /// <summary>
        /// Starts an import. SetEnable turns it off for the whole run, so only one worker thread
        /// exists at a time.
        /// </summary>
        private Button btnImport;
        /// <summary>
        /// The designer creates it disabled. SetEnable turns it on only while a run is active.
        /// </summary>
        private Button btnStop;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Read-only output pane. AddResult is the only code that writes to it, and btnImport_Click
        /// clears it.
        /// </summary>
        private RichTextBox txtOutPut;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colDir;
        private DataGridViewTextBoxColumn colFileName;
        private ToolStripMenuItem MenuItemDelete;
        private ToolStripMenuItem MenuItemClear;
        /// <summary>
        /// Keeps the default range of 0 to 100, and OnUpdateProgress clamps to that range. It is
        /// hidden except during a run.
        /// </summary>
        private ProgressBar progress;
        private Label lblProgress;
        /// <summary>
        /// Checked means log files are imported. Its state is saved to and restored from Ndc.ini,
        /// and the worker reads it directly.
        /// </summary>
        private CheckBox cbLog;
        private ToolTip toolTip1;
        private ToolStripMenuItem MenuItemAddFile;
        private ToolStripMenuItem MenuItemAddFolder;
        /// <summary>
        /// Copied into _CurrentOnly when an import starts. SetEnable does not disable it, so a
        /// change made during a run applies only to the next run.
        /// </summary>
        private CheckBox cbCurrent;
        /// <summary>
        /// A DropDownList, so its text is the blank entry or one of the names added in
        /// NdcToMysqlWnd_Load. SetEnable leaves it enabled, and it is read only in btnImport_Click.
        /// </summary>
        private ComboBox comboBoxVer;
        private Label lblVer;
        #endregion

        #region 语言设置
        /// <summary>
        /// The language is kept for the worker, which passes it to BTS.RefreshLanguage when it
        /// starts.
        /// </summary>
        public NdcToMysqlWnd(SysConfigParam.Language_Tpye language)
        {
            // Creates every control field, so it must run before RefreshLanguage, which sets texts
            // on those controls.
            InitializeComponent();

            // Stored for the worker. The constructor and the form's own handlers do not read it
            // again.
            _language = language;
            // The captions set in InitializeComponent are overwritten at once, so the designer
            // texts are never seen once the form is shown.
            RefreshLanguage();
        }

        /// <summary>
        /// Replaces the fixed layout captions with texts from the resource tables.
        /// </summary>
        private void RefreshLanguage()
        {
            // The grid column headers take resource texts. The designer headers are only the
            // initial values.
            colIndex.HeaderText = Common.Resource.Resource.index;
            colDir.HeaderText = Common.Resource.Resource.path;
            colFileName.HeaderText = Common.Resource.Resource.fileName;

            // The label next to comboBoxVer. The version chosen there is used only for files that
            // no type branch in ImportSingleFile recognised.
            lblVer.Text = Common.Resource.Resource.errNdcVer;

            // Captions only. cbLog's checked state comes from Ndc.ini, and cbCurrent starts
            // unchecked as the designer leaves it.
            cbCurrent.Text = Common.Resource.Resource.importCurrOnly;
            cbLog.Text = Common.Resource.Resource.isImportLog;

            // Each add button shares its resource text with the context menu item that calls the
            // same handler. Those menu items are set a few lines below.
            btnAddFile.Text = Common.Resource.Resource.addFile;
            btnAddFolder.Text = Common.Resource.Resource.addDir;
            // btnImport and btnStop are the pair that SetEnable toggles against each other.
            btnImport.Text = Common.Resource.Resource.importMysql;
            btnStop.Text = Common.Resource.Resource.stopMysql;

            // The menu mirrors the two add buttons. MenuItemDelete and MenuItemClear have no
            // button twin and act only on the selected or all rows.
            MenuItemAddFile.Text = Common.Resource.Resource.addFile;
            MenuItemAddFolder.Text = Common.Resource.Resource.addDir;
            MenuItemDelete.Text = Common.Resource.Resource.delete;
            MenuItemClear.Text = Common.Resource.Resource.Clear;
        }
        #endregion

        #region 窗口和界面控件
        /// <summary>
        /// Runs once when the form is first shown, after the constructor. It restores cbLog,
        /// attaches the tool tips and fills the version list.
        /// </summary>
        private void NdcToMysqlWnd_Load(object sender, EventArgs e)
        {
            // The checkbox state is kept in Ndc.ini, where any non-zero value means checked.
            // btnImport_Click writes it back.
            int ReadValue = IniFile.ReadLocalInt("Ndc.ini", "Ndc", "ImportLogMysql", string.Empty);
            cbLog.Checked = (ReadValue != 0);

            // The tip on cbLog explains the log import. ImportLogNdcFile performs that import only
            // when the box is checked.
            toolTip1.SetToolTip(cbLog, Common.Resource.Resource.importLogTip);

            // The same tip is set on the label and on the list, so hovering over either one shows
            // it.
            toolTip1.SetToolTip(lblVer, Common.Resource.Resource.SelectNdcVerTip);
            toolTip1.SetToolTip(comboBoxVer, Common.Resource.Resource.SelectNdcVerTip);

            // The blank first entry means no forced version. btnImport_Click turns the other
            // entries back into values with Enum.Parse, so they must stay enum member names.
            comboBoxVer.Items.Add("");
            // Two forced versions are offered, in the order added here, below the blank entry.
            comboBoxVer.Items.Add(NdcDefine.NdcVer.V_BTS82.ToString());
            comboBoxVer.Items.Add(NdcDefine.NdcVer.V_BTS85.ToString());
            // Index 0 selects the blank entry. A first import with no choice made therefore keeps
            // _defaultNdcVer at 0.
            comboBoxVer.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared with the context menu item. A path already in the list is skipped by exact string
        /// comparison, so the same file written with different case is added twice.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The filter lists only .ndc files in the dialog. Multiselect lets FileNames return
            // several full paths at once.
            ofd.Filter = "*.ndc|*.ndc";
            ofd.Multiselect = true;

            // Cancel leaves the list and the grid as they were.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns full paths. The ".ndc" test used elsewhere then finds the
                // extension after the first character and treats each entry as a file.
                foreach (string FullFileName in ofd.FileNames)
                {
                    // Contains scans the whole list. Adding n files to m entries costs about n
                    // times m comparisons, which matters only for very long lists.
                    if (!_listAllFile.Contains(FullFileName))
                        _listAllFile.Add(FullFileName);
                }

                // The grid runs in VirtualMode, so setting RowCount is what makes new rows appear.
                // Cell texts come from dataGridView1_CellValueNeeded.
                dataGridView1.RowCount = _listAllFile.Count;
            }
        }

        /// <summary>
        /// Stores the chosen folder itself; its files are gathered only when the import starts.
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // The dialog returns one folder, and nothing inside it is read yet. RunImport expands
            // it through GetFileInFolder when the import starts.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The duplicate test is exact string equality, as for files. A folder and a file
                // directly inside it can both be listed; RunImport then skips that file as a
                // repeat if the folder holds .ndc files.
                if (!_listAllFile.Contains(fbd.SelectedPath))
                    _listAllFile.Add(fbd.SelectedPath);

                // Setting RowCount again makes the grid ask CellValueNeeded for the new row.
                dataGridView1.RowCount = _listAllFile.Count;
            }
        }

        private void MenuItemDelete_Click(object sender, EventArgs e)
        {
            // Any failure is only logged. If it happens after some removals, CellValueNeeded still
            // ignores rows past the shorter list.
            try
            {
                // The grid uses FullRowSelect, so SelectedRows holds whole rows. In VirtualMode a
                // row's Index is its position in _listAllFile.
                List<int> listIndex = new List<int>();
                foreach (DataGridViewRow SelectedRow in dataGridView1.SelectedRows)
                    listIndex.Add(SelectedRow.Index);

                // Removing from the highest index down keeps the lower indices valid. With rows 1
                // and 3 selected, removing 1 first would shift the old row 3 to index 2.
                listIndex = listIndex.OrderByDescending(table => table).ToList();

                // Every selected index is removed once. Duplicates cannot occur because each row
                // appears in SelectedRows only once.
                foreach (Int32 Index in listIndex)
                    _listAllFile.RemoveAt(Index);

                // The row count must follow the list, or CellValueNeeded would be asked for rows
                // that no longer exist.
                dataGridView1.RowCount = _listAllFile.Count();
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        private void MenuItemClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying the list and then setting RowCount to 0 removes every row. The database
                // is not touched.
                _listAllFile.Clear();

                dataGridView1.RowCount = _listAllFile.Count();
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation, then aborts the worker. It does nothing while no import thread is
        /// alive.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // _thread is null before the first import, and a finished thread is not alive, so both
            // cases return at once.
            if (_thread == null || !_thread.IsAlive)
                return;

            // No is the default button, so pressing Enter leaves the import running.
            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(Common.Resource.Resource.makeSureStopImport, Common.Resource.Resource.ask, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                return;

            // Checked again because the thread may have ended while the confirmation box was open.
            if (_thread.IsAlive)
            {
                // This runs on the UI thread, where Invoke calls AddResult directly. The warning
                // is therefore in the pane before Abort is raised on the worker.
                AddLine(Leaver.Warn, Common.Resource.Resource.manualStopImport);
                // The worker catches ThreadAbortException, and its finally re-enables the
                // controls.
                _thread.Abort();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Clears only the pane. The log file that AddResult also writes keeps the lines of
            // earlier runs.
            txtOutPut.Clear();
            // Goes through AddLine like the worker's messages, so the start line reaches the log
            // file too.
            AddLine(Leaver.Info, Common.Resource.Resource.startNdcToMysql);

            // Saved before the run so that the next NdcToMysqlWnd_Load restores the checkbox.
            IniFile.WriteLocal("Ndc.ini", "Ndc", "ImportLogMysql", cbLog.Checked ? "1" : "0");

            // A blank choice leaves _defaultNdcVer at its previous value.
            if(!string.IsNullOrWhiteSpace(comboBoxVer.Text))
                _defaultNdcVer = (NdcDefine.NdcVer)Enum.Parse(typeof(NdcDefine.NdcVer), comboBoxVer.Text);

            // Reset here because the hidden bar keeps the last value of the previous run.
            progress.Value = 0;
            lblProgress.Text = "0%";

            // Captured here so the worker has the value without touching the control.
            _CurrentOnly = cbCurrent.Checked;

            // Controls that change _listAllFile are disabled while the worker iterates over it.
            // FinishImport enables them again.
            SetEnable(false);

            // A new Thread for every run. Any earlier one has already ended, because btnImport
            // stays disabled until FinishImport runs at the end of the worker.
            _thread = new Thread(RunExportThread);
            // A background thread does not keep the process alive if the window's application
            // exits during an import.
            _thread.IsBackground = true;
            // Start returns at once. The click handler finishes while RunExportThread works, so
            // the window keeps responding and the Stop button can be used.
            _thread.Start();
        }

        /// <summary>
        /// false switches to running mode: Stop becomes the only usable button and the progress bar
        /// and label appear. true reverses every one of these settings.
        /// </summary>
        private void SetEnable(bool bEnable)
        {

            // The add buttons and Import switch together, and Stop always takes the opposite
            // state.
            btnAddFile.Enabled = bEnable;
            btnAddFolder.Enabled = bEnable;
            btnImport.Enabled = bEnable;
            btnStop.Enabled = !bEnable;

            // The progress bar and its label are visible only while a run is active.
            progress.Visible = !bEnable;
            lblProgress.Visible = !bEnable;

            // ImportLogNdcFile reads this box itself for every log file it meets, so the box must
            // not change during a run.
            cbLog.Enabled = bEnable;

            // The context menu items follow the buttons, so the list cannot be changed from the
            // menu during a run.
            MenuItemAddFile.Enabled = bEnable;
            MenuItemAddFolder.Enabled = bEnable;
            MenuItemDelete.Enabled = bEnable;
            MenuItemClear.Enabled = bEnable;
        }

        /// <summary>
        /// VirtualMode callback. Rows past the end of _listAllFile are ignored, in case the list
        /// shrank before RowCount caught up.
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Header cells report an index of -1. They keep the captions set in
                // RefreshLanguage and are not filled here.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (e.RowIndex >= _listAllFile.Count)
                    return;

                // colIndex shows a 1-based number: list position 0 shows as 1 and position 4 as 5.
                if (e.ColumnIndex == colIndex.Index)
                    e.Value = e.RowIndex + 1;
                else if (e.ColumnIndex == colDir.Index)
                {
                    // A file shows its folder and its name in two columns; a folder shows its
                    // whole path and a blank name. The ".ndc" test ignores case.
                    if (_listAllFile[e.RowIndex].IndexOf(".ndc", StringComparison.OrdinalIgnoreCase) > 0)
                        e.Value = Path.GetDirectoryName(_listAllFile[e.RowIndex]);
                    else
                        e.Value = _listAllFile[e.RowIndex];
                }
                else if (e.ColumnIndex == colFileName.Index)
                {
                    // Same test as the path column, so the two columns agree on whether a row is a
                    // file. Example: "dir\sub\a.ndc" shows "dir\sub" as the path and "a.ndc" as
                    // the name. A folder "dir\sub" shows its whole path and a blank name. A folder
                    // whose path contains ".ndc" after its first character is shown as a file.
                    if (_listAllFile[e.RowIndex].IndexOf(".ndc", StringComparison.OrdinalIgnoreCase) > 0)
                        e.Value = Path.GetFileName(_listAllFile[e.RowIndex]);
                    else
                        e.Value = "";
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Called from the worker. Invoke blocks until OnUpdateProgress has run, so the counters it
        /// reads are the ones just set. The handle check avoids calling into a form that is closed.
        /// </summary>
        private void UpdateProgress()
        {
            // Each importer calls this once per record it queues. Every record therefore waits for
            // one round trip to the UI thread before the next one is read.
            try
            {
                // IsHandleCreated is false both before the form is shown and after its handle is
                // destroyed. In either case the update is dropped.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    // The parameterless delegate fits OnUpdateProgress, which reads the shared
                    // counters itself instead of taking them as arguments.
                    DelegateUpdateProgress InvokeList = new DelegateUpdateProgress(OnUpdateProgress);
                    this.Invoke(InvokeList);
                }
            }
            catch (Exception err)
            {
                // Invoke can still fail if the form closes between the check and the call. That
                // failure is logged, and the worker carries on with the next record.
                LogFile.LogErr(err.ToString());
            }
        }

        private void OnUpdateProgress()
        {
            try
            {
                // Stays 0 when the branch below is skipped, which is also what a run with no files
                // shows.
                double Progerss = 0;
                // With no files _fileCount is 0 and this branch is skipped, so the division never
                // has 0 as its divisor.
                if (_fileIndex < _fileCount)
                {
                    const Int32 TotalProgress = 100;
                    const Int32 WriteProgressFile = 0;
                    const Int32 ReadIndexFile = 0;

                    // Each file gets an equal share of 100, and the two zero constants reserve
                    // nothing. Example: with 4 files, _fileIndex 1 and record 250 of 1000, the
                    // result is 25 + 25 * 250 / 1000 = 31.25. The bar shows 31 and the label
                    // "31.3%".
                    Double UnitProgress = (TotalProgress - WriteProgressFile - ReadIndexFile * 2.0f) / _fileCount;

                    // The share of files already finished. With 4 files and _fileIndex 3, this
                    // part alone is 75.
                    Progerss = _fileIndex * UnitProgress + WriteProgressFile;

                    // The partial share of the current file is added only while the record id lies
                    // in 1.._dataCountCurrFile.
                    if (_dataIDCurrFile > 0 && _dataIDCurrFile <= _dataCountCurrFile)
                    {
                        // Share per record: with UnitProgress 25 and 1000 records, each record
                        // adds 0.025.
                        double f = (UnitProgress) / _dataCountCurrFile; //实际文件进度应该换算进总进度	
                        // Record 1000 of 1000 completes this file's share, which equals the
                        // whole-file value reached after the next _fileIndex step.
                        Progerss += f * _dataIDCurrFile;
                    }
                }

                // Clamped because ProgressBar.Value throws outside its default 0..100 range.
                if (Progerss > 100) Progerss = 100;
                if (Progerss < 0) Progerss = 0;

                // This is safe to set only on the UI thread, and the Invoke in UpdateProgress
                // provides that. The cast drops the fraction rather than rounding it.
                progress.Value = (int)Progerss;
                lblProgress.Text = string.Format("{0:f1}%", Progerss);
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Callable from the worker. The line is written by AddResult on the UI thread and dropped
        /// once the form has no handle.
        /// </summary>
        private void AddLine(Leaver lever, string strMsg)
        {
            try
            {
                // Same guard as in UpdateProgress. A message sent after the form closed is lost
                // from both the pane and the log file, because AddResult writes both.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    AddTextLineDelegate InvokeList = new AddTextLineDelegate(AddResult);
                    // Invoke takes the arguments as an object array in the delegate's parameter
                    // order, level first and then text. It blocks the calling thread until the
                    // line is written.
                    this.Invoke(InvokeList, new object[] { lever, strMsg });
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr("DataMonitor.AddLine" + err.ToString());
            }
        }

        /// <summary>
        /// Writes the message to the log file and to txtOutPut with a timestamp prefix. Error lines
        /// are red and Warn lines orange.
        /// </summary>
        private void AddResult(Leaver lever, string strMsg)
        {
            // The log file receives the message before the timestamp prefix is added, so the log
            // keeps its own line format.
            LogFile.GetInstance().WriteLine(lever, strMsg);

            // The prefix is the local time as yyyy-MM-dd HH:mm:ss in square brackets, followed by
            // one space and the message.
            strMsg = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strMsg);

            // The caret is at the end with nothing selected: append in place and scroll to the new
            // line.
            if (txtOutPut.SelectionLength == 0 && txtOutPut.SelectionStart == txtOutPut.TextLength) //正常加入
            {
                // An empty selection at the end of the text is where the colour set below takes
                // effect, so the colour applies to the text appended next.
                txtOutPut.SelectionStart = txtOutPut.TextLength;
                //输出错误类型
                if (lever == Leaver.Error)
                {
                    // Only Error and Warn set a colour in this branch. Info lines set none.
                    txtOutPut.SelectionColor = Color.Red;
                }
                else if (lever == Leaver.Warn)
                {
                    txtOutPut.SelectionColor = Color.Orange;
                }

                // The message and its newline are appended in two calls, so the newline carries
                // the same formatting as the message.
                txtOutPut.AppendText(strMsg);
                txtOutPut.AppendText("\n");
                // Moves the caret past the new newline, so ScrollToCaret brings the last line into
                // view.
                txtOutPut.SelectionStart = txtOutPut.TextLength;
                txtOutPut.ScrollToCaret();
            }
            else
            {
                // The user has a selection or has moved the caret. Error and Warn lines are
                // appended in their colour and the selection is then restored. Other lines are
                // appended without moving the caret or scrolling.
                if (lever == Leaver.Error)
                {
                    // The user's selection is saved first, because moving SelectionStart to the
                    // end in order to colour the new text replaces it.
                    Int32 nSelStart = txtOutPut.SelectionStart;
                    Int32 nSelLength = txtOutPut.SelectionLength;
                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = Color.Red;
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                    // Restoring the start and then the length puts back exactly the range the user
                    // had selected before the append.
                    txtOutPut.SelectionStart = nSelStart;
                    txtOutPut.SelectionLength = nSelLength;
                }
                else if (lever == Leaver.Warn)
                {
                    // Same steps as the Error branch, with orange in place of red.
                    Int32 nSelStart = txtOutPut.SelectionStart;
                    Int32 nSelLength = txtOutPut.SelectionLength;
                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = Color.Orange;
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                    txtOutPut.SelectionStart = nSelStart;
                    txtOutPut.SelectionLength = nSelLength;
                }
                else
                {
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                }
            }
        }

        /// <summary>
        /// Worker entry point. The server must report VER_2048 or VER_1888; any other version ends
        /// the run with a warning before any file is read.
        /// </summary>
        private void RunExportThread()
        {
            try
            {
                // Runs before any message is built on this thread. It receives _thread, which was
                // assigned before Start and so refers to the thread now running.
                BTS.RefreshLanguage(_language, _thread, true);

                // GetSvrVersion is called twice here, and again by each importer for each file.
                // Every call is given the same _svrIP.
                if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048 && Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_1888)
                {
                    // The warning includes the server's own version text from GetSvrVersionStr.
                    AddLine(Leaver.Warn, string.Format(Common.Resource.Resource1.currSvrVerNotSupport, Common.MySql.GetSvrVersionStr(_svrIP, false)));
                    // Nothing has been read or written yet, so leaving here changes no table and
                    // leaves the counters from the previous run.
                    return;
                }

                // RunImport catches exceptions raised inside its file loops. Most file errors
                // therefore end there and never reach the catch blocks below.
                RunImport();

                // Also printed when RunImport stopped early on a caught exception. Only exceptions
                // that escape RunImport, such as one from GetFileInFolder, reach the importFailed
                // branch instead.
                AddLine(Leaver.Info, Common.Resource.Resource.importFinish);
            }
            catch (ThreadAbortException)
            {
                // Only a debug log line is written. The pane already shows the stop message that
                // btnStop_Click added before aborting.
                LogFile.LogDebug("手动终止线程");
            }
            catch (Exception err)
            {
                // The full exception text goes to the log file, while the pane shows only its
                // Message inside importFailed.
                LogFile.LogErr(err.ToString());
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.importFailed, err.Message));
            }
            finally
            {
                // Runs on every exit path, including a manual stop, so the buttons are always
                // restored.
                OnFinishImport();
            }
        }

        /// <summary>
        /// Same pattern as UpdateProgress: hands FinishImport to the UI thread unless the form is
        /// closed.
        /// </summary>
        private void OnFinishImport()
        {
            try
            {
                // If the form is gone there are no controls left to re-enable, so FinishImport is
                // skipped.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateThreadFinish InvokeList = new DelegateThreadFinish(FinishImport);
                    this.Invoke(InvokeList);
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread through OnFinishImport. The bar and label are hidden again but
        /// keep their last values until the next btnImport_Click resets them.
        /// </summary>
        private void FinishImport()
        {
            SetEnable(true);
        }

        /// <summary>
        /// Signature matches AddResult, so AddLine can pass the level and the text through Invoke.
        /// </summary>
        private delegate void AddTextLineDelegate(Leaver lever, string obj);
        /// <summary>
        /// Both parameterless delegates wrap methods that read shared state or take no input.
        /// </summary>
        private delegate void DelegateUpdateProgress();
        private delegate void DelegateThreadFinish();
        #endregion

        #region 导入过程
        /// <summary>
        /// Imports every file gathered from folders first, then the files added one by one. At most
        /// one main file stays open at a time, kept for the aux files that follow it.
        /// </summary>
        private void RunImport()
        {
            List<String> listFile = new List<string>(); //记录要导出的文件
            List<String> listFolder = new List<string>(); //记录要导出的文件夹

            // Same ".ndc" test that the grid uses to tell files from folders.
            foreach (String file in _listAllFile)
            {
                if (file.IndexOf(".ndc", StringComparison.OrdinalIgnoreCase) > 0)
                    listFile.Add(file);
                else
                    listFolder.Add(file);
            }

            // Filled by GetFileInFolder. The first list holds the folders that directly contain
            // .ndc files and serves the repeat check; the second holds every file in those
            // folders.
            List<String> listRealFolder = new List<string>();
            List<String> listFileInFolder = new List<string>();

            // Each listed folder is searched together with its subfolders. If one listed folder
            // lies inside another, its files appear twice in listFileInFolder and are read twice;
            // insert ignore then keeps the keyed tables from gaining duplicate rows.
            foreach (String folder in listFolder)
                GetFileInFolder(folder, listRealFolder, listFileInFolder);

            // Files later skipped as repeats are counted here too and still advance _fileIndex, so
            // their share of the bar is filled.
            _fileCount = listFileInFolder.Count + listFile.Count;
            // Reset once per run. The two record counters below are set again by each importer
            // before it reads.
            _fileIndex = 0;
            _dataIDCurrFile = 0;
            _dataCountCurrFile = 0;

            // Holds the last opened file whose flag is FLAG_MAIN. ImportSingleFile passes it on to
            // aux imports; it is closed when replaced and again in the finally.
            NdcFile ndcMain = null;
            // Folder expansion above lies outside this try. An exception there leaves RunImport
            // and reaches the catch in RunExportThread.
            try
            {
                // Folder files come first, in the order GetFileInFolder gathered them: each
                // folder's own files, then its subfolders, depth first.
                foreach (String ndcFile in listFileInFolder)
                {
                    // The FuncTime object is disposed when each file's block ends, however
                    // ImportSingleFile returns.
                    using (new FuncTime(ndcFile, 5000d, false))
                    {
                        // The current ndcMain is passed along so that an aux file can look up
                        // timestamps in the last main file opened before it.
                        NdcFile ndc = ImportSingleFile(ndcFile, ndcMain);

                        // null means ImportSingleFile hit an exception and has already closed the
                        // file itself.
                        if (ndc != null)
                        {
                            // A main file is kept open as ndcMain. Every other returned file is
                            // closed at once.
                            if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_MAIN)
                            {
                                // The previous main file is closed before it is replaced, so at
                                // most one kept main file is open at any moment.
                                if (ndcMain != null)
                                    ndcMain.CloseFile();
                                ndcMain = ndc;
                            }
                            else
                                ndc.CloseFile();
                        }
                    }
                    // Advanced whether the file was imported, ignored by type or failed, so every
                    // file fills its share of the bar.
                    _fileIndex++;
                    // Reports the step to the next whole file on the bar.
                    UpdateProgress();
                }

                // Files added one by one come after all folder files. A main file added this way
                // is therefore opened only after every aux file from the folders has been handled.
                foreach (String ndcFile in listFile)
                {
                    string strFolder = Path.GetDirectoryName(ndcFile);
                    // A loose file whose folder was already scanned is reported and skipped, so
                    // its records are not imported twice. The check is an exact string match on
                    // the directory path.
                    if (listRealFolder.Contains(strFolder))
                    {
                        // Only an Info line is written. The file is not opened at all.
                        AddLine(Leaver.Info, string.Format(Common.Resource.Resource1.importRepeat, ndcFile));
                    }
                    else
                    {
                        using (new FuncTime(ndcFile, 5000d, false))
                        {
                            NdcFile ndc = ImportSingleFile(ndcFile, ndcMain);

                            if (ndc != null)
                            {
                                if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_MAIN)
                                {
                                    if (ndcMain != null)
                                        ndcMain.CloseFile();
                                    ndcMain = ndc;
                                }
                                else
                                    ndc.CloseFile();
                            }
                        }
                    }

                    // Advanced for repeats as well, which matches the count taken before the
                    // loops.
                    _fileIndex++;
                    UpdateProgress();
                }
            }
            catch (Exception err)
            {
                // A failure here ends both loops, and files not yet reached are not imported. Only
                // the log file records it; RunExportThread still prints the finish line
                // afterwards.
                LogFile.LogErr(err.ToString());
            }
            finally
            {
                // Closes the last kept main file. Every other returned NdcFile was closed as soon
                // as ImportSingleFile handed it back.
                if (ndcMain != null)
                    ndcMain.CloseFile();
            }
        }

        /// <summary>
        /// A folder counts only if it directly holds at least one .ndc file. Every file in such a
        /// folder is then added, whatever its extension, and the folder is recorded for the repeat
        /// check. Subfolders are searched whether or not the parent counted.
        /// </summary>
        private void GetFileInFolder(string strFolder, List<String> listRealFolder, List<String> listFileInFolder)
        {
            // DirectoryInfo takes the path as the list holds it. FullName below gives the absolute
            // form that is later compared with Path.GetDirectoryName.
            DirectoryInfo di = new DirectoryInfo(strFolder);
            // GetFiles("*.ndc") looks only at the top level of this folder. .ndc files further
            // down do not make this folder count; they make their own folders count when the
            // recursion reaches them.
            if (di.GetFiles("*.ndc").Count() > 0)
            {
                // Recorded by FullName, so it can equal the result of Path.GetDirectoryName for a
                // file added one by one.
                listRealFolder.Add(di.FullName);
                // With no pattern GetFiles returns all files. Files with other extensions reach
                // ImportSingleFile and are sorted out there by its open and type checks.
                foreach (FileInfo fi in di.GetFiles())
                    listFileInFolder.Add(fi.FullName);
            }
            // The recursion has no depth limit. An exception from an unreadable subfolder ends the
            // whole scan for this run.
            foreach (DirectoryInfo fo in di.GetDirectories())
                GetFileInFolder(fo.FullName, listRealFolder, listFileInFolder);
        }

        /// <summary>
        /// Opens one file and routes it by type. It returns the NdcFile still open, whether or not
        /// anything was imported, and the caller closes it. After an exception it closes the file
        /// itself and returns null.
        /// </summary>
        private NdcFile ImportSingleFile(string strFileName, NdcFile ndcMain)
        {
            // A new reader for every file. It stays open when returned, so the caller decides when
            // to close it.
            NdcFile ndc = new NdcFile();
            ndc.LogUndefineTypeWhenLoadMain = false; /* 2017.12.11 修订掉那些已经被序列化但是没有被使用的数据库表 */

            try
            {
                // Announced before opening, so a file that then fails shows its name in the line
                // above the error.
                AddLine(Leaver.Info, string.Format(Common.Resource.Resource1.importFile, strFileName));
                // OpenFile takes no path argument, so the path is set here first. ParseChl and the
                // NoTestInfoData checks read it back later.
                ndc.FilePathMain = strFileName;

                // A successful OpenFile is treated as a main data file. Otherwise
                // MainFileDataFlag, as left by the failed open, picks the branch.
                if (ndc.OpenFile(true, false))
                {
                    // A count of zero is reported as a warning, but the import still runs.
                    uint nDataCount = ndc.DataCount(0, 0);
                    // DataCount(0, 0) is the main record count. Key 0 is the same key that the
                    // main importers pass to Seek.
                    if (nDataCount == 0)
                        AddLine(Leaver.Warn, string.Format(Common.Resource.Resource1.dataCount, 0));
                    else
                        AddLine(Leaver.Info, string.Format(Common.Resource.Resource1.dataCount, nDataCount));

                    // ImportMainNdcFile reports its own failures through AddLine and returns. A
                    // missing test or table does not make it throw.
                    ImportMainNdcFile(ndc);
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_STEP_LAYER)
                {
                    // Step layer files are reported and returned without import.
                    AddLine(Leaver.Info, Common.Resource.Resource.importStepLayer);
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_AUX)
                {
                    // Case-sensitive match anywhere after the first character of the full path.
                    if (strFileName.IndexOf("Free") > 0)
                        AddLine(Leaver.Info, Common.Resource.Resource.freeDataNotImport);
                    else
                    {
                        // OpenSingleAux takes no argument, so the path is passed in through
                        // SingleAuxFilePath first.
                        ndc.SingleAuxFilePath = strFileName;
                        if (ndc.OpenSingleAux())
                        {
                            // An aux file is counted under the key of its first aux entry, not
                            // under key 0.
                            long nAuxKey = ndc.GetAuxKey(0);
                            // The same key is used later by the aux importers for DataCount and
                            // Seek, so this count matches what they read.
                            uint nDataCount = ndc.DataCount(nAuxKey, 0);
                            if (nDataCount == 0)
                                AddLine(Leaver.Warn, string.Format(Common.Resource.Resource1.dataCount, 0));
                            else
                                AddLine(Leaver.Info, string.Format(Common.Resource.Resource1.dataCount, nDataCount));

                            // ndcMain may still be null here, for example when no main file has
                            // been opened yet in this run.
                            ImportAuxNdcFile(ndc, ndcMain);
                        }
                        else
                            AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.openAuxDataFailed, ndc.ErrCode));
                    }
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_LOG)
                {
                    // A log file that fails to open is passed over without a message.
                    // ImportLogNdcFile itself returns at once when cbLog is unchecked.
                    if (ndc.OpenLogFile())
                        ImportLogNdcFile(ndc);
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_RUN_INFO)
                {
                    // The file is still returned and closed by RunImport. Nothing is written to
                    // the database.
                    AddLine(Leaver.Info, Common.Resource.Resource.RunInfoData); /*此时故意提示  暂时不导入此类文件*/
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_EIS_DATA)
                {
                    AddLine(Leaver.Info, Common.Resource.Resource.EsData); /*此时故意提示  暂时不导入此类文件*/
                }
                else if (ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_AUX_INDEX)
                {
                    AddLine(Leaver.Info, Common.Resource.Resource.AuxIndexFile); /*此时故意提示  暂时不导入此类文件*/
                }
                else
                {
                    // Last resort for a file no earlier branch matched: open it as a main file
                    // with the version picked in comboBoxVer, and warn with HeadFileBreakdown
                    // before importing.
                    if (!ndc.OpenMainNdc(_defaultNdcVer))
                        LogFile.LogHit(Common.Resource.Resource.CurrDataNotImport); // 2017.12.04 导入失败的打印一下 之前没打印
                    else
                    {
                        AddLine(Leaver.Warn, Common.Resource.Resource.HeadFileBreakdown);
                        // The file then takes the same path as a file that OpenFile accepted,
                        // including the device-generation split in ImportMainNdcFile.
                        ImportMainNdcFile(ndc);
                    }
                }
                return ndc;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                // importFileErr takes the path and the exception message, so the pane names the
                // failing file.
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.importFileErr, strFileName, err.Message));
                // Closed here because the caller receives null and has no reference to close.
                ndc.CloseFile();
                return null;
            }
        }

        /// <summary>
        /// Reads the channel from the file name split on '_'. The name needs at least six parts,
        /// and parts 2 to 5 are DevUid, UnitID, ChlID and TestID. "x_y_12_1_3_45" gives DevUid 12,
        /// UnitID 1, ChlID 3 and TestID 45. A short name, or a part that does not parse (such as a
        /// UnitID above 255), gives null.
        /// </summary>
        private Channel ParseChl(string strPath)
        {
            try
            {
                // The extension is removed first, so "a_b_12_1_3_45.ndc" splits into six parts.
                // Parts 0 and 1 are not read.
                string[] StrArr = Path.GetFileNameWithoutExtension(strPath).Split(new char[] { '_' });
                if (StrArr.Count() < 6)
                    return null;

                Channel chl = new Channel();

                // UInt32.Parse throws on letters, a sign it rejects or an empty part between two
                // underscores, and the catch below turns that into null.
                chl.DevUid = UInt32.Parse(StrArr[2]);
                chl.UnitID = Byte.Parse(StrArr[3]);
                chl.ChlID = Int32.Parse(StrArr[4]);
                chl.TestID = UInt32.Parse(StrArr[5]);
                return chl;
            }
            catch (Exception err)
            {
                // The failure is logged with its stack. Every caller then adds its own
                // GetChlInfoFromFileNameFailed line to the pane.
                LogFile.LogErr(err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Aux id from the seventh '_' part, or from the eighth when the seventh is "free" in any
        /// case. "x_y_12_1_3_45_7" gives 7 and "x_y_12_1_3_45_Free_2" gives 2; any other name gives
        /// 0.
        /// </summary>
        private int ParseAuxID(string strPath)
        {
            // Same split as ParseChl, but with no try. TryParse does not throw, and every index
            // used is guarded by a count check.
            string[] StrArr = Path.GetFileNameWithoutExtension(strPath).Split(new char[] { '_' });
            if (StrArr.Count() < 6)
                return 0;

            int auxId = 0;
            // Exactly six parts means the name carries no aux id, which gives 0.
            if (StrArr.Count() > 6)
            {
                if (int.TryParse(StrArr[6], out auxId))
                {
                    return auxId;
                }
                else if ((StrArr[6].ToLower() == "free") && (StrArr.Count() > 7)
                        && int.TryParse(StrArr[7], out auxId))
                {
                    return auxId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Sends one batch as a single multi-row insert: strCnd, then " values ", then the tuples
        /// joined by commas. Three tuples give "insert ignore into t(...) values (..),(..),(..)".
        /// An empty list returns before anything is sent, so a caller may flush with a table name
        /// that was never filled in.
        /// </summary>
        private void ExecuteNonQuery(string strCnd, List<string> listValue)
        {
            if (listValue.Count <= 0)
                return;

            try
            {
                // START TRANSACTION is sent before the insert and COMMIT is sent in the finally.
                // COMMIT therefore goes out even when building or running the insert throws.
                MySqlHelper.ExecuteNonQuery(_svrIP, "START TRANSACTION;");

                // A batch can hold MaxSeqCountOnce tuples. The StringBuilder avoids copying the
                // growing statement text once per tuple.
                StringBuilder strCndValue = new StringBuilder();
                strCndValue.Append(strCnd);
                strCndValue.Append(" values ");
                for (int i = 0; i < listValue.Count; i++)
                {
                    // Commas go only between tuples: "(a)" and "(b)" become "(a),(b)", with
                    // nothing after the last one.
                    if (i != 0) strCndValue.Append(",");
                    strCndValue.Append(listValue[i]);
                }

                // Only a negative result from the helper counts as failure. In that case every
                // tuple is sent again as its own one-row insert, so a row the server refuses is
                // dropped alone rather than with its whole batch. Exceptions are logged here and
                // never reach the caller.
                if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndValue.ToString()) < 0)
                {

                    // The one-row retries run inside the same START TRANSACTION, before the COMMIT
                    // in the finally.
                    for (int i = 0; i < listValue.Count; i++)
                    {
                        MySqlHelper.ExecuteNonQuery(_svrIP, strCnd + " values " + listValue[i]);
                    }
                }
            }
            catch (Exception err)
            {
                // An exception stops only this batch. The caller clears its list and continues
                // with the next records.
                LogFile.LogErr(err.ToString());
            }
            finally
            {
                MySqlHelper.ExecuteNonQuery(_svrIP, "COMMIT;");
            }
        }
        #endregion

        #region 导出主数据文件
        /// <summary>
        /// Finds the h_test row of the test and its first and second table names, then hands the
        /// file to the importer for the channel's device generation.
        /// </summary>
        private void ImportMainNdcFile(NdcFile ndc)
        {
            Channel chl = ParseChl(ndc.FilePathMain);
            if (chl == null)
            {
                AddLine(Leaver.Error, Common.Resource.Resource.GetChlInfoFromFileNameFailed);
                return;
            }

            // Only reports a test that is not the channel's current one; the file is still
            // imported. A current test id of 0 also counts as a mismatch.
            if (_CurrentOnly)
            {
                // Looked up once per file while the option is on. It is compared with the test id
                // parsed from the file name.
                UInt32 currTestID = Common.MySql.GetCurrTestID(chl);
                if (currTestID == 0 || currTestID != chl.TestID)
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.NotCurrTest, ndc.FilePathMain));
            }

            // Stays empty on servers older than VER_2048, which gives plain h_test in the query
            // below.
            string strTableName = string.Empty;
            // From VER_2048 on, h_test rows live in tables whose suffix LookForTableName returns.
            // On an older server the suffix stays empty and plain h_test is queried.
            if (Common.MySql.GetSvrVersion(_svrIP, false) >= SysConfigParam.Version.VER_2048)
            {
                // The suffix depends on the channel and the test id. An empty answer means no
                // h_test table was found for this test.
                strTableName = Common.MySql.LookForTableName(_svrIP, chl, chl.TestID);
                if (string.IsNullOrWhiteSpace(strTableName))
                {
                    // Files under a NoTestInfoData path get a warning instead of an error when
                    // their test is missing.
                    if (ndc.FullFilePathMain.IndexOf("NoTestInfoData") > 0) /* 2017.12.28 这种文件基本上全部是0 不过还是尝试看一下有没有导出到h_test中 */
                    {
                         AddLine(Leaver.Warn, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                    else
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                }
            }

            // Built by joining the parsed numbers. For DevUid 12, UnitID 1, ChlID 3 and TestID 45
            // it reads "select * from h_test" plus the suffix, then " where dev_uid = 12 and
            // unit_id = 1 and chl_id = 3 and test_id = 45".
            string strQuery = "select * from h_test" + strTableName
                + " where dev_uid = " + chl.DevUid.ToString()
                + " and unit_id = " + chl.UnitID.ToString()
                + " and chl_id = " + chl.ChlID.ToString()
                + " and test_id = " + chl.TestID.ToString();

            System.Data.DataView DV = MySqlHelper.Execute(_svrIP, strQuery, true);
            // A null view or no row both mean the test is unknown; the helper's ErrorCode goes
            // into the log line.
            if (DV == null || DV.Count <= 0)
            {
                if (ndc.FullFilePathMain.IndexOf("NoTestInfoData") > 0) /* 2017.12.28 这种文件基本上全部是0 不过还是尝试看一下有没有导出到h_test中 */
                {
                    // LogHit rather than LogErr, so this case goes to the log file without an
                    // error entry.
                    LogFile.LogHit(string.Format("执行SQL语句{0}失败:{1}", strQuery, MySqlHelper.ErrorCode));
                    AddLine(Leaver.Warn, Common.Resource.Resource.GetTestInfoFromHTestFailed);
                    return;
                }
                else
                {
                    LogFile.LogErr(string.Format("执行SQL语句{0}失败:{1}", strQuery, MySqlHelper.ErrorCode));
                    AddLine(Leaver.Error, Common.Resource.Resource.GetTestInfoFromHTestFailed);
                    return;
                }
            }

            // main_first_table must be set. main_second_table may be empty; it is then named and
            // created only when the file needs it.
            string strMainFirstTable = Sql.ParseStr(DV, 0, "main_first_table");
            // Sql.ParseStr reads row 0 only. If several h_test rows match, the names come from the
            // first one.
            string strMainSecondTable = Sql.ParseStr(DV, 0, "main_second_table");
            if (string.IsNullOrWhiteSpace(strMainFirstTable))
            {
                // Returns before any table is created, so nothing is written for this file.
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.empty, "main_first_table"));
                return;
            }

            // Order matters here. BTS84 is matched with == before the >= BTS83 test, which would
            // otherwise take it too. Anything at or above BTS85 goes to the 85 importer, and
            // anything below BTS83 goes to 82.
            if (chl.DevType >= DevType.type.BTS85)
            {
                // Each importer receives the h_test suffix and both table names. It may still
                // create a second table and write its name back into h_test.
                ImportMainNdcFile85(ndc, chl, strTableName, strMainFirstTable, strMainSecondTable);
            }
            else if (chl.DevType == DevType.type.BTS84)
            {
                ImportMainNdcFile84(ndc, chl, strTableName, strMainFirstTable, strMainSecondTable);
            }
            else if (chl.DevType >= DevType.type.BTS83)
            {
                ImportMainNdcFile83(ndc, chl, strTableName, strMainFirstTable, strMainSecondTable);
            }
            else
            {
                ImportMainNdcFile82(ndc, chl, strTableName, strMainFirstTable, strMainSecondTable);
            }
        }

        /// <summary>
        /// BTS85 main records, which need server VER_2048. First-table rows carry chl_id and
        /// test_id. Second-table rows are keyed by seq_id alone, since that table belongs to one
        /// test.
        /// </summary>
        private void ImportMainNdcFile85(NdcFile ndc, Channel chl, string strTableName,
                                            string strMainFirstTable, string strMainSecondTable)
        {
            // ImportMainNdcFile accepts any server at VER_2048 or above, but this importer goes on
            // only when the version is exactly VER_2048.
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS85"));
                return;
            }

            // The first table is created before the second-table step. A later failure therefore
            // leaves the table in place but without this file's rows.
            if (!CreateMainFirst85(strMainFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlMainTableFailed);
                return;
            }

            // Progress spans both tables, so the count is the whole file.
            _dataCountCurrFile = (int)ndc.DataCount(0, 0);
            // Reset so that the bar starts this file at its whole-file position.
            _dataIDCurrFile = 0;
            // Records above MaxFirstTableDataCount go to a second table. With 1,200,000 records,
            // ids 1..500000 go to the first table and 500001..1200000 to the second.
            if (ndc.DataCount(0, 0) > MaxFirstTableDataCount)
            {
                // A name already stored in h_test is reused as it is. Only a blank name leads to
                // the generated one.
                if (string.IsNullOrWhiteSpace(strMainSecondTable))
                {
                    // The generated name is data_DevUid_UnitID_ChlID_TestID, for example
                    // data_12_1_3_45. It is saved into h_test before the table is created, so
                    // later imports read and reuse it.
                    strMainSecondTable = "data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    // strTableName is the h_test suffix found in ImportMainNdcFile, so the update
                    // reaches the same table that the select read.
                    if (!UpdateMainSecondTable(chl, strTableName, strMainSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.UpdateMainChlAuxTableFailed);
                        return;
                    }
                }
                // Reached only for files with more than MaxFirstTableDataCount records. For
                // smaller files strMainSecondTable may stay blank.
                if (!CreateMainSecond85(strMainSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlAuxTableFailed);
                    return;
                }
            }

            // Probes the existing first table for total_cap. A non-empty ErrorCode is taken to
            // mean the column is missing; the column list and every value tuple then both leave
            // out total_cap and total_eng, so their counts stay equal. CREATE TABLE IF NOT EXISTS
            // keeps an existing table exactly as it was, which is why the columns have to be
            // probed.
            bool bHasTotalCapCol = true;
            // limit 1 keeps the probe small. An empty table still answers without error as long as
            // the column exists.
            string sql = "select total_cap from " + strMainFirstTable + " limit 1";
            // The returned view is discarded. Only the helper's ErrorCode after this call is used.
            MySqlHelper.Execute(_svrIP, sql, true);
            if (!string.IsNullOrWhiteSpace(MySqlHelper.ErrorCode))
            {
                bHasTotalCapCol = false;
            }

            #region 先导入第一个表
            // The column lists name every column, so the physical column order of the created
            // table does not matter. Only the order here and in GetMainValue85 must match.
            string strCnd = GetMainCnd85(strMainFirstTable, true, bHasTotalCapCol);

            // One list serves both tables and is cleared after every flush.
            List<string> listValue = new List<string>();
            // Stops at 500000 or at the record count, whichever is smaller. Records for which IsOK
            // is false are skipped without moving the progress.
            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(0, 0)); SeqID++)
            {
                // Positions the reader on main record SeqID under key 0. Every getter in
                // GetMainValue85 then reads that record.
                ndc.Seek(0, SeqID);

                if (!ndc.IsOK())
                    continue;

                // The flag is fetched by record id, not from the Seek position.
                UInt16 dataFlag = ndc.GetNdcFlag(SeqID, 0);
                // Only flags 0 and 2 are imported. Any other value ends this loop with break, and
                // the rows already gathered are still written by the flush after it.
                if (dataFlag != 2 && dataFlag != 0)
                {
                    // The pane line carries the record id and the unexpected flag value.
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag.ToString()));
                    break;
                }

                // Flushing before the add caps a batch at MaxSeqCountOnce rows. 12000 rows go out
                // as 5000, then 5000, then 2000 in the flush after the loop.
                if (listValue.Count >= MaxSeqCountOnce)
                {
                    // The list is cleared right after each flush, so no tuple is sent twice.
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue85(chl, ndc, (int)SeqID, true, bHasTotalCapCol);
                listValue.Add(strValue);

                // Set only after a record is queued, so the bar follows records added rather than
                // records seeked.
                _dataIDCurrFile = (int)SeqID;
                UpdateProgress();
            }
            // Flushes the remainder; an empty list sends nothing.
            ExecuteNonQuery(strCnd, listValue);
            // Cleared so the second table starts with an empty list.
            listValue.Clear();
            #endregion

            #region 导入第二个表
            // When the file needs no second table and h_test names none, this statement holds an
            // empty table name. The loop below then adds nothing, so the statement is never sent.
            strCnd = GetMainCnd85(strMainSecondTable, false, bHasTotalCapCol);

            // Starts one past MaxFirstTableDataCount. When DataCount is 500000 or less this loop
            // body never runs, and the flush after it sends nothing.
            for (int SeqID = 500001; SeqID <= ndc.DataCount(0, 0); SeqID++)
            {
                // SeqID is an int in this loop and is cast to uint for Seek and GetNdcFlag.
                ndc.Seek(0, (uint)SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag((uint)SeqID, 0);
                // A bad flag ends the second loop. Records already queued for this table are still
                // flushed below.
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag.ToString()));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                // With bFirstTable false the tuple leaves out chl_id and test_id, matching the
                // second-table column list.
                string strValue = GetMainValue85(chl, ndc, SeqID, false, bHasTotalCapCol);
                listValue.Add(strValue);

                _dataIDCurrFile = SeqID;
                UpdateProgress();
            }
            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        /// <summary>
        /// Column list for BTS85 inserts. insert ignore skips rows whose primary key already
        /// exists, so importing the same file again adds no duplicates to these keyed tables.
        /// </summary>
        private string GetMainCnd85(string strTableName, bool bFirstTable, bool bHasTotalCapCol)
        {
            // Column counts: 28 with both flags set, 26 with only one of them, and 24 with
            // neither. The value tuples from GetMainValue85 have the same counts.
            string strCnd = "insert ignore into " + strTableName + "(";
            if (bFirstTable)
                strCnd += "chl_id,test_id,";
            if (bHasTotalCapCol)
            {
                // step_id2 to step_id5 pair with SubStepID(1) to SubStepID(4) in GetMainValue85.
                strCnd += "seq_id,cycle"
               + ", step_id,step_id2,step_id3,step_id4,step_id5,step_index,step_type,work_type"
               + ",test_time,total_time,test_vol,test_cur,test_capchg,test_capdchg,test_engchg,test_engdchg"
               + ",cur_step_range,dataupdate,test_atime"
               + ",run_index,time_interval,atime_ms,total_cap,total_eng)";
            }
            else
            {
                strCnd += "seq_id,cycle"
               + ", step_id,step_id2,step_id3,step_id4,step_id5,step_index,step_type,work_type"
               + ",test_time,total_time,test_vol,test_cur,test_capchg,test_capdchg,test_engchg,test_engdchg"
               + ",cur_step_range,dataupdate,test_atime"
               + ",run_index,time_interval,atime_ms)";
            }

            return strCnd;
        }

        /// <summary>
        /// Builds one value tuple from the record ndc was last seeked to, in the order of
        /// GetMainCnd85. dataupdate is the import time and test_atime the recorded time.
        /// </summary>
        private string GetMainValue85(Channel chl, NdcFile ndc, int nSeqID, bool bFirstTable, bool bHasTotalCapCol)
        {
            string strValue = "(";
            // chl_id and test_id come from the file name, not from the record.
            if (bFirstTable)
                strValue += chl.ChlID.ToString() + "," + chl.TestID.ToString() + ",";
            // test_atime has second precision; the record's milliseconds go separately into
            // atime_ms. dataupdate uses the same text format for the time of import.
            strValue += nSeqID.ToString() + "," + ndc.CycleID().ToString()
                    + "," + ndc.StepID().ToString() + "," + ndc.SubStepID(1).ToString()
                    + "," + ndc.SubStepID(2).ToString() + "," + ndc.SubStepID(3).ToString()
                    + "," + ndc.SubStepID(4).ToString() + "," + ndc.StepIndex().ToString()
                    + "," + ndc.StepType().ToString() + "," + ndc.WorkType().ToString()
                    + "," + ndc.TestTime().ToString() + "," + ndc.TotalTime().ToString()
                    + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString()
                    + "," + ndc.CCapF().ToString() + "," + ndc.DCapF().ToString()
                    + "," + ndc.CEngF().ToString() + "," + ndc.DEngF().ToString()
                    + "," + ndc.CurStepRangeF().ToString()
                    + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + ndc.ATime().ToString("yyyy-MM-dd HH:mm:ss") + "'"
                    + "," + ndc.RunIndex().ToString()
                    + "," + ndc.TimeInterval().ToString() + "," + ndc.ATimeMs().ToString();
            // Appended only when the probe found total_cap, keeping the value count equal to the
            // column count.
            if (bHasTotalCapCol)
            {
                strValue += "," + ndc.TotalCap().ToString() + "," + ndc.TotalEng().ToString();
            }
            strValue += ")";
            
            return strValue;
        }

        /// <summary>
        /// BTS84 counterpart of ImportMainNdcFile85. First-table rows also carry unit_id, and the
        /// row layout adds step_changecount, test_ir and test_tmp.
        /// </summary>
        private void ImportMainNdcFile84(NdcFile ndc, Channel chl, string strTableName,
                                            string strMainFirstTable, string strMainSecondTable)
        {
            // BTS84 needs the same exact VER_2048 server as BTS85.
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS84"));
                return;
            }

            // The BTS84 first table also keys on unit_id, which the first-table rows supply.
            if (!CreateMainFirst84(strMainFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlMainTableFailed);
                return;
            }
            _dataCountCurrFile = (int)ndc.DataCount(0, 0);
            _dataIDCurrFile = 0;
            // Same 500000 split as the BTS85 importer, with the same data_ name pattern.
            if (ndc.DataCount(0, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strMainSecondTable))
                {
                    // Example: DevUid 12, UnitID 1, ChlID 3 and TestID 45 give data_12_1_3_45.
                    strMainSecondTable = "data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateMainSecondTable(chl, strTableName, strMainSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.UpdateMainChlAuxTableFailed);
                        return;
                    }
                }
                if (!CreateMainSecond84(strMainSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlAuxTableFailed);
                    return;
                }
            }

            // Probed here as well. Only a table this importer has just created is certain to have
            // total_cap.
            bool bHasTotalCapCol = true;
            string sql = "select total_cap from " + strMainFirstTable + " limit 1";
            MySqlHelper.Execute(_svrIP, sql, true);
            if (!string.IsNullOrWhiteSpace(MySqlHelper.ErrorCode))
            {
                bHasTotalCapCol = false;
            }

            #region 先导入第一个表
            string strCnd = GetMainCnd84(strMainFirstTable, true, bHasTotalCapCol);

            List<string> listValue = new List<string>();
            // The loop bound calls DataCount on every pass, as in the other importers.
            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(0, 0)); SeqID++)
            {
                ndc.Seek(0, SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag(SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    // dataFlag is passed as a number here; string.Format produces the same text
                    // that ToString would.
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue84(chl, ndc, (int)SeqID, true, bHasTotalCapCol);
                listValue.Add(strValue);

                _dataIDCurrFile = (int)SeqID;
                UpdateProgress();
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion

            #region 导入第二个表
            // The second-table column list has no unit_id, chl_id or test_id.
            strCnd = GetMainCnd84(strMainSecondTable, false, bHasTotalCapCol);

            for (int SeqID = 500001; SeqID <= ndc.DataCount(0, 0); SeqID++)
            {
                ndc.Seek(0, (uint)SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag((uint)SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue84(chl, ndc, SeqID, false, bHasTotalCapCol);
                listValue.Add(strValue);

                _dataIDCurrFile = SeqID;
                UpdateProgress();
            }

            // Final flush of the second table. When its loop ran zero times the list is empty and
            // nothing is sent.
            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        /// <summary>
        /// The same columns with or without total_cap and total_eng; must stay in step with
        /// GetMainValue84.
        /// </summary>
        private string GetMainCnd84(string strTableName, bool bFirstTable, bool bHasTotalCapCol)
        {
            // Column counts: 23, plus 2 with total_cap and total_eng, plus 3 with the first-table
            // fields, so 28 at most.
            string strCnd = "insert ignore into " + strTableName + "(";
            if (bFirstTable)
                strCnd += "unit_id,chl_id,test_id,";
            if (bHasTotalCapCol)
            {
                // This order differs from CreateMainFirst84, for example test_capdchg before
                // test_engchg. Only this list and GetMainValue84 have to agree.
                strCnd += "seq_id,cycle,"
                + "step_id,step_type,step_changecount,work_type,"
                + "test_time,test_vol,test_cur,test_ir,test_tmp,"
                + "test_capchg,test_capdchg,test_engchg,test_engdchg,cur_step_range,"
                + "test_atime,dataupdate,step_index,run_index,time_interval,"
                + "total_time,atime_ms,total_cap,total_eng) ";
            }
            else
            {
                strCnd += "seq_id,cycle,"
                + "step_id,step_type,step_changecount,work_type,"
                + "test_time,test_vol,test_cur,test_ir,test_tmp,"
                + "test_capchg,test_capdchg,test_engchg,test_engdchg,cur_step_range,"
                + "test_atime,dataupdate,step_index,run_index,time_interval,"
                + "total_time,atime_ms) ";
            }

            return strCnd;
        }

        /// <summary>
        /// Tuple order follows GetMainCnd84: test_atime comes before dataupdate here, the reverse
        /// of the BTS85 layout.
        /// </summary>
        private string GetMainValue84(Channel chl, NdcFile ndc, int nSeqID, bool bFirstTable, bool bHasTotalCapCol)
        {
            string strValue = " (";
            // unit_id, chl_id and test_id come first, to match the first-table column list.
            if (bFirstTable)
                strValue += ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + ",";
            if (bHasTotalCapCol)
            {
                // IR and Temp are written as read, into the int columns test_ir and test_tmp.
                strValue += nSeqID.ToString() + "," + ndc.CycleID().ToString() + ","
                        + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                        + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                        + ndc.CCapF().ToString() + "," + ndc.DCapF().ToString() + "," + ndc.CEngF().ToString() + "," + ndc.DEngF().ToString() + "," + ndc.CurStepRangeF().ToString() + ","
                        + "'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ","
                        + ndc.StepIndex().ToString() + "," + ndc.RunIndex().ToString() + "," + ndc.TimeInterval().ToString() + ","
                        + ndc.TotalTime().ToString() + "," + ndc.ATimeMs().ToString() + "," + ndc.TotalCap().ToString() + "," + ndc.TotalEng().ToString() + ")";
            }
            else
            {
                // Same values as the branch above, without the last two.
                strValue += nSeqID.ToString() + "," + ndc.CycleID().ToString() + ","
                        + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                        + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                        + ndc.CCapF().ToString() + "," + ndc.DCapF().ToString() + "," + ndc.CEngF().ToString() + "," + ndc.DEngF().ToString() + "," + ndc.CurStepRangeF().ToString() + ","
                        + "'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ","
                        + ndc.StepIndex().ToString() + "," + ndc.RunIndex().ToString() + "," + ndc.TimeInterval().ToString() + ","
                        + ndc.TotalTime().ToString() + "," + ndc.ATimeMs().ToString() + ")";
            }
            
            return strValue;
        }

        /// <summary>
        /// BTS83 counterpart. Its tables have no total_cap or total_eng, so no column probe is
        /// made.
        /// </summary>
        private void ImportMainNdcFile83(NdcFile ndc, Channel chl, string strTableName,
                                            string strMainFirstTable, string strMainSecondTable)
        {
            // BTS83 also needs an exact VER_2048 server.
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS83"));
                return;
            }
            if (!CreateMainFirst83(strMainFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlMainTableFailed);
                return;
            }
            _dataCountCurrFile = (int)ndc.DataCount(0, 0);
            _dataIDCurrFile = 0;
            // Same split at 500000 records as the other main importers.
            if (ndc.DataCount(0, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strMainSecondTable))
                {
                    strMainSecondTable = "data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateMainSecondTable(chl, strTableName, strMainSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.UpdateMainChlAuxTableFailed);
                        return;
                    }
                }
                if (!CreateMainSecond83(strMainSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlAuxTableFailed);
                    return;
                }
            }

            #region 先导入第一个表
            // No total_cap flag is passed, because the BTS83 list never names total_cap.
            string strCnd = GetMainCnd83(strMainFirstTable, true);

            List<string> listValue = new List<string>();
            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(0, 0)); SeqID++)
            {
                ndc.Seek(0, SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag(SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue83(chl, ndc, (int)SeqID, true);
                listValue.Add(strValue);

                _dataIDCurrFile = (int)SeqID;
                UpdateProgress();
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion

            #region 导入第二个表
            // The second table uses the same list without unit_id, chl_id and test_id.
            strCnd = GetMainCnd83(strMainSecondTable, false);

            for (int SeqID = 500001; SeqID <= ndc.DataCount(0, 0); SeqID++)
            {
                ndc.Seek(0, (uint)SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag((uint)SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue83(chl, ndc, SeqID, false);
                listValue.Add(strValue);

                _dataIDCurrFile = SeqID;
                UpdateProgress();
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        private string GetMainCnd83(string strTableName, bool bFirstTable)
        {
            string strCnd = "insert ignore into " + strTableName + "(";
            if (bFirstTable)
                strCnd += "unit_id,chl_id,test_id,";
            // 23 columns, or 26 with unit_id, chl_id and test_id for the first table.
            strCnd += "seq_id,cycle,"
                + "step_id,step_type,step_changecount,work_type,"
                + "test_time,test_vol,test_cur,test_ir,test_tmp,"
                + "test_capchg,test_capdchg,test_engchg,test_engdchg,cur_step_range,"
                + "test_atime,dataupdate,step_index,run_index,time_interval,"
                + "total_time,atime_ms) ";

            return strCnd;
        }

        private string GetMainValue83(Channel chl, NdcFile ndc, int nSeqID, bool bFirstTable)
        {
            string strValue = " (";
            if (bFirstTable)
                strValue += ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + ",";
            // Same value order as GetMainValue84 without the totals, so 23 values or 26 with the
            // first-table fields.
            strValue += nSeqID.ToString() + "," + ndc.CycleID().ToString() + ","
                        + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                        + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                        + ndc.CCapF().ToString() + "," + ndc.DCapF().ToString() + "," + ndc.CEngF().ToString() + "," + ndc.DEngF().ToString() + "," + ndc.CurStepRangeF().ToString() + ","
                        + "'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ","
                        + ndc.StepIndex().ToString() + "," + ndc.RunIndex().ToString() + "," + ndc.TimeInterval().ToString() + ","
                        + ndc.TotalTime().ToString() + "," + ndc.ATimeMs().ToString() + ")";
            return strValue;
        }

        /// <summary>
        /// BTS82 counterpart, with no server version check, so it also runs against VER_1888. Its
        /// second table repeats unit_id, chl_id and test_id, so both tables share one column list.
        /// </summary>
        private void ImportMainNdcFile82(NdcFile ndc, Channel chl, string strTableName,
                                            string strMainFirstTable, string strMainSecondTable)
        {
            // Table creation is the first step. RunExportThread has already limited the server to
            // VER_2048 or VER_1888.
            if (!CreateMainFirst82(strMainFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlMainTableFailed);
                return;
            }
            _dataCountCurrFile = (int)ndc.DataCount(0, 0);
            _dataIDCurrFile = 0;
            if (ndc.DataCount(0, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strMainSecondTable))
                {
                    strMainSecondTable = "data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateMainSecondTable(chl, strTableName, strMainSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.UpdateMainChlAuxTableFailed);
                        return;
                    }
                }
                if (!CreateMainSecond82(strMainSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateMainChlAuxTableFailed);
                    return;
                }
            }

            #region 先导入第一个表
            // Both tables use this one column list. The second table is also given unit_id, chl_id
            // and test_id.
            string strCnd = GetMainCnd82(strMainFirstTable);

            List<string> listValue = new List<string>();
            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(0, 0)); SeqID++)
            {
                ndc.Seek(0, SeqID);

                if (!ndc.IsOK())
                    continue;
            
                UInt16 dataFlag = ndc.GetNdcFlag(SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                // GetMainValue82 takes no table flag, so every row is the full 25-value tuple.
                string strValue = GetMainValue82(chl, ndc, (int)SeqID);
                listValue.Add(strValue);

                _dataIDCurrFile = (int)SeqID;
                UpdateProgress();
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion

            #region 导入第二个表
            strCnd = GetMainCnd82(strMainSecondTable);

            for (int SeqID = 500001; SeqID <= ndc.DataCount(0, 0); SeqID++)
            {
                ndc.Seek(0, (uint)SeqID);

                if (!ndc.IsOK())
                    continue;

                UInt16 dataFlag = ndc.GetNdcFlag((uint)SeqID, 0);
                if (dataFlag != 2 && dataFlag != 0)
                {
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.DataFlagErr, SeqID, dataFlag));
                    break;
                }

                if (listValue.Count >= MaxSeqCountOnce)
                {
                    ExecuteNonQuery(strCnd, listValue);
                    listValue.Clear();
                }

                string strValue = GetMainValue82(chl, ndc, SeqID);
                listValue.Add(strValue);

                _dataIDCurrFile = SeqID;
                UpdateProgress();
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        /// <summary>
        /// Capacity and energy are each written as a factor column plus an integer column.
        /// </summary>
        private string GetMainCnd82(string strTableName)
        {
            // 25 columns, with unit, channel and test first. Each capacity and energy column
            // follows its factor column.
            return "insert ignore into " + strTableName + "(unit_id,chl_id,test_id,seq_id,cycle,"
            + "step_id,step_type,step_changecount,work_type,"
            + "test_time,test_vol,test_cur,test_ir,test_tmp,"
            + "factor_capchg,test_capchg,factor_capdchg,test_capdchg,factor_engchg,test_engchg,"
            + "factor_engdchg,test_engdchg,"
            + "cur_step_range,test_atime,dataupdate) ";
        }

        /// <summary>
        /// Each total is passed by ref to CapChange.ChangeCapEng. The byte it returns goes to the
        /// factor_ column and the value as left by that call to the test_ column. Voltage and
        /// current use Volt and Curr rather than the float readings, to match the int columns.
        /// </summary>
        private string GetMainValue82(Channel chl, NdcFile ndc, int nSeqID)
        {
            // Each of the four totals is converted in its own local copy before the tuple is
            // built.
            Int64 i64CCap = ndc.CCap();
            Byte CCapFactor = CapChange.ChangeCapEng(ref i64CCap);
            Int64 i64DCap = ndc.DCap();
            Byte DCapFactor = CapChange.ChangeCapEng(ref i64DCap);
            Int64 i64CEng = ndc.CEng();
            Byte CEngFactor = CapChange.ChangeCapEng(ref i64CEng);
            Int64 i64DEng = ndc.DEng();
            Byte DEngFactor = CapChange.ChangeCapEng(ref i64DEng);

            // Volt and Curr, plus integer totals split into factor pairs, match the int columns of
            // the BTS82 tables.
            return " (" + ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + ","
                        + nSeqID.ToString() + "," + ndc.CycleID().ToString() + ","
                        + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                        + ndc.TestTime().ToString() + "," + ndc.Volt().ToString() + "," + ndc.Curr().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                        + CCapFactor.ToString() + "," + i64CCap.ToString() + "," + DCapFactor.ToString() + "," + i64DCap.ToString() + ","
                        + CEngFactor.ToString() + "," + i64CEng.ToString() + "," + DEngFactor.ToString() + "," + i64DEng.ToString() + ","
                        + ndc.CurStepRangeF().ToString() + ",'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
        }
        #endregion

        #region 导出辅助数据文件
        /// <summary>
        /// Aux counterpart of ImportMainNdcFile, reading aux_first_table and aux_second_table from
        /// the h_test row.
        /// </summary>
        private void ImportAuxNdcFile(NdcFile ndc, NdcFile ndcMain)
        {
            // The channel is parsed from the aux file's own name.
            Channel chl = ParseChl(ndc.FilePathMain);
            if (chl == null)
            {
                AddLine(Leaver.Error, Common.Resource.Resource.GetChlInfoFromFileNameFailed);
                return;
            }

            // Same current-test check as for main files. It only reports and does not stop the
            // import.
            if (_CurrentOnly)
            {
                UInt32 currTestID = Common.MySql.GetCurrTestID(chl);
                if (currTestID == 0 || currTestID != chl.TestID)
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.NotCurrTest, ndc.FilePathMain));
            }

            string strTableName = string.Empty;
            if (Common.MySql.GetSvrVersion(_svrIP, false) >= SysConfigParam.Version.VER_2048)
            {
                strTableName = Common.MySql.LookForTableName(_svrIP, chl, chl.TestID);
                if (string.IsNullOrWhiteSpace(strTableName))
                {
                    if (ndc.FullFilePathMain.IndexOf("NoTestInfoData") > 0) /* 2017.12.28 这种文件基本上全部是0 不过还是尝试看一下有没有导出到h_test中 */
                    {
                        AddLine(Leaver.Warn, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                    else
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                }
            }

            string strQuery = "select * from h_test" + strTableName
                + " where dev_uid = " + chl.DevUid.ToString()
                + " and unit_id = " + chl.UnitID.ToString()
                + " and chl_id = " + chl.ChlID.ToString()
                + " and test_id = " + chl.TestID.ToString();

            System.Data.DataView DV = MySqlHelper.Execute(_svrIP, strQuery, true);
            if (DV == null || DV.Count <= 0)
            {
                if (ndc.FullFilePathMain.IndexOf("NoTestInfoData") > 0) /* 2017.12.28 这种文件基本上全部是0 不过还是尝试看一下有没有导出到h_test中 */
                {
                    LogFile.LogHit(string.Format("执行SQL语句{0}失败:{1}", strQuery, MySqlHelper.ErrorCode));
                    AddLine(Leaver.Warn, Common.Resource.Resource.GetTestInfoFromHTestFailed);
                    return;
                }
                else
                {
                    LogFile.LogErr(string.Format("执行SQL语句{0}失败:{1}", strQuery, MySqlHelper.ErrorCode));
                    AddLine(Leaver.Error, Common.Resource.Resource.GetTestInfoFromHTestFailed);
                    return;
                }
            }

            // aux_first_table and aux_second_table are a separate pair of names from the main pair
            // in the same h_test row.
            string strAuxFirstTable = Sql.ParseStr(DV, 0, "aux_first_table");
            string strAuxSecondTable = Sql.ParseStr(DV, 0, "aux_second_table");
            if (string.IsNullOrWhiteSpace(strAuxFirstTable))
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.empty, "aux_first_table"));
                return;
            }

            // There is no separate BTS84 case here. Everything from BTS83 up to but not including
            // BTS85 takes the 83 path, and only that path receives ndcMain.
            if (chl.DevType >= DevType.type.BTS85)
            {
                // Only the 83 branch receives ndcMain. The 85 and 82 importers use no main file.
                ImportAuxNdcFile85(ndc, chl, strTableName, strAuxFirstTable, strAuxSecondTable);
            }
            else if (chl.DevType >= DevType.type.BTS83)
            {
                ImportAuxNdcFile83(ndc, chl, strTableName, strAuxFirstTable, strAuxSecondTable, ndcMain);
            }
            else
            {
                ImportAuxNdcFile82(ndc, chl, strTableName, strAuxFirstTable, strAuxSecondTable);
            }
        }

        /// <summary>
        /// BTS85 aux data: one value per record, with aux_id, aux_type and type_id taken from the
        /// file name.
        /// </summary>
        private void ImportAuxNdcFile85(NdcFile ndc, Channel chl, string strTableName,
                                            string strAuxFirstTable, string strAuxSecondTable)
        {
            // The BTS85 aux import needs an exact VER_2048 server, like the main import.
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS85"));
                return;
            }
            if (!CreateAuxFirst85(strAuxFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlMainTableFailed);
                return;
            }

            // Key of the first aux entry. Every DataCount and Seek below uses it.
            long nAuxKey = ndc.GetAuxKey(0);
            // These three are filled by ParseAuxFromFileName from the file name, not from the key.
            int auxid = 0;
            int type = 0;
            int typeid = 0;
            // A name that ParseAuxFromFileName rejects stops the import after the first table has
            // been created and before any row is read.
            if (!ndc.ParseAuxFromFileName(Path.GetFileNameWithoutExtension(ndc.FilePathMain), ref auxid, ref type, ref typeid))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.GetChlInfoFromFileNameFailed);
                return;
            }
            // Counted after the name check, so a rejected name leaves the counters as the previous
            // file set them.
            _dataCountCurrFile = (int)ndc.DataCount(nAuxKey, 0);
            _dataIDCurrFile = 0;
            if (ndc.DataCount(nAuxKey, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strAuxSecondTable))
                {
                    // The aux_data_ prefix keeps aux second tables apart from the main data_
                    // tables of the same test.
                    strAuxSecondTable = "aux_data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateAuxSecondTable(chl, strTableName, strAuxSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.updateAuxChlAuxTableFailed);
                        return;
                    }
                }
               
                if (!CreateAuxSecond85(strAuxSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlAuxTableFailed);
                    return;
                }
            }

            List<string> listValue = new List<string>();
            string strCnd = GetAuxCnd85(strAuxFirstTable, true);
            // Unlike the main importers, no data flag is checked. Records that fail IsOK are
            // skipped and the loop goes on.
            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(nAuxKey, 0)); SeqID++)
            {
                ndc.Seek(nAuxKey, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // aux_seq_id is the record index within this file; seq_id is the main record
                    // id that the aux record points to.
                    string strValue = GetAuxValue85(chl, ndc, (int)SeqID, auxid, type, typeid, true);
                    listValue.Add(strValue);

                    _dataIDCurrFile = (int)SeqID;
                    UpdateProgress();
                }
            }
            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            // Rows of the second table still carry aux_id, aux_type, type_id and aux_seq_id, which
            // form its key.
            strCnd = GetAuxCnd85(strAuxSecondTable, false);
            for (int SeqID = 500001; SeqID <= ndc.DataCount(nAuxKey, 0); SeqID++)
            {
                ndc.Seek(nAuxKey, (uint)SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    string strValue = GetAuxValue85(chl, ndc, SeqID, auxid, type, typeid, false);
                    listValue.Add(strValue);

                    _dataIDCurrFile = SeqID;
                    UpdateProgress();
                }
            }
            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
        }

        /// <summary>
        /// Second-table rows leave out chl_id and test_id because that table belongs to one test.
        /// </summary>
        private string GetAuxCnd85(string strTableName, bool bFirstTable)
        {
            string strCnd = "insert ignore into " + strTableName + "(";
            if (bFirstTable)
                strCnd += "chl_id, test_id,";
            // 9 columns for the first table and 7 for the second. GetAuxValue85 adds the same
            // fields under the same flag.
            strCnd += "aux_id,aux_type,type_id,aux_seq_id,seq_id,value,dataupdate) ";
            return strCnd;
        }

        private string GetAuxValue85(Channel chl, NdcFile ndc, int nSeqID, int nAuxID, int nAuxType, int nTypeID, bool bFirstTable)
        {
            string strValue = " (";
            if (bFirstTable)
                strValue += chl.ChlID.ToString() + "," + chl.TestID.ToString() + ",";
            // SeqID(true) is the main record id this aux record points to. value holds the single
            // aux reading.
            strValue += nAuxID.ToString() + "," + nAuxType.ToString() + "," + nTypeID.ToString() + "," + nSeqID.ToString() + "," + ndc.SeqID(true).ToString() + ","
                        + ndc.AuxValue().ToString() + "," + "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";
            
            
            return strValue;
        }

        /// <summary>
        /// BTS83 aux data: full measurement rows per aux channel, with missing timestamps taken
        /// from the main file.
        /// </summary>
        private void ImportAuxNdcFile83(NdcFile ndc, Channel chl, string strTableName,
                                        string strAuxFirstTable, string strAuxSecondTable, NdcFile ndcMain)
        {
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS83"));
                return;
            }
            // The first table is created before the main-file check and the second-table step.
            if (!CreateAuxFirst83(strAuxFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlMainTableFailed);
                return;
            }

            // The main file is used for timestamps only when its aux path table lists this aux
            // file. Otherwise it is set aside for this import, so aux records are not matched
            // against a main file they do not belong to.
            if (ndcMain != null && !ndcMain.DicFullPathAux.ContainsValue(ndc.FullFilePathMain))
                ndcMain = null; // 2013.08.09 老的有些 MainNdc里面有的记录AuxNdc里面不存在

            // Key of the first aux entry. DataCount and Seek below both use it.
            long nAuxKey = ndc.GetAuxKey(0);
            int AuxID = AuxKey.GetAuxID(nAuxKey);
            int AuxType = AuxKey.GetAuxType(nAuxKey);
            int AuxTypeID = AuxKey.GetAuxTypeID(nAuxKey);

            // Progress counts records under this aux key only.
            _dataCountCurrFile = (int)ndc.DataCount(nAuxKey, 0);
            _dataIDCurrFile = 0;
            if (ndc.DataCount(nAuxKey, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strAuxSecondTable))
                {
                    // Same aux_data_ pattern as the BTS85 aux import.
                    strAuxSecondTable = "aux_data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateAuxSecondTable(chl, strTableName, strAuxSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.updateAuxChlAuxTableFailed);
                        return;
                    }
                }
                if (!CreateAuxSecond83(strAuxSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlAuxTableFailed);
                    return;
                }
            }

            #region 先导入第一个表
            List<string> listValue = new List<string>();
            string strCnd = GetAuxCnd83(strAuxFirstTable, true);

            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(nAuxKey, 0)); SeqID++)
            {
                ndc.Seek(nAuxKey, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // The aux channel id comes from the file name through ParseAuxID; a name
                    // without one writes 0.
                    string strValue = GetAuxValue83(chl, ndc, (int)SeqID, ParseAuxID(ndc.FullFilePathMain), true, ndcMain);
                    listValue.Add(strValue);

                    _dataIDCurrFile = (int)SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion

            #region 导入第二个表
            // Second-table rows leave out unit_id, chl_id and test_id.
            strCnd = GetAuxCnd83(strAuxSecondTable, false);

            for (int SeqID = 500001; SeqID <= ndc.DataCount(nAuxKey, 0); SeqID++)
            {
                ndc.Seek(nAuxKey, (uint)SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // ParseAuxID runs again for every record. The name does not change, so within
                    // one file it gives the same id each time.
                    string strValue = GetAuxValue83(chl, ndc, SeqID, ParseAuxID(ndc.FullFilePathMain), false, ndcMain);
                    listValue.Add(strValue);

                    _dataIDCurrFile = SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        private string GetAuxCnd83(string strTableName, bool bFirstTable)
        {
            string strCnd = "insert ignore into " + strTableName + "(";
            if (bFirstTable)
                strCnd += "unit_id,chl_id,test_id,";
            // 20 columns, or 23 with the first-table fields.
            strCnd += "auxchl_id,data_flag,seq_id,cycle,"
                      + "step_id,step_type,step_changecount,work_type,"
                      + "test_time,test_vol,test_cur,test_ir,test_tmp,"
                      + "test_capchg,test_capdchg,test_engchg,test_engdchg,cur_step_range,"
                      + "test_atime,dataupdate) ";
            return strCnd;
        }

        /// <summary>
        /// Tuple order follows GetAuxCnd83; the first-table flag adds unit_id, chl_id and test_id
        /// at the front.
        /// </summary>
        private string GetAuxValue83(Channel chl, NdcFile ndc, int nSeqID, int nAuxID, bool bFirstTable, NdcFile ndcMain)
        {
            DateTime ATime = ndc.ATime();
            // An aux record dated before 1970 takes the timestamp of the main record with the same
            // main seq id. This happens only when a main file is available and the seek in it
            // succeeds; otherwise the aux record's own time is written.
            if (ATime.Year < 1970 && null != ndcMain)
            {
                // Seek moves ndcMain's read position. The main file is only read here, and the
                // next aux record seeks again.
                ndcMain.Seek(0, ndc.SeqID(true));
                if (ndcMain.IsOK())
                    ATime = ndcMain.ATime();
            }

            string strValue = " (";
            if (bFirstTable)
                strValue += ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + ",";
            // seq_id is the main record id and is part of the first table's key. Two aux records
            // of the same aux channel that point to the same main record keep only the first under
            // insert ignore.
            strValue += nAuxID.ToString() + "," + ndc.DataFlag().ToString() + "," + ndc.SeqID(true).ToString() + "," + ndc.CycleID().ToString() + ","
                    + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                    + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                    + ndc.CCap().ToString() + "," + ndc.DCap().ToString() + "," + ndc.CEng().ToString() + "," + ndc.DEng().ToString() + "," + ndc.CurStepRangeF().ToString() + ","
                    + "'" + (ATime).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";
            
            return strValue;
        }

        /// <summary>
        /// BTS82 aux data. Records are addressed with the int id from GetAuxID(0) instead of a long
        /// key.
        /// </summary>
        private void ImportAuxNdcFile82(NdcFile ndc, Channel chl, string strTableName,
                                        string strAuxFirstTable, string strAuxSecondTable)
        {
            // No server version check, as for BTS82 main files.
            if (!CreateAuxFirst82(strAuxFirstTable))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlMainTableFailed);
                return;
            }

            // An int id takes the place of a long key for DataCount and Seek in this format.
            int nAuxID = ndc.GetAuxID(0);
            _dataCountCurrFile = (int)ndc.DataCount(nAuxID, 0);
            _dataIDCurrFile = 0;
            if (ndc.DataCount(nAuxID, 0) > MaxFirstTableDataCount)
            {
                if (string.IsNullOrWhiteSpace(strAuxSecondTable))
                {
                    strAuxSecondTable = "aux_data" + "_" + chl.DevUid.ToString() + "_" + chl.UnitID.ToString() + "_" + chl.ChlID.ToString() + "_" + chl.TestID.ToString();
                    if (!UpdateAuxSecondTable(chl, strTableName, strAuxSecondTable))
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.updateAuxChlAuxTableFailed);
                        return;
                    }
                }
                if (!CreateAuxSecond82(strAuxSecondTable))
                {
                    AddLine(Leaver.Error, Common.Resource.Resource.CreateAuxChlAuxTableFailed);
                    return;
                }
            }

            #region 先导入第一个表
            List<string> listValue = new List<string>();
            string strCnd = GetAuxCnd82(strAuxFirstTable);

            for (uint SeqID = 1; SeqID <= Math.Min(MaxFirstTableDataCount, ndc.DataCount(nAuxID, 0)); SeqID++)
            {
                ndc.Seek(nAuxID, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // GetAuxValue82 has no first-table flag, so both tables get the same full
                    // rows.
                    string strValue = GetAuxValue82(chl, ndc, ParseAuxID(ndc.FullFilePathMain));
                    listValue.Add(strValue);

                    _dataIDCurrFile = (int)SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion

            #region 导入第二个表
            // The same column list is used for the second table, so its rows keep every field.
            strCnd = GetAuxCnd82(strAuxSecondTable);

            for (int SeqID = 500001; SeqID <= ndc.DataCount(nAuxID, 0); SeqID++)
            {
                ndc.Seek(nAuxID, (uint)SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    string strValue = GetAuxValue82(chl, ndc, ParseAuxID(ndc.FullFilePathMain));
                    listValue.Add(strValue);

                    _dataIDCurrFile = SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
            #endregion
        }

        /// <summary>
        /// Shared by both aux tables of a BTS82 test.
        /// </summary>
        private string GetAuxCnd82(string strTableName)
        {
            // 23 columns. The aux channel and data flag sit between chl_id and test_id.
            return "insert ignore into " + strTableName + "(unit_id,chl_id,auxchl_id,data_flag,test_id,seq_id,cycle,"
            + "step_id,step_type,step_changecount,work_type,"
            + "test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_capdchg,test_engchg,test_engdchg,cur_step_range,"
            + "test_atime,dataupdate) ";
        }

        private string GetAuxValue82(Channel chl, NdcFile ndc, int nAuxID)
        {
            // auxchl_id is the id ParseAuxID read from the file name, not the id used for Seek.
            return " (" + ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + nAuxID.ToString() + "," + ndc.DataFlag().ToString() + "," + chl.TestID.ToString() + ","
                        + ndc.SeqID(true).ToString() + "," + ndc.CycleID().ToString() + ","
                        + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.StepChgCount().ToString() + "," + ndc.WorkType().ToString() + ","
                        + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                        + ndc.CCap().ToString() + "," + ndc.DCap().ToString() + "," + ndc.CEng().ToString() + "," + ndc.DEng().ToString() + "," + ndc.CurStepRangeF().ToString() + ","
                        + "'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";
        }
        #endregion

        #region 创建数据表
        /// <summary>
        /// Creates the BTS85 main first table if it does not exist; an existing table is left as it
        /// is. Returns false only when the helper reports a negative result.
        /// </summary>
        public static bool CreateMainFirst85(string strTableName)
        {
            // Many channels and tests share this table, told apart only by chl_id, test_id and
            // seq_id. atime_ms is smallint unsigned, so it holds 0 to 65535.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`chl_id` smallint(5) unsigned NOT NULL,"
                                    + "`test_id` int(10) unsigned NOT NULL,"
                                    + "`seq_id` int(10) unsigned NOT NULL,"
                                    + "`cycle` int(11) DEFAULT NULL,"
                                    + "`step_id` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id2` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id3` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id4` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id5` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`chl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            // A non-negative helper result counts as success, including when the table already
            // existed.
            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateMainFirst85, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateMainFirst85Tmp(string strTableName)
        {
            // unit_Time defaults to 0, so rows inserted without that column all share unit_Time 0
            // in the key.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`chl_id` smallint(5) unsigned NOT NULL,"
                                    + "`test_id` int(10) unsigned NOT NULL,"
                                    + "`seq_id` int(10) unsigned NOT NULL,"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) DEFAULT NULL,"
                                    + "`step_id` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id2` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id3` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id4` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id5` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`chl_id`,`test_id`,`seq_id`,`unit_Time`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// One table per test, so seq_id alone is the key.
        /// </summary>
        public static bool CreateMainSecond85(string strTableName)
        {
            // No chl_id or test_id, matching GetMainCnd85 with the first-table flag off. cycle is
            // NOT NULL here, while the first table allows NULL.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`seq_id` int(10) unsigned NOT NULL,"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id2` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id3` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id4` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id5` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// The key is channel, test, the aux id/type/type_id triple and aux_seq_id; the extra index
        /// covers lookups by seq_id.
        /// </summary>
        public static bool CreateAuxFirst85(string strTableName)
        {
            // seq_id, the main record id, is an indexed column but not part of the key. One float
            // per aux record goes into value.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`chl_id` smallint(5) unsigned NOT NULL,"
                                    + "`test_id` int(10) unsigned NOT NULL,"
                                    + "`aux_id` smallint(5) unsigned NOT NULL,"
                                    + "`aux_type` tinyint(4) unsigned NOT NULL,"
                                    + "`type_id` tinyint(4) unsigned NOT NULL,"
                                    + "`aux_seq_id` int(10) unsigned NOT NULL,"
                                    + "`seq_id` int(10) NOT NULL DEFAULT '0',"
                                    + "`value` float NOT NULL DEFAULT '0',"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`chl_id`,`test_id`,`aux_id`,`aux_type`,`type_id`,`aux_seq_id`),"
                                    + "KEY `seq_id` (`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateAuxFirst85, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateAuxFirst85Tmp(string strTableName)
        {
            // unit_Time is placed after seq_id and joins the key as its last column.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`chl_id` smallint(5) unsigned NOT NULL,"
                                    + "`test_id` int(10) unsigned NOT NULL,"
                                    + "`aux_id` smallint(5) unsigned NOT NULL,"
                                    + "`aux_type` tinyint(4) unsigned NOT NULL,"
                                    + "`type_id` tinyint(4) unsigned NOT NULL,"
                                    + "`aux_seq_id` int(10) unsigned NOT NULL,"
                                    + "`seq_id` int(10) NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`value` float NOT NULL DEFAULT '0',"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`chl_id`,`test_id`,`aux_id`,`aux_type`,`type_id`,`aux_seq_id`,`unit_Time`),"
                                    + "KEY `seq_id` (`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// One table per test, so the key leaves out chl_id and test_id.
        /// </summary>
        public static bool CreateAuxSecond85(string strTableName)
        {
            // Matches GetAuxCnd85 with the first-table flag off.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`aux_id` smallint(5) unsigned NOT NULL,"
                                    + "`aux_type` tinyint(4) unsigned NOT NULL,"
                                    + "`type_id` tinyint(4) unsigned NOT NULL,"
                                    + "`aux_seq_id` int(10) unsigned NOT NULL,"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`value` float NOT NULL DEFAULT '0',"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`aux_id`,`aux_type`,`type_id`,`aux_seq_id`),"
                                    + "KEY `seq_id` (`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// BTS84 main first table: the BTS83 layout plus total_cap and total_eng.
        /// </summary>
        public static bool CreateMainFirst84(string strTableName)
        {
            // Every numeric column has a default, so a column left out of an insert takes 0 rather
            // than failing.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateMainFirst84, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateMainFirst84Tmp(string strTableName)
        {
            // The BTS84 first table with unit_Time after seq_id and at the end of the key.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`,`unit_Time`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// One table per test, keyed by seq_id alone.
        /// </summary>
        public static bool CreateMainSecond84(string strTableName)
        {
            // The BTS84 first-table layout without unit_id, chl_id and test_id.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`total_cap` float NOT NULL DEFAULT '0',"
                                    + "`total_eng` float NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// BTS83 main first table, keyed by unit, channel, test and seq_id.
        /// </summary>
        public static bool CreateMainFirst83(string strTableName)
        {
            // The BTS84 first-table layout without total_cap and total_eng.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateMainFirst83, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateMainFirst83Tmp(string strTableName)
        {
            // unit_Time extends the BTS83 key in the same way as for BTS84.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`,`unit_Time`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// One table per test, keyed by seq_id alone.
        /// </summary>
        public static bool CreateMainSecond83(string strTableName)
        {
            // Matches GetMainCnd83 with the first-table flag off.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engchg` float NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` float NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` float NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "`step_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`run_index` int(11) NOT NULL DEFAULT '0',"
                                    + "`time_interval` int(11) NOT NULL DEFAULT '0',"
                                    + "`total_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "PRIMARY KEY(`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// BTS83 aux first table. The capacity and energy columns are bigint, filled from CCap,
        /// DCap, CEng and DEng rather than the float readings.
        /// </summary>
        public static bool CreateAuxFirst83(string strTableName)
        {
            // auxchl_id is tinyint unsigned, so it holds aux ids 0 to 255.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`auxchl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateAuxFirst83, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateAuxFirst83Tmp(string strTableName)
        {
            // unit_Time is placed after seq_id and appended to the key.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`auxchl_id`,`test_id`,`seq_id`,`unit_Time`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// The key is the aux channel and seq_id, since the table belongs to one test.
        /// </summary>
        public static bool CreateAuxSecond83(string strTableName)
        {
            // Without unit_id, chl_id and test_id, as GetAuxCnd83 writes them only for the first
            // table.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`auxchl_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateAuxSecond83, with unit_Time added to the primary key.
        /// </summary>
        public static bool CreateAuxSecond83Tmp(string strTableName)
        {
            // unit_Time is written without backticks in the key. MySQL accepts the plain name
            // because it is not a reserved word.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`auxchl_id`,`seq_id`,unit_Time)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// BTS82 main first table. Voltage, current and the four totals are integer columns, and
        /// each total has its own factor column.
        /// </summary>
        public static bool CreateMainFirst82(string strTableName)
        {
            // factor_ columns are signed tinyint (-128 to 127) and the test_ totals are int
            // unsigned (0 to 4294967295). GetMainValue82 writes the results of ChangeCapEng into
            // these.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`factor_capchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_capdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same as CreateMainFirst82, with unit_Time added to the columns and to the primary key.
        /// </summary>
        public static bool CreateMainFirst82Tmp(string strTableName)
        {
            // unit_Time follows seq_id and ends the key, as in the other Tmp tables.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_Time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`factor_capchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_capdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`test_id`,`seq_id`,`unit_Time`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Keeps unit_id, chl_id and test_id because GetMainCnd82 always writes them.
        /// </summary>
        public static bool CreateMainSecond82(string strTableName)
        {
            // Keyed by seq_id alone even though the rows also carry unit, channel and test.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`factor_capchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_capdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`factor_engdchg` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// BTS82 aux first table, keyed by unit, channel, aux channel, test and seq_id.
        /// </summary>
        public static bool CreateAuxFirst82(string strTableName)
        {
            // Capacity and energy are bigint unsigned here, unlike the factor-and-int pairs of the
            // BTS82 main tables.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`unit_id`,`chl_id`,`auxchl_id`,`test_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Keeps the full column set because GetAuxCnd82 is shared with the first table.
        /// </summary>
        public static bool CreateAuxSecond82(string strTableName)
        {
            // Key (auxchl_id, seq_id), as in the BTS83 aux second table.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `" + strTableName + "` ("
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`auxchl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(11) NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_type` tinyint(4) NOT NULL DEFAULT '0',"
                                    + "`step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`cur_step_range` float NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY(`auxchl_id`,`seq_id`)"
                                    + ") ENGINE = InnoDB DEFAULT CHARSET = utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Points the h_test row of this test at the new second table. Only a negative helper
        /// result counts as failure.
        /// </summary>
        public static bool UpdateMainSecondTable(Channel chl, string strTestTableName, string strTableName)
        {
            // Example: "update h_test" plus the suffix, then " set main_second_table =
            // 'data_12_1_3_45' where dev_uid = 12 and unit_id = 1 and chl_id = 3 and test_id =
            // 45".
            string strCnd = "update h_test" + strTestTableName + " set main_second_table = '" + strTableName + "'"
                + " where dev_uid = " + chl.DevUid.ToString()
                + " and unit_id = " + chl.UnitID.ToString()
                + " and chl_id = " + chl.ChlID.ToString()
                + " and test_id = " + chl.TestID.ToString();

            // An update that matches no row is not negative. It counts as success, and the caller
            // still creates the second table.
            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCnd) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Aux counterpart of UpdateMainSecondTable, setting aux_second_table.
        /// </summary>
        public static bool UpdateAuxSecondTable(Channel chl, string strTestTableName, string strTableName)
        {
            // Built like UpdateMainSecondTable, with an aux_data_ name in the aux_second_table
            // column.
            string strCnd = "update h_test" + strTestTableName + " set aux_second_table = '" + strTableName + "'"
                + " where dev_uid = " + chl.DevUid.ToString()
                + " and unit_id = " + chl.UnitID.ToString()
                + " and chl_id = " + chl.ChlID.ToString()
                + " and test_id = " + chl.TestID.ToString();

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCnd) < 0)
                return false;
            return true;
        }
        #endregion

        #region 导入记录文件
        /// <summary>
        /// Log import runs only with cbLog checked. cbLog is disabled during the run, so its state
        /// is the one saved when the import started.
        /// </summary>
        private void ImportLogNdcFile(NdcFile ndc)
        {
            if (!cbLog.Checked)
                return;

            // The channel comes from the log file's own name.
            Channel chl = ParseChl(ndc.FilePathMain);
            if (chl == null)
            {
                AddLine(Leaver.Error, Common.Resource.Resource.GetChlInfoFromFileNameFailed);
                return;
            }

            // Same current-test check as for main and aux files. It only reports.
            if (_CurrentOnly)
            {
                UInt32 currTestID = Common.MySql.GetCurrTestID(chl);
                if (currTestID == 0 || currTestID != chl.TestID)
                    AddLine(Leaver.Error, string.Format(Common.Resource.Resource1.NotCurrTest, ndc.FilePathMain));
            }

            string strTableName = string.Empty;
            // Only the suffix is needed. The log tables are named from it, and no h_test row is
            // read here.
            if (Common.MySql.GetSvrVersion(_svrIP, false) >= SysConfigParam.Version.VER_2048)
            {
                strTableName = Common.MySql.LookForTableName(_svrIP, chl, chl.TestID);
                if (string.IsNullOrWhiteSpace(strTableName))
                {
                    if (ndc.FullFilePathMain.IndexOf("NoTestInfoData") > 0) /* 2017.12.28 这种文件基本上全部是0 不过还是尝试看一下有没有导出到h_test中 */
                    {
                        AddLine(Leaver.Warn, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                    else
                    {
                        AddLine(Leaver.Error, Common.Resource.Resource.GetTestInfoFromDbFailed);
                        return;
                    }
                }
            }

            // Same generation split as the aux import, with no separate BTS84 case.
            if (chl.DevType >= DevType.type.BTS85)
            {
                ImportLogNdcFile85(ndc, chl, strTableName);
            }
            else if (chl.DevType >= DevType.type.BTS83)
            {
                ImportLogNdcFile83(ndc, chl, strTableName);
            }
            else
            {
                ImportLogNdcFile82(ndc, chl, strTableName);
            }
        }

        /// <summary>
        /// Writes to h_log_mid85 plus the h_test suffix. log_seq_id is the record index in the log
        /// file, seq_id the main record the entry points to, and value1..value5 the five LogValue
        /// slots.
        /// </summary>
        private void ImportLogNdcFile85(NdcFile ndc, Channel chl, string strTableName)
        {
            // BTS85 logs need an exact VER_2048 server.
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS85"));
                return;
            }
            // CreateLogMid85 builds the table name from the suffix itself, so only the suffix is
            // passed.
            if (!CreateLogMid85(strTableName))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateLogTableFailed);
                return;
            }

            // GetLogKey takes no argument, so every log file is read under the same key.
            long nLogKey = AuxKey.GetLogKey();

            _dataCountCurrFile = (int)ndc.DataCount(nLogKey, 0);
            _dataIDCurrFile = 0;
            List<string> listValue = new List<string>();
            // The table name must match the one CreateLogMid85 builds from the same suffix.
            string strCnd = "insert ignore into h_log_mid85" + strTableName + "(dev_uid,chl_id,test_id,log_seq_id,seq_id,log_code,value1,value2,value3,value4,value5,test_atime,dataupdate) ";
            // Logs have no 500000 split. Every entry goes into the one h_log_mid85 table.
            for (uint SeqID = 1; SeqID <= ndc.DataCount(nLogKey, 0); SeqID++)
            {
                ndc.Seek(nLogKey, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // 13 values in the column order above. LogValue(0) to LogValue(4) go into
                    // value1 to value5.
                    string strValue = " (" + chl.DevUid.ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + "," + SeqID.ToString() + "," + ndc.SeqID(true).ToString() + "," + ndc.LogCode().ToString() + "," + ndc.LogValue(0).ToString() + ","
                        + ndc.LogValue(1).ToString() + "," + ndc.LogValue(2).ToString() + "," + ndc.LogValue(3).ToString() + "," + ndc.LogValue(4).ToString() + "," + "'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss")
                        + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";
                    listValue.Add(strValue);

                    _dataIDCurrFile = (int)SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
        }

        /// <summary>
        /// BTS83 log entries, carrying the channel readings at the time of each entry.
        /// </summary>
        private void ImportLogNdcFile83(NdcFile ndc, Channel chl, string strTableName)
        {
            if (Common.MySql.GetSvrVersion(_svrIP, false) != SysConfigParam.Version.VER_2048)
            {
                AddLine(Leaver.Error, string.Format(Common.Resource.Resource2.NdcNotSupportSvr, Common.MySql.GetSvrVersionStr(_svrIP, false), "BTS83"));
                return;
            }
            // The table is h_log_mid83 followed by the same suffix.
            if (!CreateLogMid83(strTableName))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateLogTableFailed);
                return;
            }

            long nLogKey = AuxKey.GetLogKey();

            _dataCountCurrFile = (int)ndc.DataCount(nLogKey, 0);
            _dataIDCurrFile = 0;
            List<string> listValue = new List<string>();
            // Column order here is charge capacity, charge energy, discharge capacity, discharge
            // energy, and the value tuple follows the same order.
            string strCnd = "insert ignore into h_log_mid83" + strTableName + "(dev_uid,unit_id,chl_id,log_seq_id,test_id,seq_id,cycle,"
                              + "step_id,step_type,work_type,"
                              + "test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,test_atime,dataupdate) ";
            // Like the BTS85 log loop: one table, no split, and records failing IsOK are skipped.
            for (uint SeqID = 1; SeqID <= ndc.DataCount(nLogKey, 0); SeqID++)
            {
                ndc.Seek(nLogKey, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // Capacities and energies come from the integer getters into bigint columns,
                    // while voltage and current use the float getters.
                    string strValue = " (" + chl.DevUid.ToString() + "," + ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + SeqID.ToString() + "," + chl.TestID.ToString() + ","
                    + ndc.SeqID(true).ToString() + "," + ndc.CycleID().ToString() + ","
                    + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.WorkType().ToString() + ","
                    + ndc.TestTime().ToString() + "," + ndc.VoltF().ToString() + "," + ndc.CurrF().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                    + ndc.CCap().ToString() + "," + ndc.CEng().ToString() + "," + ndc.DCap().ToString() + "," + ndc.DEng().ToString()
                    + ",'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";

                    listValue.Add(strValue);

                    _dataIDCurrFile = (int)SeqID;
                    UpdateProgress();
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
        }

        /// <summary>
        /// BTS82 log entries: no server version check and no log_seq_id column.
        /// </summary>
        private void ImportLogNdcFile82(NdcFile ndc, Channel chl, string strTableName)
        {
            // No server version check for BTS82 logs.
            if (!CreateLogMid82(strTableName))
            {
                AddLine(Leaver.Error, Common.Resource.Resource.CreateLogTableFailed);
                return;
            }

            long nLogKey = AuxKey.GetLogKey();

            _dataCountCurrFile = (int)ndc.DataCount(nLogKey, 0);
            _dataIDCurrFile = 0;
            List<string> listValue = new List<string>();
            // The table is h_log_mid plus the suffix. With no suffix on an older server this is
            // plain h_log_mid.
            string strCnd = "insert ignore into h_log_mid" + strTableName + "(dev_uid,unit_id,chl_id,test_id,seq_id,cycle,"
                              + "step_id,step_type,work_type,"
                              + "test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,test_atime,dataupdate) ";
            for (uint SeqID = 1; SeqID <= ndc.DataCount(nLogKey, 0); SeqID++)
            {
                ndc.Seek(nLogKey, SeqID);

                if (ndc.IsOK())
                {
                    if (listValue.Count >= MaxSeqCountOnce)
                    {
                        ExecuteNonQuery(strCnd, listValue);
                        listValue.Clear();
                    }

                    // Volt and Curr, the integer readings, match the int test_vol and test_cur
                    // columns of CreateLogMid82.
                    string strValue = " (" + chl.DevUid.ToString() + "," + ((int)chl.UnitID).ToString() + "," + chl.ChlID.ToString() + "," + chl.TestID.ToString() + ","
                    + ndc.SeqID(true).ToString() + "," + ndc.CycleID().ToString() + ","
                    + ndc.StepID().ToString() + "," + ndc.StepType().ToString() + "," + ndc.WorkType().ToString() + ","
                    + ndc.TestTime().ToString() + "," + ndc.Volt().ToString() + "," + ndc.Curr().ToString() + "," + ndc.IR().ToString() + "," + ndc.Temp().ToString() + ","
                    + ndc.CCap().ToString() + "," + ndc.CEng().ToString() + "," + ndc.DCap().ToString() + "," + ndc.DEng().ToString()
                    + ",'" + (ndc.ATime()).ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ")";

                    listValue.Add(strValue);

                    // Set here, but this loop makes no UpdateProgress call. The bar stays where it
                    // was until RunImport reports the file done.
                    _dataIDCurrFile = (int)SeqID;
                }
            }

            ExecuteNonQuery(strCnd, listValue);
            listValue.Clear();
        }

        /// <summary>
        /// Keyed by device, channel, test and log_seq_id.
        /// </summary>
        public static bool CreateLogMid85(string strTableName)
        {
            // The name is h_log_mid85 followed directly by the suffix, with no separator added.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `h_log_mid85" + strTableName + "` (  `dev_uid` int(10) unsigned NOT NULL,"
                                        + "`chl_id` smallint(5) unsigned NOT NULL,"
                                        + "`test_id` int(10) unsigned NOT NULL,"
                                        + "`log_seq_id` int(10) unsigned NOT NULL,"
                                        + "`seq_id` int(10) NOT NULL DEFAULT '0',"
                                        + "`log_code` int(10) NOT NULL DEFAULT '0',"
                                        + "`value1` float NOT NULL DEFAULT '0',"
                                        + "`value2` float NOT NULL DEFAULT '0',"
                                        + "`value3` float NOT NULL DEFAULT '0',"
                                        + "`value4` float NOT NULL DEFAULT '0',"
                                        + "`value5` float NOT NULL DEFAULT '0',"
                                        + "`test_atime` datetime DEFAULT NULL,"
                                        + "`dataupdate` datetime DEFAULT NULL,"
                                        + "PRIMARY KEY (`dev_uid`,`chl_id`,`test_id`,`log_seq_id`)"
                                        + ") ENGINE=InnoDB DEFAULT CHARSET=utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Keyed by device, unit, channel, test and log_seq_id, with extra indexes by main seq_id
        /// and by dataupdate.
        /// </summary>
        public static bool CreateLogMid83(string strTableName)
        {
            // The secondary key on seq_id lets entries be found by the main record they point to.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `h_log_mid83" + strTableName + "` ("
                                    + "`dev_uid` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`log_seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned DEFAULT '0',"
                                    + "`step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_vol` float NOT NULL DEFAULT '0',"
                                    + "`test_cur` float NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`log_seq_id`),"
                                    + "KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`),"
                                    + "KEY `dataupdate` (`dataupdate`)"
                                    + ") ENGINE=InnoDB DEFAULT CHARSET=utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Declares no primary key, only the two secondary indexes.
        /// </summary>
        public static bool CreateLogMid82(string strTableName)
        {
            // With no primary key, insert ignore finds no duplicate to skip. Importing the same
            // log file twice stores its entries twice.
            string strCndCreateTable = "CREATE TABLE IF NOT EXISTS `h_log_mid" + strTableName + "` ("
                                    + "`dev_uid` int(10) unsigned DEFAULT '0',"
                                    + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`seq_id` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`cycle` int(10) unsigned NOT NULL DEFAULT '0',"
                                    + "`step_id` smallint(5) unsigned DEFAULT '0',"
                                    + "`step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_time` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_vol` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_cur` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_ir` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_tmp` int(11) NOT NULL DEFAULT '0',"
                                    + "`test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',"
                                    + "`test_atime` datetime DEFAULT NULL,"
                                    + "`dataupdate` datetime DEFAULT NULL,"
                                    + "KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`),"
                                    + "KEY `dataupdate` (`dataupdate`)"
                                    + ") ENGINE=InnoDB DEFAULT CHARSET=utf8";

            if (MySqlHelper.ExecuteNonQuery(_svrIP, strCndCreateTable) < 0)
                return false;
            return true;
        }
        #endregion

        #region 解决列表文件未选中却能拖动文件或文件夹
        /// <summary>
        /// Adds every dropped path without filtering; DragEnter has checked only the first one. The
        /// grid and the form share this handler.
        /// </summary>
        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // FileDrop data is a string array, and each element's ToString is its full path.
                foreach (object ndcFile in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    
                    string strNdcFileName = ndcFile.ToString();
                    // Dropped folders are stored as folders and expanded only at import time, as
                    // in btnAddFolder_Click.
                    if (!_listAllFile.Contains(strNdcFileName))
                        _listAllFile.Add(strNdcFileName);
                }
                // The grid shows the new rows only after RowCount is raised.
                dataGridView1.RowCount = _listAllFile.Count;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Only the first dropped item decides. An .ndc file, in any case, or an existing folder
        /// allows the drop as a link; anything else refuses it.
        /// </summary>
        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Drops of anything other than files, such as plain text, are refused.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Only element 0 is examined, even when several items are dragged together.
                    String strFile = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                    // GetExtension with ToLower lets "A.NDC" pass. A name like "a.ndc.bak" has the
                    // extension ".bak" and falls through to the folder test.
                    if (Path.GetExtension(strFile).ToLower() == ".ndc")
                        e.Effect = DragDropEffects.Link;
                    else
                    {
                        // An existing folder is accepted whatever its name.
                        if (Directory.Exists(strFile))
                            e.Effect = DragDropEffects.Link;
                        else
                            e.Effect = DragDropEffects.None;
                    }
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// Disposes the container that owns the context menu and the tool tip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in every case and also disposes the controls in Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control layout. The grid runs in VirtualMode and both the grid and the form accept drops
        /// through the same two handlers; btnStop starts disabled until an import begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.txtOutPut = new System.Windows.Forms.RichTextBox();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.cbLog = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbCurrent = new System.Windows.Forms.CheckBox();
            this.comboBoxVer = new System.Windows.Forms.ComboBox();
            this.lblVer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colDir,
            this.colFileName});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1036, 413);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 60;
            // 
            // colDir
            // 
            this.colDir.HeaderText = "路径";
            this.colDir.Name = "colDir";
            this.colDir.ReadOnly = true;
            this.colDir.Width = 500;
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemAddFile,
            this.MenuItemAddFolder,
            this.MenuItemDelete,
            this.MenuItemClear});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // MenuItemAddFile
            // 
            this.MenuItemAddFile.Name = "MenuItemAddFile";
            this.MenuItemAddFile.Size = new System.Drawing.Size(124, 22);
            this.MenuItemAddFile.Text = "添加文件";
            this.MenuItemAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // MenuItemAddFolder
            // 
            this.MenuItemAddFolder.Name = "MenuItemAddFolder";
            this.MenuItemAddFolder.Size = new System.Drawing.Size(124, 22);
            this.MenuItemAddFolder.Text = "添加目录";
            this.MenuItemAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.Size = new System.Drawing.Size(124, 22);
            this.MenuItemDelete.Text = "删除";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // MenuItemClear
            // 
            this.MenuItemClear.Name = "MenuItemClear";
            this.MenuItemClear.Size = new System.Drawing.Size(124, 22);
            this.MenuItemClear.Text = "清空";
            this.MenuItemClear.Click += new System.EventHandler(this.MenuItemClear_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnAddFile.Location = new System.Drawing.Point(707, 600);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(75, 23);
            this.btnAddFile.TabIndex = 1;
            this.btnAddFile.Text = "添加文件";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnAddFolder.Location = new System.Drawing.Point(788, 600);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(75, 23);
            this.btnAddFolder.TabIndex = 2;
            this.btnAddFolder.Text = "添加目录";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnImport.Location = new System.Drawing.Point(877, 600);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入MYSQL";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(958, 600);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "停止导入";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // txtOutPut
            // 
            this.txtOutPut.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtOutPut.Location = new System.Drawing.Point(3, 421);
            this.txtOutPut.Name = "txtOutPut";
            this.txtOutPut.ReadOnly = true;
            this.txtOutPut.Size = new System.Drawing.Size(1036, 168);
            this.txtOutPut.TabIndex = 6;
            this.txtOutPut.Text = "";
            // 
            // progress
            // 
            this.progress.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.progress.Location = new System.Drawing.Point(4, 602);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(245, 18);
            this.progress.TabIndex = 28;
            this.progress.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(255, 605);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(17, 12);
            this.lblProgress.TabIndex = 29;
            this.lblProgress.Text = "0%";
            this.lblProgress.Visible = false;
            // 
            // cbLog
            // 
            this.cbLog.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cbLog.Location = new System.Drawing.Point(586, 604);
            this.cbLog.Name = "cbLog";
            this.cbLog.Size = new System.Drawing.Size(120, 16);
            this.cbLog.TabIndex = 30;
            this.cbLog.Text = "是否导入日志数据";
            this.cbLog.UseVisualStyleBackColor = true;
            // 
            // cbCurrent
            // 
            this.cbCurrent.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cbCurrent.AutoEllipsis = true;
            this.cbCurrent.Location = new System.Drawing.Point(485, 604);
            this.cbCurrent.Name = "cbCurrent";
            this.cbCurrent.Size = new System.Drawing.Size(96, 16);
            this.cbCurrent.TabIndex = 31;
            this.cbCurrent.Text = "只导当前测试";
            this.cbCurrent.UseVisualStyleBackColor = true;
            // 
            // comboBoxVer
            // 
            this.comboBoxVer.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.comboBoxVer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVer.FormattingEnabled = true;
            this.comboBoxVer.Location = new System.Drawing.Point(418, 602);
            this.comboBoxVer.Name = "comboBoxVer";
            this.comboBoxVer.Size = new System.Drawing.Size(56, 20);
            this.comboBoxVer.TabIndex = 32;
            // 
            // lblVer
            // 
            this.lblVer.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lblVer.AutoEllipsis = true;
            this.lblVer.Location = new System.Drawing.Point(297, 606);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(115, 12);
            this.lblVer.TabIndex = 33;
            this.lblVer.Text = "异常NDC版本";
            this.lblVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NdcToMysqlWnd
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1041, 628);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.comboBoxVer);
            this.Controls.Add(this.cbCurrent);
            this.Controls.Add(this.cbLog);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.txtOutPut);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NdcToMysqlWnd";
            this.Text = "NdcToMysqlWnd";
            this.Load += new System.EventHandler(this.NdcToMysqlWnd_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
