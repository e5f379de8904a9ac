/*
 * Reads feature switches and settings from BTS.ini, mostly its BTS section, with a few in
 * SpeakVoice, MesLock and NoStart. Most lookups try IniFile.ReadLocal first and, when that gives
 * null or whitespace, fall back to IniFile.ReadDocuments, which is passed the default value. Most
 * switches keep the text they read in a static string field, so the files are read only until a
 * non-blank value is found. After that, edits to the ini have no effect until the process
 * restarts. Flags count as on only when the stored text is exactly "1".
 */
using System;

namespace Common
{
    /// <summary>加载BTS.ini中的一些相关控制</summary>
    public static class TestSimuIni
    {
        /// <summary>是否设置为debug模式</summary>
        /// <returns>返回1为debug模式，默认为0</returns>
        static string _IsDeBugMode = string.Empty; 

        public static bool IsDeBugMode()
        {
            // An empty field means the value has not been read yet; the local file wins whenever
            // it holds any non-blank text.
            if (string.IsNullOrWhiteSpace(_IsDeBugMode))
            {
                _IsDeBugMode = IniFile.ReadLocal("BTS.ini", "BTS", "Debug", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_IsDeBugMode))
            {
                // If this also returns blank, the field stays empty and both files are read again
                // on the next call.
                _IsDeBugMode = IniFile.ReadDocuments("BTS.ini", "BTS", "Debug", "0", 1024);
            }

            // Exact match only: "1" turns debug mode on, while text such as "true" or "2" leaves
            // it off.
            if (_IsDeBugMode == "1")
            {
                return true;
            }
            return false;
        }

        static string _IsDeveloperMode = string.Empty;

        /// <summary>是否设置为Developer模式</summary>
        /// <returns>返回1为Developer模式，默认为0</returns>
        public static bool IsDeveloperMode()
        {
            if (string.IsNullOrWhiteSpace(_IsDeveloperMode))
            {
                _IsDeveloperMode = IniFile.ReadLocal("BTS.ini", "BTS", "Developer", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_IsDeveloperMode))
            {
                // Same two-step lookup as the debug flag, but for the Developer key, which also
                // gates GetMap below.
                _IsDeveloperMode = IniFile.ReadDocuments("BTS.ini", "BTS", "Developer", "0", 1024);
            }
            if (_IsDeveloperMode == "1")
            {
                return true;
            }
            return false;
        }

        static string _IsStartupInterface = string.Empty;

        /// <summary>是否设置开启时弹出界面</summary>
        /// <returns>返回1为开启界面，默认为0</returns>
        public static bool IsStartupInterface()
        {
            if (string.IsNullOrWhiteSpace(_IsStartupInterface))
            {
                _IsStartupInterface = IniFile.ReadLocal("BTS.ini", "BTS", "startupInterface", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_IsStartupInterface))
            {
                _IsStartupInterface = IniFile.ReadDocuments("BTS.ini", "BTS", "startupInterface", "0", 1024);
            }
            if (_IsStartupInterface == "1")
            {
                return true;
            }
            return false;
        }

        static string _EnableUpgrade2Xto8X = string.Empty;

        /// <summary>是否开启2X升级8版本电台的功能(调试时使用，不过现在不确定是否能继续使用2017/05/16)</summary>
        /// <returns>返回1为开启，默认为0</returns>
        public static bool EnableUpgradeTo8X()
        {
            if (string.IsNullOrWhiteSpace(_EnableUpgrade2Xto8X))
            {
                // The key name is "To8X", not the field name.
                _EnableUpgrade2Xto8X = IniFile.ReadLocal("BTS.ini", "BTS", "To8X", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_EnableUpgrade2Xto8X))
            {
                _EnableUpgrade2Xto8X = IniFile.ReadDocuments("BTS.ini", "BTS", "To8X", "0", 1024);
            }
            if (_EnableUpgrade2Xto8X == "1")
            {
                return true;
            }
            return false;  
        }

        /// <summary>从BTS.ini中读取某个bin版本的升级设备类型 10.* 格式</summary>
        public static DevType.type GarvimexBinVerDevType(uint nBinVer)
        {
            // Not cached, because the key depends on the version, e.g. nBinVer 12 reads key
            // "GarvimexUpgrade12".
            string strKey = string.Format("GarvimexUpgrade{0}", nBinVer);
            // Same local-then-documents lookup as the switches, with "0" as the documents default.
            string strValue = IniFile.ReadLocal("BTS.ini", "BTS", strKey, "", 1024);
            if (string.IsNullOrWhiteSpace(strValue))
            {
                strValue = IniFile.ReadDocuments("BTS.ini", "BTS", strKey, "0", 1024);
            }
            int devtype = 0;
            // If the text is not an integer, TryParse leaves devtype at 0, so a missing or
            // malformed key maps to the enum's zero value; any parsed number is cast through as it
            // is.
            int.TryParse(strValue, out devtype);
            return (DevType.type)devtype;
        }

        static string _IsDebugLog = string.Empty;

        /// <summary>是否开启日志</summary>
        public static bool IsDebugLog()
        {
            if (string.IsNullOrWhiteSpace(_IsDebugLog))
            {
                // The key is lowercase "debuglog".
                _IsDebugLog = IniFile.ReadLocal("BTS.ini", "BTS", "debuglog", "", 1024);               
            }
            if (string.IsNullOrWhiteSpace(_IsDebugLog))
            {
                _IsDebugLog = IniFile.ReadDocuments("BTS.ini", "BTS", "debuglog", "0", 1024);
            }

            if (_IsDebugLog == "1")
            {
                return true;
            }
            return false;
        }


        /// <summary>不需做虚拟结果小区</summary>
        public static string GetVirCellResult()
        {
            // Not cached, and returned as raw text, empty when neither file has the key; the
            // caller must parse the list.
            string strValue = IniFile.ReadLocal("BTS.ini", "BTS", "MiniCellResult", "", 1024);
            if (string.IsNullOrWhiteSpace(strValue))
            {
                strValue = IniFile.ReadDocuments("BTS.ini", "BTS", "MiniCellResult", "", 1024);
            }
            return strValue;
        }

        /// <summary>
        /// Zero here means "not read yet", not a configured day count.
        /// </summary>
        static int _tempFileDays = 0;
        /// <summary>临时文件的有效天数，超出后被自动删除，默认7天。【该信息无法通过设置界面配置】</summary>
        public static int GetTempFileDays()
        {
            // Only a positive cached value short-circuits, so a stored 0 or negative number makes
            // the file be read again on every call.
            if (_tempFileDays > 0)
            {
                return _tempFileDays;
            }
            // Read only from the local file as an integer, with "7" as the default, so there is no
            // documents fallback for this key.
            _tempFileDays = IniFile.ReadLocalInt("BTS.ini", "BTS", "TempFileDays", "7");
            return _tempFileDays;
        }

        static string _IsVoiceFromIni =string.Empty;
        /// <summary>是否强制用ini配置文件，而不是设置界面参数</summary>
        public static bool IsVoiceFromIni()
        {
            if (string.IsNullOrWhiteSpace(_IsVoiceFromIni))
            {
                // Looked up in the SpeakVoice section rather than BTS.
                _IsVoiceFromIni = IniFile.ReadLocal("BTS.ini", "SpeakVoice", "ForceIni", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_IsVoiceFromIni))
            {
                _IsVoiceFromIni = IniFile.ReadDocuments("BTS.ini", "SpeakVoice", "ForceIni", "0", 1024);
            }

            if (_IsVoiceFromIni == "1")
            {
                return true;
            }
            return false;
        }

        static string _GetVoice = string.Empty;
        /// <summary>获取播音语音设置</summary>
        public static string GetVoice()
        {
            if (string.IsNullOrWhiteSpace(_GetVoice))
            {
                _GetVoice = IniFile.ReadLocal("BTS.ini", "SpeakVoice", "Voice", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_GetVoice))
            {
                // If neither file names a voice, the "Microsoft Huihui Desktop" default becomes
                // the cached value and is never re-read.
                _GetVoice = IniFile.ReadDocuments("BTS.ini", "SpeakVoice", "Voice", "Microsoft Huihui Desktop", 1024);
            }
            return _GetVoice;
        }

        /// <summary>获取全局禁锁通道列表</summary>
        public static string GetVirMesLock()
        {
            // Not cached, so a change to the MesLock chls key is seen on the next call.
            string strValue = IniFile.ReadLocal("BTS.ini", "MesLock", "chls", "", 1024);
            if (string.IsNullOrWhiteSpace(strValue))
            {
                strValue = IniFile.ReadDocuments("BTS.ini", "MesLock", "chls", "", 1024);
            }

            return strValue;
        }

        /// <summary>获取对端不启动的通道列表</summary>
        public static string GetVirNoStartChl()
        {
            // Same uncached lookup as GetVirMesLock, but in the NoStart section.
            string strValue = IniFile.ReadLocal("BTS.ini", "NoStart", "chls", "", 1024);
            if (string.IsNullOrWhiteSpace(strValue))
            {
                strValue = IniFile.ReadDocuments("BTS.ini", "NoStart", "chls", "", 1024);
            }

            return strValue;
        }

        /// <summary>所有终端的容量都是变化的</summary>
        /// <returns></returns>
        public static bool GetConstCapChg()
        {
            // Unlike the other flags, this one is not cached and reads both files on every call.
            string strValue = IniFile.ReadLocal("BTS.ini", "BTS", "ConstCapChg", "", 1024);
            if (string.IsNullOrWhiteSpace(strValue))
            {
                strValue = IniFile.ReadDocuments("BTS.ini", "BTS", "ConstCapChg", "0", 1024);
            }
            if (strValue == "1")
            {
                return true;
            }
            return false;
        }

        public static bool IsBTSClientDebug()
        {
            return false;
        }

        static string _IsSplitStartModeColor = string.Empty;
        /// <summary>是否开启分屏启动模式颜色操作</summary>
        public static bool IsSplitStartModeColor()
        {
            if (string.IsNullOrWhiteSpace(_IsSplitStartModeColor))
            {
                // The ini key is "StartModeColor", without the "Split" prefix used in the method
                // name.
                _IsSplitStartModeColor = IniFile.ReadLocal("BTS.ini", "BTS", "StartModeColor", "", 1024);
            }
            if (string.IsNullOrWhiteSpace(_IsSplitStartModeColor))
            {
                _IsSplitStartModeColor = IniFile.ReadDocuments("BTS.ini", "BTS", "StartModeColor", "0", 1024);
            }
            if (_IsSplitStartModeColor == "1")
            {
                return true;
            }
            return false;
        }

        static string _enableCaliProcess = string.Empty;
        /// <summary>开关，是否立即启用新型校准流程，默认值是0【cr4930_V8.1.3.11_20181012】
        /// </summary>
        public static bool EnableCaliProcess()
        {
            // Only the documents copy is consulted here, and the local ini is skipped; "0" keeps
            // the new process off when the key is missing.
            if (string.IsNullOrWhiteSpace(_enableCaliProcess))
            {
                _enableCaliProcess = IniFile.ReadDocuments("BTS.ini", "BTS", "CaliProcess", "0", 1024);
            }
            if (_enableCaliProcess == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>开关，是否需要UI界面开放显示校准设置【cr4930_V8.1.3.11_20181012】
        /// </summary>
        public static bool IsShowCali()
        {
            // Read only from the local file on every call, with no caching and no documents
            // fallback.
            if (IniFile.ReadLocal("BTS.ini", "BTS", "IsShowCali", "0", 1024) == "1")
            {
                return true;
            }
            return false;
        }

        static bool _isDebugVersion = false;

        /// <summary>用于测试代码的开关，防止升级后因为测试代码导致产品代码仍可用</summary>
        public static bool IsDebugVersion
        {
            get { return TestSimuIni._isDebugVersion; }
        }

        /// <summary>用于测试代码的开关，防止升级后因为测试代码导致产品代码仍可用</summary>
        public static bool DebugVersion()
        {
            return true;
        }

        public static string GetMap(int nMap, int nID)
        {
            // Developer mode gates the label, so outside it the result is an empty string.
            if (!TestSimuIni.IsDeveloperMode())
            {
                return String.Empty;
            }
            // For example, nMap 3 and nID 7 give "(3.7)".
            return String.Format("({0}.{1})", nMap, nID);
        }
    }

}
