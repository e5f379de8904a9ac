/*
 * Converts between text and byte lists. A BmsEnum.DataTypes value selects hex or ASCII handling,
 * and hex spacing and trimming are handed to AdapterConvert. HexStrToBytes and the list overload
 * of BytesToHexStr mirror each other. In ASCII mode both use code page 1252, and in escape mode
 * each escape text maps to one byte equal to its AdapterEnum.EscapeCharTypes value. Every method
 * catches exceptions, logs them through LogFile.LogErr and returns a fallback value instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Common
{
    public class BmsConvert
    {
        /// <summary>
        /// Only Hex data is reformatted, and any other type comes back unchanged. On an exception
        /// the result is an empty string, not the input.
        /// </summary>
        public static string HexStrEmptyFormat(string strData, BmsEnum.DataTypes t)
        {
            String result = String.Empty;
            try
            {
                switch (t)
                {
                    case BmsEnum.DataTypes.Hex:
                        return AdapterConvert.HexStrEmptyFormat(strData);
                    default:
                        return strData;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return result;
        }
        /// <summary>
        /// Uses the same dispatch as HexStrEmptyFormat, but trims through
        /// AdapterConvert.StrTrimEmpty.
        /// </summary>
        public static string StrTrimEmpty(string strData, BmsEnum.DataTypes t)
        {
            try
            {
                switch (t)
                {
                    case BmsEnum.DataTypes.Hex:
                        return AdapterConvert.StrTrimEmpty(strData);
                    default:
                        return strData;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strData;		//异常返回
            }
        }
        /// <summary>
        /// Null, empty or whitespace-only text gives an empty list before any dispatch. ASCII and
        /// ASCIIToHex take the character path, and every other data type is parsed as hex tokens.
        /// </summary>
        public static List<byte> HexStrToBytes(string strText, BmsEnum.DataTypes dataType = BmsEnum.DataTypes.Hex, BmsEnum.InputTypes inputType = BmsEnum.InputTypes.NonEscapeChar)
        {
            List<byte> resultList = new List<byte>();
            try
            {
                if (string.IsNullOrWhiteSpace(strText))
                    return resultList;
                if (dataType == BmsEnum.DataTypes.ASCII || dataType == BmsEnum.DataTypes.ASCIIToHex)
                {
                    string tmpText = strText;
                    switch (inputType)
                    {
                        case BmsEnum.InputTypes.NonEscapeChar:
                            // Code page 1252 maps each character to a single byte, so "AB" becomes
                            // 0x41 0x42.
                            resultList.AddRange(System.Text.Encoding.GetEncoding(1252).GetBytes(tmpText));
                            break;
                        case BmsEnum.InputTypes.EscapeChar:
                            {
                                // Maps each match start to its escape type and text length, so the
                                // second pass knows which byte to emit and how many characters to
                                // skip.
                                Dictionary<int, Tuple<AdapterEnum.EscapeCharTypes, int>> escapeCharTypeDic = new Dictionary<int, Tuple<AdapterEnum.EscapeCharTypes, int>>();
                                List<int> listEscapePos = new List<int>();
                                foreach (var escapeCharType in AdapterEnum.DefaultEscapeChar)
                                {
                                    var escapeCharText = AdapterEnum.Text(escapeCharType);
                                    // Skipping blank texts keeps IndexOf from matching at every
                                    // position without advancing.
                                    if (!string.IsNullOrWhiteSpace(escapeCharText))
                                    {
                                        int pos = 0;
                                        while ((pos = tmpText.IndexOf(escapeCharText, pos)) != -1)
                                        {
                                            escapeCharTypeDic[pos] = new Tuple<AdapterEnum.EscapeCharTypes, int>(escapeCharType, escapeCharText.Length);
                                            listEscapePos.Add(pos);
                                            // Moving past the whole match means matches of one
                                            // type never overlap.
                                            pos = pos + escapeCharText.Length;
                                        }
                                    }
                                }
                                // Matches were collected one type at a time, so sorting puts them
                                // back in text order before output is assembled.
                                listEscapePos.Sort();
                                int listEscapePosCount = listEscapePos.Count;
                                int dealPos = 0, escapePos = tmpText.Length;
                                // Take an escape text of length 4 at position 1 in a 6-character
                                // string. Character 0 is encoded, then the type byte is added and
                                // dealPos becomes 5. The tail step then adds character 5.
                                for (int i = 0; i < listEscapePosCount; i++)
                                {
                                    escapePos = listEscapePos[i];
                                    resultList.AddRange(System.Text.Encoding.GetEncoding(1252).GetBytes(tmpText.Substring(dealPos, escapePos - dealPos)));
                                    resultList.Add((byte)escapeCharTypeDic[escapePos].Item1);
                                    dealPos = escapePos + escapeCharTypeDic[escapePos].Item2;
                                }
                                // Encodes any plain text left after the last escape, or the whole
                                // string if no escape matched.
                                if (tmpText.Length > dealPos)
                                {
                                    resultList.AddRange(System.Text.Encoding.GetEncoding(1252).GetBytes(tmpText.Substring(dealPos, tmpText.Length - dealPos)));
                                }
                                break;
                            }
                    }
                }
                else
                {
                    // Splits on runs of whitespace after trimming, so any amount of spacing
                    // between tokens is accepted.
                    string[] bytesArray = Regex.Split(strText.Trim(), @"\s+", RegexOptions.IgnoreCase);
                    // A single token may be an unspaced hex run, so it is spaced by
                    // AdapterConvert.HexStrEmptyFormat and split again.
                    if (bytesArray.Length == 1)
                        bytesArray = Regex.Split(AdapterConvert.HexStrEmptyFormat(bytesArray[0]), @"\s+", RegexOptions.IgnoreCase);
                    foreach (string str in bytesArray)
                    {
                        // Each token is parsed as a base-16 number.
                        uint val = Convert.ToUInt32("0x" + str, 16);
                        // The cast keeps only the low byte, so a token like "1FF" becomes 0xFF. A
                        // bad token stops the loop and an empty list is returned.
                        resultList.Add((Byte)val);
                    }
                }

                return resultList;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return new List<byte>();
        }

        /// <summary>
        /// Takes text rather than bytes and behaves like HexStrEmptyFormat, except that an
        /// exception returns the input unchanged.
        /// </summary>
        public static string BytesToHexStr(string strData, BmsEnum.DataTypes t = BmsEnum.DataTypes.Hex)
        {
            try
            {
                switch (t)
                {
                    case BmsEnum.DataTypes.Hex:
                        return AdapterConvert.HexStrEmptyFormat(strData);
                    default:
                        return strData;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strData;
            }
        }
        /// <summary>
        /// ASCII and ASCIIToHex decode the bytes back to text. Every other data type renders each
        /// byte as two upper-case hex digits.
        /// </summary>
        public static string BytesToHexStr(List<byte> listValue, bool bSeparator = true, BmsEnum.DataTypes dataType = BmsEnum.DataTypes.Hex, BmsEnum.InputTypes inputType = BmsEnum.InputTypes.NonEscapeChar)
        {
            string tempStr = string.Empty;
            try
            {
                if(dataType == BmsEnum.DataTypes.ASCII || dataType == BmsEnum.DataTypes.ASCIIToHex)
                {
                    switch (inputType)
                    {
                        case BmsEnum.InputTypes.NonEscapeChar:
                            // Decodes with code page 1252, which turns each byte back into one
                            // character.
                            tempStr = System.Text.Encoding.GetEncoding(1252).GetString(listValue.ToArray());
                            break;
                        case BmsEnum.InputTypes.EscapeChar:
                            {
                                // Each escape occupies exactly one byte, so only its type is
                                // stored per position.
                                Dictionary<int, AdapterEnum.EscapeCharTypes> escapeCharTypeDic = new Dictionary<int, AdapterEnum.EscapeCharTypes>();
                                List<int> listEscapePos = new List<int>();
                                foreach (var escapeCharType in AdapterEnum.DefaultEscapeChar)
                                {
                                    int pos = 0;
                                    // Finds every byte whose value equals this escape type.
                                    while ((pos = listValue.IndexOf((Byte)escapeCharType, pos)) != -1)
                                    {
                                        escapeCharTypeDic[pos] = escapeCharType;
                                        listEscapePos.Add(pos);
                                        pos = pos + 1;
                                    }
                                }
                                listEscapePos.Sort();
                                int listEscapePosCount = listEscapePos.Count;
                                int dealPos = 0, escapePos = listValue.Count;
                                StringBuilder sbTempStr = new StringBuilder();
                                for (int i = 0; i < listEscapePosCount; i++)
                                {
                                    escapePos = listEscapePos[i];
                                    sbTempStr.Append(System.Text.Encoding.GetEncoding(1252).GetString(listValue.GetRange(dealPos, escapePos - dealPos).ToArray()));
                                    sbTempStr.Append(AdapterEnum.Text(escapeCharTypeDic[escapePos]));
                                    // Skips the single escape byte. For example, [0x41, E, 0x42],
                                    // where E is an escape type value, gives "A", then that type's
                                    // text, then "B".
                                    dealPos = escapePos + 1;
                                }
                                if (listValue.Count > dealPos)
                                {
                                    sbTempStr.Append(System.Text.Encoding.GetEncoding(1252).GetString(listValue.GetRange(dealPos, listValue.Count - dealPos).ToArray()));
                                }
                                tempStr = sbTempStr.ToString();
                                break;
                            }
                    };
                }
                else
                {
                    List<string> list = new List<string>();
                    foreach (byte val in listValue)
                    {
                        // The X2 format gives two upper-case digits, so 10 becomes "0A".
                        list.Add(val.ToString("X2"));
                    }
                    // With the separator, [0x0A, 0xFF] becomes "0A  FF" with two spaces; without
                    // it, the result is "0AFF".
                    if (bSeparator)
                        tempStr = string.Join("  ", list);
                    else
                        tempStr = string.Join("", list);
                
                }
                return tempStr;
            }
            catch (Exception ex)
            {
                // Returns whatever text was built before the exception, which is empty if the
                // failure came early.
                LogFile.LogErr(ex.ToString());
                return tempStr;
            }
        }
    }
}
