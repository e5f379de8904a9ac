using System.Drawing;
using System.Windows.Forms;

namespace TestCSharp
{
    public partial class MoveRecoverWnd
    {
        private System.ComponentModel.IContainer components = null;

        private CommonCtrl.DataGridViewNF dataGridView1;
        private RichTextBox txtOutPut;
        private SplitContainer splitContainer1;
        private ProgressBar progressBar1;
        private Label lblProgress;
        private Button btnRecover;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colMoveFromTest;
        private DataGridViewTextBoxColumn colMoveTo;
        private DataGridViewTextBoxColumn colMoveTime;
        private DataGridViewTextBoxColumn colMoveFromSeqID;
        private DataGridViewTextBoxColumn colMoveFromDataCount;
        private DataGridViewTextBoxColumn colCurrTest;
        private DataGridViewTextBoxColumn colLastMove;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveRecoverWnd));
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.txtOutPut = new RichTextBox();
            this.splitContainer1 = new SplitContainer();
            this.progressBar1 = new ProgressBar();
            this.lblProgress = new Label();
            this.btnRecover = new Button();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colMoveFromTest = new DataGridViewTextBoxColumn();
            this.colMoveTo = new DataGridViewTextBoxColumn();
            this.colMoveTime = new DataGridViewTextBoxColumn();
            this.colMoveFromSeqID = new DataGridViewTextBoxColumn();
            this.colMoveFromDataCount = new DataGridViewTextBoxColumn();
            this.colCurrTest = new DataGridViewTextBoxColumn();
            this.colLastMove = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.FromArgb(240, 240, 240);
            this.dataGridView1.bIntervalColor = false;
            this.dataGridView1.bNeedDisableGray = false;
            this.dataGridView1.bWhetherWrap = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            headerCellStyle.Font = new Font("微软雅黑", 9F);
            headerCellStyle.ForeColor = Color.FromArgb(36, 47, 68);
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.colIndex,
                this.colMoveFromTest,
                this.colMoveTo,
                this.colMoveTime,
                this.colMoveFromSeqID,
                this.colMoveFromDataCount,
                this.colCurrTest,
                this.colLastMove});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("微软雅黑", 9F);
            defaultCellStyle.ForeColor = Color.FromArgb(36, 47, 68);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(255, 170, 5);
            defaultCellStyle.SelectionForeColor = Color.FromArgb(36, 47, 68);
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EnableCellValueChanged = true;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Font = new Font("微软雅黑", 9F);
            this.dataGridView1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReDrawHead = false;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font("微软雅黑", 9F);
            rowHeaderCellStyle.ForeColor = Color.FromArgb(36, 47, 68);
            rowHeaderCellStyle.SelectionBackColor = Color.FromArgb(255, 170, 5);
            rowHeaderCellStyle.SelectionForeColor = Color.FromArgb(36, 47, 68);
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(993, 400);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            // 
            // txtOutPut
            // 
            this.txtOutPut.Dock = DockStyle.Fill;
            this.txtOutPut.Location = new Point(0, 0);
            this.txtOutPut.Name = "txtOutPut";
            this.txtOutPut.ReadOnly = true;
            this.txtOutPut.Size = new Size(993, 193);
            this.txtOutPut.TabIndex = 8;
            this.txtOutPut.Text = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(1, 1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.txtOutPut);
            this.splitContainer1.Size = new Size(993, 597);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 9;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(5, 615);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(201, 15);
            this.progressBar1.TabIndex = 10;
            this.progressBar1.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new Point(212, 617);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(41, 12);
            this.lblProgress.TabIndex = 11;
            this.lblProgress.Text = "label1";
            // 
            // btnRecover
            // 
            this.btnRecover.Enabled = false;
            this.btnRecover.Location = new Point(813, 602);
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Size = new Size(78, 35);
            this.btnRecover.TabIndex = 12;
            this.btnRecover.Text = "恢复";
            this.btnRecover.UseVisualStyleBackColor = true;
            this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "#";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 50;
            // 
            // colMoveFromTest
            // 
            this.colMoveFromTest.HeaderText = "迁移前测试";
            this.colMoveFromTest.Name = "colMoveFromTest";
            this.colMoveFromTest.ReadOnly = true;
            this.colMoveFromTest.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMoveFromTest.Width = 200;
            // 
            // colMoveTo
            // 
            this.colMoveTo.HeaderText = "迁移后测试";
            this.colMoveTo.Name = "colMoveTo";
            this.colMoveTo.ReadOnly = true;
            this.colMoveTo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMoveTo.Width = 200;
            // 
            // colMoveTime
            // 
            this.colMoveTime.HeaderText = "迁移时间";
            this.colMoveTime.Name = "colMoveTime";
            this.colMoveTime.ReadOnly = true;
            this.colMoveTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMoveTime.Width = 130;
            // 
            // colMoveFromSeqID
            // 
            this.colMoveFromSeqID.HeaderText = "迁移数据序号";
            this.colMoveFromSeqID.Name = "colMoveFromSeqID";
            this.colMoveFromSeqID.ReadOnly = true;
            this.colMoveFromSeqID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoveFromDataCount
            // 
            this.colMoveFromDataCount.HeaderText = "迁移前数据条数";
            this.colMoveFromDataCount.Name = "colMoveFromDataCount";
            this.colMoveFromDataCount.ReadOnly = true;
            this.colMoveFromDataCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colCurrTest
            // 
            this.colCurrTest.HeaderText = "是否当前测试";
            this.colCurrTest.Name = "colCurrTest";
            this.colCurrTest.ReadOnly = true;
            this.colCurrTest.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCurrTest.Width = 90;
            // 
            // colLastMove
            // 
            this.colLastMove.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colLastMove.HeaderText = "是否最后一次迁移";
            this.colLastMove.Name = "colLastMove";
            this.colLastMove.ReadOnly = true;
            this.colLastMove.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MoveRecoverWnd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(995, 640);
            this.Controls.Add(this.btnRecover);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MoveRecoverWnd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "历史数据接续恢复工具";
            this.FormClosing += new FormClosingEventHandler(this.MoveRecoverWnd_FormClosing);
            this.Load += new System.EventHandler(this.MoveRecoverWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
