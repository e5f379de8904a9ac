/*
 * Holds one message definition (ID, frame bits, length, signals, data bytes and send or response
 * settings) and converts between its parts. SetListBinData packs each signal's raw value into the
 * data bytes, bit by bit, and GetSignalRawValue hands those bytes back to the signals to read. The
 * static GetListData, GetHexStr and GetHexEmptyHexStr turn text into bytes and back, either as hex
 * or as code page 1252 text with escape sequences. The Equals overloads and the SetMessaegView
 * methods compare the message with view objects and fill them. CheckErr collects readable error
 * strings for the Bin, Rs485Bin or Can checks instead of throwing.
 */
using System;
using Newtonsoft.Json;
using System.Management;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    ///  DBC消息
    /// </summary>
    [Serializable]
    public class GARRAVEXMessage
    {
        /// <summary>
        /// can报文中包含的所有信号的变量
        /// </summary>
        public List<GARRAVEXSignal> vSignals = null;

        /// <summary>
        /// 附加项数据
        /// </summary>
        public List<DataAdd> ListDataAdd;

        /// <summary>
        /// 数据格式(同BitRegister.FormatType)
        /// </summary>
        public enum VAL_FORMAT
        {
            /// <summary>
            /// The single member takes its value from BitRegister.FormatType.Type_string, so the
            /// two enums agree for the string format.
            /// </summary>
            SmbusStr = BitRegister.FormatType.Type_string,
        }

        /// <summary>
        /// 数据类型(DataType)的取值
        /// </summary>
        public static class Type
        {
            /// <summary>
            /// Matches DataType value 1, which GetListData and GetHexStr treat, together with 2, as
            /// text rather than hex.
            /// </summary>
            public const byte ASCII = 1;
        }

        /// <summary>
        /// Backing field for SendReceiveMode; the constructor assigns the same TxRx default again.
        /// </summary>
        private BmsEnum.TxRxModes _sendReceiveMode = BmsEnum.TxRxModes.TxRx;

        /// <summary>
        /// Defaults give ID 0, an 8 byte length, one send in Many mode, hex data with hex input
        /// (DataType and InputType 0), and empty signal, data, header, trailer and add-on lists, so
        /// no list starts out null.
        /// </summary>
        public GARRAVEXMessage()
        {
            nMessage_Id = 0;
            Name = String.Empty;
            // Zero clears bit0 and bit1, which GetFrameTypeStr and GetFrameFormatStr read as a
            // standard data frame.
            nFrame = 0x0;
            // SetListBinData uses at least 8 bytes even if bSize is set lower.
            bSize = 8;
            vSignals = new List<GARRAVEXSignal>();
            Transmitter = GARRAVEX.DefVector;
            MsgComment = String.Empty;

            // Stays empty until data is set or SetListBinData rebuilds it from the signals.
            ListBinData = new List<byte>();
            DataSigIndex = 0;
            ListDataAdd = new List<DataAdd>();

            // SendNum, Interval and SendType are only copied as text or numbers into the
            // BinMsgView and Rs485BinMsgView objects in this class.
            SendNum = 1;
            Interval = 0;
            SendType = GARRAVEX.SendMode.Many;

            ListResHead = new List<byte>();
            ListResTail = new List<byte>();
            ResLen = 0;

            DataType = 0;
            InputType = 0;
            _sendReceiveMode = BmsEnum.TxRxModes.TxRx;
        }

        /// <summary>
        /// 消息ID
        /// </summary>
        public uint nMessage_Id { get; set; }

        /// <summary>
        /// 消息名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>数据帧属性</para>
        /// <para>bit0:帧类型 Standard 标准帧 Extend  扩展帧 </para>
        /// <para>bit1:帧格式 DataFrame 数据帧 Remote  远程帧 </para>
        /// </summary>
        public byte nFrame { get; set; }

        /// <summary>
        /// 数据帧长度
        /// </summary>
        public byte bSize { get; set; }

        /// <summary>
        /// 所属节点
        /// </summary>
        public string Transmitter { get; set; }

        /// <summary>
        /// 消息描述
        /// </summary>
        public string MsgComment { get; set; }

        /// <summary>
        /// 消息data数据
        /// </summary>
        public List<byte> ListBinData { get; set; }

        /// <summary>
        /// 数据帧头
        /// </summary>
        public List<byte> ListResHead { get; set; }

        /// <summary>
        /// 数据帧尾
        /// </summary>
        public List<byte> ListResTail { get; set; }

        /// <summary>
        /// 数据长度
        /// </summary>
        public uint ResLen { get; set; }

        /// <summary>
        /// 当前报文内signal数据改变时,传入该变量Changed
        /// 当前报文内signal数据不变更时,调用后传出该变量Not_Change
        /// </summary>
        public UInt64 DataSigIndex { get; set; }

        /// <summary>
        /// 发送次数
        /// </summary>
        public uint SendNum { get; set; }

        /// <summary>
        /// 发送周期
        /// </summary>
        public uint Interval { get; set; }

        /// <summary>
        /// 发送模式  Single = 0,单次发送  Many = 1,多次发送
        /// </summary>
        public GARRAVEX.SendMode SendType { get; set; }

        /// <summary>
        /// 数据类型  0=Hex数据，1=ASCII数据，2=Hex数据自动加空格,3=字符串
        /// </summary>
        public byte DataType { get; set; }

        /// <summary>
        /// 编辑方式  0=按16进制显示,1=按10进制显示
        /// </summary>
        public byte InputType { get; set; }

        /// <summary>
        /// 收发模式  Tx:只发,TxRx:收发.Rx:只收
        /// </summary>
        public BmsEnum.TxRxModes SendReceiveMode { get => _sendReceiveMode; set => _sendReceiveMode = value; }

        /// <summary>
        /// 复制报文
        /// </summary>
        /// <returns>复制的报文</returns>
        public GARRAVEXMessage Clone()
        {
            // The copy is whatever Serializer.CloneObject builds from this instance.
            return Serializer.CloneObject<GARRAVEXMessage>(this);
        }

        /// <summary>
        ///  判断消息列表是否相等
        /// </summary>
        /// <param name="obj">消息结构体</param>
        /// <returns></returns>
        public bool Equals(GARRAVEXMessage obj)
        {
            // Equality means identical Newtonsoft JSON for both objects, so every serialized
            // member counts, including signal order and list contents. A null argument serializes
            // to "null" and never equals this object's JSON. Being an overload, it is chosen by
            // the argument's static type.
            string str = JsonConvert.SerializeObject(obj);
            string strThis = JsonConvert.SerializeObject(this);

            return strThis.Equals(str);
        }


        /// <summary>
        /// 得到signalView元素在vSignals对应的index
        /// </summary>
        /// <param name="obj">signalView类型</param>
        /// <param name="nIndex">返回找到的索引</param>
        /// <returns>是否找到</returns>
        public bool GetSignalIndex(DBCview.Info obj, out int nIndex)
        {
            // nIndex is 0 both on a miss and on a hit at the first signal, so only the return
            // value tells them apart.
            nIndex = 0;
            try
            {
                // The match is decided by GARRAVEXSignal.Equals for this view type. If nothing is
                // found, nIndex stays 0 and false is returned.
                int nIndexTemp = vSignals.FindIndex(p => p.Equals(obj));
                // FindIndex gives -1 when no signal matches.
                if (-1 == nIndexTemp)
                {
                    return false;
                }

                nIndex = nIndexTemp;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as not found, with nIndex left at 0.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 得到signalView元素在vSignals对应的index
        /// </summary>
        /// <param name="obj">signalView类型</param>
        /// <param name="nIndex">返回找到的索引</param>
        /// <returns>是否找到</returns>
        public bool GetSignalIndex(SignalView obj, out int nIndex)
        {
            // Same search as the DBCview.Info overload, using the GARRAVEXSignal.Equals overload
            // for SignalView, and nIndex is still 0 on a miss.
            nIndex = 0;
            try
            {
                int nIndexTemp = vSignals.FindIndex(p => p.Equals(obj));
                if (-1 == nIndexTemp)
                {
                    return false;
                }

                nIndex = nIndexTemp;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        ///  判断消息是否相等
        /// </summary>
        /// <param name="obj">DBCview.Info</param>
        /// <returns>相同返回true,不同返回false</returns>
        public bool Equals(DBCview.Info obj)
        {
            // The ID must match first, then the name (held in MessageList), then at least one
            // signal must accept obj. A message with no signals matches on ID and name alone.
            if (obj.MessageID != nMessage_Id)
            {
                return false;
            }

            // string.Equals here is ordinal and case sensitive, so "Msg1" and "msg1" differ.
            if (!obj.MessageList.Equals(Name))
            {
                return false;
            }

            if (vSignals.Count > 0)
            {
                foreach (GARRAVEXSignal item in vSignals)
                {
                    if (item.Equals(obj))
                    {
                        return true;
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        ///  判断消息是否相等
        /// </summary>
        /// <param name="obj">MessaegView</param>
        /// <returns>相同返回true,不同返回false</returns>
        public bool Equals(MessaegView obj)
        {
            // Only ID and name are compared; signals, data and frame bits are ignored.
            if (obj.ID!= nMessage_Id)
            {
                return false;
            }

            if (!obj.Name.Equals(Name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reuses the MessaegView check on MsgView, then needs one signal to match SigView. With no
        /// signals, ID and name decide.
        /// </summary>
        public bool Equals(GarravexViewInfo obj)
        {
            if (!Equals(obj.MsgView))
            {
                return false;
            }

            if (vSignals.Count > 0)
            {
                foreach (GARRAVEXSignal item in vSignals)
                {
                    if (item.Equals(obj.SigView))
                    {
                        return true;
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断ID是否合法
        /// </summary>
        /// <returns>合法返回false,不合法返回true</returns>
        public bool IsInvalidID()
        {
            try
            {
                // Bit0 clear means a standard frame, whose IDs run from 0 to 0x7FF (11 bits). For
                // example, ID 0x800 with nFrame 0 returns true (invalid), while with nFrame 1 it
                // returns false. No upper limit is checked for extended frames, and note that true
                // means invalid.
                if (((nFrame & 1) == 0) && (nMessage_Id > 0x7FF))
                {
                    LogFile.LogHit(String.Format("消息名{0},消息ID{1}为标准帧(范围0~7ff),属于无效ID不加载", Name, nMessage_Id));
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // An exception counts as a valid ID.
                return false;
            }
        }

        /// <summary>
        /// string type
        /// </summary>
        /// <param name="nDataType">0=HEX1=ASCII2=Hex auto space</param>
        /// <returns></returns>
        public static List<byte> GetListData(string strText, byte nDataType = 0, byte nInputType = 0)
        {
            // Builds the result as it goes, so a parse error partway returns the bytes already
            // added.
            List<byte> strTemp = new List<byte>();
            try
            {
                // A null strText throws here; the catch logs it and an empty list comes back.
                string str = strText.Trim();
                if (String.IsNullOrWhiteSpace(strText))
                {
                    return strTemp;
                }

                // DataType 1 and 2 take the text path. Any other value, including 0 and 3, is
                // parsed as hex.
                if (nDataType == 1 || nDataType == 2)
                {
                    if (nInputType == 0)
                    {
                        // Plain text: each character becomes one code page 1252 byte, with no
                        // escape handling.
                        strTemp.AddRange(Encoding.GetEncoding(1252).GetBytes(str));
                    }
                    else if (nInputType == 1)
                    {
                        // Escaped text: every occurrence of each escape string from
                        // GARRAVEX.DefaultEscapeChar is recorded. The dictionary maps its start
                        // position to the escape type and the text's length, and the list keeps
                        // the positions for ordering.
                        Dictionary<int, Tuple<GARRAVEX.EscapeCharType, int>> DicIndexEscapeChar = new Dictionary<int, Tuple<GARRAVEX.EscapeCharType, int>>();
                        List<int> ListIndexEscapeChar = new List<int>();
                        foreach (GARRAVEX.EscapeCharType item in GARRAVEX.DefaultEscapeChar)
                        {
                            string strEscapeChar = GARRAVEX.EscapeCharStr(item);
                            // Blank escape strings are skipped; a zero-length match would never
                            // move the search forward.
                            if (!String.IsNullOrWhiteSpace(strEscapeChar))
                            {
                                int index = 0;
                                while (true)
                                {
                                    index = str.IndexOf(strEscapeChar, index);
                                    if (index == -1)
                                    {
                                        break;
                                    }

                                    DicIndexEscapeChar[index] = new Tuple<GARRAVEX.EscapeCharType, int>(item, strEscapeChar.Length);
                                    ListIndexEscapeChar.Add(index);
                                    // Skipping past the match keeps the same occurrence from being
                                    // found again and lets the loop end.
                                    index = index + strEscapeChar.Length;
                                }
                            }
                        }
                        // Sorting by position lets the loop below walk the string left to right.
                        ListIndexEscapeChar.Sort();

                        int nEscapeCharIndexCount = ListIndexEscapeChar.Count;
                        int nStartIndex = 0;
                        int nEscapeCharIndex = str.Length;
                        // Each pass emits the literal text between the previous end and the
                        // escape, then the escape's enum value as one byte, then continues after
                        // the escape text. For example, an escape of length 2 at index 2 in a
                        // 5-character string gives bytes for characters 0 and 1, the escape byte,
                        // then character 4.
                        for (int i = 0; i < nEscapeCharIndexCount; i++)
                        {
                            nEscapeCharIndex = ListIndexEscapeChar[i];
                            strTemp.AddRange(Encoding.GetEncoding(1252).GetBytes(str.Substring(nStartIndex, nEscapeCharIndex - nStartIndex)));
                            strTemp.Add((byte)DicIndexEscapeChar[nEscapeCharIndex].Item1);
                            nStartIndex = nEscapeCharIndex + DicIndexEscapeChar[nEscapeCharIndex].Item2;
                        }

                        // Literal text after the last escape, or the whole string if none was
                        // found.
                        if (str.Length > nStartIndex)
                        {
                            strTemp.AddRange(Encoding.GetEncoding(1252).GetBytes(str.Substring(nStartIndex, str.Length - nStartIndex)));
                        }
                    }
                }
                else
                {
                    // Hex tokens are split on runs of whitespace. A single token means no
                    // separators were typed, so GetHexEmptyHexStr cuts it into pairs: "0A1B2C"
                    // becomes 0x0A, 0x1B, 0x2C, and an odd "ABC" becomes 0xAB, 0x0C.
                    string[] strNoEmpty = Regex.Split(str, "\\s+", RegexOptions.IgnoreCase);
                    if (strNoEmpty.Length == 1)
                    {
                        strNoEmpty = Regex.Split(GetHexEmptyHexStr(strNoEmpty[0]), "\\s+", RegexOptions.IgnoreCase);
                    }

                    foreach (string item in strNoEmpty)
                    {
                        // Convert.ToUInt32 with base 16 accepts the 0x prefix. A token longer than
                        // two digits keeps only its low byte after the cast, so "123" gives 0x23.
                        // Non-hex text throws, and the catch returns the bytes gathered so far.
                        uint ValueTemp = Convert.ToUInt32("0x" + item, 16);
                        strTemp.Add((byte)ValueTemp);
                    }
                }

                return strTemp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strTemp;
            }
        }
        /// <summary>
        ///  列表转字符串
        /// </summary>
        /// <param name="listValue">列表</param>
        /// <returns>字符串</returns>
        public static string GetHexStr(List<byte> listValue, bool bSeparator = false, byte nDataType = 0, byte nInputType = 0)
        {
            // Reverses GetListData with the same nDataType and nInputType meanings; bSeparator
            // only affects the hex path.
            string strTemp = String.Empty;
            try
            {
                if (nDataType == 1 || nDataType == 2)
                {
                    if (nInputType == 0)
                    {
                        // Each byte becomes one code page 1252 character, with no escape text
                        // added.
                        strTemp = Encoding.GetEncoding(1252).GetString(listValue.ToArray());
                    }
                    else if (nInputType == 1)
                    {
                        // Every position whose byte equals an escape type's value is recorded with
                        // that type, so the text can be rebuilt with the escape strings.
                        Dictionary<int, GARRAVEX.EscapeCharType> DicIndexEscapeChar = new Dictionary<int, GARRAVEX.EscapeCharType>();
                        List<int> ListIndexEscapeChar = new List<int>();
                        foreach (GARRAVEX.EscapeCharType item in GARRAVEX.DefaultEscapeChar)
                        {
                            int index = 0;
                            while (true)
                            {
                                index = listValue.IndexOf((byte)item, index);
                                if (index == -1)
                                {
                                    break;
                                }

                                DicIndexEscapeChar[index] = item;
                                ListIndexEscapeChar.Add(index);
                                // Escape values are single bytes, so the search resumes one byte
                                // later.
                                index = index + 1;
                            }
                        }
                        ListIndexEscapeChar.Sort();

                        int nEscapeCharIndexCount = ListIndexEscapeChar.Count;
                        int nStartIndex = 0;
                        int nEscapeCharIndex = listValue.Count;
                        StringBuilder strBuilder = new StringBuilder();
                        // Literal bytes before each escape byte are decoded as 1252 text, then the
                        // escape's string from GARRAVEX.EscapeCharStr is appended, and decoding
                        // resumes one byte after it.
                        for (int i = 0; i < nEscapeCharIndexCount; i++)
                        {
                            nEscapeCharIndex = ListIndexEscapeChar[i];
                            strBuilder.Append(Encoding.GetEncoding(1252).GetString(listValue.GetRange(nStartIndex, nEscapeCharIndex - nStartIndex).ToArray()));
                            strBuilder.Append(GARRAVEX.EscapeCharStr(DicIndexEscapeChar[nEscapeCharIndex]));
                            nStartIndex = nEscapeCharIndex + 1;
                        }

                        // Remaining bytes after the last escape, or all bytes if none matched.
                        if (listValue.Count > nStartIndex)
                        {
                            strBuilder.Append(Encoding.GetEncoding(1252).GetString(listValue.GetRange(nStartIndex, listValue.Count - nStartIndex).ToArray()));
                        }

                        strTemp = strBuilder.ToString();
                    }
                }
                else
                {
                    // Each byte becomes two uppercase hex digits. For example, [0x0A, 0xFF] gives
                    // "0A  FF" with the separator and "0AFF" without; both forms parse back
                    // through GetListData.
                    List<string> strtemp = new List<string>();
                    foreach (byte item in listValue)
                    {
                        strtemp.Add(item.ToString("X2"));
                    }
                    if (bSeparator)
                    {
                        // The two-space separator matches the one GetHexEmptyHexStr inserts.
                        strTemp = String.Join("  ", strtemp);
                    }
                    else
                    {
                        strTemp = String.Join("", strtemp);
                    }
                }
                return strTemp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strTemp;
            }
        }

        /// <summary>
        /// 合成没有分割符的Hex字符串
        /// </summary>
        /// <param name="strData">数据字符串</param>
        /// <returns>结果字符串</returns>
        public static string GetHexEmptyHexStr(string strData)
        {
            string strTemp = string.Empty;
            try
            {
                // All whitespace is removed first, so existing separators of any width are
                // replaced.
                string strNoEmpty = Regex.Replace(strData, "\\s", "");
                for (int i = 0; i < strNoEmpty.Length; i++)
                {
                    // Two spaces go before every even position after the first, pairing
                    // characters: "0A 1b2" becomes "0A  1b  2", and case is kept.
                    if (i > 0 && (i % 2) == 0)
                    {
                        strTemp += "  ";
                    }
                    strTemp += strNoEmpty[i];
                }

                return strTemp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strTemp;
            }
        }

        /// <summary>
        ///  根据signal的值，生成data的值
        /// </summary>
        public void SetListBinData()
        {
            try
            {
                // A message with no signals has nothing to pack.
                if (vSignals.Count == 0)
                {
                    return;
                }

                // The data is rebuilt from zero as bSize bytes (at least 8), so any earlier length or
                // content in ListBinData is lost. A message with no signals returns before this
                // point and keeps its data.
                int nDataLen = Math.Max(8, (int)bSize);
                ListBinData.Clear();
                for (int i = 0; i < nDataLen; i++)
                {
                    ListBinData.Add(0);
                }

                foreach (GARRAVEXSignal item in vSignals)
                {
                    // GetBitIndex gives one bit position per signal bit; entry j receives bit j of
                    // nRawValue, least significant first.
                    List<uint> listBitIndex = item.GetBitIndex();
                    for (int j = 0; j < listBitIndex.Count; j++)
                    {
                        // Positions beyond the data length are skipped, so only bytes inside the
                        // frame are ever written.
                        int index = (int)listBitIndex[j] / 8;

                        if (index < nDataLen)
                        {
                            // For example, bit position 13 maps to byte 1, bit 5, with mask 0xDF;
                            // the bit is cleared and then set from bit j of the raw value.
                            byte value = (byte)((item.nRawValue >> j) & 0x1);
                            byte rmValue = (byte)((1 << (((int)listBitIndex[j]) % 8)) ^ 0xFF);

                            if (value != 0)
                            {
                                value <<= ((int)listBitIndex[j]) % 8;
                            }

                            if (ListBinData.Count > index)
                            {
                                // Clearing before OR means a bit shared by two signals ends up
                                // with the value of the later signal in vSignals.
                                ListBinData[index] = (byte)(ListBinData[index] & rmValue);
                                ListBinData[index] = (byte)(ListBinData[index] | value);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        ///  根据Data的值，生成signal的值
        /// </summary>
        public void GetSignalRawValue()
        {
            try
            {
                // Each signal reads its own bits from the current ListBinData, the opposite
                // direction of SetListBinData. An exception in one signal skips the signals after
                // it.
                foreach (GARRAVEXSignal item in vSignals)
                {
                    item.GetRawValue(ListBinData);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 得到报文显示对象结构
        /// </summary>
        /// <param name="item">报文显示对象结构</param>
        public void SetMessaegView(MessaegView item)
        {
            // Frame type comes from nFrame bit0 and frame format from bit1.
            item.Name = Name;
            item.ID = nMessage_Id;
            item.FrameType = (byte)(nFrame & 1);
            item.FrameFormat = (byte)((nFrame >> 1) & 1);
            bool bSeparator = true;
            // Text data types are shown without the two-space separator; GetHexStr only uses the
            // separator for hex anyway.
            if (DataType == 1 || DataType == 2)
            {
                bSeparator = false;
            }
            item.strBinData = GetHexStr(ListBinData, bSeparator, DataType, InputType);
            item.strResHead = GetHexStr(ListResHead, bSeparator, DataType, InputType);
            item.strResTail = GetHexStr(ListResTail, bSeparator, DataType, InputType);
            item.strResLen = this.ResLen.ToString();
            item.DataType = this.DataType;
            item.InputType = this.InputType;
        }

        /// <summary>
        /// 得到报文显示对象结构
        /// </summary>
        /// <param name="item">报文显示对象结构</param>
        public void SetMessaegView(BinMsgView item)
        {
            // This view always shows data as separated hex, whatever DataType and InputType say.
            item.Name = Name;
            item.ID = nMessage_Id;
            item.FrameType = (byte)(nFrame & 1);
            item.strData = GetHexStr(ListBinData, true);
            item.SendNum = this.SendNum.ToString();
            item.Interval = this.Interval.ToString();
            item.SendType = (byte)this.SendType;
        }

        /// <summary>
        /// 得到报文显示对象结构
        /// </summary>
        /// <param name="item">报文显示对象结构</param>
        public void SetMessaegView(Rs485BinMsgView item)
        {
            // Shows the request, header and trailer bytes in the message's own DataType and
            // InputType, plus length and send settings as text.
            item.Name = Name;

            bool bSeparator = true;
            if (DataType == 1 || DataType == 2)
            {
                bSeparator = false;
            }
            item.strReqData = GetHexStr(ListBinData, bSeparator, DataType, InputType);
            item.strResHead = GetHexStr(ListResHead, bSeparator, DataType, InputType);
            item.strResTail = GetHexStr(ListResTail, bSeparator, DataType, InputType);
            item.strResLen = this.ResLen.ToString();
            item.SendNum = this.SendNum.ToString();
            item.Interval = this.Interval.ToString();
            item.SendType = (byte)this.SendType;
            item.DataType = this.DataType;
            item.InputType = this.InputType;
        }

        /// <summary>
        /// 设置消息帧类型
        /// </summary>
        /// <param name="str">帧类型</param>
        public void SetFrame(string str)
        {
            try
            {
                // The remote and data frame texts select the frame format bit; every other string
                // selects the frame type bit. The extended and remote texts set the chosen bit,
                // and any other string clears it, so an unknown string counts as standard.
                byte frame = 0;
                GARRAVEX.FrameMode fm = GARRAVEX.FrameMode.FrameType;
                if (new List<string>() { Resource.Resource.RemoteFrame, Resource.Resource.DataFrame }.Contains(str))
                {
                    fm = GARRAVEX.FrameMode.FrameFormat;
                }

                if (str.Equals(Resource.Resource.ExtendFrame) || str.Equals(Resource.Resource.RemoteFrame))
                {
                    frame = 1;
                }

                // fm's enum value serves as the bit position. The mask clears only that bit,
                // keeping the other frame bit: with the format bit at bit 1 as nFrame's layout
                // gives, the mask is 0xFD and a remote frame ORs in 0x02.
                byte value = (byte)((1 << (byte)fm) ^ 0xFF);
                frame = (byte)(frame << (byte)fm);
                nFrame = (byte)(nFrame & value);
                nFrame = (byte)(nFrame | frame);
            }
            catch (Exception ex)
            {
                // A null str throws at str.Equals; the catch logs it, and nFrame is unchanged
                // because the write comes later.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 得到帧类型文字
        /// </summary>
        /// <returns>帧类型</returns>
        public string GetFrameTypeStr()
        {
            string str = Resource.Resource.ExtendFrame;
            try
            {
                // Bit0 clear means standard; set means extended.
                if ((nFrame & 1) == 0)
                {
                    str = Resource.Resource.StandardFrame;
                }
                else
                {
                    str = Resource.Resource.ExtendFrame;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return str;
        }

        /// <summary>
        /// 得到帧格式文字
        /// </summary>
        /// <returns>帧格式</returns>
        public string GetFrameFormatStr()
        {
            string str = Resource.Resource.RemoteFrame;
            try
            {
                // Bit1 clear means data frame; set means remote frame.
                if (((nFrame >> 1) & 1) == 0)
                {
                    str = Resource.Resource.DataFrame;
                }
                else
                {
                    str = Resource.Resource.RemoteFrame;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return str;
        }

        /// <summary>
        /// 检测信号是否有错误
        /// </summary>
        /// <param name="sendType">报文类型</param>
        /// <param name="listRange">允许的数据长度</param>
        /// <returns>错误信息</returns>
        public List<string> CheckErr(GARRAVEX.Type sendType, List<int> listRange)
        {
            // Errors are collected as formatted resource strings rather than thrown, so an empty
            // list means no check failed. Any other sendType value returns an empty list.
            List<string> strTemp = new List<string>();
            try
            {
                if (sendType == GARRAVEX.Type.Bin)
                {
                    // For Bin messages, the data byte count must be one of the allowed lengths in
                    // listRange.
                    if (!listRange.Contains(ListBinData.Count))
                    {
                        strTemp.Add(string.Format(Resource.ResourceN.GarravexMsgDataLenErr, Name, ListBinData.Count, String.Join(",", listRange)));
                    }

                    //检查附加项是否有错误 例如起始字节大于整体data的长度
                    if (ListDataAdd != null && ListDataAdd.Count > 0)
                    {
                        int nCount = ListDataAdd.Count;
                        for (int i = 0; i < nCount; i++)
                        {
                            DataAdd item = ListDataAdd[i];
                            // Each add-on item must start inside the data, and items are numbered
                            // from 1 in the text. For example, StartByte 8 with 8 data bytes is
                            // reported.
                            if (item.StartByte >= ListBinData.Count)
                            {
                                strTemp.Add(string.Format(Resource.ResourceN.GarravexDataAddStartByteErr, Name, (i + 1), item.StartByte, ListBinData.Count));
                            }
                        }
                    }
                }
                else if (sendType == GARRAVEX.Type.Rs485Bin)
                {
                    //检查附加项是否有错误 例如起始字节大于整体data的长度
                    if (ListDataAdd != null && ListDataAdd.Count > 0)
                    {
                        int nCount = ListDataAdd.Count;
                        for (int i = 0; i < nCount; i++)
                        {
                            DataAdd item = ListDataAdd[i];
                            // RS485 messages check only the add-on start bytes; the data length is
                            // not checked against listRange.
                            if (item.StartByte >= ListBinData.Count)
                            {
                                strTemp.Add(string.Format(Resource.ResourceN.Rs485DataAddStartByteErr, Name, (i + 1), item.StartByte, ListBinData.Count));
                            }
                        }
                    }
                }
                else if (sendType == GARRAVEX.Type.Can)
                {
                    int nCountSig = vSignals.Count;

                    // More than eight allowed lengths is taken as the FD case, which lifts the 63
                    // start bit limit.
                    bool bisCanFD = listRange.Count > 8;
                    for (int i = 0; i < nCountSig; i++)
                    {
                        GARRAVEXSignal item = vSignals[i];
                        if (!bisCanFD)
                        {
                            // Without FD, data is 8 bytes, or 64 bits numbered 0 to 63.
                            if (item.iStartBit > 63)
                            {
                                string str = string.Format(Resource.ResourceN.CanSignalStartBitErr, Name, item.strName, item.iStartBit);
                                strTemp.Add(str);
                            }
                        }

                        if (item.CtrlType == GARRAVEX.CtrlSignalType.Multiplexed)
                        {
                            // A multiplexed signal must name at least one controlling signal, and
                            // each named key must exist in this message as a Control signal.
                            if (item.DicMultiplexorValue == null || (item.DicMultiplexorValue.Count == 0))
                            {
                                string str = string.Format(Resource.Resource2.MultiplexorValueEmpty, Name, item.strName);
                                strTemp.Add(str);
                            }

                            if (item.DicMultiplexorValue != null)
                            {
                                foreach (KeyValuePair<string, string> multiplexorValue in item.DicMultiplexorValue)
                                {
                                    int nIndex = vSignals.FindIndex(p => p.strName.Equals(multiplexorValue.Key));

                                    if (nIndex == -1)
                                    {
                                        string str = string.Format(Resource.ResourceN.MultiplexorValueNoExist, Name, item.strName, multiplexorValue.Key);
                                        strTemp.Add(str);
                                    }
                                    else if (vSignals[nIndex].CtrlType != GARRAVEX.CtrlSignalType.Control)
                                    {
                                        string str = string.Format(Resource.ResourceN.MultiplexorValueNoCtrol, Name, item.strName, multiplexorValue.Key);
                                        strTemp.Add(str);
                                    }
                                }
                            }
                        }

                        // DataFormat 6 requires a 32-bit length and 7 a 64-bit one; other formats
                        // have no length rule here.
                        if (item.DataFormat == 6)
                        {
                            if (item.iLength != 32)
                            {
                                string str = string.Format(Resource.ResourceN.SignalLengthFloatErr, Name, item.strName, item.iLength);
                                strTemp.Add(str);
                            }
                        }
                        else if (item.DataFormat == 7)
                        {
                            if (item.iLength != 64)
                            {
                                string str = string.Format(Resource.ResourceN.SignalLengthDoubleErr, Name, item.strName, item.iLength);
                                strTemp.Add(str);
                            }
                        }
                    }

                    List<GARRAVEXSignal> listCtrl = new List<GARRAVEXSignal>();
                    if (vSignals != null && nCountSig > 0)
                    {
                        // Collects the Control signals so each can be checked for use.
                        listCtrl = vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.Control);
                    }

                    if (listCtrl != null && listCtrl.Count > 0)
                    {
                        nCountSig = listCtrl.Count;
                        for (int i = 0; i < nCountSig; i++)
                        {
                            GARRAVEXSignal sig = listCtrl[i];
                            // A Control signal counts as used only if some Multiplexed signal
                            // lists its name as a key in DicMultiplexorValue.
                            int nIndex = vSignals.FindIndex(p => (p.CtrlType == GARRAVEX.CtrlSignalType.Multiplexed) &&
                            (p.DicMultiplexorValue != null) && (p.DicMultiplexorValue.ContainsKey(sig.strName)));

                            if (nIndex == -1)
                            {
                                string str = string.Format(Resource.Resource2.CtrolSignalUnused, Name, sig.strName);
                                strTemp.Add(str);
                            }
                        }
                    }
                }
                return strTemp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strTemp;
            }
        }

        /// <summary>
        /// 是否含多路器
        /// </summary>
        /// <returns></returns>
        public bool IsMultiplexor()
        {
            try
            {
                if (vSignals == null || vSignals.Count == 0)
                {
                    return false;
                }

                List<GARRAVEXSignal> lstSig = vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.Control);
                // True only when there are at least two Control signals; a single Control signal
                // returns false.
                if (lstSig == null || lstSig.Count <= 1)
                {
                    return false;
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
        /// 是否含多路器
        /// </summary>
        /// <returns></returns>
        public bool HaveCtrlSig()
        {
            try
            {
                if (vSignals == null || vSignals.Count == 0)
                {
                    return false;
                }

                // True when at least one signal is a Control signal, unlike IsMultiplexor, which
                // needs two.
                int nIndex = vSignals.FindIndex(p => p.CtrlType == GARRAVEX.CtrlSignalType.Control);
                if (nIndex == -1)
                {
                    return false;
                }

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
