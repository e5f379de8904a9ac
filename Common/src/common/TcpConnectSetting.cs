/*
 * Two serializable write-command settings, both built on AdapterWriteBase, that turn configured
 * text and caller-supplied values into the bytes to send. AdapterWriteCustomItem converts its
 * request head, initial data and tail text to bytes through AdapterConvert.HexStrToBytes using its
 * DataContentType and InputType. Each SingleDataWrite in ListValue then patches the data with the
 * matching caller value, and the frame gets check bytes if CheckInfo asks for them.
 * AdapterWriteSpecifyItem builds a register payload of WriteRegLen 16-bit words from its initial
 * values, patches it the same way and pads it to an even length. Exceptions are caught and logged
 * through LogFile, and an empty or partly built list is returned instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// TCP通讯相关配置内容
    /// </summary>
    [Serializable]
    public class AdapterWriteCustomItem : AdapterWriteBase
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public string ReqHeadData
        {
            get { return _reqHeadData; }
            set { _reqHeadData = value; }
        }
        /// <summary>
        /// 报文尾
        /// </summary>
        public string ReqTailData
        {
            get { return _reqTailData; }
            set { _reqTailData = value; }
        }
        /// <summary>
        /// 回复头
        /// </summary>
        public string RespHeadData
        {
            get { return _respHeadData; }
            set { _respHeadData = value; }
        }
        /// <summary>
        /// 回复尾
        /// </summary>
        public string RespTailData
        {
            get { return _respTailData; }
            set { _respTailData = value; }
        }
        /// <summary>
        /// 回复长度
        /// </summary>
        public string RespLen
        {
            // Kept as raw text. Nothing in this class parses or uses it when building request
            // bytes.
            get { return _respLen; }
            set { _respLen = value; }
        }
        /// <summary>
        /// 发送数据格式
        /// </summary>
        public AdapterEnum.DataContentTypes DataContentType
        {
            get { return _dataContentType; }
            set { _dataContentType = value; }
        }
        /// <summary>
        /// 校验信息
        /// </summary>
        public AdapterCheck CheckInfo
        {
            get { return _checkInfo; }
            set { _checkInfo = value; }
        }
        /// <summary>
        /// 输入类型
        /// </summary>
        public AdapterEnum.InputTypes InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        /// <summary>
        /// 报文头
        /// </summary>
        private string _reqHeadData = string.Empty;
        /// <summary>
        /// 报文尾
        /// </summary>
        private string _reqTailData = string.Empty;
        /// <summary>
        /// 回复头
        /// </summary>
        private string _respHeadData = string.Empty;
        /// <summary>
        /// 回复尾
        /// </summary>
        private string _respTailData = string.Empty;
        /// <summary>
        /// 回复长度
        /// </summary>
        private string _respLen = string.Empty;
        /// <summary>
        /// 发送数据格式
        /// </summary>
        private AdapterEnum.DataContentTypes _dataContentType;
        /// <summary>
        /// 校验信息
        /// </summary>
        private AdapterCheck _checkInfo = new AdapterCheck();
        /// <summary>
        /// 输入类型
        /// </summary>
        private AdapterEnum.InputTypes _inputType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AdapterWriteCustomItem()
        {
            _reqHeadData = string.Empty;
            _reqTailData = string.Empty;
            _respHeadData = string.Empty;
            _respTailData = string.Empty;
            _respLen = string.Empty;
            // New items read head, tail and initial-value text as Hex with NonEscapeChar input
            // unless a caller changes these afterwards.
            _dataContentType = AdapterEnum.DataContentTypes.Hex;
            _inputType = AdapterEnum.InputTypes.NonEscapeChar;
            _checkInfo = new AdapterCheck();
        }

        /// <summary>
        /// 复制一份
        /// </summary>
        /// <returns></returns>
        public AdapterWriteCustomItem Clone()
        {
            // The copy is done entirely by Serializer.CloneObject, so any field added later must
            // be something that method can copy.
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 判断是否存在新增值类型
        /// </summary>
        /// <returns></returns>
        public bool HaveNewAddValue()
        {
            // An item with no write entries cannot have a NewAdd entry, so it answers false at
            // once.
            if (this.ListValue == null || this.ListValue.Count <= 0)
            {
                return false;
            }

            // Entries whose InsertFormat is null are skipped, not treated as NewAdd. A single
            // matching entry is enough for true.
            if (this.ListValue.FindIndex(p => p.InsertFormat != null && p.InsertFormat.WriteType == AdapterEnum.WriteTypes.NewAdd) != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取请求头长度
        /// </summary>
        /// <returns></returns>
        public int GetReqHeadSize()
        {
            try
            {
                // Converts the head text the same way CalcReqData does, so the count equals the
                // number of head bytes that method prepends. Blank text gives 0, and a conversion
                // exception is logged and also gives 0, so the two cases look the same to callers.
                List<byte> listReqHead = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqHeadData))
                {
                    listReqHead.AddRange(AdapterConvert.HexStrToBytes(ReqHeadData, DataContentType, InputType));
                }

                return listReqHead.Count;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 获取数据长度
        /// </summary>
        /// <returns></returns>
        public int GetDataSize()
        {
            try
            {
                //计算最大的长度
                List<Tuple<uint, uint>> listRange = GetWriteDataPosRange(_dataContentType);
                int tempSize = 0;
                if (listRange.Count > 0)
                {
                    tempSize = (int)(listRange.Select(p => p.Item2).ToList().Max() - 1) / 8 + 1;
                }

                List<byte> listData = new List<byte>();
                // Only the first initial value is used here, matching CalcReqData. Any later
                // entries in ListInitValue do not affect the size.
                if (ListInitValue.Count > 0 && !string.IsNullOrWhiteSpace(this.ListInitValue[0]))
                {
                    listData.AddRange(AdapterConvert.HexStrToBytes(ListInitValue[0], DataContentType, InputType));
                }

                // Takes the larger size, so a short initial value still reserves room for the
                // farthest write range. For example, a 1-byte initial value with a range ending at
                // bit 16 reports 2.
                return Math.Max(listData.Count, tempSize);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        
        /// <summary>
        /// 获取请求尾长度
        /// </summary>
        /// <returns></returns>
        public int GetReqTailSize()
        {
            try
            {
                // Same conversion as the head. Blank tail text or a conversion error both give 0.
                List<byte> listReqTail = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqTailData))
                {
                    listReqTail.AddRange(AdapterConvert.HexStrToBytes(ReqTailData, DataContentType, InputType));
                }

                return listReqTail.Count;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 计算请求数据
        /// </summary>
        /// <param name="listSetValue"></param>
        /// <param name="t"></param>
        /// <param name="bConvertGarvimexConf"></param>
        /// <param name="strTipInfo"></param>
        /// <returns></returns>
        public List<byte> CalcReqData(List<string> listSetValue, AdapterEnum.ProtocolTypes t, bool bConvertGarvimexConf, string strTipInfo = "")
        {
            try
            {
                List<byte> ret = new List<byte>();
                // Head, initial data and tail are converted separately with the same content and
                // input types. The check is then given each part on its own.
                List<byte> listReqHead = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqHeadData))
                {
                    listReqHead.AddRange(AdapterConvert.HexStrToBytes(ReqHeadData, DataContentType, InputType));
                }

                List<byte> listData = new List<byte>();
                if (ListInitValue.Count > 0 && !string.IsNullOrWhiteSpace(this.ListInitValue[0]))
                {
                    listData.AddRange(AdapterConvert.HexStrToBytes(ListInitValue[0], DataContentType, InputType));
                }

                List<byte> listReqTail = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqTailData))
                {
                    listReqTail.AddRange(AdapterConvert.HexStrToBytes(ReqTailData, DataContentType, InputType));
                }

                // This prefix labels every log line of this call and is passed to CalcCheck so its
                // messages name the same command.
                string strForCheck = string.Empty;
                if (!string.IsNullOrWhiteSpace(strTipInfo))
                {
                    strForCheck = string.Format("{0},写指令参数名称:{1}", strTipInfo, Name);
                }
                else
                {
                    strForCheck = string.Format("写指令参数名称:{0}", Name);
                }
                
                // With no caller values or no write entries, the frame is head, then unmodified
                // initial data, then tail.
                if (listSetValue.Count <= 0 || ListValue.Count <= 0)
                {
                    if (listReqHead.Count > 0)
                    {
                        ret.AddRange(listReqHead);
                    }
                    if (listData.Count > 0)
                    {
                        ret.AddRange(listData);
                    }
                    if (listReqTail.Count > 0)
                    {
                        ret.AddRange(listReqTail);
                    }

                    // This return happens only when no values were set but write entries exist and
                    // the caller asks for the configuration conversion. The frame is then returned
                    // without any check bytes.
                    if (bConvertGarvimexConf && ListValue.Count > 0)
                    {//存在多个写入数据格式
                        LogFile.LogHit(string.Format("{0},存在多个写入数据格式,发送给中位机json配置文件,不进行校验,数据:{1}", Name, AdapterConvert.ListByteToHexStr(ret)));
                        return ret;
                    }
                    
                    //进行校验
                    if (this._checkInfo != null && this._checkInfo.IsCheck)
                    {
                        // The log after a successful check prints ret as the checked data. On
                        // failure the same list is returned after logging, so the return value
                        // alone does not show that the check failed.
                        if (!this._checkInfo.CalcCheck(ret, listReqHead, listData, listReqTail, strForCheck))
                        {
                            LogFile.LogErr(string.Format("{0},计算校验结果数据失败!", strForCheck));
                            return ret;
                        }
                        LogFile.LogHit(string.Format("{0},校验后发送数据:{1}", strForCheck, AdapterConvert.ListByteToHexStr(ret)));
                    }

                    return ret;
                }
                
                if (listData.Count > 0)
                {
                    if (this._dataContentType == AdapterEnum.DataContentTypes.ASCII || this._dataContentType == AdapterEnum.DataContentTypes.ASCIIToHex)
                    {
                        // For ASCII content types the initial bytes are also logged as text
                        // decoded with Encoding.Default.
                        LogFile.LogHit(string.Format("{0},初始值:{1},字符串:{2}", strForCheck, AdapterConvert.ListByteToHexStr(listData), Encoding.Default.GetString(listData.ToArray())));
                    }
                    else
                    {
                        LogFile.LogHit(string.Format("{0},初始值:{1}", strForCheck, AdapterConvert.ListByteToHexStr(listData)));
                    }
                }

                //处理新增类型,将original进行记录
                Dictionary<int, List<int>> dicNewAddOriginalValue = new Dictionary<int, List<int>>();

                // One dictionary serves every entry in this call and is handed to each
                // GetCalcValue. Keys are the parsed Pos of NewAdd entries, created before that
                // entry is computed. It starts empty on every call, so nothing carries over
                // between frames.
                int tempCount = this.ListValue.Count;
                for (int i = 0; i < tempCount; i++)
                {
                    SingleDataWrite tempWrite = this.ListValue[i];
                    // Caller values are paired with write entries by index. A missing or blank
                    // value leaves that entry's bytes as they are and is only logged, not treated
                    // as a failure.
                    if (listSetValue.Count <= i)
                    {
                        LogFile.LogHit(string.Format("{0},写入数据第{1}个未设置值", strForCheck, i + 1));
                        continue;
                    }

                    string tempStrValue = listSetValue[i];
                    if (string.IsNullOrWhiteSpace(tempStrValue))
                    {
                        LogFile.LogHit(string.Format("{0},写入数据第{1}个设置值为空", strForCheck, i + 1));
                        continue;
                    }

                    if (tempWrite.InsertFormat != null && tempWrite.InsertFormat.WriteType == AdapterEnum.WriteTypes.NewAdd)
                    {//新增模式
                        int iPos = 0;
                        // A Pos that does not parse leaves iPos at 0, so such NewAdd entries share
                        // key 0.
                        int.TryParse(tempWrite.Pos, out iPos);

                        if (!dicNewAddOriginalValue.ContainsKey(iPos))
                        {
                            dicNewAddOriginalValue[iPos] = new List<int>();
                        }
                    }

                    // Each entry patches listData in place, so later entries see the bytes earlier
                    // ones wrote. The first failure returns ret, which is still empty here because
                    // head, data and tail are appended only after the loop.
                    if (!tempWrite.GetCalcValue(listData, tempStrValue, i, t, dicNewAddOriginalValue, this.DataContentType))
                    {
                        LogFile.LogErr(string.Format("{0},设置值:{1},计算第{2}个写入数据失败!", strForCheck, tempStrValue, i + 1));
                        return ret;
                    }
                }

                if (this._dataContentType == AdapterEnum.DataContentTypes.ASCII || this._dataContentType == AdapterEnum.DataContentTypes.ASCIIToHex)
                {
                    LogFile.LogHit(string.Format("{0},发送数据:{1},字符串:{2}", strForCheck, AdapterConvert.ListByteToHexStr(listData), Encoding.Default.GetString(listData.ToArray())));
                }
                else
                {
                    LogFile.LogHit(string.Format("{0},发送数据:{1}", strForCheck, AdapterConvert.ListByteToHexStr(listData)));
                }
                // The frame is assembled only after every write entry has run, so the check covers
                // the final data bytes.
                if (listReqHead.Count > 0)
                {
                    ret.AddRange(listReqHead);
                }
                if (listData.Count > 0)
                {
                    ret.AddRange(listData);
                }
                if (listReqTail.Count > 0)
                {
                    ret.AddRange(listReqTail);
                }
                
                //进行校验
                if (this._checkInfo != null && this._checkInfo.IsCheck)
                {
                    if (!this._checkInfo.CalcCheck(ret, listReqHead, listData, listReqTail, strForCheck))
                    {
                        LogFile.LogErr(string.Format("{0},计算校验结果数据失败!", strForCheck));
                        return ret;
                    }
                    LogFile.LogHit(string.Format("{0},校验后发送数据:{1}", strForCheck, AdapterConvert.ListByteToHexStr(ret)));
                }
                
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception, including one from conversion or from a write entry, yields an
                // empty list rather than a partial frame.
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 获取自定义回复头数据
        /// </summary>
        /// <returns></returns>
        public List<byte> GetRespHeadData()
        {
            try
            {
                List<byte> ret = new List<byte>();
                if (!string.IsNullOrWhiteSpace(RespHeadData))
                {
                    // Converted with the same content and input types as the request parts. Blank
                    // text or a conversion error both give an empty list.
                    ret.AddRange(AdapterConvert.HexStrToBytes(RespHeadData, DataContentType, InputType));
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 获取自定义回复尾数据
        /// </summary>
        /// <returns></returns>
        public List<byte> GetRespTailData()
        {
            try
            {
                List<byte> ret = new List<byte>();
                if (!string.IsNullOrWhiteSpace(RespTailData))
                {
                    // Same handling as the reply head: blank text or an error gives an empty list.
                    ret.AddRange(AdapterConvert.HexStrToBytes(RespTailData, DataContentType, InputType));
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }
    }

    /// <summary>
    /// Modbus通讯配置
    /// </summary>
    [Serializable]
    public class AdapterWriteSpecifyItem : AdapterWriteBase
    {
        /// <summary>
        /// Modbus功能
        /// </summary>
        public AdapterEnum.FunTypes FunType
        {
            get { return _funType; }
            set { _funType = value; }
        }
        /// <summary>
        /// 寄存器地址
        /// </summary>
        public string RegAddr
        {
            get { return _regAddr; }
            set { _regAddr = value; }
        }
        /// <summary>
        /// 寄存器位地址
        /// </summary>
        public string RegBitAddr
        {
            get { return _regBitAddr; }
            set { _regBitAddr = value; }
        }
        /// <summary>
        /// 写入寄存器数量
        /// </summary>
        public string WriteRegLen
        {
            get { return _writeRegLen; }
            set { _writeRegLen = value; }
        }

        /// <summary>
        /// Modbus功能
        /// </summary>
        private AdapterEnum.FunTypes _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
        /// <summary>
        /// 寄存器地址
        /// </summary>
        private string _regAddr = string.Empty;
        /// <summary>
        /// 寄存器位地址
        /// </summary>
        private string _regBitAddr = string.Empty;
        /// <summary>
        /// 写入寄存器数量
        /// </summary>
        private string _writeRegLen = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AdapterWriteSpecifyItem()
        {
            _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
            // Unlike the field initializer, the constructor sets one register, so a new item's
            // payload is two bytes.
            _writeRegLen = "1";
        }

        /// <summary>
        /// 复制一份
        /// </summary>
        /// <returns></returns>
        public AdapterWriteSpecifyItem Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 获取值
        /// </summary>
        /// <param name="listSetValue"></param>
        /// <param name="t"></param>
        /// <param name="strTipInfo"></param>
        /// <returns></returns>
        public List<byte> GetCalcValue(List<string> listSetValue, AdapterEnum.ProtocolTypes t, string strTipInfo = "")
        {
            try
            {
                List<byte> ret = new List<byte>();
                int iCount = 0;
                // A blank or non-numeric register count leaves iCount at 0. No initial words are
                // then encoded, and only the write entries fill ret.
                int.TryParse(this._writeRegLen, out iCount);

                int tempCount = this.ListInitValue.Count;
                // One 16-bit word is written per register. Registers beyond the supplied initial
                // values get 0. For example, count "3" with initial values "5" and "-1" encodes 5,
                // -1 and 0, giving 6 bytes.
                for (int i = 0; i < iCount; i++)
                {
                    if (ListInitValue.Count <= i)
                    {
                        EncodeDecodeBase.EncodeValue(ret, (UInt16)0, false);
                        continue;
                    }
                    int iValue = 0;
                    // A non-numeric initial value becomes 0. Values above 65535 keep only their
                    // low 16 bits after the UInt16 cast, so 70000 is encoded as 4464.
                    int.TryParse(ListInitValue[i], out iValue);
                    // Negative values go through Int16 so they keep their two's-complement form;
                    // -1 encodes the same bits as 65535.
                    if (iValue < 0)
                    {//是负数
                        EncodeDecodeBase.EncodeValue(ret, (Int16)iValue, false);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(ret, (UInt16)iValue, false);
                    }
                }

                string strForCheck = string.Empty;
                if (!string.IsNullOrWhiteSpace(strTipInfo))
                {
                    strForCheck = string.Format("{0},写指令参数名称:{1}", strTipInfo, Name);
                }
                else
                {
                    strForCheck = string.Format("写指令参数名称:{0}", Name);
                }

                if (ret.Count > 0)
                {
                    LogFile.LogHit(string.Format("{0},初始值{1}", strForCheck, AdapterConvert.ListByteToHexStr(ret)));
                }

                //处理新增类型,将original进行记录
                Dictionary<int, List<int>> dicNewAddOriginalValue = new Dictionary<int, List<int>>();

                tempCount = this.ListValue.Count;
                for (int i = 0; i < tempCount; i++)
                {
                    SingleDataWrite tempWrite = this.ListValue[i];
                    // Values pair with write entries by index. A missing or blank value keeps the
                    // initial word bytes for that position.
                    if (listSetValue.Count <= i)
                    {
                        LogFile.LogHit(string.Format("{0},写入数据第{1}个未设置值", strForCheck, i + 1));
                        continue;
                    }

                    string tempStrValue = listSetValue[i];
                    if (string.IsNullOrWhiteSpace(tempStrValue))
                    {
                        LogFile.LogHit(string.Format("{0},写入数据第{1}个设置值为空, 使用初始值", strForCheck, i + 1));
                        continue;
                    }

                    // The payload is always treated as Hex content here, whatever the base
                    // settings hold. On failure, ret already holds the initial words and any
                    // earlier patches, and that partial list is returned.
                    if (!tempWrite.GetCalcValue(ret, tempStrValue, i, t, dicNewAddOriginalValue, AdapterEnum.DataContentTypes.Hex))
                    {
                        LogFile.LogErr(string.Format("{0},设置值:{1},计算第{2}个写入数据失败!", strForCheck, tempStrValue, i + 1));
                        return ret;
                    }
                }

                // Pads to an even byte count so the payload is whole registers. For example, 5
                // bytes gets one zero byte and becomes 6 bytes, or three registers.
                int iLen = ret.Count % 2;
                for (int i = 0; i < iLen; i++)
                {
                    ret.Add(0);
                }

                LogFile.LogHit(string.Format("{0},发送数据:{1}", strForCheck, AdapterConvert.ListByteToHexStr(ret)));
                // An empty payload is logged as a failure but still returned as an empty list.
                if (ret.Count <= 0)
                {
                    LogFile.LogHit(string.Format("{0},写入数据计算设置值失败!", strForCheck));
                }

                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 获取转换中位机功能码
        /// </summary>
        /// <returns></returns>
        public int GetGarvimexFunType()
        {
            try
            {
                int iValue = 0;
                // The function type's text from AdapterEnum.Text is parsed as an integer. Text
                // that is not numeric gives 0, the same value returned when an exception is
                // logged.
                int.TryParse(AdapterEnum.Text(this.FunType), out iValue);
                return iValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
    }
}
