/*
 * Two control messages, a custom-protocol one and a specified-protocol one, are turned into a flat
 * byte list and read back in the same fixed field order, with a shared iPos cursor that each
 * Decode step moves forward. Variable-length fields go through EncodeBytes and EncodeStr as a
 * UInt16 count followed by the raw bytes. Extra actions are written only as their GloIndex values,
 * so after Decode each action holds just an index until SetElementValue swaps in the matching
 * write elements from the adapter configuration. The specified message reuses the custom message's
 * static helpers, so both share one wire format for strings and actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// 外设控制自定义协议报文
    /// </summary>
    [Serializable]
    public class AdapterCtrlCustomMsg
    {
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// DataContentType and InputType decide how the request and response strings become bytes
        /// in Encode and turn back into text in Decode.
        /// </summary>
        public AdapterEnum.DataContentTypes DataContentType { get; set; } = AdapterEnum.DataContentTypes.Hex;
        public AdapterEnum.InputTypes InputType { get; set; } = AdapterEnum.InputTypes.NonEscapeChar;
        /// <summary>
        /// 请求数据
        /// </summary>
        public string ReqData { get; set; } = string.Empty;
        public string RespHeadData { get; set; } = string.Empty;
        public string RespTailData { get; set; } = string.Empty;
        public string RespLen { get; set; } = string.Empty;
        /// <summary>
        /// 附加动作
        /// </summary>
        public List<AdapterWriteElement> ListExtraAction { get; set; } = new List<AdapterWriteElement>();

        public void Encode(List<byte> listBuf)
        {
            EncodeStr(listBuf, Name);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)DataContentType);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)InputType);
            // The request, response head and response tail strings are each converted with the
            // same content and input type, and each is written with its own length prefix.
            EncodeBytes(listBuf, AdapterConvert.HexStrToBytes(ReqData, DataContentType, InputType));
            EncodeBytes(listBuf, AdapterConvert.HexStrToBytes(RespHeadData, DataContentType, InputType));
            EncodeBytes(listBuf, AdapterConvert.HexStrToBytes(RespTailData, DataContentType, InputType));
            UInt16 len;
            // If TryParse fails, len stays 0. This covers an empty value, non-numeric text or
            // anything above 65535. For example, "70000" is written as 0 and decodes back as "0".
            UInt16.TryParse(RespLen, out len);
            EncodeDecodeBase.EncodeValue(listBuf, len);
            EncodeExtraAction(listBuf, ListExtraAction);
        }

        public void Decode(List<byte> listBuf, ref int iPos, int iLen = 0)
        {
            Name = DecodeStr(listBuf, ref iPos);
            DataContentType = (AdapterEnum.DataContentTypes)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            InputType = (AdapterEnum.InputTypes)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            // The two type bytes read just above are needed here to rebuild the text, which is why
            // Encode writes them before the data fields.
            ReqData = AdapterConvert.BytesToHexStr(DecodeBytes(listBuf, ref iPos), true, DataContentType, InputType);
            RespHeadData = AdapterConvert.BytesToHexStr(DecodeBytes(listBuf, ref iPos), true, DataContentType, InputType);
            RespTailData = AdapterConvert.BytesToHexStr(DecodeBytes(listBuf, ref iPos), true, DataContentType, InputType);
            // RespLen comes back as the decimal text of the stored UInt16.
            RespLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos).ToString();
            ListExtraAction = DecodeExtraAction(listBuf, ref iPos);
        }

        /// <summary>
        /// 附加动作按名称对应到外设配置中的写元素
        /// </summary>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            SetExtraAction(ListExtraAction, adapter);
        }

        internal static void SetExtraAction(List<AdapterWriteElement> listAction, AdapterConfigInfo adapter)
        {
            for (int i = 0; i < listAction.Count; i++)
            {
                AdapterWriteElement action = listAction[i];
                // Actions with an empty Name are matched by GloIndex. Named actions are matched by
                // exact name.
                int idx = string.IsNullOrEmpty(action.Name)
                    ? adapter.ListWriteElement.FindIndex(p => p.GloIndex == action.GloIndex)
                    : adapter.ListWriteElement.FindIndex(p => p.Name.Equals(action.Name));
                if (idx != -1)
                {
                    // Actions with no match in the configuration keep their current element.
                    listAction[i] = adapter.ListWriteElement[idx];
                }
            }
        }

        internal static void EncodeExtraAction(List<byte> listBuf, List<AdapterWriteElement> listAction)
        {
            // A null list is written as a count of 0. Each GloIndex is cast to UInt16, so only its
            // low 16 bits are kept.
            int iCnt = listAction == null ? 0 : listAction.Count;
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)iCnt);
            for (int i = 0; i < iCnt; i++)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (UInt16)listAction[i].GloIndex);
            }
        }

        internal static List<AdapterWriteElement> DecodeExtraAction(List<byte> listBuf, ref int iPos)
        {
            List<AdapterWriteElement> list = new List<AdapterWriteElement>();
            int iCnt = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            for (int i = 0; i < iCnt; i++)
            {
                AdapterWriteElement element = new AdapterWriteElement();
                // Decoded elements carry only GloIndex, and SetExtraAction relies on that index to
                // resolve them.
                element.GloIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                list.Add(element);
            }
            return list;
        }

        internal static void EncodeBytes(List<byte> listBuf, List<byte> data)
        {
            // For example, the three bytes AA BB CC are written as a UInt16 count of 3 followed by
            // AA BB CC.
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)data.Count);
            EncodeDecodeBase.EncodeValue(listBuf, data);
        }

        internal static List<byte> DecodeBytes(List<byte> listBuf, ref int iPos)
        {
            int iLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            // GetRange throws ArgumentException when fewer than iLen bytes remain after iPos.
            List<byte> data = listBuf.GetRange(iPos, iLen);
            iPos += iLen;
            return data;
        }

        internal static void EncodeStr(List<byte> listBuf, string str)
        {
            // A null string is written the same as an empty one, as a zero count with no bytes.
            EncodeBytes(listBuf, Encoding.UTF8.GetBytes(str ?? string.Empty).ToList());
        }

        internal static string DecodeStr(List<byte> listBuf, ref int iPos)
        {
            return Encoding.UTF8.GetString(DecodeBytes(listBuf, ref iPos).ToArray());
        }
    }

    /// <summary>
    /// 外设控制指定协议报文
    /// </summary>
    [Serializable]
    public class AdapterCtrlSpecifyMsg
    {
        public string Name { get; set; } = string.Empty;
        public AdapterEnum.FunTypes FunType { get; set; }
        public string RegAddr { get; set; } = string.Empty;
        public string RegBitAddr { get; set; } = string.Empty;
        /// <summary>
        /// 写入数据
        /// </summary>
        public List<string> ListData { get; set; } = new List<string>();
        public List<AdapterWriteElement> ListExtraAction { get; set; } = new List<AdapterWriteElement>();

        public string GetDataStr()
        {
            // ListData is sent as one comma-joined string, so any item that itself contains a
            // comma is split into several items on decode.
            return ListData == null ? string.Empty : string.Join(",", ListData);
        }

        public void Encode(List<byte> listBuf)
        {
            AdapterCtrlCustomMsg.EncodeStr(listBuf, Name);
            // FunType is written as a UInt16, unlike the one-byte enum fields of the custom
            // message, and Decode reads it back with the same width.
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)FunType);
            AdapterCtrlCustomMsg.EncodeStr(listBuf, RegAddr);
            AdapterCtrlCustomMsg.EncodeStr(listBuf, RegBitAddr);
            AdapterCtrlCustomMsg.EncodeStr(listBuf, GetDataStr());
            AdapterCtrlCustomMsg.EncodeExtraAction(listBuf, ListExtraAction);
        }

        public void Decode(List<byte> listBuf, AdapterEnum.ProtocolTypes t, ref int iPos, int iLen = 0)
        {
            Name = AdapterCtrlCustomMsg.DecodeStr(listBuf, ref iPos);
            FunType = (AdapterEnum.FunTypes)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            RegAddr = AdapterCtrlCustomMsg.DecodeStr(listBuf, ref iPos);
            RegBitAddr = AdapterCtrlCustomMsg.DecodeStr(listBuf, ref iPos);
            // Empty entries are dropped when splitting. For example, ["1","","2"] is sent as
            // "1,,2" and decodes as ["1","2"].
            ListData = AdapterCtrlCustomMsg.DecodeStr(listBuf, ref iPos).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            ListExtraAction = AdapterCtrlCustomMsg.DecodeExtraAction(listBuf, ref iPos);
        }

        public void SetElementValue(AdapterConfigInfo adapter)
        {
            AdapterCtrlCustomMsg.SetExtraAction(ListExtraAction, adapter);
        }
    }
}
