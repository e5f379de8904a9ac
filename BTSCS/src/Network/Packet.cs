/*
 * Builds and parses framed binary messages: an eight-byte 0xFF start flag, device and unit bytes,
 * a two-byte length at offsets 10–11, a command byte at 12, then optional response and extended
 * fields, a body, a one-byte additive checksum and a 0x5A end byte. Each concrete packet's Encode
 * calls EncodeHead, appends its body with the static EncodeValue overloads, then calls EncodeTail,
 * which backfills the length and appends the checksum. Decode mirrors this with DecodeHead,
 * DecodeValue and DecodeTail, and returns the bytes consumed or -1. Response heads add a result
 * byte after the command, and extended heads add a two-byte sub-command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Network
{
    public abstract class Packet : PacketDefine
    {
        /// <summary>
        /// Eight-byte frame marker written at offsets 0–7; DecodeHead overwrites this array's
        /// contents in place with whatever bytes arrive, without comparing them to 0xFF.
        /// </summary>
        protected byte[] _startFlag = new byte[8] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
        /// <summary>
        /// Written at offset 8, the first byte that CaculateSum includes in the checksum.
        /// </summary>
        protected byte _devID; //设备类型
        /// <summary>
        /// Written at offset 9 of every head in this file.
        /// </summary>
        protected byte _unitID; //设备单元
        /// <summary>
        /// Total frame length, including the checksum and end byte. EncodeHead writes its current
        /// value as a placeholder, which SetPacketSize later overwrites at offsets 10–11.
        /// DecodeHead fills it from the received frame so that DecodeTail's fallback can use it.
        /// </summary>
        protected ushort _msgLen; //消息长度
        protected byte _cmd; //命令
        /// <summary>
        /// Sixteen bytes; the Guid setter only accepts arrays of exactly this length.
        /// </summary>
        protected byte[] _guid = new byte[16]; //用户
        protected byte _devType; //设备类型
        /// <summary>
        /// After encoding, this is the checksum that EncodeTail appended; after decoding, it is the
        /// byte read from the frame.
        /// </summary>
        protected byte _checkSum; //校验和
        /// <summary>
        /// Compared against _checkSum in DecodeTail, and keeps the computed value after DecodeTail
        /// returns.
        /// </summary>
        protected byte _decodeCheckSum; //解码过程中 实际应计算出的校验和
        /// <summary>
        /// End byte appended by EncodeTail; DecodeTail stores the received end byte here.
        /// </summary>
        protected byte _packetEndFlag = 0x5A;
        public abstract void Encode(List<byte> data); //编码--发送时
        /// <summary>
        /// Implementations return the bytes consumed, or the negative DecodeTail result when the
        /// checksum cannot be matched.
        /// </summary>
        public abstract int Decode(byte[] data); //解码--接收时 返回解码数据的实际长度

        /// <summary>
        /// Exposed as ushort but stored in one byte: the setter keeps only the low eight bits, so
        /// 0x0102 becomes 0x02.
        /// </summary>
        public virtual ushort DevID
        {
            get { return _devID; }
            set { _devID = (byte)value; }
        }

        public virtual byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        /// <summary>
        /// 解码时设置包头后 此项可获得数据包长度;编码时设置
        /// </summary>
        public ushort MsgLen
        {
            get { return _msgLen; }
        }

        /// <summary>
        /// 命令
        /// </summary>
        public byte Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }

        /// <summary>
        /// The setter silently ignores null or any length other than 16 and keeps the previous
        /// array. An accepted array is stored by reference, so later changes by the caller show
        /// through this property.
        /// </summary>
        public byte[] Guid
        {
            set
            {
                if (null != value && value.Length == 16)
                    _guid = value;
            }
            get { return _guid; }
        }

        /// <summary>
        /// 登陆用户类型
        /// </summary>
        public byte DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        /// <summary>
        /// Must run after the head and body are complete. It writes Count + 2 into offsets 10–11
        /// before summing, so the length bytes are covered by the checksum, then appends the
        /// checksum and end byte. Example: an empty send packet with device 1, unit 2 and command 0
        /// has 13 head bytes and length 15 (0x0F). Its checksum is 1+2+0x0F+0+0 = 0x12, giving FF×8
        /// 01 02 0F 00 00 12 5A.
        /// </summary>
        protected void EncodeTail(List<byte> data)
        {
            SetPacketSize(data, (ushort)(data.Count + 2));
            _checkSum = CaculateSum(data.ToArray(), data.Count);
            data.Add(_checkSum);
            data.Add(_packetEndFlag);
        }

        /// <summary>
        /// Reads the checksum at iPos and the end byte at iPos+1, and compares the checksum with
        /// the sum of bytes 8 to iPos−1; on a match it returns 2, the tail length. DecodeHead must
        /// fill MsgLen first, because a mismatch triggers a retry at the position MsgLen implies.
        /// </summary>
        protected int DecodeTail(byte[] data, int iPos)
        {
            _decodeCheckSum = CaculateSum(data, iPos);
            _checkSum = data[iPos];
            _packetEndFlag = data[iPos + 1];
            // On a mismatch, the code retries at the declared length, expecting the checksum at
            // MsgLen−2 over bytes 8 to MsgLen−3. On success the returned value moves the caller's
            // position exactly to MsgLen. For example, MsgLen 20 with iPos 13 returns 7, so body
            // bytes the subclass did not parse are skipped.
            if (_checkSum != _decodeCheckSum)
            {
                //编码规则有误时 此法可救很多包
                byte btNormalCheckSum = CaculateSum(data, MsgLen - 2);
                if (data[MsgLen - 2] == btNormalCheckSum)
                {
                    _decodeCheckSum = btNormalCheckSum;
                    return MsgLen - iPos;
                }
                // Neither the parsed position nor the declared length yields a matching checksum;
                // every Decode in this file passes this -1 straight back.
                return -1;
            }

            return 2;
        }

        /// <summary>
        /// Thrown by the integer DecodeValue overloads when fewer bytes remain than the value
        /// needs; the parameterless constructor uses a fixed message.
        /// </summary>
        public class DecodeException : Exception
        {
            public DecodeException() : base("解包失败")
            {
            }

            public DecodeException(string txt) : base(txt)
            {
            }
        }

        #region“编码解码”基本操作

        //编码解码 值类型 (SYSTEMTIME应单独处理)
        public static void EncodeValue(List<byte> data, byte[] buf, bool bNeedRes = false)
        {
            // With bNeedRes, the bytes are appended in reverse order through a temporary copy, so
            // buf itself stays unchanged; for example, {1,2,3} is written as 3 2 1.
            if (bNeedRes)
            {
                var btTmp = new byte[buf.Length];
                for (uint i = 0; i < buf.Length; ++i)
                {
                    btTmp[buf.Length - 1 - i] = buf[i];
                }
                data.AddRange(btTmp);
            }
            else
            {
                data.AddRange(buf);
            }
        }

        /// <summary>
        /// Writes one byte per char and keeps only the low eight bits, so characters above U+00FF
        /// lose their high byte; bNeedRes reverses the order as in the byte[] overload.
        /// </summary>
        public static void EncodeValue(List<byte> data, char[] buf, bool bNeedRes = false)
        {
            if (bNeedRes)
            {
                var btTmp = new char[buf.Length];
                for (uint i = 0; i < buf.Length; ++i)
                {
                    btTmp[buf.Length - 1 - i] = buf[i];
                }
                foreach (var c in btTmp)
                {
                    data.Add((byte)c);
                }
            }
            else
            {
                foreach (var c in buf)
                {
                    data.Add((byte)c);
                }
            }
        }

        public static void EncodeValue(List<byte> data, byte btValue)
        {
            data.Add(btValue);
        }

        /// <summary>
        /// In this and the following integer overloads, BitConverter supplies the bytes in machine
        /// order (little-endian on common hardware), and bBigEnd reverses them. For example, 0x1234
        /// is written as 34 12, or as 12 34 with bBigEnd on a little-endian host.
        /// </summary>
        public static void EncodeValue(List<byte> data, short sValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(sValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(sValue));
        }

        public static void EncodeValue(List<byte> data, ushort sValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(sValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(sValue));
        }

        public static void EncodeValue(List<byte> data, int iValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(iValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(iValue));
        }

        public static void EncodeValue(List<byte> data, uint iValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(iValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(iValue));
        }

        public static void EncodeValue(List<byte> data, long iValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(iValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(iValue));
        }

        public static void EncodeValue(List<byte> data, ulong iValue, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                var bytes = BitConverter.GetBytes(iValue);
                for (var i = bytes.Count() - 1; i >= 0; i--)
                {
                    data.Add(bytes[i]);
                }
                return;
            }

            data.AddRange(BitConverter.GetBytes(iValue));
        }

        /// <summary>
        /// Floating-point values have no byte-order option and are written in machine order.
        /// </summary>
        public static void EncodeValue(List<byte> data, double iValue)
        {
            data.AddRange(BitConverter.GetBytes(iValue));
        }

        public static void EncodeValue(List<byte> data, float iValue)
        {
            data.AddRange(BitConverter.GetBytes(iValue));
        }

        /// <summary>
        /// The SYSTEMTIME layout is left entirely to Common.SystemTime.Encode.
        /// </summary>
        public static void EncodeValue(List<byte> data, Common.SystemTime.SYSTEMTIME value)
        {
            Common.SystemTime.Encode(data, value);
        }

        /// <summary>
        /// Fills buf completely from data starting at iPos, so the preset length of buf decides how
        /// many bytes are read; with bNeedRes the bytes land in reverse. There is no length check
        /// up front, so a data array that is too short raises IndexOutOfRangeException rather than
        /// DecodeException.
        /// </summary>
        public static int DecodeValue(byte[] data, int iPos, ref byte[] buf, bool bNeedRes = false)
        {
            for (uint i = 0; i < buf.Length; ++i)
            {
                if (bNeedRes)
                {
                    buf[buf.Length - 1 - i] = data[iPos + i];
                }
                else
                {
                    buf[i] = data[iPos + i];
                }
            }
            return buf.Length;
        }

        /// <summary>
        /// Widens each byte to one char, the inverse of the char[] EncodeValue overload for
        /// characters up to U+00FF.
        /// </summary>
        public static int DecodeValue(byte[] data, int iPos, ref char[] buf, bool bNeedRes = false)
        {
            for (uint i = 0; i < buf.Length; ++i)
            {
                if (bNeedRes)
                {
                    buf[buf.Length - 1 - i] = (char)data[iPos + i];
                }
                else
                {
                    buf[i] = (char)data[iPos + i];
                }
            }
            return buf.Length;
        }

        /// <summary>
        /// No bounds check is made; an iPos past the end raises IndexOutOfRangeException.
        /// </summary>
        public static int DecodeValue(byte[] data, int iPos, ref byte btValue)
        {
            btValue = data[iPos];
            return 1;
        }

        /// <summary>
        /// Throws DecodeException unless two bytes remain. With bBigEnd, it copies the two bytes in
        /// reverse before converting, which undoes the reversal in the matching EncodeValue. The 4-
        /// and 8-byte overloads below follow the same pattern.
        /// </summary>
        public static int DecodeValue(byte[] data, int iPos, ref ushort sValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 2)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 1; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                sValue = BitConverter.ToUInt16(byteArray.ToArray(), 0);
            }
            else
            {
                sValue = BitConverter.ToUInt16(data, iPos);
            }
            return 2;
        }

        public static int DecodeValue(byte[] data, int iPos, ref short sValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 2)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 1; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                sValue = BitConverter.ToInt16(byteArray.ToArray(), 0);
            }
            else
            {
                sValue = BitConverter.ToInt16(data, iPos);
            }
            return 2;
        }

        public static int DecodeValue(byte[] data, int iPos, ref uint iValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 4)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 3; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                iValue = BitConverter.ToUInt32(byteArray.ToArray(), 0);
            }
            else
            {
                iValue = BitConverter.ToUInt32(data, iPos);
            }
            return 4;
        }

        public static int DecodeValue(byte[] data, int iPos, ref int iValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 4)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 3; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                iValue = BitConverter.ToInt32(byteArray.ToArray(), 0);
            }
            else
            {
                iValue = BitConverter.ToInt32(data, iPos);
            }
            return 4;
        }

        public static int DecodeValue(byte[] data, int iPos, ref long iValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 8)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 7; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                iValue = BitConverter.ToInt64(byteArray.ToArray(), 0);
            }
            else
            {
                iValue = BitConverter.ToInt64(data, iPos);
            }
            return 8;
        }

        public static int DecodeValue(byte[] data, int iPos, ref ulong iValue, bool bBigEnd = false)
        {
            if (data.Length < iPos + 8)
                throw new DecodeException();
            if (bBigEnd)
            {
                List<byte> byteArray = new List<byte>();
                for (int i = 7; i >= 0; i--)
                {
                    byteArray.Add(data[i + iPos]);
                }
                iValue = BitConverter.ToUInt64(byteArray.ToArray(), 0);
            }
            else
            {
                iValue = BitConverter.ToUInt64(data, iPos);
            }
            return 8;
        }

        public static int DecodeValue(byte[] data, int iPos, ref double iValue)
        {
            iValue = BitConverter.ToDouble(data, iPos);
            return 8;
        }

        /// <summary>
        /// Returns whatever byte count Common.SystemTime.Decode reports.
        /// </summary>
        public static int DecodeValue(byte[] data, int iPos, ref Common.SystemTime.SYSTEMTIME value)
        {
            return Common.SystemTime.Decode(data, iPos, ref value);
        }

        /// <summary>
        /// Does nothing while the list holds 11 bytes or fewer, since offsets 10 and 11 must
        /// already exist. Otherwise it records sLen in _msgLen and overwrites those two bytes in
        /// machine order, matching GetMsgLenFromData.
        /// </summary>
        protected void SetPacketSize(List<byte> data, ushort sLen)
        {
            if (data.Count <= 0x0b)
                return;
            _msgLen = sLen;
            byte[] btlen = BitConverter.GetBytes(sLen);
            data[10] = btlen[0];
            data[11] = btlen[1];
        }

        /// <summary>
        /// Adds the bytes from offset 8 up to nLen−1 and wraps modulo 256, so the start flag never
        /// contributes. An nLen of 8 or less yields 0. For example, 01 02 0F 00 00 sums to 0x12,
        /// and bytes totalling 0x105 give 0x05.
        /// </summary>
        protected byte CaculateSum(byte[] data, int nLen)
        {
            byte btSum = 0;
            for (int i = 8; i < nLen; ++i)
                btSum += data[i];
            return btSum;
        }

        //取指令
        public static byte GetCmdFromData(byte[] data)
        {
            // The command byte sits at offset 12. Buffers of 12 bytes or fewer return 0, which is
            // also the command value PacketConnect sends, so a 0 result can mean either case.
            if (data.Length <= 0x0c)
                return 0;
            return data[12];
        }

        /// <summary>
        /// Reads the extended command at offsets 14–15, where PacketRespEx places it after the
        /// result byte; a buffer shorter than 16 bytes returns 0.
        /// </summary>
        public static ushort GetCmdExFromData(byte[] data)
        {
            if (data.Length < 0x10)
                return 0;
            return BitConverter.ToUInt16(data, 0x0e);
        }

        /// <summary>
        /// Reads offsets 13–14, where PacketSendEx places its extended command directly after the
        /// command byte; a buffer shorter than 15 bytes returns 0.
        /// </summary>
        public static ushort GetCmdPlusExFromData(byte[] data)
        {
            if (data.Length < 0x0f)
                return 0;
            return BitConverter.ToUInt16(data, 0x0d);
        }

        /// <summary>
        /// Rebuilds the length from offsets 10–11 in machine order, as SetPacketSize wrote it. The
        /// two bytes are copied into an array because BitConverter reads only arrays. Lists of 12
        /// bytes or fewer return 0.
        /// </summary>
        public static ushort GetMsgLenFromData(List<byte> data)
        {
            if (data.Count <= 0x0c)
                return 0;
            return BitConverter.ToUInt16(new byte[]
                {
                    data[10], data[11]
                }, 0);
        }
        #endregion“编码解码”基本操作

        /// <summary>
        /// The extended send and response classes override this to return the two-byte sub-command
        /// instead of the shared 0xFE command byte.
        /// </summary>
        public virtual ushort GetRealCmd()
        {
            return _cmd;
        }

        /// <summary>
        /// Two hex digits, so command 0x7 gives 07.
        /// </summary>
        public virtual string GetRealCmdStr()
        {
            return string.Format("{0:X2}", _cmd);
        }
    }

    /// <summary>
    /// 发送类型基类
    /// </summary>
    public abstract class PacketSend : Packet
    {
        /// <summary>
        /// 包头
        /// </summary>
        /// <param name="data"></param>
        public virtual void EncodeHead(List<byte> data)
        {
            // Writes 13 bytes: the flag, device, unit, the current _msgLen as a placeholder, and
            // the command; EncodeTail later corrects the length bytes.
            EncodeValue(data, _startFlag);
            EncodeValue(data, _devID);
            EncodeValue(data, _unitID);
            EncodeValue(data, _msgLen);
            EncodeValue(data, _cmd);
        }

        /// <summary>
        /// 解码-- 返回包头长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual int DecodeHead(byte[] data)
        {
            // Starts at offset 0 and returns 13 on success. The length read here becomes MsgLen,
            // which the fallback in DecodeTail relies on.
            var iStart = 0;
            iStart += DecodeValue(data, iStart, ref _startFlag);
            iStart += DecodeValue(data, iStart, ref _devID);
            iStart += DecodeValue(data, iStart, ref _unitID);
            iStart += DecodeValue(data, iStart, ref _msgLen);
            iStart += DecodeValue(data, iStart, ref _cmd);
            return iStart;
        }
    }

    /// <summary>
    /// 响应类型数据包基类
    /// </summary>
    public abstract class PacketResp : Packet
    {
        /// <summary>
        /// Defaults to the non-zero 0xFA until it is set or decoded, and is carried at offset 13,
        /// right after the command.
        /// </summary>
        private byte _result = 0xfa; //执行结果:0-成功 非0-失败

        public byte Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// 包头
        /// </summary>
        /// <param name="data"></param>
        public virtual void EncodeHead(List<byte> data)
        {
            // The send-head layout plus the result byte, 14 bytes in total.
            EncodeValue(data, _startFlag);
            EncodeValue(data, _devID);
            EncodeValue(data, _unitID);
            EncodeValue(data, _msgLen);
            EncodeValue(data, _cmd);
            EncodeValue(data, _result);
        }

        /// <summary>
        /// 解码-- 返回包头长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual int DecodeHead(byte[] data)
        {
            // Returns 14, with the result byte at offset 13 read into _result.
            var iStart = 0;
            iStart += DecodeValue(data, iStart, ref _startFlag);
            iStart += DecodeValue(data, iStart, ref _devID);
            iStart += DecodeValue(data, iStart, ref _unitID);
            iStart += DecodeValue(data, iStart, ref _msgLen);
            iStart += DecodeValue(data, iStart, ref _cmd);
            iStart += DecodeValue(data, iStart, ref _result);
            return iStart;
        }
    }

    /// <summary>
    /// 空发送型数据包（内部协议比较浪费空间）
    /// </summary>
    public class PacketSendEmpty : PacketSend
    {
        /// <summary>
        /// Head and tail only, so the frame is 15 bytes with length 15.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeTail(data);
        }

        //返回包的长度
        public override int Decode(byte[] data)
        {
            // Returns the head length plus the tail length (normally 13 + 2 = 15), or passes the
            // negative DecodeTail result through unchanged. When the DecodeTail fallback matches,
            // the total equals MsgLen instead.
            var iCurPos = DecodeHead(data);
            var iTrailLen = DecodeTail(data, iCurPos);
            if (iTrailLen < 0)
                return iTrailLen;
            iCurPos += iTrailLen;
            return iCurPos;
        }
    }

    //响应空数据包类
    public class PacketRespEmpty : PacketResp
    {
        /// <summary>
        /// A 16-byte frame: the 14-byte response head plus the checksum and end byte.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            var iCurPos = DecodeHead(data);
            var iTrailLen = DecodeTail(data, iCurPos);
            if (iTrailLen < 0)
                return iTrailLen;
            iCurPos += iTrailLen;
            return iCurPos;
        }
    }

    //系统登陆发送数据包
    public class PacketConnect : PacketSend
    {
        public const byte RespCmd = RESP_CONNECT;
        private byte _clientType;
        private ushort _version;

        public byte ClientType
        {
            get { return _clientType; }
            set { _clientType = value; }
        }

        public ushort Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public PacketConnect()
        {
            _cmd = 0;
        }

        /// <summary>
        /// The body is the client type followed by the version in machine order, so the frame is 13
        /// + 3 + 2 = 18 bytes.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _clientType);
            EncodeValue(data, _version);
            EncodeTail(data);
        }

        /// <summary>
        /// Reads the body in the order Encode wrote it, so the tail check starts at offset 16.
        /// </summary>
        public override int Decode(byte[] data)
        {
            var iCurPos = DecodeHead(data);
            iCurPos += DecodeValue(data, iCurPos, ref _clientType);
            iCurPos += DecodeValue(data, iCurPos, ref _version);
            var iTrailLen = DecodeTail(data, iCurPos);
            if (iTrailLen < 0)
                return iTrailLen;
            iCurPos += iTrailLen;
            return iCurPos;
        }
    }

    //响应连接验证包
    public class PacketConnectResp : PacketRespEmpty
    {
        public PacketConnectResp()
        {
            // Response command 0x80 with an empty body, so the frame is 16 bytes.
            _cmd = 0x80;
        }
    }

    /// <summary>
    /// 外部协议发送包基本类
    /// </summary>
    public abstract class PacketSendEx : PacketSend
    {
        private ushort _cmdEx; //功能码---无法用cmd取得时使用cmdEx

        public ushort CmdEx
        {
            get { return _cmdEx; }
            set { _cmdEx = value; }
        }

        public PacketSendEx()
        {
            // Every extended send frame carries 0xFE in the command byte, and the actual command
            // travels in _cmdEx.
            _cmd = 0xfe;
        }

        /// <summary>
        /// Appends the sub-command at offsets 13–14 for a 15-byte head, the position
        /// GetCmdPlusExFromData reads.
        /// </summary>
        public override void EncodeHead(List<byte> data)
        {
            base.EncodeHead(data);
            EncodeValue(data, _cmdEx);
        }

        /// <summary>
        /// Returns 15 once the base head and the two sub-command bytes decode.
        /// </summary>
        public override int DecodeHead(byte[] data)
        {
            var iCurPos = base.DecodeHead(data);
            iCurPos += DecodeValue(data, iCurPos, ref _cmdEx);
            return iCurPos;
        }

        public override ushort GetRealCmd()
        {
            return _cmdEx;
        }

        /// <summary>
        /// Unpadded hex, so 0x1A gives 1A and 0x102 gives 102.
        /// </summary>
        public override string GetRealCmdStr()
        {
            return string.Format("{0:X}", _cmdEx);
        }
    }

    /// <summary>
    /// 外部协议响应数据包基本类
    /// </summary>
    public abstract class PacketRespEx : PacketResp
    {
        private ushort _cmdEx; //功能码---无法用cmd取得时使用cmdEx

        public ushort CmdEx
        {
            get { return _cmdEx; }
            set { _cmdEx = value; }
        }

        public PacketRespEx()
        {
            // As on the send side, 0xFE marks the command byte and _cmdEx carries the real
            // command.
            _cmd = 0xfe;
        }

        /// <summary>
        /// The sub-command follows the result byte at offsets 14–15 for a 16-byte head, the
        /// position GetCmdExFromData reads.
        /// </summary>
        public override void EncodeHead(List<byte> data)
        {
            base.EncodeHead(data);
            EncodeValue(data, _cmdEx);
        }

        public override int DecodeHead(byte[] data)
        {
            var iCurPos = base.DecodeHead(data);
            iCurPos += DecodeValue(data, iCurPos, ref _cmdEx);
            return iCurPos;
        }

        public override ushort GetRealCmd()
        {
            return _cmdEx;
        }

        public override string GetRealCmdStr()
        {
            // Padded to four hex digits, so 0x1A gives 001A.
            return string.Format("{0:X4}", _cmdEx);
        }
    }

    /// <summary>
    /// 空包外部协议发送
    /// </summary>
    public class PacketSendEmptyEx : PacketSendEx
    {
        /// <summary>
        /// base.EncodeHead resolves to the PacketSendEx version, so this 17-byte frame includes the
        /// sub-command.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data); //编码包头
            base.EncodeTail(data); //编码包尾
        }

        public override int Decode(byte[] data)
        {
            var iCurPos = base.DecodeHead(data); //解码包头
            var iTrailLen = base.DecodeTail(data, iCurPos); //解码包尾
            if (iTrailLen < 0)
                return iTrailLen;
            iCurPos += iTrailLen;
            return iCurPos;
        }
    }

    /// <summary>
    /// 空包外部协议响应
    /// </summary>
    public class PacketRespEmptyEx : PacketRespEx
    {
        /// <summary>
        /// An 18-byte frame: the 16-byte extended response head plus the checksum and end byte.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data); //编码包头
            base.EncodeTail(data); //编码包尾
        }

        public override int Decode(byte[] data)
        {
            var iCurPos = base.DecodeHead(data); //解码包头
            var iTrailLen = base.DecodeTail(data, iCurPos); //解码包尾
            if (iTrailLen < 0)
                return iTrailLen;
            iCurPos += iTrailLen;
            return iCurPos;
        }
    }
}
