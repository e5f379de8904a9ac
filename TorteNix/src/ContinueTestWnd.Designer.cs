namespace TorteNix
{
    partial class ContinueTestWnd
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContinueTestWnd));
            this.dataGridViewDev = new CommonCtrl.DataGridViewNF();
            this.colDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStartContinue = new System.Windows.Forms.Button();
            this.btnStopContinue = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDev)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDev
            // 
            this.dataGridViewDev.AllowUserToAddRows = false;
            this.dataGridViewDev.AllowUserToResizeColumns = false;
            this.dataGridViewDev.AllowUserToResizeRows = false;
            this.dataGridViewDev.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDev.BackgroundColor = System.Drawing.Color.White;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDev.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewDev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDev.ColumnHeadersVisible = false;
            this.dataGridViewDev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDev,
            this.colIP,
            this.colStatus});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDev.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewDev.Location = new System.Drawing.Point(2, 3);
            this.dataGridViewDev.MultiSelect = false;
            this.dataGridViewDev.Name = "dataGridViewDev";
            this.dataGridViewDev.ReDrawHead = false;
            this.dataGridViewDev.RowHeadersVisible = false;
            this.dataGridViewDev.RowTemplate.Height = 30;
            this.dataGridViewDev.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDev.Size = new System.Drawing.Size(280, 509);
            this.dataGridViewDev.TabIndex = 0;
            this.dataGridViewDev.VirtualMode = true;
            this.dataGridViewDev.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewDev_CellValueNeeded);
            // 
            // colDev
            // 
            this.colDev.HeaderText = "设备";
            this.colDev.Name = "colDev";
            this.colDev.ReadOnly = true;
            this.colDev.Width = 80;
            // 
            // colIP
            // 
            this.colIP.HeaderText = "IP";
            this.colIP.Name = "colIP";
            this.colIP.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // btnStartContinue
            // 
            this.btnStartContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStartContinue.Location = new System.Drawing.Point(48, 518);
            this.btnStartContinue.Name = "btnStartContinue";
            this.btnStartContinue.Size = new System.Drawing.Size(75, 23);
            this.btnStartContinue.TabIndex = 1;
            this.btnStartContinue.Text = "开始接续";
            this.btnStartContinue.UseVisualStyleBackColor = true;
            this.btnStartContinue.Click += new System.EventHandler(this.btnStartContinue_Click);
            // 
            // btnStopContinue
            // 
            this.btnStopContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStopContinue.Enabled = false;
            this.btnStopContinue.Location = new System.Drawing.Point(153, 518);
            this.btnStopContinue.Name = "btnStopContinue";
            this.btnStopContinue.Size = new System.Drawing.Size(75, 23);
            this.btnStopContinue.TabIndex = 2;
            this.btnStopContinue.Text = "停止接续";
            this.btnStopContinue.UseVisualStyleBackColor = true;
            this.btnStopContinue.Click += new System.EventHandler(this.btnStopContinue_Click);
            // 
            // ContinueTestWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 551);
            this.Controls.Add(this.btnStopContinue);
            this.Controls.Add(this.btnStartContinue);
            this.Controls.Add(this.dataGridViewDev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContinueTestWnd";
            this.Text = "接续测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContinueTestWnd_FormClosing);
            this.Load += new System.EventHandler(this.ContinueTestWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDev)).EndInit();
            this.ResumeLayout(false);

        }

        private CommonCtrl.DataGridViewNF dataGridViewDev;
        private System.Windows.Forms.Button btnStartContinue;
        private System.Windows.Forms.Button btnStopContinue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
    }
}
