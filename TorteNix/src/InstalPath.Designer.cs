namespace TorteNix
{
    partial class InstalPath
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstalPath));
            this.gbPath = new System.Windows.Forms.GroupBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.cbChangePath = new System.Windows.Forms.CheckBox();
            this.gbCurrSvr = new System.Windows.Forms.GroupBox();
            this.gbCurrTip = new System.Windows.Forms.GroupBox();
            this.lblTipCurr = new System.Windows.Forms.Label();
            this.lblCurrVerValue = new System.Windows.Forms.Label();
            this.lblCurrVer = new System.Windows.Forms.Label();
            this.gbNewSvr = new System.Windows.Forms.GroupBox();
            this.gbNewTip = new System.Windows.Forms.GroupBox();
            this.lblTipNew = new System.Windows.Forms.Label();
            this.cbVerNew = new System.Windows.Forms.ComboBox();
            this.lblNewVer = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbPath.SuspendLayout();
            this.gbCurrSvr.SuspendLayout();
            this.gbCurrTip.SuspendLayout();
            this.gbNewSvr.SuspendLayout();
            this.gbNewTip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPath
            // 
            this.gbPath.Controls.Add(this.btnPath);
            this.gbPath.Controls.Add(this.txtPath);
            this.gbPath.Controls.Add(this.cbChangePath);
            this.gbPath.Location = new System.Drawing.Point(2, 12);
            this.gbPath.Name = "gbPath";
            this.gbPath.Size = new System.Drawing.Size(508, 66);
            this.gbPath.TabIndex = 0;
            this.gbPath.TabStop = false;
            this.gbPath.Text = "安装路径";
            // 
            // btnPath
            // 
            this.btnPath.Enabled = false;
            this.btnPath.Location = new System.Drawing.Point(473, 24);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(32, 23);
            this.btnPath.TabIndex = 2;
            this.btnPath.Text = "...";
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(140, 25);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(333, 21);
            this.txtPath.TabIndex = 1;
            // 
            // cbChangePath
            // 
            this.cbChangePath.Location = new System.Drawing.Point(11, 22);
            this.cbChangePath.Name = "cbChangePath";
            this.cbChangePath.Size = new System.Drawing.Size(123, 30);
            this.cbChangePath.TabIndex = 0;
            this.cbChangePath.Text = "更改安装路径";
            this.cbChangePath.UseVisualStyleBackColor = true;
            this.cbChangePath.CheckedChanged += new System.EventHandler(this.cbChangePath_CheckedChanged);
            // 
            // gbCurrSvr
            // 
            this.gbCurrSvr.Controls.Add(this.gbCurrTip);
            this.gbCurrSvr.Controls.Add(this.lblCurrVerValue);
            this.gbCurrSvr.Controls.Add(this.lblCurrVer);
            this.gbCurrSvr.Location = new System.Drawing.Point(7, 84);
            this.gbCurrSvr.Name = "gbCurrSvr";
            this.gbCurrSvr.Size = new System.Drawing.Size(250, 141);
            this.gbCurrSvr.TabIndex = 1;
            this.gbCurrSvr.TabStop = false;
            this.gbCurrSvr.Text = "当前服务器";
            // 
            // gbCurrTip
            // 
            this.gbCurrTip.Controls.Add(this.lblTipCurr);
            this.gbCurrTip.Location = new System.Drawing.Point(6, 50);
            this.gbCurrTip.Name = "gbCurrTip";
            this.gbCurrTip.Size = new System.Drawing.Size(244, 85);
            this.gbCurrTip.TabIndex = 2;
            this.gbCurrTip.TabStop = false;
            this.gbCurrTip.Text = "描述";
            // 
            // lblTipCurr
            // 
            this.lblTipCurr.Location = new System.Drawing.Point(6, 17);
            this.lblTipCurr.Name = "lblTipCurr";
            this.lblTipCurr.Size = new System.Drawing.Size(232, 65);
            this.lblTipCurr.TabIndex = 1;
            // 
            // lblCurrVerValue
            // 
            this.lblCurrVerValue.Location = new System.Drawing.Point(64, 26);
            this.lblCurrVerValue.Name = "lblCurrVerValue";
            this.lblCurrVerValue.Size = new System.Drawing.Size(180, 31);
            this.lblCurrVerValue.TabIndex = 1;
            this.lblCurrVerValue.Text = "BTSX.X.X";
            // 
            // lblCurrVer
            // 
            this.lblCurrVer.AutoSize = true;
            this.lblCurrVer.Location = new System.Drawing.Point(6, 26);
            this.lblCurrVer.Name = "lblCurrVer";
            this.lblCurrVer.Size = new System.Drawing.Size(35, 12);
            this.lblCurrVer.TabIndex = 0;
            this.lblCurrVer.Text = "版本:";
            // 
            // gbNewSvr
            // 
            this.gbNewSvr.Controls.Add(this.gbNewTip);
            this.gbNewSvr.Controls.Add(this.cbVerNew);
            this.gbNewSvr.Controls.Add(this.lblNewVer);
            this.gbNewSvr.Location = new System.Drawing.Point(260, 84);
            this.gbNewSvr.Name = "gbNewSvr";
            this.gbNewSvr.Size = new System.Drawing.Size(250, 141);
            this.gbNewSvr.TabIndex = 2;
            this.gbNewSvr.TabStop = false;
            this.gbNewSvr.Text = "新服务器";
            // 
            // gbNewTip
            // 
            this.gbNewTip.Controls.Add(this.lblTipNew);
            this.gbNewTip.Location = new System.Drawing.Point(6, 50);
            this.gbNewTip.Name = "gbNewTip";
            this.gbNewTip.Size = new System.Drawing.Size(241, 85);
            this.gbNewTip.TabIndex = 3;
            this.gbNewTip.TabStop = false;
            this.gbNewTip.Text = "描述";
            // 
            // lblTipNew
            // 
            this.lblTipNew.Location = new System.Drawing.Point(6, 17);
            this.lblTipNew.Name = "lblTipNew";
            this.lblTipNew.Size = new System.Drawing.Size(229, 65);
            this.lblTipNew.TabIndex = 2;
            // 
            // cbVerNew
            // 
            this.cbVerNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerNew.FormattingEnabled = true;
            this.cbVerNew.Location = new System.Drawing.Point(94, 22);
            this.cbVerNew.Name = "cbVerNew";
            this.cbVerNew.Size = new System.Drawing.Size(121, 20);
            this.cbVerNew.TabIndex = 2;
            this.cbVerNew.SelectedIndexChanged += new System.EventHandler(this.cbVerNew_SelectedIndexChanged);
            // 
            // lblNewVer
            // 
            this.lblNewVer.AutoSize = true;
            this.lblNewVer.Location = new System.Drawing.Point(6, 26);
            this.lblNewVer.Name = "lblNewVer";
            this.lblNewVer.Size = new System.Drawing.Size(35, 12);
            this.lblNewVer.TabIndex = 1;
            this.lblNewVer.Text = "版本:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(123, 231);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, 231);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // InstalPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(513, 261);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbNewSvr);
            this.Controls.Add(this.gbCurrSvr);
            this.Controls.Add(this.gbPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstalPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "安装路径";
            this.Load += new System.EventHandler(this.InstalPath_Load);
            this.gbPath.ResumeLayout(false);
            this.gbPath.PerformLayout();
            this.gbCurrSvr.ResumeLayout(false);
            this.gbCurrSvr.PerformLayout();
            this.gbCurrTip.ResumeLayout(false);
            this.gbNewSvr.ResumeLayout(false);
            this.gbNewSvr.PerformLayout();
            this.gbNewTip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbPath;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.CheckBox cbChangePath;
        private System.Windows.Forms.GroupBox gbCurrSvr;
        private System.Windows.Forms.GroupBox gbCurrTip;
        private System.Windows.Forms.Label lblTipCurr;
        private System.Windows.Forms.Label lblCurrVerValue;
        private System.Windows.Forms.Label lblCurrVer;
        private System.Windows.Forms.GroupBox gbNewSvr;
        private System.Windows.Forms.GroupBox gbNewTip;
        private System.Windows.Forms.Label lblTipNew;
        private System.Windows.Forms.ComboBox cbVerNew;
        private System.Windows.Forms.Label lblNewVer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
