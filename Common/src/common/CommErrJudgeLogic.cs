/*
 * Holds one communication-error judgement setting: a logic type plus a detail block of
 * string-valued fields for each non-panel type, kept as strings for editing and XML storage. The
 * LogicType setter swaps detail blocks when the type changes, and the constructor starts with a
 * continuous-error block. OtherConvertThis reads a CommErrLogicType (a byte type with numeric
 * LT1/LT2/LT3 blocks) into this object. ThisConvertOther writes this object back into one, parsing
 * each string to uint. CheckingParam appends one AdapterErr to the caller's list for each blank
 * field of the block that matches the current type.
 */
using Common.ExternalAdapter;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 通讯异常判断逻辑配置类
    /// <para>Tag:XML序列化</para>
    /// </summary>
    [Serializable]
    public class CommErrJudgeLogic
    {
        /// <summary>
        /// The default must agree with the constructor, which also creates the matching
        /// ContinuousErrInfo, so a new object always has a block for its type.
        /// </summary>
        private AdapterEnum.LogicTypes _logicType = AdapterEnum.LogicTypes.ContinuousErr;

        /// <summary>
        /// 通讯异常判断逻辑
        /// </summary>
        public AdapterEnum.LogicTypes LogicType
        {
            get { return _logicType; }
            set
            {
                // Assigning the current type again skips the reset, so the block keeps any values
                // already edited; only a real change discards them and creates a block with
                // default values.
                if (_logicType != value)
                {//类型发生变化时初始化所有的类型信息到默认状态
                    // Panel keeps no parameters, so all three blocks are dropped; a value that
                    // matches none of the four branches leaves the blocks as they were.
                    if (AdapterEnum.LogicTypes.Panel == value)
                    {//触摸屏
                        _continuousErr = null;
                        _pauseComm = null;
                        _offlineTimeout = null;
                    }
                    else if (AdapterEnum.LogicTypes.ContinuousErr == value)
                    {//连续异常
                        _continuousErr = new ContinuousErrInfo();
                        _pauseComm = null;
                        _offlineTimeout = null;
                    }
                    else if (AdapterEnum.LogicTypes.PauseComm == value)
                    {//暂停通讯
                        _pauseComm = new PauseCommInfo();
                        _continuousErr = null;
                        _offlineTimeout = null;
                    }
                    else if (AdapterEnum.LogicTypes.OfflineProtect == value)
                    {//离线超时保护
                        _offlineTimeout = new OfflineTimeoutInfo();
                        _continuousErr = null;
                        _pauseComm = null;
                    }
                }
                // The assignment has to come after the branch, because the comparison above must
                // see the old type.
                _logicType = value;
            }
        }


        /// <summary>
        /// The three block properties have plain setters that do not look at LogicType, so a block
        /// for a type other than the current one can be set; conversion and checking only read the
        /// block that matches _logicType.
        /// </summary>
        private ContinuousErrInfo _continuousErr = null;
        /// <summary>
        /// 通讯异常判断逻辑1
        /// </summary>
        public ContinuousErrInfo ContinuousErr
        {
            get { return _continuousErr; }
            set { _continuousErr = value; }
        }
        private PauseCommInfo _pauseComm = null;
        /// <summary>
        /// 通讯异常判断逻辑2
        /// </summary>
        public PauseCommInfo PauseComm
        {
            get { return _pauseComm; }
            set { _pauseComm = value; }
        }
        private OfflineTimeoutInfo _offlineTimeout = null;
        /// <summary>
        /// 通讯异常判断逻辑3
        /// </summary>
        public OfflineTimeoutInfo OfflineTimeout
        {
            get { return _offlineTimeout; }
            set { _offlineTimeout = value; }
        }

        /// <summary>
        /// The constructor sets the same values as the field initializers, so a new object is in
        /// ContinuousErr mode with CommErrMax "10".
        /// </summary>
        public CommErrJudgeLogic()
        {
            _logicType = AdapterEnum.LogicTypes.ContinuousErr;
            _continuousErr = new ContinuousErrInfo();
        }

        /// <summary>
        /// The copy comes entirely from Serializer.CloneObject; the nested detail classes are also
        /// marked [Serializable], so they belong to the same object graph.
        /// </summary>
        public CommErrJudgeLogic Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 使用Common模块其他类型的值
        /// </summary>
        /// <param name="errLogicType">ExternalAdapters模块其他类型的值</param>
        /// <returns></returns>
        public bool OtherConvertThis(CommErrLogicType errLogicType)
        {
            try
            {
                // A null source returns false before any field changes, so the current
                // configuration stays intact.
                if (null == errLogicType)
                {
                    return false;
                }
                // The byte is cast to the enum with no range check; a value that matches no branch
                // below falls through and returns true with only _logicType changed.
                _logicType = (AdapterEnum.LogicTypes)errLogicType.LogicType;
                // Unlike the LogicType setter, this path does not null out the blocks of the other
                // types, so a block from an earlier type can stay attached.
                if (_logicType == AdapterEnum.LogicTypes.ContinuousErr)
                {
                    // A fresh block is created before copying. If LT1 is null, the nested call
                    // returns false and the block keeps CommErrMax "10", but _logicType has
                    // already been switched. For example, type 1 with a null LT1 logs the (值1)
                    // message and returns false.
                    _continuousErr = new ContinuousErrInfo();
                    if (!_continuousErr.OtherConvertThis(errLogicType.LT1))
                    {
                        LogFile.LogErr(string.Format("转换成{0}(值{1})失败!", "ContinuousErrInfo", 1));
                        return false;
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.PauseComm)
                {
                    _pauseComm = new PauseCommInfo();
                    if (!_pauseComm.OtherConvertThis(errLogicType.LT2))
                    {
                        LogFile.LogErr(string.Format("转换成{0}(值{1})失败!", "PauseCommInfo", 2));
                        return false;
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.OfflineProtect)
                {
                    _offlineTimeout = new OfflineTimeoutInfo();
                    if (!_offlineTimeout.OtherConvertThis(errLogicType.LT3))
                    {
                        LogFile.LogErr(string.Format("转换成{0}(值{1})失败!", "OfflineTimeoutInfo", 3));
                        return false;
                    }
                }
                // Panel, or any type with no block, ends here with nothing copied and counts as a
                // success.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 转换成ExternalAdapters模块其他类型的值
        /// </summary>
        /// <param name="errLogicType">Common模块其他类型的值</param>
        /// <returns></returns>
        public bool ThisConvertOther(CommErrLogicType errLogicType)
        {
            try
            {
                // errLogicType is not null-checked; a null argument throws here, and the catch
                // below logs it and returns false.
                errLogicType.LogicType = (byte)_logicType;
                if (_logicType == AdapterEnum.LogicTypes.ContinuousErr)
                {
                    // A new ComErrLT1 replaces any earlier LT1 on the target. If _continuousErr
                    // was set to null through its property, the call below throws, and the catch
                    // turns that into false.
                    errLogicType.LT1 = new ComErrLT1();
                    // The LT block that matches no type is left untouched, so a target object that
                    // is reused can still carry LT2 or LT3 from an earlier call.
                    if (!_continuousErr.ThisConvertOther(errLogicType.LT1))
                    {
                        LogFile.LogErr(string.Format("转换成{0}失败!", "ComErrLT1"));
                        return false;
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.PauseComm)
                {
                    errLogicType.LT2 = new ComErrLT2();
                    if (!_pauseComm.ThisConvertOther(errLogicType.LT2))
                    {
                        LogFile.LogErr(string.Format("转换成{0}失败!", "ComErrLT2"));
                        return false;
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.OfflineProtect)
                {
                    errLogicType.LT3 = new ComErrLT3();
                    if (!_offlineTimeout.ThisConvertOther(errLogicType.LT3))
                    {
                        LogFile.LogErr(string.Format("转换成{0}失败!", "ComErrLT3"));
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 检查参数是否合法
        /// </summary>
        /// <param name="listErr">输出错误信息</param>
        /// <param name="nPlcIndex">子索引</param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex)
        {
            try
            {
                // Errors are collected locally and appended only at the end, so an exception
                // partway through adds nothing to listErr.
                List<AdapterErr> list = new List<AdapterErr>();
                // Panel has no parameters to check and returns before anything is appended.
                if (AdapterEnum.LogicTypes.Panel == _logicType)
                {
                    return true;
                }
                if (_logicType == AdapterEnum.LogicTypes.ContinuousErr)
                {
                    // A missing block and a blank value are both reported. Only null or whitespace
                    // is checked here: a non-numeric string such as "abc" passes, and
                    // ThisConvertOther would later write it as 0.
                    if (null == _continuousErr || string.IsNullOrWhiteSpace(_continuousErr.CommErrMax))
                    {
                        AdapterErr err = new AdapterErr();
                        // Each error is tagged with the caller's sub-index and the General error
                        // type, so the caller can trace it to its entry.
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        // The empty-field message receives three parts: the judgement-logic label,
                        // the display text of the current type, and the label of the blank field.
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.CommErrMax);
                        list.Add(err);
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.PauseComm)
                {
                    if (null == _pauseComm || string.IsNullOrWhiteSpace(_pauseComm.PauseCommTime))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.PauseCommTime);
                        list.Add(err);
                    }
                    // The two pause fields are checked separately, so a null _pauseComm produces
                    // two errors, one per field.
                    if (null == _pauseComm || string.IsNullOrWhiteSpace(_pauseComm.PauseCommErrNumMax))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.PauseCommErrNumMax);
                        list.Add(err);
                    }
                }
                else if (_logicType == AdapterEnum.LogicTypes.OfflineProtect)
                {
                    // When _offlineTimeout is null, each of the four checks below is true, which
                    // yields four errors for a single missing block.
                    if (null == _offlineTimeout || string.IsNullOrWhiteSpace(_offlineTimeout.ContinueErrCnt))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.ContinueErrCnt);
                        list.Add(err);
                    }
                    if (null == _offlineTimeout || string.IsNullOrWhiteSpace(_offlineTimeout.OfflineTime))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.OfflineTime);
                        list.Add(err);
                    }
                    if (null == _offlineTimeout || string.IsNullOrWhiteSpace(_offlineTimeout.NormalTimeLen))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.NormalTimeLen);
                        list.Add(err);
                    }
                    if (null == _offlineTimeout || string.IsNullOrWhiteSpace(_offlineTimeout.OfflineCntInNormalTime))
                    {
                        AdapterErr err = new AdapterErr();
                        err.ListSubIndex = new List<int> { nPlcIndex };
                        err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.General };
                        err.Err = string.Format(Resource.ResourceN.empty, Resource.Resource.CommExceptionJudgmentLogic, AdapterEnum.Text(_logicType), Resource.Resource.OfflineCntInNormalTime);
                        list.Add(err);
                    }
                }
                // If nothing was found, listErr is never touched, so a null listErr only throws
                // when there is at least one error to add.
                if (list.Count > 0)
                {
                    listErr.AddRange(list);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;

            }
        }

        /// <summary>
        /// 连续异常
        /// </summary>
        [Serializable]
        public class ContinuousErrInfo
        {
            /// <summary>
            /// The value is a string so that the editor and XML storage can hold any text; it only
            /// becomes a number in ThisConvertOther.
            /// </summary>
            private string _commErrMax = "10";
            /// <summary>
            /// 通讯异常判断逻辑触发异常
            /// </summary>
            public string CommErrMax
            {
                get { return _commErrMax; }
                set { _commErrMax = value; }
            }

            public ContinuousErrInfo()
            {
                _commErrMax = "10";
            }

            public ContinuousErrInfo Clone()
            {
                return Serializer.CloneObject(this);
            }

            /// <summary>
            /// 使用Common模块其他类型的值
            /// </summary>
            /// <param name="errLT1">ExternalAdapters模块类型的值</param>
            /// <returns></returns>
            public bool OtherConvertThis(ComErrLT1 errLT1)
            {
                try
                {
                    if (null == errLT1)
                    {
                        return false;
                    }
                    // The numeric source value becomes its decimal text, so 10 becomes "10". A
                    // null errLT1 returns false and leaves the current value in place.
                    _commErrMax = errLT1.CommErrMax.ToString();
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
            /// <summary>
            /// 转换成ExternalAdapters模块其他类型的值
            /// </summary>
            /// <param name="errLT1">Common模块类型的值</param>
            /// <returns></returns>
            public bool ThisConvertOther(ComErrLT1 errLT1)
            {
                try
                {
                    uint nVal = 0;
                    // The result of TryParse is ignored. On failure, nVal is set to 0, so "",
                    // null, "abc", "-1" and "4294967296" all write 0, and the method still returns
                    // true. Surrounding spaces are accepted, so " 12 " writes 12.
                    uint.TryParse(_commErrMax, out nVal);
                    errLT1.CommErrMax = nVal;
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
        }
        /// <summary>
        /// 暂停通讯
        /// </summary>
        [Serializable]
        public class PauseCommInfo
        {
            /// <summary>
            /// The defaults are 200 for the pause time and 3 for the error limit; the constructor
            /// sets the same values again.
            /// </summary>
            private string _pauseCommTime = "200";
            /// <summary>
            /// 通讯异常判断逻辑暂停时间(单位:ms)
            /// </summary>
            public string PauseCommTime
            {
                get { return _pauseCommTime; }
                set { _pauseCommTime = value; }
            }
            private string _pauseCommErrNumMax = "3";
            /// <summary>
            /// 通讯异常判断逻辑暂停时间内触发异常
            /// </summary>
            public string PauseCommErrNumMax
            {
                get { return _pauseCommErrNumMax; }
                set { _pauseCommErrNumMax = value; }
            }

            public PauseCommInfo()
            {
                _pauseCommTime = "200";
                _pauseCommErrNumMax = "3";
            }

            public PauseCommInfo Clone()
            {
                return Serializer.CloneObject(this);
            }

            /// <summary>
            /// 使用Common模块其他类型的值
            /// </summary>
            /// <param name="errLT2">ExternalAdapters模块类型的值</param>
            /// <returns></returns>
            public bool OtherConvertThis(ComErrLT2 errLT2)
            {
                try
                {
                    if (null == errLT2)
                    {
                        return false;
                    }
                    // The names differ between the two models: StopComTimeLen maps to
                    // PauseCommTime and StopComErrMax maps to PauseCommErrNumMax.
                    _pauseCommTime = errLT2.StopComTimeLen.ToString();
                    _pauseCommErrNumMax = errLT2.StopComErrMax.ToString();
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
            /// <summary>
            /// 转换成ExternalAdapters模块其他类型的值
            /// </summary>
            /// <param name="errLT2">Common模块类型的值</param>
            /// <returns></returns>
            public bool ThisConvertOther(ComErrLT2 errLT2)
            {
                try
                {
                    // nVal is reused for both fields, but TryParse always overwrites it. A failed
                    // second parse therefore writes 0, not the pause time parsed just before. For
                    // example, "200" and "x" give 200 and 0.
                    uint nVal = 0;
                    uint.TryParse(_pauseCommTime, out nVal);
                    errLT2.StopComTimeLen = nVal;
                    uint.TryParse(_pauseCommErrNumMax, out nVal);
                    errLT2.StopComErrMax = nVal;
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
        }
        /// <summary>
        /// 离线超时指定次数保护
        /// </summary>
        [Serializable]
        public class OfflineTimeoutInfo
        {
            /// <summary>
            /// The defaults are 4, 10, 20 and 3. The field initializers and the constructor both
            /// set them, so they must be changed in both places.
            /// </summary>
            private string _continueErrCnt = "4";
            /// <summary>
            /// 通讯异常判断逻辑3-询问盒子最大异常数变量
            /// </summary>
            public string ContinueErrCnt
            {
                get { return _continueErrCnt; }
                set { _continueErrCnt = value; }
            }
            private string _offlineTime = "10";
            /// <summary>
            /// 通讯异常判断逻辑3-盒子离线时间
            /// </summary>
            public string OfflineTime
            {
                get { return _offlineTime; }
                set { _offlineTime = value; }
            }
            private string _normalTimeLen = "20";
            /// <summary>
            /// 通讯异常判断逻辑3-每多少时间清空通讯异常次数
            /// </summary>
            public string NormalTimeLen
            {
                get { return _normalTimeLen; }
                set { _normalTimeLen = value; }
            }
            private string _offlineCntInNormalTime = "3";
            /// <summary>
            /// 通讯异常判断逻辑3-多长时间内出现离线的最大次数
            /// </summary>
            public string OfflineCntInNormalTime
            {
                get { return _offlineCntInNormalTime; }
                set { _offlineCntInNormalTime = value; }
            }

            public OfflineTimeoutInfo()
            {
                _continueErrCnt = "4";
                _offlineTime = "10";
                _normalTimeLen = "20";
                _offlineCntInNormalTime = "3";
            }

            public OfflineTimeoutInfo Clone()
            {
                return Serializer.CloneObject(this);
            }

            /// <summary>
            /// 使用Common模块其他类型的值
            /// </summary>
            /// <param name="errLT3">ExternalAdapters模块类型的值</param>
            /// <returns></returns>
            public bool OtherConvertThis(ComErrLT3 errLT3)
            {
                try
                {
                    if (null == errLT3)
                    {
                        return false;
                    }
                    // OfflineTimeLen on the external type feeds _offlineTime; the other three
                    // fields keep the same names. A null errLT3 returns false and keeps the
                    // current strings.
                    _continueErrCnt = errLT3.ContinueErrCnt.ToString();
                    _offlineTime = errLT3.OfflineTimeLen.ToString();
                    _normalTimeLen = errLT3.NormalTimeLen.ToString();
                    _offlineCntInNormalTime = errLT3.OfflineCntInNormalTime.ToString();
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
            /// <summary>
            /// 转换成ExternalAdapters模块其他类型的值
            /// </summary>
            /// <param name="errLT3">Common模块类型的值</param>
            /// <returns></returns>
            public bool ThisConvertOther(ComErrLT3 errLT3)
            {
                try
                {
                    // Each field is parsed on its own, and a string that cannot be parsed becomes
                    // 0 without affecting the others. For example, "4", "", "20", "3" become 4, 0,
                    // 20, 3, and the method still returns true.
                    uint nVal = 0;
                    uint.TryParse(_continueErrCnt, out nVal);
                    errLT3.ContinueErrCnt = nVal;
                    uint.TryParse(_offlineTime, out nVal);
                    errLT3.OfflineTimeLen = nVal;
                    uint.TryParse(_normalTimeLen, out nVal);
                    errLT3.NormalTimeLen = nVal;
                    uint.TryParse(_offlineCntInNormalTime, out nVal);
                    errLT3.OfflineCntInNormalTime = nVal;
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
        }
    }
}
