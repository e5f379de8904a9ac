/*
 * Decides where configuration files live and supplies shared helpers for number conversion,
 * archiving, user lookup and thread culture. A flag in an INI file under the public Documents
 * folder chooses between that public root and the current user's Documents; ConfigRoot and
 * ConfigDir read the flag again on each call and create any missing folder. The archive helpers
 * start 7za.exe from the startup folder and block until it exits, and CompressLogData uses them to
 * pack old files into one archive per day. When the process runs as SYSTEM, the user and Documents
 * lookups fall back to the signed-in user reported by WMI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.ServiceProcess;
using System.Management;
using System.Threading;
using System.Diagnostics;
using Common.Resource;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Common
{
    public class BTS
    {

        /// <summary>
        /// Built once when the type loads; the setter replaces the whole text, and nothing else in
        /// this class reads or changes it.
        /// </summary>
        private static string _clientVersion = string.Format("BTS Client {0}({1})", "8.0.0", "2025.01.23");

        public static string ClientVersion
        {
            get
            {
                return _clientVersion;
            }
            set
            {
                _clientVersion = value;
            }
        }
        /// <summary>
        /// Only stored here; nothing in this class reads this flag or acts on it.
        /// </summary>
        private static bool _isRegeditCAPI = false;
        public static bool IsRegditCAPI
        {
            get
            {
                return _isRegeditCAPI;
            }
            set
            {
                _isRegeditCAPI = value;
            }
        }

        /// <summary>
        /// Reads the BTSConfigLoc flag under the public BRAMEDOR folder; a missing file or key reads
        /// as "0", so per-user Documents is the default location.
        /// </summary>
        public static bool IsConfigInPublic()
        {
            string path1 = Path.Combine(ConfigRootPublic(), "BtsClient");
            if (!Directory.Exists(path1)) Directory.CreateDirectory(path1);
            string strFile = Path.Combine(path1, "BTSConfigLoc");
            // The default "0" means a missing file or key reads as per-user, and any nonzero value
            // selects public, so 2 also returns true.
            if (IniFile.ReadInt(strFile, "BTS", "ConfigPublic", "0") == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes to the same file IsConfigInPublic reads. ConfigRoot and ConfigDir cache nothing,
        /// so their next call uses the new root, but BTSStatus keeps the path it resolved first.
        /// </summary>
        public static void SetConfigInPublic(bool value)
        {
            string path1 = Path.Combine(ConfigRootPublic(), "BtsClient");
            if (!Directory.Exists(path1)) Directory.CreateDirectory(path1);
            string strFile = Path.Combine(path1, "BTSConfigLoc");
            IniFile.Write(strFile, "BTS", "ConfigPublic", value ? "1" : "0");
        }
        public static string ConfigDir()
        {
            // In public mode this is the same folder that holds BTSConfigLoc, since "BtsClient"
            // and "BTSClient" differ only in case and Windows paths ignore case.
            string strDir = ConfigRoot() + "\\BTSClient";
			if(!Directory.Exists(strDir)) Directory.CreateDirectory(strDir);
			return strDir;
        }

        /// <summary>
        /// Ignores the public flag and always uses the personal Documents root. If GetPersonalPath
        /// returns an empty string, the result becomes a drive-rooted path starting with a
        /// backslash.
        /// </summary>
        public static string CurrUserConfigDir()
        {
            string strDir = BTS.GetPersonalPath() + "\\BRAMEDOR\\BTSClient";
            if (!Directory.Exists(strDir)) Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>
        /// Reads the flag on every call, so each lookup costs one INI read and may create a folder.
        /// </summary>
        public static string ConfigRoot()
        {
            string strDir;
            if (IsConfigInPublic())
            {
                strDir = ConfigRootPublic();
            }
            else
            {
                strDir = BTS.GetPersonalPath() + "\\BRAMEDOR";
            }

            if (!Directory.Exists(strDir)) Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>
        /// Falls back to C:\Users\Public when the Public variable is unset, as can happen in some
        /// service contexts, and creates Documents\BRAMEDOR there.
        /// </summary>
        public static string ConfigRootPublic()
        {
            string strDir = Environment.GetEnvironmentVariable("Public");
            if (string.IsNullOrEmpty(strDir))
            {
                strDir = "C:\\Users\\Public";
            }
            string path1 = Path.Combine(strDir, "Documents", "BRAMEDOR");
            if (!Directory.Exists(path1)) Directory.CreateDirectory(path1);
            return path1;
        }

        /// <summary>
        /// 获取windows服务程序服务的部署路径
        /// </summary>
        /// <param name="ServiceName">windows服务名称</param>
        /// <returns>返回路径</returns>
        public static string GetWindowsServiceInstallPath(string ServiceName)
        {
            // A missing service key makes OpenSubKey return null, and the dereference that follows
            // throws; the catch turns that into an empty string.
            try
            {
                string szKeyName = @"SYSTEM\CurrentControlSet\Services" + "\\" + ServiceName;
                // Quotes are removed so FileInfo accepts the path. For example, "C:\svc\a.exe" -k
                // becomes C:\svc\a.exe -k, and Directory still gives C:\svc.
                FileInfo file = new FileInfo(Registry.LocalMachine.OpenSubKey(szKeyName).GetValue("ImagePath").ToString().Replace("\"", string.Empty));
                return file.Directory.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return string.Empty;
            }
        }

        public static string GetLGTestNameDir()
        {
            // Unlike the config folders, this folder is not created here.
            return Application.StartupPath + "\\Data";
        }

        public static string ExePath()
        {
            return Application.StartupPath;
        }

        public static string GetGUIDDir()
        {
            // Not created here; callers get the path even when the folder does not exist.
            string strG = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\GUID";
            return strG;
        }

        /// <summary>
        /// 通讯升级  通讯升级临时文件Liunx存放
        /// </summary>
        public static string GarvimexUpgradeTempDir()
        {
            //create Liunx file
            string strLiunxDir = string.Format("{0}\\{1}", ExePath(), "Liunx");
            DirectoryInfo dP = new DirectoryInfo(strLiunxDir);
            // Create does nothing when the folder already exists, so repeated calls return the
            // same path without error.
            dP.Create();
            return strLiunxDir;
        }








        /// <summary>
        /// The bias of 0.0001 lets values that fall just short of an integer through floating error
        /// truncate to that integer. For example, 2.99995 becomes 3.00005 and then 3, while 2.9
        /// becomes 2.9001 and then 2. The negative branch moves away from zero in the same way, so
        /// -2.99995 becomes -3. The same scheme is repeated in the overloads below.
        /// </summary>
        public static ushort ToUInt16(double value)
        {
            if (value >= 0)
            {
                return (ushort)(value + 0.0001);
            }
            else
            {
                return (ushort)(value - 0.0001);
            }
        }
        public static UInt32 ToUInt32(double value)
        {
            if (value >= 0)
            {
                return (UInt32)(value + 0.0001);
            }
            return (UInt32)(value - 0.0001);
        }
        public static Int32 ToInt32(double value)
        {
            if (value >= 0)
            {
                return (Int32)(value + 0.0001);
            }
            else
            {
                return (Int32)(value - 0.0001);
            }
        }
        public static UInt64 ToUInt64(double value)
        {
            if (value >= 0)
            {
                return (UInt64)(value + 0.0001);
            }
            else
            {
                return (UInt64)(value - 0.0001);
            }
        }
        public static Int64 ToInt64(double value)
        {
            if (value >= 0)
            {
                return (Int64)(value + 0.0001);
            }
            else
            {
                return (Int64)(value - 0.0001);
            }
        }


        /// <summary>
        /// Integer input needs no bias. In the default unchecked context the bits are kept, so -1
        /// becomes 4294967295.
        /// </summary>
        public static UInt32 ToUInt32(int value)
        {
            return (UInt32)value;
        }

        /// <summary>
        /// The float is widened to double before the double constant 0.0001 is added, so the
        /// truncation runs in double precision.
        /// </summary>
        public static UInt32 ToUInt32(float value)
        {
            if (value >= 0)
            {
                return (UInt32)(value + 0.0001);
            }

            return (UInt32)(value - 0.0001);
        }

        public static Int32 ToInt32(UInt32 value)
        {
            return (Int32)value;
        }
        public static Int32 ToInt32(float value)
        {
            if (value >= 0)
            {
                return (Int32)(value + 0.0001);
            }
            else
            {
                return (Int32)(value - 0.0001);
            }
        }

        public static UInt64 ToUInt64(float value)
        {
            if (value >= 0)
            {
                return (UInt64)(value + 0.0001);
            }
            else
            {
                return (UInt64)(value - 0.0001);
            }
        }
        public static Int64 ToInt64(float value)
        {
            if (value >= 0)
            {
                return (Int64)(value + 0.0001);
            }
            else
            {
                return (Int64)(value - 0.0001);
            }
        }

        /// <summary>
        /// Going through text keeps the short decimal form, so 0.1f becomes 0.1 rather than
        /// 0.100000001490116. Formatting and parsing both use the current thread culture, so the
        /// round trip stays consistent on one thread.
        /// </summary>
        public static double ToDouble(float value)
        {
            return double.Parse(value.ToString());
        }

        /// <summary>
        /// double.ToString gives up to 15 significant digits, and float.Parse then rounds that text
        /// to the nearest float.
        /// </summary>
        public static float ToFloat(double value)
        {
            return float.Parse(value.ToString());
        }

        public static UInt64 ToUInt64(Int64 value)
        {
            return (UInt64)value;
        }

        public static Int64 ToInt64(UInt64 value)
        {
            return (Int64)value;
        }

        /// <summary>
        /// The threshold is absolute, not relative to the value's size: 5e-10 counts as zero, 2e-9
        /// does not, and exactly 1e-9 also counts as zero.
        /// </summary>
        public static Boolean IsZero(double dValue)
        {
            if (Math.Abs(dValue) > 1e-9)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Null or blank text returns false. Other text returns true only when every character is
        /// '0' or '.', so "0.00" and "." are zero, while "-0", " 0" and "0,0" are not.
        /// </summary>
        public static Boolean IsZero(String strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
                return false;

            int nLength = strValue.Length;

            for (int i = 0; i < nLength; i++)
            {
                if (!strValue[i].Equals('0'))
                {
                    if (strValue[i].Equals('.'))
                    {
                        continue;
                    }

                    return false;
                }
            }
            return true;
        }

        public static Boolean EqualValue(double dValue1, double dValue2)
        {
            // The comparison is strict, so a difference of exactly 1e-9 counts as unequal, while
            // IsZero treats 1e-9 as zero.
            if (Math.Abs(dValue1 - dValue2) < 1e-9)
            {
                return true;
            }
            return false;
        }

        private static String StripQuotes(String value)
        {
            // Null becomes empty, and embedded quotes are removed so each path stays a single
            // quoted argument on the 7za command line.
            return (value ?? string.Empty).Replace("\"", string.Empty);
        }

        /// <summary>
        /// With no archive name, the archive goes beside the source as strDir + ".7z". The "a"
        /// command adds to an existing archive, so repeated calls with one name build up a single
        /// archive. The exit code is not read, so callers must check the archive themselves, as
        /// CompressLogData does.
        /// </summary>
        public static void UseCmdCompressDir(String strDir, String str7z = "")
        {
            // zip now use 7za.
            String strFile = str7z;

            if (string.IsNullOrWhiteSpace(str7z))
            {
                strFile = strDir + ".7z";
            }

            String strCmd = Path.Combine(Application.StartupPath, "7za.exe");
            using (Process p = new Process())
            {
                p.StartInfo.FileName = strCmd;
                p.StartInfo.Arguments = " a \"" + StripQuotes(strFile) + "\" \"" + StripQuotes(strDir) + "\"";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.WaitForExit();
            }
        }

        public static void UseCmdUnpack(String str7zFilePath, String strDir)
        {
            // unzip now use 7za.
            String strCmd = Path.Combine(Application.StartupPath, "7za.exe");
            using (Process p = new Process())
            {
                p.StartInfo.FileName = strCmd;
                // x extracts with folder paths kept; -o sets the output folder and must be written
                // without a space; -y answers every prompt with yes, so overwrites cannot stall
                // the hidden process.
                p.StartInfo.Arguments = string.Format("x \"{0}\" -o\"{1}\" -y", StripQuotes(str7zFilePath), StripQuotes(strDir));
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.WaitForExit();
            }
        }

        public static void UseCmdCompress(String strSrc, String strDst)
        {
            String strCmd = Path.Combine(Application.StartupPath, "7za.exe");
            using (Process p = new Process())
            {
                p.StartInfo.FileName = strCmd;
                // Note the order: the destination archive comes first and the source second. -mx=3
                // selects a faster level with less compression than the default.
                p.StartInfo.Arguments = String.Format(" a \"{0}\" \"{1}\" -mx=3", StripQuotes(strDst), StripQuotes(strSrc));
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Packs the top-level files of strCompressPath whose last write is at least nTimeInterval
        /// whole days old into one archive per write date, named yyyyMMdd.7z in the same folder.
        /// Each source file is deleted once its archive shows a change. Files named strUncompressed
        /// and any path that contains ".7z" or ".rar" are skipped. An exception stops the remaining
        /// work and is logged.
        /// </summary>
        public static void CompressLogData(int nTimeInterval, String strCompressPath, String strUncompressed = "")
        {
            try
            {
                DirectoryInfo folderForCompress = new DirectoryInfo(strCompressPath);

                if (!folderForCompress.Exists)
                {
                    LogFile.LogHit(strCompressPath + "不存在");
                    folderForCompress.Create();
                }

                Dictionary<string, List<string>> dicDatas = new Dictionary<string, List<string>>();

                FileInfo[] files = folderForCompress.GetFiles();
                foreach (FileInfo file in files)
                {
                    List<string> lstDatas = new List<string>();
                    if (!file.Name.Equals(strUncompressed)
                        && !file.FullName.Contains(".7z")
                        && !file.FullName.Contains(".rar")
                        )
                    {
                        // TimeSpan.Days truncates, so a file one day and 23 hours old counts as 1
                        // and is skipped when nTimeInterval is 2. An interval of 0 takes every
                        // file, including ones just written.
                        if ((DateTime.Now - file.LastWriteTime).Days >= nTimeInterval)
                        {
                            string strDate = file.LastWriteTime.ToString("yyyyMMdd");
                            // The first file for a date starts a new list, and later files for
                            // that date are appended to it.
                            if (dicDatas.ContainsKey(strDate))
                            {
                                lstDatas.Add(file.FullName);
                                dicDatas[strDate].AddRange(lstDatas);
                            }
                            else
                            {
                                lstDatas.Add(file.FullName);
                                dicDatas[strDate] = lstDatas;
                            }
                        }
                    }
                }

                foreach (KeyValuePair<string, List<string>> head in dicDatas)
                {
                    // Passed without an extension, because the success check below looks for this
                    // name plus ".7z".
                    String strFile = strCompressPath + "\\" + head.Key;

                    // 7za runs once for each file so that each file can be checked and deleted on
                    // its own. strDir holds a file path here.
                    foreach (string strDir in head.Value)
                    {
                        FileInfo archive = new FileInfo(strFile + ".7z");
                        bool bExisted = archive.Exists;
                        // The size and UTC write time are taken before the run; the check after it
                        // compares against them.
                        long nOldLength = bExisted ? archive.Length : 0;
                        DateTime dtOldWrite = bExisted ? archive.LastWriteTimeUtc : DateTime.MinValue;
                        UseCmdCompressDir(strDir, strFile);
                        archive.Refresh();
                        // Checks that the archive exists and was written by this run of 7za, so a
                        // later failure for the same date does not pass because of an earlier file.
                        if (archive.Exists && (!bExisted || archive.Length != nOldLength || archive.LastWriteTimeUtc != dtOldWrite))
                        {
                            LogFile.LogHit(string.Format("压缩文件夹{0}", strDir));
                            // Removes only the source file; the archive is kept.
                            File.Delete(strDir);
                        }
                        else
                        {
                            LogFile.LogHit(string.Format("压缩文件夹{0}失败!", strDir));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr("CompressData() Exception:" + e.ToString());
            }
        }

        /// <summary>
        /// Removes every invalid file-name character, which includes '\', '/' and ':', so
        /// C:\a\b.txt becomes Cab.txt. The loop runs backward so that a removal does not shift
        /// characters still waiting to be checked.
        /// </summary>
        public static string ResetPath(string strPath)
        {
            char[] cArr = Path.GetInvalidFileNameChars();
            for (int i = strPath.Length - 1; i >= 0; --i)
            {
                if (cArr.Contains(strPath[i]))
                    strPath = strPath.Remove(i, 1);
            }
            return strPath;
        }
        public static string ToString(double value, uint nRadio, bool bTrim)
        {
            string strRadio = "f" + nRadio.ToString();
            string strValue = value.ToString(strRadio);
            // Trimming is skipped when no decimals are requested: "f0" of 10 gives "10", and
            // trimming zeros would turn it into "1". With nRadio 2, 1.50 gives "1.5", and 2.00
            // goes from "2." to "2". The comma trim covers cultures that use a decimal comma, so
            // "2,00" gives "2".
            if (nRadio != 0 & bTrim)
            {
                return strValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            return strValue;
        }
        public static string ToString(double value, string strRadio, bool bTrim)
        {
            // strRadio is appended as written, so "3" becomes "f3"; text that is not a digit count
            // makes ToString throw FormatException. This overload trims whenever bTrim is set.
            string strRadioF = "f" + strRadio;
            string strValue = value.ToString(strRadioF);
            if (bTrim)
            {
                return strValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            return strValue;
        }
        public static String GetPersonalPath()
        {
            String strPath = string.Empty;
            try
            {
                strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Personal is the Documents folder. Only a SYSTEM process falls back to the
                // signed-in user's Documents; for anyone else the unusable path is returned as it
                // is. If no user is found, Path.Combine yields the relative path "Documents".
                if (string.IsNullOrWhiteSpace(strPath) || !Directory.Exists(strPath))
                {
                    if (Environment.UserName.ToUpper().Equals("SYSTEM"))
                    {
                        strPath = Path.Combine(BTS.GetWindowsServicePath(), "Documents");
                    }
                }
                return strPath;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strPath;
            }
        }


        public static string GetWindowsServicePath()
        {
            String strPath = string.Empty;
            try
            {
                String strSystemDrive = Environment.GetEnvironmentVariable("SystemDrive");
                String strUserName = BTS.GetWindowsServiceUserName();

                if (!string.IsNullOrWhiteSpace(strUserName))
                {
                    // The folder is not checked for existence. The result stays empty when WMI
                    // reports no local user.
                    strPath = strSystemDrive + @"\Users\" + strUserName;
                }
                return strPath;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strPath;
            }
        }

        public static String GetUserName()
        {
            String strUserName = string.Empty;
            try
            {
                strUserName = Environment.UserName;
                // Only SYSTEM is swapped for the WMI user, and that user may be an empty string.
                if (strUserName.ToUpper().Equals("SYSTEM"))
                {
                    strUserName = BTS.GetWindowsServiceUserName();
                }
                return strUserName;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return strUserName;
            }
        }


        public static String GetWindowsServiceUserName()
        {
            String strUserName = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_ComputerSystem"));
                if (searcher == null)
                {
                    return strUserName;
                }
                String strObject = string.Empty;
                foreach (var obj in searcher.Get())
                {
                    strObject = obj["UserName"].ToString().ToLower();
                }

                // Only accounts prefixed with this machine's name are accepted, so "pc01\alice"
                // gives "alice" and a domain account gives an empty string.
                if (strObject.StartsWith(Environment.MachineName.ToLower()))
                {
                    strUserName = strObject.Replace(Environment.MachineName.ToLower() + "\\", "");
                }
                return strUserName;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strUserName;
            }
        }


        /// <summary>
        /// Setting Language does not change any thread culture, and RefreshLanguage does not update
        /// this field, so callers must do both.
        /// </summary>
        private static SysConfigParam.Language_Tpye _language = SysConfigParam.Language_Tpye.chinese;

        public static SysConfigParam.Language_Tpye Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public static void RefreshLanguage(SysConfigParam.Language_Tpye language, Thread thread = null, bool bSetResource = true)
        {
            switch (language)
            {
                case SysConfigParam.Language_Tpye.chinese:
                    {
                        RefreshLanguage("zh-CN", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.english:
                    {
                        RefreshLanguage("en", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.chineseTraditional:
                    {
                        RefreshLanguage("zh-TW", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.korean:
                    {
                        RefreshLanguage("ko", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.Japanese:
                    {
                        RefreshLanguage("ja", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.Russian:
                    {
                        RefreshLanguage("ru", thread, bSetResource);
                    }
                    break;
                case SysConfigParam.Language_Tpye.undefine:
                default:
                    {
                        // undefine and any value outside the known cases fall back to zh-CN.
                        RefreshLanguage("zh-CN", thread, true);
                    }
                    break;
            }
        }

        private static void RefreshLanguage(string strLanguage, Thread thread, bool bSetResource = true)
        {
            if (thread == null)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(strLanguage);
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(strLanguage);
            }
            else
            {
                thread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(strLanguage);
                thread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(strLanguage);
            }
        }
    }
}
