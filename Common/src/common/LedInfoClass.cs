/*
 * Maps the tri-colour light part of a PLC configuration between two forms. One form is editable
 * and text-based: AdapterLed, AdapterLedItem, LedCustomInfo and LedSpecifyInfo. The other is the
 * byte and number form held in EachPlcConfig.TriColLigArray. OtherConvertThis fills an editable
 * object from the other form and ThisConvertOther writes it back. Each level calls the same-named
 * method on its children, and the protocol type chooses between the custom and the specified child
 * lists. CheckingParam validates the editable form and adds its findings to a caller's error list.
 * The protocol-change and function-type-change methods empty lists that no longer fit the
 * protocol.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Common.Resource;
using Common.ExternalAdapter;
using Common;

namespace Common
{
    /// <summary>
    /// Holds the editable list of tri-colour lights for one PLC. It is the top of the conversion
    /// chain: each list entry maps to one TriColorLightInfo at the same index in
    /// plcConfig.TriColLigArray.
    /// </summary>
    [Serializable]
    public class AdapterLed
    {
        // TCL灯列表
        private List<AdapterLedItem> _listLedItem = new List<AdapterLedItem>();
        /// <summary>
        /// The setter accepts any list, including null. CustomChange, FunTypeChange and
        /// OtherConvertThis check for or replace a null list. ThisConvertOther and CheckingParam
        /// would throw on null, and their catch blocks log it and return false.
        /// </summary>
        public List<AdapterLedItem> ListLedItem
        {
            set { _listLedItem = value; }
            get { return _listLedItem; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AdapterLed()
        {
            _listLedItem = new List<AdapterLedItem>();
        }

        #region 方法/函数 -----------------------------------------------------------
        /// <summary>
        /// 克隆
        /// </summary>
        public AdapterLed Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 协议类型变化
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            // The protocol argument is not read here. A protocol change always empties a non-empty
            // light list, because the lights were built for the previous protocol.
            try
            {
                if (_listLedItem == null || _listLedItem.Count <= 0)
                {
                    return;
                }

                _listLedItem.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 功能类型变化
        /// </summary>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // A function-type change keeps the lights when the protocol is Custom or the Count
                // value, since neither uses function codes here. For any other protocol the list
                // is emptied.
                if (t == AdapterEnum.ProtocolTypes.Custom ||
                    t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }

                if (_listLedItem == null || _listLedItem.Count <= 0)
                {
                    return;
                }

                _listLedItem.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 转换成当前对象
        /// </summary>
        public bool OtherConvertThis(EachPlcConfig plcConfig)
        {
            try
            {
                if (plcConfig == null)
                {
                    return false;
                }

                // The old list is replaced before the loop starts, so a conversion that fails
                // partway leaves this object holding only the lights converted before the failure.
                _listLedItem = new List<AdapterLedItem>();

                // A null TriColLigArray throws here, and the catch below logs it and returns
                // false.
                int nCount = plcConfig.TriColLigArray.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    TriColorLightInfo triColLig = plcConfig.TriColLigArray[i];
                    AdapterLedItem ledItem = new AdapterLedItem();

                    // The PLC's byte-sized ProtoType is cast to the protocol enum, and each item
                    // uses it to choose between its custom and specified lists.
                    if (!ledItem.OtherConvertThis(triColLig, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                    {
                        LogFile.LogErr("转换成AdapterLedItem失败!");
                        // The first light that fails stops the whole conversion. Lights after it
                        // are not attempted.
                        return false;
                    }

                    _listLedItem.Add(ledItem);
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
        /// 转换成PlcConfig对象
        /// </summary>
        public bool ThisConvertOther(EachPlcConfig plcConfig)
        {
            try
            {
                // TriColLigArray is replaced with a new list, so earlier contents of plcConfig are
                // lost even when the conversion then fails. A null plcConfig throws here and is
                // logged; the method returns false.
                plcConfig.TriColLigArray = new List<TriColorLightInfo>();

                int nCount = _listLedItem.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    AdapterLedItem ledItem = _listLedItem[i];
                    TriColorLightInfo triColLig = new TriColorLightInfo();

                    // Each item stamps this same ProtoType back into its TriColorLightInfo.
                    // TriColLigCount is written only after every light converts, so on a failure
                    // it keeps its old value.
                    if (!ledItem.ThisConvertOther(triColLig, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                    {
                        LogFile.LogErr("转换成TriColorLightInfo失败!");
                        return false;
                    }

                    plcConfig.TriColLigArray.Add(triColLig);
                }

                //设置tcl灯的个数
                plcConfig.TriColLigCount = plcConfig.TriColLigArray.Count;

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());

                return false;
            }
        }

        #endregion
        #region 方法/函数 -----------------------------------------------------------
        /// <summary>
        /// 检查所参数正确性
        /// </summary>
        /// <param name="listErr">消息提示列表</param>
        /// <returns>true:检查成功 false:检查失败 </returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Errors are collected in a local list and appended to listErr only when there is
                // at least one. The caller's list then grows by every problem found in all lights
                // together.
                List<AdapterErr> listLedErr = new List<AdapterErr>();

                // ------- TCL灯列表校验 -------
                int nCount = 0;
                nCount = _listLedItem.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    AdapterLedItem ledItem = _listLedItem[i];

                    // 楼层号
                    if (string.IsNullOrWhiteSpace(ledItem.LevelIndex))
                    {
                        AdapterErr item = new AdapterErr();
                        // Each error carries an index path and a matching path of error types, so
                        // the caller can locate the fault. Light-level errors use [nPlcIndex, i];
                        // errors in a light's state entries add the entry index j.
                        item.ListSubIndex = new List<int> { nPlcIndex, i };
                        item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo };
                        item.Err = string.Format(Resource1.empty, Resource.Resource.floorID);
                        listLedErr.Add(item);
                    }
                    else
                    {
                        int nLevelIndex = 0;
                        // A level that is not an integer leaves nLevelIndex at 0, so it is
                        // reported as out of range rather than as a format error. For example
                        // "abc" gives 0 and "301" gives 301, and both are rejected; "1" and "300"
                        // pass.
                        int.TryParse(ledItem.LevelIndex, out nLevelIndex);
                        if (nLevelIndex > 300 || nLevelIndex < 1)
                        {
                            AdapterErr item = new AdapterErr();
                            item.ListSubIndex = new List<int> { nPlcIndex, i };
                            item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo };
                            item.Err = string.Format(Resource2.LevelRange, 1, 300);
                            listLedErr.Add(item);
                        }
                    }

                    // 主控机IP列表
                    if (ledItem.ListGarvimexIP.Count <= 0)
                    {
                        // A light with no main-control IP entry gets an error. The list is only
                        // counted here; the entries themselves are not checked.
                        AdapterErr item = new AdapterErr();
                        item.ListSubIndex = new List<int> { nPlcIndex, i };
                        item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo };
                        item.Err = string.Format(Resource1.empty, Resource.Resource.GarvimexIpList);
                        listLedErr.Add(item);
                    }

                    // 协议类型
                    if (t == AdapterEnum.ProtocolTypes.Custom)
                    {
                        // Under the Custom protocol only the custom state entries are validated.
                        // Any specified entries on the same light are ignored, and the reverse
                        // holds in the else branch.
                        int nLedCount = ledItem.ListLedCustomInfo.Count;
                        for (int j = 0; j < nLedCount; ++j)
                        {
                            LedCustomInfo customInfo = ledItem.ListLedCustomInfo[j];

                            //目标点状态
                            if (string.IsNullOrWhiteSpace(customInfo.LedTargetValue))
                            {
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = string.Format(Resource1.empty, Resource.Resource.SendData);
                                listLedErr.Add(item);
                            }

                            // 请求报文帧头和帧尾
                            if (string.IsNullOrWhiteSpace(customInfo.ReqHeadData) &&
                                string.IsNullOrWhiteSpace(customInfo.ReqTailData))
                            {
                                // A custom entry is rejected only when both the request head and
                                // the request tail are blank. Either one alone is enough to pass.
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = Resource.Resource.ReqHeadTailEmpty;
                                listLedErr.Add(item);
                            }
                        }
                    }
                    else
                    {
                        // For every protocol other than Custom, each specified entry is checked
                        // for target values, function type, register address and register bit
                        // address. Every failed check adds its own error.
                        int nLedCount = ledItem.ListLedSpecifyInfo.Count;
                        for (int j = 0; j < nLedCount; ++j)
                        {
                            LedSpecifyInfo specifyInfo = ledItem.ListLedSpecifyInfo[j];

                            //目标点状态
                            if (specifyInfo.ListLedTargetValue.Count <= 0)
                            {
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = string.Format(Resource1.empty, Resource.Resource.SendData);
                                listLedErr.Add(item);
                            }

                            // The function type must be one of the types that
                            // AdapterEnum.GetAllFunTypes returns for this protocol with false as
                            // its second argument.
                            if (!AdapterEnum.GetAllFunTypes(t, false).Contains(specifyInfo.FunType))
                            {
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = Resource.Resource.FunTypeErr;
                                listLedErr.Add(item);
                            }

                            //寄存器地址
                            if (string.IsNullOrWhiteSpace(specifyInfo.RegAddr))
                            {
                                // Register address and bit address are checked only for being
                                // blank here. Text that is not a number passes this check, and
                                // ThisConvertOther later turns it into 0.
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = string.Format(Resource1.empty, Resource.Resource.RegisterAdrress);
                                listLedErr.Add(item);
                            }

                            //寄存器地址位
                            if (string.IsNullOrWhiteSpace(specifyInfo.RegBitAddr))
                            {
                                AdapterErr item = new AdapterErr();
                                item.ListSubIndex = new List<int> { nPlcIndex, i, j };
                                item.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.EachTriColorLightConfig, AdapterEnum.ErrTypes.ListLedInfo, AdapterEnum.ErrTypes.LedTargetValue };
                                item.Err = string.Format(Resource1.empty, Resource.Resource.RegBitAddr);
                                listLedErr.Add(item);
                            }
                        }
                    }
                }

                if (listLedErr.Count > 0)
                {
                    listErr.AddRange(listLedErr);
                }

                // The result reports only whether validation ran. It is true even when errors were
                // added, so callers must inspect listErr to learn whether the data is valid.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());

                return false;
            }
        }
        #endregion
    }

    /// <summary>
    /// One tri-colour light. Its level and IP addresses are held as text, and it carries two state
    /// lists, of which the protocol type selects one.
    /// </summary>
    [Serializable]
    public class AdapterLedItem
    {
        // 楼层显示     
        private string _levelIndex = string.Empty;
        /// <summary>
        /// Text holding a one-based level. The conversions shift it by one against the zero-based
        /// TriColorLightInfo.Level, and CheckingParam accepts values 1 to 300.
        /// </summary>
        public string LevelIndex
        {
            set { _levelIndex = value; }
            get { return _levelIndex; }
        }

        // 主控机IP列表
        private List<string> _listGarvimexIp = new List<string>();
        /// <summary>
        /// Dotted address strings. They are converted to and from the byte form in
        /// TriColorLightInfo.ListGarvimexIP.
        /// </summary>
        public List<string> ListGarvimexIP
        {
            set { _listGarvimexIp = value; }
            get { return _listGarvimexIp; }
        }

        //自定义协议
        private List<LedCustomInfo> _listLedCustomInfo = new List<LedCustomInfo>();
        /// <summary>
        /// Used only when the protocol is Custom. ThisConvertOther writes this list and ignores
        /// ListLedSpecifyInfo in that case.
        /// </summary>
        public List<LedCustomInfo> ListLedCustomInfo
        {
            set { _listLedCustomInfo = value; }
            get { return _listLedCustomInfo; }
        }

        //指定协议
        private List<LedSpecifyInfo> _listLedSpecifyInfo = new List<LedSpecifyInfo>();
        /// <summary>
        /// Used for every protocol other than Custom. CustomChange clears it when the protocol
        /// becomes Custom.
        /// </summary>
        public List<LedSpecifyInfo> ListLedSpecifyInfo
        {
            set { _listLedSpecifyInfo = value; }
            get { return _listLedSpecifyInfo; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AdapterLedItem()
        {
            _levelIndex = string.Empty;
            _listGarvimexIp = new List<string>();
            _listLedCustomInfo = new List<LedCustomInfo>();
            _listLedSpecifyInfo = new List<LedSpecifyInfo>();
        }

        #region 方法/函数 -----------------------------------------------------------
        /// <summary>
        /// 克隆
        /// </summary>
        public AdapterLedItem Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 协议类型变化
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Switching protocol keeps only the list that matches the new protocol. Becoming
                // Custom drops the specified entries, and any other protocol drops the custom
                // entries.
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    _listLedSpecifyInfo.Clear();
                }
                else
                {
                    _listLedCustomInfo.Clear();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 功能类型变化
        /// </summary>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Custom and the Count value keep the specified entries. Any other protocol drops
                // them, because their function types may not be valid for it.
                if (t == AdapterEnum.ProtocolTypes.Custom ||
                    t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }

                _listLedSpecifyInfo.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 转换成当前对象
        /// </summary>
        public bool OtherConvertThis(TriColorLightInfo triColLig, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // A null source fails before any field is changed. Otherwise Level is stored one
                // higher as text, so Level 2 becomes "3", and the IP bytes are turned into strings
                // by AdapterConvert.BytesToIp.
                if (triColLig == null)
                {
                    return false;
                }

                // 楼层显示
                _levelIndex = (triColLig.Level + 1).ToString();

                // 主控机IP列表
                _listGarvimexIp = AdapterConvert.BytesToIp(triColLig.ListGarvimexIP);

                //协议类型
                _listLedCustomInfo = new List<LedCustomInfo>();
                // Both lists are reset and only the one that matches t is refilled. Converting an
                // item therefore always leaves the other list empty.
                _listLedSpecifyInfo = new List<LedSpecifyInfo>();

                //自定义协议
                int nCount = 0;
                // A null CustomLedState leaves nCount at 0, so the item converts with no custom
                // entries instead of failing.
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    if (triColLig.CustomLedState != null)
                    {
                        nCount = triColLig.CustomLedState.Count;
                    }

                    for (int i = 0; i < nCount; ++i)
                    {
                        TCLCustomProtoInfo customTCL = triColLig.CustomLedState[i];
                        LedCustomInfo customInfo = new LedCustomInfo();

                        if (!customInfo.OtherConvertThis(customTCL))
                        {
                            LogFile.LogErr("转换成LedCustomInfo失败!");
                            // A failed entry stops the item's conversion. Entries converted before
                            // it stay in _listLedCustomInfo.
                            return false;
                        }

                        _listLedCustomInfo.Add(customInfo);
                    }
                }
                else
                {
                    // This is the same null-tolerant loop as the custom branch, but for specified
                    // entries. t is passed on so that each entry can resolve its numeric function
                    // code against this protocol.
                    if (triColLig.SpecifyLedState != null)
                    {
                        nCount = triColLig.SpecifyLedState.Count;
                    }

                    for (int i = 0; i < nCount; ++i)
                    {
                        TCLSpecifyProtoInfo specifyTCL = triColLig.SpecifyLedState[i];
                        LedSpecifyInfo specifyInfo = new LedSpecifyInfo();

                        if (!specifyInfo.OtherConvertThis(specifyTCL, t))
                        {
                            LogFile.LogErr("转换成LedSpecifyInfo失败!");
                            return false;
                        }

                        _listLedSpecifyInfo.Add(specifyInfo);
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
        /// 转换成TriColorLightInfo对象
        /// </summary>
        public bool ThisConvertOther(TriColorLightInfo triColLig, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // 协议类型
                triColLig.ProtoType = (byte)t;

                // 楼层显示
                uint nLevel;
                // This reverses the one-based shift, so "3" becomes Level 2. TryParse leaves
                // nLevel at 0 for text that is not a number.
                uint.TryParse(_levelIndex, out nLevel);
                triColLig.Level = nLevel - 1;

                // 主控机IP列表
                triColLig.ListGarvimexIP = AdapterConvert.IpToBytes(this._listGarvimexIp);

                // Both target lists are created empty and only the one that matches t is filled.
                // The written TriColorLightInfo therefore never carries the unused protocol's
                // entries.
                triColLig.CustomLedState = new List<TCLCustomProtoInfo>();
                triColLig.SpecifyLedState = new List<TCLSpecifyProtoInfo>();

                //自定义协议
                int nCount = 0;
                // Under Custom each LedCustomInfo writes into a fresh TCLCustomProtoInfo. The
                // first failure returns false, leaving CustomLedState partly filled.
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    if (this._listLedCustomInfo != null)
                    {
                        nCount = this._listLedCustomInfo.Count;
                    }

                    for (int i = 0; i < nCount; ++i)
                    {
                        LedCustomInfo customInfo = this._listLedCustomInfo[i];
                        TCLCustomProtoInfo customTCL = new TCLCustomProtoInfo();

                        if (!customInfo.ThisConvertOther(customTCL))
                        {
                            LogFile.LogErr("转换成TCLCustomProtoInfo失败!");
                            return false;
                        }

                        triColLig.CustomLedState.Add(customTCL);
                    }
                }
                else
                {
                    // Each LedSpecifyInfo converts without t. Its function code is written from
                    // its own enum value.
                    if (this._listLedSpecifyInfo != null)
                    {
                        nCount = _listLedSpecifyInfo.Count;
                    }

                    for (int i = 0; i < nCount; ++i)
                    {
                        LedSpecifyInfo specifyInfo = this._listLedSpecifyInfo[i];
                        TCLSpecifyProtoInfo specifyTCL = new TCLSpecifyProtoInfo();

                        if (!specifyInfo.ThisConvertOther(specifyTCL))
                        {
                            LogFile.LogErr("转换成TCLSpecifyProtoInfo失败!");
                            return false;
                        }

                        triColLig.SpecifyLedState.Add(specifyTCL);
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
        #endregion

        #region 辅助方法
        /// <summary>
        /// 获取主控机IP列表字符串
        /// </summary>
        public string GetGarvimexIpStr()
        {
            // Joins the IP strings with commas for display, so a list of two entries becomes
            // "first,second". A null or empty list gives an empty string.
            if (_listGarvimexIp != null && _listGarvimexIp.Count > 0)
            {
                return string.Join(",", _listGarvimexIp);
            }

            return string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// One state entry of a light under the Custom protocol: the request and response frame parts
    /// as hex text, the target value, the response length and the data insertion settings.
    /// </summary>
    [Serializable]
    public class LedCustomInfo
    {
        //Led类型
        private AdapterEnum.LedTypes _ledType = AdapterEnum.LedTypes.Green;
        public AdapterEnum.LedTypes LedType
        {
            get { return _ledType; }
            set { _ledType = value; }
        }

        //发送数据类型
        private AdapterEnum.SendDataTypes _sendDataType;
        /// <summary>
        /// This field has no initializer, but both constructors set it to Str.
        /// </summary>
        public AdapterEnum.SendDataTypes SendDataType
        {
            get { return _sendDataType; }
            set { _sendDataType = value; }
        }

        //状态值
        private string _ledTargetValue = string.Empty;
        public string LedTargetValue
        {
            get { return _ledTargetValue; }
            set { _ledTargetValue = value; }
        }

        //数据帧头从格式
        private string _reqHeadData = string.Empty;
        public string ReqHeadData
        {
            get { return _reqHeadData; }
            set { _reqHeadData = value; }
        }

        //数据帧尾从格式
        private string _reqTailData = string.Empty;
        public string ReqTailData
        {
            get { return _reqTailData; }
            set { _reqTailData = value; }
        }

        //数据帧头从格式
        private string _respHeadData = string.Empty;
        public string RespHeadData
        {
            get { return _respHeadData; }
            set { _respHeadData = value; }
        }

        //数据帧尾从格式
        private string _respTailData = string.Empty;
        public string RespTailData
        {
            get { return _respTailData; }
            set { _respTailData = value; }
        }

        //应答数据长度
        private string _respLen = string.Empty;
        /// <summary>
        /// RespLen is kept as text so that it can be edited. ThisConvertOther parses it to an int,
        /// and text that is not a number becomes 0.
        /// </summary>
        public string RespLen
        {
            get { return _respLen; }
            set { _respLen = value; }
        }

        //数据内容类型
        private AdapterEnum.DataContentTypes _dataContentType;
        public AdapterEnum.DataContentTypes DataContentType
        {
            get { return _dataContentType; }
            set { _dataContentType = value; }
        }

        //输入类型
        private AdapterEnum.InputTypes _inputType;
        /// <summary>
        /// Neither constructor nor either conversion sets this field, so it holds the enum's
        /// default value unless a caller assigns it.
        /// </summary>
        public AdapterEnum.InputTypes InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        //因子
        private string _factor = "1";
        /// <summary>
        /// Factor and Offset are kept as text and parsed with double.TryParse on the way out. Text
        /// that cannot be parsed becomes 0, so an unreadable factor becomes 0 rather than 1.
        /// </summary>
        public string Factor
        {
            get { return _factor; }
            set { _factor = value; }
        }

        //偏移值
        private string _offset = "0";
        public string Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        //数据插入格式
        private InsertDataFormat _insertFormat = new InsertDataFormat(AdapterEnum.DataContentTypes.Unknown);
        public InsertDataFormat InsertFormat
        {
            get { return _insertFormat; }
            set { _insertFormat = value; }
        }

        //校验信息
        private AdapterCheck _checkInfo = new AdapterCheck();
        public AdapterCheck CheckInfo
        {
            get { return _checkInfo; }
            set { _checkInfo = value; }
        }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LedCustomInfo()
        {
            // The constructor sets _dataContentType to Hex, which the field declaration does not.
            // The other fields get the same values as their initializers.
            _ledType = AdapterEnum.LedTypes.Green;
            _sendDataType = AdapterEnum.SendDataTypes.Str;
            _ledTargetValue = string.Empty;
            _reqHeadData = string.Empty;
            _reqTailData = string.Empty;
            _respHeadData = string.Empty;
            _respTailData = string.Empty;
            _respLen = string.Empty;
            _dataContentType = AdapterEnum.DataContentTypes.Hex;
            _factor = "1";
            _offset = "0";
            _insertFormat = new InsertDataFormat(AdapterEnum.DataContentTypes.Unknown);
            _checkInfo = new AdapterCheck();
        }

        /// <summary>
        /// This differs from the parameterless constructor only in building InsertFormat with the
        /// protocol type t.
        /// </summary>
        public LedCustomInfo(AdapterEnum.ProtocolTypes t)
        {
            _ledType = AdapterEnum.LedTypes.Green;
            _sendDataType = AdapterEnum.SendDataTypes.Str;
            _ledTargetValue = string.Empty;
            _reqHeadData = string.Empty;
            _reqTailData = string.Empty;
            _respHeadData = string.Empty;
            _respTailData = string.Empty;
            _respLen = string.Empty;
            _dataContentType = AdapterEnum.DataContentTypes.Hex;
            _factor = "1";
            _offset = "0";
            _insertFormat = new InsertDataFormat(t, AdapterEnum.DataContentTypes.Unknown);
            _checkInfo = new AdapterCheck();
        }
        #endregion

        #region 方法/函数 -----------------------------------------------------------
        /// <summary>
        /// 克隆
        /// </summary>
        public LedCustomInfo Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 转换成当前对象
        /// </summary>
        /// <param name="customTCL"></param>
        public bool OtherConvertThis(TCLCustomProtoInfo customTCL)
        {
            try
            {
                // A null source returns false before any field is changed.
                if (customTCL == null)
                {
                    return false;
                }

                // The byte codes are cast straight to the enums, so a code with no matching member
                // still becomes an enum value.
                _ledType = (AdapterEnum.LedTypes)customTCL.LedType;
                _sendDataType = (AdapterEnum.SendDataTypes)customTCL.SendDataType;

                // 目标点数据
                _ledTargetValue = customTCL.LedTargetValue.ToString();

                // Only non-empty buffers overwrite the hex text. An empty buffer leaves the
                // current value, which is an empty string on a newly built object.
                if (customTCL.SendHeadBuf.Count > 0)
                {
                    _reqHeadData = AdapterConvert.BytesToHexStr(customTCL.SendHeadBuf, true);
                }

                if (customTCL.SendTailBuf.Count > 0)
                {
                    _reqTailData = AdapterConvert.BytesToHexStr(customTCL.SendTailBuf, true);
                }

                if (customTCL.RespHeadBuf.Count > 0)
                {
                    _respHeadData = AdapterConvert.BytesToHexStr(customTCL.RespHeadBuf, true);
                }

                if (customTCL.RespTailBuf.Count > 0)
                {
                    _respTailData = AdapterConvert.BytesToHexStr(customTCL.RespTailBuf, true);
                }

                // RespLen is carried as text and parsed back to a number by the reverse conversion.
                _respLen = customTCL.RespLen.ToString();
                // The content type, insert format and check info are reset before DataInsertFormat
                // is read. Factor and offset are not reset, so when DataInsertFormat is null they
                // keep their current values ("1" and "0" on a new object).
                _dataContentType = AdapterEnum.DataContentTypes.Hex;
                _insertFormat = new InsertDataFormat(AdapterEnum.DataContentTypes.Unknown);
                _checkInfo = new AdapterCheck();

                if (customTCL.DataInsertFormat != null)
                {
                    _dataContentType = (AdapterEnum.DataContentTypes)customTCL.DataInsertFormat.DataContentFormat;
                    // The fixed-point "f6" format keeps six decimals, so a factor of 1.5 is stored
                    // as "1.500000" and an offset of 0 as "0.000000".
                    _factor = customTCL.DataInsertFormat.Factor.ToString("f6");
                    _offset = customTCL.DataInsertFormat.Offset.ToString("f6");

                    // Both nested objects read from the same DataInsertFormat. A failure in either
                    // ends the conversion with false, and the fields already set here are kept.
                    if (!_insertFormat.OtherConvertThis(customTCL.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成InsertDataFormat失败!");
                        return false;
                    }

                    if (!_checkInfo.OtherConvertThis(customTCL.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成AdapterCrc失败!");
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
        /// 转换成TCLCustomProtoInfo对象
        /// </summary>
        /// <param name="customTCL"></param>
        public bool ThisConvertOther(TCLCustomProtoInfo customTCL)
        {
            try
            {
                customTCL.LedType = (byte)_ledType;
                customTCL.SendDataType = (byte)_sendDataType;

                // int.TryParse always assigns its out value and sets it to 0 on failure, so
                // reusing nTemp cannot carry over an older number. A blank or non-numeric target
                // value is written as 0.
                int nTemp = 0;
                // 目标点数据
                int.TryParse(_ledTargetValue, out nTemp);
                customTCL.LedTargetValue = nTemp;

                // 应答数据长度
                nTemp = 0;
                int.TryParse(_respLen, out nTemp);
                customTCL.RespLen = nTemp;

                // Each buffer is first set to an empty list, so blank hex text gives a zero-length
                // buffer instead of null.
                customTCL.SendHeadBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(_reqHeadData))
                {
                    customTCL.SendHeadBuf = AdapterConvert.HexStrToBytes(_reqHeadData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                // Each length field is set from the final buffer's Count, so it is 0 when the text
                // was blank and otherwise equals the number of bytes parsed.
                customTCL.SendHeadLen = customTCL.SendHeadBuf.Count;

                customTCL.SendTailBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(_reqTailData))
                {
                    customTCL.SendTailBuf = AdapterConvert.HexStrToBytes(_reqTailData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customTCL.SendTailLen = customTCL.SendTailBuf.Count;

                customTCL.RespHeadBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(_respHeadData))
                {
                    customTCL.RespHeadBuf = AdapterConvert.HexStrToBytes(_respHeadData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customTCL.RespHeadLen = customTCL.RespHeadBuf.Count;

                customTCL.RespTailBuf = new List<byte>();
                if (!string.IsNullOrWhiteSpace(_respTailData))
                {
                    customTCL.RespTailBuf = AdapterConvert.HexStrToBytes(_respTailData, AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes.NonEscapeChar);
                }
                customTCL.RespTailLen = customTCL.RespTailBuf.Count;

                // A new DataInsertFormatInfo is always created and given the content format,
                // factor and offset first. InsertFormat and CheckInfo then write their parts into
                // that same instance.
                double dbTemp = 0;
                customTCL.DataInsertFormat = new DataInsertFormatInfo();
                customTCL.DataInsertFormat.DataContentFormat = (byte)_dataContentType;
                double.TryParse(_factor, out dbTemp);
                customTCL.DataInsertFormat.Factor = dbTemp;
                double.TryParse(_offset, out dbTemp);
                customTCL.DataInsertFormat.Offset = dbTemp;

                // A null InsertFormat or CheckInfo is skipped rather than treated as an error, and
                // the DataInsertFormatInfo keeps only the values set above.
                if (null != _insertFormat)
                {
                    if (!_insertFormat.ThisConvertOther(customTCL.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成DataInsertFormatInfo失败!");
                        return false;
                    }
                }

                if (null != _checkInfo)
                {
                    if (!_checkInfo.ThisConvertOther(customTCL.DataInsertFormat))
                    {
                        LogFile.LogErr("转换成DataInsertFormatInfo失败!");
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
        #endregion
    }

    /// <summary>
    /// One state entry of a light under a specified, non-Custom protocol: target values, a function
    /// type and the register address and bit address to use.
    /// </summary>
    [Serializable]
    public class LedSpecifyInfo
    {
        //Led类型
        private AdapterEnum.LedTypes _ledType = AdapterEnum.LedTypes.Green;
        public AdapterEnum.LedTypes LedType
        {
            get { return _ledType; }
            set { _ledType = value; }
        }

        //Led状态值
        private List<string> _listLedTargetValue = new List<string>();
        /// <summary>
        /// Target values are held as text. ThisConvertOther writes each one as an int, and text
        /// that is not a number becomes 0.
        /// </summary>
        public List<string> ListLedTargetValue
        {
            get { return _listLedTargetValue; }
            set { _listLedTargetValue = value; }
        }

        //功能代码
        private AdapterEnum.FunTypes _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
        public AdapterEnum.FunTypes FunType
        {
            get { return _funType; }
            set { _funType = value; }
        }

        //发送数据类型
        private AdapterEnum.SendDataTypes _sendDataType;
        public AdapterEnum.SendDataTypes SendDataType
        {
            get { return _sendDataType; }
            set { _sendDataType = value; }
        }

        //寄存器地址
        private string _regAddr = string.Empty;
        public string RegAddr
        {
            get { return _regAddr; }
            set { _regAddr = value; }
        }

        //寄存器地址位
        private string _regBitAddr = string.Empty;
        public string RegBitAddr
        {
            get { return _regBitAddr; }
            set { _regBitAddr = value; }
        }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LedSpecifyInfo()
        {
            _ledType = AdapterEnum.LedTypes.Green;
            _sendDataType = AdapterEnum.SendDataTypes.Str;
            _listLedTargetValue = new List<string>();
            _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
        }

        /// <summary>
        /// The function type defaults to the first type GetAllFunTypes returns for t and bRead.
        /// When that list is null or empty, the fallback is ModbusTcpFunType when bRead is true and
        /// ModbusTcpFunType5 when it is false.
        /// </summary>
        public LedSpecifyInfo(AdapterEnum.ProtocolTypes t, bool bRead = true)
        {
            _ledType = AdapterEnum.LedTypes.Green;
            _sendDataType = AdapterEnum.SendDataTypes.Str;
            _listLedTargetValue = new List<string>();

            List<AdapterEnum.FunTypes> listFunTypes = AdapterEnum.GetAllFunTypes(t, bRead);
            if (listFunTypes != null && listFunTypes.Count > 0)
            {
                _funType = listFunTypes[0];
            }
            else
            {
                if (bRead)
                {
                    _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
                }
                else
                {
                    _funType = AdapterEnum.FunTypes.ModbusTcpFunType5;
                }
            }

            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
        }
        #endregion

        #region 方法/函数 -----------------------------------------------------------
        /// <summary>
        /// 克隆
        /// </summary>
        public LedSpecifyInfo Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 转换成当前对象
        /// </summary>
        /// <param name="spcTcl"></param>
        public bool OtherConvertThis(TCLSpecifyProtoInfo spcTcl, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (spcTcl == null)
                {
                    return false;
                }

                _ledType = (AdapterEnum.LedTypes)spcTcl.LedType;
                _sendDataType = (AdapterEnum.SendDataTypes)spcTcl.SendDataType;

                // A null LedTargetValue gives an empty list instead of failing the conversion.
                _listLedTargetValue = new List<string>();
                int nCount = 0;
                if (spcTcl.LedTargetValue != null)
                {
                    nCount = spcTcl.LedTargetValue.Count;
                }
                for (int i = 0; i < nCount; ++i)
                {
                    _listLedTargetValue.Add(spcTcl.LedTargetValue[i].ToString());
                }

                // The numeric function code is turned into text and resolved through
                // AdapterEnum.GetFunTypes for protocol t. The same code can therefore map to
                // different enum members under different protocols.
                _funType = AdapterEnum.GetFunTypes(spcTcl.FunType.ToString(), t);
                // The register numbers become their decimal text, which ThisConvertOther parses
                // back.
                _regAddr = spcTcl.RegAddr.ToString();
                _regBitAddr = spcTcl.RegBitAddr.ToString();

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// 转换成TCLSpecifyProtoInfo对象
        /// </summary>
        /// <param name="spcTcl"></param>
        public bool ThisConvertOther(TCLSpecifyProtoInfo spcTcl)
        {
            try
            {
                spcTcl.LedType = (byte)_ledType;
                spcTcl.SendDataType = (byte)_sendDataType;

                // LedTargetLen is taken from the rebuilt list, so it always matches the number of
                // values written.
                spcTcl.LedTargetValue = new List<int>();
                int nTemp = 0;
                int nCount = _listLedTargetValue.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    // Every text value adds one entry, including unreadable ones. For example
                    // ["1", "x"] becomes [1, 0] with LedTargetLen 2.
                    int.TryParse(_listLedTargetValue[i], out nTemp);
                    spcTcl.LedTargetValue.Add(nTemp);
                }
                spcTcl.LedTargetLen = spcTcl.LedTargetValue.Count;

                // This is the reverse of GetFunTypes: the enum's text from AdapterEnum.Text is
                // parsed as the numeric code. Text that does not parse gives 0.
                int.TryParse(AdapterEnum.Text(_funType), out nTemp);
                spcTcl.FunType = nTemp;

                // A blank or non-numeric register address or bit address is written as 0.
                int.TryParse(_regAddr, out nTemp);
                spcTcl.RegAddr = nTemp;

                int.TryParse(_regBitAddr, out nTemp);
                spcTcl.RegBitAddr = nTemp;

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());

                return false;
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 获取Led状态值列表字符串
        /// </summary>
        public string GetLedTargetValueStr()
        {
            // Joins the target values with commas for display, so ["1", "2"] becomes "1,2". A null
            // or empty list gives an empty string.
            if (_listLedTargetValue != null && _listLedTargetValue.Count > 0)
            {
                return string.Join(",", _listLedTargetValue);
            }

            return string.Empty;
        }
        #endregion
    }
}
