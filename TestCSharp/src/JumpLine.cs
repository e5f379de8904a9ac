/*
 * Asks for a line number and closes with OK only if the trimmed text parses as an integer above
 * MinValue and at most MaxValue, so callers must set both bounds before the form loads.
 */
using System;
using System.Windows.Forms;

namespace TestCSharp
{
    /// <summary>
    /// 跳转指定行：asks for a line number between MinValue + 1 and MaxValue.
    /// </summary>
    public partial class JumpLine : Form
    {
        public JumpLine()
        {
            InitializeComponent();
        }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public string CurrLine
        {
            get { return txtLine.Text.Trim(); }
        }

        private void JumpLine_Load(object sender, EventArgs e)
        {
            lblLine.Text = string.Format("{0}({1}-{2})", Common.Resource.Resource.jumpLine, MinValue + 1, MaxValue);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int nLine;
            // With MinValue 0 and MaxValue 10, entries 1 through 10 pass, while 0, 11 or
            // non-numeric text shows the range label and leaves the dialog open.
            if (!int.TryParse(CurrLine, out nLine) || nLine <= MinValue || nLine > MaxValue)
            {
                MessageBox.Show(lblLine.Text);
                txtLine.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
