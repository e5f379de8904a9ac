/*
 * Turns a value into frame bytes according to a stored format: data type, byte order, an optional
 * special word order, content kind and write mode. CheckDataType and CheckIntegerAndDecimalLen
 * reject combinations the format cannot express. GetBytes builds the bytes, converting numbers
 * through the host's BitConverter and then reordering them. The OtherConvertThis and
 * ThisConvertOther methods copy only the byte order, data type and special order to and from the
 * forwarding service's structures, as plain integers.
 */
using System;
using System.Collections.Generic;
using Common.ExternalAdapter;

namespace Common
{
    /// <summary>
    /// 写入数据的格式: data type, byte order (or a special word order for 32/64-bit values) and
    /// whether the value replaces bytes of the frame or is added into it.
    /// </summary>
    [Serializable]
    public class InsertDataFormat
    {
        /// <summary>
        /// With no arguments, a format describes a big-endian uint16 carried as hex that replaces
        /// frame bytes, with no special word order.
        /// </summary>
        public AdapterEnum.ProtocolTypes ProtocolType { get; set; } = AdapterEnum.ProtocolTypes.Custom;
        public AdapterEnum.DataContentTypes DataContentType { get; set; } = AdapterEnum.DataContentTypes.Hex;
        public AdapterEnum.DataTypes DataType { get; set; } = AdapterEnum.DataTypes.Type_uint16;
        public AdapterEnum.EndianTypes EndianType { get; set; } = AdapterEnum.EndianTypes.Big;
        public AdapterEnum.SpecialEndianTypes SpecifyParseType { get; set; } = AdapterEnum.SpecialEndianTypes.Undefined;
        public AdapterEnum.WriteTypes WriteType { get; set; } = AdapterEnum.WriteTypes.Replace;

        public InsertDataFormat() { }

        public InsertDataFormat(AdapterEnum.DataContentTypes dataContentType)
        {
            DataContentType = dataContentType;
        }

        public InsertDataFormat(AdapterEnum.ProtocolTypes t)
        {
            ProtocolType = t;
        }

        public InsertDataFormat(AdapterEnum.ProtocolTypes t, AdapterEnum.DataContentTypes dataContentType)
        {
            ProtocolType = t;
            DataContentType = dataContentType;
        }

        public InsertDataFormat Clone() { return Serializer.CloneObject<InsertDataFormat>(this); }

        /// <summary>
        /// A special word order fits only a data type of its width (32 or 64 bits).
        /// </summary>
        public bool CheckDataType(out string strErr)
        {
            strErr = string.Empty;
            // Count bounds the valid data types, so an integer cast into the enum at or past it is
            // rejected here.
            if (DataType >= AdapterEnum.DataTypes.Count)
            {
                strErr = string.Format("数据类型{0}无效", (int)DataType);
                return false;
            }
            if (SpecifyParseType != AdapterEnum.SpecialEndianTypes.Undefined)
            {
                // Hex, string and bit are looked up as width 0, and other types by their bit
                // length (int32 as 32). The special order must be among the names
                // GetSpecialEndianTypes lists for that width.
                uint nBitLen = (DataType == AdapterEnum.DataTypes.Type_hex || DataType == AdapterEnum.DataTypes.Type_string || DataType == AdapterEnum.DataTypes.Type_bit)
                    ? 0 : AdapterEnum.GetDataTypeBitLen(DataType);
                // The match is made on display text, so the order's Text must equal an entry in
                // the list exactly.
                if (!AdapterEnum.GetSpecialEndianTypes((int)nBitLen).Contains(AdapterEnum.Text(SpecifyParseType)))
                {
                    strErr = string.Format("数据类型{0}不支持解析方式{1}", AdapterEnum.Text(DataType), AdapterEnum.Text(SpecifyParseType));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ASCII content carries a value as its decimal text (integer and decimal digits), which a
        /// bit or a hex value does not have.
        /// </summary>
        public bool CheckIntegerAndDecimalLen(AdapterEnum.DataContentTypes dataContentType, out string strErr)
        {
            strErr = string.Empty;
            // Any other pairing of content and data type passes this check.
            if (dataContentType == AdapterEnum.DataContentTypes.ASCII
                && (DataType == AdapterEnum.DataTypes.Type_bit || DataType == AdapterEnum.DataTypes.Type_hex))
            {
                strErr = string.Format("{0}内容不支持数据类型{1}", AdapterEnum.Text(dataContentType), AdapterEnum.Text(DataType));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 按格式把值变为字节: integers and floats in the byte order set; hex text as its bytes,
        /// a string as its ASCII bytes.
        /// </summary>
        public List<byte> GetBytes(double value, string strValue)
        {
            byte[] buf;
            // Integers are rounded before the cast, and Math.Round rounds halves to even, so 2.5
            // gives 2 and 3.5 gives 4. Int8 casts through sbyte, so -1 becomes 0xFF. Float and
            // double are not rounded.
            switch (DataType)
            {
                case AdapterEnum.DataTypes.Type_bit:
                case AdapterEnum.DataTypes.Type_uint8: buf = new byte[] { (byte)Convert.ToUInt64(Math.Round(value)) }; break;
                case AdapterEnum.DataTypes.Type_int8: buf = new byte[] { (byte)(sbyte)Math.Round(value) }; break;
                case AdapterEnum.DataTypes.Type_uint16: buf = BitConverter.GetBytes((UInt16)Math.Round(value)); break;
                case AdapterEnum.DataTypes.Type_int16: buf = BitConverter.GetBytes((Int16)Math.Round(value)); break;
                case AdapterEnum.DataTypes.Type_uint32: buf = BitConverter.GetBytes((UInt32)Math.Round(value)); break;
                case AdapterEnum.DataTypes.Type_int32: buf = BitConverter.GetBytes((Int32)Math.Round(value)); break;
                case AdapterEnum.DataTypes.Type_float: buf = BitConverter.GetBytes((float)value); break;
                case AdapterEnum.DataTypes.Type_double: buf = BitConverter.GetBytes(value); break;
                // Hex and string results return here and skip every byte-order step below.
                case AdapterEnum.DataTypes.Type_hex: return AdapterConvert.HexStrToListByte(strValue);
                // Type_string and any type not listed above fall through to ASCII bytes.
                default: return new List<byte>(System.Text.Encoding.ASCII.GetBytes(strValue));
            }
            // buf is little-endian (host order on the supported machines); make it ABCD first.
            Array.Reverse(buf);
            List<byte> list = new List<byte>(buf);
            // A single byte has no order to change, so uint8, int8 and bit return here.
            if (buf.Length == 1)
            {
                return list;
            }
            // Special orders are matched by the ending of the enum member name. For an int32 of
            // 0x11223344 the list is 11 22 33 44 (ABCD): CDAB gives 33 44 11 22, BADC gives 22 11
            // 44 33, and DCBA gives 44 33 22 11.
            string order = SpecifyParseType == AdapterEnum.SpecialEndianTypes.Undefined ? null : SpecifyParseType.ToString();
            if (order == null)
            {
                // With no special order, Little simply reverses the list, giving DCBA.
                if (EndianType == AdapterEnum.EndianTypes.Little) list.Reverse();
            }
            else if (order.EndsWith("CDAB") || order.EndsWith("GHEFCDAB"))
            {
                list = SwapWords(list);
            }
            else if (order.EndsWith("BADC") || order.EndsWith("BADCFEHG"))
            {
                // Swaps the two bytes inside each 16-bit word and keeps the words in place.
                for (int i = 0; i + 1 < list.Count; i += 2)
                {
                    byte b = list[i]; list[i] = list[i + 1]; list[i + 1] = b;
                }
            }
            else if (order.EndsWith("DCBA") || order.EndsWith("HGFEDCBA"))
            {
                list.Reverse();
            }
            return list;
        }

        /// <summary>
        /// Reverses the order of the two-byte pairs but keeps the byte order inside each pair. 11
        /// 22 33 44 55 66 77 88 becomes 77 88 55 66 33 44 11 22.
        /// </summary>
        private static List<byte> SwapWords(List<byte> list)
        {
            List<byte> ret = new List<byte>();
            for (int i = list.Count - 2; i >= 0; i -= 2)
            {
                ret.Add(list[i]);
                ret.Add(list[i + 1]);
            }
            return ret;
        }

        /// <summary>从转发代理服务的结构转换过来</summary>
        public bool OtherConvertThis(DataInsertFormatInfo info)
        {
            // A null info returns false. Otherwise Set validates the three values before any of
            // them is stored.
            if (info == null) return false;
            return Set(info.EndianType, info.DataType, info.SpecifyTransferType);
        }

        public bool OtherConvertThis(DataConversionFormatInfo info)
        {
            if (info == null) return false;
            return Set(info.EndianType, info.DataType, info.SpecifyTransferType);
        }

        public bool ThisConvertOther(DataInsertFormatInfo info)
        {
            if (info == null) return false;
            // ProtocolType, DataContentType and WriteType are not carried over; only these three
            // enums are written as bytes.
            info.EndianType = (byte)EndianType;
            info.DataType = (byte)DataType;
            info.SpecifyTransferType = (byte)SpecifyParseType;
            return true;
        }

        public bool ThisConvertOther(DataConversionFormatInfo info)
        {
            if (info == null) return false;
            info.EndianType = (byte)EndianType;
            info.DataType = (byte)DataType;
            info.SpecifyTransferType = (byte)SpecifyParseType;
            return true;
        }

        private bool Set(int nEndian, int nDataType, int nSpecify)
        {
            // If any one of the three values is out of range, all three are refused together. The
            // format then stays unchanged and the error is logged.
            if (nEndian >= (int)AdapterEnum.EndianTypes.Count || nDataType >= (int)AdapterEnum.DataTypes.Count
                || nSpecify >= (int)AdapterEnum.SpecialEndianTypes.Count)
            {
                LogFile.LogErr(string.Format("写入格式无效:字节序{0},数据类型{1},解析方式{2}", nEndian, nDataType, nSpecify));
                return false;
            }
            EndianType = (AdapterEnum.EndianTypes)nEndian;
            DataType = (AdapterEnum.DataTypes)nDataType;
            SpecifyParseType = (AdapterEnum.SpecialEndianTypes)nSpecify;
            return true;
        }
    }
}
