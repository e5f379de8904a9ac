/*
 * Models one signal in a frame: its bit layout (iStartBit, iLength, Order), its scaling (dFactor,
 * dOffset), its last decoded raw and physical values, and descriptive and control metadata.
 * Decoding calls GetBitIndex to list the frame bits the signal covers, then
 * GetRawValue(List<byte>) gathers those bits into nRawValue and passes it to GARRAVEX.GetValue to
 * fill dValue. GetValue, GetRawValue() and SetSignalView only format these stored fields, so they
 * reflect the last extraction, or zeros before any. GetValueRange and IsValidValue derive the
 * allowed physical range from length, sign, factor and offset. Multiplexor pairs move as a flat
 * comma list through GetMultiplexorValue and SetMultiplexorValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Common.BmsEnum;
using static Common.BitRegister;
using static Common.GARRAVEX;

namespace Common
{
    [Serializable]
    public class GARRAVEXSignal
    {
        /// <summary>
        /// Numbers attribute slots from 0: Access is 0, StepLen is 1, and CycleTime through
        /// MultiplexerValue follow as 2 to 6.
        /// </summary>
        public enum CustomAttr : int
        {
            Access = 0,
            StepLen = 1,
            CycleTime,
            DataType,
            DataFormat,
            CtrolSigName,
            MultiplexerValue,
        }

        private EndianTypes _endianType = EndianTypes.Intel;

        private ValueTypes _valueType = ValueTypes.Signed;

        /// <summary>
        /// The defaults describe a signed, Intel-ordered signal with factor 1 and offset 0 that
        /// occupies no bits yet. Order and EndianType are separate fields, and both start on Intel
        /// here.
        /// </summary>
        public GARRAVEXSignal()
        {
            iStartBit = 0;
            iLength = 0;
            dFactor = 1.0;
            dOffset = 0;
            dMininum = 0;
            dMaxinum = 0;
            dValue = 0;
            nRawValue = 0;
            IsSigned = true;
            // 0:Motorola ,1:Intel
            Order = 1;
            MultiplexerType = string.Empty;
            MultiplexerValue = string.Empty;
            Unit = string.Empty;
            strName = string.Empty;
            strComment = string.Empty;
            Receiver = new List<string>();
            GlobalVariable = 0;
            AuxID = 1;
            DataPos = 0;
            Selected = false;
            ReadWrite = ReadWrite.Read_Only;
            StepLength = 0;
            CycleTime = 0;
            ListCustomVar = new List<string>();
            // The format defaults to code 5, and DataType 0 means the raw data is extracted as is.
            DataFormat = 5;
            //默认设置为0 表示为原始数据提取
            DataType = 0;
            ValueTab = new ValueTable();
            DicMultiplexorValue = new Dictionary<string, string>();
            CtrlType = CtrlSignalType.General;
            _valueType = ValueTypes.Signed;
            _endianType = EndianTypes.Intel;
        }

        #region 变量

        /// <summary>
        /// 所在帧的哪一个位置开始(从0开始 0~7)
        /// </summary>
        public uint iStartBit { get; set; }

        /// <summary>
        /// 信号的bit数,长度
        /// </summary>
        public uint iLength { get; set; }

        /// <summary>
        /// 因子
        /// </summary>
        public double dFactor { get; set; }

        /// <summary>
        /// 偏移
        /// </summary>
        public double dOffset { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public double dMininum { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public double dMaxinum { get; set; }

        /// <summary>
        /// 计算后的值
        /// </summary>
        public double dValue { get; set; }

        /// <summary>
        /// 原始值
        /// </summary>
        public UInt64 nRawValue { get; set; }
        /// <summary>
        /// 是否为有符号值
        /// </summary>
        public bool IsSigned { get; set; }

        /// <summary>
        /// 排列顺序0:Motorola格式,1:Intel格式。
        /// </summary>
        public byte Order { get; set; }

        /// <summary>
        /// 多路复用开关标记
        /// </summary>
        public string MultiplexerType { get; set; }

        /// <summary>
        /// 多路复用开关标记 值 M开头表示开关，数字是开关值<!-- --> m开头的是<!-- -->M开关的值用逗号隔开多个值
        /// </summary>
        public string MultiplexerValue { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 信号名称
        /// </summary> 
        public string strName { get; set; }

        /// <summary>
        /// 信号备注
        /// </summary>
        public string strComment { get; set; }

        /// <summary>
        /// 接收节点
        /// </summary>
        public List<string> Receiver { get; set; }

        /// <summary>
        /// 变量索引
        /// </summary>
        public uint GlobalVariable { get; set; }

        /// <summary>
        /// 辅助源通道号，与这内<!-- -->AuxID_DataPos两个属性共同计算辅助数据
        /// </summary>
        public uint AuxID { get; set; }
        /// <summary>
        ///辅助数据位置
        /// </summary>
        public uint DataPos { get; set; }

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// 读写权限
        /// </summary>
        public ReadWrite ReadWrite { get; set; }

        /// <summary>
        /// 默认调整值
        /// </summary>
        public int StepLength { get; set; }

        /// <summary>
        /// 默认循环时间
        /// </summary>
        public uint CycleTime { get; set; }

        /// <summary>
        /// 自定义变量组
        /// </summary>
        public List<string> ListCustomVar { get; set; }

        /// <summary>
        /// 信号数据提取的数据格式
        /// </summary>
        public byte DataType { get; set; }

        /// <summary>
        /// 数据格式
        /// </summary>
        public byte DataFormat { get; set; }
        /// <summary>
        /// The setter stores the value as given, and nothing here keeps it in step with Order.
        /// </summary>
        public EndianTypes EndianType
        {
            get
            {
                return _endianType;
            }
            set
            {
                _endianType = value;
            }
        }
        public ValueTypes ValueType
        {
            get
            {
                return _valueType;
            }

            set
            {
                _valueType = value;
            }
        }

        /// <summary>
        /// 控制信号类型
        /// </summary>
        public CtrlSignalType CtrlType { get; set; }

        /// <summary>
        /// 多路复用开关值
        /// </summary>
        public Dictionary<string, string> DicMultiplexorValue { get; set; }

        /// <summary>
        /// 枚举值表，名称为空时对应的是枚举，名称不为空时对应的是数值表VAL_TABLE_
        /// </summary>
        public ValueTable ValueTab { get; set; }
        #endregion

        #region 方法

        /// <summary>
        /// Copies the signal through Serializer.CloneObject.
        /// </summary>
        public GARRAVEXSignal Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 判断 Equals()
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(GARRAVEXSignal obj )
        {
            //序列化对象然后再做判断
            string strObj = JsonConvert.SerializeObject(obj);
            // Both signals are turned into JSON, and equality means the two JSON texts match
            // character for character, so every serialized property counts.
            string strLocal = JsonConvert.SerializeObject(this);
            if (!strLocal.Equals(strObj))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares only the signal name with the Info entry's SignalName; it is case-sensitive,
        /// and all other fields are ignored.
        /// </summary>
        public bool Equals(DBCview.Info obj)
        {
            if (!obj.SignalName.Equals(strName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches a SignalView by name alone, in the same way as the Info overload.
        /// </summary>
        public bool Equals(SignalView obj)
        {
            if (!obj.Name.Equals(strName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Formats the last computed physical value with six decimals, so 3.5 becomes "3.500000".
        /// </summary>
        public string GetValue()
        {
            return dValue.ToString("0.000000");
        }

        /// <summary>
        /// Shows the last extracted raw value as uppercase hex with no prefix, so 255 becomes "FF".
        /// </summary>
        public string GetRawValue()
        {
            return nRawValue.ToString("X");
        }

        /// <summary>
        /// Joins the custom variable names with commas. A null or empty list gives an empty string.
        /// </summary>
        public string GetCustomVarStr()
        {
            string result = string.Empty;
            try
            {
                if (this.ListCustomVar != null && this.ListCustomVar.Count > 0)
                {
                    result = string.Join(",", this.ListCustomVar);
                }
                return result;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return result;
            }
        }

        /// <summary>
        /// Only lengths up to 64 bits are accepted, since the raw value is 64 bits wide.
        /// </summary>
        public bool IsValidLength()
        {
            if (iLength > 64)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 最大值与最小值,允许的范围，不是实际的值范围
        /// </summary>
        /// <param name="dMax"></param>
        /// <param name="dMin"></param>
        /// <returns></returns>
        public bool GetValueRange(ref double dMax, ref double dMin)
        {
            // The result describes what the bit width can hold after scaling, not what has been
            // observed. It returns false when the length is over 64 or when the calculation
            // throws.
            try
            {
                if (!IsValidLength())
                {
                    return false;
                }

                UInt64 max = 0;
                Int64 min = 0;
                if (IsSigned)
                {
                    // For signed signals the shift is 1 << (iLength - 1), because subtraction
                    // binds tighter than the shift. With iLength 8, max is 127 and min is -128.
                    max = (1ul << (int)iLength - 1) - 1;
                    min = 0 - (Int64)(max) - 1;
                }
                else
                {
                    // Unsigned signals keep min at 0; with iLength 8 max is 255. At iLength 64 the
                    // full UInt64 range is used.
                    max = iLength >= 64 ? UInt64.MaxValue : (1ul << (int)iLength) - 1;
                }

                // The integer limits are scaled like a raw value. For example, with factor 0.5 and
                // offset -10, signed 8 bits gives dMax 53.5 and dMin -74.
                dMax = (max) * dFactor + dOffset;
                dMin = (min) * dFactor + dOffset;
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }

        }

        /// <summary>
        /// Fills dMax and dMin through GetValueRange and then checks dTemp against them. Both
        /// bounds are inclusive, and if no range can be computed the value is rejected.
        /// </summary>
        public bool IsValidValue(double dTemp, ref double dMax, ref double dMin)
        {
            try
            {
                if (!GetValueRange(ref dMax, ref dMin))
                {
                    return false;
                }

                if (dTemp < dMin || dTemp > dMax)
                {

                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns frame bit numbers ordered from the signal's least significant bit upward. An
        /// Order other than 0 or 1 yields an empty list.
        /// </summary>
        public List<uint> GetBitIndex()
        {
            List<uint> list = new List<uint>();
            try
            {

                // Intel order counts upward from the start bit, so start 3 with length 4 gives [3,
                // 4, 5, 6].
                if (Order == 1)
                {
                    for (uint i = iStartBit; i < iStartBit + iLength; i++)
                    {
                        list.Add(i);
                    }
                }
                else if (Order == 0)
                {
                    // For Motorola order the start bit is the most significant bit. Each bit is
                    // inserted at the front, and the walk moves down within a byte; at a byte's
                    // bit 0 it jumps 15 to the top bit of the next byte.
                    uint nextbit = iStartBit;
                    for (int i = 0; i < iLength; i++)
                    {
                        list.Insert(0, nextbit);
                        // Trace with start 7 and length 10: 7 down to 0, then 15 and 14. The final
                        // list is [14, 15, 0, 1, 2, 3, 4, 5, 6, 7].
                        if (nextbit % 8 == 0)
                        {
                            nextbit += 15;
                        }
                        else
                        {
                            nextbit -= 1;
                        }
                    }
                    // The start bit is inserted first, so it should end up last. A failure is
                    // logged when the list is empty or that does not hold.
                    if (list.Count == 0 || list.Last() != iStartBit)
                    {
                        LogFile.LogErr("Motorola格式计算位置索引失败!");
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return list;
            }
        }

        /// <summary>
        /// 根据开始位置，长度，Order,Interval,源数据.
        /// </summary>
        /// <param name="listData"></param>
        public void GetRawValue(List<byte> listData)
        {
            try
            {
                // Entry i of the bit list becomes bit i of the raw value, so the list order from
                // GetBitIndex sets the significance of each bit.
                var list = GetBitIndex();
                // The raw value is cleared first, so no bits carry over from an earlier frame.
                nRawValue = 0;
                string strValue;
                for (int i = 0; i < list.Count; i++)
                {
                    // List positions from 64 on do not fit the 64-bit raw value and are skipped, as
                    // are bits whose byte is missing from listData; both read as 0.
                    if (i < 64)
                    {
                        // A frame bit number splits into a byte index and a bit within that byte.
                        // For example, bit 13 is byte 1, bit 5.
                        var index = (int)list[i] / 8;
                        int shiftbit = (int)list[i] % 8;
                        if (listData.Count > index)
                        {
                            byte bVal = (byte)(listData[index] >> shiftbit & 0x01);

                            if (bVal != 0)
                            {
                                // Example: Intel start 3, length 4, first byte 0x78. Bits 3 to 6
                                // are all set, so nRawValue becomes 0xF.
                                nRawValue |= ((ulong)bVal) << i;
                            }
                        }
                    }
                }
                // GARRAVEX.GetValue receives the raw value together with factor, offset, sign and
                // length, and its result becomes the stored physical value.
                dValue = GARRAVEX.GetValue(nRawValue, dFactor, dOffset, IsSigned, (int)iLength, out strValue, 0, 0);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// Copies the fields into the view as display strings. Factor and offset use six decimals,
        /// and raw and physical values come from the last extraction.
        /// </summary>
        public void SetSignalView(SignalView item)
        {
            item.Name = strName;
            item.RawValue = GetRawValue();
            item.strValue = GetValue();
            item.StepLen = StepLength.ToString();
            item.CycleTime = CycleTime.ToString();
            item.Unit = Unit;
            item.Factor = dFactor.ToString("0.000000");
            item.Offset = dOffset.ToString("0.000000");
            item.Start = iStartBit.ToString();
            item.Len = iLength.ToString();
            item.Min = dMininum.ToString();
            item.Max = dMaxinum.ToString();
            item.Signed = IsSigned;
            item.Order = Order;
            item.DataFormat = DataFormat;
            item.EndianType = _endianType;
            item.ValueType = _valueType;
            item.Comment = strComment;
            item.ReadWrite = ReadWrite.ToString();
            // The view gets its own new list, so later changes to either list do not affect the
            // other.
            item.ListCustomVar = new List<string>();
            if (this.ListCustomVar != null)
            {
                item.ListCustomVar.AddRange(this.ListCustomVar);
            }
        }

        /// <summary>
        /// Builds a new Grouping that holds clones of the groups in gro whose Name matches one of
        /// this signal's custom variables. Names without a match are skipped, and Find takes the
        /// first match.
        /// </summary>
        public Grouping GetGrouping(Grouping gro)
        {
            Grouping group = new Grouping();
            try
            {
                foreach (var strCus in this.ListCustomVar)
                {
                    var tj = gro.ListCusGroup.Find(p => p.Name.Equals(strCus));
                    if (tj != null)
                    {
                        group.ListCusGroup.Add(tj.Clone());
                    }
                }
                return group;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return group;
            }
        }

        /// <summary>
        /// Joins the prefix and the name with an underscore, so "IF" and "Volt" give "IF_Volt".
        /// </summary>
        public string GetIfStr(string strPrefix)
        {
            return $"{strPrefix}_{strName}";
        }

        /// <summary>
        /// 获取物理真实长度 以bit为单位
        /// </summary>
        public uint GetLength()
        {
            // Non-string, non-character data types keep iLength as their bit size.
            var tobit = iLength;
            if (DataType == (byte)DataTypes.String)
            {
                switch (DataFormat)
                {
                    case (int)FormatType.UnicodeSeparateByte:
                    case (int)FormatType.LittleEndianUnicode:
                    case (int)FormatType.ASCII:
                        tobit = 8;
                        break;
                    case (int)FormatType.HexSeparateByte16:
                    case (int)FormatType.HEXSeparateByte16:
                        tobit = 16;
                        break;
                    case (int)FormatType.HexLittleEndianInt:
                    case (int)FormatType.HexSeparateLongInt:
                    case (int)FormatType.HexLittleEndianFloat:
                        tobit = 32;
                        break;
                    case (int)FormatType.DecimalLittleEndianLongInt:
                        tobit = 64;
                        break;
                    case (int)FormatType.DecimalLittleEndianByte:
                        // Only the decimal byte format scales with the length here: 4 gives 32
                        // bits. The other string formats use fixed widths.
                        tobit = iLength * 8;
                        break;
                }
            }
            else if (DataType == (byte)DataTypes.Character)
            {
                //字符数据
                if (DataFormat == (byte)CharFormatType.ByteHex)
                {
                    tobit = iLength * 8;
                }
                else
                {
                    // Integer division applies here: iLength 5 gives 5 / 2 * 8 = 16 bits.
                    tobit = iLength / 2 * 8;
                }
            }
            return tobit;
        }

        /// <summary>
        /// 获取多路复用值
        /// </summary>
        /// <param name="bHex">多路复用值是否是16进制</param>
        /// <returns></returns>
        public string GetMultiplexorValue(bool bHex = false)
        {
            // Produces a flat list of key and value items: {"M": "26"} gives "M,26", or "M,0x1A"
            // when bHex is true.
            string result = string.Empty;
            if (DicMultiplexorValue != null && DicMultiplexorValue.Count > 0)
            {
                List<string> list = new List<string>();
                foreach (var item in DicMultiplexorValue)
                {
                    list.Add(item.Key);
                    if (bHex)
                    {
                        uint val = 0;
                        // A value that does not parse stays 0 and is written as "0x0".
                        uint.TryParse(item.Value, out val);
                        list.Add($"0x{val.ToString("X")}");
                    }
                    else
                    {
                        list.Add(item.Value);
                    }
                }

                result = string.Join(",", list);

            }
            return result;
        }
        /// <summary>
        /// "1,26"  数值，描述，数值描述
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool SetMultiplexorValue(string str)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(str))
                {
                    return true;
                }
                // Reads the flat key,value list that GetMultiplexorValue writes without hex. A
                // blank input counts as success and changes nothing.
                var listStr = str.Split(",".ToArray()).ToList();
                // An odd number of items is rejected before anything is stored, so "a,1,b" leaves
                // the dictionary unchanged.
                if (listStr == null || listStr.Count % 2 != 0)
                {
                    return false;
                }
                var num = listStr.Count / 2;
                for (int i = 0; i < num; i++)
                {
                    // Pairs overwrite entries with the same key, and keys that are not in the
                    // input stay in the dictionary.
                    this.DicMultiplexorValue[listStr[i * 2]] = listStr[i * 2 + 1];
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取数据格式
        /// </summary>
        /// <returns></returns>
        public string GetDataFormat()
        {
            return BitRegister.FormatToStr((FormatType)DataFormat);
        }

        /// <summary>
        /// 设置数据提取格式
        /// </summary>
        /// <param name="strFormat"></param>
        public void SetDataFormat(string strFormat)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(strFormat))
                {
                    return;
                }
                // The string is mapped back to its format code and stored as a byte. A blank
                // string leaves the format unchanged.
                DataFormat = (byte)BitRegister.FormatToStr(strFormat);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 是否是字符串数值型
        /// </summary>
        /// <returns></returns>
        public bool IsStringValue()
        {
            // Looks only at DataFormat, matching the ByteDec code; DataType is not consulted.
            if (DataFormat == (byte)CharFormatType.ByteDec)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取bit数，字符数据根据长度加上有符号与无符号反映出来
        /// </summary>
        public uint GetBitCount()
        {
            // BmsEnum.GetBitCount works out the count from the data type, value type and length.
            return BmsEnum.GetBitCount((DataTypes)DataType, _valueType, iLength);
        }

        public string GetCalcColWidthStr()
        {
            return BmsEnum.GetCalcColWidthStr(_valueType, iLength);
        }

        /// <summary>
        /// 返回信号核心内容
        /// </summary>
        /// <returns></returns>
        public SignalCore GetSignalCore()
        {
            // Copies the identifying fields, with DataPos becoming AuxDataPos and GlobalVariable
            // becoming GloIndex. It returns null only if building the object throws.
            try
            {
                SignalCore temp = new SignalCore();
                temp.Name = strName;
                temp.Unit = Unit;
                temp.Comment = strComment;
                temp.AuxID = AuxID;
                temp.AuxDataPos = DataPos;
                temp.GloIndex = GlobalVariable;
                return temp;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }
        #endregion
    }
}
