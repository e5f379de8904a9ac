namespace TorteNix
{
    partial class AllTestInfoWnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvTest = new System.Windows.Forms.ListView();
            this.colTest = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvTest
            // 
            this.lvTest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTest,
            this.colStatus});
            this.lvTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTest.FullRowSelect = true;
            this.lvTest.GridLines = true;
            this.lvTest.Location = new System.Drawing.Point(0, 0);
            this.lvTest.Name = "lvTest";
            this.lvTest.Size = new System.Drawing.Size(434, 411);
            this.lvTest.TabIndex = 0;
            this.lvTest.UseCompatibleStateImageBehavior = false;
            this.lvTest.View = System.Windows.Forms.View.Details;
            // 
            // colTest
            // 
            this.colTest.Text = "测试";
            this.colTest.Width = 300;
            // 
            // colStatus
            // 
            this.colStatus.Text = "状态";
            this.colStatus.Width = 100;
            // 
            // AllTestInfoWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 411);
            this.Controls.Add(this.lvTest);
            this.Name = "AllTestInfoWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AllTestInfoWnd";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllTestInfoWnd_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvTest;
        private System.Windows.Forms.ColumnHeader colTest;
        private System.Windows.Forms.ColumnHeader colStatus;
    }
}
