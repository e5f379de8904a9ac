/*
 * TabControl whose only change is applying the shared CtrlParameter font setup when it is
 * constructed.
 */
using System.Windows.Forms;

namespace CommonCtrl.NwCtrlEx
{
    /// <summary>
    /// 提供页式的界面，每页都可以包含其它控件（如DataGrid），可以在页标签上显示文字和图像，每页可以相同大小，也可以根据标签和图像自动调节页标签的显示。它继承自TabControl。
    /// </summary>
    public class NwTab : TabControl
    {
        public NwTab()
        {
            CtrlParameter.InitFont(this);
        }
    }
}
