using CommonCtrl;
using CommonCtrl.NwCtrlEx;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TestCSharp
{
    public partial class NdcTest
    {
        // methods
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style9 = new System.Windows.Forms.DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NdcTest));
            this.btnOpen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();

            this.comboBoxDevType = new System.Windows.Forms.ComboBox();
            this.lblDevType = new System.Windows.Forms.Label();
            this.lblDevID = new System.Windows.Forms.Label();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.lblChlID = new System.Windows.Forms.Label();
            this.lblTestID = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();

            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemJump = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExportThread = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoad = new System.Windows.Forms.Button();
            this.tabControlNdc = new System.Windows.Forms.TabControl();
            this.tabPageNdcData = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.tabPageNdcLog = new System.Windows.Forms.TabPage();
            this.dataGridViewLog = new CommonCtrl.DataGridViewNF();
            this.tabPageFree = new System.Windows.Forms.TabPage();
            this.dataGridViewNFFree = new CommonCtrl.DataGridViewNF();
            this.tabPageCurve = new System.Windows.Forms.TabPage();
            this.panelCurve = new System.Windows.Forms.Panel();
            this.tabPageNdcCheck = new System.Windows.Forms.TabPage();
            this.btnCheckTimeRange = new System.Windows.Forms.Button();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.lblStartTimeTo = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.lblStartTimeForm = new System.Windows.Forms.Label();
            this.btnCheckCurrFile = new System.Windows.Forms.Button();
            this.lblOutPut = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNdcVer = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageNdc = new System.Windows.Forms.TabPage();
            this.txtChlID = new CommonCtrl.LimitTextBox();
            this.txtTestID = new CommonCtrl.LimitTextBox();
            this.txtUnitID = new CommonCtrl.LimitTextBox();
            this.txtDevID = new CommonCtrl.LimitTextBox();
            this.txtNdcVersion = new CommonCtrl.LimitTextBox();
            this.txtMain = new CommonCtrl.LimitTextBox();
            this.progressExport = new System.Windows.Forms.ProgressBar();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtSize = new CommonCtrl.LimitTextBox();
            this.lblStartPos = new System.Windows.Forms.Label();
            this.txtStartSeq = new CommonCtrl.LimitTextBox();
            this.lblLimitCount = new System.Windows.Forms.Label();
            this.txtLimitCount = new CommonCtrl.LimitTextBox();
            this.tabPageSvrTmp = new System.Windows.Forms.TabPage();
            this.tabPageWeltaren = new System.Windows.Forms.TabPage();
            this.tabPageTxt = new System.Windows.Forms.TabPage();
            this.tabPageBinary = new TabPage();
            this.tabPageNdcToMysql = new TabPage();
            this.tabPageMysqlToNdc = new TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.tabControlNdc.SuspendLayout();
            this.tabPageNdcData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPageNdcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.tabPageFree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNFFree)).BeginInit();
            this.tabPageCurve.SuspendLayout();
            this.tabPageNdcCheck.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageNdc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOpen.Location = new System.Drawing.Point(998, 11);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(78, 50);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "打开";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "NDC：";
            // 
            // comboBoxDevType
            // 
            this.comboBoxDevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevType.FormattingEnabled = true;
            this.comboBoxDevType.Location = new System.Drawing.Point(88, 13);
            this.comboBoxDevType.Name = "comboBoxDevType";
            this.comboBoxDevType.Size = new System.Drawing.Size(81, 20);
            this.comboBoxDevType.TabIndex = 10;
            this.comboBoxDevType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevType_SelectedIndexChanged);
            // 
            // lblDevType
            // 
            this.lblDevType.AutoSize = true;
            this.lblDevType.Location = new System.Drawing.Point(13, 17);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new System.Drawing.Size(65, 12);
            this.lblDevType.TabIndex = 11;
            this.lblDevType.Text = "设备类型：";
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Location = new System.Drawing.Point(173, 16);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(47, 12);
            this.lblDevID.TabIndex = 13;
            this.lblDevID.Text = "设备号:";
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(285, 16);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(47, 12);
            this.lblUnitID.TabIndex = 15;
            this.lblUnitID.Text = "单元号:";
            // 
            // lblChlID
            // 
            this.lblChlID.AutoSize = true;
            this.lblChlID.Location = new System.Drawing.Point(396, 15);
            this.lblChlID.Name = "lblChlID";
            this.lblChlID.Size = new System.Drawing.Size(47, 12);
            this.lblChlID.TabIndex = 17;
            this.lblChlID.Text = "通道号:";
            // 
            // lblTestID
            // 
            this.lblTestID.AutoSize = true;
            this.lblTestID.Location = new System.Drawing.Point(508, 16);
            this.lblTestID.Name = "lblTestID";
            this.lblTestID.Size = new System.Drawing.Size(47, 12);
            this.lblTestID.TabIndex = 19;
            this.lblTestID.Text = "测试ID:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRefresh.Location = new System.Drawing.Point(929, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(64, 21);
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "查找";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemJump,
            this.MenuItemExport,
            this.MenuItemExportThread});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 92);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(136, 22);
            this.MenuItemCopy.Text = "复制";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemJump
            // 
            this.MenuItemJump.Name = "MenuItemJump";
            this.MenuItemJump.Size = new System.Drawing.Size(136, 22);
            this.MenuItemJump.Text = "跳转指定行";
            this.MenuItemJump.Click += new System.EventHandler(this.MenuItemJump_Click);
            // 
            // MenuItemExport
            // 
            this.MenuItemExport.Name = "MenuItemExport";
            this.MenuItemExport.Size = new System.Drawing.Size(136, 22);
            this.MenuItemExport.Text = "导出";
            this.MenuItemExport.Click += new System.EventHandler(this.MenuItemExport_Click);
            // 
            // MenuItemExportThread
            // 
            this.MenuItemExportThread.Name = "MenuItemExportThread";
            this.MenuItemExportThread.Size = new System.Drawing.Size(136, 22);
            this.MenuItemExportThread.Text = "优化导出";
            this.MenuItemExportThread.Click += new System.EventHandler(this.MenuItemExportThread_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnLoad.Location = new System.Drawing.Point(929, 39);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(64, 22);
            this.btnLoad.TabIndex = 22;
            this.btnLoad.Text = "...";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tabControlNdc
            // 
            this.tabControlNdc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlNdc.Controls.Add(this.tabPageNdcData);
            this.tabControlNdc.Controls.Add(this.tabPageNdcLog);
            this.tabControlNdc.Controls.Add(this.tabPageFree);
            this.tabControlNdc.Controls.Add(this.tabPageCurve);
            this.tabControlNdc.Controls.Add(this.tabPageNdcCheck);
            this.tabControlNdc.Location = new System.Drawing.Point(8, 69);
            this.tabControlNdc.Name = "tabControlNdc";
            this.tabControlNdc.SelectedIndex = 0;
            this.tabControlNdc.Size = new System.Drawing.Size(1072, 603);
            this.tabControlNdc.TabIndex = 23;
            // 
            // tabPageNdcData
            // 
            this.tabPageNdcData.Controls.Add(this.dataGridView1);
            this.tabPageNdcData.Location = new System.Drawing.Point(4, 22);
            this.tabPageNdcData.Name = "tabPageNdcData";
            this.tabPageNdcData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNdcData.Size = new System.Drawing.Size(1064, 577);
            this.tabPageNdcData.TabIndex = 0;
            this.tabPageNdcData.Text = "数据";
            this.tabPageNdcData.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.bIntervalColor = false;
            this.dataGridView1.bNeedDisableGray = false;
            this.dataGridView1.bWhetherWrap = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            defaultCellStyle.Font = new Font("微软雅黑", 9f);
            defaultCellStyle.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = defaultCellStyle;
            this.dataGridView1.ColumnHeadersHeight = 22;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("微软雅黑", 9f);
            style2.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style2.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style2.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EnableCellValueChanged = true;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Font = new Font("微软雅黑", 9f);
            this.dataGridView1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReDrawHead = false;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("微软雅黑", 9f);
            style3.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style3.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style3.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = style3;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.Size = new System.Drawing.Size(1058, 571);
            this.dataGridView1.TabIndex = 0x15;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            // 
            // tabPageNdcLog
            // 
            this.tabPageNdcLog.Controls.Add(this.dataGridViewLog);
            this.tabPageNdcLog.Location = new Point(4, 0x16);
            this.tabPageNdcLog.Name = "tabPageNdcLog";
            this.tabPageNdcLog.Padding = new Padding(3);
            this.tabPageNdcLog.Size = new Size(0x428, 0x241);
            this.tabPageNdcLog.TabIndex = 1;
            this.tabPageNdcLog.Text = "日志";
            this.tabPageNdcLog.UseVisualStyleBackColor = true;
            // 
            // dataGridViewLog
            // 
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToResizeRows = false;
            this.dataGridViewLog.BackgroundColor = Color.White;
            this.dataGridViewLog.bIntervalColor = false;
            this.dataGridViewLog.bNeedDisableGray = false;
            this.dataGridViewLog.bWhetherWrap = DataGridViewTriState.True;
            this.dataGridViewLog.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            style4.Font = new Font("微软雅黑", 9f);
            style4.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dataGridViewLog.ColumnHeadersDefaultCellStyle = style4;
            this.dataGridViewLog.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLog.ContextMenuStrip = this.contextMenuStrip1;
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = SystemColors.Window;
            style5.Font = new Font("微软雅黑", 9f);
            style5.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style5.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style5.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style5.WrapMode = DataGridViewTriState.False;
            this.dataGridViewLog.DefaultCellStyle = style5;
            this.dataGridViewLog.Dock = DockStyle.Fill;
            this.dataGridViewLog.EnableCellValueChanged = true;
            this.dataGridViewLog.EnableHeadersVisualStyles = false;
            this.dataGridViewLog.Font = new Font("微软雅黑", 9f);
            this.dataGridViewLog.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewLog.Location = new Point(3, 3);
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReDrawHead = false;
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.BackColor = SystemColors.Control;
            style6.Font = new Font("微软雅黑", 9f);
            style6.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style6.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style6.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style6.WrapMode = DataGridViewTriState.True;
            this.dataGridViewLog.RowHeadersDefaultCellStyle = style6;
            this.dataGridViewLog.RowHeadersWidth = 20;
            this.dataGridViewLog.RowTemplate.Height = 0x17;
            this.dataGridViewLog.Size = new Size(0x422, 0x23b);
            this.dataGridViewLog.TabIndex = 0x16;
            this.dataGridViewLog.VirtualMode = true;
            this.dataGridViewLog.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridViewLog_CellValueNeeded);
            // 
            // tabPageFree
            // 
            this.tabPageFree.Controls.Add(this.dataGridViewNFFree);
            this.tabPageFree.Location = new Point(4, 0x16);
            this.tabPageFree.Name = "tabPageFree";
            this.tabPageFree.Padding = new Padding(3);
            this.tabPageFree.Size = new Size(0x428, 0x241);
            this.tabPageFree.TabIndex = 2;
            this.tabPageFree.Text = "闲时数据";
            this.tabPageFree.UseVisualStyleBackColor = true;
            // 
            // dataGridViewNFFree
            // 
            this.dataGridViewNFFree.AllowUserToAddRows = false;
            this.dataGridViewNFFree.AllowUserToResizeRows = false;
            this.dataGridViewNFFree.BackgroundColor = Color.White;
            this.dataGridViewNFFree.bIntervalColor = false;
            this.dataGridViewNFFree.bNeedDisableGray = false;
            this.dataGridViewNFFree.bWhetherWrap = DataGridViewTriState.True;
            this.dataGridViewNFFree.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style7.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            style7.Font = new Font("微软雅黑", 9f);
            style7.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style7.SelectionBackColor = SystemColors.Highlight;
            style7.SelectionForeColor = SystemColors.HighlightText;
            style7.WrapMode = DataGridViewTriState.True;
            this.dataGridViewNFFree.ColumnHeadersDefaultCellStyle = style7;
            this.dataGridViewNFFree.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNFFree.ContextMenuStrip = this.contextMenuStrip1;
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style8.BackColor = SystemColors.Window;
            style8.Font = new Font("微软雅黑", 9f);
            style8.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style8.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style8.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style8.WrapMode = DataGridViewTriState.False;
            this.dataGridViewNFFree.DefaultCellStyle = style8;
            this.dataGridViewNFFree.Dock = DockStyle.Fill;
            this.dataGridViewNFFree.EnableCellValueChanged = true;
            this.dataGridViewNFFree.EnableHeadersVisualStyles = false;
            this.dataGridViewNFFree.Font = new Font("微软雅黑", 9f);
            this.dataGridViewNFFree.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewNFFree.Location = new Point(3, 3);
            this.dataGridViewNFFree.Name = "dataGridViewNFFree";
            this.dataGridViewNFFree.ReDrawHead = false;
            style9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style9.BackColor = SystemColors.Control;
            style9.Font = new Font("微软雅黑", 9f);
            style9.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style9.SelectionBackColor = Color.FromArgb(0xff, 170, 5);
            style9.SelectionForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            style9.WrapMode = DataGridViewTriState.True;
            this.dataGridViewNFFree.RowHeadersDefaultCellStyle = style9;
            this.dataGridViewNFFree.RowHeadersWidth = 20;
            this.dataGridViewNFFree.RowTemplate.Height = 0x17;
            this.dataGridViewNFFree.Size = new Size(0x422, 0x23b);
            this.dataGridViewNFFree.TabIndex = 0x17;
            this.dataGridViewNFFree.VirtualMode = true;
            this.dataGridViewNFFree.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridViewNFFree_CellValueNeeded);
            // 
            // tabPageCurve
            // 
            this.tabPageCurve.Controls.Add(this.panelCurve);
            this.tabPageCurve.Location = new Point(4, 0x16);
            this.tabPageCurve.Name = "tabPageCurve";
            this.tabPageCurve.Padding = new Padding(3);
            this.tabPageCurve.Size = new Size(0x428, 0x241);
            this.tabPageCurve.TabIndex = 3;
            this.tabPageCurve.Text = "曲线";
            this.tabPageCurve.UseVisualStyleBackColor = true;
            // 
            // panelCurve
            // 
            this.panelCurve.BackColor = Color.White;
            this.panelCurve.Dock = DockStyle.Fill;
            this.panelCurve.Location = new Point(3, 3);
            this.panelCurve.Name = "panelCurve";
            this.panelCurve.Size = new Size(0x422, 0x23b);
            this.panelCurve.TabIndex = 0;
            // 
            // tabPageNdcCheck
            // 
            this.tabPageNdcCheck.Controls.Add(this.btnCheckTimeRange);
            this.tabPageNdcCheck.Controls.Add(this.dtTo);
            this.tabPageNdcCheck.Controls.Add(this.lblStartTimeTo);
            this.tabPageNdcCheck.Controls.Add(this.dtFrom);
            this.tabPageNdcCheck.Controls.Add(this.lblStartTimeForm);
            this.tabPageNdcCheck.Controls.Add(this.btnCheckCurrFile);
            this.tabPageNdcCheck.Controls.Add(this.lblOutPut);
            this.tabPageNdcCheck.Controls.Add(this.richTextBox1);
            this.tabPageNdcCheck.Location = new Point(4, 0x16);
            this.tabPageNdcCheck.Name = "tabPageNdcCheck";
            this.tabPageNdcCheck.Padding = new Padding(3);
            this.tabPageNdcCheck.Size = new Size(0x428, 0x241);
            this.tabPageNdcCheck.TabIndex = 4;
            this.tabPageNdcCheck.Text = "数据检查";
            this.tabPageNdcCheck.UseVisualStyleBackColor = true;
            // 
            // btnCheckTimeRange
            // 
            this.btnCheckTimeRange.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.btnCheckTimeRange.Location = new Point(0x16c, 0x21e);
            this.btnCheckTimeRange.Name = "btnCheckTimeRange";
            this.btnCheckTimeRange.Size = new Size(0x5d, 0x1a);
            this.btnCheckTimeRange.TabIndex = 7;
            this.btnCheckTimeRange.Text = "检查数据";
            this.btnCheckTimeRange.UseVisualStyleBackColor = true;
            this.btnCheckTimeRange.Click += new EventHandler(this.btnCheckTimeRange_Click);
            // 
            // dtTo
            // 
            this.dtTo.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.dtTo.Location = new Point(0xf3, 0x221);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(0x73, 0x15);
            this.dtTo.TabIndex = 6;
            // 
            // lblStartTimeTo
            // 
            this.lblStartTimeTo.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblStartTimeTo.AutoSize = true;
            this.lblStartTimeTo.Location = new Point(220, 0x227);
            this.lblStartTimeTo.Name = "lblStartTimeTo";
            this.lblStartTimeTo.Size = new Size(0x11, 12);
            this.lblStartTimeTo.TabIndex = 5;
            this.lblStartTimeTo.Text = "到";
            // 
            // dtFrom
            // 
            this.dtFrom.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.dtFrom.Location = new Point(0x63, 0x221);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(0x73, 0x15);
            this.dtFrom.TabIndex = 4;
            // 
            // lblStartTimeForm
            // 
            this.lblStartTimeForm.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblStartTimeForm.AutoSize = true;
            this.lblStartTimeForm.Location = new Point(0x11, 0x227);
            this.lblStartTimeForm.Name = "lblStartTimeForm";
            this.lblStartTimeForm.Size = new Size(0x41, 12);
            this.lblStartTimeForm.TabIndex = 3;
            this.lblStartTimeForm.Text = "启动时间从";
            // 
            // btnCheckCurrFile
            // 
            this.btnCheckCurrFile.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnCheckCurrFile.Location = new Point(0x3b5, 540);
            this.btnCheckCurrFile.Name = "btnCheckCurrFile";
            this.btnCheckCurrFile.Size = new Size(0x5d, 0x1a);
            this.btnCheckCurrFile.TabIndex = 2;
            this.btnCheckCurrFile.Text = "检查当前文件";
            this.btnCheckCurrFile.UseVisualStyleBackColor = true;
            this.btnCheckCurrFile.Click += new EventHandler(this.btnCheck_Click);
            // 
            // lblOutPut
            // 
            this.lblOutPut.AutoSize = true;
            this.lblOutPut.Location = new Point(0x11, 9);
            this.lblOutPut.Name = "lblOutPut";
            this.lblOutPut.Size = new Size(0x29, 12);
            this.lblOutPut.TabIndex = 1;
            this.lblOutPut.Text = "输出：";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip2;
            this.richTextBox1.Location = new Point(15, 0x1d);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(0x409, 0x1f9);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.MenuItemClear });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(0x65, 0x1a);
            // 
            // MenuItemClear
            // 
            this.MenuItemClear.Name = "MenuItemClear";
            this.MenuItemClear.Size = new Size(0x64, 0x16);
            this.MenuItemClear.Text = "清空";
            this.MenuItemClear.Click += new EventHandler(this.MenuItemClear_Click);
            // 
            // lblNdcVer
            // 
            this.lblNdcVer.Location = new Point(0x26b, 11);
            this.lblNdcVer.Name = "lblNdcVer";
            this.lblNdcVer.Size = new Size(0x35, 0x18);
            this.lblNdcVer.TabIndex = 0x19;
            this.lblNdcVer.Text = "NDC版本:";
            this.lblNdcVer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageNdc);
            this.tabControl.Controls.Add(this.tabPageSvrTmp);
            this.tabControl.Controls.Add(this.tabPageWeltaren);
            this.tabControl.Controls.Add(this.tabPageTxt);
            this.tabControl.Controls.Add(this.tabPageBinary);
            this.tabControl.Controls.Add(this.tabPageNdcToMysql);
            this.tabControl.Controls.Add(this.tabPageMysqlToNdc);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(0x447, 0x2d8);
            this.tabControl.TabIndex = 26;
            // 
            // tabPageNdc
            // 
            this.tabPageNdc.Controls.Add(this.txtSize);
            this.tabPageNdc.Controls.Add(this.txtMain);
            this.tabPageNdc.Controls.Add(this.txtNdcVersion);
            this.tabPageNdc.Controls.Add(this.txtDevID);
            this.tabPageNdc.Controls.Add(this.txtUnitID);
            this.tabPageNdc.Controls.Add(this.txtTestID);
            this.tabPageNdc.Controls.Add(this.txtChlID);
            this.tabPageNdc.Controls.Add(this.txtLimitCount);
            this.tabPageNdc.Controls.Add(this.lblLimitCount);
            this.tabPageNdc.Controls.Add(this.txtStartSeq);
            this.tabPageNdc.Controls.Add(this.lblStartPos);
            this.tabPageNdc.Controls.Add(this.lblSize);
            this.tabPageNdc.Controls.Add(this.progressExport);
            this.tabPageNdc.Controls.Add(this.tabControlNdc);
            this.tabPageNdc.Controls.Add(this.btnOpen);
            this.tabPageNdc.Controls.Add(this.label2);
            this.tabPageNdc.Controls.Add(this.lblNdcVer);
            this.tabPageNdc.Controls.Add(this.comboBoxDevType);
            this.tabPageNdc.Controls.Add(this.lblDevType);
            this.tabPageNdc.Controls.Add(this.btnLoad);
            this.tabPageNdc.Controls.Add(this.btnRefresh);
            this.tabPageNdc.Controls.Add(this.lblDevID);
            this.tabPageNdc.Controls.Add(this.lblTestID);
            this.tabPageNdc.Controls.Add(this.lblUnitID);
            this.tabPageNdc.Controls.Add(this.lblChlID);
            this.tabPageNdc.Location = new Point(4, 0x16);
            this.tabPageNdc.Name = "tabPageNdc";
            this.tabPageNdc.Padding = new Padding(3);
            this.tabPageNdc.Size = new Size(0x43f, 0x2be);
            this.tabPageNdc.TabIndex = 0;
            this.tabPageNdc.Text = "NDC";
            this.tabPageNdc.UseVisualStyleBackColor = true;
            // 
            // txtChlID
            // 
            this.txtChlID.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtChlID.BorderStyle = BorderStyle.FixedSingle;
            this.txtChlID.Font = new Font("微软雅黑", 9f);
            this.txtChlID.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtChlID.Location = new Point(0x1c4, 11);
            this.txtChlID.Max = 9999;
            this.txtChlID.Min = 1;
            this.txtChlID.Name = "txtChlID";
            this.txtChlID.Size = new Size(0x2d, 0x17);
            this.txtChlID.TabIndex = 0x10;
            this.txtChlID.Text = "1";
            this.txtChlID.TextEncode = (System.Text.Encoding)resources.GetObject("txtChlID.TextEncode");
            this.txtChlID.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtChlID.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtTestID
            // 
            this.txtTestID.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtTestID.BorderStyle = BorderStyle.FixedSingle;
            this.txtTestID.Font = new Font("微软雅黑", 9f);
            this.txtTestID.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtTestID.Location = new Point(0x234, 12);
            this.txtTestID.Max = 4294967295;
            this.txtTestID.Min = 1;
            this.txtTestID.Name = "txtTestID";
            this.txtTestID.Size = new Size(0x2d, 0x17);
            this.txtTestID.TabIndex = 0x12;
            this.txtTestID.TextEncode = (System.Text.Encoding)resources.GetObject("txtTestID.TextEncode");
            this.txtTestID.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtTestID.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtUnitID
            // 
            this.txtUnitID.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtUnitID.BorderStyle = BorderStyle.FixedSingle;
            this.txtUnitID.Font = new Font("微软雅黑", 9f);
            this.txtUnitID.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtUnitID.Location = new Point(0x155, 12);
            this.txtUnitID.Max = 32;
            this.txtUnitID.Min = 1;
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.Size = new Size(0x2d, 0x17);
            this.txtUnitID.TabIndex = 14;
            this.txtUnitID.Text = "1";
            this.txtUnitID.TextEncode = (System.Text.Encoding)resources.GetObject("txtUnitID.TextEncode");
            this.txtUnitID.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtUnitID.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtDevID
            // 
            this.txtDevID.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtDevID.BorderStyle = BorderStyle.FixedSingle;
            this.txtDevID.Font = new Font("微软雅黑", 9f);
            this.txtDevID.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtDevID.Location = new Point(0xe9, 12);
            this.txtDevID.Max = 9999;
            this.txtDevID.Min = 1;
            this.txtDevID.Name = "txtDevID";
            this.txtDevID.Size = new Size(0x2d, 0x17);
            this.txtDevID.TabIndex = 12;
            this.txtDevID.Text = "1";
            this.txtDevID.TextEncode = (System.Text.Encoding)resources.GetObject("txtDevID.TextEncode");
            this.txtDevID.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtDevID.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtNdcVersion
            // 
            this.txtNdcVersion.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtNdcVersion.BorderStyle = BorderStyle.FixedSingle;
            this.txtNdcVersion.Font = new Font("微软雅黑", 9f);
            this.txtNdcVersion.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtNdcVersion.Location = new Point(0x2aa, 12);
            this.txtNdcVersion.Max = 255;
            this.txtNdcVersion.Min = 1;
            this.txtNdcVersion.Name = "txtNdcVersion";
            this.txtNdcVersion.ReadOnly = true;
            this.txtNdcVersion.Size = new Size(0x2d, 0x17);
            this.txtNdcVersion.TabIndex = 0x18;
            this.txtNdcVersion.TextEncode = (System.Text.Encoding)resources.GetObject("txtNdcVersion.TextEncode");
            this.txtNdcVersion.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtNdcVersion.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtMain
            // 
            this.txtMain.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.txtMain.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtMain.BorderStyle = BorderStyle.FixedSingle;
            this.txtMain.Font = new Font("微软雅黑", 9f);
            this.txtMain.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtMain.Location = new Point(0x58, 40);
            this.txtMain.Name = "txtMain";
            this.txtMain.ReadOnly = true;
            this.txtMain.Size = new Size(0x343, 0x17);
            this.txtMain.TabIndex = 5;
            this.txtMain.TextEncode = (System.Text.Encoding)resources.GetObject("txtMain.TextEncode");
            this.txtMain.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // progressExport
            // 
            this.progressExport.Location = new Point(0x3d0, 0x2ab);
            this.progressExport.Name = "progressExport";
            this.progressExport.Size = new Size(100, 10);
            this.progressExport.TabIndex = 0x1b;
            this.progressExport.Visible = false;
            // 
            // lblSize
            // 
            this.lblSize.Location = new Point(0x2e1, 11);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(0x62, 0x1a);
            this.lblSize.TabIndex = 0x1d;
            this.lblSize.Text = "每条数据大小:";
            this.lblSize.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtSize
            // 
            this.txtSize.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtSize.BorderStyle = BorderStyle.FixedSingle;
            this.txtSize.Font = new Font("微软雅黑", 9f);
            this.txtSize.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtSize.Location = new Point(0x33f, 12);
            this.txtSize.Max = 255;
            this.txtSize.Min = 1;
            this.txtSize.Name = "txtSize";
            this.txtSize.ReadOnly = true;
            this.txtSize.Size = new Size(0x5c, 0x17);
            this.txtSize.TabIndex = 0x1c;
            this.txtSize.TextEncode = (System.Text.Encoding)resources.GetObject("txtSize.TextEncode");
            this.txtSize.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblStartPos
            // 
            this.lblStartPos.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblStartPos.Location = new Point(0x11, 0x2a7);
            this.lblStartPos.Name = "lblStartPos";
            this.lblStartPos.Size = new Size(80, 12);
            this.lblStartPos.TabIndex = 0x1f;
            this.lblStartPos.Text = "起始序号:";
            this.lblStartPos.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtStartSeq
            // 
            this.txtStartSeq.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.txtStartSeq.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtStartSeq.BorderStyle = BorderStyle.FixedSingle;
            this.txtStartSeq.Font = new Font("微软雅黑", 9f);
            this.txtStartSeq.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtStartSeq.Location = new Point(0x67, 0x2a1);
            this.txtStartSeq.Max = 99999999;
            this.txtStartSeq.Min = 1;
            this.txtStartSeq.Name = "txtStartSeq";
            this.txtStartSeq.Size = new Size(0x55, 0x17);
            this.txtStartSeq.TabIndex = 30;
            this.txtStartSeq.TextEncode = (System.Text.Encoding)resources.GetObject("txtStartSeq.TextEncode");
            this.txtStartSeq.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtStartSeq.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblLimitCount
            // 
            this.lblLimitCount.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblLimitCount.Location = new Point(0xc2, 0x2a0);
            this.lblLimitCount.Name = "lblLimitCount";
            this.lblLimitCount.Size = new Size(140, 0x1a);
            this.lblLimitCount.TabIndex = 0x21;
            this.lblLimitCount.Text = "限制条数:";
            this.lblLimitCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLimitCount
            // 
            this.txtLimitCount.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.txtLimitCount.BackColor = Color.FromArgb(0xfe, 240, 0x9e);
            this.txtLimitCount.BorderStyle = BorderStyle.FixedSingle;
            this.txtLimitCount.Font = new Font("微软雅黑", 9f);
            this.txtLimitCount.ForeColor = Color.FromArgb(0x24, 0x2f, 0x44);
            this.txtLimitCount.Location = new Point(0x154, 0x2a1);
            this.txtLimitCount.Max = 999999999;
            this.txtLimitCount.Min = 1;
            this.txtLimitCount.Name = "txtLimitCount";
            this.txtLimitCount.Size = new Size(0x4b, 0x17);
            this.txtLimitCount.TabIndex = 0x20;
            this.txtLimitCount.Text = "5000000";
            this.txtLimitCount.TextEncode = (System.Text.Encoding)resources.GetObject("txtLimitCount.TextEncode");
            this.txtLimitCount.TextInputType = LimitTextBox.InputType.UnsignedInt;
            this.txtLimitCount.KeyDown += new KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // tabPageSvrTmp
            // 
            this.tabPageSvrTmp.Location = new Point(4, 0x16);
            this.tabPageSvrTmp.Name = "tabPageSvrTmp";
            this.tabPageSvrTmp.Padding = new Padding(3);
            this.tabPageSvrTmp.Size = new Size(0x43f, 0x2be);
            this.tabPageSvrTmp.TabIndex = 1;
            this.tabPageSvrTmp.Text = "RAW";
            this.tabPageSvrTmp.UseVisualStyleBackColor = true;
            // 
            // tabPageWeltaren
            // 
            this.tabPageWeltaren.Location = new Point(4, 0x16);
            this.tabPageWeltaren.Name = "tabPageWeltaren";
            this.tabPageWeltaren.Padding = new Padding(3);
            this.tabPageWeltaren.Size = new Size(0x43f, 0x2be);
            this.tabPageWeltaren.TabIndex = 2;
            this.tabPageWeltaren.Text = "WELTAREN NDF";
            this.tabPageWeltaren.UseVisualStyleBackColor = true;
            // 
            // tabPageTxt
            // 
            this.tabPageTxt.Location = new Point(4, 0x16);
            this.tabPageTxt.Name = "tabPageTxt";
            this.tabPageTxt.Padding = new Padding(3);
            this.tabPageTxt.Size = new Size(0x43f, 0x2be);
            this.tabPageTxt.TabIndex = 3;
            this.tabPageTxt.Text = "TXT";
            this.tabPageTxt.UseVisualStyleBackColor = true;
            // 
            // tabPageBinary
            // 
            this.tabPageBinary.Location = new Point(4, 0x16);
            this.tabPageBinary.Name = "tabPageBinary";
            this.tabPageBinary.Padding = new Padding(3);
            this.tabPageBinary.Size = new Size(0x43f, 0x2be);
            this.tabPageBinary.TabIndex = 4;
            this.tabPageBinary.Text = "Binary";
            this.tabPageBinary.UseVisualStyleBackColor = true;
            // 
            // tabPageNdcToMysql
            // 
            this.tabPageNdcToMysql.Location = new Point(4, 0x16);
            this.tabPageNdcToMysql.Name = "tabPageNdcToMysql";
            this.tabPageNdcToMysql.Padding = new Padding(3);
            this.tabPageNdcToMysql.Size = new Size(0x43f, 0x2be);
            this.tabPageNdcToMysql.TabIndex = 5;
            this.tabPageNdcToMysql.Text = "NDC->MYSQL";
            this.tabPageNdcToMysql.UseVisualStyleBackColor = true;
            // 
            // tabPageMysqlToNdc
            // 
            this.tabPageMysqlToNdc.Location = new Point(4, 0x16);
            this.tabPageMysqlToNdc.Name = "tabPageMysqlToNdc";
            this.tabPageMysqlToNdc.Padding = new Padding(3);
            this.tabPageMysqlToNdc.Size = new Size(0x43f, 0x2be);
            this.tabPageMysqlToNdc.TabIndex = 6;
            this.tabPageMysqlToNdc.Text = "MYSQL->NDC";
            this.tabPageMysqlToNdc.UseVisualStyleBackColor = true;
            // 
            // NdcTest
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(0x447, 0x2d8);
            this.Controls.Add(this.tabControl);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "NdcTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BTSTool";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.DragDrop += new DragEventHandler(this.NdcTest_DragDrop);
            this.DragEnter += new DragEventHandler(this.NdcTest_DragEnter);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControlNdc.ResumeLayout(false);
            this.tabPageNdcData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPageNdcLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.tabPageFree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNFFree)).EndInit();
            this.tabPageCurve.ResumeLayout(false);
            this.tabPageNdcCheck.ResumeLayout(false);
            this.tabPageNdcCheck.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageNdc.ResumeLayout(false);
            this.tabPageNdc.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
