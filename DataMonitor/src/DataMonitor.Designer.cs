namespace DataMonitor
{
    partial class DataMonitor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataMonitor));
            this.contextMenuStripDev = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemExportVer = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCancelWarningOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRecoverWarningOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripSvr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExportSvrVer = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCancelSvrWarningOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRecoverSvrWarningOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.lblOnTime = new System.Windows.Forms.Label();
            this.dgvSvrList = new CommonCtrl.DataGridViewNF();
            this.colSvrListStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrOfflineWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrListVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrListRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrListIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrListIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSvrList = new System.Windows.Forms.GroupBox();
            this.dgvDevList = new CommonCtrl.DataGridViewNF();
            this.colDataStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfflineWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnlineStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSvrIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbDevList = new System.Windows.Forms.GroupBox();
            this.richTextBoxResult = new System.Windows.Forms.RichTextBox();
            this.gbLastResult = new System.Windows.Forms.GroupBox();
            this.richTextBoxOutPut = new System.Windows.Forms.RichTextBox();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.btnStopAlarm = new System.Windows.Forms.Button();
            this.contextMenuStripDev.SuspendLayout();
            this.contextMenuStripSvr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSvrList)).BeginInit();
            this.gbSvrList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevList)).BeginInit();
            this.gbDevList.SuspendLayout();
            this.gbLastResult.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripDev
            // 
            this.contextMenuStripDev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemExportVer,
            this.MenuItemCancelWarningOffline,
            this.MenuItemRecoverWarningOffline});
            this.contextMenuStripDev.Name = "contextMenuStrip1";
            this.contextMenuStripDev.Size = new System.Drawing.Size(149, 70);
            // 
            // MenuItemExportVer
            // 
            this.MenuItemExportVer.Name = "MenuItemExportVer";
            this.MenuItemExportVer.Size = new System.Drawing.Size(148, 22);
            this.MenuItemExportVer.Text = "导出版本信息";
            this.MenuItemExportVer.Click += new System.EventHandler(this.MenuItemExportVer_Click);
            // 
            // MenuItemCancelWarningOffline
            // 
            this.MenuItemCancelWarningOffline.Name = "MenuItemCancelWarningOffline";
            this.MenuItemCancelWarningOffline.Size = new System.Drawing.Size(148, 22);
            this.MenuItemCancelWarningOffline.Text = "取消离线告警";
            this.MenuItemCancelWarningOffline.Click += new System.EventHandler(this.MenuItemCancelWarningOffline_Click);
            // 
            // MenuItemRecoverWarningOffline
            // 
            this.MenuItemRecoverWarningOffline.Name = "MenuItemRecoverWarningOffline";
            this.MenuItemRecoverWarningOffline.Size = new System.Drawing.Size(148, 22);
            this.MenuItemRecoverWarningOffline.Text = "恢复离线告警";
            this.MenuItemRecoverWarningOffline.Click += new System.EventHandler(this.MenuItemRecoverWarningOffline_Click);
            // 
            // contextMenuStripSvr
            // 
            this.contextMenuStripSvr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemConfig,
            this.MenuItemExportSvrVer,
            this.MenuItemCancelSvrWarningOffline,
            this.MenuItemRecoverSvrWarningOffline});
            this.contextMenuStripSvr.Name = "contextMenuStrip1";
            this.contextMenuStripSvr.Size = new System.Drawing.Size(161, 92);
            // 
            // MenuItemConfig
            // 
            this.MenuItemConfig.Name = "MenuItemConfig";
            this.MenuItemConfig.Size = new System.Drawing.Size(160, 22);
            this.MenuItemConfig.Text = "配置";
            this.MenuItemConfig.Click += new System.EventHandler(this.MenuItemConfig_Click);
            // 
            // MenuItemExportSvrVer
            // 
            this.MenuItemExportSvrVer.Name = "MenuItemExportSvrVer";
            this.MenuItemExportSvrVer.Size = new System.Drawing.Size(160, 22);
            this.MenuItemExportSvrVer.Text = "导出服务器版本";
            this.MenuItemExportSvrVer.Click += new System.EventHandler(this.MenuItemExportSvrVer_Click);
            // 
            // MenuItemCancelSvrWarningOffline
            // 
            this.MenuItemCancelSvrWarningOffline.Name = "MenuItemCancelSvrWarningOffline";
            this.MenuItemCancelSvrWarningOffline.Size = new System.Drawing.Size(160, 22);
            this.MenuItemCancelSvrWarningOffline.Text = "取消离线告警";
            this.MenuItemCancelSvrWarningOffline.Click += new System.EventHandler(this.MenuItemCancelSvrWarningOffline_Click);
            // 
            // MenuItemRecoverSvrWarningOffline
            // 
            this.MenuItemRecoverSvrWarningOffline.Name = "MenuItemRecoverSvrWarningOffline";
            this.MenuItemRecoverSvrWarningOffline.Size = new System.Drawing.Size(160, 22);
            this.MenuItemRecoverSvrWarningOffline.Text = "恢复离线告警";
            this.MenuItemRecoverSvrWarningOffline.Click += new System.EventHandler(this.MenuItemRecoverSvrWarningOffline_Click);
            // 
            // lblOnTime
            // 
            this.lblOnTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOnTime.AutoSize = true;
            this.lblOnTime.Location = new System.Drawing.Point(16, 634);
            this.lblOnTime.Name = "lblOnTime";
            this.lblOnTime.Size = new System.Drawing.Size(155, 12);
            this.lblOnTime.TabIndex = 6;
            this.lblOnTime.Text = "下次检查状态时间:00:00:00";
            // 
            // dgvSvrList
            // 
            this.dgvSvrList.AllowUserToAddRows = false;
            this.dgvSvrList.AllowUserToDeleteRows = false;
            this.dgvSvrList.AllowUserToResizeRows = false;
            this.dgvSvrList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSvrList.bIntervalColor = false;
            this.dgvSvrList.bNeedDisableGray = false;
            this.dgvSvrList.bWhetherWrap = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSvrList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSvrList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSvrList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSvrList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSvrListIndex,
            this.colSvrListIP,
            this.colSvrListRemark,
            this.colSvrListVer,
            this.colSvrOfflineWarning,
            this.colSvrListStatus});
            this.dgvSvrList.ContextMenuStrip = this.contextMenuStripSvr;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(5)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSvrList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSvrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSvrList.EnableHeadersVisualStyles = false;
            this.dgvSvrList.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvSvrList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSvrList.Location = new System.Drawing.Point(3, 17);
            this.dgvSvrList.Name = "dgvSvrList";
            this.dgvSvrList.ReDrawHead = false;
            this.dgvSvrList.RowHeadersVisible = false;
            this.dgvSvrList.RowTemplate.Height = 23;
            this.dgvSvrList.Size = new System.Drawing.Size(503, 418);
            this.dgvSvrList.TabIndex = 1;
            this.dgvSvrList.VirtualMode = true;
            this.dgvSvrList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvSvrList_CellValueNeeded);
            // 
            // colSvrListStatus
            // 
            this.colSvrListStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSvrListStatus.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSvrListStatus.HeaderText = "状态";
            this.colSvrListStatus.Name = "colSvrListStatus";
            this.colSvrListStatus.ReadOnly = true;
            this.colSvrListStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSvrOfflineWarning
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSvrOfflineWarning.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSvrOfflineWarning.HeaderText = "离线告警";
            this.colSvrOfflineWarning.Name = "colSvrOfflineWarning";
            this.colSvrOfflineWarning.ReadOnly = true;
            this.colSvrOfflineWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrOfflineWarning.Width = 60;
            // 
            // colSvrListVer
            // 
            this.colSvrListVer.HeaderText = "版本";
            this.colSvrListVer.Name = "colSvrListVer";
            this.colSvrListVer.ReadOnly = true;
            this.colSvrListVer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrListVer.Width = 140;
            // 
            // colSvrListRemark
            // 
            this.colSvrListRemark.HeaderText = "备注";
            this.colSvrListRemark.Name = "colSvrListRemark";
            this.colSvrListRemark.ReadOnly = true;
            this.colSvrListRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrListRemark.Width = 80;
            // 
            // colSvrListIP
            // 
            this.colSvrListIP.HeaderText = "服务器IP";
            this.colSvrListIP.Name = "colSvrListIP";
            this.colSvrListIP.ReadOnly = true;
            this.colSvrListIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrListIP.Width = 90;
            // 
            // colSvrListIndex
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSvrListIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSvrListIndex.HeaderText = "序号";
            this.colSvrListIndex.Name = "colSvrListIndex";
            this.colSvrListIndex.ReadOnly = true;
            this.colSvrListIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrListIndex.Width = 40;
            // 
            // gbSvrList
            // 
            this.gbSvrList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbSvrList.Controls.Add(this.dgvSvrList);
            this.gbSvrList.Location = new System.Drawing.Point(4, 3);
            this.gbSvrList.Name = "gbSvrList";
            this.gbSvrList.Size = new System.Drawing.Size(509, 438);
            this.gbSvrList.TabIndex = 2;
            this.gbSvrList.TabStop = false;
            this.gbSvrList.Text = "服务器列表";
            // 
            // dgvDevList
            // 
            this.dgvDevList.AllowUserToAddRows = false;
            this.dgvDevList.AllowUserToDeleteRows = false;
            this.dgvDevList.AllowUserToResizeRows = false;
            this.dgvDevList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDevList.bIntervalColor = false;
            this.dgvDevList.bNeedDisableGray = false;
            this.dgvDevList.bWhetherWrap = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDevList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colSvrIP,
            this.colDevIP,
            this.colDevID,
            this.colVer,
            this.colOnlineStatus,
            this.colOfflineWarning,
            this.colDataStatus});
            this.dgvDevList.ContextMenuStrip = this.contextMenuStripDev;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(5)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDevList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevList.EnableHeadersVisualStyles = false;
            this.dgvDevList.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDevList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDevList.Location = new System.Drawing.Point(3, 17);
            this.dgvDevList.Name = "dgvDevList";
            this.dgvDevList.ReDrawHead = false;
            this.dgvDevList.RowHeadersVisible = false;
            this.dgvDevList.RowTemplate.Height = 23;
            this.dgvDevList.Size = new System.Drawing.Size(700, 418);
            this.dgvDevList.TabIndex = 0;
            this.dgvDevList.VirtualMode = true;
            this.dgvDevList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvDevList_CellValueNeeded);
            // 
            // colDataStatus
            // 
            this.colDataStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDataStatus.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDataStatus.HeaderText = "数据状态";
            this.colDataStatus.Name = "colDataStatus";
            this.colDataStatus.ReadOnly = true;
            this.colDataStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOfflineWarning
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOfflineWarning.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOfflineWarning.HeaderText = "离线告警";
            this.colOfflineWarning.Name = "colOfflineWarning";
            this.colOfflineWarning.ReadOnly = true;
            this.colOfflineWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOfflineWarning.Width = 60;
            // 
            // colOnlineStatus
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOnlineStatus.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOnlineStatus.HeaderText = "在线状态";
            this.colOnlineStatus.Name = "colOnlineStatus";
            this.colOnlineStatus.ReadOnly = true;
            this.colOnlineStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOnlineStatus.Width = 70;
            // 
            // colVer
            // 
            this.colVer.HeaderText = "版本";
            this.colVer.Name = "colVer";
            this.colVer.ReadOnly = true;
            this.colVer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVer.Width = 200;
            // 
            // colDevID
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDevID.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDevID.HeaderText = "设备号";
            this.colDevID.Name = "colDevID";
            this.colDevID.ReadOnly = true;
            this.colDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevID.Width = 55;
            // 
            // colDevIP
            // 
            this.colDevIP.HeaderText = "设备IP";
            this.colDevIP.Name = "colDevIP";
            this.colDevIP.ReadOnly = true;
            this.colDevIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevIP.Width = 90;
            // 
            // colSvrIP
            // 
            this.colSvrIP.HeaderText = "服务器IP";
            this.colSvrIP.Name = "colSvrIP";
            this.colSvrIP.ReadOnly = true;
            this.colSvrIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSvrIP.Width = 90;
            // 
            // colIndex
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIndex.DefaultCellStyle = dataGridViewCellStyle12;
            this.colIndex.HeaderText = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 40;
            // 
            // gbDevList
            // 
            this.gbDevList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDevList.Controls.Add(this.dgvDevList);
            this.gbDevList.Location = new System.Drawing.Point(516, 3);
            this.gbDevList.Name = "gbDevList";
            this.gbDevList.Size = new System.Drawing.Size(706, 438);
            this.gbDevList.TabIndex = 3;
            this.gbDevList.TabStop = false;
            this.gbDevList.Text = "设备列表";
            // 
            // richTextBoxResult
            // 
            this.richTextBoxResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxResult.Location = new System.Drawing.Point(3, 20);
            this.richTextBoxResult.Name = "richTextBoxResult";
            this.richTextBoxResult.Size = new System.Drawing.Size(503, 149);
            this.richTextBoxResult.TabIndex = 0;
            this.richTextBoxResult.Text = "";
            // 
            // gbLastResult
            // 
            this.gbLastResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbLastResult.Controls.Add(this.richTextBoxResult);
            this.gbLastResult.Location = new System.Drawing.Point(4, 444);
            this.gbLastResult.Name = "gbLastResult";
            this.gbLastResult.Size = new System.Drawing.Size(509, 175);
            this.gbLastResult.TabIndex = 4;
            this.gbLastResult.TabStop = false;
            this.gbLastResult.Text = "最后一次检查结果";
            // 
            // richTextBoxOutPut
            // 
            this.richTextBoxOutPut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxOutPut.Location = new System.Drawing.Point(3, 20);
            this.richTextBoxOutPut.Name = "richTextBoxOutPut";
            this.richTextBoxOutPut.Size = new System.Drawing.Size(700, 149);
            this.richTextBoxOutPut.TabIndex = 1;
            this.richTextBoxOutPut.Text = "";
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.richTextBoxOutPut);
            this.gbInfo.Location = new System.Drawing.Point(516, 444);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(706, 175);
            this.gbInfo.TabIndex = 5;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "详细信息输出";
            // 
            // btnStopAlarm
            // 
            this.btnStopAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopAlarm.BackColor = System.Drawing.Color.Red;
            this.btnStopAlarm.Location = new System.Drawing.Point(212, 627);
            this.btnStopAlarm.Name = "btnStopAlarm";
            this.btnStopAlarm.Size = new System.Drawing.Size(1010, 26);
            this.btnStopAlarm.TabIndex = 7;
            this.btnStopAlarm.Text = "数据未上传，排查完后点击停止报警";
            this.btnStopAlarm.UseVisualStyleBackColor = false;
            this.btnStopAlarm.Click += new System.EventHandler(this.btnStopAlarm_Click);
            // 
            // DataMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1226, 657);
            this.Controls.Add(this.btnStopAlarm);
            this.Controls.Add(this.lblOnTime);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbLastResult);
            this.Controls.Add(this.gbDevList);
            this.Controls.Add(this.gbSvrList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据检查工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataMonitor_FormClosing);
            this.Load += new System.EventHandler(this.DataMonitor_Load);
            this.contextMenuStripDev.ResumeLayout(false);
            this.contextMenuStripSvr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSvrList)).EndInit();
            this.gbSvrList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevList)).EndInit();
            this.gbDevList.ResumeLayout(false);
            this.gbLastResult.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStripSvr;
        private System.Windows.Forms.ToolStripMenuItem MenuItemConfig;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExportSvrVer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDev;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExportVer;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCancelWarningOffline;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRecoverWarningOffline;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCancelSvrWarningOffline;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRecoverSvrWarningOffline;
        private System.Windows.Forms.Label lblOnTime;
        private CommonCtrl.DataGridViewNF dgvSvrList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrListIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrListIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrListRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrListVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrOfflineWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrListStatus;
        private System.Windows.Forms.GroupBox gbSvrList;
        private CommonCtrl.DataGridViewNF dgvDevList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSvrIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnlineStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfflineWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataStatus;
        private System.Windows.Forms.GroupBox gbDevList;
        private System.Windows.Forms.RichTextBox richTextBoxResult;
        private System.Windows.Forms.GroupBox gbLastResult;
        private System.Windows.Forms.RichTextBox richTextBoxOutPut;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Button btnStopAlarm;
    }
}
