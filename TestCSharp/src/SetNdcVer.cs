using System;
using System.Windows.Forms;
using Common.Ndc;

namespace TestCSharp
{
    /// <summary>
    /// 指定NDC版本：the version with which a file that did not open is opened again.
    /// </summary>
    public partial class SetNdcVer : Form
    {
        public SetNdcVer()
        {
            InitializeComponent();
            foreach (NdcDefine.NdcVer ver in Enum.GetValues(typeof(NdcDefine.NdcVer)))
            {
                // GetValues gives a value once for each of its names (NdcVer's aliases): each version is listed once.
                if (ver != NdcDefine.NdcVer.Undefine && !cmbVer.Items.Contains(ver))
                {
                    cmbVer.Items.Add(ver);
                }
            }
            if (cmbVer.Items.Count > 0)
            {
                cmbVer.SelectedIndex = 0;
            }
        }

        public NdcDefine.NdcVer Ver
        {
            get { return cmbVer.SelectedItem == null ? NdcDefine.NdcVer.Undefine : (NdcDefine.NdcVer)cmbVer.SelectedItem; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Ver == NdcDefine.NdcVer.Undefine)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
