/*
 * Converts between text typed or shown for a communication link and the bytes sent over it, and
 * also handles IPv4 addresses and compact hex strings. Hex text is cleaned by removing whitespace
 * and regrouping it into two-character pairs, which HexStrToBytes and HexStrToListByte then parse
 * pair by pair; BytesToHexStr goes the other way. For the ASCII content types, text is encoded
 * with code page 1252, and in escape mode each escape type's text is swapped for its single byte
 * value and back again. Most methods catch any exception, log it through LogFile.LogErr and return
 * an empty or unchanged value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary>
    /// 通讯用的静态转换工具
    /// </summary>
    public class AdapterConvert
    {
        #region String

        /// <summary>
        /// 将字符串先处理空格，两个字符加空格[Hex格式]
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string HexStrEmptyFormat(string strData, AdapterEnum.DataContentTypes t)
        {
            // Only returned from the catch; the normal paths return directly.
            string strResult = string.Empty;
            try
            {
                // Content that is not hex passes through untouched, so ASCII text keeps its own
                // spacing.
                if (AdapterEnum.DataContentTypes.Hex == t)
                {
                    return HexStrEmptyFormat(strData);
                }
                else
                {
                    return strData;
                }
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so callers get an empty string rather than an
                // exception.
                LogFile.LogErr(e.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// 将字符串先处理空格，两个字符加空格[Hex格式]
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string HexStrEmptyFormat(string strData)
        {
            string strResult = string.Empty;
            try
            {
                // All whitespace, including tabs and newlines, is removed first so the grouping
                // below works on bare digits; a null input throws here and ends in the catch with
                // an empty result.
                string strTmp = System.Text.RegularExpressions.Regex.Replace(strData, @"\s", "");
                for (int i = 0; i < strTmp.Length; i++)
                {
                    // Two spaces go before every even index after the first, e.g. "A1 B2C" becomes
                    // "A1B2C" and then "A1  B2  C"; an odd trailing digit stays alone, and the
                    // characters are not checked for being hex digits.
                    if (i > 0 && i % 2 == 0)
                    {
                        strResult += "  ";
                    }
                    strResult += strTmp[i];
                }
                return strResult;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// 字符串去空[Hex格式]
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string StrTrimEmpty(string strData, AdapterEnum.DataContentTypes t)
        {
            try
            {
                // Only hex content has its whitespace stripped; any other type comes back exactly
                // as given.
                if (AdapterEnum.DataContentTypes.Hex == t)
                {
                    return StrTrimEmpty(strData);
                }
                else
                {
                    return strData;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                // Unlike the formatter, a failure here returns the input unchanged.
                return strData;
            }
        }
        /// <summary>
        /// 字符串去空[Hex格式]
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string StrTrimEmpty(string strData)
        {
            // Null, empty or whitespace-only input all give an empty string, so this overload
            // never returns null.
            if (string.IsNullOrWhiteSpace(strData))
            {
                return string.Empty;
            }
            return System.Text.RegularExpressions.Regex.Replace(strData, @"\s", "");
        }

        /// <summary>
        /// 字符串转Bytes[Hex格式]
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="dataContentType"></param>
        /// <param name="inputType"></param>
        /// <returns></returns>
        public static List<byte> HexStrToBytes(string strText, AdapterEnum.DataContentTypes dataContentType = AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes inputType = AdapterEnum.InputTypes.NonEscapeChar)
        {
            List<byte> listRet = new List<byte>();
            try
            {
                // Null or blank text gives an empty list for every content type.
                if (string.IsNullOrWhiteSpace(strText))
                {
                    return listRet;
                }
                // These three ASCII-like types share the text path; every other type is read as
                // hex digits.
                if (dataContentType == AdapterEnum.DataContentTypes.ASCII || dataContentType == AdapterEnum.DataContentTypes.ASCIIToHex || dataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                {
                    string strInput = strText;
                    // [Default]               是 [Windows-1252]，8 bits
                    // [ASCII]                 是 US-ASCII，它是 7 bits，超过 127 的会变为“?”：0xEA的“ê” -> 0x3F的“?”
                    if (inputType == AdapterEnum.InputTypes.NonEscapeChar)
                    {
                        // Without escape handling, each character is encoded on its own with code
                        // page 1252.
                        listRet.AddRange(Encoding.GetEncoding(1252).GetBytes(strInput));
                    }
                    else if (inputType == AdapterEnum.InputTypes.EscapeChar)
                    {
                        // Maps the start index of each escape text found in the input to its
                        // escape type and the length of its text, so the matched text can be
                        // skipped when the bytes are built.
                        Dictionary<int, Tuple<AdapterEnum.EscapeCharTypes, int>> dictInputIdxType = new Dictionary<int, Tuple<AdapterEnum.EscapeCharTypes, int>>();
                        List<int> listInputIdx = new List<int>();
                        // Each escape type's text is searched for separately; a blank text is
                        // skipped, which also keeps IndexOf from matching a zero-length string
                        // forever.
                        foreach (AdapterEnum.EscapeCharTypes e in AdapterEnum.DefaultEscapeChar)
                        {
                            string strFormat = AdapterEnum.Text(e);
                            if (string.IsNullOrWhiteSpace(strFormat)) { continue; }
                            int idx = 0;
                            while (true)
                            {
                                idx = strInput.IndexOf(strFormat, idx);
                                if (idx == -1) { break; }
                                dictInputIdxType[idx] = new Tuple<AdapterEnum.EscapeCharTypes, int>(e, strFormat.Length);
                                listInputIdx.Add(idx);
                                // The search resumes after the match, so occurrences of the same
                                // text do not overlap; e.g. a text of length 2 found at index 3
                                // resumes at 5.
                                idx += strFormat.Length;
                            }
                        }
                        // Matches were collected one type at a time, so they are sorted into text
                        // order before the output is put together.
                        listInputIdx.Sort();
                        int iCount = listInputIdx.Count;
                        int posStart = 0;
                        int posEnd = strInput.Length;
                        // Between matches the plain text is encoded as 1252, then the escape
                        // type's numeric value is added as one byte and the matched text is
                        // skipped; e.g. "ab", then an escape text, then "c" gives the bytes of
                        // "ab", the escape byte, and the byte of "c".
                        for (int i = 0; i < iCount; i++)
                        {
                            posEnd = listInputIdx[i];
                            listRet.AddRange(Encoding.GetEncoding(1252).GetBytes(strInput.Substring(posStart, posEnd - posStart)));
                            listRet.Add((byte)dictInputIdxType[posEnd].Item1);
                            posStart = posEnd + dictInputIdxType[posEnd].Item2;
                        }
                        // Whatever follows the last match is encoded here, or the whole text when
                        // there were no matches.
                        if (strInput.Length > posStart)
                        {
                            listRet.AddRange(Encoding.GetEncoding(1252).GetBytes(strInput.Substring(posStart, strInput.Length - posStart)));
                        }
                    }
                }
                else
                {
                    string[] strs = System.Text.RegularExpressions.Regex.Split(strText.Trim(), @"\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    // A single token means the digits were written without spaces, so it is
                    // regrouped into two-character pairs before parsing.
                    if (1 == strs.Length)
                    {
                        strs = System.Text.RegularExpressions.Regex.Split(AdapterConvert.HexStrEmptyFormat(strs[0]), @"\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                    // Each token is regrouped again, so a long token between spaces also splits
                    // into pairs: "A1 B2C3" gives 0xA1, 0xB2, 0xC3, and the odd token "ABC" gives
                    // 0xAB, 0x0C.
                    foreach (string str in strs)
                    {
                        // ToUInt32 accepts the "0x" prefix with base 16. The cast to byte keeps
                        // only the low 8 bits. A non-hex token throws, and an empty list is
                        // returned.
                        foreach (string pair in System.Text.RegularExpressions.Regex.Split(AdapterConvert.HexStrEmptyFormat(str), @"\s+"))
                        {
                            uint num = Convert.ToUInt32("0x" + pair, 16);
                            listRet.Add((byte)num);
                        }
                    }
                }
                return listRet;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                // Any parse or encoding failure throws away the bytes already gathered and returns
                // a fresh empty list.
                return new List<byte>();
            }
        }

        /// <summary>
        /// Bytes转16进制字符串
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string BytesToHexStr(string strData, AdapterEnum.DataContentTypes t = AdapterEnum.DataContentTypes.Hex)
        {
            try
            {
                // Despite its name, this overload only regroups hex text into spaced pairs; other
                // text is returned as given.
                if (AdapterEnum.DataContentTypes.Hex == t)
                {
                    return HexStrEmptyFormat(strData);
                }
                else
                {
                    return strData;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                // On failure the input is returned unchanged.
                return strData;
            }
        }
        /// <summary>
        /// Bytes转16进制字符串
        /// </summary>
        /// <param name="listValue">需要转换的数据</param>
        /// <param name="bSeparator">是否有空格分隔符</param>
        /// <returns></returns>
        public static string BytesToHexStr(List<byte> listValue, bool bSeparator = true, AdapterEnum.DataContentTypes dataContentType = AdapterEnum.DataContentTypes.Hex, AdapterEnum.InputTypes inputType = AdapterEnum.InputTypes.NonEscapeChar)
        {
            string strValue = string.Empty;
            try
            {
                // This reverses HexStrToBytes for the ASCII-like types; bSeparator is ignored on
                // this path.
                if (dataContentType == AdapterEnum.DataContentTypes.ASCII || dataContentType == AdapterEnum.DataContentTypes.ASCIIToHex || dataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                {
                    // [Default]               是 [Windows-1252]，8 bits
                    // [ASCII]                 是 US-ASCII，它是 7 bits，超过 127 的会变为“?”：0xEA的“ê” -> 0x3F的“?”
                    if (inputType == AdapterEnum.InputTypes.NonEscapeChar)
                    {
                        // Each byte becomes one character through code page 1252, the reverse of
                        // the encoding used on input.
                        strValue = Encoding.GetEncoding(1252).GetString(listValue.ToArray());
                    }
                    else if (inputType == AdapterEnum.InputTypes.EscapeChar)
                    {
                        // Maps each position that holds an escape byte value to its escape type,
                        // so the byte can be written out again as that type's text.
                        Dictionary<int, AdapterEnum.EscapeCharTypes> dictInputIdxType = new Dictionary<int, AdapterEnum.EscapeCharTypes>();
                        List<int> listInputIdx = new List<int>();
                        foreach (AdapterEnum.EscapeCharTypes e in AdapterEnum.DefaultEscapeChar)
                        {
                            int idx = 0;
                            while (true)
                            {
                                // List.IndexOf finds the next byte from idx that equals the escape
                                // type's numeric value; idx then moves on by one, because each
                                // match is a single byte.
                                idx = listValue.IndexOf((byte)e, idx);
                                if (idx == -1) { break; }
                                dictInputIdxType[idx] = e;
                                listInputIdx.Add(idx);
                                idx += 1;
                            }
                        }
                        listInputIdx.Sort();
                        int iCount = listInputIdx.Count;
                        int posStart = 0;
                        int posEnd = listValue.Count;
                        StringBuilder sb = new StringBuilder();
                        // Bytes between escape positions are decoded as 1252 text, each escape
                        // byte is replaced by AdapterEnum.Text of its type, and that one byte is
                        // skipped; e.g. 0x41, an escape byte, 0x42 gives "A", the escape text,
                        // "B".
                        for (int i = 0; i < iCount; i++)
                        {
                            posEnd = listInputIdx[i];
                            sb.Append(Encoding.GetEncoding(1252).GetString(listValue.GetRange(posStart, posEnd - posStart).ToArray()));
                            sb.Append(AdapterEnum.Text(dictInputIdxType[posEnd]));
                            posStart = posEnd + 1;
                        }
                        // Bytes after the last escape are decoded here, or all the bytes when none
                        // were found.
                        if (listValue.Count > posStart)
                        {
                            sb.Append(Encoding.GetEncoding(1252).GetString(listValue.GetRange(posStart, listValue.Count - posStart).ToArray()));
                        }
                        strValue = sb.ToString();
                    }
                }
                else
                {
                    List<string> listStr = new List<string>();
                    foreach (byte b in listValue)
                    {
                        // Each byte becomes exactly two uppercase hex digits, e.g. 0x0A gives
                        // "0A".
                        listStr.Add(b.ToString("X2"));
                    }
                    // With the separator, [0x0A, 0xFF] gives "0A  FF", the same two-space grouping
                    // that HexStrEmptyFormat produces; without it the result is "0AFF".
                    if (bSeparator)
                    {
                        strValue = string.Join("  ", listStr);
                    }
                    else
                    {
                        strValue = string.Join("", listStr);
                    }
                }
                return strValue;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                // A null list or a decoding failure ends here, returning whatever strValue held
                // before the failure, normally empty.
                return strValue;
            }
        }

        #endregion


        #region IP地址

        /// <summary>
        /// 将字符串型IP地址转为byte[]
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        public static List<byte> IpToBytes(string strIP)
        {
            try
            {
                // Parsing is left to StrChg.IpToBytes; any exception it throws is logged and
                // turned into an empty list.
                return StrChg.IpToBytes(strIP);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return new List<byte>();
            }
        }
        /// <summary>
        /// 将byte[]转为字符串型IP地址
        /// </summary>
        /// <param name="bytesIP"></param>
        /// <returns></returns>
        public static string BytesToIp(List<byte> bytesIP)
        {
            // Only a list of exactly four bytes is accepted; null or any other length gives an
            // empty string.
            if (bytesIP == null || 4 != bytesIP.Count)
            {
                return string.Empty;
            }
            return string.Join(".", bytesIP);
        }
        /// <summary>
        /// 将本地ip地址序列化批量转换本地ip形式
        /// </summary>
        /// <param name="listStrIP"></param>
        /// <returns></returns>
        public static List<List<byte>> IpToBytes(List<string> listStrIP)
        {
            List<List<byte>> retListByteIP = new List<List<byte>>();
            try
            {
                int iCount = listStrIP.Count;
                for (int i = 0; i < iCount; i++)
                {
                    List<byte> listOneIp = IpToBytes(listStrIP[i]);
                    // Addresses that convert to null or to an empty list are dropped, so the
                    // result can be shorter than the input and positions need not match.
                    if (null != listOneIp && listOneIp.Count > 0)
                    {
                        retListByteIP.Add(listOneIp);
                    }
                }
                return retListByteIP;
            }
            catch (Exception e)
            {
                // A null input list throws at Count and lands here, returning an empty list.
                LogFile.LogErr(e.ToString());
                return new List<List<byte>>();
            }
        }
        /// <summary>
        /// 将本地序列ip批量转换成点分字符串形式
        /// </summary>
        /// <param name="listIP"></param>
        /// <returns></returns>
        public static List<string> BytesToIp(List<List<byte>> listIP)
        {
            List<string> retListStrIP = new List<string>();
            try
            {
                int iCount = listIP.Count;
                for (int i = 0; i < iCount; i++)
                {
                    string strIP = BytesToIp(listIP[i]);
                    // Entries that do not hold exactly four bytes give an empty string and are
                    // skipped, so output positions may not line up with the input.
                    if (!string.IsNullOrEmpty(strIP))
                    {
                        retListStrIP.Add(strIP);
                    }
                }

                return retListStrIP;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return new List<string>();
            }
        }
        #endregion

        #region Seriz

        /// <summary>
        /// 将List-byte转换为16进制字符串
        /// </summary>
        /// <param name="listValue"></param>
        /// <returns></returns>
        public static string ListByteToHexStr(List<byte> listValue)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in listValue)
                {
                    // Bytes are written as uppercase pairs with no separator, e.g. [0x01, 0xAB]
                    // gives "01AB"; a null list ends in the catch with an empty string.
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 将16进制字符串转换为List-byte
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static List<byte> HexStrToListByte(string strValue)
        {
            try
            {
                // Blank input gives an empty list; unlike HexStrToBytes there is no content type
                // here, so the text is always read as hex.
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return new List<byte>();
                }
                List<byte> listRetByte = new List<byte>();
                // The text is regrouped into two-character pairs first, so "0a 1B" and "0a1B" both
                // give [0x0A, 0x1B].
                string[] strs = System.Text.RegularExpressions.Regex.Split(AdapterConvert.HexStrEmptyFormat(strValue), @"\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                foreach (string str in strs)
                {
                    // A single bad pair makes the whole call return an empty list, not a partial
                    // result.
                    uint num = Convert.ToUInt32("0x" + str, 16);
                    listRetByte.Add((byte)num);
                }
                return listRetByte;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return new List<byte>();
            }
        }
        #endregion
    }
}
