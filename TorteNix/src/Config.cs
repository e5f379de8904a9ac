/*
 * Reads and writes upgrade settings in the BTSUP section of config.ini, located in the
 * executable's directory. ReadIni parses a setting as a number and ReadIniStr returns its raw
 * text. Each public getter passes its own key and default value. MSI package entries are looked up
 * by index, through keys built from a prefix plus the index, and SaveCurMsi writes the chosen
 * index back.
 */
using Common;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorteNix
{
    public class Config
    {
        //配置文件目录
        static string ConfigPath()
        {
            return Path.Combine(BTS.ExePath(), "config.ini"); ;
        }

        static int ReadIni(string strKey, string strDef)
        {
            string[] arrStr;
            string str;

            str = IniFile.Read(ConfigPath(), "BTSUP", strKey, strDef, 1024).Trim();
            // Splitting on every non-digit keeps only the leading run of digits in the first
            // piece. For example, "300s" gives 300, while "-5" or "abc" give an empty first piece,
            // which fails to parse and yields 0.
            arrStr = Regex.Split(str, @"[^\d]");
            if (arrStr.Count() >= 1)
            {
                int nRetval = 0;
                // A failed or overflowing parse leaves nRetval at 0 rather than falling back to
                // strDef.
                Int32.TryParse(arrStr[0], out nRetval);
                return nRetval;
            }

            int nTmpRetval = 0;
            Int32.TryParse(strDef, out nTmpRetval);
            return nTmpRetval;
        }

        static string ReadIniStr(string strKey, string strDef)
        {
            return IniFile.Read(Config.ConfigPath(), "BTSUP", strKey, strDef, 1024);
        }

        /// <summary>
        /// 写配置文件
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        static void Write(string strKey, string strValue)
        {
            IniFile.Write(Config.ConfigPath(), "BTSUP", strKey, strValue);
        }

        /// <summary>
        /// 是否需要全部导出
        /// </summary>
        /// <returns></returns>
        public static bool IsExportCapStep()
        {
            return ReadIni("capStep", "0") == 1;
        }

        //是否检查磁盘空间
        public static bool IsCheckDiskSpace()
        {
            // Unset or unparsable values read as 0, so disk space checking stays on unless
            // DiskMode holds a nonzero number.
            return ReadIni("DiskMode", "0") == 0;
        }

        /// <summary>
        /// 老数据库端口
        /// </summary>
        public static string GetOldDBPort()
        {
            return ReadIniStr("PORT", "8010");
        }

        //语言选择
        public static int GetLanguage()
        {
            // Unlike the other settings, this one is read from SysConfigParam.iconf in the config
            // directory, not from config.ini.
            return IniFile.ReadInt(BTS.ConfigDir() + "\\SysConfigParam.iconf", "SysConfigParam", "Language", "0");
        }

        /// <summary>
        /// 硬盘预留空间
        /// </summary>
        /// <returns></returns>
        public static int GetReserveDiskSpace()
        {
            return ReadIni("DiskSpace", "2048");
        }

        /// <summary>
        /// 老服务器等待服务器固定数据的时间
        /// </summary>
        /// <returns></returns>
        public static int GetWaitSaveTime()
        {
            int wait_time = ReadIni("WaitTime", "300");
            // Values under 60 are raised to 60, including the 0 produced by an unparsable entry;
            // for example, 30 becomes 60.
            if (wait_time < 60)
            {
                wait_time = 60;
            }

            return wait_time;
        }

        /// <summary>
        /// msi升级包个数
        /// </summary>
        /// <returns></returns>
        public static int GetMsiCount()
        {
            return ReadIni("MsiCount", "0");
        }

        /// <summary>
        /// Msi<index>
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetMsiFileName(int index)
        {
            // Index 2 reads key Msi2, with empty text as the default.
            return ReadIniStr("Msi" + index, "");
        }

        public static string GetMsiDescription(int index)
        {
            return ReadIniStr("Description" + index, "");
        }

        /// <summary>
        /// Ver<index>
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static int GetMsiVer(int index)
        {
            return ReadIni("Ver" + index, "0");
        }

        public static int GetCurMsi()
        {
            return ReadIni("CurMsi", "0");
        }

        public static void SaveCurMsi(int index)
        {
            // The index is stored as plain decimal text, so GetCurMsi reads it back through
            // ReadIni.
            Config.Write("CurMsi", index.ToString());
        }

        //升级方式
        public static int GetUpgradeMode()
        {
            return ReadIni("UpgradeMode", "0");
        }
    }
}
