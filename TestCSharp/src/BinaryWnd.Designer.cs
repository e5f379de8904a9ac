namespace TestCSharp
{
    partial class BinaryWnd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BinaryWnd));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRowCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colTxtCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOpen = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemPos = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMark1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMark2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMark3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMark4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetRemark1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetRemark2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCancelRemark = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblUShort = new System.Windows.Forms.Label();
            this.lblUInt = new System.Windows.Forms.Label();
            this.lblInt = new System.Windows.Forms.Label();
            this.lblUInt64 = new System.Windows.Forms.Label();
            this.lblInt64 = new System.Windows.Forms.Label();
            this.lblDouble = new System.Windows.Forms.Label();
            this.lblFloat = new System.Windows.Forms.Label();
            this.rbBigEnd = new System.Windows.Forms.RadioButton();
            this.rbLittleEnd = new System.Windows.Forms.RadioButton();
            this.txtImport = new System.Windows.Forms.RichTextBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.txtDouble = new CommonCtrl.LimitTextBox();
            this.txtFloat = new CommonCtrl.LimitTextBox();
            this.txtUInt64 = new CommonCtrl.LimitTextBox();
            this.txtInt64 = new CommonCtrl.LimitTextBox();
            this.txtUInt = new CommonCtrl.LimitTextBox();
            this.txtInt = new CommonCtrl.LimitTextBox();
            this.txtUShort = new CommonCtrl.LimitTextBox();
            this.txtShort = new CommonCtrl.LimitTextBox();
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.colRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPath = new CommonCtrl.LimitTextBox();
            this.txtStartPos = new CommonCtrl.LimitTextBox();
            this.lblStartPos = new System.Windows.Forms.Label();
            this.txtReadLen = new CommonCtrl.LimitTextBox();
            this.lblReadSize = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Location = new System.Drawing.Point(861, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(54, 23);
            this.btnOpen.TabIndex = 8;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemPos,
            this.MenuItemMark1,
            this.MenuItemMark2,
            this.MenuItemMark3,
            this.MenuItemMark4,
            this.MenuItemSetRemark1,
            this.MenuItemSetRemark2,
            this.MenuItemCancelRemark,
            this.MenuItemCopy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 202);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // MenuItemPos
            // 
            this.MenuItemPos.Name = "MenuItemPos";
            this.MenuItemPos.Size = new System.Drawing.Size(124, 22);
            this.MenuItemPos.Text = "定位";
            this.MenuItemPos.Click += new System.EventHandler(this.MenuItemPos_Click);
            // 
            // MenuItemMark1
            // 
            this.MenuItemMark1.Name = "MenuItemMark1";
            this.MenuItemMark1.Size = new System.Drawing.Size(124, 22);
            this.MenuItemMark1.Text = "查找1";
            this.MenuItemMark1.Click += new System.EventHandler(this.MenuItemMark1_Click);
            // 
            // MenuItemMark2
            // 
            this.MenuItemMark2.Name = "MenuItemMark2";
            this.MenuItemMark2.Size = new System.Drawing.Size(124, 22);
            this.MenuItemMark2.Text = "查找2";
            this.MenuItemMark2.Click += new System.EventHandler(this.MenuItemMark2_Click);
            // 
            // MenuItemMark3
            // 
            this.MenuItemMark3.Name = "MenuItemMark3";
            this.MenuItemMark3.Size = new System.Drawing.Size(124, 22);
            this.MenuItemMark3.Text = "查找3";
            this.MenuItemMark3.Click += new System.EventHandler(this.MenuItemMark3_Click);
            // 
            // MenuItemMark4
            // 
            this.MenuItemMark4.Name = "MenuItemMark4";
            this.MenuItemMark4.Size = new System.Drawing.Size(124, 22);
            this.MenuItemMark4.Text = "查找4";
            this.MenuItemMark4.Click += new System.EventHandler(this.MenuItemMark4_Click);
            // 
            // MenuItemSetRemark1
            // 
            this.MenuItemSetRemark1.Name = "MenuItemSetRemark1";
            this.MenuItemSetRemark1.Size = new System.Drawing.Size(124, 22);
            this.MenuItemSetRemark1.Text = "标记1";
            this.MenuItemSetRemark1.Click += new System.EventHandler(this.MenuItemSetRemark1_Click);
            // 
            // MenuItemSetRemark2
            // 
            this.MenuItemSetRemark2.Name = "MenuItemSetRemark2";
            this.MenuItemSetRemark2.Size = new System.Drawing.Size(124, 22);
            this.MenuItemSetRemark2.Text = "标记2";
            this.MenuItemSetRemark2.Click += new System.EventHandler(this.MenuItemSetRemark2_Click);
            // 
            // MenuItemCancelRemark
            // 
            this.MenuItemCancelRemark.Name = "MenuItemCancelRemark";
            this.MenuItemCancelRemark.Size = new System.Drawing.Size(124, 22);
            this.MenuItemCancelRemark.Text = "取消标记";
            this.MenuItemCancelRemark.Click += new System.EventHandler(this.MenuItemCancelRemark_Click);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(124, 22);
            this.MenuItemCopy.Text = "复制";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // lblShort
            // 
            this.lblShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(108, 399);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(35, 12);
            this.lblShort.TabIndex = 11;
            this.lblShort.Text = "short";
            // 
            // lblUShort
            // 
            this.lblUShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUShort.AutoSize = true;
            this.lblUShort.Location = new System.Drawing.Point(107, 428);
            this.lblUShort.Name = "lblUShort";
            this.lblUShort.Size = new System.Drawing.Size(41, 12);
            this.lblUShort.TabIndex = 13;
            this.lblUShort.Text = "ushort";
            // 
            // lblUInt
            // 
            this.lblUInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUInt.AutoSize = true;
            this.lblUInt.Location = new System.Drawing.Point(262, 429);
            this.lblUInt.Name = "lblUInt";
            this.lblUInt.Size = new System.Drawing.Size(29, 12);
            this.lblUInt.TabIndex = 17;
            this.lblUInt.Text = "uint";
            // 
            // lblInt
            // 
            this.lblInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInt.AutoSize = true;
            this.lblInt.Location = new System.Drawing.Point(262, 400);
            this.lblInt.Name = "lblInt";
            this.lblInt.Size = new System.Drawing.Size(23, 12);
            this.lblInt.TabIndex = 15;
            this.lblInt.Text = "int";
            // 
            // lblUInt64
            // 
            this.lblUInt64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUInt64.AutoSize = true;
            this.lblUInt64.Location = new System.Drawing.Point(408, 428);
            this.lblUInt64.Name = "lblUInt64";
            this.lblUInt64.Size = new System.Drawing.Size(41, 12);
            this.lblUInt64.TabIndex = 21;
            this.lblUInt64.Text = "uint64";
            // 
            // lblInt64
            // 
            this.lblInt64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInt64.AutoSize = true;
            this.lblInt64.Location = new System.Drawing.Point(408, 399);
            this.lblInt64.Name = "lblInt64";
            this.lblInt64.Size = new System.Drawing.Size(35, 12);
            this.lblInt64.TabIndex = 19;
            this.lblInt64.Text = "int64";
            // 
            // lblDouble
            // 
            this.lblDouble.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDouble.AutoSize = true;
            this.lblDouble.Location = new System.Drawing.Point(563, 428);
            this.lblDouble.Name = "lblDouble";
            this.lblDouble.Size = new System.Drawing.Size(41, 12);
            this.lblDouble.TabIndex = 25;
            this.lblDouble.Text = "double";
            // 
            // lblFloat
            // 
            this.lblFloat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFloat.AutoSize = true;
            this.lblFloat.Location = new System.Drawing.Point(563, 399);
            this.lblFloat.Name = "lblFloat";
            this.lblFloat.Size = new System.Drawing.Size(35, 12);
            this.lblFloat.TabIndex = 23;
            this.lblFloat.Text = "float";
            // 
            // rbBigEnd
            // 
            this.rbBigEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbBigEnd.AutoSize = true;
            this.rbBigEnd.Location = new System.Drawing.Point(12, 398);
            this.rbBigEnd.Name = "rbBigEnd";
            this.rbBigEnd.Size = new System.Drawing.Size(47, 16);
            this.rbBigEnd.TabIndex = 27;
            this.rbBigEnd.Text = "大端";
            this.rbBigEnd.UseVisualStyleBackColor = true;
            this.rbBigEnd.CheckedChanged += new System.EventHandler(this.rbBigEnd_CheckedChanged);
            // 
            // rbLittleEnd
            // 
            this.rbLittleEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbLittleEnd.AutoSize = true;
            this.rbLittleEnd.Checked = true;
            this.rbLittleEnd.Location = new System.Drawing.Point(12, 424);
            this.rbLittleEnd.Name = "rbLittleEnd";
            this.rbLittleEnd.Size = new System.Drawing.Size(47, 16);
            this.rbLittleEnd.TabIndex = 28;
            this.rbLittleEnd.TabStop = true;
            this.rbLittleEnd.Text = "小端";
            this.rbLittleEnd.UseVisualStyleBackColor = true;
            this.rbLittleEnd.CheckedChanged += new System.EventHandler(this.rbLittleEnd_CheckedChanged);
            // 
            // txtImport
            // 
            this.txtImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImport.Location = new System.Drawing.Point(4, 33);
            this.txtImport.Name = "txtImport";
            this.txtImport.Size = new System.Drawing.Size(853, 56);
            this.txtImport.TabIndex = 29;
            this.txtImport.Text = "";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(861, 33);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(54, 56);
            this.btnImport.TabIndex = 30;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtDouble
            // 
            this.txtDouble.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDouble.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtDouble.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDouble.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDouble.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtDouble.Location = new System.Drawing.Point(610, 423);
            this.txtDouble.Name = "txtDouble";
            this.txtDouble.ReadOnly = true;
            this.txtDouble.Size = new System.Drawing.Size(91, 23);
            this.txtDouble.TabIndex = 26;
            this.txtDouble.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtDouble.TextEncode")));
            // 
            // txtFloat
            // 
            this.txtFloat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFloat.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtFloat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFloat.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFloat.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtFloat.Location = new System.Drawing.Point(610, 394);
            this.txtFloat.Name = "txtFloat";
            this.txtFloat.ReadOnly = true;
            this.txtFloat.Size = new System.Drawing.Size(91, 23);
            this.txtFloat.TabIndex = 24;
            this.txtFloat.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtFloat.TextEncode")));
            // 
            // txtUInt64
            // 
            this.txtUInt64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUInt64.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtUInt64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUInt64.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUInt64.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtUInt64.Location = new System.Drawing.Point(455, 423);
            this.txtUInt64.Name = "txtUInt64";
            this.txtUInt64.ReadOnly = true;
            this.txtUInt64.Size = new System.Drawing.Size(91, 23);
            this.txtUInt64.TabIndex = 22;
            this.txtUInt64.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtUInt64.TextEncode")));
            // 
            // txtInt64
            // 
            this.txtInt64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInt64.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtInt64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInt64.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtInt64.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtInt64.Location = new System.Drawing.Point(455, 394);
            this.txtInt64.Name = "txtInt64";
            this.txtInt64.ReadOnly = true;
            this.txtInt64.Size = new System.Drawing.Size(91, 23);
            this.txtInt64.TabIndex = 20;
            this.txtInt64.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtInt64.TextEncode")));
            // 
            // txtUInt
            // 
            this.txtUInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUInt.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtUInt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUInt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUInt.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtUInt.Location = new System.Drawing.Point(297, 424);
            this.txtUInt.Name = "txtUInt";
            this.txtUInt.ReadOnly = true;
            this.txtUInt.Size = new System.Drawing.Size(91, 23);
            this.txtUInt.TabIndex = 18;
            this.txtUInt.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtUInt.TextEncode")));
            // 
            // txtInt
            // 
            this.txtInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInt.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtInt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtInt.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtInt.Location = new System.Drawing.Point(297, 395);
            this.txtInt.Name = "txtInt";
            this.txtInt.ReadOnly = true;
            this.txtInt.Size = new System.Drawing.Size(91, 23);
            this.txtInt.TabIndex = 16;
            this.txtInt.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtInt.TextEncode")));
            // 
            // txtUShort
            // 
            this.txtUShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUShort.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtUShort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUShort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUShort.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtUShort.Location = new System.Drawing.Point(152, 423);
            this.txtUShort.Name = "txtUShort";
            this.txtUShort.ReadOnly = true;
            this.txtUShort.Size = new System.Drawing.Size(91, 23);
            this.txtUShort.TabIndex = 14;
            this.txtUShort.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtUShort.TextEncode")));
            // 
            // txtShort
            // 
            this.txtShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtShort.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtShort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtShort.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtShort.Location = new System.Drawing.Point(152, 394);
            this.txtShort.Name = "txtShort";
            this.txtShort.ReadOnly = true;
            this.txtShort.Size = new System.Drawing.Size(91, 23);
            this.txtShort.TabIndex = 12;
            this.txtShort.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtShort.TextEncode")));
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.bIntervalColor = false;
            this.dataGridView1.bNeedDisableGray = false;
            this.dataGridView1.bWhetherWrap = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            headerCellStyle.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRow,
            this.col0,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.colA,
            this.colB,
            this.colC,
            this.colD,
            this.colE,
            this.colF,
            this.colTxt});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 170, 5);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.EnableCellValueChanged = true;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridView1.Location = new System.Drawing.Point(5, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReDrawHead = false;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            rowHeaderCellStyle.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 170, 5);
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(912, 295);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // colRow
            // 
            colRowCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colRowCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            colRowCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            colRowCellStyle.ForeColor = System.Drawing.Color.Black;
            colRowCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            colRowCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.colRow.DefaultCellStyle = colRowCellStyle;
            this.colRow.HeaderText = "";
            this.colRow.Name = "colRow";
            this.colRow.ReadOnly = true;
            this.colRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRow.Width = 130;
            // 
            // col0
            // 
            this.col0.HeaderText = "0";
            this.col0.Name = "col0";
            this.col0.ReadOnly = true;
            this.col0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col0.Width = 30;
            // 
            // col1
            // 
            this.col1.HeaderText = "1";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1.Width = 30;
            // 
            // col2
            // 
            this.col2.HeaderText = "2";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2.Width = 30;
            // 
            // col3
            // 
            this.col3.HeaderText = "3";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col3.Width = 30;
            // 
            // col4
            // 
            this.col4.HeaderText = "4";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4.Width = 30;
            // 
            // col5
            // 
            this.col5.HeaderText = "5";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col5.Width = 30;
            // 
            // col6
            // 
            this.col6.HeaderText = "6";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col6.Width = 30;
            // 
            // col7
            // 
            this.col7.HeaderText = "7";
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col7.Width = 30;
            // 
            // col8
            // 
            this.col8.HeaderText = "8";
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col8.Width = 30;
            // 
            // col9
            // 
            this.col9.HeaderText = "9";
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col9.Width = 30;
            // 
            // colA
            // 
            this.colA.HeaderText = "A";
            this.colA.Name = "colA";
            this.colA.ReadOnly = true;
            this.colA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colA.Width = 30;
            // 
            // colB
            // 
            this.colB.HeaderText = "B";
            this.colB.Name = "colB";
            this.colB.ReadOnly = true;
            this.colB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colB.Width = 30;
            // 
            // colC
            // 
            this.colC.HeaderText = "C";
            this.colC.Name = "colC";
            this.colC.ReadOnly = true;
            this.colC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colC.Width = 30;
            // 
            // colD
            // 
            this.colD.HeaderText = "D";
            this.colD.Name = "colD";
            this.colD.ReadOnly = true;
            this.colD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colD.Width = 30;
            // 
            // colE
            // 
            this.colE.HeaderText = "E";
            this.colE.Name = "colE";
            this.colE.ReadOnly = true;
            this.colE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colE.Width = 30;
            // 
            // colF
            // 
            this.colF.HeaderText = "F";
            this.colF.Name = "colF";
            this.colF.ReadOnly = true;
            this.colF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colF.Width = 30;
            // 
            // colTxt
            // 
            this.colTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colTxtCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colTxtCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            colTxtCellStyle.ForeColor = System.Drawing.Color.Black;
            colTxtCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            colTxtCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.colTxt.DefaultCellStyle = colTxtCellStyle;
            this.colTxt.HeaderText = "";
            this.colTxt.Name = "colTxt";
            this.colTxt.ReadOnly = true;
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPath.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtPath.Location = new System.Drawing.Point(4, 4);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(853, 23);
            this.txtPath.TabIndex = 9;
            this.txtPath.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtPath.TextEncode")));
            this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
            this.txtPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPath_KeyDown);
            // 
            // txtStartPos
            // 
            this.txtStartPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtStartPos.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtStartPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStartPos.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStartPos.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtStartPos.Location = new System.Drawing.Point(783, 394);
            this.txtStartPos.Name = "txtStartPos";
            this.txtStartPos.Size = new System.Drawing.Size(91, 23);
            this.txtStartPos.TabIndex = 32;
            this.txtStartPos.Text = "0";
            this.txtStartPos.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtStartPos.TextEncode")));
            this.txtStartPos.TextInputType = CommonCtrl.LimitTextBox.InputType.NonNegativeInteger;
            this.txtStartPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartPos_KeyDown);
            // 
            // lblStartPos
            // 
            this.lblStartPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStartPos.Location = new System.Drawing.Point(713, 395);
            this.lblStartPos.Name = "lblStartPos";
            this.lblStartPos.Size = new System.Drawing.Size(64, 24);
            this.lblStartPos.TabIndex = 31;
            this.lblStartPos.Text = "起始位置";
            this.lblStartPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReadLen
            // 
            this.txtReadLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReadLen.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtReadLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReadLen.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtReadLen.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtReadLen.Location = new System.Drawing.Point(783, 422);
            this.txtReadLen.Max = 104857600D;
            this.txtReadLen.Name = "txtReadLen";
            this.txtReadLen.Size = new System.Drawing.Size(91, 23);
            this.txtReadLen.TabIndex = 34;
            this.txtReadLen.Text = "10485760";
            this.txtReadLen.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtReadLen.TextEncode")));
            this.txtReadLen.TextInputType = CommonCtrl.LimitTextBox.InputType.PositiveInteger;
            this.txtReadLen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartPos_KeyDown);
            // 
            // lblReadSize
            // 
            this.lblReadSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReadSize.AutoSize = true;
            this.lblReadSize.Location = new System.Drawing.Point(713, 427);
            this.lblReadSize.Name = "lblReadSize";
            this.lblReadSize.Size = new System.Drawing.Size(53, 12);
            this.lblReadSize.TabIndex = 33;
            this.lblReadSize.Text = "读取大小";
            // 
            // BinaryWnd
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(919, 451);
            this.Controls.Add(this.txtReadLen);
            this.Controls.Add(this.lblReadSize);
            this.Controls.Add(this.txtStartPos);
            this.Controls.Add(this.lblStartPos);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.txtImport);
            this.Controls.Add(this.rbLittleEnd);
            this.Controls.Add(this.rbBigEnd);
            this.Controls.Add(this.txtDouble);
            this.Controls.Add(this.lblDouble);
            this.Controls.Add(this.txtFloat);
            this.Controls.Add(this.lblFloat);
            this.Controls.Add(this.txtUInt64);
            this.Controls.Add(this.lblUInt64);
            this.Controls.Add(this.txtInt64);
            this.Controls.Add(this.lblInt64);
            this.Controls.Add(this.txtUInt);
            this.Controls.Add(this.lblUInt);
            this.Controls.Add(this.txtInt);
            this.Controls.Add(this.lblInt);
            this.Controls.Add(this.txtUShort);
            this.Controls.Add(this.lblUShort);
            this.Controls.Add(this.txtShort);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BinaryWnd";
            this.Text = "BinaryReader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BinaryWnd_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.BinaryWnd_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.BinaryWnd_DragEnter);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOpen;
        private CommonCtrl.LimitTextBox txtPath;
        private CommonCtrl.DataGridViewNF dataGridView1;
        private System.Windows.Forms.Label lblShort;
        private CommonCtrl.LimitTextBox txtShort;
        private CommonCtrl.LimitTextBox txtUShort;
        private System.Windows.Forms.Label lblUShort;
        private CommonCtrl.LimitTextBox txtUInt;
        private System.Windows.Forms.Label lblUInt;
        private CommonCtrl.LimitTextBox txtInt;
        private System.Windows.Forms.Label lblInt;
        private CommonCtrl.LimitTextBox txtUInt64;
        private System.Windows.Forms.Label lblUInt64;
        private CommonCtrl.LimitTextBox txtInt64;
        private System.Windows.Forms.Label lblInt64;
        private CommonCtrl.LimitTextBox txtDouble;
        private System.Windows.Forms.Label lblDouble;
        private CommonCtrl.LimitTextBox txtFloat;
        private System.Windows.Forms.Label lblFloat;
        private System.Windows.Forms.RadioButton rbBigEnd;
        private System.Windows.Forms.RadioButton rbLittleEnd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMark1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMark2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMark3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMark4;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.Windows.Forms.RichTextBox txtImport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSetRemark1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSetRemark2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCancelRemark;
        private CommonCtrl.LimitTextBox txtStartPos;
        private System.Windows.Forms.Label lblStartPos;
        private CommonCtrl.LimitTextBox txtReadLen;
        private System.Windows.Forms.Label lblReadSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn col0;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxt;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPos;
    }
}
