namespace CommonCtrl
{
    partial class lblTextCycle
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LimitTextBox txtStartStep;
        private LimitTextBox txtCycleCount;
        private System.Windows.Forms.Label lblCycleCount;
        private System.Windows.Forms.Label lblStartStep;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStartStep = new CommonCtrl.LimitTextBox();
            this.lblStartStep = new System.Windows.Forms.Label();
            this.txtCycleCount = new CommonCtrl.LimitTextBox();
            this.lblCycleCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStartStep
            // 
            this.txtStartStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtStartStep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStartStep.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartStep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtStartStep.Location = new System.Drawing.Point(74, 1);
            this.txtStartStep.Max = 254D;
            this.txtStartStep.Min = 1D;
            this.txtStartStep.Name = "txtStartStep";
            this.txtStartStep.Size = new System.Drawing.Size(39, 21);
            this.txtStartStep.TabIndex = 3;
            this.txtStartStep.TextEncode = null;
            this.txtStartStep.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtStartStep_MouseDoubleClick);
            // 
            // lblStartStep
            // 
            this.lblStartStep.AutoEllipsis = true;
            this.lblStartStep.AutoSize = true;
            this.lblStartStep.BackColor = System.Drawing.Color.White;
            this.lblStartStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStartStep.Location = new System.Drawing.Point(1, 3);
            this.lblStartStep.Name = "lblStartStep";
            this.lblStartStep.Size = new System.Drawing.Size(56, 17);
            this.lblStartStep.TabIndex = 4;
            this.lblStartStep.Text = "起始工步";
            // 
            // txtCycleCount
            // 
            this.txtCycleCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            this.txtCycleCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCycleCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCycleCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.txtCycleCount.Location = new System.Drawing.Point(176, 1);
            this.txtCycleCount.Max = 65535D;
            this.txtCycleCount.Min = 1D;
            this.txtCycleCount.Name = "txtCycleCount";
            this.txtCycleCount.Size = new System.Drawing.Size(40, 21);
            this.txtCycleCount.TabIndex = 5;
            this.txtCycleCount.TextEncode = null;
            this.txtCycleCount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtCycleCount_MouseDoubleClick);
            // 
            // lblCycleCount
            // 
            this.lblCycleCount.AutoEllipsis = true;
            this.lblCycleCount.AutoSize = true;
            this.lblCycleCount.BackColor = System.Drawing.Color.White;
            this.lblCycleCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCycleCount.Location = new System.Drawing.Point(117, 3);
            this.lblCycleCount.Name = "lblCycleCount";
            this.lblCycleCount.Size = new System.Drawing.Size(56, 17);
            this.lblCycleCount.TabIndex = 6;
            this.lblCycleCount.Text = "循环次数";
            // 
            // lblTextCycle
            // 
            this.Controls.Add(this.txtCycleCount);
            this.Controls.Add(this.txtStartStep);
            this.Controls.Add(this.lblCycleCount);
            this.Controls.Add(this.lblStartStep);
            this.Name = "lblTextCycle";
            this.Size = new System.Drawing.Size(220, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
