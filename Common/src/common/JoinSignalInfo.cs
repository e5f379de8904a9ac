/*
 * Carries what is needed to decode one signal from a virtual auxiliary channel's byte buffer:
 * where it starts, how long it is and how its raw bits are shown. GetBitCount derives the width
 * from the data type, value type and Len through BmsEnum. GetSignalValue uses that width with
 * DataPos to pull a raw value from the buffer and format it as text. The constructor sets CAN, Hex
 * and Signed and zeroes the numeric fields, so AuxID, DataPos and GloIndex read 0 until they are
 * filled in.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 拼接时信号的结构
    /// </summary>
    [System.Serializable]
    public class JoinSignalInfo
    {
        #region 成员变量
        private BmsEnum.ProtocolTypes _protoType = BmsEnum.ProtocolTypes.Can;  // 协议类型
        private BmsEnum.DataTypes _dataType;            // Data数据类型
        private BmsEnum.ValueTypes _valueType = BmsEnum.ValueTypes.Signed;             // 数值类型
        private uint _len;                              // 长度
        /// <summary>
        /// _isSigned is kept apart from _valueType; decoding and GetBitCount use only _dataType,
        /// _valueType and _len.
        /// </summary>
        private bool _isSigned;                         // 是否有符号
        /// <summary>
        /// Selects which channel's buffer is read; GarravexJoin matches it against
        /// VirtualAuxChl.AuxID.
        /// </summary>
        private uint _auxID;                            // 虚拟通道ID
        private uint _dataPos;                          // 数据位置
        private uint _gloIndex;                         // 全局索引

        /// <summary>
        /// 协议类型
        /// </summary>
        public BmsEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            set { _protoType = value; }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        public BmsEnum.DataTypes DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        /// <summary>
        /// 数值类型
        /// </summary>
        public BmsEnum.ValueTypes ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }
        /// <summary>
        /// 信号长度
        /// </summary>
        public uint Len
        {
            get { return _len; }
            set { _len = value; }
        }
        /// <summary>
        /// 是否有符号
        /// </summary>
        public bool IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }
        /// <summary>
        /// 虚拟通道ID
        /// </summary>
        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }
        /// <summary>
        /// 数据位置
        /// </summary>
        public uint DataPos
        {
            get { return _dataPos; }
            set { _dataPos = value; }
        }
        /// <summary>
        /// 全局索引
        /// </summary>
        public uint GloIndex
        {
            get { return _gloIndex; }
            set { _gloIndex = value; }
        }
        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public JoinSignalInfo()
        {
            _protoType = BmsEnum.ProtocolTypes.Can;
            _dataType = BmsEnum.DataTypes.Hex;
            _valueType = BmsEnum.ValueTypes.Signed;
            _len = 0;
            _auxID = 0;
            _dataPos = 0;
            _gloIndex = 0;
            _isSigned = false;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public JoinSignalInfo Clone()
        {
            return Serializer.CloneObject<JoinSignalInfo>(this);
        }

        /// <summary>
        /// 获取位数
        /// </summary>
        /// <returns>位数</returns>
        public uint GetBitCount()
        {
            return BmsEnum.GetBitCount(_dataType, _valueType, _len);
        }

        /// <summary>
        /// 获取信号值字符串
        /// </summary>
        /// <param name="listData">数据缓冲</param>
        /// <returns>返回信号值字符串</returns>
        public string GetSignalValue(List<byte> listData)
        {
            try
            {
                // DataPos and the bit count are cast to int for the BmsEnum call, and the raw
                // value comes back as a ulong, which holds at most 64 bits.
                ulong uValue = BmsEnum.GetValueFromAuxData(listData, (int)_dataPos, (int)GetBitCount());
                string strVal;
                // Formatting receives the original Len, not the derived bit count, along with both
                // type fields.
                BmsEnum.GetRawValueString(_dataType, _valueType, uValue, (int)_len, out strVal);

                return strVal;
            }
            catch (Exception ex)
            {
                // Any failure while reading or formatting is logged and yields an empty string,
                // the same result a non-signal join item gives.
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
    }
}
