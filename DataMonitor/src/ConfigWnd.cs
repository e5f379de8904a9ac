/*
 * A dialog that edits the monitor settings through public properties. The caller fills the
 * properties before showing the form, and ConfigWnd_Load copies them into the controls.
 * btnOK_Click copies the edited values back and closes the form with DialogResult.OK. Cancel
 * closes the form without touching the properties, so the values read afterwards are new only
 * after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;

namespace DataMonitor
{
    /// <summary>
    /// 监控配置: 服务器列表(IP与备注)、检查间隔、每组服务器数量、异常时间、导出目录、离线提醒
    /// </summary>
    public class ConfigWnd : Form
    {
        private IContainer components;
        private DataGridView dgvSvr;
        private DataGridViewTextBoxColumn colIP;
        private DataGridViewTextBoxColumn colRemark;
        private Label lblInterval;
        private NumericUpDown numInterval;
        private Label lblSvrCount;
        private NumericUpDown numSvrCount;
        private Label lblErrTime;
        private NumericUpDown numErrTime;
        private Label lblExport;
        private TextBox txtExport;
        private Button btnBrowse;
        private CheckBox chkWarningOffline;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// This list is get-only. The caller fills it in place, and btnOK_Click clears and refills
        /// the same instance.
        /// </summary>
        public List<string> ListSvrIP { get; } = new List<string>();
        public Dictionary<string, string> DicRemark { get; set; } = new Dictionary<string, string>();
        public int Interval { get; set; } = 30;
        public int SvrCount { get; set; } = 10;
        public int ErrTime { get; set; } = 30;
        public bool WarningOfflineDev { get; set; }
        public string ExportPath { get; set; } = BTS.ExePath();

        public ConfigWnd()
        {
            InitializeComponent();
        }

        private void ConfigWnd_Load(object sender, EventArgs e)
        {
            foreach (var ip in ListSvrIP)
            {
                string remark;
                // An IP without a remark leaves remark null, which gives an empty cell.
                DicRemark.TryGetValue(ip, out remark);
                dgvSvr.Rows.Add(ip, remark);
            }
            // The saved values are clamped into the ranges of the spin boxes, because a
            // NumericUpDown throws when given a value outside Minimum..Maximum. An Interval of 0
            // shows as 1, and 20000 shows as 10000.
            numInterval.Value = Math.Min(Math.Max(Interval, (int)numInterval.Minimum), (int)numInterval.Maximum);
            numSvrCount.Value = Math.Min(Math.Max(SvrCount, (int)numSvrCount.Minimum), (int)numSvrCount.Maximum);
            numErrTime.Value = Math.Min(Math.Max(ErrTime, (int)numErrTime.Minimum), (int)numErrTime.Maximum);
            txtExport.Text = ExportPath;
            chkWarningOffline.Checked = WarningOfflineDev;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtExport.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtExport.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //空行跳过, 重复的IP只保留一个
            ListSvrIP.Clear();
            Dictionary<string, string> dicRemark = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvSvr.Rows)
            {
                // Convert.ToString turns the null value of the grid's empty new row into an empty
                // string, and that row is then skipped.
                string ip = Convert.ToString(row.Cells[colIP.Index].Value)?.Trim();
                if (string.IsNullOrEmpty(ip) || ListSvrIP.Contains(ip))
                {
                    continue;
                }
                ListSvrIP.Add(ip);
                // For a repeated IP, only the first row's remark is used. Empty remarks are not
                // stored, so DicRemark holds only the IPs that have a remark.
                string remark = Convert.ToString(row.Cells[colRemark.Index].Value);
                if (!string.IsNullOrEmpty(remark))
                {
                    dicRemark[ip] = remark;
                }
            }
            DicRemark = dicRemark;
            Interval = (int)numInterval.Value;
            SvrCount = (int)numSvrCount.Value;
            ErrTime = (int)numErrTime.Value;
            ExportPath = txtExport.Text.Trim();
            WarningOfflineDev = chkWarningOffline.Checked;
            // Setting DialogResult on a modal form closes it. btnCancel does the same through its
            // own DialogResult.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Minimum and Maximum values set here are the ranges that ConfigWnd_Load clamps to.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the controls apply
        /// their properties together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dgvSvr = new DataGridView();
            colIP = new DataGridViewTextBoxColumn();
            colRemark = new DataGridViewTextBoxColumn();
            lblInterval = new Label();
            numInterval = new NumericUpDown();
            lblSvrCount = new Label();
            numSvrCount = new NumericUpDown();
            lblErrTime = new Label();
            numErrTime = new NumericUpDown();
            lblExport = new Label();
            txtExport = new TextBox();
            btnBrowse = new Button();
            chkWarningOffline = new CheckBox();
            btnOK = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)dgvSvr).BeginInit();
            ((ISupportInitialize)numInterval).BeginInit();
            ((ISupportInitialize)numSvrCount).BeginInit();
            ((ISupportInitialize)numErrTime).BeginInit();
            SuspendLayout();
            // dgvSvr
            dgvSvr.Columns.AddRange(new DataGridViewColumn[] { colIP, colRemark });
            dgvSvr.Location = new System.Drawing.Point(12, 12);
            dgvSvr.Name = "dgvSvr";
            dgvSvr.RowHeadersWidth = 25;
            dgvSvr.Size = new System.Drawing.Size(400, 200);
            // colIP
            colIP.HeaderText = "服务器IP";
            colIP.Name = "colIP";
            colIP.Width = 150;
            // colRemark
            colRemark.HeaderText = "备注";
            colRemark.Name = "colRemark";
            colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // lblInterval
            lblInterval.AutoSize = true;
            lblInterval.Location = new System.Drawing.Point(12, 225);
            lblInterval.Text = "检查间隔(分钟)";
            // numInterval
            numInterval.Location = new System.Drawing.Point(150, 222);
            numInterval.Minimum = 1;
            numInterval.Maximum = 10000;
            numInterval.Name = "numInterval";
            // lblSvrCount
            lblSvrCount.AutoSize = true;
            lblSvrCount.Location = new System.Drawing.Point(12, 253);
            lblSvrCount.Text = "每组服务器数量";
            // numSvrCount
            numSvrCount.Location = new System.Drawing.Point(150, 250);
            numSvrCount.Minimum = 1;
            numSvrCount.Maximum = 1000;
            numSvrCount.Name = "numSvrCount";
            // lblErrTime
            lblErrTime.AutoSize = true;
            lblErrTime.Location = new System.Drawing.Point(12, 281);
            lblErrTime.Text = "未上传报警时间(分钟)";
            // numErrTime
            numErrTime.Location = new System.Drawing.Point(150, 278);
            numErrTime.Minimum = 1;
            numErrTime.Maximum = 10000;
            numErrTime.Name = "numErrTime";
            // lblExport
            lblExport.AutoSize = true;
            lblExport.Location = new System.Drawing.Point(12, 309);
            lblExport.Text = "导出目录";
            // txtExport
            txtExport.Location = new System.Drawing.Point(150, 306);
            txtExport.Name = "txtExport";
            txtExport.Size = new System.Drawing.Size(220, 21);
            // btnBrowse
            btnBrowse.Location = new System.Drawing.Point(376, 305);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(36, 23);
            btnBrowse.Text = "...";
            btnBrowse.Click += btnBrowse_Click;
            // chkWarningOffline
            chkWarningOffline.AutoSize = true;
            chkWarningOffline.Location = new System.Drawing.Point(12, 337);
            chkWarningOffline.Name = "chkWarningOffline";
            chkWarningOffline.Text = "离线设备提醒";
            // btnOK
            btnOK.Location = new System.Drawing.Point(256, 365);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.Text = "确定";
            btnOK.Click += btnOK_Click;
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(337, 365);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.Text = "取消";
            // ConfigWnd
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(424, 400);
            Controls.AddRange(new Control[] { dgvSvr, lblInterval, numInterval, lblSvrCount, numSvrCount, lblErrTime, numErrTime,
                lblExport, txtExport, btnBrowse, chkWarningOffline, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfigWnd";
            StartPosition = FormStartPosition.CenterParent;
            Text = "配置";
            Load += ConfigWnd_Load;
            ((ISupportInitialize)dgvSvr).EndInit();
            ((ISupportInitialize)numInterval).EndInit();
            ((ISupportInitialize)numSvrCount).EndInit();
            ((ISupportInitialize)numErrTime).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
