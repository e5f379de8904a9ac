namespace CommonCtrl
{
    partial class lblText
    {
        private LimitTextBox TextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label lblUnit;
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUnit = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.TextBox = new CommonCtrl.LimitTextBox();
            this.SuspendLayout();
            // 
            // lblUnit
            // 
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.BackColor = System.Drawing.Color.White;
            this.lblUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnit.Location = new System.Drawing.Point(221, 1);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(34, 20);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "mAh";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(0, 0);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(90, 25);
            this.comboBoxType.TabIndex = 5;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // TextBox
            // 
            this.TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.TextBox.Location = new System.Drawing.Point(96, 1);
            this.TextBox.Name = "TextBox";
            this.TextBox.Size = new System.Drawing.Size(119, 23);
            this.TextBox.TabIndex = 3;
            this.TextBox.TextEncode = null;
            this.TextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBox_MouseDoubleClick);
            // 
            // lblText
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.TextBox);
            this.Controls.Add(this.lblUnit);
            this.Name = "lblText";
            this.Size = new System.Drawing.Size(257, 23);
            this.Load += new System.EventHandler(this.lblText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
