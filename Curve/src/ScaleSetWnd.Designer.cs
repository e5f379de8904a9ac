namespace Curve
{
    partial class ScaleSetWnd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleSetWnd));
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbTitleInAxis = new System.Windows.Forms.CheckBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.panelCurveColor = new System.Windows.Forms.Panel();
            this.lblCurveColor = new System.Windows.Forms.Label();
            this.panelBackupColor = new System.Windows.Forms.Panel();
            this.lblBackupColor = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMinorSize = new System.Windows.Forms.Label();
            this.lblMajorSize = new System.Windows.Forms.Label();
            this.lblAxisLength = new System.Windows.Forms.Label();
            this.lblAxisWidth = new System.Windows.Forms.Label();
            this.groupAxis = new System.Windows.Forms.GroupBox();
            this.groupGlobal = new System.Windows.Forms.GroupBox();
            this.cbAxis = new System.Windows.Forms.ComboBox();
            this.btnOnApply = new System.Windows.Forms.Button();
            this.txtAxisLength = new CommonCtrl.LimitTextBox();
            this.txtAxisWidth = new CommonCtrl.LimitTextBox();
            this.txtMajorSize = new CommonCtrl.LimitTextBox();
            this.txtTitle = new CommonCtrl.LimitTextBox();
            this.txtMin = new CommonCtrl.LimitTextBox();
            this.txtMax = new CommonCtrl.LimitTextBox();
            this.txtMinorSize = new CommonCtrl.LimitTextBox();
            this.groupAxis.SuspendLayout();
            this.groupGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(7, 60);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(41, 12);
            this.lblMin.TabIndex = 1;
            this.lblMin.Text = "最小值";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(7, 96);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(41, 12);
            this.lblMax.TabIndex = 2;
            this.lblMax.Text = "最大值";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(221, 318);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(81, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(322, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbTitleInAxis
            // 
            this.cbTitleInAxis.AutoSize = true;
            this.cbTitleInAxis.Location = new System.Drawing.Point(10, 103);
            this.cbTitleInAxis.Name = "cbTitleInAxis";
            this.cbTitleInAxis.Size = new System.Drawing.Size(120, 16);
            this.cbTitleInAxis.TabIndex = 5;
            this.cbTitleInAxis.Text = "标题显示在坐标轴";
            this.cbTitleInAxis.UseVisualStyleBackColor = true;
            this.cbTitleInAxis.CheckedChanged += new System.EventHandler(this.cbTitleInAxis_CheckedChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(7, 27);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 12);
            this.lblUnit.TabIndex = 6;
            this.lblUnit.Text = "单位";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(113, 23);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(121, 20);
            this.cbUnit.TabIndex = 7;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            // 
            // panelCurveColor
            // 
            this.panelCurveColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCurveColor.Location = new System.Drawing.Point(113, 125);
            this.panelCurveColor.Name = "panelCurveColor";
            this.panelCurveColor.Size = new System.Drawing.Size(121, 24);
            this.panelCurveColor.TabIndex = 9;
            this.panelCurveColor.BackColorChanged += new System.EventHandler(this.Color_BackColorChanged);
            this.panelCurveColor.Click += new System.EventHandler(this.panelCurveColor_Click);
            // 
            // lblCurveColor
            // 
            this.lblCurveColor.AutoSize = true;
            this.lblCurveColor.Location = new System.Drawing.Point(7, 132);
            this.lblCurveColor.Name = "lblCurveColor";
            this.lblCurveColor.Size = new System.Drawing.Size(53, 12);
            this.lblCurveColor.TabIndex = 8;
            this.lblCurveColor.Text = "曲线颜色";
            // 
            // panelBackupColor
            // 
            this.panelBackupColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackupColor.Location = new System.Drawing.Point(113, 61);
            this.panelBackupColor.Name = "panelBackupColor";
            this.panelBackupColor.Size = new System.Drawing.Size(121, 24);
            this.panelBackupColor.TabIndex = 11;
            this.panelBackupColor.BackColorChanged += new System.EventHandler(this.Color_BackColorChanged);
            this.panelBackupColor.Click += new System.EventHandler(this.panelBackupColor_Click);
            // 
            // lblBackupColor
            // 
            this.lblBackupColor.AutoEllipsis = true;
            this.lblBackupColor.Location = new System.Drawing.Point(8, 59);
            this.lblBackupColor.Name = "lblBackupColor";
            this.lblBackupColor.Size = new System.Drawing.Size(99, 31);
            this.lblBackupColor.TabIndex = 10;
            this.lblBackupColor.Text = "背景颜色";
            this.lblBackupColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(266, 26);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "标题";
            // 
            // lblMinorSize
            // 
            this.lblMinorSize.AutoSize = true;
            this.lblMinorSize.Location = new System.Drawing.Point(266, 95);
            this.lblMinorSize.Name = "lblMinorSize";
            this.lblMinorSize.Size = new System.Drawing.Size(65, 12);
            this.lblMinorSize.TabIndex = 17;
            this.lblMinorSize.Text = "次刻度大小";
            // 
            // lblMajorSize
            // 
            this.lblMajorSize.AutoSize = true;
            this.lblMajorSize.Location = new System.Drawing.Point(266, 60);
            this.lblMajorSize.Name = "lblMajorSize";
            this.lblMajorSize.Size = new System.Drawing.Size(65, 12);
            this.lblMajorSize.TabIndex = 15;
            this.lblMajorSize.Text = "主刻度大小";
            // 
            // lblAxisLength
            // 
            this.lblAxisLength.AutoEllipsis = true;
            this.lblAxisLength.Location = new System.Drawing.Point(266, 15);
            this.lblAxisLength.Name = "lblAxisLength";
            this.lblAxisLength.Size = new System.Drawing.Size(94, 33);
            this.lblAxisLength.TabIndex = 21;
            this.lblAxisLength.Text = "主刻度线长度";
            this.lblAxisLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAxisWidth
            // 
            this.lblAxisWidth.AutoEllipsis = true;
            this.lblAxisWidth.Location = new System.Drawing.Point(7, 15);
            this.lblAxisWidth.Name = "lblAxisWidth";
            this.lblAxisWidth.Size = new System.Drawing.Size(100, 33);
            this.lblAxisWidth.TabIndex = 19;
            this.lblAxisWidth.Text = "刻度线粗细";
            this.lblAxisWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupAxis
            // 
            this.groupAxis.Controls.Add(this.txtMajorSize);
            this.groupAxis.Controls.Add(this.txtTitle);
            this.groupAxis.Controls.Add(this.lblMin);
            this.groupAxis.Controls.Add(this.lblMax);
            this.groupAxis.Controls.Add(this.txtMin);
            this.groupAxis.Controls.Add(this.txtMax);
            this.groupAxis.Controls.Add(this.lblUnit);
            this.groupAxis.Controls.Add(this.lblMajorSize);
            this.groupAxis.Controls.Add(this.cbUnit);
            this.groupAxis.Controls.Add(this.lblCurveColor);
            this.groupAxis.Controls.Add(this.lblMinorSize);
            this.groupAxis.Controls.Add(this.panelCurveColor);
            this.groupAxis.Controls.Add(this.txtMinorSize);
            this.groupAxis.Controls.Add(this.lblTitle);
            this.groupAxis.Location = new System.Drawing.Point(5, 12);
            this.groupAxis.Name = "groupAxis";
            this.groupAxis.Size = new System.Drawing.Size(495, 159);
            this.groupAxis.TabIndex = 22;
            this.groupAxis.TabStop = false;
            // 
            // groupGlobal
            // 
            this.groupGlobal.Controls.Add(this.cbTitleInAxis);
            this.groupGlobal.Controls.Add(this.txtAxisLength);
            this.groupGlobal.Controls.Add(this.lblBackupColor);
            this.groupGlobal.Controls.Add(this.txtAxisWidth);
            this.groupGlobal.Controls.Add(this.panelBackupColor);
            this.groupGlobal.Controls.Add(this.lblAxisLength);
            this.groupGlobal.Controls.Add(this.lblAxisWidth);
            this.groupGlobal.Location = new System.Drawing.Point(5, 175);
            this.groupGlobal.Name = "groupGlobal";
            this.groupGlobal.Size = new System.Drawing.Size(495, 125);
            this.groupGlobal.TabIndex = 23;
            this.groupGlobal.TabStop = false;
            this.groupGlobal.Text = "全局";
            // 
            // cbAxis
            // 
            this.cbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAxis.FormattingEnabled = true;
            this.cbAxis.Location = new System.Drawing.Point(12, 10);
            this.cbAxis.Name = "cbAxis";
            this.cbAxis.Size = new System.Drawing.Size(63, 20);
            this.cbAxis.TabIndex = 18;
            this.cbAxis.SelectedIndexChanged += new System.EventHandler(this.cbAxis_SelectedIndexChanged);
            // 
            // btnOnApply
            // 
            this.btnOnApply.Enabled = false;
            this.btnOnApply.Location = new System.Drawing.Point(417, 318);
            this.btnOnApply.Name = "btnOnApply";
            this.btnOnApply.Size = new System.Drawing.Size(81, 23);
            this.btnOnApply.TabIndex = 24;
            this.btnOnApply.Text = "应用";
            this.btnOnApply.UseVisualStyleBackColor = true;
            this.btnOnApply.Click += new System.EventHandler(this.btnOnApply_Click);
            // 
            // txtAxisLength
            // 
            this.txtAxisLength.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtAxisLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAxisLength.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAxisLength.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtAxisLength.Location = new System.Drawing.Point(366, 20);
            this.txtAxisLength.Max = 50D;
            this.txtAxisLength.Name = "txtAxisLength";
            this.txtAxisLength.Size = new System.Drawing.Size(121, 23);
            this.txtAxisLength.TabIndex = 18;
            this.txtAxisLength.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtAxisLength.TextEncode")));
            this.txtAxisLength.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtAxisLength.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtAxisWidth
            // 
            this.txtAxisWidth.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtAxisWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAxisWidth.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAxisWidth.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtAxisWidth.Location = new System.Drawing.Point(113, 20);
            this.txtAxisWidth.Max = 5D;
            this.txtAxisWidth.Name = "txtAxisWidth";
            this.txtAxisWidth.Size = new System.Drawing.Size(121, 23);
            this.txtAxisWidth.TabIndex = 20;
            this.txtAxisWidth.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtAxisWidth.TextEncode")));
            this.txtAxisWidth.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtAxisWidth.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMajorSize
            // 
            this.txtMajorSize.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtMajorSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMajorSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMajorSize.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtMajorSize.Location = new System.Drawing.Point(366, 54);
            this.txtMajorSize.Name = "txtMajorSize";
            this.txtMajorSize.Size = new System.Drawing.Size(121, 23);
            this.txtMajorSize.TabIndex = 16;
            this.txtMajorSize.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtMajorSize.TextEncode")));
            this.txtMajorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
            this.txtMajorSize.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtTitle.Location = new System.Drawing.Point(366, 20);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(121, 23);
            this.txtTitle.TabIndex = 12;
            this.txtTitle.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtTitle.TextEncode")));
            this.txtTitle.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMin
            // 
            this.txtMin.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMin.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtMin.Location = new System.Drawing.Point(113, 54);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(121, 23);
            this.txtMin.TabIndex = 2;
            this.txtMin.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtMin.TextEncode")));
            this.txtMin.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
            this.txtMin.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMax
            // 
            this.txtMax.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMax.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMax.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtMax.Location = new System.Drawing.Point(113, 90);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(121, 23);
            this.txtMax.TabIndex = 1;
            this.txtMax.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtMax.TextEncode")));
            this.txtMax.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
            this.txtMax.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinorSize
            // 
            this.txtMinorSize.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtMinorSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinorSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMinorSize.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtMinorSize.Location = new System.Drawing.Point(366, 89);
            this.txtMinorSize.Name = "txtMinorSize";
            this.txtMinorSize.Size = new System.Drawing.Size(121, 23);
            this.txtMinorSize.TabIndex = 14;
            this.txtMinorSize.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtMinorSize.TextEncode")));
            this.txtMinorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
            this.txtMinorSize.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // ScaleSetWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(512, 353);
            this.Controls.Add(this.btnOnApply);
            this.Controls.Add(this.groupGlobal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbAxis);
            this.Controls.Add(this.groupAxis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScaleSetWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "坐标轴设置";
            this.Load += new System.EventHandler(this.ScaleSetWnd_Load);
            this.groupAxis.ResumeLayout(false);
            this.groupAxis.PerformLayout();
            this.groupGlobal.ResumeLayout(false);
            this.groupGlobal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private CommonCtrl.LimitTextBox txtMin;
        private CommonCtrl.LimitTextBox txtMax;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbTitleInAxis;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Panel panelCurveColor;
        private System.Windows.Forms.Label lblCurveColor;
        private System.Windows.Forms.Panel panelBackupColor;
        private System.Windows.Forms.Label lblBackupColor;
        private CommonCtrl.LimitTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private CommonCtrl.LimitTextBox txtMinorSize;
        private CommonCtrl.LimitTextBox txtMajorSize;
        private System.Windows.Forms.Label lblMinorSize;
        private System.Windows.Forms.Label lblMajorSize;
        private CommonCtrl.LimitTextBox txtAxisLength;
        private CommonCtrl.LimitTextBox txtAxisWidth;
        private System.Windows.Forms.Label lblAxisLength;
        private System.Windows.Forms.Label lblAxisWidth;
        private System.Windows.Forms.GroupBox groupAxis;
        private System.Windows.Forms.GroupBox groupGlobal;
        private System.Windows.Forms.ComboBox cbAxis;
        private System.Windows.Forms.Button btnOnApply;
    }
}
