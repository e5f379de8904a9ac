/*
 * Static helpers that move text between strings, bytes and hex, with no shared state.
 * EncodingChange does the core work of the re-decoding helpers: it encodes a string with one
 * encoding and decodes those bytes as another. Utf8ToUnicode, UnicodeToUtf8Str and ChangeBarcode
 * use that to re-read text that was decoded with a different encoding. Other groups turn bytes
 * into hex text and back, convert IPv4 addresses between dotted text, a uint and four bytes, and
 * build zero-terminated or fixed-length buffers through Encoding.Default. The remaining methods
 * escape or strip characters and parse short hex numbers.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;

namespace Common
{
    public class StrChg
    {
        /// <summary>
        /// utf-8转化为unicode
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Utf8ToUnicode(string str)
        {
            // Encodes with windows-1252 and decodes the bytes as UTF-8, e.g. "Ã©" becomes bytes C3
            // A9 and then "é".
            return EncodingChange(str, "windows-1252", "UTF-8");
        }

        /// <summary>
        /// unicode转化为utf-8
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] UnicodeToUtf8(string str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// unicode转化为utf-8
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UnicodeToUtf8Str(string str)
        {
            // The reverse re-reading: "é" becomes UTF-8 bytes C3 A9, which read as windows-1252
            // give "Ã©".
            return EncodingChange(str, "UTF-8", "windows-1252");
        }

        /// <summary>
        /// gbk2312转unicode
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GbkToUnicode(string str)
        {
            // Same steps as EncodingChange with the target fixed to code page 936: the string's
            // windows-1252 bytes are decoded with that code page, so a pair of high bytes can
            // become one Chinese character.
            byte[] bytes = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(str);
            byte[] TargetBytes = System.Text.Encoding.Convert(Encoding.GetEncoding(936), Encoding.Unicode, bytes);
            string value = Encoding.Unicode.GetString(TargetBytes);
            return value;
        }
        /// <summary>
        /// 编码修改
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="strEncodeFrom">原始编码</param>
        /// <param name="strEncodeTo">目标编码</param>
        /// <returns></returns>
        public static string EncodingChange(string str, string strEncodeFrom, string strEncodeTo)
        {
            // The bytes made with strEncodeFrom are decoded as strEncodeTo, because Convert's
            // first argument is the source encoding, and are returned as a normal string. An
            // unknown encoding name makes GetEncoding throw, and characters strEncodeFrom cannot
            // represent become '?'.
            byte[] FromBytes = System.Text.Encoding.GetEncoding(strEncodeFrom).GetBytes(str);
            byte[] TargetBytes = System.Text.Encoding.Convert(Encoding.GetEncoding(strEncodeTo), Encoding.Unicode, FromBytes);
            string value = Encoding.Unicode.GetString(TargetBytes);
            return value;
        }

        /// <summary>
        /// 编码修改
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="strEncodeFrom">原始编码</param>
        /// <param name="strEncodeTo">目标编码</param>
        /// <returns></returns>
        public static string EncodingChange(string str, Encoding encodeFrom, string strEncodeTo)
        {
            // Same steps, with the first encoding passed as an object.
            byte[] FromBytes = encodeFrom.GetBytes(str);
            byte[] TargetBytes = System.Text.Encoding.Convert(Encoding.GetEncoding(strEncodeTo), Encoding.Unicode, FromBytes);
            string value = Encoding.Unicode.GetString(TargetBytes);
            return value;
        }

        /// <summary>
        /// 编码修改
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="strEncodeFrom">原始编码</param>
        /// <param name="strEncodeTo">目标编码</param>
        /// <returns></returns>
        public static string EncodingChange(string str, string strEncodeFrom, Encoding encodeTo)
        {
            byte[] FromBytes = System.Text.Encoding.GetEncoding(strEncodeFrom).GetBytes(str);
            byte[] TargetBytes = System.Text.Encoding.Convert(encodeTo, Encoding.Unicode, FromBytes);
            string value = Encoding.Unicode.GetString(TargetBytes);
            return value;
        }

        /// <summary>
        /// 修改条码不用的编码类型
        /// </summary>
        /// <param name="strBarcode"></param>
        /// <returns></returns>
        public static string ChangeBarcode(string strBarcode)
        {
            string newBarcode = strBarcode;

            // The pattern matches any character outside printable ASCII (space to '~') and the
            // General Punctuation, CJK Symbols and Punctuation, CJK ideograph and half/full-width
            // form ranges, so a barcode made only of such characters is returned untouched.
            if (Regex.IsMatch(newBarcode, "[^ -~\u2000-\u206F\u3000-\u303F\u4E00-\u9FA5\uFF00-\uFFEF]"))
            {

                // First reads the windows-1252 bytes as UTF-8. If that still leaves characters
                // outside the set, it retries from the original string as GBK, and if that also
                // fails the original is kept.
                newBarcode = StrChg.EncodingChange(strBarcode, "windows-1252", "UTF-8");
                if (Regex.IsMatch(newBarcode, "[^ -~\u2000-\u206F\u3000-\u303F\u4E00-\u9FA5\uFF00-\uFFEF]"))
                {
                    newBarcode = StrChg.EncodingChange(strBarcode, "windows-1252", "GBK");
                }

                if (Regex.IsMatch(newBarcode, "[^ -~\u2000-\u206F\u3000-\u303F\u4E00-\u9FA5\uFF00-\uFFEF]"))
                {
                    newBarcode = strBarcode;
                }

                // A '?' in the result, which can come from characters the encodings could not
                // represent, also reverts to the original.
                if (!string.IsNullOrWhiteSpace(strBarcode) && newBarcode.IndexOf('?') >= 0)
                {
                    newBarcode = strBarcode;
                }
            }
            return newBarcode;
        }

        /// <summary>
        /// 把一个buf按16进制打包成一个字符串，ab3c4a5f ii
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string BufToStr16(byte[] value, bool bHasBlackSpace = false)
        {
            string str = string.Empty;

            if (value == null)
            {
                return str;
            }

            // Each byte becomes two uppercase hex digits. With bHasBlackSpace each is followed by
            // a space, including the last, so {0xAB,0x3C} gives "AB3C" or "AB 3C ".
            for (int i = 0; i < value.Count(); i++)
            {
                str = str + string.Format("{0:X2}", value[i]);
                if (bHasBlackSpace == true)
                {
                    str = str + " ";
                }
            }

            return str;
        }
        public static string BufToStr16(List<byte> value, int nMaxLen)
        {
            string str = string.Empty;

            if (value == null)
            {
                return str;
            }

            // Converts at most nMaxLen bytes; zero or a negative nMaxLen returns an empty string.
            for (int i = 0; i < Math.Min(value.Count(), nMaxLen); i++)
            {
                str = str + string.Format("{0:X2}", value[i]);
            }

            return str;
        }

        /// <summary>
        /// 把一个16进制的字符串转变成字节数组
        /// </summary>
        /// <param name="str">ab34cd5e</param>
        /// <returns></returns>
        public static List<byte> Str16ToBuf(string str)
        {
            List<byte> listValue = new List<byte>();

            // Reads two characters per byte, and a trailing odd character is ignored, so "ab34c"
            // gives AB 34. A non-hex pair throws FormatException, and a "0x" prefix is not
            // accepted.
            int nLen = str.Length / 2;
            for (int i = 0; i < nLen; i++)
            {
                byte nv = Byte.Parse(str.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                listValue.Add(nv);
            }
            return listValue;
        }

        /// <summary>
        /// 把一个按16进制的字符串转变成字节数组(每4个字节按倒序处理)
        /// </summary>
        /// <param name="str">11aa22bb</param>
        /// <returns></returns>
        public static List<byte> Str16DwordToBuf(string str)
        {
            List<byte> listValue = new List<byte>();

            // Each group of 8 hex digits is parsed as one uint and written low byte first, so
            // "11aa22bb" gives BB 22 AA 11. Fewer than 8 leftover characters are dropped.
            int nCount = str.Length / 8;
            for (int i = 0; i < nCount; i++)
            {
                uint nv = UInt32.Parse(str.Substring(i * 8, 8), System.Globalization.NumberStyles.AllowHexSpecifier);

                listValue.Add((byte)(nv & 0xFF));
                listValue.Add((byte)((nv & 0xFF00) >> 8));
                listValue.Add((byte)((nv & 0xFF0000) >> 16));
                listValue.Add((byte)((nv >> 24) & 0xFF));
            }
            return listValue;
        }


        /// <summary>
        /// 系统时间转换成字符串
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string TimeToStr(SystemTime.SYSTEMTIME t)
        {
            // The year is padded to four digits and the other fields to two; TimeToStrEx differs
            // only in using dots between the date parts.
            return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", t.wYear, t.wMonth, t.wDay, t.wHour, t.wMinute, t.wSecond);
        }
        public static string TimeToStrEx(SystemTime.SYSTEMTIME t)
        {
            return string.Format("{0:D4}.{1:D2}.{2:D2} {3:D2}:{4:D2}:{5:D2}", t.wYear, t.wMonth, t.wDay, t.wHour, t.wMinute, t.wSecond);
        }

        /// <summary>
        /// 从IPbyte 变成字符串
        /// </summary>
        /// <param name="btIP"></param>
        /// <returns></returns>
        public static string GetIpFromBytes(byte[] btIP)
        {
            string IPadd = "0.0.0.0";
            if (btIP == null)
            {
                return IPadd;
            }

            if (btIP.Length >= 4)
            {
                IPadd = string.Format("{0}.{1}.{2}.{3}", btIP[0], btIP[1], btIP[2], btIP[3]);
            }
            return IPadd;
        }

        /// <summary>
        /// 从IP整数 变成字符串
        /// </summary>
        /// <param name="nIP"></param>
        /// <returns></returns>
        public static string GetIpFromUint32(uint nIP)
        {
            return GetIpFromBytes(new byte[] { (byte)nIP, (byte)(nIP >> 8), (byte)(nIP >> 16), (byte)(nIP >> 24) });
        }


        public static uint GetIpFromStr(string str)
        {
            uint btIP = 0;
            string[] vec = str.Split('.');

            if (vec.Count() == 4)
            {
                byte nV1, nV2, nV3, nV4;
                Byte.TryParse(vec[0], out nV1);
                Byte.TryParse(vec[1], out nV2);
                Byte.TryParse(vec[2], out nV3);
                Byte.TryParse(vec[3], out nV4);
                btIP = nV1 + (((uint)nV2) << 8) + (((uint)nV3) << 16) + (((uint)nV4) << 24);
            }

            return btIP;
        }

        /// <summary>
        /// 把IP地址装换字节保存
        /// </summary>
        /// <param name="strIP"></param>
        public static List<byte> IpToBytes(string strIP)
        {
            // Empty parts are dropped before counting, so "1..2.3.4" still yields four bytes. Any
            // other count returns an empty list, and parts that do not parse become 0.
            List<string> vec = strIP.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).ToList();
            int nCount = vec.Count();
            if (nCount != 4)
            {
                return new List<byte>();
            }

            List<byte> btIP = new List<byte>();
            for (int i = 0; i < nCount; i++)
            {
                byte nv;
                Byte.TryParse(vec[i], out nv);
                btIP.Add(nv);
            }
            return btIP;
        }

        /// <summary>
        /// 去除末尾为零的字符
        /// </summary>
        /// <param name="btValue"></param>
        /// <returns></returns>
        public static byte[] TrimByte(byte[] btValue)
        {
            // Null gives a one-byte array holding 0, not an empty array.
            if (btValue == null)
            {
                return new byte[1];
            }

            List<byte> vec = new List<byte>();
            // Copies bytes up to, but not including, the first zero; a buffer without a zero is
            // copied whole.
            for (int i = 0; i < btValue.Count(); i++)
            {
                if (btValue[i] == 0)
                {
                    break;
                }
                vec.Add(btValue[i]);
            }

            return vec.ToArray();
        }

        /// <summary>
        /// 把byte转变成字符串
        /// </summary>
        /// <param name="btValue"></param>
        /// <returns></returns>
        public static string ByteToStr(byte[] btValue, bool bTrimZero = true)
        {
            if (btValue == null)
            {
                return string.Empty;
            }

            // With trimming, the text stops at the first zero byte, as in a fixed-size C string
            // buffer. Without it, zero bytes decode as '\0' characters.
            if (bTrimZero == false)
            {
                return Encoding.Default.GetString(btValue);
            }
            return Encoding.Default.GetString(TrimByte(btValue));
        }

        /// <summary>
        /// 把字符串转变成byte
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static byte[] StrToByte(string strValue)
        {
            if (strValue == null)
            {
                return new byte[0];
            }

            // Uses Encoding.Default like ByteToStr, so the two reverse each other for characters
            // that encoding can represent.
            return Encoding.Default.GetBytes(strValue);
        }
        public static byte[] StrToByte(string str, int nLength)
        {
            byte[] btValue = StrToByte(str);
            byte[] btNew = new byte[nLength];

            // The result always has exactly nLength bytes: shorter input is padded with zeros and
            // longer input is cut, e.g. "AB" with 4 gives 41 42 00 00. Cutting can split a
            // multi-byte character.
            for (int i = 0; i < Math.Min(nLength, btValue.Length); i++)
            {
                btNew[i] = btValue[i];
            }

            return btNew;
        }

        /// <summary>
        /// 把字符串转变成16个字节guid
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] StrToGuid(string str)
        {
            // Expects bare hex digits, and the bytes come out in the order of the text. Blank
            // input or text yielding other than 16 bytes gives Guid.Empty's bytes, while non-hex
            // characters such as dashes make Str16ToBuf throw.
            if (string.IsNullOrWhiteSpace(str))
            {
                Guid g = Guid.Empty;
                return g.ToByteArray();
            }

            List<byte> btvalue = Str16ToBuf(str);
            if (btvalue.Count() == 16)
            {
                return btvalue.ToArray();
            }
            else
            {
                Guid g = Guid.Empty;
                return g.ToByteArray();
            }
        }


        /// <summary>
        /// 把字符串换成sql可以执行的字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ChgSymbol(string str)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
                // Backslashes are doubled before quotes are escaped; in the other order, the
                // backslash added for each quote would be doubled as well. For example, a'b\c
                // becomes a\'b\\c. Null and whitespace-only strings come back unchanged.
                str = str.Replace("\\", "\\\\");
                str = str.Replace("\'", "\\\'");
            }
            return str;
        }

        /// <summary>
        /// 去除路径中不允许的字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TrimPath(string str)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
                // Removes only these six characters. Colons and slashes stay, so a full path keeps
                // its drive and separators.
                str = str.Replace("*", "");
                str = str.Replace("?", "");
                str = str.Replace("\"", "");
                str = str.Replace("<", "");
                str = str.Replace(">", "");
                str = str.Replace("|", "");
            }
            return str;
        }

        /// <summary>
        /// 字符数组转byte
        /// </summary>
        /// <param name="value"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static byte[] CharTobyte(char[] value, int size)
        {
            try
            {

                // Encodes with Encoding.Default and keeps at most size bytes, which may cut a
                // multi-byte character. Any exception, such as one for a null array, gives an
                // empty array.
                byte[] btValue = Encoding.Default.GetBytes(value);
                if (btValue.Length > size)
                {
                    btValue = btValue.Take(size).ToArray();
                }
                return btValue;
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// 字符串转换成16进制无符号int型
        /// </summary>
        /// <param name="strHex">11aa22bb</param>
        /// <returns></returns>
        public static uint HexStrToUInt(string strHex)
        {
            try
            {
                uint value = 0;

                // Accepts one to eight hex digits without a prefix, so the value always fits in a
                // uint, and Convert.ToUInt32 with base 16 accepts the "0x" added next. Anything
                // else returns 0, the same as "0" itself. For example, "ff" gives 255.
                if (!string.IsNullOrWhiteSpace(strHex) && strHex.Length <= 8 && Regex.IsMatch(strHex, "^[0-9A-Fa-f]+$"))
                {
                    value = Convert.ToUInt32("0x" + strHex, 16);
                }
                return value;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
