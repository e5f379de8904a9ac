/*
 * Builds and parses the binary frames of the device protocol. Every concrete packet writes the
 * common header, then its own body, then the common tail, and reads them back in the same order.
 * On encode, a subclass calls EncodeHead, appends its body fields, and then calls EncodeTail,
 * which patches the header's length placeholder and appends a CRC32 and the end flag. On decode,
 * it calls DecodeHead from offset 0, reads its body from the returned position, and finishes with
 * DecodeTail. The static CURR_PACKET_INDEX is shared by all packets, and PackHeadChl is the
 * 12-byte channel entry repeated after the header's channel count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Common.Resource;

namespace TALVABEX
{
    /// <summary>
    /// 封包基础类
    /// </summary>
    public abstract class Packet : PacketBase
    {
        #region 基本包头(基本为频繁操作的字段，故设为私有变量)
        /// <summary>
        /// Filled with 0x55 bytes by the constructor; DecodeHead reads into it but does not compare
        /// it with 0x55.
        /// </summary>
        private byte[] _startFlag = new byte[4];
        private uint _verProtocol = 1;
        /// <summary>
        /// Total frame length in bytes, set only by SetPacketSize while encoding or by DecodeHead
        /// while decoding; until then it is 0, and EncodeHead writes that 0 as a placeholder.
        /// </summary>
        private uint _msgLen;
        private uint _packetIndex = 1;
        private uint _nuid;
        /// <summary>
        /// Kept as a ushort on the wire, but DevType exposes only its low byte, e.g. 0x0181 reads
        /// back as 0x81, which is the default of 129.
        /// </summary>
        private ushort _devType = 129;//设备类型
        private ushort _subDevType;
        private ushort _devVer;
        private ushort _hardwareVer;
        private uint _cmd;
        private uint _result;
        private uint _socket;
        /// <summary>
        /// Overwritten by every EncodeHead call with the next value of the shared counter, so a
        /// value set through ClientPacketIndex before encoding is not the one sent.
        /// </summary>
        private ulong _clientPacketIndex;
        /// <summary>
        /// Channel entries written after the header's channel count; DecodeHead clears and refills
        /// this list.
        /// </summary>
        private List<PackHeadChl> _listChl = new List<PackHeadChl>();
        #endregion

        #region 公用包尾
        private uint _crc32;
        /// <summary>
        /// CRC that DecodeTail computes locally and compares with the received _crc32.
        /// </summary>
        private uint _decodeCrc32;
        private byte[] _endFlag = new byte[4];
        #endregion

        #region 包头部分
        /// <summary>
        /// (封包必备)包头起始标志0x55555555
        /// </summary>
        public byte[] StartFlag
        {
            get { return _startFlag; }
        }
        /// <summary>
        /// (封包必备)协议版本1
        /// </summary>
        public uint VerProtocol
        {
            get { return _verProtocol; }
            set { _verProtocol = value; }
        }
        /// <summary>
        /// (解包使用)包长度
        /// </summary>
        public uint MsgLen
        {
            get { return _msgLen; }
        }
        /// <summary>
        /// (解包使用)包索引号
        /// </summary>
        public uint PacketIndex
        {
            get { return _packetIndex; }
            set { _packetIndex = value; }
        }
        /// <summary>
        /// (封包必备)NUID
        /// </summary>
        public uint NUID
        {
            get { return _nuid; }
            set { _nuid = value; }
        }
        /// <summary>
        /// (封包必备)设备主类型
        /// </summary>
        public BTS.eMIDDLETYPE DevType
        {
            get { return (BTS.eMIDDLETYPE)(byte)_devType; }
            set { _devType = (ushort)value; }
        }
        /// <summary>
        /// (封包必备)设备子类型
        /// </summary>
        public ushort SubDevType
        {
            get { return _subDevType; }
            set { _subDevType = value; }
        }
        /// <summary>
        /// (封包必备)设备版本
        /// </summary>
        public ushort DevVer
        {
            get { return _devVer; }
            set { _devVer = value; }
        }
        /// <summary>
        /// (封包必备)硬件版本
        /// </summary>
        public ushort HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }
        /// <summary>
        /// 命令
        /// </summary>
        public Cmds Cmd
        {
            get { return (Cmds)_cmd; }
            set { _cmd = (uint)value; }
        }
        /// <summary>
        /// 指令结果
        /// </summary>
        public uint Result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// socket句柄,服务器使用，用于对不同client发来的包作区分
        /// </summary>
        public uint Socket
        {
            get { return _socket; }
            set { _socket = value; }
        }
        /// <summary>
        /// client包计数，用于查找应答信息
        /// </summary>
        public ulong ClientPacketIndex
        {
            get { return _clientPacketIndex; }
            set { _clientPacketIndex = value; }
        }
        /// <summary>
        /// 包通道域
        /// </summary>
        public List<PackHeadChl> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }
        #endregion

        #region 包尾部分
        /// <summary>
        /// (封包必备)校验码
        /// </summary>
        public uint Crc32
        {
            get { return _crc32; }
            set { _crc32 = value; }
        }
        /// <summary>
        /// (解包使用)解码后计算校验码
        /// </summary>
        public uint DecodeCrc32
        {
            get { return _decodeCrc32; }
        }

        /// <summary>
        /// (解包使用)包尾结束标志0xAAAAAAAA
        /// </summary>
        public byte[] EndFlag
        {
            get { return _endFlag; }
        }
        #endregion

        /// <summary>
        /// 构造函数,初始化StartFlag和EndFlag
        /// </summary>
        public Packet()
        {
            //StartFlag
            _startFlag[0] = 0x55; _startFlag[1] = 0x55; _startFlag[2] = 0x55; _startFlag[3] = 0x55;
            //EndFlag
            _endFlag[0] = 0xAA; _endFlag[1] = 0xAA; _endFlag[2] = 0xAA; _endFlag[3] = 0xAA;
        }
        /// <summary>
        /// Shared by every instance of every Packet subclass and pre-incremented in EncodeHead, so
        /// the first encoded packet gets 1.
        /// </summary>
        private static ulong CURR_PACKET_INDEX = 0;
        /// <summary>
        /// (重载使用)数据封包
        /// </summary>
        /// <param name="data">需要封装到数据包的数据</param>
        public abstract void Encode(List<byte> data);
        /// <summary>
        /// (重载使用)数据解包
        /// </summary>
        /// <param name="data">需要解析处理的数据</param>
        /// <returns>消费数据的字节数</returns>
        public abstract int Decode(byte[] data);

        #region 包头编码解码处理
        /// <summary>
        /// Encode包头处理公共函数
        /// </summary>
        /// <param name="data">包封装后的数据</param>
        public void EncodeHead(List<byte> data)
        {
            // Counted at type widths, the header is laid out as flag 0-3, version 4-7, length
            // 8-11, packet index 12-15, NUID 16-19, four ushorts 20-27, command 28-31, result
            // 32-35, socket 36-39, client index 40-47 and channel count 48-49; SetPacketSize and
            // GetCmdFromData rely on these offsets.
            _clientPacketIndex = ++CURR_PACKET_INDEX;

            EncodeValue(data, _startFlag); //0x55555555
            EncodeValue(data, _verProtocol, false);
            EncodeValue(data, _msgLen, false);//将在Encode结束后，再Encode回来

            EncodeValue(data, _packetIndex, false);
            // The NUID passes through BTS.ChangeNuid before it is written, and DecodeHead applies
            // the same call to the value it reads, so both directions must keep using it.
            uint ulChgId = BTS.ChangeNuid(_nuid);
            EncodeValue(data, ulChgId, false);
           

            EncodeValue(data, _devType, false);
            EncodeValue(data, _subDevType, false);
            EncodeValue(data, _devVer, false);
            EncodeValue(data, _hardwareVer, false);

            EncodeValue(data, _cmd, false);
            EncodeValue(data, _result, false);
            EncodeValue(data, _socket, false);
            EncodeValue(data, _clientPacketIndex, false);

            //写入通道数
            ushort chlNum = (ushort)_listChl.Count;
            // The loop below is bounded by this ushort count, so the number of entries written
            // always matches the count field.
            EncodeValue(data, chlNum, false);
            //写入通道
            for (int i = 0; i < chlNum; i++)
                _listChl[i].Encode(data);
        }
        /// <summary>
        /// Writes the same header as EncodeHead(data), except that each channel's StepID is
        /// overwritten with jumpStepID before it is written; the change stays on the ListChl
        /// objects after encoding.
        /// </summary>
        public void EncodeHead(List<byte> data, ushort jumpStepID)
        {
            _clientPacketIndex = ++CURR_PACKET_INDEX;

            EncodeValue(data, _startFlag); //0x55555555
            EncodeValue(data, _verProtocol, false);
            EncodeValue(data, _msgLen, false);//将在Encode结束后，再Encode回来

            EncodeValue(data, _packetIndex, false);
            uint ulChgId = BTS.ChangeNuid(_nuid);
            EncodeValue(data, ulChgId, false);


            EncodeValue(data, _devType, false);
            EncodeValue(data, _subDevType, false);
            EncodeValue(data, _devVer, false);
            EncodeValue(data, _hardwareVer, false);

            EncodeValue(data, _cmd, false);
            EncodeValue(data, _result, false);
            EncodeValue(data, _socket, false);
            EncodeValue(data, _clientPacketIndex, false);

            //写入通道数
            ushort chlNum = (ushort)_listChl.Count;
            EncodeValue(data, chlNum, false);
            //写入通道
            for (int i = 0; i < chlNum; i++)
            {
                _listChl[i].StepID = jumpStepID;
                _listChl[i].Encode(data);
            }
        }
        /// <summary>
        /// 解包公共函数
        /// </summary>
        /// <param name="data">封包数据</param>
        /// <returns>消费字节数</returns>
        public int DecodeHead(byte[] data)
        {
            // Parsing always starts at offset 0, so data must begin at one frame's start flag;
            // each DecodeValue returns its byte count and pos adds them up.
            int pos = 0;
            pos += DecodeValue(data, pos, ref _startFlag);
            pos += DecodeValue(data, pos, ref _verProtocol, false);

            pos += DecodeValue(data, pos, ref _msgLen, false);
            pos += DecodeValue(data, pos, ref _packetIndex, false);

            // DecodeUInt32 advances pos itself through ref, unlike the DecodeValue calls, whose
            // return value is added to pos.
            uint ulChgId=  DecodeUInt32(data,ref pos,false);
            _nuid = BTS.ChangeNuid(ulChgId); 
            #region "_devType 设备类型"
            ushort dev = _devType;
            pos += DecodeValue(data, pos, ref dev, false);
            _devType = dev;
            #endregion //成员变量为ushort 形式
           
            pos += DecodeValue(data, pos, ref _subDevType, false);
            pos += DecodeValue(data, pos, ref _devVer, false);
            pos += DecodeValue(data, pos, ref _hardwareVer, false);

            pos += DecodeValue(data, pos, ref _cmd, false);
            pos += DecodeValue(data, pos, ref _result, false);
            pos += DecodeValue(data, pos, ref _socket, false);
            pos += DecodeValue(data, pos, ref _clientPacketIndex, false);

            ushort chlNum = 0;
            pos += DecodeValue(data, pos, ref chlNum, false);
            // Cleared first so that decoding into a reused packet does not keep channels from an
            // earlier frame.
            _listChl.Clear();
            for (int i = 0; i < chlNum; i++)
            {
                PackHeadChl headChl = new PackHeadChl();
                pos += headChl.Decode(data, pos);
                _listChl.Add(headChl);
            }
            // A non-zero result is only logged; decoding still returns normally, so callers must
            // check Result themselves.
            if (_result != 0)
                LogFile.LogErr(string.Format("命令0x{0:X4}返回结果为:{1}", _cmd, _result));
            return pos;
        }
        #endregion

        #region 包尾编码解码处理
        /// <summary>
        /// 包尾部分编码公共函数
        /// </summary>
        /// <param name="data">待编码数据队列</param>
        public void EncodeTail(List<byte> data)
        {
            // The +8 reserves room for the 4-byte CRC and 4-byte end flag appended below, so
            // MsgLen covers the whole frame; e.g. a 50-byte header with no channels and no body
            // gives MsgLen 58.
            SetPacketSize(data, data.Count() + 8);//这里做了包长度替换，编码结果可能导致手工计算出来的CRC不同。
            Crc32 crc32 = new Crc32();
            // The CRC covers everything after the start flag, including the length just patched
            // in; e.g. with 50 bytes so far it hashes bytes 4 to 49.
            crc32.CalcCrc32(data, 4, data.Count - 4);
            _crc32 = crc32.Get();
            EncodeValue(data, _crc32, false);
            EncodeValue(data, _endFlag); //0xAAAAAAAA
        }
        /// <summary>
        /// 包尾部分解码公共函数
        /// </summary>
        /// <param name="data">待解码码数组</param>
        /// <param name="iStartPos">数据消费起始位置</param>
        /// <returns>返回当前包消费数据总长</returns>
        public int DecodeTail(byte[] data, int iStartPos)
        {
            // iStartPos is where the body parser stopped and is taken as the CRC position; the CRC
            // is recomputed over bytes 4 to iStartPos-1, matching what EncodeTail hashed.
            int pos = iStartPos;
            Crc32 crc32 = new Crc32();
            crc32.CalcCrc32(data, 4, pos - 4);

            _decodeCrc32 = crc32.Get();
            pos += DecodeValue(data, pos, ref _crc32, false);
            pos += DecodeValue(data, pos, ref _endFlag);

            // On a mismatch, retry using the header length instead: the CRC is expected at
            // MsgLen-8 and the end flag at MsgLen-4, which covers a body longer than this class
            // parsed.
            if (_decodeCrc32 != _crc32)
            {
                // MsgLen must be at least 12 so the hashed count MsgLen-12 is not negative, and it
                // must be no larger than the buffer.
                if (MsgLen < 12 || MsgLen > data.Length)
                    throw new DecodeException(Resource.crc32CheckErr);
                crc32.Reset();
                crc32.CalcCrc32(data, 4, (int)MsgLen - 8 - 4);
                uint tmpCrc32 = 0;
                DecodeValue(data, (int)MsgLen - 8, ref tmpCrc32, false);
                if (tmpCrc32 == crc32.Get())
                {
                    _decodeCrc32 = tmpCrc32;
                    DecodeValue(data, (int)MsgLen - 4, ref _endFlag);
                    // Example: MsgLen 70 with the body parsed up to 50 hashes bytes 4 to 61, reads
                    // the CRC at 62 and the end flag at 66, and returns 20, so Decode reports 70
                    // bytes consumed.
                    pos = (int)MsgLen;
                    LogFile.LogDebug("数据包未解析完整");
                }
                else
                {
                    throw new DecodeException(Resource.crc32CheckErr);
                }
            }
            // Bytes consumed from iStartPos; this is 8 when the CRC matched at the parsed
            // position.
            return pos - iStartPos;
        }
        #endregion

        #region Help Functions
        /// <summary>
        /// 设置包大小
        /// </summary>
        /// <param name="data">当前包数据</param>
        /// <param name="sLen">包大小</param>
        protected void SetPacketSize(List<byte> data, int sLen)
        {
            // 50 is the header size before the channel entries, which guarantees that bytes 8 to
            // 11 exist; shorter data throws.
            if (data.Count >= 50)
            {
                _msgLen = (uint)sLen;
                // BitConverter writes the 4 length bytes in the machine's byte order, and
                // GetPacketLenFromData reads them back the same way.
                byte[] len = BitConverter.GetBytes(sLen);
                data[8] = len[0];
                data[9] = len[1];
                data[10] = len[2];
                data[11] = len[3];
            }
            else
            {
                throw new Exception("包头长度错误");
            }
        }
        /// <summary>
        /// 获取当前包的命令字
        /// </summary>
        /// <param name="data">待解析数据</param>
        /// <returns>当前包命令字</returns>
        public static uint GetCmdFromData(List<byte> data)
        {
            // Needs the 4 command bytes at 28 to 31, otherwise returns 0; only the low two bytes
            // are combined, low byte first, e.g. 0x01,0x02 gives 0x0201.
            if (data.Count < 28 + 4)
                return 0;
            return data[28] + ((uint)data[29]) * 256;
        }
        /// <summary>
        /// 从接收数据包中获取包长度
        /// </summary>
        /// <param name="data">待解包的实际数据</param>
        /// <returns>包长度</returns>
        public static int GetPacketLenFromData(List<byte> data)
        {
            // Returns 0 until the 4 length bytes at offset 8 have arrived; after that it reads the
            // MsgLen that SetPacketSize wrote.
            if (data.Count < 8 + 4)
            {
                return 0;
            }
            else
            {
                byte[] tmp = data.ToArray();
                return BitConverter.ToInt32(tmp, 8);
            }
        }


        /// <summary>
        /// 设置通道
        /// </summary>
        /// <param name="listChl">通道列表</param>
        /// <returns>格式化显示通道信息字符串</returns>
        public string SetChl(List<Channel> listChl)
        {
            // Appends one header channel per Channel to ListChl without clearing it, and returns a
            // log string of each NUID as 8 hex digits, its unit and its channel, each followed by
            // a space.
            string logStrAll = "";
            foreach (var objChl in listChl)
            {
                PackHeadChl chl = new PackHeadChl();
                chl.UnitID = objChl.UnitID;
                // Cast to byte to fit the 1-byte channel field on the wire.
                chl.ChlID = (byte)objChl.ChlID;
                // When a channel has no Garvimex, the channel NUID keeps its default of 0.
                if (objChl.Garvimex != null)
                    chl.NUID = objChl.Garvimex.Nuid;
                ListChl.Add(chl);
                logStrAll += string.Format("{0:X8}", chl.NUID) + " " + objChl.UnitID.ToString() + " " + objChl.ChlID.ToString() + " ";
            }
            return logStrAll;
        }
        /// <summary>
        /// Same as SetChl(listChl), except that every new entry's StepID is also set to nStartID
        /// cast to ushort.
        /// </summary>
        public string SetChl(List<Channel> listChl, int nStartID)
        {
            string logStrAll = "";
            foreach (var objChl in listChl)
            {
                PackHeadChl chl = new PackHeadChl();
                chl.UnitID = objChl.UnitID;
                chl.ChlID = (byte)objChl.ChlID;
                if (objChl.Garvimex != null)
                    chl.NUID = objChl.Garvimex.Nuid;
                chl.StepID = (ushort)nStartID;
                ListChl.Add(chl);
                logStrAll += string.Format("{0:X8}", chl.NUID) + " " + objChl.UnitID.ToString() + " " + objChl.ChlID.ToString() + " ";
            }
            return logStrAll;
        }

        /// <summary>
        /// 格式化显示通道信息
        /// </summary>
        /// <returns>报文字符型消息</returns>
        public string ChlStr()
        {
            // Formats the whole current ListChl in the same layout as the string SetChl returns.
            string chlStr = "";
            foreach (PackHeadChl objChl in ListChl)
            {
                chlStr += string.Format("{0:X8}",objChl.NUID) + " " + objChl.UnitID.ToString() + " " + objChl.ChlID.ToString() + " ";
            }
            return chlStr;
        }
        #endregion //格式化输出报文信息
    }
    #region 通用头部通道域
    /// <summary>
    /// 包头部分通道域
    /// </summary>
    public class PackHeadChl : PacketBase
    {
        /// <summary>
        /// Wire order is unit, channel, step, NUID, test id: 1+1+2+4+4 = 12 bytes per entry.
        /// </summary>
        byte _unitID;
        byte _chlID;
        ushort _stepID;
        uint _nuid;
        uint _testID;

        #region 变量属性

        /// <summary>
        /// 多通道u板对应通道号
        /// </summary>
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// 所属通道
        /// </summary>
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// 跳转测试步号
        /// </summary>
        public ushort StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        /// <summary>
        /// 通道NUID
        /// </summary>
        public uint NUID
        {
            get { return _nuid; }
            set { _nuid = value; }
        }
        /// <summary>
        /// 暂未启用
        /// </summary>
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        #endregion

        #region 编码解码

        /// <summary>
        /// 通道编码
        /// </summary>
        /// <param name="data">通道截取的数据</param>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _unitID);
            EncodeValue(data, _chlID);
            EncodeValue(data, _stepID, false);
            // The channel NUID goes through BTS.ChangeNuid in the same way as the header NUID.
            uint ulChgId = BTS.ChangeNuid(_nuid);
            EncodeValue(data, ulChgId, false);
            EncodeValue(data, _testID, false);
        }
        /// <summary>
        /// 通道解码
        /// </summary>
        /// <param name="data">通道从中截取的数据</param>
        /// <param name="iStartPos">截取起始位置</param>
        /// <returns>消费字节数</returns>
        public int Decode(byte[] data, int iStartPos)
        {
            // Reads the fields in Encode's order and returns the bytes consumed from iStartPos.
            int pos = iStartPos;
            pos += DecodeValue(data, pos, ref _unitID);
            pos += DecodeValue(data, pos, ref _chlID);
            pos += DecodeValue(data, pos, ref _stepID, false);
            // DecodeUInt32 moves pos itself through ref, so its result is not added to pos.
            uint ulCHId= Common.EncodeDecodeBase.DecodeUInt32(data,ref pos,false);
            _nuid = BTS.ChangeNuid(ulCHId);
            pos += DecodeValue(data, pos, ref _testID, false);
            return pos - iStartPos;
        }
        #endregion
    }
    #endregion
}
