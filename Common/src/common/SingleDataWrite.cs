using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 一个写入值: where it goes in the data content (Pos, the start bit), its scaling (the set
    /// value times Factor plus Offset) and its format.
    /// </summary>
    [Serializable]
    public class SingleDataWrite
    {
        public string Pos { get; set; } = string.Empty;
        public string Factor { get; set; } = "1";
        public string Offset { get; set; } = "0";
        public InsertDataFormat InsertFormat { get; set; } = new InsertDataFormat();

        public SingleDataWrite() { }

        public SingleDataWrite(AdapterEnum.ProtocolTypes t, AdapterEnum.DataContentTypes dataContentType)
        {
            InsertFormat = new InsertDataFormat(t, dataContentType);
        }

        public SingleDataWrite Clone() { return Serializer.CloneObject<SingleDataWrite>(this); }

        /// <summary>
        /// 位宽 of the value in the data content: ASCIIToHex content carries two hex characters per
        /// byte; 0 for hex and string values, whose length is their text's.
        /// </summary>
        public uint GetDataBitLen(AdapterEnum.DataContentTypes t)
        {
            if (InsertFormat == null || InsertFormat.DataType == AdapterEnum.DataTypes.Type_hex || InsertFormat.DataType == AdapterEnum.DataTypes.Type_string)
            {
                return 0;
            }
            if (t == AdapterEnum.DataContentTypes.ASCIIToHex && InsertFormat.DataType != AdapterEnum.DataTypes.Type_bit)
            {
                return AdapterEnum.GetDataTypeAsciiHexSize(InsertFormat.DataType) * 8;
            }
            return AdapterEnum.GetDataTypeBitLen(InsertFormat.DataType);
        }

        /// <summary>
        /// 把设置值写入数据: a bit value sets or clears bit Pos; other values replace the bytes from
        /// Pos / 8 on, or with WriteType NewAdd are inserted there (after what earlier NewAdd values
        /// inserted at or before that place, whose byte counts dicNewAddOriginalValue keeps by Pos).
        /// ASCII content takes the value as its text, ASCIIToHex content its bytes as hex text.
        /// </summary>
        public bool GetCalcValue(List<byte> listData, string strValue, int nIndex, AdapterEnum.ProtocolTypes t,
            Dictionary<int, List<int>> dicNewAddOriginalValue, AdapterEnum.DataContentTypes dataContentType)
        {
            try
            {
                int nPos;
                if (!int.TryParse(Pos, out nPos) || nPos < 0)
                {
                    LogFile.LogErr(string.Format("第{0}个写入值的起始位{1}无效", nIndex + 1, Pos));
                    return false;
                }
                AdapterEnum.DataTypes dataType = InsertFormat.DataType;
                double dValue = 0;
                if (dataType != AdapterEnum.DataTypes.Type_hex && dataType != AdapterEnum.DataTypes.Type_string)
                {
                    double dFactor, dOffset;
                    if (!double.TryParse(strValue, out dValue) || !double.TryParse(Factor, out dFactor) || !double.TryParse(Offset, out dOffset))
                    {
                        LogFile.LogErr(string.Format("第{0}个写入值{1}或系数{2}/偏移{3}不是数值", nIndex + 1, strValue, Factor, Offset));
                        return false;
                    }
                    dValue = dValue * dFactor + dOffset;
                }
                if (dataType == AdapterEnum.DataTypes.Type_bit && InsertFormat.WriteType != AdapterEnum.WriteTypes.NewAdd)
                {
                    if (nPos / 8 >= listData.Count) return false;
                    if (dValue != 0) listData[nPos / 8] |= (byte)(1 << (nPos % 8));
                    else listData[nPos / 8] &= (byte)~(1 << (nPos % 8));
                    return true;
                }
                List<byte> bytes;
                if (dataContentType == AdapterEnum.DataContentTypes.ASCIIToHex)
                {
                    bytes = new List<byte>(System.Text.Encoding.ASCII.GetBytes(AdapterConvert.ListByteToHexStr(InsertFormat.GetBytes(dValue, strValue)).Replace(" ", "")));
                }
                else if (dataContentType == AdapterEnum.DataContentTypes.ASCII)
                {
                    string text = (dataType == AdapterEnum.DataTypes.Type_hex || dataType == AdapterEnum.DataTypes.Type_string) ? strValue
                        : (AdapterEnum.IsFloat(dataType) ? dValue.ToString() : Math.Round(dValue).ToString());
                    bytes = new List<byte>(System.Text.Encoding.ASCII.GetBytes(text));
                }
                else
                {
                    bytes = InsertFormat.GetBytes(dValue, strValue);
                }
                int nByte = nPos / 8;
                if (InsertFormat.WriteType == AdapterEnum.WriteTypes.NewAdd)
                {
                    int nShift = dicNewAddOriginalValue.Where(p => p.Key <= nPos).Sum(p => p.Value.Sum());
                    if (nByte + nShift > listData.Count) return false;
                    listData.InsertRange(nByte + nShift, bytes);
                    if (!dicNewAddOriginalValue.ContainsKey(nPos)) dicNewAddOriginalValue[nPos] = new List<int>();
                    dicNewAddOriginalValue[nPos].Add(bytes.Count);
                    return true;
                }
                if (nByte + bytes.Count > listData.Count)
                {
                    LogFile.LogErr(string.Format("第{0}个写入值超出数据长度{1}", nIndex + 1, listData.Count));
                    return false;
                }
                for (int i = 0; i < bytes.Count; i++)
                {
                    listData[nByte + i] = bytes[i];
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
