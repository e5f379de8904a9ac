/*
 * Defines four message-description classes that each append their fields to a byte list in Encode
 * and read the same fields back, in the same order, from a byte array in Decode. A message carries
 * two command codes, a counted list of send segments, a counted list of receive segments and a few
 * trailing mode bytes. Each segment refers to a variable only by its ID, so the variable list must
 * already be available when messages are decoded for segments to get their Var back.
 * TempBoxMsgGroup stores one mode plus a counted list of modes. Encode returns false with strError
 * set after a caught exception, and Decode returns the number of bytes it consumed so the caller
 * can move to the next record.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALVABEX
{
    /// <summary>
    /// One message definition: command codes, the segments to send and to expect back, and the mode
    /// settings. Encode and Decode must keep the same field order, or every later field is read at
    /// the wrong offset.
    /// </summary>
    [Serializable]
    public class TempBoxMsg : EncodeDecodeBase
    {
        private TempBoxEnum.TempBoxMsgMode _msgMode;
        private List<TempBoxSendReceiveSegment> _sendSegmentList = new List<TempBoxSendReceiveSegment>();
        private List<TempBoxSendReceiveSegment> _receiveSegmentList = new List<TempBoxSendReceiveSegment>();
        /// <summary>
        /// Name storage kept at a fixed 32 bytes so the name occupies a fixed-size slot in the
        /// buffer rather than depending on the text length.
        /// </summary>
        private byte[] _cmdName = new byte[32];
        private TempBoxEnum.TempBoxEndianType _endianess;
        private TempBoxEnum.TempBoxSendReceiveType _sendReceiveMode = TempBoxEnum.TempBoxSendReceiveType.SendReceive;
        private UInt32 _timeInterval = 0;
        private byte _res = 0;
        private UInt16 _cmd = 0x00;//通讯协议
        private UInt16 _rspCmd = 0x00;//通讯协议

        public List<TempBoxSendReceiveSegment> SendSegmentList
        {
            get { return _sendSegmentList; }
            set { _sendSegmentList = value; }
        }

        public List<TempBoxSendReceiveSegment> ReceiveSegmentList
        {
            get { return _receiveSegmentList; }
            set { _receiveSegmentList = value; }
        }

        public string CmdName
        {
            // Converts the 32-byte buffer back to text through StrChg each time it is read;
            // nothing is cached.
            get { return StrChg.ByteToStr(_cmdName, true); }
            set
            {
                byte[] cmdnamebuf = StrChg.StrToByte(value);
                // Converts the text to bytes and passes them to Copy with a limit of 32, which
                // matches the buffer size.
                Copy(cmdnamebuf, ref _cmdName, 32);
            }
        }
        public TempBoxEnum.TempBoxMsgMode MsgMode
        {
            get { return _msgMode; }
            set
            {
                _msgMode = value;
            }
        }
        public TempBoxEnum.TempBoxSendReceiveType SendReceiveMode
        {
            get { return _sendReceiveMode; }
            set
            {
                _sendReceiveMode = value;
            }
        }
        public TempBoxEnum.TempBoxEndianType Endianess
        {
            get { return _endianess; }
            set { _endianess = value; }

        }
        public UInt32 TimeInterval
        {
            get { return _timeInterval; }
            set { _timeInterval = value; }
        }
        public byte Res
        {
            get { return _res; }
            set { _res = value; }
        }
        public UInt16 Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        public UInt16 RspCmd
        {
            get { return _rspCmd; }
            set { _rspCmd = value; }
        }
        public override string ToString()
        {
            return CmdName;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strError"></param>
        /// <returns>true:成功;false:失败</returns>
        public bool Encode(List<byte> data, ref string strError)
        {
            // Field order written: cmd, rspCmd, send count, send segments, receive count, receive
            // segments, msgMode, endianess, res, sendReceiveMode, timeInterval. Decode reads them
            // in exactly this order.
            try
            {
                EncodeValue(data, _cmd, false);//cmd
                EncodeValue(data, _rspCmd, false);//rspcmd
                // The count is written as two bytes, as Decode reads it.
                UInt16 segmentCount = (UInt16)_sendSegmentList.Count;
                // The count field is a UInt16, so the lists must stay within 65535 entries for the
                // count to match the segments written after it.
                EncodeValue(data, segmentCount, false);//编码发送段总数
                // Failure is detected only through strError, so the caller must pass it in empty;
                // a non-blank value on entry makes this return false after the first segment.
                for (int i = 0; i < _sendSegmentList.Count; i++)//加入发送包数据段
                {
                    _sendSegmentList[i].Encode(data, ref strError);//编码发送数据
                    if (!String.IsNullOrWhiteSpace(strError))
                    {
                        return false;
                    }
                }

                segmentCount = (UInt16)_receiveSegmentList.Count;
                EncodeValue(data, segmentCount, false);//编码接收段总数
                for (int i = 0; i < _receiveSegmentList.Count; i++)//加入接收包数据段
                {
                    _receiveSegmentList[i].Encode(data, ref strError);//编码接收数据
                    if (!String.IsNullOrWhiteSpace(strError))
                    {
                        return false;
                    }
                }
                // These four single-byte fields and the interval must stay in the order read by
                // Decode, which reuses one byte variable for three of the enum values.
                EncodeValue(data, (byte)_msgMode);//通讯模式
                EncodeValue(data, (byte)_endianess);//编解码高低字节的顺序
                EncodeValue(data, _res);
                EncodeValue(data, (byte)_sendReceiveMode);//通讯模式
                EncodeValue(data, _timeInterval, false);
                return true;
            }
            catch (System.Exception ex)
            {
                // Bytes appended before the exception remain in data, so a caller that gets false
                // should throw that buffer away rather than send it.
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Reads a message starting at iPosStart and returns how many bytes were consumed. varList
        /// lets each segment look up its variable by ID; with null or with no matching ID, segments
        /// keep a null Var. As in Encode, strError must be empty on entry, because a blank-check on
        /// it after each segment decides whether to stop.
        /// </summary>
        public int Decode(byte[] data, int iPosStart, List<TempBoxVar> varList, ref string strError)
        {
            int iPos = iPosStart;
            try
            {
                byte u8 = 0;
                // Fields are decoded directly into the backing fields, so after a failure part-way
                // through, the earlier fields hold new values and the later ones keep the old
                // ones.
                iPos += DecodeValue(data, iPos, ref _cmd, false);//cmd
                iPos += DecodeValue(data, iPos, ref _rspCmd, false);//rspcmd
                UInt16 u16Count = 0;
                iPos += DecodeValue(data, iPos, ref u16Count, false);//发送段总数
                // Fresh lists are created so that a list obtained earlier through SendSegmentList
                // is not changed by decoding.
                _sendSegmentList = new List<TempBoxSendReceiveSegment>();
                for (int i = 0; i < u16Count; i++)
                {
                    TempBoxSendReceiveSegment segment = new TempBoxSendReceiveSegment();
                    iPos += segment.Decode(data, iPos, varList, ref strError);//解码发送段数据
                    if (!String.IsNullOrWhiteSpace(strError))
                    {
                        // On a segment error the partly read segment is dropped, but its bytes are
                        // still counted in the returned length.
                        return iPos - iPosStart;
                    }
                    _sendSegmentList.Add(segment);
                }
                iPos += DecodeValue(data, iPos, ref u16Count, false);//接收段总数
                _receiveSegmentList = new List<TempBoxSendReceiveSegment>();
                for (int i = 0; i < u16Count; i++)
                {
                    TempBoxSendReceiveSegment segment = new TempBoxSendReceiveSegment();
                    iPos += segment.Decode(data, iPos, varList, ref strError);//解码接收段数据
                    if (!String.IsNullOrWhiteSpace(strError))
                    {
                        return iPos - iPosStart;
                    }
                    _receiveSegmentList.Add(segment);
                }
                iPos += DecodeValue(data, iPos, ref u8);
                _msgMode = (TempBoxEnum.TempBoxMsgMode)u8;
                iPos += DecodeValue(data, iPos, ref u8);//编解码高低字节的顺序
                _endianess = (TempBoxEnum.TempBoxEndianType)u8;
                iPos += DecodeValue(data, iPos, ref _res);
                iPos += DecodeValue(data, iPos, ref u8);
                _sendReceiveMode = (TempBoxEnum.TempBoxSendReceiveType)u8;
                iPos += DecodeValue(data, iPos, ref _timeInterval, false);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and reported through strError, and the bytes read so far
                // are still returned, so callers must check strError instead of relying on the
                // length.
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// A named group of message modes. Its name comes from TempBoxEnum.Text on the group mode, and
    /// its members are a list of modes encoded one byte each.
    /// </summary>
    [Serializable]
    public class TempBoxMsgGroup : EncodeDecodeBase
    {
        private TempBoxEnum.TempBoxMsgMode _msgGroupMode;
        private List<TempBoxEnum.TempBoxMsgMode> _msgGroupList = new List<TempBoxEnum.TempBoxMsgMode>();

        public TempBoxEnum.TempBoxMsgMode MsgGroupMode
        {
            get { return _msgGroupMode; }
            set
            {
                _msgGroupMode = value;
            }
        }
        public string MsgGroupName
        {
            get { return TempBoxEnum.Text(_msgGroupMode); }
        }
        public List<TempBoxEnum.TempBoxMsgMode> MsgGroupList
        {
            get { return _msgGroupList; }
            set
            {
                _msgGroupList = value;
            }
        }
        /// <summary>
        /// Joins the display text of each mode with single spaces and trims the trailing one, e.g.
        /// two modes A and B give "A B"; an empty list gives an empty string.
        /// </summary>
        public string MsgGroupStr()
        {
            string str = string.Empty;
            foreach (TempBoxEnum.TempBoxMsgMode mode in _msgGroupList)
            {
                str = str + TempBoxEnum.Text(mode) + " ";
            }
            return str.TrimEnd(new char[] { ' ' });
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strError"></param>
        /// <returns>true:成功;false:失败</returns>
        public bool Encode(List<byte> data, ref string strError)
        {
            try
            {
                // The group mode is first narrowed to a byte and then widened to a UInt16, so only
                // its low byte is stored, in a two-byte field.
                EncodeValue(data, (UInt16)(byte)_msgGroupMode, false);//通讯模式组

                // Layout: group mode, UInt16 member count, then one byte per member mode.
                int count = _msgGroupList.Count;
                EncodeValue(data, (UInt16)count, false);//通讯模式组大小
                for (int i = 0; i < count; i++)
                {
                    EncodeValue(data, (byte)_msgGroupList[i]);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
                return false;
            }
        }

        public int Decode(byte[] data, int iPosStart, ref string strError)
        {
            int iPos = iPosStart;

            try
            {
                byte u8 = 0;
                UInt16 u16 = 0;

                iPos += DecodeValue(data, iPos, ref u16, false);
                // Mirrors Encode: two bytes are read and narrowed back to a byte before the cast
                // to the enum.
                _msgGroupMode = (TempBoxEnum.TempBoxMsgMode)((byte)u16);//通讯模式
                iPos += DecodeValue(data, iPos, ref u16, false);//通讯模式组大小
                // Replaced rather than cleared, so a list handed out earlier through MsgGroupList
                // keeps its old contents.
                _msgGroupList = new List<TempBoxEnum.TempBoxMsgMode>();
                for (int i = 0; i < u16; i++)
                {
                    iPos += DecodeValue(data, iPos, ref u8);
                    _msgGroupList.Add((TempBoxEnum.TempBoxMsgMode)u8);
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// One segment of a send or receive list. It stores its variable as a reference but writes only
    /// that variable's ID and type, and gets the variable back on decode by matching the ID in a
    /// supplied list.
    /// </summary>
    [Serializable]
    public class TempBoxSendReceiveSegment : EncodeDecodeBase
    {
        private TempBoxVar _var;
        private UInt16 _varLen;
        private UInt16 _lenVarID = 0;
        private byte _bgn = 0;
        private byte _end = 0;
        private byte _checkVal = 0;
        private byte _decodeOnly = 0;
        /// <summary>
        /// Two reserved bytes that are written and read as-is; Encode indexes [0] and [1], so the
        /// array must have at least two elements.
        /// </summary>
        private byte[] _res = new byte[2];

        public TempBoxVar Var
        {
            get { return _var; }
            set { _var = value; }
        }
        public UInt16 VarLen
        {
            get { return _varLen; }
            set { _varLen = value; }
        }
        public UInt16 LenVarID
        {
            get { return _lenVarID; }
            set { _lenVarID = value; }
        }
        public byte Bgn
        {
            get { return _bgn; }
            set { _bgn = value; }
        }
        public byte End
        {
            get { return _end; }
            set { _end = value; }
        }
        public byte CheckVal
        {
            get { return _checkVal; }
            set { _checkVal = value; }
        }
        public byte DecodeOnly
        {
            get { return _decodeOnly; }
            set { _decodeOnly = value; }
        }
        public byte[] Res
        {
            get { return _res; }
            set { _res = value; }
        }

        public override string ToString()
        {
            // Var can be null after a decode that found no matching ID, so this falls back to an
            // empty string.
            if (_var != null)
            {
                return _var.VarName;
            }
            return string.Empty;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strError"></param>
        /// <returns>true:成功;false:失败</returns>
        public bool Encode(List<byte> data, ref string strError)
        {
            try
            {
                // Requires Var to be set; with a null Var, the dereference throws, is caught
                // below, and the method returns false with strError set.
                EncodeValue(data, _var.VarID, false);//ID
                EncodeValue(data, LenVarID, false);//控制变量的ID
                // VarLen is a UInt16 field but only its low byte is written and Decode reads one
                // byte back, so only lengths 0 to 255 survive a round trip; for example 300 is
                // written as 44.
                EncodeValue(data, (byte)VarLen);//变量长度
                // The type comes from the referenced variable, not from this segment.
                EncodeValue(data, (byte)_var.VarType);//Var类型
                EncodeValue(data, CheckVal);//是否势必要校验,为！0表示要校验
                EncodeValue(data, Bgn);//校验的起始位置
                EncodeValue(data, End);//校验的结束位置
                EncodeValue(data, DecodeOnly);//是否只用来起码而不用来编码，为1表示是
                EncodeValue(data, Res[0]);
                EncodeValue(data, Res[1]);
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Reads a segment and returns the number of bytes consumed. Var is set only when varList
        /// contains the decoded ID; otherwise the previous value stays, which for a newly
        /// constructed segment is null.
        /// </summary>
        public int Decode(byte[] data, int iPosStart, List<TempBoxVar> varList, ref string strError)
        {
            int iPos = iPosStart;

            try
            {
                byte u8 = 0;
                UInt16 varid = 0;
                iPos += DecodeValue(data, iPos, ref varid, false);
                if (varList != null)
                {
                    // When several variables share an ID, the first in list order is used.
                    TempBoxVar var = varList.Where(v => v.VarID == varid).FirstOrDefault();
                    if (var != null)
                    {
                        _var = var;
                    }
                }
                iPos += DecodeValue(data, iPos, ref _lenVarID, false);//控制变量的ID
                iPos += DecodeValue(data, iPos, ref u8);//变量长度
                _varLen = u8;
                // The type byte is read only to advance the position; the type is taken from the
                // variable found in varList, not from this byte.
                iPos += DecodeValue(data, iPos, ref u8);//Var类型
                iPos += DecodeValue(data, iPos, ref _checkVal);//是否势必要校验,为！0表示要校验
                iPos += DecodeValue(data, iPos, ref _bgn);//校验的起始位置
                iPos += DecodeValue(data, iPos, ref _end);//校验的结束位置
                iPos += DecodeValue(data, iPos, ref _decodeOnly);//是否只用来起码而不用来编码，为1表示是
                // A new array is created before reading so that an array previously passed in
                // through Res is not overwritten.
                _res = new byte[2];
                iPos += DecodeValue(data, iPos, ref _res[0]);
                iPos += DecodeValue(data, iPos, ref _res[1]);
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
            }

            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// A variable definition: fixed-size name, ID, type and length, value type, the linear scale
    /// and offset, binding type, area, reserved bytes, and fixed-size separator and default-value
    /// text. Segments refer to it by VarID, so IDs should be unique within the list passed to the
    /// segment decoder.
    /// </summary>
    [Serializable]
    public class TempBoxVar : EncodeDecodeBase
    {
        private byte[] _varName = new byte[32];
        private UInt16 _varID;
        private TempBoxEnum.TempBoxVarType _varType = TempBoxEnum.TempBoxVarType.Var;
        private byte _varLen;
        private TempBoxEnum.TempBoxValueType _valueType;
        private TempBoxEnum.TempBoxVarLenType _lenType;
        private float _kFactor;
        private float _bOffset;
        private TempBoxEnum.TempBoxVarBindType _bindVarType = TempBoxEnum.TempBoxVarBindType.Undefined;
        private byte _areaID;
        /// <summary>
        /// Fixed 32-byte text slot, filled through Copy in the DefaultValue setter just like the
        /// name.
        /// </summary>
        private byte[] _defaultValue = new byte[32];
        /// <summary>
        /// Fixed 8-byte text slot for the separator, so only up to 8 bytes of separator text are
        /// kept.
        /// </summary>
        private byte[] _strSplit = new byte[8];
        private UInt16 _res;
        private byte[] _btRes = new byte[3];

        public string VarName
        {
            get { return StrChg.ByteToStr(_varName, true); }
            set
            {
                byte[] varnamebuf = StrChg.StrToByte(value);
                Copy(varnamebuf, ref _varName, 32);
            }
        }
        public UInt16 VarID
        {
            get { return _varID; }
            set { _varID = value; }
        }
        public TempBoxEnum.TempBoxVarType VarType
        {
            get { return _varType; }
            set { _varType = value; }
        }
        public byte VarLen
        {
            get { return _varLen; }
            set
            {
                _varLen = value;
            }
        }
        public TempBoxEnum.TempBoxValueType ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }
        public TempBoxEnum.TempBoxVarLenType LenType
        {
            get { return _lenType; }
            set { _lenType = value; }
        }
        public float KFactor
        {
            get { return _kFactor; }
            set { _kFactor = value; }
        }
        public float BOffset
        {
            get { return _bOffset; }
            set { _bOffset = value; }
        }
        public TempBoxEnum.TempBoxVarBindType BindVarType
        {
            get { return _bindVarType; }
            set { _bindVarType = value; }
        }
        public byte AreaID
        {
            get { return _areaID; }
            set { _areaID = value; }
        }
        /// <summary>
        /// Shows an empty string for area 0 and otherwise the number as text, for example AreaID 2
        /// gives "2". Since AreaID is a byte, the "&lt;= 0" test can only match 0.
        /// </summary>
        public string TempArea
        {
            get
            {
                if (_areaID <= 0)
                {
                    return String.Empty;
                }
                else
                {
                    return _areaID.ToString();
                }
            }
        }
        public string DefaultValue
        {
            get { return StrChg.ByteToStr(_defaultValue, true); }
            set
            {
                byte[] defaultValuebuf = StrChg.StrToByte(value);
                Copy(defaultValuebuf, ref _defaultValue, 32);
            }
        }
        public string StrSplit
        {
            get { return StrChg.ByteToStr(_strSplit, true); }
            set
            {
                byte[] strSplitbuf = StrChg.StrToByte(value);
                Copy(strSplitbuf, ref _strSplit, 8);
            }
        }
        public UInt16 Res
        {
            get { return _res; }
            set { _res = value; }
        }
        public byte[] btRes
        {
            get { return _btRes; }
            set { _btRes = value; }
        }

        public override string ToString()
        {
            return VarName;
        }

        /// <summary>
        /// 编码Var
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strError"></param>
        /// <returns>true:成功;false:失败</returns>
        public bool Encode(List<byte> data, ref string strError)
        {
            try
            {
                // Layout: name, ID, UInt16 reserved, type, length, value type, length type,
                // KFactor, BOffset, binding type, area, three reserved bytes, separator, default
                // value. Decode follows the same order.
                EncodeValue(data, _varName, 0);//变量名
                EncodeValue(data, _varID, false);//ID
                EncodeValue(data, _res, false);
                EncodeValue(data, (byte)VarType);//HTL或Var
                EncodeValue(data, VarLen);//变量长度
                EncodeValue(data, (byte)ValueType);//变量值的数据类型
                EncodeValue(data, (byte)LenType);//长度基于常数还是基于一个变量ID
                //值 = （变量的原始值 * KFactor） + BOffset KFactor 系数，set 的时候这么做，get的时候跟上面的计算过程相反
                EncodeValue(data, KFactor, false);
                EncodeValue(data, BOffset, false);
                // The binding type is written as a uint, and Decode reads it back through a
                // UInt32.
                EncodeValue(data, (uint)BindVarType, false);
                EncodeValue(data, AreaID);//用到了哪个温区,1为第一个温区
                // btRes must hold at least three bytes; a shorter array set through the btRes
                // property makes this throw, which is caught and reported as a failure.
                EncodeValue(data, btRes[0]);//预留字段
                EncodeValue(data, btRes[1]);//预留字段
                EncodeValue(data, btRes[2]);//预留字段
                EncodeValue(data, _strSplit, 0);//字符分隔符
                EncodeValue(data, _defaultValue, 0);//变量默认值
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
                return false;
            }
        }

        public int Decode(byte[] data, int iPosStart, ref string strError)
        {
            int iPos = iPosStart;

            try
            {
                byte u8 = 0;
                UInt32 u32 = 0;
                // The name, separator and default value are decoded into the existing buffers, so
                // those buffers must keep the same sizes on both sides.
                iPos += DecodeValue(data, iPos, ref _varName);
                iPos += DecodeValue(data, iPos, ref _varID, false);
                iPos += DecodeValue(data, iPos, ref _res, false);
                iPos += DecodeValue(data, iPos, ref u8);
                _varType = (TempBoxEnum.TempBoxVarType)u8;
                iPos += DecodeValue(data, iPos, ref _varLen);
                iPos += DecodeValue(data, iPos, ref u8);
                _valueType = (TempBoxEnum.TempBoxValueType)u8;
                iPos += DecodeValue(data, iPos, ref u8);
                _lenType = (TempBoxEnum.TempBoxVarLenType)u8;
                iPos += DecodeValue(data, iPos, ref _kFactor, false);//KFactor
                iPos += DecodeValue(data, iPos, ref _bOffset, false);//Boffset
                iPos += DecodeValue(data, iPos, ref u32, false);
                _bindVarType = (TempBoxEnum.TempBoxVarBindType)u32;
                iPos += DecodeValue(data, iPos, ref _areaID);//用到了哪个温区,1为第一个温区
                // Replaced with a new three-byte array so that an array handed in through btRes is
                // not written into.
                _btRes = new byte[3];
                iPos += DecodeValue(data, iPos, ref _btRes[0]);//预留字段
                iPos += DecodeValue(data, iPos, ref _btRes[1]);//预留字段
                iPos += DecodeValue(data, iPos, ref _btRes[2]);//预留字段
                iPos += DecodeValue(data, iPos, ref _strSplit);//字符分隔符
                iPos += DecodeValue(data, iPos, ref _defaultValue);//变量默认值
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strError = ex.ToString();
            }

            // Returns the consumed length even after a caught exception; strError is the only sign
            // that decoding stopped early.
            return iPos - iPosStart;
        }
    }
}
