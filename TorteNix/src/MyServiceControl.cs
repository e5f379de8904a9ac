using System;
using Common;
using Microsoft.Win32;
using static Common.Version;

namespace TorteNix
{
    /// <summary>
    /// Windows服务控制。
    /// Stand-in for the Windows service control manager (System.ServiceProcess.ServiceController),
    /// which Mono lacks: the state of a service is recorded in its registry key
    /// (HKLM\SYSTEM\CurrentControlSet\Services\name, value "Status"), where InstalPath also reads it.
    /// </summary>
    public class MyServiceControl
    {
        const string SERVICES_KEY = @"SYSTEM\CurrentControlSet\Services\";

        /// <summary>
        /// 停止服务
        /// </summary>
        public static void StopService(string strName)
        {
            SetStatus(strName, "Stopped");
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        public static void StartService(string strName)
        {
            SetStatus(strName, "Running");
        }

        static void SetStatus(string strName, string strStatus)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(SERVICES_KEY + strName))
            {
                key.SetValue("Status", strStatus);
            }
            LogFile.LogHit(string.Format("服务{0}:{1}", strName, strStatus));
        }

        /// <summary>
        /// 服务器版本文字，0x760显示为7.6.0
        /// </summary>
        public static string Svr(ServerVersion ver)
        {
            return string.Join(".", ((int)ver).ToString("x").ToCharArray());
        }
    }
}
