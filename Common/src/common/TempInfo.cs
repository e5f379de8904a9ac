/*
 * Holds a string-based form of an auxiliary-channel follow template and converts it to and from
 * the AuxChlFollowTempInfo records of Common.ExternalAdapter. AdapterTempFollowItem carries the
 * IP, the channels and the level, plus two entry lists: TempFollowCustomInfo entries are used when
 * the protocol is MQTT and TempFollowSpecifyInfo entries for any other protocol, so every
 * conversion and change method picks one list by protocol type. Loading goes through
 * OtherConvertThis at each level, which leaves extra actions as unnamed placeholders carrying only
 * GloIndex; SetExtraAction must then be called with a list of write elements to put real elements
 * in their place. Saving goes through ThisConvertOther, which parses the strings back to numbers,
 * turning unparsable text into zero. Each conversion catches exceptions, logs them and returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.ExternalAdapter;

namespace Common
{
    /// <summary>
    /// Clone passes this object to Serializer.CloneObject; the class is marked serializable, as are
    /// the two entry types it holds in its lists.
    /// </summary>
    [Serializable]
    public class AdapterTempFollowItem
    {
        /// <summary>
        /// IP text, produced from bytes by AdapterConvert.BytesToIp on load and turned back by
        /// AdapterConvert.IpToBytes on save.
        /// </summary>
        string _garvimexIp = string.Empty;
        /// <summary>
        /// 自网机IP
        /// </summary>
        public string GarvimexIp { get { return _garvimexIp; } set { this._garvimexIp = value; } }

        /// <summary>
        /// Saved as a uint through uint.TryParse, so blank or non-numeric text is written as 0.
        /// </summary>
        string _mainChl = string.Empty;
        /// <summary>
        /// 主通道
        /// </summary>
        public string MainChl { get { return _mainChl; } set { this._mainChl = value; } }

        /// <summary>
        /// Maps to AuxValue on the record, not to a field named after the aux channel; parsed the
        /// same way as MainChl.
        /// </summary>
        string _auxChl = string.Empty;
        /// <summary>
        /// 附通道
        /// </summary>
        public string AuxChl { get { return _auxChl; } set { this._auxChl = value; } }

        /// <summary>
        /// Holds the record's Level plus one: OtherConvertThis writes Level + 1 and
        /// ThisConvertOther subtracts 1 again, so Level 2 is kept here as "3".
        /// </summary>
        string _levelIndex = string.Empty;
        /// <summary>
        /// 备用
        /// </summary>
        public string LevelIndex { get { return _levelIndex; } set { this._levelIndex = value; } }

        /// <summary>
        /// Entries read and written only when the protocol is MQTT; CustomChange clears this list
        /// for any other protocol.
        /// </summary>
        private List<TempFollowCustomInfo> _listTempFollowCustomInfo = new List<TempFollowCustomInfo>();
        public List<TempFollowCustomInfo> ListTempFollowCustomInfo { get { return this._listTempFollowCustomInfo; } set { this._listTempFollowCustomInfo = value; } }

        /// <summary>
        /// Entries read and written for every protocol except MQTT; CustomChange clears this list
        /// when the protocol is MQTT.
        /// </summary>
        private List<TempFollowSpecifyInfo> _listTempFollowSpecifyInfo = new List<TempFollowSpecifyInfo>();
        public List<TempFollowSpecifyInfo> ListTempFollowSpecifyInfo { get { return this._listTempFollowSpecifyInfo; } set { this._listTempFollowSpecifyInfo = value; } }

        /// <summary>
        /// Repeats the field initializers, so a new item has empty text fields and two empty lists.
        /// </summary>
        public AdapterTempFollowItem()
        {
            _garvimexIp = string.Empty;
            _mainChl = string.Empty;
            _auxChl = string.Empty;
            _levelIndex = string.Empty;
            _listTempFollowCustomInfo = new List<TempFollowCustomInfo>();
            _listTempFollowSpecifyInfo = new List<TempFollowSpecifyInfo>();
        }

        public AdapterTempFollowItem Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Given a protocol, drops the entries of the list that protocol does not use: MQTT keeps
        /// only custom entries, any other value keeps only specify entries. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                //MQTT没有固定协议
                if (t == AdapterEnum.ProtocolTypes.MQTT)
                {
                    this._listTempFollowSpecifyInfo.Clear();
                }
                else
                {
                    this._listTempFollowCustomInfo.Clear();
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 当协议功能码改变时，需要的动作
        /// </summary>
        /// <param name="t"></param>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            // For MQTT and ProtocolTypes.Count nothing changes; for any other protocol every
            // specify entry is removed, while the custom entries are left as they are.
            try
            {
                //MQTT没有固定协议
                if (t == AdapterEnum.ProtocolTypes.MQTT || t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }

                this._listTempFollowSpecifyInfo.Clear();
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// Replaces this item's fields and both lists from the record, filling only the list that
        /// matches protocol t. A null record returns false with nothing changed. When an entry
        /// fails to convert, false is returned after the scalar fields are already overwritten and
        /// the list holds only the entries converted before it.
        /// </summary>
        public bool OtherConvertThis(AuxChlFollowTempInfo auxChlFollowTemp, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (auxChlFollowTemp == null)
                    return false;

                // Example: a record with Level 0 gives "1" here, and ThisConvertOther turns "1"
                // back into 0.
                this._levelIndex = (auxChlFollowTemp.Level + 1).ToString();
                this._garvimexIp = AdapterConvert.BytesToIp(auxChlFollowTemp.GarvimexIP);
                this._mainChl = auxChlFollowTemp.MainChl.ToString();
                this._auxChl = auxChlFollowTemp.AuxValue.ToString();
                this._listTempFollowCustomInfo = new List<TempFollowCustomInfo>();
                this._listTempFollowSpecifyInfo = new List<TempFollowSpecifyInfo>();
                // nCount stays 0 when the source list is null, so a null source list yields an
                // empty list here rather than an exception.
                int nCount = 0;
                if (t == AdapterEnum.ProtocolTypes.MQTT)
                {
                    if (auxChlFollowTemp.CustomATF != null)
                        nCount = auxChlFollowTemp.CustomATF.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        ATFCustomProtoInfo customATF = auxChlFollowTemp.CustomATF[i];

                        TempFollowCustomInfo tfcInfo = new TempFollowCustomInfo();
                        if (!tfcInfo.OtherConvertThis(customATF))
                        {
                            LogFile.LogErr("转换成TempFollowCustomInfo失败!");
                            return false;
                        }
                        this._listTempFollowCustomInfo.Add(tfcInfo);
                    }
                }
                else
                {
                    if (auxChlFollowTemp.SpecifyATF != null)
                        nCount = auxChlFollowTemp.SpecifyATF.Count;

                    for (int j = 0; j < nCount; j++)
                    {
                        ATFSpecifyProtoInfo spcATF = auxChlFollowTemp.SpecifyATF[j];

                        TempFollowSpecifyInfo tfsInfo = new TempFollowSpecifyInfo();
                        if (!tfsInfo.OtherConvertThis(spcATF, t))
                        {
                            LogFile.LogErr("转换成TempFollowSpecifyInfo失败!");
                            return false;
                        }
                        this._listTempFollowSpecifyInfo.Add(tfsInfo);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes this item into an existing record, overwriting its protocol byte, scalar fields
        /// and both lists; the list the protocol does not use is left empty. The record is not
        /// checked for null: a null one throws, which is caught, logged and returns false. When an
        /// entry fails, the record keeps the entries converted before it.
        /// </summary>
        public bool ThisConvertOther(AuxChlFollowTempInfo auxChlFollowTemp, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                auxChlFollowTemp.ProtoType = (byte)t;

                // uint.TryParse sets iValue to 0 when the text does not parse; the one variable is
                // reused for level, main channel and aux value, each TryParse overwriting it.
                // Example: "3" parses to 3 and Level becomes 2.
                uint iValue;
                uint.TryParse(this._levelIndex, out iValue);
                auxChlFollowTemp.Level = iValue - 1;
                auxChlFollowTemp.GarvimexIP = AdapterConvert.IpToBytes(this._garvimexIp);
                uint.TryParse(this._mainChl, out iValue);
                auxChlFollowTemp.MainChl = iValue;
                uint.TryParse(this._auxChl, out iValue);
                auxChlFollowTemp.AuxValue = iValue;
                // Every record saved by this method gets AuxUseType 1.
                auxChlFollowTemp.AuxUseType = 1;

                auxChlFollowTemp.CustomATF = new List<ATFCustomProtoInfo>();
                auxChlFollowTemp.SpecifyATF = new List<ATFSpecifyProtoInfo>();
                // nCount stays 0 when this item's list is null, so the record gets an empty list.
                int nCount = 0;
                if (t == AdapterEnum.ProtocolTypes.MQTT)
                {
                    if (this._listTempFollowCustomInfo != null)
                        nCount = this._listTempFollowCustomInfo.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        TempFollowCustomInfo tfcInfo = this._listTempFollowCustomInfo[i];

                        ATFCustomProtoInfo customATF = new ATFCustomProtoInfo();
                        if (!tfcInfo.ThisConvertOther(customATF))
                        {
                            LogFile.LogErr("转换成ATFCustomProtoInfo失败!");
                            return false;
                        }
                        auxChlFollowTemp.CustomATF.Add(customATF);
                    }
                }
                else
                {
                    if (this._listTempFollowSpecifyInfo != null)
                        nCount = this._listTempFollowSpecifyInfo.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        TempFollowSpecifyInfo tfsInfo = this._listTempFollowSpecifyInfo[i];

                        ATFSpecifyProtoInfo spcATF = new ATFSpecifyProtoInfo();
                        if (!tfsInfo.ThisConvertOther(spcATF))
                        {
                            LogFile.LogErr("转换成ATFSpecifyProtoInfo失败!");
                            return false;
                        }

                        auxChlFollowTemp.SpecifyATF.Add(spcATF);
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
        /// Resolves each entry's extra actions against listItem, replacing each action in place
        /// with the matching listItem element. Only the list for protocol t is walked. The first
        /// action with no match returns false, leaving earlier replacements done and later ones
        /// untouched; an empty listItem fails as soon as any action exists. Example: an unnamed
        /// action with GloIndex 7 becomes the first listItem element whose GloIndex is 7.
        /// </summary>
        public bool SetExtraAction(AdapterEnum.ProtocolTypes t, List<AdapterWriteElement> listItem)
        {
            try
            {
                int nCount = 0;
                if (t == AdapterEnum.ProtocolTypes.MQTT)
                {
                    nCount = this._listTempFollowCustomInfo.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        TempFollowCustomInfo info = this._listTempFollowCustomInfo[i];
                        int nExtraActionCount = info.ListExtraAction.Count;
                        for (int j = 0; j < nExtraActionCount; j++)
                        {
                            AdapterWriteElement actionItem = info.ListExtraAction[j];
                            // A named action is matched by Name. OtherConvertThis fills the extra
                            // actions with only GloIndex set, so a nameless one is matched by GloIndex.
                            int index = string.IsNullOrEmpty(actionItem.Name)
                                ? listItem.FindIndex(p => p.GloIndex == actionItem.GloIndex)
                                : listItem.FindIndex(p => p.Name.Equals(actionItem.Name));
                            // FindIndex returns -1 when nothing matches; this stops the whole
                            // pass, not just this entry.
                            if (index == -1)
                                return false;

                            // FindIndex returns the first match, so when listItem has two elements
                            // with the same Name or GloIndex the later one is never used.
                            info.ListExtraAction[j] = listItem[index];
                        }
                    }
                }
                else
                {
                    // Same matching as the MQTT branch, applied to the specify entries.
                    nCount = this._listTempFollowSpecifyInfo.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        TempFollowSpecifyInfo info = this._listTempFollowSpecifyInfo[i];
                        int nExtraActionCount = info.ListExtraAction.Count;
                        for (int j = 0; j < nExtraActionCount; j++)
                        {
                            AdapterWriteElement actionItem = info.ListExtraAction[j];
                            int index = string.IsNullOrEmpty(actionItem.Name)
                                ? listItem.FindIndex(p => p.GloIndex == actionItem.GloIndex)
                                : listItem.FindIndex(p => p.Name.Equals(actionItem.Name));
                            if (index == -1)
                                return false;

                            info.ListExtraAction[j] = listItem[index];
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
    }

    /// <summary>
    /// One MQTT entry: request and response framing bytes kept as hex text, response length,
    /// scaling and insertion format, checksum settings and extra write actions, mapped to and from
    /// ATFCustomProtoInfo.
    /// </summary>
    [Serializable]
    public class TempFollowCustomInfo
    {
        /// <summary>
        /// The four framing fields hold text produced by AdapterConvert.BytesToHexStr on load;
        /// ThisConvertOther parses them back as plain hex.
        /// </summary>
        string _reqHeadData = string.Empty;
        /// <summary>
        /// 请求头
        /// </summary>
        public string ReqHeadData { get { return _reqHeadData; } set { this._reqHeadData = value; } }

        string _reqTailData = string.Empty;
        /// <summary>
        /// 请求尾
        /// </summary>
        public string ReqTailData { get { return _reqTailData; } set { this._reqTailData = value; } }

        string _respHeadData = string.Empty;
        /// <summary>
        /// 应答头
        /// </summary>
        public string RespHeadData { get { return _respHeadData; } set { this._respHeadData = value; } }

        string _respTailData = string.Empty;
        /// <summary>
        /// 应答尾
        /// </summary>
        public string RespTailData { get { return _respTailData; } set { this._respTailData = value; } }

        /// <summary>
        /// Parsed with int.TryParse on save, so blank or invalid text becomes 0.
        /// </summary>
        string _respLen = string.Empty;
        /// <summary>
        /// 应答长度
        /// </summary>
        public string RespLen { get { return _respLen; } set { this._respLen = value; } }

        /// <summary>
        /// OtherConvertThis resets this to Hex and then takes the record's DataContentFormat byte
        /// only when the record has a DataInsertFormat.
        /// </summary>
        private AdapterEnum.DataContentTypes _dataContentType = AdapterEnum.DataContentTypes.Hex;
        /// <summary>
        ///  数据内容类型
        /// </summary>
        public AdapterEnum.DataContentTypes DataContentType { get { return this._dataContentType; } set { this._dataContentType = value; } }

        private AdapterEnum.InputTypes _inputType = AdapterEnum.InputTypes.NonEscapeChar;
        /// <summary>
        ///  十六进制输入方式
        /// </summary>
        public AdapterEnum.InputTypes InputType { get { return this._inputType; } set { this._inputType = value; } }

        /// <summary>
        /// Text form of a double; on load it is formatted with "f6", so a factor of 2 becomes
        /// "2.000000". The default "1" stays when the record has no DataInsertFormat.
        /// </summary>
        string _factor = "1";
        /// <summary>
        /// 系数
        /// </summary>
        public string Factor { get { return _factor; } set { this._factor = value; } }

        string _offset = "0";
        /// <summary>
        /// 偏移
        /// </summary>
        public string Offset { get { return _offset; } set { this._offset = value; } }

        InsertDataFormat _insertFormat = new InsertDataFormat();
        /// <summary>
        /// 数据内容格式
        /// </summary>
        public InsertDataFormat InsertFormat { get { return _insertFormat; } set { this._insertFormat = value; } }

        AdapterCheck _checkInfo = new AdapterCheck();
        /// <summary>
        /// 校验格式
        /// </summary>
        public AdapterCheck CheckInfo { get { return _checkInfo; } set { this._checkInfo = value; } }

        /// <summary>
        /// After OtherConvertThis these are unnamed placeholders holding only GloIndex until
        /// SetExtraAction on the parent replaces them; only GloIndex is written back on save.
        /// </summary>
        List<AdapterWriteElement> _listExtraAction = new List<AdapterWriteElement>();
        /// <summary>
        /// 额外动作
        /// </summary>
        public List<AdapterWriteElement> ListExtraAction { get { return _listExtraAction; } set { this._listExtraAction = value; } }

        /// <summary>
        /// Repeats the field initializers: Hex content, NonEscapeChar input, factor "1", offset
        /// "0", and new format, check and action objects.
        /// </summary>
        public TempFollowCustomInfo()
        {
            _reqHeadData = string.Empty;
            _reqTailData = string.Empty;
            _respHeadData = string.Empty;
            _respTailData = string.Empty;
            _respLen = string.Empty;
            _dataContentType = AdapterEnum.DataContentTypes.Hex;
            _inputType = AdapterEnum.InputTypes.NonEscapeChar;
            _factor = "1";
            _offset = "0";
            _insertFormat = new InsertDataFormat();
            _checkInfo = new AdapterCheck();
            _listExtraAction = new List<AdapterWriteElement>();
        }

        public TempFollowCustomInfo Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Loads this entry from the record. A null record returns false. A failing
        /// InsertDataFormat or AdapterCheck conversion returns false after the earlier fields have
        /// already changed.
        /// </summary>
        public bool OtherConvertThis(ATFCustomProtoInfo customATF)
        {
            try
            {
                if (customATF == null)
                    return false;

                // Each framing field is set only when its buffer has bytes, so an empty buffer
                // leaves the current text in place, which is empty on a new object. A null buffer
                // throws and ends in the catch below.
                if (customATF.SendHeadBuf.Count > 0)
                    this._reqHeadData = AdapterConvert.BytesToHexStr(customATF.SendHeadBuf, true);

                if (customATF.SendTailBuf.Count > 0)
                    this._reqTailData = AdapterConvert.BytesToHexStr(customATF.SendTailBuf, true);

                if (customATF.RespHeadBuf.Count > 0)
                    this._respHeadData = AdapterConvert.BytesToHexStr(customATF.RespHeadBuf, true);

                if (customATF.RespTailBuf.Count > 0)
                    this._respTailData = AdapterConvert.BytesToHexStr(customATF.RespTailBuf, true);

                this._respLen = customATF.RespLen.ToString();

                // Content type, insert format and check are reset first so a record without
                // DataInsertFormat gives their defaults; factor and offset are not reset here and
                // keep their current text.
                _dataContentType = AdapterEnum.DataContentTypes.Hex;
                _insertFormat = new InsertDataFormat();
                _checkInfo = new AdapterCheck();
                if (customATF.DataInsertFormat != null)
                {
                    // The record's byte is cast straight to the enum without a range check.
                    this._dataContentType = (AdapterEnum.DataContentTypes)customATF.DataInsertFormat.DataContentFormat;
                    this._factor = customATF.DataInsertFormat.Factor.ToString("f6");
                    this._offset = customATF.DataInsertFormat.Offset.ToString("f6");

                    if (!this._insertFormat.OtherConvertThis(customATF.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成InsertDataFormat失败!");
                        return false;
                    }
                    if (!this._checkInfo.OtherConvertThis(customATF.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成AdapterCrc失败!");
                        return false;
                    }
                }

                // Each GloIndex becomes a placeholder write element with no name. SetExtraAction
                // later links it to a configured element by GloIndex. These are appended to the
                // existing list, so calling this twice on the same object doubles them.
                if (customATF.CustomStartGroup != null && customATF.CustomStartGroup.Count > 0)
                {
                    int count = customATF.CustomStartGroup.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AdapterWriteElement item = new AdapterWriteElement();
                        item.GloIndex = customATF.CustomStartGroup[i];
                        this._listExtraAction.Add(item);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes this entry into the record, replacing every buffer and building a new
        /// DataInsertFormat. Framing text is always parsed as Hex with NonEscapeChar, whatever
        /// DataContentType and InputType hold; null, empty or whitespace-only text gives an empty
        /// buffer. Each length field is set from its buffer's count after parsing, so head and tail
        /// lengths always agree with the buffers.
        /// </summary>
        public bool ThisConvertOther(ATFCustomProtoInfo customATF)
        {
            try
            {
                customATF.SendHeadBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(this._reqHeadData))
                {
                    customATF.SendHeadBuf = AdapterConvert.HexStrToBytes(this._reqHeadData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customATF.SendHeadLen = customATF.SendHeadBuf.Count;

                customATF.SendTailBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(this._reqTailData))
                {
                    customATF.SendTailBuf = AdapterConvert.HexStrToBytes(this._reqTailData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customATF.SendTailLen = customATF.SendTailBuf.Count;


                customATF.RespHeadBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(this._respHeadData))
                {
                    customATF.RespHeadBuf = AdapterConvert.HexStrToBytes(this._respHeadData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customATF.RespHeadLen = customATF.RespHeadBuf.Count;

                customATF.RespTailBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(this._respTailData))
                {
                    customATF.RespTailBuf = AdapterConvert.HexStrToBytes(this._respTailData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customATF.RespTailLen = customATF.RespTailBuf.Count;

                // int.TryParse leaves 0 on failure, so a blank RespLen is saved as 0.
                int iValue;
                int.TryParse(this._respLen, out iValue);
                customATF.RespLen = iValue;

                customATF.DataInsertFormat = new DataInsertFormatInfo();
                customATF.DataInsertFormat.DataContentFormat = (byte)_dataContentType;
                // Unparsable text gives 0.0, so a blank factor saves as 0 rather than 1.
                // double.TryParse here and ToString("f6") on load both use the current culture, so
                // the text round trip relies on the same culture setting.
                double drValue;
                double.TryParse(this._factor, out drValue);
                customATF.DataInsertFormat.Factor = drValue;
                double.TryParse(this._offset, out drValue);
                customATF.DataInsertFormat.Offset = drValue;

                // The insert format and then the check settings write into the same
                // DataInsertFormat after factor and offset are set; a null member is skipped
                // rather than failing.
                if (this._insertFormat != null && !this._insertFormat.ThisConvertOther(customATF.DataInsertFormat))
                {
                    LogFile.LogErr("转换成DataInsertFormatInfo失败!");
                    return false;
                }


                if (this._checkInfo != null && !this._checkInfo.ThisConvertOther(customATF.DataInsertFormat))
                {
                    LogFile.LogErr("转换成DataInsertFormatInfo失败!");
                    return false;
                }


                // The start group is rebuilt from the actions' GloIndex values in list order, and
                // its count is taken from the list, so the two always match.
                customATF.CustomStartGroup = new List<int>();
                int count = this._listExtraAction.Count;
                for (int i = 0; i < count; i++)
                {
                    customATF.CustomStartGroup.Add(this._listExtraAction[i].GloIndex);
                }
                customATF.CustomStartCount = customATF.CustomStartGroup.Count;
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Joins the action names with commas. Unnamed placeholders add empty entries, so two of
        /// them before SetExtraAction give ","; a null or empty list gives an empty string.
        /// </summary>
        public string GetExtraActionStr()
        {
            if (this._listExtraAction != null && this._listExtraAction.Count > 0)
            {
                return string.Join(",", this._listExtraAction.Select(p => p.Name));
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// One entry for any protocol other than MQTT: a function type, register address, bit and write
    /// length, scaling, an insertion format and extra write actions, mapped to and from
    /// ATFSpecifyProtoInfo.
    /// </summary>
    [Serializable]
    public class TempFollowSpecifyInfo
    {
        private AdapterEnum.FunTypes _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
        /// <summary>
        /// 功能码
        /// </summary>
        public AdapterEnum.FunTypes FunType { get { return this._funType; } set { this._funType = value; } }

        string _regAddr = string.Empty;
        /// <summary>
        /// 寄存器地址
        /// </summary>
        public string RegAddr { get { return _regAddr; } set { this._regAddr = value; } }

        string _regBitAddr = string.Empty;
        /// <summary>
        /// 寄存器位
        /// </summary>
        public string RegBitAddr { get { return _regBitAddr; } set { this._regBitAddr = value; } }

        /// <summary>
        /// The parameterless constructor sets this to "1" and the protocol constructor to empty
        /// text, which ThisConvertOther saves as 0.
        /// </summary>
        string _writeRegLen = string.Empty;
        /// <summary>
        /// 寄存器长度
        /// </summary>
        public string WriteRegLen { get { return _writeRegLen; } set { this._writeRegLen = value; } }

        /// <summary>
        /// Formatted with "f6" on load and parsed with double.TryParse on save, as in
        /// TempFollowCustomInfo; unparsable text saves as 0.
        /// </summary>
        string _factor = "1";
        /// <summary>
        /// 系数
        /// </summary>
        public string Factor { get { return _factor; } set { this._factor = value; } }

        string _offset = "0";
        /// <summary>
        /// 偏移
        /// </summary>
        public string Offset { get { return _offset; } set { this._offset = value; } }

        public InsertDataFormat _insertFormat = new InsertDataFormat();
        /// <summary>
        /// 数据标识格式
        /// </summary>
        public InsertDataFormat InsertFormat { get { return _insertFormat; } set { this._insertFormat = value; } }

        List<AdapterWriteElement> _listExtraAction = new List<AdapterWriteElement>();
        /// <summary>
        /// 额外动作
        /// </summary>
        public List<AdapterWriteElement> ListExtraAction { get { return _listExtraAction; } set { this._listExtraAction = value; } }

        /// <summary>
        /// Uses the Modbus TCP function type and a write length of "1", overriding the empty field
        /// initializer.
        /// </summary>
        public TempFollowSpecifyInfo()
        {
            _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
            _writeRegLen = "1";
            _factor = "1";
            _offset = "0";
            _insertFormat = new InsertDataFormat();
            _listExtraAction = new List<AdapterWriteElement>();
        }

        /// <summary>
        /// Takes the first function type AdapterEnum lists for protocol t and direction bRead,
        /// falling back to ModbusTcpFunType for reads and ModbusTcpFunType5 for writes when the
        /// list is null or empty. Unlike the parameterless constructor it leaves WriteRegLen empty
        /// and builds the InsertDataFormat for t.
        /// </summary>
        public TempFollowSpecifyInfo(AdapterEnum.ProtocolTypes t, bool bRead = true)
        {
            List<AdapterEnum.FunTypes> funTypes = AdapterEnum.GetAllFunTypes(t, bRead);
            if (funTypes != null && funTypes.Count > 0)
            {
                _funType = funTypes[0];
            }
            else
            {
                if (bRead)
                    _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
                else
                    _funType = AdapterEnum.FunTypes.ModbusTcpFunType5;
            }
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
            _writeRegLen = string.Empty;
            _factor = "1";
            _offset = "0";
            _insertFormat = new InsertDataFormat(t);
            _listExtraAction = new List<AdapterWriteElement>();
        }

        public TempFollowSpecifyInfo Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Loads this entry from the record. A null record returns false. Unlike
        /// TempFollowCustomInfo.OtherConvertThis, the insert format and extra actions are replaced
        /// by new objects, so a second call does not duplicate actions. Factor and offset change
        /// only when ConverInfo is present; without it the insert format keeps its defaults.
        /// </summary>
        public bool OtherConvertThis(ATFSpecifyProtoInfo spcATF, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (spcATF == null)
                    return false;

                // The numeric function code is turned into text and looked up for protocol t, the
                // reverse of the AdapterEnum.Text parse in ThisConvertOther.
                this._funType = AdapterEnum.GetFunTypes(spcATF.FunType.ToString(), t);
                this._regAddr = spcATF.RegAddr.ToString();
                this._regBitAddr = spcATF.RegBitAddr.ToString();
                this._writeRegLen = spcATF.WriteRegLen.ToString();

                if (spcATF.ConverInfo != null)
                {
                    this._factor = spcATF.ConverInfo.Factor.ToString("f6");
                    this._offset = spcATF.ConverInfo.Offset.ToString("f6");
                }

                this._insertFormat = new InsertDataFormat();
                if (spcATF.ConverInfo != null && !this._insertFormat.OtherConvertThis(spcATF.ConverInfo))
                {
                    LogFile.LogErr("转换成InsertDataFormat失败!");
                    return false;
                }

                // Each GloIndex becomes an unnamed placeholder that SetExtraAction on the parent
                // later resolves; a null start group gives an empty list.
                this._listExtraAction = new List<AdapterWriteElement>();
                int count = 0;
                if (spcATF.SpecifyStartGroup != null)
                    count = spcATF.SpecifyStartGroup.Count;

                for (int i = 0; i < count; i++)
                {
                    AdapterWriteElement item = new AdapterWriteElement();
                    item.GloIndex = spcATF.SpecifyStartGroup[i];
                    this._listExtraAction.Add(item);
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes this entry into the record. The function type goes out as its AdapterEnum.Text
        /// form parsed as an int, so a text that is not numeric is saved as 0. Address, bit and
        /// length parse the same way, blank text giving 0.
        /// </summary>
        public bool ThisConvertOther(ATFSpecifyProtoInfo spcATF)
        {
            try
            {
                // iValue is reused for all four integer fields; each TryParse overwrites it, and
                // sets it to 0 on failure.
                int iValue;
                int.TryParse(AdapterEnum.Text(this._funType), out iValue);
                spcATF.FunType = iValue;

                int.TryParse(this._regAddr, out iValue);
                spcATF.RegAddr = iValue;
                int.TryParse(this._regBitAddr, out iValue);
                spcATF.RegBitAddr = iValue;
                int.TryParse(this._writeRegLen, out iValue);
                spcATF.WriteRegLen = iValue;

                // ConverInfo is always a new object, with factor and offset set before the insert
                // format writes into it; a null insert format is skipped.
                spcATF.ConverInfo = new DataConversionFormatInfo();
                double drValue;
                double.TryParse(this._factor, out drValue);
                spcATF.ConverInfo.Factor = drValue;

                double.TryParse(this._offset, out drValue);
                spcATF.ConverInfo.Offset = drValue;

                if (this._insertFormat != null && !this._insertFormat.ThisConvertOther(spcATF.ConverInfo))
                {
                    LogFile.LogErr("转换成DataConversionFormatInfo失败!");
                    return false;
                }

                // A null action list leaves count at 0, so the record gets an empty start group
                // with a count of 0.
                int count = 0;
                if (this._listExtraAction != null)
                    count = this._listExtraAction.Count;

                spcATF.SpecifyStartGroup = new List<int>();
                for (int i = 0; i < count; i++)
                {
                    spcATF.SpecifyStartGroup.Add(this._listExtraAction[i].GloIndex);
                }
                spcATF.SpecifyStartCount = spcATF.SpecifyStartGroup.Count;

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same as TempFollowCustomInfo.GetExtraActionStr: comma-joined names, with empty entries
        /// for unnamed placeholders and an empty string for a null or empty list.
        /// </summary>
        public string GetExtraActionStr()
        {
            if (this._listExtraAction != null && this._listExtraAction.Count > 0)
            {
                return string.Join(",", this._listExtraAction.Select(p => p.Name));
            }

            return string.Empty;
        }
    }
}
