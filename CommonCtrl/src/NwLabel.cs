/*
 * Label that takes the shared font and text color from CtrlParameter.
 */
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 标签
    /// </summary>
    public class NwLabel : Label
    {
        public NwLabel()
        {
            CtrlParameter.InitFont(this);
        }
    }
}
