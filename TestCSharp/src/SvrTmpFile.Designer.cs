namespace TestCSharp {
    partial class SvrTmpFile {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        #endregion

        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label lblFileName;
        private CommonCtrl.LimitTextBox txtPath;
        private CommonCtrl.DataGridViewNF dataGridView1;
        private CommonCtrl.LimitTextBox txtDir;
        private System.Windows.Forms.Label lblDir;
        private CommonCtrl.LimitTextBox txtVer;
        private System.Windows.Forms.Label lblFileVer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private CommonCtrl.LimitTextBox txtUnit;
        private System.Windows.Forms.Label lblUnitID;
        private CommonCtrl.LimitTextBox txtChlID;
        private System.Windows.Forms.Label lblChlID;
        private CommonCtrl.LimitTextBox txtAuxID;
        private System.Windows.Forms.Label lblAuxID;
        private CommonCtrl.LimitTextBox txtTestID;
        private System.Windows.Forms.Label lblTestID;
        private CommonCtrl.LimitTextBox txtAuxType;
        private System.Windows.Forms.Label lblAuxType;
        private CommonCtrl.LimitTextBox txtTypeID;
        private System.Windows.Forms.Label lblTypeID;
        private System.Windows.Forms.Button btnFilter;
        private CommonCtrl.LimitTextBox txtDataFlag;
        private System.Windows.Forms.Label lblDataFlag;
        private System.Windows.Forms.ToolStripMenuItem MenuItemJumpLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SvrTmpFile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtPath = new CommonCtrl.LimitTextBox();
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemJumpLine = new System.Windows.Forms.ToolStripMenuItem();
            this.txtDir = new CommonCtrl.LimitTextBox();
            this.lblDir = new System.Windows.Forms.Label();
            this.txtVer = new CommonCtrl.LimitTextBox();
            this.lblFileVer = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.txtUnit = new CommonCtrl.LimitTextBox();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.txtChlID = new CommonCtrl.LimitTextBox();
            this.lblChlID = new System.Windows.Forms.Label();
            this.txtAuxID = new CommonCtrl.LimitTextBox();
            this.lblAuxID = new System.Windows.Forms.Label();
            this.txtTestID = new CommonCtrl.LimitTextBox();
            this.lblTestID = new System.Windows.Forms.Label();
            this.txtAuxType = new CommonCtrl.LimitTextBox();
            this.lblAuxType = new System.Windows.Forms.Label();
            this.txtTypeID = new CommonCtrl.LimitTextBox();
            this.lblTypeID = new System.Windows.Forms.Label();
            this.btnFilter = new System.Windows.Forms.Button();
            this.txtDataFlag = new CommonCtrl.LimitTextBox();
            this.lblDataFlag = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Location = new System.Drawing.Point(797, 7);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(59, 49);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(12, 13);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(64, 12);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "文件名称";
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtPath.Location = new System.Drawing.Point(82, 8);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(709, 23);
            this.txtPath.TabIndex = 2;
            this.txtPath.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtPath.TextEncode")));
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.bIntervalColor = false;
            this.dataGridView1.bNeedDisableGray = false;
            this.dataGridView1.bWhetherWrap = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(5)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableCellValueChanged = true;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridView1.Location = new System.Drawing.Point(12, 89);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReDrawHead = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(5)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(844, 360);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemJumpLine});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(136, 22);
            this.MenuItemCopy.Text = "复制";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemJumpLine
            // 
            this.MenuItemJumpLine.Name = "MenuItemJumpLine";
            this.MenuItemJumpLine.Size = new System.Drawing.Size(136, 22);
            this.MenuItemJumpLine.Text = "跳转指定行";
            this.MenuItemJumpLine.Click += new System.EventHandler(this.MenuItemJumpLine_Click);
            // 
            // txtDir
            // 
            this.txtDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDir.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtDir.Location = new System.Drawing.Point(82, 35);
            this.txtDir.Name = "txtDir";
            this.txtDir.ReadOnly = true;
            this.txtDir.Size = new System.Drawing.Size(587, 23);
            this.txtDir.TabIndex = 5;
            this.txtDir.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtDir.TextEncode")));
            // 
            // lblDir
            // 
            this.lblDir.Location = new System.Drawing.Point(12, 40);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(65, 12);
            this.lblDir.TabIndex = 4;
            this.lblDir.Text = "文件夹路径";
            // 
            // txtVer
            // 
            this.txtVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtVer.Location = new System.Drawing.Point(727, 35);
            this.txtVer.Name = "txtVer";
            this.txtVer.ReadOnly = true;
            this.txtVer.Size = new System.Drawing.Size(65, 23);
            this.txtVer.TabIndex = 7;
            this.txtVer.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtVer.TextEncode")));
            // 
            // lblFileVer
            // 
            this.lblFileVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileVer.AutoSize = true;
            this.lblFileVer.Location = new System.Drawing.Point(671, 40);
            this.lblFileVer.Name = "lblFileVer";
            this.lblFileVer.Size = new System.Drawing.Size(53, 12);
            this.lblFileVer.TabIndex = 6;
            this.lblFileVer.Text = "文件版本";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(14, 455);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(842, 96);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.Text = "";
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.Enabled = false;
            this.txtUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtUnit.Location = new System.Drawing.Point(82, 62);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(45, 23);
            this.txtUnit.TabIndex = 10;
            this.txtUnit.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtUnit.TextEncode")));
            this.txtUnit.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(34, 67);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(41, 12);
            this.lblUnitID.TabIndex = 9;
            this.lblUnitID.Text = "单元号";
            // 
            // txtChlID
            // 
            this.txtChlID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtChlID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChlID.Enabled = false;
            this.txtChlID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtChlID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtChlID.Location = new System.Drawing.Point(176, 62);
            this.txtChlID.Name = "txtChlID";
            this.txtChlID.Size = new System.Drawing.Size(45, 23);
            this.txtChlID.TabIndex = 12;
            this.txtChlID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtChlID.TextEncode")));
            this.txtChlID.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtChlID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblChlID
            // 
            this.lblChlID.AutoSize = true;
            this.lblChlID.Location = new System.Drawing.Point(132, 67);
            this.lblChlID.Name = "lblChlID";
            this.lblChlID.Size = new System.Drawing.Size(41, 12);
            this.lblChlID.TabIndex = 11;
            this.lblChlID.Text = "通道号";
            // 
            // txtAuxID
            // 
            this.txtAuxID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtAuxID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxID.Enabled = false;
            this.txtAuxID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAuxID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtAuxID.Location = new System.Drawing.Point(302, 62);
            this.txtAuxID.Name = "txtAuxID";
            this.txtAuxID.Size = new System.Drawing.Size(45, 23);
            this.txtAuxID.TabIndex = 14;
            this.txtAuxID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtAuxID.TextEncode")));
            this.txtAuxID.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumber;
            this.txtAuxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblAuxID
            // 
            this.lblAuxID.AutoSize = true;
            this.lblAuxID.Location = new System.Drawing.Point(229, 67);
            this.lblAuxID.Name = "lblAuxID";
            this.lblAuxID.Size = new System.Drawing.Size(65, 12);
            this.lblAuxID.TabIndex = 13;
            this.lblAuxID.Text = "辅助通道号";
            // 
            // txtTestID
            // 
            this.txtTestID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtTestID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestID.Enabled = false;
            this.txtTestID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTestID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtTestID.Location = new System.Drawing.Point(727, 62);
            this.txtTestID.Name = "txtTestID";
            this.txtTestID.Size = new System.Drawing.Size(64, 23);
            this.txtTestID.TabIndex = 16;
            this.txtTestID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtTestID.TextEncode")));
            this.txtTestID.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtTestID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblTestID
            // 
            this.lblTestID.AutoSize = true;
            this.lblTestID.Location = new System.Drawing.Point(680, 67);
            this.lblTestID.Name = "lblTestID";
            this.lblTestID.Size = new System.Drawing.Size(41, 12);
            this.lblTestID.TabIndex = 15;
            this.lblTestID.Text = "测试ID";
            // 
            // txtAuxType
            // 
            this.txtAuxType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtAuxType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxType.Enabled = false;
            this.txtAuxType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAuxType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtAuxType.Location = new System.Drawing.Point(412, 62);
            this.txtAuxType.Name = "txtAuxType";
            this.txtAuxType.Size = new System.Drawing.Size(45, 23);
            this.txtAuxType.TabIndex = 18;
            this.txtAuxType.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtAuxType.TextEncode")));
            this.txtAuxType.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtAuxType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblAuxType
            // 
            this.lblAuxType.AutoSize = true;
            this.lblAuxType.Location = new System.Drawing.Point(352, 67);
            this.lblAuxType.Name = "lblAuxType";
            this.lblAuxType.Size = new System.Drawing.Size(47, 12);
            this.lblAuxType.TabIndex = 17;
            this.lblAuxType.Text = "AuxType";
            // 
            // txtTypeID
            // 
            this.txtTypeID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTypeID.Enabled = false;
            this.txtTypeID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtTypeID.Location = new System.Drawing.Point(511, 62);
            this.txtTypeID.Name = "txtTypeID";
            this.txtTypeID.Size = new System.Drawing.Size(45, 23);
            this.txtTypeID.TabIndex = 20;
            this.txtTypeID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtTypeID.TextEncode")));
            this.txtTypeID.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtTypeID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblTypeID
            // 
            this.lblTypeID.AutoSize = true;
            this.lblTypeID.Location = new System.Drawing.Point(464, 67);
            this.lblTypeID.Name = "lblTypeID";
            this.lblTypeID.Size = new System.Drawing.Size(41, 12);
            this.lblTypeID.TabIndex = 19;
            this.lblTypeID.Text = "TypeID";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Enabled = false;
            this.btnFilter.Location = new System.Drawing.Point(795, 61);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(61, 21);
            this.btnFilter.TabIndex = 21;
            this.btnFilter.Text = "过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // txtDataFlag
            // 
            this.txtDataFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtDataFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataFlag.Enabled = false;
            this.txtDataFlag.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDataFlag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtDataFlag.Location = new System.Drawing.Point(624, 62);
            this.txtDataFlag.Max = 255D;
            this.txtDataFlag.Name = "txtDataFlag";
            this.txtDataFlag.Size = new System.Drawing.Size(45, 23);
            this.txtDataFlag.TabIndex = 23;
            this.txtDataFlag.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtDataFlag.TextEncode")));
            this.txtDataFlag.TextInputType = CommonCtrl.LimitTextBox.InputType.IntNumberNoneZero;
            this.txtDataFlag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblDataFlag
            // 
            this.lblDataFlag.AutoSize = true;
            this.lblDataFlag.Location = new System.Drawing.Point(563, 67);
            this.lblDataFlag.Name = "lblDataFlag";
            this.lblDataFlag.Size = new System.Drawing.Size(53, 12);
            this.lblDataFlag.TabIndex = 22;
            this.lblDataFlag.Text = "DataFlag";
            // 
            // SvrTmpFile
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(866, 559);
            this.Controls.Add(this.txtDataFlag);
            this.Controls.Add(this.txtTypeID);
            this.Controls.Add(this.txtAuxType);
            this.Controls.Add(this.txtTestID);
            this.Controls.Add(this.txtAuxID);
            this.Controls.Add(this.txtChlID);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtVer);
            this.Controls.Add(this.txtDir);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblDataFlag);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.lblTypeID);
            this.Controls.Add(this.lblAuxType);
            this.Controls.Add(this.lblTestID);
            this.Controls.Add(this.lblAuxID);
            this.Controls.Add(this.lblChlID);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.lblFileVer);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SvrTmpFile";
            this.Text = "SvrTmpFile";
            this.Load += new System.EventHandler(this.SvrTmpFile_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SvrTmpFile_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SvrTmpFile_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
