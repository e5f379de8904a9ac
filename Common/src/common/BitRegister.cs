/*
 * Describes one bit field inside a frame: where it sits (start bit, length, byte order), how its
 * raw value is scaled (factor, offset, min, max), its data format and its display text.
 * GetBitIndex turns the position and order into the absolute bit indices the field occupies.
 * SetBitRegView and SetInfo copy the field into grid and lookup objects. Static helpers convert
 * FormatType to and from short text names and group formats into the sets offered by different
 * editors. Equality with another BitRegister compares JSON text, while equality with Info compares
 * only name and comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// BIT寄存器
    /// </summary>
    [Serializable]
    public class BitRegister
    {
        // 从0开始
        private uint _startBit = 0;
        /// <summary>
        /// 从0开始
        /// </summary>
        public uint StartBit
        {
            // StartBit is an absolute bit index in the frame. GetBitIndex puts it first in the
            // list in Intel order and last in Motorola order.
            get { return _startBit; }
            set { _startBit = value; }
        }

        // 从1开始
        private uint _length = 0;
        /// <summary>
        /// 从1开始
        /// </summary>
        public uint Length
        {
            // GetBitIndex returns exactly Length indices for both byte orders. A Length of 0 gives
            // an empty list.
            get { return _length; }
            set { _length = value; }
        }

        // 未转化的最小值
        private double _dMin = 0;
        /// <summary>
        /// 未转化的最小值
        /// </summary>
        public double dMin
        {
            // dMin and dMax are stored and shown as given. Nothing in this class clamps or scales
            // values with them.
            get { return _dMin; }
            set { _dMin = value; }
        }

        // 未转化的最大值
        private double _dMax = 0;
        /// <summary>
        /// 未转化的最大值
        /// </summary>
        public double dMax
        {
            get { return _dMax; }
            set { _dMax = value; }
        }

        private string _unit = string.Empty;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        private uint _globalVariable = 0;
        public uint GlobalVariable
        {
            get { return _globalVariable; }
            set { _globalVariable = value; }
        }

        // 辅助ID
        private uint _auxID = 0;
        /// <summary>
        /// 辅助ID
        /// </summary>
        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }

        // 数据位置
        private uint _dataPos = 0;
        /// <summary>
        /// 数据位置
        /// </summary>
        public uint DataPos
        {
            get { return _dataPos; }
            set { _dataPos = value; }
        }

        // 数据格式
        private uint _nFormat = (uint)FormatType.Type_float;
        /// <summary>
        /// 数据格式
        /// </summary>
        public uint nFormat
        {
            // The format is held as a uint rather than FormatType, so it stores the enum's number.
            // It defaults to Type_float (6).
            get { return _nFormat; }
            set { _nFormat = value; }
        }

        private BmsEnum.ValueTypes _valueType = BmsEnum.ValueTypes.Signed;
        public BmsEnum.ValueTypes ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }

        // 字节序
        private uint _order = (uint)OrderType.Intel;
        /// <summary>
        /// 字节序
        /// </summary>
        public uint Order
        {
            // Holds an OrderType value as a uint. GetBitIndex handles only 0 (Motorola) and 1
            // (Intel); any other value yields an empty list.
            get { return _order; }
            set { _order = value; }
        }

        // 是否有符号
        private bool _isSigned = false;
        /// <summary>
        /// 是否有符号
        /// </summary>
        public bool IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }

        /// <summary>
        /// 系数
        /// </summary>
        public double dFactor { get; set; } = 1;

        /// <summary>
        /// 偏移量
        /// </summary>
        public double dOffset { get; set; } = 0;

        /// <summary>
        /// 帧字符串
        /// </summary>
        public string StringData { get; set; } = string.Empty;

        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The list defaults to empty rather than null. It is part of the JSON compared by
        /// Equals(BitRegister), so element order matters there.
        /// </summary>
        private List<string> _listCustomVar = new List<string>();
        public List<string> ListCustomVar
        {
            get { return _listCustomVar; }
            set { _listCustomVar = value; }
        }

        /// <summary>
        /// 构造
        /// </summary>
        public BitRegister()
        {
            // Sets the same defaults as the field initializers: float format, Intel order, factor
            // 1, offset 0, empty strings and a fresh custom-variable list.
            _name = string.Empty;
            _startBit = 0;
            _length = 0;
            _dMin = 0;
            _dMax = 0;
            _unit = string.Empty;
            _comment = string.Empty;
            _globalVariable = 0;
            _auxID = 0;
            _dataPos = 0;
            _nFormat = (uint)FormatType.Type_float;
            _order = (uint)OrderType.Intel;
            _isSigned = false;
            this.dFactor = 1;
            this.dOffset = 0;
            StringData = string.Empty;
            _listCustomVar = new List<string>();
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public BitRegister Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 值判断
        /// </summary>
        /// <param name="obj">索引对象</param>
        /// <returns></returns>
        public bool Equals(BitRegister obj)
        {
            // Serializes both objects with Newtonsoft default settings and compares the text, so
            // every public property counts, including ListCustomVar order and the exact text of
            // each double. A null argument serializes to "null" and never matches.
            string strObj = JsonConvert.SerializeObject(obj);
            return JsonConvert.SerializeObject(this).Equals(strObj);
        }

        /// <summary>
        /// 值判断
        /// </summary>
        /// <param name="obj">索引对象</param>
        /// <returns></returns>
        public bool Equals(Info obj)
        {
            // Only name and comment are compared, the same two fields SetInfo writes. obj and its
            // BitRegName must be non-null, or a NullReferenceException propagates, because this
            // overload has no try block.
            if (!obj.BitRegName.Equals(this.Name))
            {
                return false;
            }

            if (!obj.BitRegComment.Equals(this.Comment))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 格式枚举
        /// </summary>
        public enum FormatType
        {
            /// <summary>
            /// 无符号位
            /// </summary>
            Type_bit = 0,
            /// <summary>
            /// 8位无符号
            /// </summary>
            Type_uint8 = 1,
            /// <summary>
            /// 16位无符号
            /// </summary>
            Type_uint16 = 2,
            /// <summary>
            /// 32位无符号
            /// </summary>
            Type_uint32 = 3,
            /// <summary>
            /// 16位有符号
            /// </summary>
            Type_int16 = 4,
            /// <summary>
            /// 32位有符号
            /// </summary>
            Type_int32 = 5,
            /// <summary>
            /// 浮点数
            /// </summary>
            Type_float = 6,
            /// <summary>
            /// Double型
            /// </summary>
            Type_double = 7,
            /// <summary>
            /// 十六进制
            /// </summary>
            Type_hex = 8,
            /// <summary>
            /// 8位有符号
            /// </summary>
            Type_int8 = 9,
            /// <summary>
            /// 字符串
            /// </summary>
            Type_string = 10,
            /// <summary>
            /// 长整形
            /// </summary>
            Special_Long = 11,
            /// <summary>
            /// Float型
            /// </summary>
            Special_Float = 12,
            /// <summary>
            /// Double型
            /// </summary>
            Special_Double = 13,
            /// <summary>
            /// Type_Count gets the value 14, one past Special_Double, and the string-data formats
            /// after it continue from 15. Inserting a member earlier shifts all of their numbers,
            /// which matters because nFormat stores the number.
            /// </summary>
            Type_Count,

            //字符串数据的格式
            UnicodeSeparateByte,
            LittleEndianUnicode,
            ASCII,
            HexSeparateByte16,
            HEXSeparateByte16,
            HexLittleEndianInt,
            HexSeparateLongInt,
            HexLittleEndianFloat,
            DecimalLittleEndianLongInt,
            DecimalLittleEndianByte,
        }

        /// <summary>
        /// 位序 0:Motorola 1:Intel
        /// </summary>
        public enum OrderType
        {
            Motorola = 0,
            Intel = 1,
        }

        /// <summary>
        /// 枚举转字符串
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string FormatToStr(FormatType t)
        {
            string str = string.Empty;
            try
            {
                // Only the Type_ formats 0 to 10 have names. Special_ formats, Type_Count and the
                // string-data formats match no case and return an empty string.
                switch (t)
                {
                    case FormatType.Type_bit:
                        str = "bit";
                        break;
                    case FormatType.Type_uint8:
                        str = "uint8";
                        break;
                    case FormatType.Type_uint16:
                        str = "uint16";
                        break;
                    case FormatType.Type_uint32:
                        str = "uint32";
                        break;
                    case FormatType.Type_int16:
                        str = "int16";
                        break;
                    case FormatType.Type_int32:
                        str = "int32";
                        break;
                    case FormatType.Type_float:
                        str = "float";
                        break;
                    case FormatType.Type_double:
                        str = "double";
                        break;
                    case FormatType.Type_hex:
                        str = "hex";
                        break;
                    case FormatType.Type_int8:
                        str = "int8";
                        break;
                    case FormatType.Type_string:
                        str = "string";
                        break;
                }

                return str;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 字符串转枚举
        /// </summary>
        /// <param name="strFormat"></param>
        /// <returns></returns>
        public static FormatType FormatToStr(string strFormat)
        {
            // The comparisons are ordinal and case-sensitive, so unmatched text such as "Float"
            // returns Type_bit, the same as "bit". A null string throws inside the try, is logged,
            // and also returns Type_bit.
            FormatType type = FormatType.Type_bit;
            try
            {
                if (strFormat.Equals("bit"))
                {
                    type = FormatType.Type_bit;
                }

                else if (strFormat.Equals("uint8"))
                {
                    type = FormatType.Type_uint8;
                }

                else if (strFormat.Equals("uint16"))
                {
                    type = FormatType.Type_uint16;
                }

                else if (strFormat.Equals("uint32"))
                {
                    type = FormatType.Type_uint32;
                }

                else if (strFormat.Equals("int16"))
                {
                    type = FormatType.Type_int16;
                }

                else if (strFormat.Equals("int32"))
                {
                    type = FormatType.Type_int32;
                }

                else if (strFormat.Equals("float"))
                {
                    type = FormatType.Type_float;
                }

                else if (strFormat.Equals("double"))
                {
                    type = FormatType.Type_double;
                }

                else if (strFormat.Equals("hex"))
                {
                    type = FormatType.Type_hex;
                }

                else if (strFormat.Equals("int8"))
                {
                    type = FormatType.Type_int8;
                }

                else if (strFormat.Equals("string"))
                {
                    type = FormatType.Type_string;
                }

                return type;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return type;
            }
        }

        /// <summary>
        /// 是否是浮点型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsFloat(FormatType t)
        {
            // The Special_Float variant counts as float too, so callers need no separate check.
            if (t == FormatType.Type_float || t == FormatType.Special_Float)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否是双精度型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsDouble(FormatType t)
        {
            // The Special_Double variant counts as double as well.
            if (t == FormatType.Type_double || t == FormatType.Special_Double)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获得BIT位在整个帧中的索引
        /// </summary>
        /// <returns></returns>
        public List<uint> GetBitIndex()
        {
            List<uint> list = new List<uint>();
            try
            {
                // Intel order gives consecutive ascending indices; for example, StartBit 3 with
                // Length 4 gives [3, 4, 5, 6].
                if (Order == (uint)OrderType.Intel)
                {
                    for (uint i = StartBit; i< StartBit + Length; i++) //以Intel格式计算
                    {
                        list.Add(i);
                    }
                }
                else if (Order == (uint)OrderType.Motorola) //以Motorola格式计算
                {
                    // Walks from StartBit down toward bit 0 of the current byte, then jumps by 15
                    // from a byte's bit 0 (index 8n) to bit 7 of the next byte (8n + 15). Each
                    // index is inserted at the front, so StartBit ends up last. For example,
                    // StartBit 1 with Length 4 visits 1, 0, 15, 14 and returns [14, 15, 0, 1].
                    uint index = StartBit;
                    for (int i = 0; i < Length; i++)
                    {
                        list.Insert(0, index);
                        if (index % 8 == 0)
                        {
                            index += 15;
                        }
                        else
                        {
                            index--;
                        }
                    }

                    // StartBit is inserted first and every later index goes before it, so this
                    // check logs only when the list is empty, that is with Length 0. The list is
                    // returned either way.
                    if (list.Count == 0 || list.Last() != StartBit)
                    {
                        LogFile.LogErr("Motorola格式计算位置索引失败!");
                    }
                }
                // Any other Order value skips both branches and returns an empty list without
                // logging.
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 信息解析
        /// </summary>
        /// <param name="infoItem">通用的信息结构体</param>
        public void SetInfo(Info infoItem)
        {
            try
            {
                // Fills only the bit-level fields of infoItem and leaves chip and register fields
                // to the caller. A null infoItem is logged rather than thrown.
                infoItem.BitRegName = this.Name;
                infoItem.BitRegComment = this.Comment;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// BitRegister数据转BitRegView数据
        /// </summary>
        public void SetBitRegView(BitRegView bitView)
        {
            try
            {
                // Numbers become text through ToString under the current culture, so a factor of
                // 0.5 can appear as "0,5" on some systems. Order is narrowed to a byte, and
                // nFormat is passed through as its number.
                bitView.Name = this.Name;
                bitView.Start = this.StartBit.ToString();
                bitView.Len = this.Length.ToString();
                bitView.BitOrder = (byte)this.Order;
                bitView.Min = this.dMin.ToString();
                bitView.Max = this.dMax.ToString();
                bitView.Unit = this.Unit;
                bitView.BitFormat = this.nFormat;
                bitView.ListCustomVar = this.ListCustomVar;
                bitView.Factor = this.dFactor.ToString();
                bitView.Offset = this.dOffset.ToString();
                bitView.Comment = this.Comment;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 获取IF字符串
        /// </summary>
        /// <param name="strPrefix">前缀</param>
        /// <returns></returns>
        public string GetIfStr(string strPrefix)
        {
            // Joins the prefix and the name with an underscore; for example, prefix "A" and Name
            // "Temp" give "A_Temp".
            return string.Format("{0}_{1}", strPrefix, Name);
        }

        /// <summary>
        /// 格式
        /// </summary>
        public static FormatType[] BitFormatType =
        {
            FormatType.Type_bit,
            FormatType.Type_uint8,
            FormatType.Type_uint16,
            FormatType.Type_uint32,
            FormatType.Type_int16,
            FormatType.Type_int32,
            FormatType.Type_float,
            FormatType.Type_int8,
            FormatType.Type_string,
        };

        /// <summary>
        /// Same order as GarravexFormatType. Unlike Rs485FormatType, it has no string entry.
        /// </summary>
        public static FormatType[] Rs485BinFormatType =
        {
            FormatType.Type_int8,
            FormatType.Type_uint8,
            FormatType.Type_int16,
            FormatType.Type_uint16,
            FormatType.Type_int32,
            FormatType.Type_uint32,
            FormatType.Type_float,
            FormatType.Type_double,
        };

        public static FormatType[] GarravexFormatType =
        {
            FormatType.Type_int8,
            FormatType.Type_uint8,
            FormatType.Type_int16,
            FormatType.Type_uint16,
            FormatType.Type_int32,
            FormatType.Type_uint32,
            FormatType.Type_float,
            FormatType.Type_double,
        };

        /// <summary>
        /// The first eight entries match Rs485BinFormatType in the same positions, and Type_string
        /// is appended as index 8.
        /// </summary>
        public static FormatType[] Rs485FormatType =
        {
            FormatType.Type_int8,
            FormatType.Type_uint8,
            FormatType.Type_int16,
            FormatType.Type_uint16,
            FormatType.Type_int32,
            FormatType.Type_uint32,
            FormatType.Type_float,
            FormatType.Type_double,
            FormatType.Type_string,
        };
    }
}
