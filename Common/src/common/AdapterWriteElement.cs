/*
 * Models one write command that carries two alternative parameter sets. A custom item holds
 * hand-built request and response frames, and a specify item holds a function type and register
 * addressing. ProtoType chooses which set is active, and nearly every property reads and writes
 * through to the active one. Fields that only the other set has read as fixed defaults and ignore
 * writes. GetCalcValue, the response head and tail getters and the function-code getter dispatch
 * the same way; each logs any exception and returns an empty list or 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class AdapterWriteElement
    {
        /// <summary>
        /// New elements are Custom, so properties set before ProtoType land in the custom item.
        /// </summary>
        public AdapterWriteElement()
        {
            _protoType = AdapterEnum.ProtocolTypes.Custom;
            _customItem = new AdapterWriteCustomItem();
            _specifyItem = new AdapterWriteSpecifyItem();
        }
        private AdapterEnum.ProtocolTypes _protoType;
        public AdapterEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            // Each assignment replaces the unused set with a fresh one, even when the value equals
            // the current protocol. Set ProtoType before any other field. On a new element,
            // setting Name to X and then ProtoType to a non-Custom protocol loses X. The custom
            // item's contents are gone as well, so switching back to Custom does not restore them.
            set
            {
                // Only the set the new protocol does not use is replaced, and the one it uses
                // keeps its contents; moving between two non-Custom protocols therefore keeps the
                // specify item's register data.
                if (value == AdapterEnum.ProtocolTypes.Custom)
                {
                    _specifyItem = new AdapterWriteSpecifyItem();
                }
                else
                {
                    _customItem = new AdapterWriteCustomItem();
                }
                // Assigned after the reset, which tests the new value rather than the old one.
                _protoType = value;
            }
        }
        private int _plcIndex;
        public int PlcIndex
        {
            get { return _plcIndex; }
            set { _plcIndex = value; }
        }

        /// <summary>
        /// Both the field initializers and the constructor create the two sets, so neither is null
        /// unless a caller assigns null through CustomItem or SpecifyItem; in that case the routed
        /// properties throw.
        /// </summary>
        private AdapterWriteCustomItem _customItem = new AdapterWriteCustomItem();
        /// <summary>
        /// Gives direct access to the custom set whatever ProtoType is, unlike the routed
        /// properties below, which only reach the active set.
        /// </summary>
        public AdapterWriteCustomItem CustomItem
        {
            get { return _customItem; }
            set { _customItem = value; }
        }
        private AdapterWriteSpecifyItem _specifyItem = new AdapterWriteSpecifyItem();
        public AdapterWriteSpecifyItem SpecifyItem
        {
            get { return _specifyItem; }
            set { _specifyItem = value; }
        }
        public string Name
        {
            // Routed on ProtoType: Custom reads the custom item and any other protocol reads the
            // specify item. LevelIndex, GloIndex, ListInitValue and ListValue follow the same
            // pattern.
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.Name;
                }
                return _specifyItem.Name;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    // The setter routes by the same test as the getter, so a value written here is
                    // read back only while ProtoType stays unchanged.
                    _customItem.Name = value;
                }
                else
                {
                    _specifyItem.Name = value;
                }
            }
        }
        public string LevelIndex
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.LevelIndex;
                }
                return _specifyItem.LevelIndex;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.LevelIndex = value;
                }
                else
                {
                    _specifyItem.LevelIndex = value;
                }
            }
        }
        public int GloIndex
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.GloIndex;
                }
                return _specifyItem.GloIndex;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.GloIndex = value;
                }
                else
                {
                    _specifyItem.GloIndex = value;
                }
            }
        }
        public List<string> ListInitValue
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.ListInitValue;
                }
                return _specifyItem.ListInitValue;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.ListInitValue = value;
                }
                else
                {
                    _specifyItem.ListInitValue = value;
                }
            }
        }
        /// <summary>
        /// Holds the values to write; WriteFunItems.GetWriteDataCount takes its count from this
        /// routed list.
        /// </summary>
        public List<SingleDataWrite> ListValue
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.ListValue;
                }
                return _specifyItem.ListValue;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.ListValue = value;
                }
                else
                {
                    _specifyItem.ListValue = value;
                }
            }
        }
        public string ReqHeadData
        {
            // Request and response framing exists only in the custom set. For any other protocol
            // this reads as empty and the setter does nothing; ReqTailData, RespHeadData,
            // RespTailData and RespLen behave the same way.
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.ReqHeadData;
                }
                return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.ReqHeadData = value;
                }
            }
        }
        public string ReqTailData
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.ReqTailData;
                }
                return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.ReqTailData = value;
                }
            }
        }
        public string RespHeadData
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.RespHeadData;
                }
                return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.RespHeadData = value;
                }
            }
        }
        public string RespTailData
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.RespTailData;
                }
                return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.RespTailData = value;
                }
            }
        }
        public string RespLen
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.RespLen;
                }
                return string.Empty;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.RespLen = value;
                }
            }
        }

        public AdapterEnum.DataContentTypes DataContentType
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.DataContentType;
                }
                // Outside Custom the content type is reported as Hex and writes are dropped.
                return AdapterEnum.DataContentTypes.Hex;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.DataContentType = value;
                }
            }
        }
        public AdapterCheck CheckInfo
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.CheckInfo;
                }
                // Non-Custom elements report their check settings as null, so readers see null
                // whenever ProtoType is not Custom.
                return null;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.CheckInfo = value;
                }
            }
        }
        public AdapterEnum.InputTypes InputType
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.InputType;
                }
                // Outside Custom the input type reads as NonEscapeChar and writes are dropped.
                return AdapterEnum.InputTypes.NonEscapeChar;
            }
            set
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    _customItem.InputType = value;
                }
            }
        }
        public AdapterEnum.FunTypes FunType
        {
            // This is the mirror image of the custom-only fields. A Custom element always reports
            // the Custom function type and ignores writes, while other protocols use the specify
            // item's value.
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return AdapterEnum.FunTypes.Custom;
                }
                return _specifyItem.FunType;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                {
                    _specifyItem.FunType = value;
                }
            }
        }
        public string RegAddr
        {
            // Register addressing belongs to the specify set only. A Custom element reads empty
            // strings for RegAddr, RegBitAddr and WriteRegLen and ignores writes to them.
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return string.Empty;
                }
                return _specifyItem.RegAddr;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                {
                    _specifyItem.RegAddr = value;
                }
            }
        }
        public string RegBitAddr
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return string.Empty;
                }
                return _specifyItem.RegBitAddr;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                {
                    _specifyItem.RegBitAddr = value;
                }
            }
        }
        public string WriteRegLen
        {
            get
            {
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return string.Empty;
                }
                return _specifyItem.WriteRegLen;
            }
            set
            {
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                {
                    _specifyItem.WriteRegLen = value;
                }
            }
        }

        /// <summary>
        /// 结构体副本
        /// </summary>
        /// <returns></returns>
        public AdapterWriteElement Clone()
        {
            return Serializer.CloneObject<AdapterWriteElement>(this);
        }
        /// <summary>
        /// 计算值
        /// </summary>
        /// <param name="listSetValue"></param>
        /// <param name="strTipInfo"></param>
        /// <returns></returns>
        public List<byte> GetCalcValue(List<string> listSetValue, string strTipInfo)
        {
            try
            {
                // The custom item receives the values, the protocol, a fixed false argument and
                // the tip text, while the specify item receives the values, protocol and tip text;
                // either result is returned as-is.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    return _customItem.CalcReqData(listSetValue, _protoType, false, strTipInfo);
                }
                else
                {
                    return _specifyItem.GetCalcValue(listSetValue, _protoType, strTipInfo);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into an empty byte list, so an empty result can
                // mean either nothing to send or an error.
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }
        /// <summary>
        /// 获取PLC索引
        /// </summary>
        /// <returns></returns>
        public string GetPlcString()
        {
            // The index is zero-based and the label one-based: PlcIndex 1 gives PLC2.
            return string.Format("PLC{0}", _plcIndex + 1);
        }
        /// <summary>
        /// 获取初始化数据字符串
        /// </summary>
        /// <returns></returns>
        public string GetInitDataStr()
        {
            // Reads ListInitValue through the routed property, so it joins the active set's
            // initial values, for example 1,0,1.
            if (ListInitValue != null && ListInitValue.Count > 0)
            {
                return string.Join(",", ListInitValue);
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取响应头
        /// </summary>
        /// <returns></returns>
        public List<byte> GetRespHeadData()
        {
            try
            {
                List<byte> list = new List<byte>();
                // Only custom frames define a response head, and every other protocol yields an
                // empty list. GetRespTailData works the same way.
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    list = _customItem.GetRespHeadData();
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }
        /// <summary>
        /// 获取响应包尾
        /// </summary>
        /// <returns></returns>
        public List<byte> GetRespTailData()
        {
            try
            {
                List<byte> list = new List<byte>();
                if (_protoType == AdapterEnum.ProtocolTypes.Custom)
                {
                    list = _customItem.GetRespTailData();
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }
        /// <summary>
        /// 获取功能码
        /// 03和06功能码根据寄存器长度动态变化
        /// </summary>
        /// <returns></returns>
        public int GetGarvimexFunType()
        {
            try
            {
                // Only non-Custom protocols have a function code here; Custom elements and any
                // exception both give 0.
                if (_protoType != AdapterEnum.ProtocolTypes.Custom)
                {
                    return _specifyItem.GetGarvimexFunType();
                }
                return 0;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
    }
}
