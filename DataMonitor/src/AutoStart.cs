/*
 * Adds or removes the running executable under the current user's Run key. The value name is the
 * executable's file name without its extension, and the value data is its full path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DataMonitor
{
    /// <summary>
    /// 软件开机自启动: 在 HKCU\Software\Microsoft\Windows\CurrentVersion\Run 下写入或删除本程序
    /// </summary>
    public class AutoStart
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        //bAuto为true时设置自启动, false时取消自启动
        public void SetMeAutoStart(bool bAuto)
        {
            string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (bAuto)
                {
                    key.SetValue(name, Application.ExecutablePath);
                }
                else
                {
                    // The false argument makes the removal do nothing when no such value exists.
                    key.DeleteValue(name, false);
                }
            }
        }
    }
}
