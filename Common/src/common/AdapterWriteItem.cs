/*
 * Holds the settings for one write point and routes each flattened property to one of two inner
 * objects: a custom-protocol item or a specified-protocol item, picked by the current protocol
 * type. Shared settings go to whichever item is active: name, global index, factor, offset, write
 * format and replacement values. Frame, encoding, check and input settings exist only in custom
 * mode, and function code and register settings only in specified mode. Reading a setting the
 * active mode lacks returns a fixed fallback, and writing one is silently dropped. Since setters
 * act on the item chosen at call time, the protocol type must be set before the other properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Common
{
    /// <summary>
    /// 适配写入操作参数
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class AdapterWriteItem
    {
        /// <summary>
        /// 自定义协议
        /// </summary>
        private AdapterEnum.ProtocolTypes _protoType;

        /// <summary>
        /// Every flattened property below tests this value on each access rather than remembering
        /// it, so changing it at once redirects all later reads and writes to the other inner item.
        /// </summary>
        [DataMember(IsRequired=true,EmitDefaultValue=true)]
        [DisplayName("协议类型")]
        [Description("协议类型")]
        public AdapterEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            set
            {
                // Each assignment keeps the item that becomes active and replaces the one that
                // becomes inactive with a fresh instance, even when the value does not change.
                // Example: in custom mode with Name set to "A", switching to a specified type
                // replaces the custom item, so "A" is gone and Name now reads whatever the kept
                // specified item holds. Switching back to custom then replaces the specified item,
                // so a round trip loses both sets of values.
                if (value == AdapterEnum.ProtocolTypes.Custom)
                    _specifyItem = new AdapterWriteSpecifyItem();
                else
                    _customItem = new AdapterWriteCustomItem();
                // The reset branch depends only on the new value, never on the old one, so storing
                // the type after it changes nothing about which item is kept.
                _protoType = value;
            }
        }

        /// <summary>
        /// 自定义写入参数
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("自定义协议参数")]
        [Description("自定义协议参数")]
        public AdapterWriteCustomItem CustomItem
        {
            // Returns the custom item whatever the mode, so values read here in specified mode
            // come from a hidden object that the next switch to a specified type will replace.
            get
            {
                return _customItem;
            }
            // Replaces the object that all custom-mode properties use; it must not be null while
            // custom mode is active, because those properties dereference it without a check.
            set { _customItem = value; }
        }

        /// <summary>
        /// 指定协议写入参数
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("指定协议参数")]
        [Description("指定协议参数")]
        public AdapterWriteSpecifyItem SpecifyItem
        {
            get
            {
                // Returns the specified item whatever the mode; in custom mode it is a hidden
                // object that the next switch to custom will replace.
                return _specifyItem;
            }
            // Replaces the object that all specified-mode properties use; it must not be null
            // outside custom mode, because those properties dereference it without a check.
            set { _specifyItem = value; }
        }

        /// <summary>
        /// 适配点名称
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("写入点名称")]
        [Description("写入点名称")]
        public string Name
        {
            get
            {
                // Each inner item keeps its own name, so the value seen depends only on the
                // current mode; the other item's name stays stored but is not reachable through
                // this property.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.Name;
                else
                    return _specifyItem.Name;
            }
            set
            {
                // Writes only into the active item. A name set before the protocol type is chosen
                // goes to the custom item, because the constructor starts in custom mode.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.Name = value;
                else
                    _specifyItem.Name = value;
            }
        }

        /// <summary>
        /// 适配点全局索引
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("全局索引")]
        [Description("全局索引")]
        public int GloIndex
        {
            get
            {
                // Same routing as Name: the index lives in the active item, and the inactive
                // item's index is hidden, not shared.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.GloIndex;
                else
                    return _specifyItem.GloIndex;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.GloIndex = value;
                else
                    _specifyItem.GloIndex = value;
            }
        }

        /// <summary>
        /// 规约采集数据的比例因子
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("比例")]
        [Description("比例")]
        public string Factor
        {
            get
            {
                // The factor is kept as text and handed to the inner item unparsed; any conversion
                // happens in the items' GetCalcValue.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.Factor;
                else
                    return _specifyItem.Factor;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.Factor = value;
                else
                    _specifyItem.Factor = value;
            }
        }

        /// <summary>
        /// 规约采集数据的偏移因子
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("偏移")]
        [Description("偏移")]
        public string Offset
        {
            get
            {
                // Like Factor, the offset is stored as text in the active item and only
                // interpreted when the item computes its bytes.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.Offset;
                else
                    return _specifyItem.Offset;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.Offset = value;
                else
                    _specifyItem.Offset = value;
            }
        }

        /// <summary>
        /// 写入整数类型数据格式
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("写入数据格式")]
        [Description("写入数据格式")]
        public InsertDataFormat InsertFormat
        {
            get
            {
                // Routed to the active item like the other shared settings; both item types carry
                // their own write format.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.InsertFormat;
                else
                    return _specifyItem.InsertFormat;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.InsertFormat = value;
                else
                    _specifyItem.InsertFormat = value;
            }
        }

        /// <summary>
        /// 替换数据集合
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("替换数据集合")]
        [Description("替换数据集合")]
        public List<string> ListValue
        {
            get
            {
                // Returns the active item's list as that item exposes it; the setter passes the
                // given list on unchanged, including null.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.ListValue;
                else
                    return _specifyItem.ListValue;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.ListValue = value;
                else
                    _specifyItem.ListValue = value;
            }
        }

        /// <summary>
        /// 请求帧头
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("请求帧头")]
        [Description("请求帧头")]
        public string ReqHeadData
        {
            get
            {
                // Frame settings exist only for the custom protocol; in specified mode this reads
                // as an empty string and the setter below drops the value.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.ReqHeadData;
                else
                    return string.Empty;
            }
            set
            {
                // A value set while in specified mode is dropped, so it does not reappear after
                // switching to custom mode.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.ReqHeadData = value;
            }
        }

        /// <summary>
        /// 请求帧尾
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("请求帧尾")]
        [Description("请求帧尾")]
        public string ReqTailData
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.ReqTailData;
                else
                    return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.ReqTailData = value;
            }
        }

        /// <summary>
        /// 响应帧头
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("响应帧头")]
        [Description("响应帧头")]
        public string RespHeadData
        {
            get
            {
                // Same custom-only rule as the request frame: empty in specified mode, and writes
                // in that mode are dropped.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.RespHeadData;
                else
                    return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.RespHeadData = value;
            }
        }

        /// <summary>
        /// 响应帧尾
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("响应帧尾")]
        [Description("响应帧尾")]
        public string RespTailData
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.RespTailData;
                else
                    return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.RespTailData = value;
            }
        }

        /// <summary>
        /// 响应可变长度
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("响应可变长度配置")]
        [Description("响应可变长度")]
        public string RespLen
        {
            get
            {
                // Custom-only like the frame settings; specified mode always reports an empty
                // length setting.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.RespLen;
                else
                    return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.RespLen = value;
            }
        }

        /// <summary>
        /// 采集数据的数据格式类型
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("内容编码格式")]
        [Description("内容编码格式")]
        public AdapterEnum.DataContentTypes DataContentType
        {
            get
            {
                // In specified mode this reports Hex as a fixed value that is not stored anywhere,
                // and the setter below drops writes.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.DataContentType;
                else
                    return AdapterEnum.DataContentTypes.Hex;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.DataContentType = value;
            }
        }

        /// <summary>
        /// 适配CRC信息
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("校验信息")]
        [Description("校验信息")]
        public AdapterCrc CrcInfo
        {
            get
            {
                // In specified mode this returns null, so callers must check for null before using
                // the check settings.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.CrcInfo;
                else
                    return null;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.CrcInfo = value;
            }
        }

        /// <summary>
        /// 数据输入类型
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("处理类型")]
        [Description("处理类型")]
        public AdapterEnum.InputTypes InputType
        {
            get
            {
                // Specified mode reports NonEscapeChar as a fixed fallback; only the custom item
                // stores a real input type.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.InputType;
                else
                    return AdapterEnum.InputTypes.NonEscapeChar;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    _customItem.InputType = value;
            }
        }

        /// <summary>
        /// 指定协议控制码类型
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("功能码类型")]
        [Description("功能码类型")]
        public AdapterEnum.FunTypes FunType
        {
            get
            {
                // The reverse of the custom-only settings: custom mode reports FunTypes.Custom
                // instead of a stored value, and only the specified item keeps a function code.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return AdapterEnum.FunTypes.Custom;
                else
                    return _specifyItem.FunType;
            }
            set
            {
                // Writes in custom mode are dropped, so a function code must be set after
                // switching to a specified type.
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                    _specifyItem.FunType = value;
            }
        }

        /// <summary>
        /// 寄存器地址
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("寄存器地址")]
        [Description("寄存器地址")]
        public string RegAddr
        {
            get
            {
                // Register settings belong only to the specified protocol; custom mode reads an
                // empty string here and drops writes.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return string.Empty;
                else
                    return _specifyItem.RegAddr;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                    _specifyItem.RegAddr = value;
            }
        }

        /// <summary>
        /// 寄存器位偏移地址
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("位偏移地址")]
        [Description("位偏移地址")]
        public string RegBitAddr
        {
            get
            {
                // Same specified-only rule as RegAddr: empty in custom mode, and writes in that
                // mode are dropped.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return string.Empty;
                else
                    return _specifyItem.RegBitAddr;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                    _specifyItem.RegBitAddr = value;
            }
        }

        /// <summary>
        /// 写入寄存器长度
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [DisplayName("写入寄存器长度")]
        [Description("写入寄存器长度")]
        public string WriteRegLen
        {
            get
            {
                // Specified-only like the other register settings; the length stays text until the
                // specified item uses it.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return string.Empty;
                else
                    return _specifyItem.WriteRegLen;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                    _specifyItem.WriteRegLen = value;
            }
        }

        /// <summary>
        /// Both items always exist from construction on, so the flattened properties can use
        /// whichever one is active without a null check.
        /// </summary>
        private AdapterWriteCustomItem _customItem = new AdapterWriteCustomItem();
        private AdapterWriteSpecifyItem _specifyItem = new AdapterWriteSpecifyItem();

        public AdapterWriteItem()
        {
            // Sets the field directly rather than through ProtoType, so no reset runs; a new
            // object therefore starts in custom mode with both items fresh.
            _protoType = AdapterEnum.ProtocolTypes.Custom;
            _customItem = new AdapterWriteCustomItem();
            _specifyItem = new AdapterWriteSpecifyItem();
        }
        public AdapterWriteItem Clone()
        {
            // The copy is whatever Serializer.CloneObject makes of this object, including which
            // inner items and protocol type it carries over.
            return Serializer.CloneObject(this);
        }

       
        /// <summary>
        /// 获取写入数据字节
        /// </summary>
        /// <returns></returns>
        public List<byte> GetCalcValue()
        {
            try
            {
                // Only the active item computes bytes; the inactive item's settings play no part
                // in the result.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                    return _customItem.GetCalcValue();
                else
                    return _specifyItem.GetCalcValue();
            }
            catch (System.Exception ex)
            {
                // Any exception from an inner item is logged and swallowed here rather than passed
                // to the caller.
                LogFile.LogErr(ex.ToString());
                // Callers get an empty list on failure, so an empty result can mean either no
                // write data or an error that went only to the log.
                return new List<byte>();
            }
        }
    }
}
