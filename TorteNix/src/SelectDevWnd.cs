/*
 * Shows the caller's existing devices in a grid so the user can tick which ones to use, and hands
 * the ticked device UIDs back through ListSelDev. The caller fills ListOldDev, ListOldDevOnLine,
 * ListNewDev and ListSelDev before the form loads, because the Load handler builds every row from
 * them once. A UID found in ListNewDev marks a conflict: the row is painted red and locked. OK
 * rebuilds ListSelDev from the ticked rows, and the context menu ticks or unticks several selected
 * rows at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Common.Resource;

namespace TorteNix
{
    public class SelectDevWnd : Form
    {
        private IContainer components;
        private DataGridView dataGridView1;
        private Button btnOK;
        private Button btnCancel;
        private ContextMenuStrip contextMenuStrip1;
        private DataGridViewCheckBoxColumn colCheck;
        private DataGridViewTextBoxColumn colDevType;
        private DataGridViewTextBoxColumn colDevID;
        private DataGridViewTextBoxColumn colOnLine;
        private DataGridViewTextBoxColumn colExist;
        private ToolStripMenuItem MenuItemSelect;
        private ToolStripMenuItem MenuItemCancel;

        /// <summary>
        /// When false, the whole grid is read-only and OK closes without touching ListSelDev, so
        /// the caller keeps the list it passed in.
        /// </summary>
        private bool _enableEdit = true;
        private List<uint> _listOldDev=new List<uint>();            //原有设备列表,包含设备类型和设备号
        /// <summary>
        /// Matched to ListOldDev by index, not by UID; it may be shorter, and rows past its end
        /// show no online state.
        /// </summary>
        private List<bool> _listOldDevOnLine = new List<bool>();    //原有设备在线状态
        private List<uint> _listNewDev = new List<uint>();          //新设备列表，即带升级的文件中的设备包含的设备号
        private List<uint> _listSelDev = new List<uint>();          //选中设备列表

        public bool EnableEdit
        {
            get { return _enableEdit; }
            set { _enableEdit = value; }
        }

        public List<uint> ListOldDev
        {
            get { return _listOldDev; }
            set { _listOldDev = value; }
        }

        public List<bool> ListOldDevOnLine
        {
            get { return _listOldDevOnLine; }
            set { _listOldDevOnLine = value; }
        }
        
        public List<uint> ListNewDev
        {
            get { return _listNewDev; }
            set { _listNewDev = value; }
        }

        public List<uint> ListSelDev
        {
            get { return _listSelDev; }
            set { _listSelDev = value; }
        }

        public SelectDevWnd()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the resource strings replace the Chinese designer
            // defaults on the title, headers, buttons and menu items.
            RefreshLanguage();
        }

        private void RefreshLanguage()
        {
            Text = Resource.selectDev;
            colCheck.HeaderText = Resource.select;
            colDevType.HeaderText = Resource.devType;
            colDevID.HeaderText = Resource.devID;
            colOnLine.HeaderText = Resource.isOnline;
            colExist.HeaderText = Resource.devIDIsClash;

            btnOK.Text = Resource.ok;
            btnCancel.Text = Resource.cancel;

            MenuItemSelect.Text = Resource.select;
            MenuItemCancel.Text = Resource.cancel;
        }

        private void SelectDevWnd_Load(object sender, EventArgs e)
        {
            InitDevList();
        }

        //设备列表
        private void InitDevList()
        {
            try
            {
                for (int i = 0; i < ListOldDev.Count; i++)
                {
                    uint nDevUid = ListOldDev[i];

                    //行添加
                    dataGridView1.Rows.Add();
                    //当前添加的行
                    DataGridViewRow rowCur = dataGridView1.Rows[dataGridView1.RowCount - 1];

                    //设备类型
                    rowCur.Cells[colDevType.Index].Value = (DevType.type)ValueValidate.GetDevTypeFromDevUid(nDevUid);

                    //是否存在设备冲突
                    bool bExist = false;

                    if (ListNewDev.Contains(nDevUid))
                    {
                        bExist = true;
                    }

                    //设备号
                    rowCur.Cells[colDevID.Index].Value = new DevParam{DevUid = nDevUid, Exist = bExist};

                    //是否存在设备冲突
                    if (bExist)
                    {
                        rowCur.Cells[colExist.Index].Value = Resource.yes;
                    }
                    else
                    {
                        rowCur.Cells[colExist.Index].Value = Resource.no;
                    }

                    //选择
                    if (ListSelDev.Contains(nDevUid))
                    {
                        // Every row gets an explicit bool here, which the (bool) cast in
                        // btnOK_Click relies on. A conflicting UID that is also in ListSelDev
                        // shows as ticked and stays locked.
                        rowCur.Cells[colCheck.Index].Value = true;
                    }
                    else
                    {
                        rowCur.Cells[colCheck.Index].Value = false;
                    }

                    //是否在线
                    if (ListOldDevOnLine.Count > i)
                    {
                        if (ListOldDevOnLine[i])
                        {
                            rowCur.Cells[colOnLine.Index].Value = Resource.yes;
                        }
                        else
                        {
                            rowCur.Cells[colOnLine.Index].Value = Resource.no;
                        }
                    }

                    //高亮显示
                    if (bExist)
                    {
                        //设备UID已经在平台中存在
                        foreach (DataGridViewCell item in rowCur.Cells)
                        {
                            item.Style.ForeColor = System.Drawing.Color.Red;             //非选中状态下前景颜色
                            item.Style.SelectionForeColor = System.Drawing.Color.Red;    //选中状态下前景颜色
                        }
                        // Locking the row stops direct edits, and the context menu skips read-only
                        // rows, so a conflict's tick state cannot change. For example, a UID in
                        // both ListOldDev and ListNewDev appears red, reads yes under the conflict
                        // column, and keeps its initial tick.
                        rowCur.ReadOnly = true;
                    }
                    else if (ListOldDevOnLine.Count > i && ListOldDevOnLine[i])
                    {
                        //设备在线
                        foreach (DataGridViewCell item in rowCur.Cells)
                        {
                            item.Style.ForeColor = System.Drawing.Color.Green;          //非选中状态下前景颜色
                            item.Style.SelectionForeColor = System.Drawing.Color.Green; //选中状态下前景颜色
                        }
                    }
                }

                if (!EnableEdit)
                {
                    dataGridView1.ReadOnly = true;
                }
                
            }
            catch (Exception ex)
            {
                // On an exception the rows added so far remain, and the form still opens.
                LogFile.LogErr("SelectDevWnd_Load" + ex.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!EnableEdit)
            {
                Close();
                return;
            }

            // The list is cleared and refilled in grid row order, so its previous contents are
            // replaced and not merged.
            ListSelDev.Clear();

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (((bool)row.Cells[colCheck.Index].Value))
                {
                    var keyParam = (DevParam) row.Cells[colDevID.Index].Value;
                    ListSelDev.Add(keyParam.DevUid);
                }
            }
            
            // With nothing ticked, the form stays open after the message so the user can pick
            // again.
            if (ListSelDev.Count <= 0)
            {
                MessageBox.Show(Resource.selectDevEmpty);
                return;
            }

            Close();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handling the event with no body stops the grid from showing its default error dialog.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void MenuItemSelect_Click(object sender, EventArgs e)
        {
            // SelectionMode is FullRowSelect, so SelectedRows covers every row the user
            // highlighted.
            foreach (DataGridViewRow rowCur in dataGridView1.SelectedRows)
            {
                if (!rowCur.ReadOnly)
                {
                    rowCur.Cells[colCheck.Index].Value = true;
                }
            }
        }

        private void MenuItemCancel_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rowCur in dataGridView1.SelectedRows)
            {
                if (!rowCur.ReadOnly)
                {
                    rowCur.Cells[colCheck.Index].Value = false;
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the opening keeps the menu hidden when it would have no rows to act on.
            if (dataGridView1.SelectedCells.Count <= 0)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns contextMenuStrip1, so the menu is disposed with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectDevWnd));
            dataGridView1 = new DataGridView();
            colCheck = new DataGridViewCheckBoxColumn();
            colDevType = new DataGridViewTextBoxColumn();
            colDevID = new DataGridViewTextBoxColumn();
            colOnLine = new DataGridViewTextBoxColumn();
            colExist = new DataGridViewTextBoxColumn();
            contextMenuStrip1 = new ContextMenuStrip(components);
            btnOK = new Button();
            btnCancel = new Button();
            MenuItemSelect = new ToolStripMenuItem();
            MenuItemCancel = new ToolStripMenuItem();
            ((ISupportInitialize)dataGridView1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();

            //dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { colCheck, colDevType, colDevID, colOnLine, colExist });
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = cellStyle;
            dataGridView1.Dock = DockStyle.Top;
            dataGridView1.GridColor = System.Drawing.Color.DarkGray;
            dataGridView1.Location = new System.Drawing.Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(509, 337);
            dataGridView1.TabIndex = 0;
            dataGridView1.DataError += new DataGridViewDataErrorEventHandler(dataGridView1_DataError);

            //colCheck
            colCheck.HeaderText = "选择";
            colCheck.Name = "colCheck";
            colCheck.Resizable = DataGridViewTriState.True;
            colCheck.SortMode = DataGridViewColumnSortMode.Automatic;
            colCheck.Width = 60;

            //colDevType
            colDevType.HeaderText = "设备类型";
            colDevType.Name = "colDevType";
            colDevType.ReadOnly = true;

            //colDevID
            colDevID.HeaderText = "设备号";
            colDevID.Name = "colDevID";
            colDevID.ReadOnly = true;

            //colOnLine
            colOnLine.HeaderText = "是否在线";
            colOnLine.Name = "colOnLine";
            colOnLine.ReadOnly = true;

            //colExist
            colExist.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colExist.HeaderText = "设备号是否冲突";
            colExist.Name = "colExist";
            colExist.ReadOnly = true;

            //contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { MenuItemSelect, MenuItemCancel });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);

            //btnOK
            btnOK.Location = new System.Drawing.Point(168, 344);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);

            //btnCancel
            btnCancel.Location = new System.Drawing.Point(274, 344);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            //MenuItemSelect
            MenuItemSelect.Name = "MenuItemSelect";
            MenuItemSelect.Size = new System.Drawing.Size(152, 22);
            MenuItemSelect.Text = "选择";
            MenuItemSelect.Click += new EventHandler(MenuItemSelect_Click);

            //MenuItemCancel
            MenuItemCancel.Name = "MenuItemCancel";
            MenuItemCancel.Size = new System.Drawing.Size(152, 22);
            MenuItemCancel.Text = "取消";
            MenuItemCancel.Click += new EventHandler(MenuItemCancel_Click);

            //SelectDevWnd
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(509, 379);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(dataGridView1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectDevWnd";
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择设备";
            Load += new EventHandler(SelectDevWnd_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        //参数
        class DevParam
        {
            public uint      DevUid{get;set;}    //设备uid
            public bool      Exist{get;set;}     //是否已经存在,true 存在 
            public bool      OnLine{get;set;}    //是否在线

            public override string ToString()
            {
                // Only the device ID part of the UID is shown in the ID column; the full UID stays
                // in DevUid for ListSelDev.
                return ValueValidate.GetDevIDFromDevUid(DevUid).ToString();
            }
        }
    }
}
