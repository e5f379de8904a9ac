/*
 * Runs an NdcTest form, built from the command-line arguments, as the Windows Forms app.
 */
using System;
using System.Windows.Forms;

namespace TestCSharp
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window exists, so it comes before NdcTest is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NdcTest(args));
        }
    }
}
