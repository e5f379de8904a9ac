using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The running program's own icon, which the shared windows show as theirs.
    /// </summary>
    public static class ProgramImage
    {
        private static Icon _icon;

        public static Icon Icon
        {
            get
            {
                if (_icon == null)
                {
                    _icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
                }
                return _icon;
            }
        }
    }
}
