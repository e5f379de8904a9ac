/*
 * More plain setting classes used by the ones in AllPlcConfig.cs. These cover value conversion and
 * insertion formats, custom and specify read frames with their per-value SingleInfo entries,
 * custom and specify write groups, and the special parsing rules attached to a custom read frame.
 * The classes hold data only. Lengths and counts are stored beside the lists they describe and are
 * never checked against them.
 */
using System;
using System.Collections.Generic;

namespace Common.ExternalAdapter
{
    /// <summary>
    /// Factor and Offset both start at 0.0. An instance whose fields are not set carries a zero
    /// factor, not a factor of 1.
    /// </summary>
    public class DataConversionFormatInfo
    {
        public double Factor { get; set; } = 0.0;
        public double Offset { get; set; } = 0.0;

        public int EndianType { get; set; } = 0;

        public int DataType { get; set; } = 0;
        public int SpecifyTransferType { get; set; } = 0;
    }

    /// <summary>
    /// Combines the same conversion fields as DataConversionFormatInfo with Data2AsciiType and a
    /// full CRC setting. It is the DataInsertFormat of TCLCustomProtoInfo and ATFCustomProtoInfo.
    /// </summary>
    public class DataInsertFormatInfo
    {
        public int DataContentFormat { get; set; } = 0;
        public double Factor { get; set; } = 0.0;
        public double Offset { get; set; } = 0.0;

        public int EndianType { get; set; } = 0;

        public int DataType { get; set; } = 0;
        public int SpecifyTransferType { get; set; } = 0;
        public int Data2AsciiType { get; set; } = 0;
        /// <summary>
        /// The CRC fields are plain ints. Nothing here checks that CrcStart plus CrcLen, or
        /// CrcResultInsertPos, falls inside any buffer.
        /// </summary>
        public int CrcFlag { get; set; } = 0;
        public int CrcType { get; set; } = 0;
        public int CrcStart { get; set; } = 0;
        public int CrcLen { get; set; } = 0;
        public int CrcResultInsertPos { get; set; } = 0;

    }

    /// <summary>
    /// Describes a read frame as raw bytes: the request bytes, expected response head and tail
    /// bytes, the values to pull out (Single), and optional special parsing rules (SpecialInfo).
    /// </summary>
    public class ReadCustomFrameMsg
    {
        public int SingleType { get; set; } = 0;
        public int DataContentFormat { get;set; } = 0;
        public int InputMode { get; set; } = 0;
        public int CommMSType { get; set; } = 0;
        public int RequestLen { get; set; } = 0;
        public List<byte> RequestBuf { get; set; }
        public int RespLen { get; set; }
        public int RespHeadLen { get; set; } = 0;

        public List<byte> RespHeadBuf { get; set; }

        public int RespTailLen { get; set; } = 0;

        public List<byte> RespTailBuf { get; set; }
        public List<SingleInfo> Single { get; set; }
        public ParseSpecialInfo SpecialInfo { get; set; }
    }

    /// <summary>
    /// Describes a read by FunType, RegAddr, RegBitAddr and RegCount instead of raw request bytes,
    /// and shares the SingleInfo list with the custom frame.
    /// </summary>
    public class ReadSpecifyFrameMsg
    {
        public int FunType { get; set; } = 0;
        public int RegAddr { get; set; } = 0;
        public int RegBitAddr { get; set; } = 0;
        public int RegCount { get; set; } = 0;
        public List<SingleInfo> Single { get; set; }
    }


    /// <summary>
    /// StartBit and BitLength are UInt32, so they cannot be negative. Maximum and Minimum both
    /// default to 0.0, so an unset range is the single point 0.
    /// </summary>
    public class SingleInfo
    {
        public int BelongToLevel { get;set; } = 0;
        public double Factor { get; set; } = 0.0;
        public double Offset { get; set; } = 0.0;
        public UInt32 StartBit { get; set; } = 0;
        public UInt32 BitLength { get; set; } = 0;
        public double Maximum { get; set; } = 0.0;
        public double Minimum { get; set; } = 0.0;
        public int SignedFlag { get; set; } = 0;
        public int EndianType { get; set; } = 0;
        public int SpecifyParseType { get; set; } = 0;
        public int DataType { get; set; } = 0;
        public int DataIndex { get; set; } = 0;
    }


    /// <summary>
    /// The request is stored both as RequestBuf and as separate head, initial-value and tail parts
    /// plus per-value write parameters. The CRC fields mirror those in DataInsertFormatInfo.
    /// </summary>
    public class CustomWriteInfoGroup
    {
        public int index { get; set; } = 0;

        public int RequestLen { get; set; } = 0;
        public List<byte> RequestBuf { get;set; }

        public int RespLen { get; set; } = 0;
        public int RespHeadLen { get; set; } = 0;

        public List<byte> RespHeadBuf { get; set; }

        public int RespTailLen { get; set; } = 0;

        public List<byte> RespTailBuf { get; set; }
        public int Level { get; set; } = 0;

        public List<byte> ReqHeadData { get; set; }
        public List<byte> ListInitValue { get; set; }

        public List<byte> ReqTailData { get; set; }

        public List<SingleDataWriteParam> ListWriteValueParam { get; set; }

        public int CrcFlag { get; set; } = 0;
        public int CrcType { get; set; } = 0;
        public int CrcStart { get; set; } = 0;
        public int CrcLen { get; set; } = 0;

        public int CrcResultInsertPos { get; set; } = 0;
    }

    /// <summary>
    /// DataBuf is a List&lt;int&gt;, unlike the List&lt;byte&gt; buffers elsewhere. DataLen is kept
    /// separately from it.
    /// </summary>
    public class SpecifyWriteInfoGroup
    {
        public int index { get; set; } = 0;

        public int FunType { get; set; } = 0;

        public int RegAddr { get; set; } = 0;

        public int RegBitAddr { get; set; } = 0;
        public int DataLen { get;set; } = 0;

        public List<int> DataBuf { get; set; }

        public int Level { get; set; } = 0;
        public int WriteRegLen { get; set; } = 0;

        public List<SingleDataWriteParam> ListWriteValueParam { get; set; }
    }


    /// <summary>
    /// FixedCount and SingleCount sit beside the FixedValidate and FiexdSingle lists. As elsewhere,
    /// they are not tied to those lists' lengths.
    /// </summary>
    public class ParseSpecialInfo
    {
        public int FixedCount { get; set; } = 0;
        public List<FixedStrValidate> FixedValidate { get; set; }
        public int ContentFormatLen { get; set; } = 0;
        public List<byte> ContentFormatBuf { get; set; }
        public FixedJumpInfo FixedJump { get; set; }
        public int SingleCount { get; set; } = 0;
        public List<ParseFiexdSingle> FiexdSingle { get; set; }
    }

    public class FixedStrValidate
    {
        public int Count { get; set; } = 0;
        public int CmdOption { get; set; } = 0;
        public int Len { get; set; } = 0;
        public List<byte> CharStr { get; set; }
    }

    public class FixedJumpInfo
    {
        public int JumpType { get; set; } = 0;
        public int JumpLen { get; set; } = 0;
        public List<byte> JumpCharStr { get; set; }
    }

    /// <summary>
    /// A reduced form of SingleInfo with no bit position, bit length, range or endian setting.
    /// </summary>
    public class ParseFiexdSingle
    {
        public int BelongToLevel { get; set; } = 0;
        public double Factor { get; set; } = 0.0;
        public double Offset { get; set; } = 0.0;
        public int DataType { get; set; } = 0;
        public int DataIndex { get; set; } = 0;
    }

    /// <summary>
    /// The write-side counterpart of SingleInfo: it has StartBit, endian and Data2AsciiType but no
    /// BitLength or Maximum/Minimum.
    /// </summary>
    public class SingleDataWriteParam
    {
        public double Factor { get; set; } = 0.0;
        public double Offset { get; set; } = 0.0;
        public UInt32 StartBit { get; set; } = 0;
        public int EndianType { get; set; } = 0;
        public int SpecifyParseType { get; set; } = 0;
        public int DataType { get; set; } = 0;
        public int Data2AsciiType { get; set; } = 0;
    }
    
}
