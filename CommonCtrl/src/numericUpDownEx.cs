/*
 * Numeric up-down that restores blank text from the current Value when focus leaves, before base
 * handling.
 */
using System;
using System.Windows.Forms;

namespace CommonCtrl
{
    public class numericUpDownEx : NumericUpDown
    {
        protected override void OnLeave(EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.Text))
            {
                this.Text = Value.ToString();
            }

            base.OnLeave(e);
        }
    }
}
