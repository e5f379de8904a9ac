/*
 * Builds and parses a second message family without the start flag, length field or additive
 * checksum. Each message is a six-byte head of two command bytes and a four-byte session ID, then
 * a body, then a four-byte CRC over everything before it. Request Encode methods normally write
 * the head, a body, and then call EncodeCRC32. Responses decode through CaliBasePacketResp, whose
 * head gains a leading result byte when the protocol version is 0. Static helpers place a thread
 * index in the top bits of session IDs and check received CRCs and command bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Milavia;

namespace NetworkBase
{
    // 传消张求采集协议
    public class CaliDefine
    {
        // 传消张求采集协议 首部固定部分
        public const byte CMD_ID_BASE = 0x7F;
        // 传消张求采集协议 首部固定部分 回复命令的CMD_ID
        public const byte RESP_CMD_ID_BASE = 0xEF;

        /// <summary>
        /// Each extended response code here is its request code with bit 0x80 set, such as 0x05 and
        /// 0x85, or 0x02 and 0x82.
        /// </summary>
        public const byte CMD_ID_EX_1 = 0x05;
        public const byte RESP_CMD_ID_EX_1 = 0x85;

        // CMD_EX_2的几个命令定义
        public const byte CMD_ID_EX_2_TRANSMIT = 0x00;
        public const byte RESP_CMD_ID_EX_2_TRANSMIT = 0x80;

        public const byte CMD_EX_2_CHECK_WORK = 0x01;
        public const byte RESP_CMD_EX_2_CHECK_WORK = 0x81;

        public const byte CMD_EX_2_OCCUPY = 0x02;
        public const byte RESP_CMD_EX_2_OCCUPY = 0x82;

        public const byte CMD_EX_2_CHECK_OCCUPY = 0x03;
        public const byte RESP_CMD_EX_2_CHECK_OCCUPY = 0x83;

        public const int MAX_DEVNUM = 64;   // 整个机箱最多能接的最大数量为64个



        //地址0是专用于指定XF帧中CMD_EX_1字段的一个字节位置,地址1是专用于指定XF帧中CMD_EX_2位置,地址2是专用于指定XF帧的头部一起组包结果为80 xx xx yy (或者c0 xx xx yy CMD_EX_1是80,CMD_EX_2是yy)
        public const int CMD_EX1_POS = 0x0E;
        public const int CMD_EX2_POS = 0x0F;
        public const int LOC_CMD_EX1_TRANS = 0x1;
        public const int LOC_CMD_EX2_TRANS = 0x2;

        public const int POS_ZALDEMEX_BOXNO = 0x00;
        public const int POS_ZALDEMEX_CHLNO = 0x01;
        public const int POS_ZALDEMEX_CMD = 0x02;
    }

    // 传消张采协议基础类
    public abstract class CaliGARVIMEXPacket : Network.Packet
    {
        // 扩展命令域1
        protected byte _cmdIDEx1;
        // 扩展命令域2
        protected byte _cmdIDEx2;
        // 采集标示
        protected uint _sessionID;
        // 校验和
        protected uint _crc32;

        /// <summary>
        /// 扩展命令域1
        /// </summary>
        public byte CmdIDEx1
        {
            get
            {
                return _cmdIDEx1;
            }
            set
            {
                _cmdIDEx1 = value;
            }
        }

        /// <summary>
        /// 扩展命令域2
        /// </summary>
        public byte CmdIDEx2
        {
            get
            {
                return _cmdIDEx2;
            }
            set
            {
                _cmdIDEx2 = value;
            }
        }

        /// <summary>
        /// 采集标示
        /// </summary>
        public uint SessionID
        {
            get
            {
                return _sessionID;
            }
            set
            {
                _sessionID = value;
            }
        }

        /// <summary>
        /// CRC32号校验
        /// </summary>
        public uint Crc32
        {
            get
            {
                return _crc32;
            }
            set
            {
                _crc32 = value;
            }
        }

        /// <summary>
        /// Does nothing in the base class; of the shown classes, only the transmit request
        /// overrides it, to keep the packet that becomes its body.
        /// </summary>
        public virtual void SetZALDEMEXMsg(CaliZALDEMEXPacket pac)
        {

        }

        /// <summary>
        /// 包头
        /// </summary>
        /// <param name="data"></param>
        public virtual void EncodeHead(List<byte> data)
        {
            // Six bytes from offset 0: the two command bytes, then the session ID in machine
            // order. The _cmd value that constructors assign is not part of this head.
            EncodeValue(data, _cmdIDEx1);
            EncodeValue(data, _cmdIDEx2);
            EncodeValue(data, _sessionID);
        }

        /// <summary>
        /// 解码-- 返回包头长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual int DecodeHead(byte[] data)
        {
            // Reads from offset 0 and returns 6.
            var iStart = 0;
            iStart += DecodeValue(data, iStart, ref _cmdIDEx1);
            iStart += DecodeValue(data, iStart, ref _cmdIDEx2);
            iStart += DecodeValue(data, iStart, ref _sessionID);
            return iStart;
        }

        /// <summary>
        /// Must be the last write, because it hashes every byte already in data and appends the
        /// four-byte result in machine order, which CheckCRC32 later reads from the last four
        /// bytes.
        /// </summary>
        public void EncodeCRC32(List<byte> data)
        {
            var crc32 = new Common.Crc32();
            crc32.CalcCrc32(data.ToArray(), 0);
            EncodeValue(data, crc32.Get());
        }

        #region 以下是static规则

        // 传消张采默认会话ID:每次采集对象标示
        // 以最大32bit为例,根据实际采集的线程数分配采集线程进行采集

        // 0000 0000: 0 采集线程/线程数为1
        //  0000 0000  0000 0001: 1 采集线程/线程数为2
        //  0000 0000  0000 0010: 2 采集线程/线程数为4
        //  0000 0000  0000 0011: 3 采集线程/线程数为8
        //  0000 0000  0000 0100: 4 采集线程/线程数为16
        //  0000 0000  0000 0101: 5 采集线程/线程数为32
        //  0000 0000  0000 0110: 6 采集线程/线程数为64

        /// <summary>
        /// 采集线程最大索引
        /// </summary>
        /// <returns></returns>
        public static int GetMaxThreadID()
        {
            // Two raised to SettingThreadBit, minus one; for example, a setting of 3 allows
            // indexes up to 7.
            return (int)(Math.Pow(2, PublicDefine.SettingThreadBit)) - 1;
        }

        /// <summary>
        /// 根据采集线程ID创建基础ID
        /// </summary>
        /// <returns></returns>
        public static uint CreateBasicSessionID(int nThread = 1)
        {
            // An index outside the range 1 to GetMaxThreadID() returns 0, so 0 serves as the
            // failure value and index 0 cannot be encoded.
            if (nThread > GetMaxThreadID())
            {
                return 0;
            }

            if (nThread < 1)
            {
                return 0;
            }

            // Subtraction binds tighter than <<, so the index is shifted by 32 − SettingThreadBit
            // into the top bits. With 3 bits, index 2 becomes 2 << 29 = 0x40000000. Index 4 sets
            // the int sign bit, and the uint cast turns that into 0x80000000.
            return (uint)(nThread << MaxBitCount - PublicDefine.SettingThreadBit);
        }

        /// <summary>
        /// 根据基础ID获取对应的采集线程索引
        /// </summary>
        /// <param name="SessionID"></param>
        /// <returns></returns>
        public static int GetThreadIdBySessionId(int SessionID)
        {
            // Casting to uint first makes the right shift logical, so a set top bit is not
            // sign-extended. With 3 bits, 0x40000000 gives back 2, and the lower bits of the ID
            // are discarded.
            return (int)((uint)SessionID >> MaxBitCount - PublicDefine.SettingThreadBit);
        }

        #endregion

        public static bool CheckCRC32(byte[] data)
        {
            // Anything under 6 bytes returns false without hashing.
            if (data.Length < 6)
            {
                return false;
            }

            // Copies all but the last four bytes and hashes them the same way EncodeCRC32 does,
            // then compares the result with the last four bytes read in machine order.
            byte[] temp = new byte[data.Length - 4];
            Buffer.BlockCopy(data, 0, temp, 0, data.Length - 4);

            Common.Crc32 crc32 = new Common.Crc32();
            crc32.CalcCrc32(temp.ToArray(), 0);

            var crc32Count = crc32.Get();

            var headerCRC32 = BitConverter.ToUInt32(data, data.Length - 4);
            if (crc32Count == headerCRC32)
            {
                return true;
            }

            return false;
        }

        //从返回的数据中判断数据包是否为非问询数据包
        public static bool CheckHeader_V0(byte[] data)
        {
            try
            {
                // Version-0 responses begin with a result byte (see
                // CaliBasePacketResp.DecodeHead), so the first command byte sits at offset 1.
                if (data[1] != CaliDefine.RESP_CMD_ID_EX_1) //命令域错误
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Reached for a null, empty or one-byte array; the exception is logged and the
                // data is treated as not matching.
                LogFile.LogErr("CheckHeader Err:" + ex.ToString());
                return false;
            }
            return true;
        }

        //从返回的数据中判断数据包是否为非问询数据包
        public static bool CheckHeader_V1(byte[] data)
        {
            try
            {
                // Version-1 responses have no leading result byte, so the command byte sits at
                // offset 0.
                if (data[0] != CaliDefine.RESP_CMD_ID_EX_1) //命令域错误
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("CheckHeader Err:" + ex.ToString());
                return false;
            }
            return true;
        }

        // 采集线程号填充范围
        private static readonly int MaxBitCount = 32;
    }

    // 采集响应包
    public abstract class CaliBasePacketResp : CaliGARVIMEXPacket
    {
        /// <summary>
        /// Selects both the head layout and the field that Result returns; the default of 0 means a
        /// leading result byte is expected.
        /// </summary>
        private int _protocolVersion;
        protected byte _resultVersion_0;
        private uint _resultVersion_1;

        public int ProtocolVersion
        {
            set { _protocolVersion = value; }
        }

        /// <summary>
        /// Sets the value that Result reports when ProtocolVersion is 1; DecodeHead never fills it.
        /// </summary>
        public uint resultVersion_1
        {
            set { _resultVersion_1 = value; }
        }
        /// <summary>
        /// 状态代码
        /// 0-成功
        /// 非0-失败
        /// </summary>
        public uint Result
        {
            get
            {
                // Version 1 reports the externally set value; every other version, including the
                // default 0, reports the byte decoded from the head.
                if (_protocolVersion == 1)
                {
                    return _resultVersion_1;
                }
                return _resultVersion_0;
            }

        }

        public CaliBasePacketResp()
        {
            _unitID = 0xfe;
        }

        /// <summary>
        /// 包头
        /// </summary>
        /// <param name="data"></param>
        public override void EncodeHead(List<byte> data)
        {

        }

        /// <summary>
        /// 解码-- 返回包头长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int DecodeHead(byte[] data)
        {
            var iStart = 0;
            // Version 0 adds a result byte first, making the head 7 bytes instead of 6;
            // CheckHeader_V0 and CheckHeader_V1 match these two layouts.
            if (_protocolVersion == 0)
            {
                // 协议老版本时才解析
                iStart += DecodeValue(data, iStart, ref _resultVersion_0);
            }
            iStart += DecodeValue(data, iStart, ref _cmdIDEx1);
            iStart += DecodeValue(data, iStart, ref _cmdIDEx2);
            iStart += DecodeValue(data, iStart, ref _sessionID);
            return iStart;
        }
    }

    // CmdIDEx_2: 0x00
    // 消息转发#X-采集上位机发送的请求包
    public class CaliPacketGARVIMEXMsgTransmit : CaliGARVIMEXPacket
    {
        public CaliPacketGARVIMEXMsgTransmit()
        {
            _cmd = CaliDefine.CMD_ID_BASE;
            _cmdIDEx1 = CaliDefine.CMD_ID_EX_1;
            _cmdIDEx2 = CaliDefine.CMD_ID_EX_2_TRANSMIT;
        }

        /// <summary>
        /// The packet whose complete encoding becomes this request's body, assigned through
        /// SetZALDEMEXMsg.
        /// </summary>
        private CaliZALDEMEXPacket zaldemexPack;

        public override void SetZALDEMEXMsg(CaliZALDEMEXPacket pac)
        {
            zaldemexPack = pac;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            // 注入协议体
            if (zaldemexPack == null)
            {
                // Without a wrapped packet, the output is the six-byte head alone, with no CRC
                // appended.
                return;
            }

            List<byte> msgData = new List<byte>();
            // The inner packet encodes into its own list, whose bytes are appended unchanged and
            // then covered by the outer CRC.
            zaldemexPack.Encode(msgData);
            EncodeValue(data, msgData.ToArray());

            EncodeCRC32(data);
        }

        /// <summary>
        /// 解码-- 返回包长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Decode(byte[] data)
        {
            //指定下标之后的字节经过CRC计算后得出的的4字节值
            var iCurPos = base.DecodeHead(data); //解析包头
            // Reads only the head and CRC and returns 10; the CRC is stored in _crc32, and
            // comparing it is left to CheckCRC32.
            iCurPos += DecodeValue(data, iCurPos, ref _crc32);

            return iCurPos;
        }
    }

    // CmdIDEx_2: 0x00
    // 消息转发#X-采集上位机的响应包
    public class CaliPacketGARVIMEXMsgTransmitResp : CaliBasePacketResp
    {
        // 下位机报文
        private byte[] _zaldemexData;

        /// <summary>
        /// 下位机报文
        /// </summary>
        public byte[] ZaldemexData
        {
            get
            {
                return _zaldemexData;
            }
        }

        public CaliPacketGARVIMEXMsgTransmitResp()
        {
            _cmd = CaliDefine.RESP_CMD_ID_BASE;
            _cmdIDEx1 = CaliDefine.RESP_CMD_ID_EX_1;
            _cmdIDEx2 = CaliDefine.RESP_CMD_ID_EX_2_TRANSMIT;
        }

        /// <summary>
        /// Returns the same array as ZaldemexData, which stays null until Decode runs.
        /// </summary>
        public byte[] GetZaldemexMsgBuffer()
        {
            return _zaldemexData;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            // Writes the stored message after the empty response head, so this depends on a prior
            // Decode having assigned _zaldemexData.
            EncodeValue(data, _zaldemexData);

            EncodeCRC32(data);
        }

        /// <summary>
        /// 解码-- 返回包长度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Decode(byte[] data)
        {
            //指定下标之后的字节经过CRC计算后得出的的4字节值
            var iCurPos = base.DecodeHead(data); //解析包头

            // Reads exactly MaxMsgSize bytes whatever the real message length, so data must hold
            // the head, that many bytes and four CRC bytes.
            _zaldemexData = new byte[CaliZALDEMEXPacket.MaxMsgSize];
            iCurPos += DecodeValue(data, iCurPos, ref _zaldemexData);

            // The uint overload throws DecodeException if the four CRC bytes are missing.
            iCurPos += DecodeValue(data, iCurPos, ref _crc32);

            return iCurPos;
        }
    }


    // CmdIDEx_2: 0x01 
    // 工作状态查询#X-采集上位机发送工作状态查询请求包
    public class CaliPacketGARVIMEXCheckWork : CaliGARVIMEXPacket
    {
        public CaliPacketGARVIMEXCheckWork()
        {
            _cmd = CaliDefine.CMD_ID_BASE;
            _cmdIDEx1 = CaliDefine.CMD_ID_EX_1;
            _cmdIDEx2 = CaliDefine.CMD_EX_2_CHECK_WORK;
        }

        public override void Encode(List<byte> data)
        {
            // base.EncodeHead writes the six-byte head and then the CRC, a 10-byte request; Decode
            // reads back the same 10 bytes.
            base.EncodeHead(data); //编码包头
            EncodeCRC32(data);
        }

        public override int Decode(byte[] data)
        {
            //指定下标之后的字节经过CRC计算后得出的的4字节值
            var iCurPos = base.DecodeHead(data); //解析包头 
            iCurPos += DecodeValue(data, iCurPos, ref _crc32);

            return iCurPos;
        }
    }

    // CmdIDEx_2: 0x01 
    // 工作状态查询#X-采集工作状态查询响应上位机包
    public class CaliPacketGARVIMEXCheckWorkResp : CaliBasePacketResp
    {
        /// <summary>
        /// Equals the six-byte head plus the four-byte CRC of a version-1 response; DecodeWorkType
        /// subtracts it from the whole buffer length to count channel pairs.
        /// </summary>
        private const int nPacketHeadTrailSize = 10;
        public const int MaxZALDEMEXCount = 64;
        /// <summary>
        /// Maps a channel number to its work-state byte and is rebuilt on each decode.
        /// </summary>
        public Dictionary<int, byte> DevWorkStatusList;
        /// <summary>
        /// True when any decoded state is non-zero; a decode that finds no pairs leaves it
        /// unchanged.
        /// </summary>
        public bool haveDevWork = false;

        public CaliPacketGARVIMEXCheckWorkResp()
        {
            _cmd = CaliDefine.RESP_CMD_ID_BASE;
            _cmdIDEx1 = CaliDefine.RESP_CMD_ID_EX_1;
            _cmdIDEx2 = CaliDefine.RESP_CMD_EX_2_CHECK_WORK;
        }

        public override void Encode(List<byte> data)
        {
            // A null dictionary encodes as zero pairs.
            if (DevWorkStatusList == null)
            {
                DevWorkStatusList = new Dictionary<int, byte>();
            }
            base.EncodeHead(data); //编码包头

            // Each entry becomes two bytes, channel then state, with the key truncated to one
            // byte.
            foreach (var item in DevWorkStatusList)
            {
                EncodeValue(data, (byte)item.Key);
                EncodeValue(data, item.Value);
            }

            EncodeCRC32(data);
        }

        public override int Decode(byte[] data)
        {
            //指定下标之后的字节经过CRC计算后得出的的4字节值
            var iCurPos = base.DecodeHead(data); //解析包头
            iCurPos += DecodeWorkType(data, iCurPos);
            iCurPos += DecodeValue(data, iCurPos, ref _crc32);

            return iCurPos;
        }

        /// <summary>
        /// 解析工作状态
        /// </summary>
        /// <param name="data"></param>
        /// <param name="iPos"></param>
        /// <returns></returns>
        protected int DecodeWorkType(byte[] data, int iPos)
        {
            if (DevWorkStatusList != null)
            {
                DevWorkStatusList.Clear();
            }
            else
            {
                DevWorkStatusList = new Dictionary<int, byte>();
            }

            bool haveDevWork = false;
            // The count comes from the total buffer length rather than from iPos, and integer
            // division absorbs the extra version-0 result byte. In version 1, 20 bytes give (20 −
            // 10) / 2 = 5 pairs after a 6-byte head; in version 0, 21 bytes give 11 / 2 = 5 pairs
            // after a 7-byte head.
            int chlCnt = (data.Length - nPacketHeadTrailSize) / 2; //与协议中的PacketHeadTrailSize保持一致

            if (chlCnt > 0)
            {
                // At most 64 pairs are read, and any further pairs are left unconsumed.
                for (int i = 0; i < Math.Min(chlCnt, MaxZALDEMEXCount); i++)
                {
                    var chl = (int)data[iPos + i * 2];       // 偶数   ch
                    var workType = data[iPos + i * 2 + 1];     // 奇数   work

                    // A repeated channel keeps the state from its last pair.
                    DevWorkStatusList[chl] = workType;

                    if (workType != 0)
                        haveDevWork = true;
                }

                this.haveDevWork = haveDevWork;
            }

            // Bytes consumed at two per pair read, so the caller's next read lands on the CRC.
            return Math.Min(chlCnt, MaxZALDEMEXCount) * 2;
        }
    }

    //CmdIDEx_2: 0x02
    //独占#X-采集上位机发送的占用请求包
    public class CaliPacketGARVIMEXOccupy : CaliGARVIMEXPacket
    {
        // 独占
        public const byte DefOccupy = 0x01;

        // 空闲
        public const byte DefFree = 0x02;

        private byte _occupy;
        /// <summary>
        /// Pairs of sub-device index and channel byte written after the occupy flag; it must be
        /// non-null before Encode, which enumerates it directly.
        /// </summary>
        private Dictionary<int, byte> _subDevChlID;

        // 机箱最大支持的子设备数量
        public const int MaxDevCount = 32;

        // 0xff代表所有主通道
        public const byte AllChls = 0xff;

        /// <summary>
        /// DefOccupy：独占
        /// DefFree：空闲
        /// </summary>
        public byte Occupy
        {
            get
            {
                return _occupy;
            }
            set
            {
                _occupy = value;
            }
        }

        public Dictionary<int, byte> SubDevChlID
        {
            get
            {
                return _subDevChlID;
            }
            set
            {
                _subDevChlID = value;
            }
        }

        public CaliPacketGARVIMEXOccupy()
        {
            _cmd = CaliDefine.CMD_ID_BASE;
            _cmdIDEx1 = CaliDefine.CMD_ID_EX_1;
            _cmdIDEx2 = CaliDefine.CMD_EX_2_OCCUPY;
        }

        // 用于一起解编独占请求
        public static Dictionary<int, byte> GetAllOccupyChlByte()
        {
            // Keys 0 to 31, each mapped to AllChls (0xFF). Used as SubDevChlID, it makes Encode
            // write 32 pairs, a 6 + 1 + 64 + 4 = 75-byte request.
            var result = new Dictionary<int, byte>();
            for (byte Index = 0; Index < MaxDevCount; Index++)
            {
                result[Index] = AllChls;
            }

            return result;
        }

        public override void Encode(List<byte> data)
        {
            // Layout: the six-byte head, one occupy byte, one key/value byte pair per entry in the
            // dictionary's enumeration order, then the CRC.
            base.EncodeHead(data); //编码包头

            // 工作状态
            EncodeValue(data, Occupy);

            // 附加状态 作为一个可变扩展存在
            foreach (var item in _subDevChlID)
            {
                // Keys above 255 keep only their low byte.
                EncodeValue(data, (byte)item.Key);
                EncodeValue(data, item.Value);
            }

            EncodeCRC32(data);
        }

        //返回包的长度
        public override int Decode(byte[] data)
        {
            //指定下标之后的字节经过CRC计算后得出的的4字节值
            var iCurPos = base.DecodeHead(data); //解析包头
            // Reads only the head and CRC and returns 10; the occupy byte and the pairs are not
            // parsed.
            iCurPos += DecodeValue(data, iCurPos, ref _crc32);

            return iCurPos;
        }
    }
}
