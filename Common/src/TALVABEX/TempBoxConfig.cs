/*
 * Holds one TempBox configuration: a name, a communication block, a variable list, a message list
 * and a message-group list. It validates that configuration and turns it to and from bytes.
 * CheckError runs four checkers in a fixed order: communication, variables, messages, then groups.
 * Each checker appends TempBoxConfigError entries to one shared list, so every problem found is
 * reported, not just the first. Encode writes the name buffer, the communication block, then each
 * list preceded by a ushort count, and Decode reads that same layout back in the same order.
 * Variables are decoded before messages because each message's Decode is handed the freshly
 * decoded variable list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.TempBoxEnum;
using Common;
using Common.Resource;

namespace TALVABEX
{
    /// <summary>
    /// 配置参数
    /// </summary>
    [Serializable]
    public class TempBoxConfig : EncodeDecodeBase
    {
        /// <summary>
        /// The name lives in a fixed 32-byte buffer. It is this buffer, not a string, that Encode
        /// writes and Decode fills.
        /// </summary>
        byte[] _configName = new byte[32];
        /// <summary>
        /// 配置方案名
        /// </summary>
        public string ConfigName
        {
            get
            {
                // The text is rebuilt from the buffer on every read; no string copy is kept.
                return StrChg.ByteToStr(_configName, true);
            }
            set
            {
                // The value is converted to bytes and copied into the existing buffer with a
                // length of 32, so the buffer object itself is reused rather than replaced.
                byte[] _tempData = StrChg.StrToByte(value);

                Copy(_tempData, ref _configName, 32);
            }
        }

        //通信配置
        TempBoxComConfig _comConfig = new TempBoxComConfig();

        /// <summary>
        /// 通信配置
        /// </summary>
        public TempBoxComConfig ComCofig
        {
            get { return _comConfig; }
            // A null assigned here is reported by CheckComConfig. Encode and Decode call into this
            // object directly, so a null makes them throw, and the exception text ends up in
            // strError.
            set { _comConfig = value; }
        }

        //变量
        List<TempBoxVar> _varList = new List<TempBoxVar>();

        /// <summary>
        /// 变量
        /// </summary>
        public List<TempBoxVar> VarList
        {
            get { return _varList; }
            // Decode replaces this list with a new instance, so a reference taken earlier does not
            // see the decoded variables.
            set { _varList = value; }
        }

        //消息配置
        List<TempBoxMsg> _msgList = new List<TempBoxMsg>();

        /// <summary>
        /// 消息配置
        /// </summary>
        public List<TempBoxMsg> MsgList
        {
            get { return _msgList; }
            set { _msgList = value; }
        }

        //消息组
        List<TempBoxMsgGroup> _msgGroupList = new List<TempBoxMsgGroup>();

        /// <summary>
        /// 消息模式组
        /// </summary>
        public List<TempBoxMsgGroup> MsgGroupList
        {
            get { return _msgGroupList; }
            set { _msgGroupList = value; }
        }

        /// <summary>
        /// Not written by Encode or read by Decode, so it survives only on the object itself.
        /// </summary>
        string _clientVer = string.Empty;
        /// <summary>
        /// 更改者版本
        /// </summary>
        public string ClientVer
        {
            get { return _clientVer; }
            set { _clientVer = value; }
        }

        /// <summary>
        /// Like ClientVer, not part of the encoded byte layout.
        /// </summary>
        int _fileVer = 0;

        /// <summary>
        /// 文件版本
        /// </summary>
        public int FileVer
        {
            get { return _fileVer; }
            set { _fileVer = value; }
        }

        /// <summary>
        /// Starts as the moment the object was constructed and is not part of the encoded byte
        /// layout.
        /// </summary>
        DateTime _date = DateTime.Now;

        /// <summary>
        /// 备案日期
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// 检测配置正确性
        /// </summary>
        /// <returns></returns>
        public List<TempBoxConfigError> CheckError()
        {
            // Every finding from the checkers below lands in this one list; an empty result means
            // no problem was found.
            List<TempBoxConfigError> list = new List<TempBoxConfigError>();

            try
            {

                // The checkers' bool results are ignored, so a failing section never stops the
                // later ones. Each checker catches its own exceptions, logs them and adds no entry
                // for them; only an exception escaping them reaches the catch below.
                CheckComConfig(list);
                CheckVarConfig(list);
                CheckMsgConfig(list);
                CheckMsgGroupConfig(list);

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // An exception caught here becomes a single entry of type Undefine carrying the
                // full exception text.
                list.Add(new TempBoxConfigError(ex.ToString(), TempBoxConfigErrorType.Undefine));
            }

            return list;
        }

        /// <summary>
        /// 检测通信配置
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool CheckComConfig(List<TempBoxConfigError> list)
        {
            try
            {
                TempBoxConfigErrorType erroType = TempBoxConfigErrorType.Com;
                string errMsg = string.Empty;

                // A missing communication block yields one error and skips the remaining
                // communication checks, which would otherwise dereference null.
                if (_comConfig == null)
                {
                    errMsg = string.Format(Resource1.empty, Resource.communicationConfig);
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                    return false;
                }


                // Only temperature areas 1 to 4 pass; 0, a negative value or 5 is reported as not
                // set.
                if (_comConfig.TempArea <= 0 || _comConfig.TempArea > 4)
                {
                    errMsg = string.Format(Resource1.NotSet, Resource.tempArea);
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                }

                // Only one of the two transport settings is checked: the port for Ethernet, and
                // the baud rate for every other connection mode.
                if (_comConfig.ComType == TempBoxConnectMode.Ethernet)
                {
                    if (_comConfig.IPPort <= 0)
                    {
                        errMsg = string.Format(Resource1.empty, Resource.Port);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }
                }
                else
                {
                    if (_comConfig.BaudRate <= 0)
                    {
                        errMsg = string.Format(Resource1.empty, Resource.BaudRate);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }
                }

                // The polling interval must be positive; zero is reported as empty.
                if (_comConfig.TimeInterval <= 0)
                {
                    errMsg = string.Format(Resource1.empty, Resource.timeInterval);
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                }

                // True only means the checks ran to the end; errors may still have been appended
                // to the list.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 检查指令配置
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool CheckMsgConfig(List<TempBoxConfigError> list)
        {
            try
            {
                TempBoxConfigErrorType erroType = TempBoxConfigErrorType.Msg;
                string errMsg = string.Empty;

                // A null or empty message list yields one error and ends the message checks.
                if (_msgList == null || _msgList.Count == 0)
                {
                    errMsg = string.Format(Resource1.empty, Resource.msgConfig);
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                    return false;
                }

                // Messages are numbered from 1 in the error text. For example, the entry at index
                // 2 is reported as the message-config label followed by 3.
                for (int i = 0; i < _msgList.Count; i++)
                {
                    TempBoxMsg msg = _msgList[i];
                    if (msg == null)
                    {
                        errMsg = string.Format(Resource1.empty, Resource.msgConfig + (i + 1));
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                        // A null entry is reported once and skipped so its fields are never read.
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(msg.CmdName))
                    {
                        errMsg = Resource.msgConfig + (i + 1).ToString() + " " + string.Format(Resource1.empty, Resource.MessageName);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }
                    if (msg.MsgMode == TempBoxMsgMode.Undefine)
                    {
                        errMsg = Resource.msgConfig + (i + 1).ToString() + " " + string.Format(Resource1.empty, Resource.msgMode);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }
                    if (msg.TimeInterval <= 0)
                    {
                        errMsg = Resource.msgConfig + (i + 1).ToString() + " " +
                            string.Format(Resource1.empty, Resource.timeInterval);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }

                    // Send segments are checked when the mode is Undefine or SendReceive, and
                    // receive segments when it is ReceiveOnly or SendReceive. SendReceive gets
                    // both checks, and any other mode gets neither here.
                    if ((msg.SendReceiveMode == TempBoxSendReceiveType.Undefine) ||
                        (msg.SendReceiveMode == TempBoxSendReceiveType.SendReceive))
                    {

                        CheckSendReceiveConfig(list, msg.SendSegmentList, i + 1);
                    }

                    if ((msg.SendReceiveMode == TempBoxSendReceiveType.ReceiveOnly) ||
                        (msg.SendReceiveMode == TempBoxSendReceiveType.SendReceive))
                    {
                        // Passing false switches the label to the receive format and the error
                        // type to MsgReceiveSegment.
                        CheckSendReceiveConfig(list, msg.ReceiveSegmentList, i + 1, false);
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
        /// 检查发送、接收配置
        /// </summary>
        /// <param name="list"></param>
        /// <param name="rsList"></param>
        /// <param name="msgID"></param>
        /// <param name="isSend"></param>
        /// <returns></returns>
        bool CheckSendReceiveConfig(List<TempBoxConfigError> list, List<TempBoxSendReceiveSegment> rsList,
            int msgID, bool isSend = true)
        {
            try
            {
                // The label and error type are picked once so the same checks serve both
                // directions.
                string s = isSend ? Resource.sendFormat : Resource.receiveFormat;
                TempBoxConfigErrorType erroType = isSend ?
                    TempBoxConfigErrorType.MsgSendSegment :
                    TempBoxConfigErrorType.MsgReceiveSegment;

                string errMsg = string.Empty;

                // An empty segment list is reported once and nothing else is checked.
                if (rsList == null || rsList.Count == 0)
                {
                    errMsg = string.Format("{0}{1} {2}",
                        Resource.msgConfig, msgID, string.Format(Resource1.empty, s));
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                    return false;
                }

                // Segments are numbered from 1 in the text, after the message number passed in as
                // msgID.
                for (int j = 0; j < rsList.Count; j++)
                {
                    TempBoxSendReceiveSegment seg = rsList[j];
                    if (seg == null)
                    {
                        errMsg = string.Format("{0}{1} {2}",
                            Resource.msgConfig, msgID, string.Format(Resource1.empty, s + (j + 1)));
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                        continue;
                    }

                    // A segment without a bound variable is reported, but its other checks still
                    // run.
                    if (seg.Var == null)
                    {
                        errMsg = string.Format("{0}{1} {2}{3} {4}",
                            Resource.msgConfig, msgID, s, (j + 1),
                            string.Format(Resource1.empty, Resource.fieldname));

                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }

                    // A length counts as set if either a fixed length or a length-variable ID is
                    // positive. For example, VarLen 0 with LenVarID 2 passes; only both at zero or
                    // below is reported.
                    if (seg.VarLen <= 0 && seg.LenVarID <= 0)
                    {
                        errMsg = string.Format("{0}{1} {2}{3} {4}",
                            Resource.msgConfig, msgID, s, (j + 1),
                            string.Format(Resource1.empty, Resource.length));

                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }

                    // Only check-out segments carry a range. Bgn and End are indexes into this
                    // same segment list, which must satisfy 0 ≤ Bgn ≤ End ≤ Count−1, and several
                    // of the checks below can fire for one segment.
                    if (seg.Var != null && seg.Var.VarType == TempBoxVarType.CheckOut)
                    {
                        if (seg.Bgn < 0)
                        {
                            errMsg = string.Format("{0}{1} {2}{3} {4}",
                                Resource.msgConfig, msgID, s, (j + 1),
                                string.Format(Resource1.empty, Resource.crcBeginIndex));
                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }
                        if (seg.End < 0)
                        {
                            errMsg = string.Format("{0}{1} {2}{3} {4}",
                                Resource.msgConfig, msgID, s, (j + 1),
                                string.Format(Resource1.empty, Resource.crcEndIndex));
                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }

                        // With 4 segments the highest allowed index is 3. So Bgn 1 with End 5
                        // reports End as too large, while Bgn 3 with End 2 is caught by the order
                        // check further down.
                        if (seg.Bgn > rsList.Count - 1)
                        {
                            errMsg = string.Format("{0}{1} {2}{3} {4}",
                                Resource.msgConfig, msgID, s, (j + 1),
                                string.Format(Resource1.largeThanListCount, Resource.crcBeginIndex));
                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }

                        if (seg.End > rsList.Count - 1)
                        {
                            errMsg = string.Format("{0}{1} {2}{3} {4}",
                                Resource.msgConfig, msgID, s, (j + 1),
                                string.Format(Resource1.largeThanListCount, Resource.crcEndIndex));
                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }

                        if (seg.Bgn > seg.End)
                        {
                            errMsg = string.Format("{0}{1} {2}{3} {4}",
                                Resource.msgConfig, msgID, s, (j + 1),
                                string.Format(Resource2.largeThan, Resource.crcEndIndex, Resource.crcBeginIndex));
                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }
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
        /// 检查模式组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool CheckMsgGroupConfig(List<TempBoxConfigError> list)
        {
            try
            {
                TempBoxConfigErrorType erroType = TempBoxConfigErrorType.MsgGroup;
                string errMsg = string.Empty;

                // Groups are optional: a null or empty group list is valid and adds no error.
                if (_msgGroupList == null || _msgGroupList.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < _msgGroupList.Count; i++)
                {
                    TempBoxMsgGroup msgGrp = _msgGroupList[i];
                    if (msgGrp == null)
                    {
                        errMsg = string.Format(Resource1.empty, Resource.msgGroup + (i + 1));
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                        continue;
                    }

                    // An undefined group mode is reported under the group-name label.
                    if (msgGrp.MsgGroupMode == TempBoxMsgMode.Undefine)
                    {
                        errMsg = Resource.msgGroup + (i + 1).ToString() + " " +
                            string.Format(Resource1.empty, Resource.msgGroupName);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }

                    if (msgGrp.MsgGroupList == null || msgGrp.MsgGroupList.Count == 0)
                    {
                        errMsg = Resource.msgGroup + (i + 1).ToString() + " " +
                            string.Format(Resource1.empty, Resource.msgGroupList);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                        // Without members there is nothing to cross-check, so the rest of this
                        // group's checks are skipped.
                        continue;
                    }

                    // Collects each group member mode that no message in the message list uses.
                    // Duplicate modes in the group each produce their own entry. For example, a
                    // group listing modes A and B, with only A used by a message, yields one error
                    // for B.
                    List<TempBoxMsgMode> listChk = msgGrp.MsgGroupList.Where(
                        grpMode => !_msgList.Any(msg => msg.MsgMode == grpMode)).ToList();

                    if (listChk != null)
                    {
                        foreach (TempBoxMsgMode item in listChk)
                        {
                            errMsg = Resource.msgGroup + (i + 1).ToString() + " " +
                                string.Format(Resource1.notInMsgList, TempBoxEnum.Text(item));

                            list.Add(new TempBoxConfigError(errMsg, erroType));
                        }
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
        /// 检查变量配置
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool CheckVarConfig(List<TempBoxConfigError> list)
        {
            try
            {
                TempBoxConfigErrorType erroType = TempBoxConfigErrorType.Var;
                string errMsg = string.Empty;

                // A null or empty variable list yields one error and ends the variable checks.
                if (_varList == null || _varList.Count == 0)
                {
                    errMsg = string.Format(Resource1.empty, Resource.variable);
                    list.Add(new TempBoxConfigError(errMsg, erroType));
                    return false;
                }

                for (int i = 0; i < _varList.Count; i++)
                {
                    TempBoxVar var = _varList[i];
                    if (var == null)
                    {
                        errMsg = string.Format(Resource1.empty, Resource.variable + (i + 1));
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                        continue;
                    }

                    // Both the name and the default value must contain non-whitespace text; a
                    // variable failing both gets two entries.
                    if (string.IsNullOrWhiteSpace(var.VarName))
                    {
                        errMsg = Resource.variable + (i + 1).ToString() + " " +
                            string.Format(Resource1.empty, Resource.VariableName);
                        list.Add(new TempBoxConfigError(errMsg, erroType));
                    }

                    if (string.IsNullOrWhiteSpace(var.DefaultValue))
                    {
                        errMsg = Resource.variable + (i + 1).ToString() + " " +
                            string.Format(Resource1.empty, Resource.defaultvalue);

                        list.Add(new TempBoxConfigError(errMsg, erroType));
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
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        public bool Encode(List<Byte> data, ref string strError)
        {
            try
            {
                // The name buffer goes first, matching the first read in Decode.
                EncodeValue(data, _configName, 0);

                _comConfig.Encode(data, ref strError);
                // Sub-encoders signal failure through a non-blank strError. Encoding stops at the
                // first failure, and bytes already appended stay in data.
                if (!string.IsNullOrWhiteSpace(strError))
                {
                    return false;
                }

                // The count is written as a ushort and the loop runs to that same truncated value.
                // For example, 65,537 variables are written with a count of 1 and only the first
                // variable is encoded, so the stream stays self-consistent.
                ushort nCount = (ushort)_varList.Count;
                EncodeValue(data, nCount, false);
                for (int i = 0; i < nCount; ++i)
                {
                    _varList[i].Encode(data, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return false;
                    }
                }

                nCount = (ushort)_msgList.Count;
                // Messages follow the variables, in the order Decode expects.
                EncodeValue(data, nCount, false);
                for (int i = 0; i < nCount; ++i)
                {
                    _msgList[i].Encode(data, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return false;
                    }
                }

                nCount = (ushort)_msgGroupList.Count;
                // Groups come last in the layout.
                EncodeValue(data, nCount, false);
                for (int i = 0; i < nCount; ++i)
                {
                    _msgGroupList[i].Encode(data, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Exceptions are logged and also returned to the caller as the exception text in
                // strError.
                strError = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="data"></param>
        /// <param name="iPosStart"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        public int Decode(byte[] data, int iPosStart, ref string strError)
        {
            // iRet is an absolute position in data, and the method returns how many bytes it
            // consumed. For example, starting at 10 and ending at 90 returns 80.
            int iRet = iPosStart;
            try
            {
                // Each DecodeValue and sub-Decode returns the bytes it consumed, which advances
                // iRet.
                iRet += DecodeValue(data, iRet, ref _configName);

                iRet += _comConfig.Decode(data, iRet, ref strError);

                if (!string.IsNullOrWhiteSpace(strError))
                {
                    // On a sub-decoder error the method stops and returns the bytes consumed so
                    // far, with strError set.
                    return iRet - iPosStart;
                }

                // One count variable is reused for all three lists; each list's count is read just
                // before its items.
                ushort nCount = 0;
                iRet += DecodeValue(data, iRet, ref nCount, false);
                // The list is replaced before filling. An item is added only after it decodes
                // cleanly, and on an early return the partly filled list stays in place.
                _varList = new List<TempBoxVar>();
                for (int i = 0; i < nCount; i++)
                {
                    TempBoxVar gVar = new TempBoxVar();
                    iRet += gVar.Decode(data, iRet, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return iRet - iPosStart;
                    }
                    _varList.Add(gVar);
                }

                iRet += DecodeValue(data, iRet, ref nCount, false);
                _msgList = new List<TempBoxMsg>();
                for (int i = 0; i < nCount; i++)
                {
                    TempBoxMsg gMsg = new TempBoxMsg();
                    // Each message receives the variable list decoded above, which is why
                    // variables must precede messages in the stream.
                    iRet += gMsg.Decode(data, iRet, _varList, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return iRet - iPosStart;
                    }
                    _msgList.Add(gMsg);
                }

                iRet += DecodeValue(data, iRet, ref nCount, false);
                // Group decoding needs no other list, so it can come last.
                _msgGroupList = new List<TempBoxMsgGroup>();
                for (int i = 0; i < nCount; i++)
                {
                    TempBoxMsgGroup gMsgGroup = new TempBoxMsgGroup();
                    iRet += gMsgGroup.Decode(data, iRet, ref strError);
                    if (!string.IsNullOrWhiteSpace(strError))
                    {
                        return iRet - iPosStart;
                    }
                    _msgGroupList.Add(gMsgGroup);
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // After an exception strError holds its text, and the return value still reports
                // how far decoding got.
                strError = ex.ToString();
            }

            return iRet - iPosStart;
        }
    }
}
