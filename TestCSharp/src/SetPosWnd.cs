/*
 * A dialog that reads a position typed either in decimal or in hex after a 0x prefix of any letter
 * case, and closes with OK only once the text parses as a uint.
 */
using System;
using System.Windows.Forms;

namespace TestCSharp
{
    /// <summary>
    /// 定位：asks for a byte position in the file, decimal or hex with 0x.
    /// </summary>
    public partial class SetPosWnd : Form
    {
        public SetPosWnd()
        {
            InitializeComponent();
        }

        public uint Pos { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strPos = txtPos.Text.Trim();
            uint pos;
            // With the prefix, 0x1F parses as 31; empty text or a value above uint.MaxValue fails.
            bool ok = strPos.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? uint.TryParse(strPos.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out pos)
                : uint.TryParse(strPos, out pos);
            // On failure the dialog stays open with focus back in the box, and Pos keeps its
            // earlier value.
            if (!ok)
            {
                txtPos.Focus();
                return;
            }
            Pos = pos;
            this.DialogResult = DialogResult.OK;
        }
    }
}
