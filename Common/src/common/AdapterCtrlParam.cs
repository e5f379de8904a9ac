/*
 * Models adapter control commands, their binary stream format, and the display, lookup and
 * conversion helpers around them. AdapterCtrlParam holds a list of AdapterCtrlItem. Its Encode
 * writes a header, then one length-prefixed block per item, and its Decode reads the same layout
 * back, so the two methods must change together. Each item carries both a custom and a specified
 * message list, but only the list that matches ProtoType is encoded, decoded, turned into tips,
 * checked or updated. AdapterElement and AdapterSignalElement describe editable elements whose
 * names are matched against extra actions. AdapterCrc keeps checksum settings as text and converts
 * them to and from the integer fields of DataInsertFormatInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.ExternalAdapter;

namespace Common
{
    /// <summary>
    /// 适配器控制参数（生成协议格式）
    /// </summary>
    [Serializable]
    public class AdapterCtrlParam
    {
        #region 成员变量
        /// <summary>
        /// 控制内容集合
        /// </summary>
        private List<AdapterCtrlItem> _listCtrlItem = new List<AdapterCtrlItem>();
        /// <summary>
        /// 控制集合列表
        /// </summary>
        public List<AdapterCtrlItem> ListCtrlItem { get => _listCtrlItem; set => _listCtrlItem = value; }
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public AdapterCtrlParam() { }
        /// <summary>
        /// 克隆类对象
        /// </summary>
        /// <returns>与适配器配置类相同内容的适配器配置类</returns>
        public AdapterCtrlParam Clone() { return Serializer.CloneObject<AdapterCtrlParam>(this); }
        #region 编解码
        /// <summary>
        /// 打成二进制码流格式
        /// </summary>
        /// <param name="listBuf">二进制码流</param>
        public void Encode(List<byte> listBuf)
        {
            // Everything is built in a temporary buffer and appended to listBuf only after all
            // items are encoded.
            List<byte> listTmpBuf = new List<byte>();
            // Two zero UInt16 words open the header; Decode skips exactly four bytes here, so the
            // header size must stay in step with it.
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)0);
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)0);
            int iCnt = _listCtrlItem.Count;
            // The item count is cast to UInt16, so a count above 65535 is truncated in the stream.
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)iCnt);
            for (int i = 0; i < iCnt; i++)
            {
                // Each item body goes into its own buffer first, so its byte length is known
                // before the length prefix is written ahead of it.
                List<byte> listTmpBuf2 = new List<byte>();
                AdapterCtrlItem item = _listCtrlItem[i];
                // PlcIndex is zero-based and is written as UInt16.
                EncodeDecodeBase.EncodeValue(listTmpBuf2, (UInt16)item.PlcIndex);
                UInt16 tmp;
                // TryParse leaves tmp at 0 when LevelIndex is empty, null or not a number, so such
                // a level is encoded as 0.
                UInt16.TryParse(item.LevelIndex, out tmp);
                // Converts the one-based level text to a zero-based value: "3" encodes as 2. Both
                // "0" and "1" encode as 0, and Decode turns 0 back into "1".
                if (tmp > 0)
                {
                    --tmp;
                }
                EncodeDecodeBase.EncodeValue(listTmpBuf2, tmp);
                EncodeDecodeBase.EncodeValue(listTmpBuf2, (UInt16)item.ProtoType);
                int jCnt = 0;
                // Only the list matching ProtoType is written; the other list is left out of the
                // stream entirely.
                if (item.ProtoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    jCnt = item.ListCtrlCustomMsg.Count;
                    EncodeDecodeBase.EncodeValue(listTmpBuf2, (UInt16)jCnt);
                    for (int j = 0; j < jCnt; j++)
                    {
                        item.ListCtrlCustomMsg[j].Encode(listTmpBuf2);
                    }
                }
                else
                {
                    jCnt = item.ListCtrlSpecifyMsg.Count;
                    EncodeDecodeBase.EncodeValue(listTmpBuf2, (UInt16)jCnt);
                    for (int j = 0; j < jCnt; j++)
                    {
                        item.ListCtrlSpecifyMsg[j].Encode(listTmpBuf2);
                    }
                }

                // The prefix is the body length plus 2, covering the prefix word itself. For
                // example, a 10-byte body is preceded by 12. Decode skips this word without
                // reading its value.
                EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)(listTmpBuf2.Count + 2));
                EncodeDecodeBase.EncodeValue(listTmpBuf, listTmpBuf2);
            }
            // The whole record is added in one step, after every item has been encoded.
            listBuf.AddRange(listTmpBuf);
        }
        /// <summary>
        /// 解析二进制码流
        /// </summary>
        /// <param name="listBuf">二进制码流集合</param>
        /// <param name="iPos">码流开始解析位置</param>
        public void Decode(List<byte> listBuf, ref int iPos)
        {
            // Skips the two header words written by Encode without checking their values.
            iPos += 4;
            // Reads the item count that controls the loop below.
            int iCnt = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            for (int i = 0; i < iCnt; i++)
            {
                // Skips the per-item length prefix. Fields are then read one by one, so the length
                // does not bound or resynchronise parsing: a message that consumes the wrong
                // number of bytes shifts every later item.
                iPos += 2;
                AdapterCtrlItem item = new AdapterCtrlItem();
                item.PlcIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                // Turns the zero-based stream level back into one-based text: 2 becomes "3".
                item.LevelIndex = ((EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos) + 1).ToString());
                // The cast has no range check. Any value other than Custom takes the
                // specified-message branch.
                item.ProtoType = (AdapterEnum.ProtocolTypes)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                int jCnt = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                if (item.ProtoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    // Replaces whatever list the new item had with a fresh list filled from the
                    // stream.
                    item.ListCtrlCustomMsg = new List<AdapterCtrlCustomMsg>();
                    for (int j = 0; j < jCnt; j++)
                    {
                        AdapterCtrlCustomMsg msg = new AdapterCtrlCustomMsg();
                        msg.Decode(listBuf, ref iPos);
                        item.ListCtrlCustomMsg.Add(msg);
                    }
                }
                else
                {
                    item.ListCtrlSpecifyMsg = new List<AdapterCtrlSpecifyMsg>();
                    for (int j = 0; j < jCnt; j++)
                    {
                        AdapterCtrlSpecifyMsg msg = new AdapterCtrlSpecifyMsg();
                        // Specified messages need the protocol type to know how to read their
                        // data.
                        msg.Decode(listBuf, item.ProtoType, ref iPos);
                        item.ListCtrlSpecifyMsg.Add(msg);
                    }
                }
                // Items are appended to the existing list, so decoding into an object that already
                // holds items keeps the old ones ahead of the new.
                _listCtrlItem.Add(item);
            }
        }
        #endregion
        /// <summary>
        /// 设置编辑内容值
        /// </summary>
        /// <param name="adapter">适配器配置内容</param>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            // Any exception is logged and swallowed, so items after a failing one are not updated.
            try
            {
                int iCnt = _listCtrlItem.Count;
                for (int i = 0; i < iCnt; i++)
                {
                    // Each item forwards the adapter configuration only to the message list
                    // selected by its own ProtoType.
                    _listCtrlItem[i].SetElementValue(adapter);
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
    }
    /// <summary>
    /// 适配器数据ID基本类
    /// </summary>
    [Serializable]
    public class AdapterCtrlItem
    {
        #region 成员变量
        /// <summary>
        /// PLC序号
        /// </summary>
        private int _plcIndex = 0;
        /// <summary>
        /// 协议类型
        /// </summary>
        private AdapterEnum.ProtocolTypes _protoType;
        /// <summary>
        /// PLC序号
        /// </summary>
        public int PlcIndex { get => _plcIndex; set => _plcIndex = value; }
        /// <summary>
        /// 层序号
        /// </summary>
        private string _levelIndex = string.Empty;
        /// <summary>
        /// 层序号
        /// </summary>
        public string LevelIndex { get => _levelIndex; set => _levelIndex = value; }
        /// <summary>
        /// 协议类型
        /// </summary>
		public AdapterEnum.ProtocolTypes ProtoType { get => _protoType; set => _protoType = value; }
        /// <summary>
        /// 自定义协议列表
        /// </summary>
        private List<AdapterCtrlCustomMsg> _listCtrlCustomMsg = new List<AdapterCtrlCustomMsg>();
        /// <summary>
        /// 指定协议列表
        /// </summary>
        private List<AdapterCtrlSpecifyMsg> _listCtrlSpecifyMsg = new List<AdapterCtrlSpecifyMsg>();
        /// <summary>
        /// 自定义协议列表
        /// </summary>
        public List<AdapterCtrlCustomMsg> ListCtrlCustomMsg { get => _listCtrlCustomMsg; set => _listCtrlCustomMsg = value; }
        /// <summary>
        /// 指定协议列表
        /// </summary>
        public List<AdapterCtrlSpecifyMsg> ListCtrlSpecifyMsg { get => _listCtrlSpecifyMsg; set => _listCtrlSpecifyMsg = value; }
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public AdapterCtrlItem() 
        {
            // ProtoType is not set here and keeps the enum's default value.
            _plcIndex = 0;
            _levelIndex = string.Empty;
        }
        /// <summary>
        /// Creates an item already bound to a protocol type, which selects the message list every
        /// other member uses.
        /// </summary>
        public AdapterCtrlItem(AdapterEnum.ProtocolTypes t) 
        {
            _protoType = t;
            _plcIndex = 0;
            _levelIndex = string.Empty;
        }
        /// <summary>
        /// 克隆类对象
        /// </summary>
        /// <returns>与适配器配置类相同内容的适配器配置类</returns>
        public AdapterCtrlItem Clone() { return Serializer.CloneObject<AdapterCtrlItem>(this); }
        /// <summary>
        /// 生成操控项中包含的步骤内容提示
        /// </summary>
        /// <returns>操控项包含的步骤内容提示集合</returns>
        public List<string> GetAdapterCtrlStepTip()
        {
            // Builds one tip string per message in the active list. An empty list, or an
            // exception, returns whatever has been collected so far.
            List<string> listStepTip = new List<string>();
            try
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    if (_listCtrlCustomMsg.Count <= 0)
                        return listStepTip;

                    foreach (AdapterCtrlCustomMsg customMsg in _listCtrlCustomMsg)
                    {
                        // PLC numbers are shown one-based. For example, PlcIndex 0 and LevelIndex
                        // "2" give "PLC1  <floor label>:2  <data label>(Hex):<ReqData>". Custom
                        // messages show ReqData raw under a hex label.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Format("PLC{0}  {1}:{2}  {3}:{4}", this._plcIndex + 1, Common.Resource.Resource.floorID, this._levelIndex, Common.Resource.Resource.data+"(Hex)", customMsg.ReqData));
                        if (customMsg.ListExtraAction.Count > 0)
                        {
                            // Extra action names are comma-joined and placed into the ExtraAction
                            // resource format, which is appended to the tip.
                            sb.Append(string.Format(Common.Resource.Resource1.ExtraAction, string.Join(",", customMsg.ListExtraAction.Select((p) => { return p.Name; }))));
                        }
                        listStepTip.Add(sb.ToString());
                    }
                }
                else
                {
                    if (_listCtrlSpecifyMsg.Count <= 0)
                        return listStepTip;

                    foreach (AdapterCtrlSpecifyMsg specifyMsg in _listCtrlSpecifyMsg)
                    {
                        // Specified messages use the same layout but show GetDataStr() under the
                        // plain data label, without the hex suffix.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(
                            string.Format("PLC{0}  {1}:{2}  {3}:{4}", this._plcIndex + 1, Common.Resource.Resource.floorID, this._levelIndex,
                            Common.Resource.Resource.data, specifyMsg.GetDataStr())
                        );

                        if (specifyMsg.ListExtraAction.Count > 0)
                        {
                            sb.Append(string.Format(Common.Resource.Resource1.ExtraAction,
                                string.Join(",", specifyMsg.ListExtraAction.Select((p) => { return p.Name; })))
                            );
                        }
                        listStepTip.Add(sb.ToString());
                    }
                }
                // Reached with one tip per message of the active list.
                return listStepTip;
            }
            catch (Exception e)
            {
                // On an exception the tips built so far are still returned, so the list may be
                // partial.
                LogFile.LogErr(e.ToString());
                return listStepTip;
            }
        }
        /// <summary>
        /// 获取PLC描述字符串
        /// </summary>
        /// <returns>PLC描述字符串</returns>
        public string GetPlcString()
        {
            // Displays the zero-based index one-based: 0 gives "PLC1". SetPlcIndex reverses this.
            return string.Format("PLC{0}", _plcIndex + 1);
        }
        /// <summary>
        /// 设置PLC序号
        /// </summary>
        /// <param name="str">描述字符串</param>
        public void SetPlcIndex(string str)
        {
            // Null or blank text, or text not starting with "PLC", resets the index to 0.
            if (string.IsNullOrWhiteSpace(str) || !str.StartsWith("PLC"))
            {
                _plcIndex = 0;
                return;
            }

            int tmp;
            // "PLC3" parses to 3 and is stored as 2. A suffix that is not a number leaves tmp at
            // 0, which stores -1.
            int.TryParse(str.Substring(3), out tmp);
            _plcIndex = tmp - 1;
        }
        /// <summary>
        /// 设置编辑内容值
        /// </summary>
        /// <param name="adapter">适配器配置内容</param>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            try
            {
                // Only the list selected by ProtoType is updated; the other list is left as it is.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    if (_listCtrlCustomMsg.Count <= 0)
                        return;

                    foreach (AdapterCtrlCustomMsg customMsg in _listCtrlCustomMsg)
                    {
                        customMsg.SetElementValue(adapter);
                    }
                }
                else
                {
                    if (_listCtrlSpecifyMsg.Count <= 0)
                        return;

                    foreach (AdapterCtrlSpecifyMsg specifyMsg in _listCtrlSpecifyMsg)
                    {
                        specifyMsg.SetElementValue(adapter);
                    }
                }
            }
            catch(Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        /// <summary>
        /// 是否存在额外动作列表中的动作
        /// </summary>
        /// <param name="listItem">待查询动作列表</param>
        /// <returns>是否查询到</returns>
        public bool ExistsExtraAction(List<AdapterElement> listItem)
        {
            try
            {
                // Returns true only when every extra action name in the active list occurs by Name
                // in listItem. Empty lists therefore give true, and the first missing name gives
                // false.
                int cnt = 0;
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    cnt = _listCtrlCustomMsg.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        int iCnt = _listCtrlCustomMsg[i].ListExtraAction.Count;
                        for (int j = 0; j < iCnt; j++)
                        {
                            AdapterElement actionItem = _listCtrlCustomMsg[i].ListExtraAction[j];
                            // Names are compared with string.Equals, which is case-sensitive. A
                            // null Name throws, and the catch below turns that into false.
                            if (listItem.FindIndex(delegate (AdapterElement p) { return p.Name.Equals(actionItem.Name); }) == -1)
                                return false;
                        }
                    }
                }
                else
                {
                    cnt = _listCtrlSpecifyMsg.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        int iCnt = _listCtrlSpecifyMsg[i].ListExtraAction.Count;
                        for (int j = 0; j < iCnt; j++)
                        {
                            AdapterElement actionItem = _listCtrlSpecifyMsg[i].ListExtraAction[j];
                            if (listItem.FindIndex(delegate (AdapterElement p) { return p.Name.Equals(actionItem.Name); }) == -1)
                                return false;
                        }
                    }
                }

                // Reached only when every extra action of the active list was found.
                return true;
            }
            catch (Exception e)
            {
                // Any exception is logged and reported as "not found".
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// 适配器编辑内容基本类
    /// </summary>
    [Serializable]
    public class AdapterElement
    {
        #region 成员变量
        /// <summary>
        /// 全局序号
        /// </summary>
        private int _globalIndex;
        /// <summary>
        /// 描述
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// 协议类型
        /// </summary>
        private AdapterEnum.ProtocolTypes _protoType;
        /// <summary>
        /// 编辑控件类型
        /// </summary>
        private AdapterEnum.ElementTypes _elementType;
        /// <summary>
        /// PLC序号
        /// </summary>
        private int _plcIndex;
        /// <summary>
        /// 编辑控件子项序号集合
        /// </summary>
        private List<int> _listSubIndex = new List<int>();
        /// <summary>
        /// 全局序号
        /// </summary>
        public int GlobalIndex { get => _globalIndex; set => _globalIndex = value; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Name { get => _name; set => _name = value; }
        /// <summary>
        /// 协议类型
        /// </summary>
		public AdapterEnum.ProtocolTypes ProtoType { get => _protoType; set => _protoType = value; }
        /// <summary>
        /// 编辑控件类型
        /// </summary>
		public AdapterEnum.ElementTypes ElementType { get => _elementType; set => _elementType = value; }
        /// <summary>
        /// PLC序号
        /// </summary>
        public int PlcIndex { get => _plcIndex; set => _plcIndex = value; }
        /// <summary>
        /// 编辑控件子项序号集合
        /// </summary>
		public List<int> ListSubIndex { get => _listSubIndex; set => _listSubIndex = value; }
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public AdapterElement() 
        {
            // A new element defaults to the Custom protocol, the Undefined element type and PLC
            // index 0.
            _plcIndex = 0;
            _globalIndex = 0;
            _name = string.Empty;
            _protoType = AdapterEnum.ProtocolTypes.Custom;
            _elementType = AdapterEnum.ElementTypes.Undefined;
            // Replaces the list created by the field initializer with a new empty list.
            _listSubIndex = new List<int>();
        }
        /// <summary>
        /// 克隆类对象
        /// </summary>
        /// <returns>与适配器配置类相同内容的适配器配置类</returns>
        public AdapterElement Clone() { return Serializer.CloneObject<AdapterElement>(this); }
        /// <summary>
        /// 获取PLC描述字符串
        /// </summary>
        /// <returns>PLC描述字符串</returns>
        public string GetPlcString()
        {
            // Shown one-based, in the same format as AdapterCtrlItem.GetPlcString, so the two
            // strings match for equal indexes.
            return string.Format("PLC{0}", _plcIndex + 1);
        }
    }
    /// <summary>
    /// 适配器信号类内容
    /// </summary>
    [Serializable]
    public class AdapterSignalElement : AdapterElement
    {
        #region 成员变量
        /// <summary>
        /// 层序号
        /// </summary>
        private int _levelIndex;
        /// <summary>
        /// 单位
        /// </summary>
        private string _unit = string.Empty;
        /// <summary>
        /// 层序号
        /// </summary>
        public int LevelIndex { get => _levelIndex; set => _levelIndex = value; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get => _unit; set => _unit = value; }
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public AdapterSignalElement()
        {
            // The base constructor runs first, so this assignment overrides its Undefined element
            // type with Read.
            ElementType = AdapterEnum.ElementTypes.Read;
            _levelIndex = 0;
            _unit = string.Empty;
        }
        /// <summary>
        /// 克隆类对象
        /// </summary>
        /// <returns>与适配器配置类相同内容的适配器配置类</returns>
        public new AdapterSignalElement Clone() { return Serializer.CloneObject<AdapterSignalElement>(this); }
    }
    /// <summary>
    /// 适配器校验内容
    /// </summary>
    [Serializable]
    public class AdapterCrc
    {
        #region 成员变量
        /// <summary>
        /// Crc校验是否开启
        /// </summary>
        public bool _isCrc;
        /// <summary>
        /// Crc类型
        /// </summary>
        private AdapterEnum.CheckTypes _crcTypes;
        /// <summary>
        /// 转成字符串时用
        /// </summary>
        private string _crcStart = "0";
        /// <summary>
        /// Length and insertion position are kept as text like CrcStart and are parsed to integers
        /// only in ThisConvertOther.
        /// </summary>
        private string _crcLen = string.Empty;
        private string _crcResultInsertPos = string.Empty;
        /// <summary>
        /// Crc校验是否开启
        /// </summary>
        public bool IsCrc { get => this._isCrc; set => this._isCrc = value; }
        /// <summary>
        /// Crc类型
        /// </summary>
        public AdapterEnum.CheckTypes CrcType { get => this._crcTypes; set => this._crcTypes = value; }
        /// <summary>
        /// 转成字符串时用
        /// </summary>
        public string CrcStart { get => this._crcStart; set => this._crcStart = value; }
        /// <summary>
        /// Text form of the checksum length; ThisConvertOther turns an empty or non-numeric value
        /// into 0.
        /// </summary>
        public string CrcLen { get => this._crcLen; set => this._crcLen = value; }
        public string CrcResultInsertPos { get => this._crcResultInsertPos; set => this._crcResultInsertPos = value; }
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public AdapterCrc()
        {
            // By default the checksum is disabled, uses CheckSum8, starts at "0", and leaves
            // length and position empty.
            _isCrc = false;
            _crcTypes = AdapterEnum.CheckTypes.CheckSum8;
            _crcStart = "0";
            _crcLen = string.Empty;
            _crcResultInsertPos = string.Empty;
        }
        /// <summary>
        /// 克隆类对象
        /// </summary>
        /// <returns>与适配器配置类相同内容的适配器配置类</returns>
        public AdapterCrc Clone() { return Serializer.CloneObject<AdapterCrc>(this); }
        #region Other
        /// <summary>
        /// 输出内容到字符串
        /// </summary>
        /// <returns>适配器校验内容字符串描述</returns>
        public override string ToString()
        {
            // A disabled checksum prints as an empty string, whatever the other settings hold.
            if (_isCrc)
            {
                List<string> listAll = new List<string>();
                listAll.Add(string.Format("{0}:{1}", Common.Resource.Resource.CrcType, AdapterEnum.Text(_crcTypes)));
                listAll.Add(string.Format("{0}:{1}", Common.Resource.Resource.StartBit, _crcStart));
                listAll.Add(string.Format("{0}:{1}", Common.Resource.Resource.length, _crcLen));
                listAll.Add(string.Format("{0}:{1}", Common.Resource.Resource.Pos, _crcResultInsertPos));
                // Gives "type:..,start:..,length:..,pos:.." with localised labels, each separated
                // by a comma.
                return string.Join(",", listAll);
            }
            return string.Empty;
        }
        /// <summary>
        /// 从其他内容转成当前类格式
        /// </summary>
        /// <param name="dataInsertFormat">其他适配器校验内容</param>
        /// <returns>转换是否成功</returns>
        public bool OtherConvertThis(DataInsertFormatInfo dataInsertFormat)
        {
            try
            {
                // A null source returns false and leaves the current settings unchanged.
                if (dataInsertFormat == null)
                    return false;
                // Only a CrcFlag of exactly 1 enables the checksum; any other value disables it.
                _isCrc = dataInsertFormat.CrcFlag == 1 ? true : false;
                // The stored integer is cast to the enum without a range check.
                _crcTypes = (AdapterEnum.CheckTypes)dataInsertFormat.CrcType;
                // Numeric fields are stored as text, so they display as entered and can be edited
                // as strings.
                _crcStart = dataInsertFormat.CrcStart.ToString();
                _crcLen = dataInsertFormat.CrcLen.ToString();
                _crcResultInsertPos = dataInsertFormat.CrcResultInsertPos.ToString();
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// 从当前类格式转成其他格式
        /// </summary>
        /// <param name="dataInsertFormat">其他适配器校验内容</param>
        /// <returns>转换是否成功</returns>
        public bool ThisConvertOther(DataInsertFormatInfo dataInsertFormat)
        {
            try
            {
                // A null target throws here, and the catch below reports it as false.
                dataInsertFormat.CrcFlag = _isCrc ? 1 : 0;
                // The enum value is narrowed to a byte to fit the target field.
                dataInsertFormat.CrcType = (byte)_crcTypes;
                int tmp;
                // tmp is reused for each field. TryParse resets it to 0 on failure, so the default
                // empty length and position are written as 0.
                int.TryParse(_crcStart, out tmp);
                dataInsertFormat.CrcStart = tmp;
                int.TryParse(_crcLen, out tmp);
                dataInsertFormat.CrcLen = tmp;
                int.TryParse(_crcResultInsertPos, out tmp);
                dataInsertFormat.CrcResultInsertPos = tmp;
                return true;
            }
            catch(Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// 是否相同
        /// </summary>
        /// <param name="item">适配器校验内容</param>
        /// <returns>是否相同</returns>
        public bool Equals(AdapterCrc item)
        {
            try
            {
                if(item == null)
                    return false;
                // Compares the JSON of both objects. Both are AdapterCrc, so members serialize in
                // the same order, and the public _isCrc field is included alongside the
                // properties.
                string strThis = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                string strItem = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                // This is an overload taking AdapterCrc rather than an override of object.Equals,
                // so code that calls object.Equals does not use it.
                return strThis.Equals(strItem);
            }
            catch(Exception e)
            {
                // A serialization failure is logged and counts as not equal.
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
        #endregion
    }
}
