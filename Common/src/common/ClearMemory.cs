/*
 * Forces a full garbage collection and, on Windows NT platforms, trims the process working set, at
 * most once per second; errors are logged and swallowed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Common
{
    public class ClearMemory
    {
        /// <summary>
        /// With -1 for both sizes, Windows removes as many pages as it can from the working set;
        /// they can be paged back in later.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public static void Clear()
        {
            try
            {
                //间隔小于1秒返回 1000ms
                if ((DateTime.Now - _lastClearTime).TotalMilliseconds <= 1000)
                {
                    return;
                }

                using (var ft = new FuncTime("ClearMemory", 500))
                {
                    // Stamped before collecting, so even a call that throws blocks retries for the
                    // next second.
                    _lastClearTime = DateTime.Now;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    {
                        SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr("ClearMemory.Clear() " + ex.ToString());
            }
        }

        static DateTime _lastClearTime = DateTime.MinValue;
    }
}
