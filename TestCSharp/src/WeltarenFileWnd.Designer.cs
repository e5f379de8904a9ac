namespace TestCSharp
{
    partial class WeltarenFileWnd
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeltarenFileWnd));
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExportCapEng = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemJumpLine = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new CommonCtrl.LimitTextBox();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.txtWeltarenVer = new CommonCtrl.LimitTextBox();
            this.lblWeltarenVer = new System.Windows.Forms.Label();
            this.txtStepVer = new CommonCtrl.LimitTextBox();
            this.lblStepVer = new System.Windows.Forms.Label();
            this.txtAuxType = new CommonCtrl.LimitTextBox();
            this.lblAuxType = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.txtChl = new CommonCtrl.LimitTextBox();
            this.lblChl = new System.Windows.Forms.Label();
            this.txtTestID = new CommonCtrl.LimitTextBox();
            this.lblTestID = new System.Windows.Forms.Label();
            this.txtDevType = new CommonCtrl.LimitTextBox();
            this.lblDevType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.colIndex,
            this.colFill});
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
            this.dataGridView1.Location = new System.Drawing.Point(12, 76);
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
            this.dataGridView1.Size = new System.Drawing.Size(1103, 637);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            // 
            // colIndex
            // 
            this.colIndex.Frozen = true;
            this.colIndex.HeaderText = "seqID";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFill
            // 
            this.colFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFill.HeaderText = "";
            this.colFill.Name = "colFill";
            this.colFill.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemExportCapEng,
            this.MenuItemJumpLine});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(148, 22);
            this.MenuItemCopy.Text = "复制";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemExportCapEng
            // 
            this.MenuItemExportCapEng.Name = "MenuItemExportCapEng";
            this.MenuItemExportCapEng.Size = new System.Drawing.Size(148, 22);
            this.MenuItemExportCapEng.Text = "导出容量能量";
            this.MenuItemExportCapEng.Visible = false;
            this.MenuItemExportCapEng.Click += new System.EventHandler(this.MenuItemExportCapEng_Click);
            // 
            // MenuItemJumpLine
            // 
            this.MenuItemJumpLine.Name = "MenuItemJumpLine";
            this.MenuItemJumpLine.Size = new System.Drawing.Size(148, 22);
            this.MenuItemJumpLine.Text = "跳转指定行";
            this.MenuItemJumpLine.Click += new System.EventHandler(this.MenuItemJumpLine_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(12, 17);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(83, 12);
            this.lblPath.TabIndex = 1;
            this.lblPath.Text = "NDA文件路径：";
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtPath.Location = new System.Drawing.Point(92, 13);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(990, 23);
            this.txtPath.TabIndex = 2;
            this.txtPath.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtPath.TextEncode")));
            // 
            // BtnOpen
            // 
            this.BtnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOpen.Location = new System.Drawing.Point(1088, 11);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(27, 23);
            this.BtnOpen.TabIndex = 3;
            this.BtnOpen.Text = "...";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // txtWeltarenVer
            // 
            this.txtWeltarenVer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtWeltarenVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeltarenVer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWeltarenVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtWeltarenVer.Location = new System.Drawing.Point(92, 40);
            this.txtWeltarenVer.Name = "txtWeltarenVer";
            this.txtWeltarenVer.ReadOnly = true;
            this.txtWeltarenVer.Size = new System.Drawing.Size(42, 23);
            this.txtWeltarenVer.TabIndex = 5;
            this.txtWeltarenVer.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtWeltarenVer.TextEncode")));
            // 
            // lblWeltarenVer
            // 
            this.lblWeltarenVer.AutoSize = true;
            this.lblWeltarenVer.Location = new System.Drawing.Point(12, 44);
            this.lblWeltarenVer.Name = "lblWeltarenVer";
            this.lblWeltarenVer.Size = new System.Drawing.Size(77, 12);
            this.lblWeltarenVer.TabIndex = 4;
            this.lblWeltarenVer.Text = "WELTAREN VERSION:";
            // 
            // txtStepVer
            // 
            this.txtStepVer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtStepVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStepVer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStepVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtStepVer.Location = new System.Drawing.Point(235, 40);
            this.txtStepVer.Name = "txtStepVer";
            this.txtStepVer.ReadOnly = true;
            this.txtStepVer.Size = new System.Drawing.Size(42, 23);
            this.txtStepVer.TabIndex = 7;
            this.txtStepVer.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtStepVer.TextEncode")));
            // 
            // lblStepVer
            // 
            this.lblStepVer.AutoSize = true;
            this.lblStepVer.Location = new System.Drawing.Point(148, 44);
            this.lblStepVer.Name = "lblStepVer";
            this.lblStepVer.Size = new System.Drawing.Size(83, 12);
            this.lblStepVer.TabIndex = 6;
            this.lblStepVer.Text = "STEP VERSION:";
            // 
            // txtAuxType
            // 
            this.txtAuxType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuxType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtAuxType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAuxType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtAuxType.Location = new System.Drawing.Point(740, 40);
            this.txtAuxType.Name = "txtAuxType";
            this.txtAuxType.ReadOnly = true;
            this.txtAuxType.Size = new System.Drawing.Size(244, 23);
            this.txtAuxType.TabIndex = 9;
            this.txtAuxType.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtAuxType.TextEncode")));
            // 
            // lblAuxType
            // 
            this.lblAuxType.AutoSize = true;
            this.lblAuxType.Location = new System.Drawing.Point(671, 44);
            this.lblAuxType.Name = "lblAuxType";
            this.lblAuxType.Size = new System.Drawing.Size(59, 12);
            this.lblAuxType.TabIndex = 8;
            this.lblAuxType.Text = "辅助通道:";
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheck.Location = new System.Drawing.Point(998, 39);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(117, 23);
            this.btnCheck.TabIndex = 10;
            this.btnCheck.Text = "检查数据完整性";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // txtChl
            // 
            this.txtChl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtChl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtChl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtChl.Location = new System.Drawing.Point(461, 40);
            this.txtChl.Name = "txtChl";
            this.txtChl.ReadOnly = true;
            this.txtChl.Size = new System.Drawing.Size(69, 23);
            this.txtChl.TabIndex = 12;
            this.txtChl.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtChl.TextEncode")));
            // 
            // lblChl
            // 
            this.lblChl.AutoSize = true;
            this.lblChl.Location = new System.Drawing.Point(416, 44);
            this.lblChl.Name = "lblChl";
            this.lblChl.Size = new System.Drawing.Size(35, 12);
            this.lblChl.TabIndex = 11;
            this.lblChl.Text = "通道:";
            // 
            // txtTestID
            // 
            this.txtTestID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtTestID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTestID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtTestID.Location = new System.Drawing.Point(593, 40);
            this.txtTestID.Name = "txtTestID";
            this.txtTestID.ReadOnly = true;
            this.txtTestID.Size = new System.Drawing.Size(69, 23);
            this.txtTestID.TabIndex = 14;
            this.txtTestID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtTestID.TextEncode")));
            // 
            // lblTestID
            // 
            this.lblTestID.AutoSize = true;
            this.lblTestID.Location = new System.Drawing.Point(537, 44);
            this.lblTestID.Name = "lblTestID";
            this.lblTestID.Size = new System.Drawing.Size(47, 12);
            this.lblTestID.TabIndex = 13;
            this.lblTestID.Text = "测试ID:";
            // 
            // txtDevType
            // 
            this.txtDevType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtDevType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDevType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDevType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtDevType.Location = new System.Drawing.Point(361, 40);
            this.txtDevType.Name = "txtDevType";
            this.txtDevType.ReadOnly = true;
            this.txtDevType.Size = new System.Drawing.Size(42, 23);
            this.txtDevType.TabIndex = 16;
            this.txtDevType.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtDevType.TextEncode")));
            // 
            // lblDevType
            // 
            this.lblDevType.AutoSize = true;
            this.lblDevType.Location = new System.Drawing.Point(293, 45);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new System.Drawing.Size(59, 12);
            this.lblDevType.TabIndex = 15;
            this.lblDevType.Text = "设备类型:";
            // 
            // WeltarenFileWnd
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 725);
            this.Controls.Add(this.txtDevType);
            this.Controls.Add(this.txtTestID);
            this.Controls.Add(this.txtChl);
            this.Controls.Add(this.txtAuxType);
            this.Controls.Add(this.txtStepVer);
            this.Controls.Add(this.txtWeltarenVer);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblDevType);
            this.Controls.Add(this.lblTestID);
            this.Controls.Add(this.lblChl);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblAuxType);
            this.Controls.Add(this.lblStepVer);
            this.Controls.Add(this.lblWeltarenVer);
            this.Controls.Add(this.BtnOpen);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WeltarenFileWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestWELTAREN";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.WeltarenFileWnd_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.WeltarenFileWnd_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommonCtrl.DataGridViewNF dataGridView1;
        private System.Windows.Forms.Label lblPath;
        private CommonCtrl.LimitTextBox txtPath;
        private System.Windows.Forms.Button BtnOpen;
        private CommonCtrl.LimitTextBox txtWeltarenVer;
        private System.Windows.Forms.Label lblWeltarenVer;
        private CommonCtrl.LimitTextBox txtStepVer;
        private System.Windows.Forms.Label lblStepVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFill;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private CommonCtrl.LimitTextBox txtAuxType;
        private System.Windows.Forms.Label lblAuxType;
        private System.Windows.Forms.Button btnCheck;
        private CommonCtrl.LimitTextBox txtChl;
        private System.Windows.Forms.Label lblChl;
        private CommonCtrl.LimitTextBox txtTestID;
        private System.Windows.Forms.Label lblTestID;
        private CommonCtrl.LimitTextBox txtDevType;
        private System.Windows.Forms.Label lblDevType;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExportCapEng;
        private System.Windows.Forms.ToolStripMenuItem MenuItemJumpLine;
    }
}
