/*
 * Starts the program by enabling visual styles and running a MoveRecoverWnd form on an STA thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace TestCSharp
{
    static class MoveRecoverProgram
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MoveRecoverWnd());
        }
    }
}
