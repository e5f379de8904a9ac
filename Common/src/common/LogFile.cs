/*
 * Loads a fault-code table from a CSV file beside the executable into one shared, lazily created
 * instance. Entries are keyed by a 64-bit value that combines the device and fault codes. The
 * private constructor reads the file once and logs any failure instead of throwing, so the table
 * may end up empty or partial. ZaldemexLogItem holds the two codes and the text in three
 * languages, and picks one text for a requested language, falling back to simplified Chinese.
 */
using System;

using System.Collections.Generic;

namespace Common
{
    public class ZaldemexLog
    {

        private static ZaldemexLog objInstance = null;

        /// <summary>
        /// The first call constructs the instance, which loads the CSV. Later calls return that
        /// same object, so the file is not reread.
        /// </summary>
        public static ZaldemexLog GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new ZaldemexLog();
            }
            return objInstance;
        }


        private Dictionary<UInt64, ZaldemexLogItem> _dicCodes = new Dictionary<ulong, ZaldemexLogItem>();
        /// <summary>
        /// Returns the live dictionary rather than a copy, so any change a caller makes is seen by
        /// every user of the shared instance.
        /// </summary>
        public Dictionary<UInt64, ZaldemexLogItem> DicCodes
        {
            get
            {
                return this._dicCodes;
            }
        }
        /// <summary>
        /// Errors are caught and logged here, so the instance is still created and keeps whatever
        /// rows loaded before the failure.
        /// </summary>
        private ZaldemexLog()
        {
            try
            {
                string strPath = System.Windows.Forms.Application.StartupPath + "\\FaultCode.csv"; ;
                using (FuncTime ft = new FuncTime(strPath, 100d, false))
                {
                    this.LoadLog(strPath, this._dicCodes);
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// A missing file is logged and leaves the dictionary untouched. Each row is parsed inside
        /// its own try, so one bad row is logged and skipped while the remaining rows still load.
        /// </summary>
        private void LoadLog( string strPath,  Dictionary<UInt64, ZaldemexLogItem> dicLogs  )
        {
            try
            {
                if (!System.IO.File.Exists(strPath))
                {
                    LogFile.LogErr(string.Format("{0}文件不存在", strPath ));
                    return;
                }
                //报警文件格式: 设备代码(10进制)，故障代码(10进制),中文描述,英文描述,繁体描述,备注
                CsvStreamReader config = new CsvStreamReader(strPath);
                // A short column count is only logged; reading continues.
                if (config.ColCount < 5)
                {
                    LogFile.LogErr(string.Format("LogCode.csv列个数错误:{0}", config.ColCount));
                }
                // Starts at row 2, so row 1 is treated as the header.
                for (int i = 2; i <= config.RowCount; i++)
                {
                    try
                    {
                        string str = config[i, 1];
                        if (string.IsNullOrWhiteSpace(str))
                        {
                            continue;
                        }
                        // Convert.ToUInt32 throws on text that is not a number or does not fit in
                        // a uint, such as "-1" or "4294967296". The catch below then drops just
                        // that row.
                        uint devCode = Convert.ToUInt32(config[i, 1]);
                        uint faultCode = Convert.ToUInt32(config[i, 2]);
                        ZaldemexLogItem l = new ZaldemexLogItem(devCode, faultCode);
                        l.FaultCodeDescribeCH = config[i, 3];
                        l.FaultCodeDescribeEN= config[i, 4];
                        l.FaultCodeDescribeTW = config[i, 5];
                        l.DevCodeComment = config[i, 6];

                        // A repeated device and fault pair is logged, and the later row overwrites
                        // the earlier one.
                        if (dicLogs.ContainsKey(l.Code))
                        {

                            LogFile.LogErr(string.Format("出现重复的设备代码{0}和故障码{1}", l.DevCode, l.FaultCode));
                        }
                        dicLogs[l.Code] = l;
                    }
                    catch (Exception exp)
                    {
                        LogFile.LogErr(exp.ToString());
                    }
                }
            }
            catch( Exception exp )
            {
                LogFile.LogErr(string.Format("LoadLog: {0}", exp.ToString()));
            }
        }
        

    }
    public class ZaldemexLogItem
    {
        private uint _devCode = 0;
        private uint _faultCode = 0;
        public ulong Code
        {
            get
            {
                // The device code fills the high 32 bits and the fault code the low 32. For
                // example, device 3 and fault 17 give 3<<32 + 17 = 12884901905. The & binds
                // tighter than |, so the mask applies only to the fault code, which already fits
                // in 32 bits.
                return ((UInt64)this._devCode << 32) | (UInt64)this._faultCode & 0x00000000ffffffff;
            }
        }
        public uint DevCode
        {
            get
            {
                return this._devCode;
            }
        }
        public uint FaultCode
        {
            get
            {
                return this._faultCode;
            }
        }
        
        private string _faultCodeDescribeCH = string.Empty;
        public string FaultCodeDescribeCH
        {
            get
            {
                return this._faultCodeDescribeCH;
            }
            set
            {
                this._faultCodeDescribeCH= value;
            }
        }
       
        private string _faultCodeDescribeEN = string.Empty;
        public string FaultCodeDescribeEN
        {
            get
            {
                return this._faultCodeDescribeEN;
            }
            set
            {
                this._faultCodeDescribeEN = value;
            }
        }
        
        private string _faultCodeDescribeTW = string.Empty;
        public string FaultCodeDescribeTW
        {
            get
            {
                return this._faultCodeDescribeTW;
            }
            set
            {
                this._faultCodeDescribeTW= value;
            }
        }
        
        private string _devCodeComment = string.Empty;
        public string DevCodeComment
        {
            get
            {
                return this._devCodeComment;
            }
            set
            {
                this._devCodeComment= value;
            }
        }
        
        public ZaldemexLogItem(uint nDevCode , uint nFaultCode ) 
        {
            this._devCode = nDevCode;
            this._faultCode = nFaultCode;
        }
        /// <summary>
        /// Any language other than the two Chinese variants returns the English text. If the chosen
        /// text is blank or whitespace, the simplified Chinese text is returned instead, and that
        /// may itself be empty.
        /// </summary>
        public string Text(Common.SysConfigParam.Language_Tpye t)
        {
            string strRet = string.Empty;
            if (t == SysConfigParam.Language_Tpye.chineseSimple)
            {
                strRet = this._faultCodeDescribeCH;
            }
            else if (t == SysConfigParam.Language_Tpye.chineseTraditional)
            {
                strRet = this._faultCodeDescribeTW;
            }
            else
            {
                strRet = this._faultCodeDescribeEN;
            }
            if( string.IsNullOrWhiteSpace( strRet ))
            {
                strRet = this._faultCodeDescribeCH;
            }
            return strRet;
        }

    }
}
