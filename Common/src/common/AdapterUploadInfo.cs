/*
 * Holds one upload-info entry in text form and converts it to and from a ThirdSysInfo.
 * OtherConvertThis reads a ThirdSysInfo, turning its zero-based level into a one-based string and
 * its numeric data indexes into strings, and ThisConvertOther parses them back. CheckingParam
 * validates the current values and appends AdapterErr entries tagged ErrTypes.UploadInfo to the
 * caller's list. GetPlcString and SetPlcIndex convert the zero-based PLC index to and from a
 * "PLCn" label.
 */
using static Common.AdapterEnum;
using Common.ExternalAdapter;
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 适配器中的上报信息类
    /// </summary>
    [Serializable()]
    public class AdapterUploadInfo
    {
        /// <summary>
        /// Zero-based; an index of 0 is shown as "PLC1".
        /// </summary>
        private int _plcIndex = 0;                                  //对应PLC索引
        /// <summary>
        /// One-based level as text, while ThirdSysInfo.Level is zero-based. The conversions add or
        /// subtract one.
        /// </summary>
        private string _levelIndex = string.Empty;                  //上报的层
        private ExternalDevTypes _extDevType = ExternalDevTypes.BE; //上报的第三方设备类型
        /// <summary>
        /// Kept as text and parsed to an int only when written back to ThirdSysInfo.
        /// </summary>
        private string _runStatusNum = string.Empty;                //运行状态是PLC的第几个word
        private string _runCode = string.Empty;                     //运行码是PLC的第几个word        

        public int PlcIndex
        {
            get { return _plcIndex; }
            set { _plcIndex = value; }
        }

        public string LevelIndex
        {
            get { return _levelIndex; }
            set { _levelIndex = value; }
        }

        public ExternalDevTypes ExtDevType
        {
            get { return _extDevType; }
            set { _extDevType = value; }
        }

        public string RunStatusNum
        {
            get { return _runStatusNum; }
            set { _runStatusNum = value; }
        }

        public string RunCode
        {
            get { return _runCode; }
            set { _runCode = value; }
        }

        public AdapterUploadInfo()
        {
            _plcIndex = 0;
            _levelIndex = string.Empty;
            _extDevType = ExternalDevTypes.BE;
            _runStatusNum = string.Empty;
            _runCode = string.Empty;
        }

        /// <summary>
        /// 类的拷贝
        /// </summary>
        /// <returns></returns>
        public AdapterUploadInfo Clone()
        {
            return Serializer.CloneObject<AdapterUploadInfo>(this);
        }

        /// <summary>
        /// 从其它类中转换到本类
        /// </summary>        
        /// <param name="thirdSys"></param>
        /// <returns></returns>
        public bool OtherConvertThis(ThirdSysInfo thirdSys)
        {
            try
            {
                // A null source returns false and leaves every field unchanged.
                if (thirdSys == null)
                {
                    return false;
                }

                _plcIndex = thirdSys.PlcIndex;
                // Example: Level 0 becomes "1".
                _levelIndex = (thirdSys.Level + 1).ToString();
                // The value is narrowed to byte before the enum cast, matching the byte that
                // ThisConvertOther writes back.
                _extDevType = (ExternalDevTypes)(byte)thirdSys.ExtDevType;
                _runStatusNum = thirdSys.RunStatusDataIndex.ToString();
                _runCode = thirdSys.CodeDataIndex.ToString();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// 本类转到到其它类
        /// </summary>        
        /// <param name="thirdSys"></param>
        /// <returns></returns>
        public bool ThisConvertOther(ThirdSysInfo thirdSys)
        {
            try
            {
                // A null thirdSys throws here. The catch logs the exception and returns false.
                thirdSys.PlcIndex = _plcIndex;
                int num;
                // TryParse sets num to 0 on failure, so an empty or non-numeric level becomes
                // Level -1. Example: "5" becomes 4.
                int.TryParse(_levelIndex, out num);
                thirdSys.Level = num - 1;
                thirdSys.ExtDevType = (byte)_extDevType;
                // An unparsable string is written as 0, because the TryParse results are not
                // checked.
                int.TryParse(_runStatusNum, out num);
                thirdSys.RunStatusDataIndex = num;
                int.TryParse(_runCode, out num);
                thirdSys.CodeDataIndex = num;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 检查参数合法性
        /// </summary>
        /// <param name="listErr"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nIndex)
        {
            try
            {
                // Errors are gathered locally and added at the end, so an exception part-way
                // through leaves listErr unchanged.
                List<AdapterErr> list = new List<AdapterErr>();
                if (string.IsNullOrWhiteSpace(_levelIndex))
                {
                    list.Add(new AdapterErr(nIndex, ErrTypes.UploadInfo, string.Format(Resource1.empty, Resource.Resource.floorID)));
                }
                else
                {
                    int result;
                    // Unparsable text leaves result at 0, so it is reported as out of range, the
                    // same as "0" or "301".
                    int.TryParse(_levelIndex, out result);
                    if (result > 300 || result < 1)
                    {
                        list.Add(new AdapterErr(nIndex, ErrTypes.UploadInfo, string.Format(Resource2.LevelRange, 1, 300)));
                    }
                }

                // The enum's zero value counts as no device type chosen.
                if (_extDevType == 0)
                {
                    list.Add(new AdapterErr(nIndex, ErrTypes.UploadInfo, string.Format(Resource1.empty, Resource.Resource.devType)));
                }

                if (string.IsNullOrWhiteSpace(_runStatusNum))
                {
                    list.Add(new AdapterErr(nIndex, ErrTypes.UploadInfo, string.Format(Resource1.empty, Resource.Resource.RunStatus)));
                }

                if (string.IsNullOrWhiteSpace(_runCode))
                {
                    list.Add(new AdapterErr(nIndex, ErrTypes.UploadInfo, string.Format(Resource1.empty, Resource.Resource.RunErrCode)));
                }

                if (list.Count > 0)
                {
                    listErr.AddRange(list);
                }
                // Returns true even when errors were added. Callers judge validity by what was
                // appended to listErr, and false means only that an exception occurred.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 取得PLC的string
        /// </summary>
        /// <returns></returns>
        public string GetPlcString()
        {
            // Example: _plcIndex 2 gives "PLC3".
            return string.Format("PLC{0}", _plcIndex + 1);
        }

        /// <summary>
        /// 按字符串设置PLC的索引值
        /// </summary>
        /// <param name="str"></param>
        public void SetPlcIndex(string str)
        {
            // The prefix check is case-sensitive. A blank string or any text without "PLC" resets
            // the index to 0.
            if (string.IsNullOrWhiteSpace(str) || !str.StartsWith("PLC"))
            {
                _plcIndex = 0;
                return;
            }
            else
            {
                int nIndex = 0;
                // Example: "PLC3" gives 2. A non-numeric suffix such as "PLCx" parses as 0, so the
                // index becomes -1.
                int.TryParse(str.Substring(3), out nIndex);
                _plcIndex = nIndex - 1;
            }
        }
    }
}
