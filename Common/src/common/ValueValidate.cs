/*
 * Static helpers that check user-entered text, pack and unpack numeric identifiers, marshal
 * structs to bytes, measure text width and format numbers. The static state they share is cached
 * regexes, the width table, the IsTime scratch field and the cached time zone hour. Cycle entries
 * form one chain: IsCycle and IsCycleValueValidate check a labelled entry, and GetCycleValue
 * extracts its number, falling back to IsInt. GetLength, GetLengthF and GetUnicodeLength all sum
 * per-character widths that GetCharLength looks up in one table.
 */
using Common.BramedorCalculation;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Common
{
    public class ValueValidate
    {
        private static Regex _rexWhitespace = new Regex("\\s");
        /// <summary>
        /// Both time patterns are anchored only at the end, so only the trailing
        /// digits:digits:digits group is examined. The unescaped '.' before the last group matches
        /// any character, not only a dot.
        /// </summary>
        private static Regex _rexHhmmssms = new Regex(@"((\d+):(\d+):(\d+).(\d+))$", RegexOptions.IgnorePatternWhitespace);
        private static Regex _rexHhmmss = new Regex(@"((\d+):(\d+):(\d+))$", RegexOptions.IgnorePatternWhitespace);
        private static uint _timeMatch;

        /// <summary>
        /// Accepts str as a time for unit u. After all whitespace is removed, a plain unsigned
        /// integer passes for every unit. hhmmssms needs a trailing h:m:s.ms group, hhmmss needs a
        /// trailing h:m:s group, and any other unit accepts whatever double.TryParse accepts. For
        /// example " 1 : 02:03" becomes "1:02:03", fails the integer test and matches for hhmmss.
        /// Null or blank input is rejected.
        /// </summary>
        public static bool IsTime(string str, Unit.UnitIndex u)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return false;
            }
            str = _rexWhitespace.Replace(str, "");
            if (uint.TryParse(str, out _timeMatch))
            {
                return true;
            }
            if (u == Unit.UnitIndex.hhmmssms)
            {
                if (_rexHhmmssms.IsMatch(str))
                {
                    return true;
                }
            }
            else if (u == Unit.UnitIndex.hhmmss)
            {
                if (_rexHhmmss.IsMatch(str))
                {
                    return true;
                }
            }
            else
            {
                double dVal = 0.0;
                if (double.TryParse(str, out dVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks dotted-quad text: exactly four parts, each trimmed, parsed as int and within 0 to
        /// 255. Null or blank input returns true, so an empty field counts as valid. Parsing is
        /// lenient, so " 010" and "+1" pass as 10 and 1.
        /// </summary>
        public static bool IsIP(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return true;
            }
            string[] strs = strValue.Split('.');
            if (strs.Length != 4)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                strs[i] = strs[i].Trim();
                if (string.IsNullOrWhiteSpace(strs[i]))
                {
                    return false;
                }
                int val = 0;
                if (!int.TryParse(strs[i], out val))
                {
                    return false;
                }
                if (val < 0 || val > 255)
                {
                    return false;
                }
            }
            return true;
        }

        public static bool IsSubNetMask(string subnetmask)
        {
            bool leftMove = false;
            string[] splitStr = subnetmask.Split('.');
            if (splitStr.Length != 4)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                if (splitStr[i].Equals("255"))
                {
                    if (leftMove)
                    {
                        return false;
                    }
                }
                else if (splitStr[i].Equals("128") || splitStr[i].Equals("192") || splitStr[i].Equals("224") || splitStr[i].Equals("240") || splitStr[i].Equals("248") || splitStr[i].Equals("252") || splitStr[i].Equals("254"))
                {
                    if (leftMove)
                    {
                        return false;
                    }
                    leftMove = true;
                }
                else if (splitStr[i].Equals("0") || splitStr[i].Equals("00") || splitStr[i].Equals("000"))
                {
                    if (!leftMove)
                    {
                        leftMove = true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public static bool IsInt(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            int val = 0;
            return int.TryParse(strValue, out val);
        }

        /// <summary>
        /// uint.TryParse rejects negatives such as "-1", so only 0 to 4294967295 pass.
        /// </summary>
        public static bool IsUInt(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            uint val = 0;
            return uint.TryParse(strValue, out val);
        }

        public static bool IsNumber(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            double val = 0;
            return double.TryParse(strValue, out val);
        }

        /// <summary>
        /// Performs the same check as IsNumber: any text double.TryParse accepts returns true,
        /// including negative values.
        /// </summary>
        public static bool IsUNumber(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            double val = 0;
            if (!double.TryParse(strValue, out val))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks one field of a cycle entry after whitespace removal: paramIndex 1 uses the start
        /// step label and 2 uses the cycle count label. The pattern accepts "label:12", "12" and
        /// "label:" alone. Any other paramIndex returns false.
        /// </summary>
        public static bool IsCycle(string strValue, int paramIndex)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            strValue = Regex.Replace(strValue, @"\s", "");
            bool result = false;
            if (paramIndex == 1)
            {
                // The label goes into the pattern unescaped, so any regex metacharacters in it
                // keep their meaning. IgnorePatternWhitespace drops spaces inside the label, which
                // matches the input after its whitespace was removed.
                Regex start = new Regex(string.Format("^({0}:)?(\\d+)?$", Resource.Resource.startStep), RegexOptions.IgnorePatternWhitespace);
                result = start.IsMatch(strValue);
            }
            else if (paramIndex == 2)
            {
                Regex cycle = new Regex(string.Format("^({0}:)?(\\d+)?$", Resource.Resource.cycleCount), RegexOptions.IgnorePatternWhitespace);
                result = cycle.IsMatch(strValue);
            }

            return result;
        }

        /// <summary>
        /// Returns true only when the whitespace-free input starts with the label and a colon,
        /// whatever follows. paramIndex must be 1 or 2; any other value leaves instr null, and
        /// IsMatch throws NullReferenceException.
        /// </summary>
        public static bool IsCycleValueValidate(string strValue, int paramIndex)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }

            strValue = Regex.Replace(strValue, @"\s", "");
            Regex instr = null;
            if (paramIndex == 1)
            {
                instr = new Regex(string.Format("^({0}:)", Resource.Resource.startStep), RegexOptions.IgnorePatternWhitespace);
            }
            else if (paramIndex == 2)
            {
                instr = new Regex(string.Format("^({0}:)", Resource.Resource.cycleCount), RegexOptions.IgnorePatternWhitespace);
            }
            return instr.IsMatch(strValue);
        }

        /// <summary>
        /// Extracts the step or count number. "label:12" with any whitespace yields "12", text that
        /// IsInt accepts is returned unchanged, and anything else, including null or blank, gives
        /// null. paramIndex must be 1 or 2, or cycle stays null and IsMatch throws.
        /// </summary>
        public static string GetCycleValue(string strValue, int paramIndex)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return null;
            }
            string result = null;
            strValue = Regex.Replace(strValue, @"\s", "");

            Regex cycle = null;
            if (paramIndex == 1)
            {
                cycle = new Regex(string.Format("^({0}:)(\\d+)$", Resource.Resource.startStep), RegexOptions.IgnorePatternWhitespace);
            }
            else if (paramIndex == 2)
            {
                cycle = new Regex(string.Format("^({0}:)(\\d+)$", Resource.Resource.cycleCount), RegexOptions.IgnorePatternWhitespace);
            }

            if (cycle.IsMatch(strValue))
            {
                string[] parts = null;
                if (paramIndex == 1)
                {
                    // Whitespace is removed from the label as well, because the input was stripped
                    // and the split separator must match it. For a label such as "Step", the text
                    // "Step: 12" becomes "Step:12" and splits into { "12" }.
                    string label = Regex.Replace(Resource.Resource.startStep, @"\s", "");
                    parts = strValue.Split(new string[] { string.Format("{0}:", label) }, StringSplitOptions.RemoveEmptyEntries);
                }
                else if (paramIndex == 2)
                {
                    string label = Regex.Replace(Resource.Resource.cycleCount, @"\s", "");
                    parts = strValue.Split(new string[] { string.Format("{0}:", label) }, StringSplitOptions.RemoveEmptyEntries);
                }
                // The result of this split is discarded. The value comes from parts above.
                cycle.Split(strValue);
                // RemoveEmptyEntries drops the empty piece before the label, so parts[0] is the
                // digit run that the regex already required.
                if (parts.Length > 0)
                {
                    if (string.IsNullOrWhiteSpace(parts[0]))
                    {
                        result = null;
                    }
                    else
                    {
                        result = parts[0];
                    }
                }
                else
                {
                    result = null;
                }
            }
            else if (IsInt(strValue))
            {
                // This fallback handles a bare number. IsInt also accepts a sign, so "-3" is
                // returned as "-3".
                result = strValue;
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// 检查指定文件是否正被占用.
        /// </summary>
        /// <param name="fileFullName">文件的完整路径</param>
        /// <returns>如果文件存在且无法独占打开则返回true</returns>
        public static bool IsFileUsed(string fileFullName)
        {
            bool result = false;
            if (!File.Exists(fileFullName))
            {
                result = false;
                return result;
            }

            // Opening with FileShare.None fails while any other handle is open. Any exception,
            // including access denied, is read as in use.
            FileStream fs = null;
            try
            {
                // 当没有引发异常时，说明文件已可用
                fs = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                result = false;
            }
            catch (Exception)
            {
                // 引发异常, 说明文件不可用
                result = true;
            }
            finally
            {
                // The stream is closed at once, so the check itself does not keep the file locked.
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 中文转unicode，变成十六进制的格式，得到的是字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EnUnicode(string str)
        {
            // Each UTF-16 unit becomes "//u" plus its lowercase hex code without padding, so "A"
            // gives "//u41". A surrogate pair comes out as two separate units. Null or empty input
            // returns an empty string.
            string result = "";
            if (!string.IsNullOrEmpty(str))
            {
                for (int i = 0; i < (str.Length); i++)
                {
                    result += "//u" + ((int)str[i]).ToString("x");
                }
            }

            return result;
        }

        /// <summary>
        /// unicode转中文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DeUnicode(string str)
        {
            string result = "";
            if (!string.IsNullOrEmpty(str))
            {
                // All "//" markers are removed and the text is split on 'u'. Piece 0 holds
                // whatever came before the first 'u' and is skipped. "//u41//u42" becomes
                // "u41u42", splits into { "", "41", "42" } and decodes to "AB".
                string[] pieces = str.Replace("//", "").Split('u');
                try
                {
                    for (int i = 1; i < pieces.Length; i++)
                    {
                        // A piece is parsed only when it has no NUL character or its first NUL is
                        // at an even index; otherwise it is skipped without notice.
                        int nulIndex = pieces[i].IndexOf('\0');
                        if (nulIndex < 0 || nulIndex % 2 == 0)
                        {
                            result += ((char)(int.Parse(pieces[i], System.Globalization.NumberStyles.HexNumber))).ToString();
                        }
                    }
                }
                catch (FormatException ex)
                {
                    // On a FormatException the text decoded so far is replaced by the exception
                    // message. Other exceptions are not caught, such as an OverflowException from
                    // a hex run too long for int.
                    result = ex.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// 结构类型转换成byte[]
        /// </summary>
        /// <param name="structure"></param>
        /// <returns></returns>
        public static byte[] StructToBytes(object structure)
        {
            // Marshals the structure into a freshly allocated unmanaged block of Marshal.SizeOf
            // bytes and copies that block out. fDeleteOld is false because the new block holds no
            // earlier structure. The finally block frees the memory whether the copy succeeds or
            // throws.
            int size = Marshal.SizeOf(structure);
            IntPtr StructPtr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(structure, StructPtr, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(StructPtr, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(StructPtr);
            }
        }

        /// <summary>
        /// 将byte[]转换成结构类型
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="strcutType"></param>
        /// <returns></returns>
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            // bytes must hold at least Marshal.SizeOf(strcutType) bytes, or Marshal.Copy throws;
            // extra trailing bytes are ignored. The result comes back as object for the caller to
            // cast.
            int size = Marshal.SizeOf(strcutType);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, strcutType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// 得到字符串st，按指定字体nFontHead的长度转换后的长度
        /// </summary>
        /// <param name="st"></param>
        /// <param name="nFontHead"></param>
        /// <returns></returns>
        public static int GetLength(string st, int nFontHead)
        {
            if (string.IsNullOrWhiteSpace(st))
            {
                return 0;
            }
            // Each character adds its table width from GetCharLength times 0.45 of nFontHead. With
            // nFontHead 20 one width unit is 9, so "AB" gives 18. Convert.ToInt32 rounds the total
            // to the nearest integer, with halves going to the even neighbour. Blank text returns
            // 0.
            double charlen = (nFontHead * 0.9) / 2;

            double len = 0;
            foreach (char c in st.ToCharArray())
            {
                len += GetCharLength(c) * charlen;
            }
            return Convert.ToInt32(len);
        }

        /// <summary>
        /// 得到字符串st，按指定字体nFontHead的长度转换后的长度
        /// </summary>
        /// <param name="st"></param>
        /// <param name="nFontHead"></param>
        /// <returns></returns>
        public static double GetLengthF(string st, int nFontHead)
        {
            if (string.IsNullOrWhiteSpace(st))
            {
                return 0.0;
            }
            // The sum is the same as in GetLength, but it is returned unrounded, so "A" at
            // nFontHead 15 gives 6.75.
            double charlen = (nFontHead * 0.9) / 2;

            double len = 0.0;
            foreach (char c in st.ToCharArray())
            {
                len += GetCharLength(c) * charlen;
            }
            return len;
        }

        /// <summary>
        /// 得到字符串按字符Unicode宽度累加后的长度
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public static int GetUnicodeLength(string st)
        {
            if (string.IsNullOrWhiteSpace(st))
            {
                return 0;
            }
            // Sums the raw widths only, so "AB" gives 2 whatever the font.
            int len = 0;
            foreach (char c in st.ToCharArray())
            {
                len += GetCharLength(c);
            }
            return len;
        }

        /// <summary>
        /// 按字符的Unicode的长度
        /// </summary>
        private static List<Tuple<int, int>> _listChlLen = new List<Tuple<int, int>>()
        {
            new Tuple<Int32,Int32>(0,1),new Tuple<Int32,Int32>(9,8),
            new Tuple<Int32,Int32>(10,1),new Tuple<Int32,Int32>(162,2),
            new Tuple<Int32,Int32>(164,1),new Tuple<Int32,Int32>(165,2),
            new Tuple<Int32,Int32>(166,1),new Tuple<Int32,Int32>(8254,2),
            new Tuple<Int32,Int32>(8255,1),new Tuple<Int32,Int32>(8764,2),
            new Tuple<Int32,Int32>(8765,1),new Tuple<Int32,Int32>(12288,2),
            new Tuple<Int32,Int32>(12292,1),new Tuple<Int32,Int32>(12293,2),
            new Tuple<Int32,Int32>(12312,1),new Tuple<Int32,Int32>(12317,2),
            new Tuple<Int32,Int32>(12319,1),new Tuple<Int32,Int32>(12321,2),
            new Tuple<Int32,Int32>(12330,1),new Tuple<Int32,Int32>(12353,2),
            new Tuple<Int32,Int32>(12436,1),new Tuple<Int32,Int32>(12443,2),
            new Tuple<Int32,Int32>(12447,1),new Tuple<Int32,Int32>(12449,2),
            new Tuple<Int32,Int32>(12535,1),new Tuple<Int32,Int32>(12540,2),
            new Tuple<Int32,Int32>(12543,1),new Tuple<Int32,Int32>(12549,2),
            new Tuple<Int32,Int32>(12586,1),new Tuple<Int32,Int32>(12690,2),
            new Tuple<Int32,Int32>(12704,1),new Tuple<Int32,Int32>(12832,2),
            new Tuple<Int32,Int32>(12868,1),new Tuple<Int32,Int32>(12928,2),
            new Tuple<Int32,Int32>(12958,1),new Tuple<Int32,Int32>(12959,2),
            new Tuple<Int32,Int32>(12964,1),new Tuple<Int32,Int32>(12969,2),
            new Tuple<Int32,Int32>(12977,1),new Tuple<Int32,Int32>(13198,2),
            new Tuple<Int32,Int32>(13200,1),new Tuple<Int32,Int32>(13212,2),
            new Tuple<Int32,Int32>(13215,1),new Tuple<Int32,Int32>(13217,2),
            new Tuple<Int32,Int32>(13218,1),new Tuple<Int32,Int32>(13252,2),
            new Tuple<Int32,Int32>(13253,1),new Tuple<Int32,Int32>(13262,2),
            new Tuple<Int32,Int32>(13263,1),new Tuple<Int32,Int32>(13265,2),
            new Tuple<Int32,Int32>(13267,1),new Tuple<Int32,Int32>(13269,2),
            new Tuple<Int32,Int32>(13270,1),new Tuple<Int32,Int32>(19968,2),
            new Tuple<Int32,Int32>(40870,1),new Tuple<Int32,Int32>(56320,2),
            new Tuple<Int32,Int32>(56321,1),new Tuple<Int32,Int32>(63744,2),
            new Tuple<Int32,Int32>(64046,1),new Tuple<Int32,Int32>(65072,2),
            new Tuple<Int32,Int32>(65074,1),new Tuple<Int32,Int32>(65075,2),
            new Tuple<Int32,Int32>(65093,1),new Tuple<Int32,Int32>(65097,2),
            new Tuple<Int32,Int32>(65107,1),new Tuple<Int32,Int32>(65108,2),
            new Tuple<Int32,Int32>(65112,1),new Tuple<Int32,Int32>(65113,2),
            new Tuple<Int32,Int32>(65127,1),new Tuple<Int32,Int32>(65128,2),
            new Tuple<Int32,Int32>(65132,1),new Tuple<Int32,Int32>(65281,2),
            new Tuple<Int32,Int32>(65375,1),new Tuple<Int32,Int32>(65504,2),
            new Tuple<Int32,Int32>(65510,1)
        };

        private static int GetCharLength(char c)
        {
            // _listChlLen holds (start code, width) pairs in ascending order. The loop finds the
            // first entry whose code is at least c and returns the width of the entry before it.
            // For 'A' (65) that entry is (162, 2) at index 3, so the width of (10, 1), which is 1,
            // is returned. A character equal to a start code gets the previous entry's width; a
            // tab (9) gets 1 from (0, 1). Codes above 65510 return 0, and the search depends on
            // the table staying sorted.
            for (int i = 1; i < _listChlLen.Count; i++)
            {
                if (_listChlLen[i].Item1 >= c)
                {
                    return _listChlLen[i - 1].Item2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Packs type and ID in decimal, not in bits. Type 3 with ID 25 gives 30025, which
        /// GetDevTypeFromDevUid and GetDevIDFromDevUid split back into 3 and 25. The round trip
        /// holds only for IDs 0 to 9999; a larger ID spills into the type digits.
        /// </summary>
        public static uint MakeDevUid(byte btDevType, int nDevID)
        {
            return (uint)(btDevType * 10000 + nDevID);
        }

        /// <summary>
        /// Places sHigh in the upper 32 bits and sLow in the lower 32. MakeUint64(5, 2) is 2 * 2^32
        /// + 5 = 8589934597.
        /// </summary>
        public static ulong MakeUint64(uint sLow, uint sHigh)
        {
            return ((((ulong)sHigh) << 32) + sLow);
        }

        /// <summary>
        /// This overload packs int arguments the same way; for non-negative values the result
        /// equals the uint overload's.
        /// </summary>
        public static ulong MakeUint64(int sLow, int sHigh)
        {
            return ((((ulong)sHigh) << 32) + (ulong)sLow);
        }

        /// <summary>
        /// MakeUint32(0x0001, 0x0002) gives 0x00020001.
        /// </summary>
        public static uint MakeUint32(ushort sLow, ushort sHigh)
        {
            return ((((uint)sHigh) << 16) + sLow);
        }

        /// <summary>
        /// MakeUint16(0x34, 0x12) gives 0x1234; the sum is computed as int and then narrowed.
        /// </summary>
        public static ushort MakeUint16(byte btLow, byte btHigh)
        {
            return ((ushort)((btHigh << 8) + btLow));
        }

        /// <summary>
        /// Decimal packing with five digits for the channel: unit 7 with channel 12 gives 700012.
        /// GetUnitFromUnitChl and GetChlFromUnitChl split it back, provided the channel stays below
        /// 100000.
        /// </summary>
        public static uint MakeUnitChl(uint nUnitID, uint nChlID)
        {
            return nUnitID * 100000 + nChlID;
        }

        public static ushort GetDevIDFromDevUid(uint nDevUid)
        {
            return (ushort)(nDevUid % 10000);
        }

        public static byte GetDevTypeFromDevUid(uint nDevUid)
        {
            // The quotient is narrowed to byte, so a UID of 2560000 or more loses its high part.
            return (byte)(nDevUid / 10000);
        }

        public static uint GetUnitFromUnitChl(uint nUnitChl)
        {
            return nUnitChl / 100000;
        }

        public static uint GetChlFromUnitChl(uint nUnitChl)
        {
            return nUnitChl % 100000;
        }

        public static bool ArrayEquals(byte[] b1, byte[] b2)
        {
            // Two null arrays also compare unequal, because either one being null returns false.
            if ((b1 == null) || (b2 == null)) { return false; }
            if (b1.Length != b2.Length) { return false; }

            for (int n = 0; n < b1.Length; n++)
            {
                if (b1[n] != b2[n]) { return false; }
            }

            return true;
        }

        public static bool ArrayIsEquals<T>(T[] b1, T[] b2)
        {
            if ((b1 == null) || (b2 == null)) { return false; }
            if (b1.Length != b2.Length) { return false; }
            for (int n = 0; n < b1.Length; n++)
            {
                // Object.Equals compares each pair, so null elements match each other and value
                // types are compared by value after boxing.
                if (!Object.Equals(b1[n], b2[n])) { return false; }
            }
            return true;
        }
        public static string ValuesIsNullOrWhiteSpace(string str)
        {
            string value;
            // Null or blank text becomes ""; anything else is returned untrimmed.
            if (string.IsNullOrWhiteSpace(str))
            {
                value = "";
            }
            else
            {
                value = str;
            }
            return value;
        }
        public static string NumbelChangeLetter(int i)
        {
            string result = string.Empty;
            // 1 to 26 map to 'A' to 'Z' by adding 64, so 3 gives "C". Other values give an empty
            // string.
            if (i > 0 && i < 27)
            {
                result = ((char)(i + 64)).ToString();
            }
            return result;
        }

        /// <summary>
        /// 127 marks the offset as not yet read. Once the field is set, GetCurrTimeZone returns the
        /// cached value without reading the clock again.
        /// </summary>
        private static sbyte _timeZone = 127;
        public static sbyte GetCurrTimeZone()
        {
            if (_timeZone > 126)
            {
                // "%z" yields the signed whole-hour offset, such as "+8" or "-5", which
                // sbyte.TryParse reads as 8 or -5. A failed parse stores 0, and that value is
                // cached too.
                sbyte.TryParse(DateTime.Now.ToString("%z"), out _timeZone);
            }
            return _timeZone;
        }

        /// <summary>
        /// 得到客户端当前时区与GMT的分钟偏差
        /// </summary>
        /// <returns></returns>
        public static int GetCurrTimeZoneMin()
        {
            // Converts midnight on 1 January 1970, taken as UTC, to local time and returns the
            // difference in minutes, so UTC+8 gives 480. The offset is the one in effect on that
            // date.
            return (int)(TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)) - new DateTime(1970, 1, 1)).TotalMinutes;
        }

        /// <summary>
        /// 得到字符串str中的int，若转换有问题，返回false，返回给的值为0
        /// </summary>
        /// <param name="str"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool GetNumber(string str, out int result)
        {
            result = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    // Keeps only digits, dots and signs, so "-5" gives -5. The later
                    // Parse is done inside try/catch.
                    str = Regex.Replace(str, @"[^\d.+-]", "");
                    // A dot passes this pattern but int.Parse rejects it, so "1.5" throws, is
                    // logged and returns false with result 0. Text with no digits becomes "",
                    // which matches the pattern and then fails in the same way. "12kg" gives 12.
                    if (Regex.IsMatch(str, @"^[+-]?\d*[.]?\d*$"))
                    {
                        result = int.Parse(str);
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 得到字符串str中的int，若转换有问题，返回false，返回给的值为0
        /// </summary>
        /// <param name="str"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool GetNumber(string str, out uint result)
        {
            result = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    str = Regex.Replace(str, @"[^\d.+-]", "");
                    if (Regex.IsMatch(str, @"^[+-]?\d*[.]?\d*$"))
                    {
                        // uint.Parse throws OverflowException for a negative value such as "-5";
                        // the catch logs it, and the method returns false with result 0.
                        result = uint.Parse(str);
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 得到字符串str中的double，若转换有问题，返回false，返回给的值为0
        /// </summary>
        /// <param name="str"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool GetNumber(string str, out double result)
        {
            result = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    // Text that parses as it is, such as "-1e3", is used directly. Otherwise the
                    // class keeps digits, dots, '^' and signs, and removes everything else.
                    if (double.TryParse(str, out result))
                    {
                        return true;
                    }
                    str = System.Text.RegularExpressions.Regex.Replace(str, @"[^\d^.+-]", "");

                    // If this second attempt also fails, TryParse leaves result at 0 and false is
                    // returned. "3.5V" gives 3.5 here.
                    return double.TryParse(str, out result);
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 判断两个字典是否相等
        /// </summary>
        /// <param name="dicLeft"></param>
        /// <param name="dicRight"></param>
        /// <returns></returns>
        public static bool IsEquaDic(Dictionary<int, double> dicLeft, Dictionary<int, double> dicRight)
        {
            // Equal counts plus every left key present on the right means both hold the same key
            // set. Values are compared with CalRange.DoubleEquals instead of ==. A null dictionary
            // throws on Count.
            if (dicLeft.Count != dicRight.Count)
            {
                return false;
            }
            foreach (var item in dicLeft)
            {
                if (!dicRight.ContainsKey(item.Key))
                {
                    return false;
                }
                if (!CalRange.DoubleEquals(item.Value, dicRight[item.Key]))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 转换成科学计数法
        /// </summary>
        /// <param name="dValue"></param>
        /// <param name="decimalPlaces">尾数小数位数</param>
        /// <param name="dSciencePlaces">科学次幂位数</param>
        /// <returns></returns>
        public static string ScientificCountingMethod(double dValue, int decimalPlaces = 3, int dSciencePlaces = 0)
        {
            try
            {
                // Splits off the sign, then scales the magnitude into [1, 10) by repeated division
                // or multiplication by 10, counting the steps in n. 1500 becomes 1.5 with n 3 and
                // prints "1.500e+3". 0.5 becomes 5 with n 1 and prints "5.000e-1". dSciencePlaces
                // 2 pads the exponent, as in "e+03".
                int n = 0;
                string sign = "+";
                string valueSign = "";
                if (dValue < 0)
                {
                    valueSign = "-";
                    dValue = Math.Abs(dValue);
                }
                if (dValue >= 1)//10，>1
                {
                    while (dValue >= 10)
                    {
                        dValue /= 10;
                        n++;
                    }
                    sign = "+";
                }
                else//0.1,<1
                {
                    // Magnitudes below 1e-13, including zero, print as zero, so with the default
                    // places the result is "0.000e-0". This also keeps the multiply loop from
                    // running on zero, where it would never end.
                    if (dValue < 0.0000000000001)
                    {
                        dValue = 0;
                    }
                    else
                    {
                        while (dValue < 1)
                        {
                            dValue *= 10;
                            n++;
                        }
                    }
                    sign = "-";
                }
                return string.Format("{0}{1}e{2}{3}", (valueSign == "-"?"-":""),dValue.ToString(string.Format("f{0}", decimalPlaces)), sign, n.ToString(string.Format("D{0}", dSciencePlaces)));
            }
            catch (Exception ex)
            {
                // Any exception is logged and yields an empty string.
                LogNC.LogErr(string.Format("ExportShuntInfoSheet():{0}", ex.ToString()));
                return "";
            }
        }

        /// <summary>
        /// Rejects null or empty names and any name holding a slash, backslash, colon, comma,
        /// asterisk, question mark, quote, angle bracket or pipe. Names made only of spaces pass.
        /// </summary>
        public static bool IsValidFileName(string name)
        {
            bool isfilename = true;
            string[] stringArray = { "/", "\\", ":", ",", "*", "?", "\"", "<", ">", "|" };
            if (String.IsNullOrEmpty(name))
            {
                isfilename = false;
            }
            else
            {
                for (int i = 0; i < stringArray.Length; i++)
                {
                    if (name.Contains(stringArray[i]))
                    {
                        isfilename = false;
                    }
                }
            }
            return isfilename;
        }
    }
}
