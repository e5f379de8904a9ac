/*
 * Stateless helpers for the device layer: NoticeCode display text, ordinal case-insensitive string
 * comparison, locating a byte sequence inside a buffer (BaseSerial uses it to detect a reply's end
 * marker), conversion between bytes and hex text, and inserting a separator at fixed intervals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ObdeTec.Device
{

    public static class Tools
    {
        /// <summary>
        /// Any NoticeCode value without a case here maps to an empty string.
        /// </summary>
        public static string NoticeCode(NoticeCode noticeCode)
        {
            switch (noticeCode)
            {
                case Device.NoticeCode.Failed:
                    return "失败";
                case Device.NoticeCode.Warning:
                    return "警告";
                case Device.NoticeCode.Exception:
                    return "异常";
                case Device.NoticeCode.TimeOut:
                    return "超时";
                case Device.NoticeCode.AddressError:
                    return "地址错误";
                case Device.NoticeCode.IOError:
                    return "IO交互错误";
                case Device.NoticeCode.Opened:
                    return "连接打开成功";
                case Device.NoticeCode.OpenFailed:
                    return "连接打开失败";
                case Device.NoticeCode.Closed:
                    return "连接关闭成功";
                case Device.NoticeCode.CloseFailed:
                    return "连接关闭失败";
                case Device.NoticeCode.ReadSucceed:
                    return "读取成功";
                case Device.NoticeCode.ReadFailed:
                    return "读取失败";
                case Device.NoticeCode.WriteSucceed:
                    return "写入成功";
                case Device.NoticeCode.WriteFailed:
                    return "写入失败";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Extension method; two nulls compare equal, null against a string compares unequal, and
        /// no culture rules apply.
        /// </summary>
        public static bool EqualsIgnoreCase(this string str1, string str2)
        {
            return string.Equals(str1, str2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>  
        /// 字符数组中搜索子集数组  
        /// </summary>  
        /// <param name="full">全集数组</param>  
        /// <param name="subset">子集数组</param>  
        /// <returns>子集数组在全集数组中的起始位置 -1：没有发现</returns>  
        public static int ArraySubsetIndex(byte[] full, byte[] subset)
        {
            // Null or empty full, null or empty subset, or a subset longer than full all give -1,
            // so an empty marker never matches.
            if (full == null || full.Length == 0)
            {
                return -1;
            }

            if (subset == null || subset.Length == 0)
            {
                return -1;
            }

            if (full.Length < subset.Length)
            {
                return -1;
            }

            // Each start position up to full.Length - subset.Length is tried, first byte first,
            // then the rest; e.g. full {1,2,3,2,3} and subset {2,3} give 1, the first occurrence.
            for (int fullindex = 0; fullindex <= (full.Length - subset.Length); fullindex++)
            {
                if (full[fullindex] == subset[0])
                {
                    // A one-byte subset is matched by the first-byte test alone.
                    if (subset.Length == 1)
                    {
                        return fullindex;
                    }
                    bool ismatch = true;
                    for (int i = 1; i < subset.Length; i++)
                    {
                        if (full[fullindex + i] != subset[i])
                        {
                            ismatch = false;
                            break;
                        }
                    }
                    if (ismatch)
                    {
                        return fullindex;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// byte转换为带有分割符的字符串
        /// </summary>
        /// <param name="split">分割符，为'\0'表示没有</param>
        public static string BytesToStringHex(byte[] bytes, char split = '\0')
        {
            // e.g. {0x0A, 0xFF} gives "0AFF" with no separator and "0A FF" with ' '; a separator
            // follows every byte, and the trailing one is removed below; a null array throws.
            var sb = new StringBuilder();
            foreach (var b in bytes)
            {
                if (split == '\0')
                {
                    sb.Append(string.Format("{0:X2}", b));
                }
                else
                {
                    sb.Append(string.Format("{0:X2}{1}", b, split));
                }
            }
            // The sb.Length > 1 test means an empty input leaves nothing to trim.
            if (split != '\0' && sb.Length > 1 && sb[sb.Length - 1] == split)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 带有分割符的字符串转换为byte
        /// </summary>
        public static byte[] StringHexToBytes(string stringHex)
        {
            // Characters that are not hex digits, such as spaces or dashes, are skipped, and a
            // byte is made only from two adjacent digits, e.g. "0a ff" gives {0x0A, 0xFF} while "A
            // F" gives nothing.
            var hexDigits = new List<char>() { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            // Upper-casing lets lowercase digits match the table; a null input throws here.
            stringHex = stringHex.ToUpper();
            using (var stream = new MemoryStream())
            {
                for (int i = 0; i < stringHex.Length; i++)
                {
                    if (i + 1 < stringHex.Length && hexDigits.Contains(stringHex[i]) && hexDigits.Contains(stringHex[i + 1]))
                    {
                        stream.WriteByte((byte)(hexDigits.IndexOf(stringHex[i]) * 16 + hexDigits.IndexOf(stringHex[i + 1])));
                        // Skips the second digit of the pair so the next pair starts two
                        // characters on; an odd trailing digit is dropped, so "ABC" gives {0xAB}.
                        i++;
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 每隔指定数量的字符插入一个指定的值
        /// </summary>
        public static string InsertFormat(string input, int interval, string value)
        {
            // The step is interval + value.Length, e.g. "AABBCC" with 2 and "-" gives "AA-BB-CC".
            // A non-positive interval never ends.
            for (int i = interval; i < input.Length; i += interval + value.Length)
            {
                // The loop bound uses the grown length, so no separator follows the last group,
                // e.g. "AABB" with 2 and "-" gives "AA-BB", not "AA-BB-".
                input = input.Insert(i, value);
            }
            return input;
        }
    }
}
