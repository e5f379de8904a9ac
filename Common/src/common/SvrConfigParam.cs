/*
 * Holds the server's settings, with built-in defaults, and moves them to and from the SERVER
 * section of an INI file. Load reads each key through IniFile, giving a string fallback for each
 * key. It splits one packed number into a level and a day count, parses two comma-separated type
 * lists, and falls back to NdcDefine.All79DataType when a list ends up empty. Save writes the same
 * keys back to the file named by IniPath, packing the number again, and always writes LOAD as 0.
 * LoadStr and SaveStr copy raw file text, swapping CRLF line breaks for a %%%% marker and back.
 */
using Common.Ndc;
using System;
using System.Collections.Generic;
using System.IO;
namespace Common
{
    /// <summary>
    /// Fields start at the initializer values and are replaced one by one when Load runs; callers
    /// may also change them through the setters and then call Save.
    /// </summary>
    public class SvrConfigParam
    {
        public int TcpPort { get { return _tcpPort; } set { _tcpPort = value; } }
        public string DBSvrIP { get { return _DBSvrIP; } set { _DBSvrIP = value; } }
        public int DBPort { get { return _DBPort; } set { _DBPort = value; } }
        public int TftpPort { get { return _TftpPort;  } set { _TftpPort = value; } }
        public int IocpMemPoolSize { get { return _IocpMemPoolSize; } set { _IocpMemPoolSize = value; } }
        public int IocpConnectCount { get { return _IocpConnectCount; } set { _IocpConnectCount = value; } }
        public int IocpWorkThread { get { return _IocpWorkThread; } set { _IocpWorkThread = value; } }
        public int DaysCreateTable { get { return _DaysCreateTable; } set { _DaysCreateTable = value; } }
        public int LevelCreateHTestTable { get { return _LevelCreateHTestTable; } set { _LevelCreateHTestTable = value; } }
        public int DaysCreateHTestTable { get { return _DaysCreateHTestTable; } set { _DaysCreateHTestTable = value; } }
        public int MaxMemory{ get { return _MaxMemory; } set { _MaxMemory = value; } }
        public int MaxThreadMsgCount { get { return _MaxThreadMsgCount; } set { _MaxThreadMsgCount = value; } }
        public int MaxDfMemory { get { return _MaxDfMemory; } set { _MaxDfMemory = value; } }
        public int TimeOut { get { return _TimeOut;  } set { _TimeOut = value; } }
        public int RtInterval { get { return _RTInterval;  } set { _RTInterval = value; } }
        public int DiskSpacePercentAlarm1 { get { return _DiskSpacePercentAlarm1; } set { _DiskSpacePercentAlarm1 = value; } }
        public int DiskSpacePercentAlarm2 { get { return _DiskSpacePercentAlarm2;  } set { _DiskSpacePercentAlarm2 = value; } }
        public int DfTempFileTime { get { return _DfTempFileTime;  } set { _DfTempFileTime = value; } }
        public int SaveDfDataInterval { get { return _SaveDfDataInterval;  } set { _SaveDfDataInterval = value; } }
        public int SaveToMySql{ get { return _SaveToMysql; } set { _SaveToMysql = value; } }
        public string NdcPath { get { return _ndcPath;  } set { _ndcPath = value; } }
        public int ThreadCount { get { return _ThreadCount;  } set { _ThreadCount = value; } }
        public int SaveCapStepToMysql { get { return _SaveCapStepToMysql; } set { _SaveCapStepToMysql = value; } }
        public int SaveLogToMysql { get { return _saveLogToMysql; }  set { _saveLogToMysql = value;  } }
        public int Save760 { get { return _save760;  } set { _save760 = value; } }
        public int DelMode { get { return _DelMode; } set { _DelMode = value; } }
        public int DelDay { get { return _delDay; } set { _delDay = value; } }
        public int CompressMode { get { return _compressMode; } set { _compressMode = value; } }
        public int CompressDay { get { return _compressDay; } set { _compressDay = value; } }
        public int DelTime { get { return _DeleteTime;  } set { _DeleteTime = value; } }
        public int AutoDelInterval { get { return _AutoDeleteInterval; } set { _AutoDeleteInterval = value; } }
        public bool CurstomDf { get { return _customDf; } set { _customDf = value; } }
        public List<NdcDefine.DfDataValueType> List79MainType { get { return _list79MainType;  } set { _list79MainType = value; } }
        public List<NdcDefine.DfDataValueType> List79AuxType { get { return _list79AuxType;  } set { _list79AuxType = value; } }
        public NdcDefine.DfDataValueType MergeCap { get { return _mergeCap; } set { _mergeCap = value; } }
        public NdcDefine.DfDataValueType MergeEng { get { return _mergeEng; } set { _mergeEng = value; } }
        /// <summary>
        /// Read-only from outside: only Load sets it, and only to true when the LOAD key equals
        /// exactly 1.
        /// </summary>
        public bool IsSvrLoad { get { return _isSvrLoad; } }
        public int DfCheckTime { get { return _dfCheckTime; }  set { _dfCheckTime = value;  }  }
        private int _tcpPort = 8001;
        private string _DBSvrIP = "127.0.0.1";
        private int _DBPort = 3306;
        private int _TftpPort = 69;
        /// <summary>
        /// This initial 40 is not the 4096 fallback that Load uses for a missing key, so the value
        /// before Load can differ from the value after Load reads a file without that key.
        /// </summary>
        private int _IocpMemPoolSize = 40;
        private int _IocpConnectCount = 300;
        private int _IocpWorkThread = 8;
        private int _DaysCreateTable = 7;
        /// <summary>
        /// Load's fallback of 201 gives level 2, not this initial 1, when the key is missing.
        /// </summary>
        private int _LevelCreateHTestTable = 1;
        private int _DaysCreateHTestTable = 1;
        private int _MaxMemory = 90;
        private int _MaxThreadMsgCount = 50000;
        private int _MaxDfMemory = 90;
        private int _TimeOut = 30;
        private int _RTInterval = 2;
        private int _DiskSpacePercentAlarm1 = 10;
        private int _DiskSpacePercentAlarm2 = 5;
        private int _DfTempFileTime = 1;
        private int _SaveDfDataInterval = 300;
        private int _SaveToMysql = 0;
        private int _SaveCapStepToMysql = 0;
        private string _ndcPath = string.Empty;
        private int _ThreadCount = 4;
        private int _saveLogToMysql = 1;
        private int _save760 = 0;
        private int _DelMode = 0;
        private int _delDay = 30;
        private int _compressMode = 0;
        private int _compressDay = 30;
        private int _DeleteTime = 0;
        private int _AutoDeleteInterval = 2000;
        private bool _customDf = false;
        private List<NdcDefine.DfDataValueType> _list79MainType = new List<NdcDefine.DfDataValueType>();
        private List<NdcDefine.DfDataValueType> _list79AuxType = new List<NdcDefine.DfDataValueType>();
        /// <summary>
        /// Until Load runs, both merge types hold the enum's zero value.
        /// </summary>
        private NdcDefine.DfDataValueType _mergeCap;
        private NdcDefine.DfDataValueType _mergeEng;
        private bool _isSvrLoad = false;
        private int _dfCheckTime = 30;
        public string IniPath()
        {
            // The file name is joined with a backslash, so the result is a Windows-style path
            // under the install folder of the BtsServer service.
            return BTS.GetWindowsServiceInstallPath("BtsServer") + "\\BtsServer.ini";
        }
        /// <summary>
        /// Returns false in one case only: no path is given and the service install folder does not
        /// exist. With an explicit path nothing is checked here, and every field is overwritten
        /// from the file.
        /// </summary>
        public bool Load(string strIniPath = "")
        {
            // A path of only spaces counts as no path, and the default INI location is used
            // instead.
            if(string.IsNullOrWhiteSpace(strIniPath))
            {
                strIniPath = IniPath();
                // Only the folder is checked here, not the INI file inside it.
                string strPath = BTS.GetWindowsServiceInstallPath("BtsServer");
                DirectoryInfo dirSvr = new DirectoryInfo(strPath);
                if (!dirSvr.Exists)
                {
                    LogFile.LogErr(string.Format("路径{0}不存在，加载服务器配置失败", strPath));
                    return false;
                }
            }
            
            IniFile ini = new IniFile(strIniPath, "SERVER");
            _tcpPort = ini.ReadLineInt("TCPPORT", "8001");
            _DBSvrIP = ini.ReadLine("DBIP", "127.0.0.1");
            _DBPort = ini.ReadLineInt("DBPORT", "3306");
            _TftpPort = ini.ReadLineInt("TFTP_PORT", "69");
            _IocpMemPoolSize= ini.ReadLineInt("IOCP_MEMPOOLSIZE", "4096");
            _IocpConnectCount = ini.ReadLineInt("IOCP_CONNECTCOUNT", "300");
            _IocpWorkThread = ini.ReadLineInt("IOCP_WORKTHREAD", "8");
            _DaysCreateTable = ini.ReadLineInt("DAYS_CREATETABLE", "7");
            // The packed value holds the level in the hundreds and the days in the last two
            // digits. For example, 201 gives level 2 and days 1, and 305 gives level 3 and days 5.
            int num = ini.ReadLineInt("DAYS_CREATEHTEST", "201");
            _LevelCreateHTestTable = num / 100;
            // A value under 100, such as 50, gives level 0, which is raised to 2 here while days
            // stay 50.
            if (_LevelCreateHTestTable <= 0)
            {
                _LevelCreateHTestTable = 2;
            }
            // A value that is an exact multiple of 100, such as 300, gives days 0, which is raised
            // to 1 below.
            _DaysCreateHTestTable = num % 100;
            if (_DaysCreateHTestTable <= 0)
            {
                _DaysCreateHTestTable = 1;
            }
            _MaxMemory = ini.ReadLineInt("MAX_MEMORY", "90");
            _MaxThreadMsgCount = ini.ReadLineInt("MAX_THREAD_MSG_COUNT", "50000");
            _MaxDfMemory = ini.ReadLineInt("MAX_DF_MEMORY", "90");
            _TimeOut = ini.ReadLineInt("TIME_OUT", "30");
            _RTInterval = ini.ReadLineInt("RT_INTERVAL", "2");
            _DiskSpacePercentAlarm1 = ini.ReadLineInt("DISK_SPACE_PERCENT_ALARM1", "10");
            _DiskSpacePercentAlarm2 = ini.ReadLineInt("DISK_SPACE_PERCENT_ALARM2", "5");
            _DfTempFileTime = ini.ReadLineInt("DF_TEMP_FILE_TIME", "1");
            _SaveDfDataInterval = ini.ReadLineInt("SAVE_DFDATA_INTERVAL", "300");
            _SaveToMysql = ini.ReadLineInt("SAVE_TO_MYSQL", "0");
            _ndcPath = ini.ReadLine("NDC_PATH", "");
            _ThreadCount = ini.ReadLineInt("ThreadCount", "4");
            _SaveCapStepToMysql = ini.ReadLineInt("CAP_STEP_SAVE_TO_MYSQL", "0");
            _saveLogToMysql = ini.ReadLineInt("LOG_SAVE_TO_MYSQL", "1");
            _save760 = ini.ReadLineInt("BTS760", "0");
            _compressMode = ini.ReadLineInt("COMP_MODE", "0");
            _compressDay = ini.ReadLineInt("COMP_DAY", "30");
            _DelMode = ini.ReadLineInt("DEL_MODE", "0");
            _delDay = ini.ReadLineInt("DEL_DAY", "30");
            _DeleteTime = ini.ReadLineInt("AUTO_DELETEDATA_TIME", "0");
            _AutoDeleteInterval = ini.ReadLineInt("AUTO_DELETEDATA_INTERVAL", "2000");
            // Any nonzero number turns the option on.
            _customDf = ini.ReadLineInt("AUTO_CUSTOM_DF", "0") != 0;
            // An empty or missing key splits into one empty item, and its failed parse leaves 0,
            // which is skipped. Items of 0 or non-numeric text are skipped too, duplicates are
            // kept, and numbers are cast to the enum without checking that they are defined
            // members.
            var arr79Main = ini.ReadLine("DF_MAIN_TYPE_79", "").Split(',');
            // Clearing first keeps a second Load from adding to the types read by an earlier one.
            _list79MainType.Clear();
            foreach (var item in arr79Main)
            {
                int nNum = 0;
                int.TryParse(item, out nNum);
                if(nNum != 0)
                {
                    _list79MainType.Add((NdcDefine.DfDataValueType)nNum);
                }
            }
            // When no usable item was found, the list becomes every known type, so the file cannot
            // express an empty selection.
            if(_list79MainType.Count <= 0)
            {
                _list79MainType.AddRange(NdcDefine.All79DataType);
            }
            // Parsed the same way as the main list, with the same fallback to every type.
            var arr79Aux = ini.ReadLine("DF_AUX_TYPE_79", "").Split(',');
            _list79AuxType.Clear();
            foreach (var item in arr79Aux)
            {
                int nNum = 0;
                int.TryParse(item, out nNum);
                if (nNum != 0)
                {
                    _list79AuxType.Add((NdcDefine.DfDataValueType)nNum);
                }
            }
            if (_list79AuxType.Count <= 0)
            {
                _list79AuxType.AddRange(NdcDefine.All79DataType);
            }
            // The stored integers are cast straight to the enum with no range check, and 0 gives
            // the enum's zero value.
            _mergeCap = (NdcDefine.DfDataValueType)ini.ReadLineInt("MergeCap", "0");
            _mergeEng = (NdcDefine.DfDataValueType)ini.ReadLineInt("MergeEng", "0");
            _dfCheckTime = ini.ReadLineInt("DF_TIME", "30");
            // Only the exact value 1 counts; 2 or -1 gives false.
            _isSvrLoad = ini.ReadLineInt("LOAD", "0") == 1;
            return true;
        }
        /// <summary>
        /// Always writes to the default location from IniPath, even if Load was given another path.
        /// </summary>
        public void Save()
        {
            IniFile ini = new IniFile(IniPath(), "SERVER");
            ini.WriteLine("TCPPORT", _tcpPort.ToString());
            ini.WriteLine("DBIP",_DBSvrIP);
            ini.WriteLine("DBPORT", _DBPort.ToString());
            ini.WriteLine("TFTP_PORT", _TftpPort.ToString());
            ini.WriteLine("IOCP_MEMPOOLSIZE", _IocpMemPoolSize.ToString());
            ini.WriteLine("IOCP_CONNECTCOUNT", _IocpConnectCount.ToString());
            ini.WriteLine("IOCP_WORKTHREAD", _IocpWorkThread.ToString());
            ini.WriteLine("DAYS_CREATETABLE", _DaysCreateTable.ToString());
            // Packs the two values into one number that Load can unpack, for example level 2 and
            // days 1 give 201. A day count above 99 would carry into the level digit when read
            // back.
            int num = _LevelCreateHTestTable * 100 + _DaysCreateHTestTable;
            ini.WriteLine("DAYS_CREATEHTEST", num.ToString());
            ini.WriteLine("MAX_MEMORY", _MaxMemory.ToString());
            ini.WriteLine("MAX_THREAD_MSG_COUNT", _MaxThreadMsgCount.ToString());
            ini.WriteLine("MAX_DF_MEMORY", _MaxDfMemory.ToString());
            ini.WriteLine("TIME_OUT", _TimeOut.ToString());
            ini.WriteLine("RT_INTERVAL", _RTInterval.ToString());
            ini.WriteLine("DISK_SPACE_PERCENT_ALARM1", _DiskSpacePercentAlarm1.ToString());
            ini.WriteLine("DISK_SPACE_PERCENT_ALARM2", _DiskSpacePercentAlarm2.ToString());
            ini.WriteLine("DF_TEMP_FILE_TIME", _DfTempFileTime.ToString());
            ini.WriteLine("SAVE_DFDATA_INTERVAL", _SaveDfDataInterval.ToString());
            ini.WriteLine("SAVE_TO_MYSQL", _SaveToMysql.ToString());
            ini.WriteLine("NDC_PATH", _ndcPath);
            ini.WriteLine("ThreadCount", _ThreadCount.ToString());
            ini.WriteLine("CAP_STEP_SAVE_TO_MYSQL", _SaveCapStepToMysql.ToString());
            ini.WriteLine("LOG_SAVE_TO_MYSQL", _saveLogToMysql.ToString());
            ini.WriteLine("BTS760", _save760.ToString());
            ini.WriteLine("COMP_MODE", _compressMode.ToString());
            ini.WriteLine("COMP_DAY", _compressDay.ToString());
            ini.WriteLine("DEL_MODE", _DelMode.ToString());
            ini.WriteLine("DEL_DAY", _delDay.ToString());
            ini.WriteLine("AUTO_DELETEDATA_TIME", _DeleteTime.ToString());
            ini.WriteLine("AUTO_DELETEDATA_INTERVAL", _AutoDeleteInterval.ToString());
            ini.WriteLine("AUTO_CUSTOM_DF", _customDf? "1" : "0");
            string strTemp = string.Empty;
            // Builds text such as "3,5,7," and trims the trailing comma. An empty list writes an
            // empty value, which the next Load turns into the full type list.
            foreach (var item in _list79MainType)
            {
                strTemp += ((int)item).ToString() + ",";
            }
            ini.WriteLine("DF_MAIN_TYPE_79", strTemp.TrimEnd(','));
            strTemp = string.Empty;
            foreach (var item in _list79AuxType)
            {
                strTemp += ((int)item).ToString() + ",";
            }
            ini.WriteLine("DF_AUX_TYPE_79", strTemp.TrimEnd(','));
            ini.WriteLine("MergeCap", ((int)_mergeCap).ToString());
            ini.WriteLine("MergeEng",((int)_mergeEng).ToString());
            ini.WriteLine("DF_TIME", _dfCheckTime.ToString());
            // LOAD is reset to 0 whatever IsSvrLoad holds, so the next Load reports false unless
            // something sets the key to 1 again.
            ini.WriteLine("LOAD", "0");

        }

        /// <summary>
        /// Returns an empty string when the file does not exist. CRLF breaks become %%%% so the
        /// text fits on one line, while lone LF characters are left as they are.
        /// </summary>
        public string LoadStr(string strPath)
        {
            string strInfo = string.Empty;
            if (File.Exists(strPath))
            {
                strInfo = File.ReadAllText(strPath);
                strInfo = strInfo.Replace("\r\n", "%%%%");
            }
            return strInfo;
        }

        /// <summary>
        /// Reverses LoadStr by turning every %%%% back into CRLF, including any that were in the
        /// text before LoadStr ran. It overwrites the whole file, and strSource must not be null
        /// because Replace is called on it.
        /// </summary>
        public void SaveStr(string strPath,string strSource)
        {
            strSource = strSource.Replace("%%%%", "\r\n");
            File.WriteAllText(strPath, strSource);
        }
    }
}
