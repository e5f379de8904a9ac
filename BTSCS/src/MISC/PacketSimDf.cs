/*
 * Defines the request and response messages for heartbeats, simulation-curve info, DF flow info
 * and data, and file info and data. Each class fixes its command code in its constructor and
 * serialises its own fields in a fixed order. Every Encode writes the inherited head, then the
 * class fields, then the tail. Every Decode reads the same fields in the same order and returns
 * the running offset, so the two methods must stay matched field for field. Requests derive from
 * PacketSendEx and carry device, channel and test identifiers or a guid, while responses derive
 * from PacketRespEx and add lengths, package counts and count-prefixed byte payloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

using Packet = Network.Packet;


namespace MISC
{
    /// <summary>
    /// Holds the ushort command codes. Each response code is its request code with the top bit
    /// 0x8000 set; for example, CMD_GET_SIM_INFO 0x0042 is answered with 0x8042.
    /// </summary>
    public class CmdDefine
    {
        public CmdDefine() { }

        // 心跳
        public const ushort CMD_HEART_BEAT = 0x0030;
        public const ushort RESP_HEART_BEAT = 0x8030;
        // 获取模拟曲线信息
        public const ushort CMD_GET_SIM_INFO = 0x0042;
        public const ushort RESP_GET_SIM_INFO = 0x8042;
        // 获取模拟曲线数据
        public const ushort CMD_GET_SIM_DATA = 0x0043;
        public const ushort RESP_GET_SIM_DATA = 0x8043;
        // 获取DF流程信息
        public const ushort CMD_GET_DF_DATA_INFO = 0x0044;
        public const ushort RESP_GET_DF_DATA_INFO = 0x8044;
        // 获取DF流程数据
        public const ushort CMD_GET_DF_DATA = 0x0045;
        public const ushort RESP_GET_DF_DATA = 0x8045;

        // 获取FILE文件信息
        public const ushort CMD_GET_GARVIMEX_FILE_INFO = 0x004B;
        public const ushort RESP_GET_GARVIMEX_FILE_INFO = 0x804B;
        // 获取FILE文件数据
        public const ushort CMD_GET_GARVIMEX_FILE_DATA = 0x004C;
        public const ushort RESP_GET_GARVIMEX_FILE_DATA = 0x804C;

        // 获取NDC数据信息
        public const ushort CMD_GET_NDC_INFO = 0x0053;
        public const ushort RESP_GET_NDC_INFO = 0x8053;
        // 获取NDC数据
        public const ushort CMD_GET_NDC_DATA = 0x0054;
        public const ushort RESP_GET_NDC_DATA = 0x8054;
    }


    /// <summary>
    /// A heartbeat request with no body fields of its own. Only the command code is set here, and
    /// everything else comes from PacketSendEmptyEx.
    /// </summary>
    public class PacketHeartBeat : PacketSendEmptyEx
    {
        public PacketHeartBeat()
        {
            CmdEx = CmdDefine.CMD_HEART_BEAT;
        }
    }

    /// <summary>
    /// Requests DF flow info for one channel's test. The reply uses RESP_GET_DF_DATA_INFO, which is
    /// the code PacketGetDfDataInfoResp decodes.
    /// </summary>
    public class PacketGetDfDataInfo : PacketSendEx
    {
        private byte _chlID;					// 通道ID
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        private uint _testID;					// 测试ID
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        private uint _startPos;
        public uint StartPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        public PacketGetDfDataInfo()
        {
            CmdEx = CmdDefine.CMD_GET_DF_DATA_INFO;
        }

        /// <summary>
        /// The field order here is the wire layout: inherited device type, channel, test ID, then
        /// start position. Decode must read them back in exactly this order.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _testID);
            Packet.EncodeValue(data, _startPos);
            EncodeTail(data);
        }

        /// <summary>
        /// Each DecodeValue returns the number of bytes it consumed, and that count is added to
        /// iPos. Reading a field out of order would shift every later field.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID);
            iPos += Packet.DecodeValue(data, iPos, ref _startPos);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    /// <summary>
    /// The reply to the DF info request, holding a package type, the number of packages in the
    /// exchange and the DF total length. ResultType numbers its outcome codes starting from NoErr =
    /// 0.
    /// </summary>
    public class PacketGetDfDataInfoResp : PacketRespEx
    {
        /// <summary>
        /// Holds the same value the constructor puts in CmdEx, so the response code is usable as a
        /// constant without creating an instance.
        /// </summary>
        public const ushort RespCmdEx = CmdDefine.RESP_GET_DF_DATA_INFO;
        public enum ResultType
        {
            NoErr = 0,		// 无异常
            NoFile,		// 文件不存在
            ErrPos,		// 指定位置错误
            ErrDb,		// 数据库异常
            NoData,	// 没需要交互的数据
            NetworkErr,   //交互网络异常
            NdcVersionErr,   //版本不对应
        };

        /// <summary>
        /// Starts at 0x01 and keeps that value until it is set or decoded. PackageCount starts at
        /// 0.
        /// </summary>
        private byte _packageType = 0x01;
        private ushort _packageCount = 0;//交互包总量
        public byte PackageType
        {
            get {return _packageType;}
            set { _packageType = value; }
        }
        public ushort PackageCount
        {
            get { return _packageCount; }
            set { _packageCount = value; }
        }

        private uint _dfLen;                         //DF文件总长
        public uint DfLen
        {
            get { return _dfLen; }
            set { _dfLen = value; }
        }

        public PacketGetDfDataInfoResp()
        {
            CmdEx = CmdDefine.RESP_GET_DF_DATA_INFO;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _packageType);
            Packet.EncodeValue(data, _packageCount);
            Packet.EncodeValue(data, _dfLen);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _packageType);
            iPos += Packet.DecodeValue(data, iPos, ref _packageCount);
            iPos += Packet.DecodeValue(data, iPos, ref _dfLen);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Requests DF flow data. It matches the info request except for the extra AuxID byte between
    /// the channel and the test ID, so the two layouts are not interchangeable.
    /// </summary>
    public class PacketGetDfData : PacketSendEx
    {
        private byte _chlID;					// 通道ID
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private byte _auxID;					// 单端口
        public byte AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }

        private uint _testID;					// 测试ID
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        private uint _startPos;
        public uint StartPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        public PacketGetDfData()
        {
            CmdEx = CmdDefine.CMD_GET_DF_DATA;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _auxID);
            Packet.EncodeValue(data, _testID);
            Packet.EncodeValue(data, _startPos);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _auxID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID);
            iPos += Packet.DecodeValue(data, iPos, ref _startPos);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// The reply carrying one chunk of DF data as raw bytes. ResultType numbers Data, End,
    /// PackageBgn and PackageEnd from 0 to 3.
    /// </summary>
    public class PacketGetDfDataResp : PacketRespEx
    {
        public const ushort RespCmdEx = CmdDefine.RESP_GET_DF_DATA;
        public enum ResultType
        {
            Data = 0,
            End,
            PackageBgn,
            PackageEnd
        };

        private List<byte> _listData = new List<byte>();					// 数据包
        public List<byte> ListData
        {
            get { return _listData; }
            set { _listData = value; }
        }


        public PacketGetDfDataResp()
        {
            CmdEx = CmdDefine.RESP_GET_DF_DATA;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            // The payload is framed as a UInt32 byte count followed by the bytes themselves.
            // Decode relies on that count to know how much to read.
            UInt32 count = (UInt32)_listData.Count;
            Packet.EncodeValue(data, count);
            Packet.EncodeValue(data, _listData.ToArray());

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);

            UInt32 count = 0;
            iPos += Packet.DecodeValue(data, iPos, ref count);
            // A count larger than what remains in the buffer is rejected with -1 before anything
            // is allocated. For example, a count of 100 with 40 bytes left returns -1 instead of
            // an offset.
            if (count > data.Length - iPos)
            {
                return -1;
            }

            byte[] wdata = new byte[count];
            iPos += Packet.DecodeValue(data, iPos, ref wdata);

            // The bytes are appended rather than replacing the list, so decoding into a reused
            // instance accumulates chunks. A count of 0 adds nothing.
            _listData.AddRange(wdata);

            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    ///////////////////////////////////////////////////////////////////////////////////
    // 获取ZWJ文件信息
    public class PacketGetGarvimexFileInfo : PacketSendEx
    {
        private byte _dataType;					// 数据类型
        private uint _index;		// 存储的位置
        public PacketGetGarvimexFileInfo()
        {
            CmdEx = CmdDefine.CMD_GET_GARVIMEX_FILE_INFO;
        }

        /// <summary>
        /// The layout is guid, data type, then index. Unlike the DF requests, no device type is
        /// written.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data,_guid);
            Packet.EncodeValue(data, _dataType);
            Packet.EncodeValue(data, _index);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _guid);
            iPos += Packet.DecodeValue(data, iPos, ref _dataType);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// The reply to the file info request: total data length, package count and a CRC32 of the
    /// data, followed by data type and index. SUCCESS is an alias of NoErr, so both are 0.
    /// </summary>
    public class PacketGetGarvimexFileInfoResp : PacketRespEx
    {
        public const ushort RespCmdEx = CmdDefine.RESP_GET_GARVIMEX_FILE_INFO;
        public enum ResultType
        {
            NoErr = 0,		// 无异常
            NoFile,		// 文件不存在
            OpenFailed,		// 文件打开失败
            ReadFailed,		// 文件读取失败
            SUCCESS = NoErr,
        };

        private UInt32 _dataLen;
        private UInt16 _packageCount;   //交互包数量
        /// <summary>
        /// The CRC is carried exactly as set or decoded; nothing in this class computes or compares
        /// it.
        /// </summary>
        private UInt32 _crc32;      //此次交互数据的CRC

        private Byte _dataType;
        private UInt32 _index; 
        public UInt32 DataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }
        public UInt16 PackageCount
        {
            get { return _packageCount; }
            set { _packageCount = value; }
        }
        public UInt32 Crc32
        {
            get { return _crc32; }
            set { _crc32 = value; }
        }

        public PacketGetGarvimexFileInfoResp()
        {
            CmdEx = CmdDefine.RESP_GET_GARVIMEX_FILE_INFO;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            // The length, package count and CRC come first and the data type and index follow.
            // Decode mirrors this order exactly.
            Packet.EncodeValue(data, _dataLen);
            Packet.EncodeValue(data, _packageCount);
            Packet.EncodeValue(data, _crc32);

            Packet.EncodeValue(data, _dataType);
            Packet.EncodeValue(data, _index);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _dataLen);
            iPos += Packet.DecodeValue(data, iPos, ref _packageCount);
            iPos += Packet.DecodeValue(data, iPos, ref _crc32);

            iPos += Packet.DecodeValue(data, iPos, ref _dataType);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Requests file data using the same guid, data type and index layout as
    /// PacketGetGarvimexFileInfo. Only the command code differs.
    /// </summary>
    public class PacketGetGarvimexFileData : PacketSendEx
    {
        private byte _dataType;					// 数据类型
        private uint _index;		// 存储的位置
        public PacketGetGarvimexFileData()
        {
            CmdEx = CmdDefine.CMD_GET_GARVIMEX_FILE_DATA;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _guid);
            Packet.EncodeValue(data, _dataType);
            Packet.EncodeValue(data, _index);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _guid);
            iPos += Packet.DecodeValue(data, iPos, ref _dataType);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// The reply holding one piece of file data. The alias names map one to one onto the four base
    /// values, so SUCCESS_PACKAGE equals Data (1) and SUCCESS_END equals End (3).
    /// </summary>
    public class PacketGetGarvimexFileDataResp : PacketRespEx
    {
        public const ushort RespCmdEx = CmdDefine.RESP_GET_GARVIMEX_FILE_DATA;
        public enum ResultType
        {
            PackageBgn = 0, // 包开始（消息包内数据长度为0）
            Data,           // 数据
            PackageEnd,     // 包结束（消息包内数据长度为0）
            End,            // 结束（消息包内数据长度为0）
            // 调用处 (DownloadGuidFileClient) 的写法 (别名)
            SUCCESS_PACKAGE_INFO = PackageBgn, SUCCESS_PACKAGE = Data, SUCCESS_END_PACKAGE = PackageEnd, SUCCESS_END = End,
        };

        private Byte _dataType;
        private UInt32 _index;
        private byte[] _garvimexData;
        public byte[] GarvimexData
        {
            get { return _garvimexData; }
            set { _garvimexData = value; }
        }
        
        public PacketGetGarvimexFileDataResp()
        {
            CmdEx = CmdDefine.RESP_GET_GARVIMEX_FILE_DATA;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            // A null GarvimexData is sent as count 0 with no bytes, so the body stays well formed.
            // Data type and index follow the payload in every case.
            int count = 0;
            if (_garvimexData != null)
            {
                count = _garvimexData.Count();
            }

            Packet.EncodeValue(data, count);
            if (count > 0)
            {
                Packet.EncodeValue(data, _garvimexData);
            }

            Packet.EncodeValue(data, _dataType);
            Packet.EncodeValue(data, _index);           
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);

            int count = 0;
            // The count is read as a signed int, matching the int count written by Encode.
            iPos += Packet.DecodeValue(data, iPos, ref count);

            // A count beyond the remaining buffer is rejected with -1 before allocating. A count
            // of 0 or less leaves GarvimexData unchanged.
            if (count > data.Length - iPos)
            {
                return -1;
            }
            if (count > 0)
            {
                _garvimexData = new byte[count];
                iPos += Packet.DecodeValue(data, iPos, ref _garvimexData);
            }
            // Data type and index sit after the payload, so their position depends on the count
            // just read. With count 0 they start right after the count field.
            iPos += Packet.DecodeValue(data, iPos, ref _dataType);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////
    public class PacketGetSimInfo : PacketSendEx
    {
        private byte _chlID;					// 通道ID
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        private byte _stepID;					// 步次号	
        public byte StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

        private uint _testID;					// 测试ID
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

    

        public PacketGetSimInfo()
        {
            CmdEx = CmdDefine.CMD_GET_SIM_INFO;
        }

         /// <summary>
         /// Writes device type, channel, step and test ID. The inherited guid is added only when
         /// Common.DevType.IsPlus accepts the device type.
         /// </summary>
         public override void Encode(List<byte> data)
         {
             EncodeHead(data);
             Packet.EncodeValue(data, _devType);
             Packet.EncodeValue(data, _chlID);
             Packet.EncodeValue(data, _stepID);
             Packet.EncodeValue(data, _testID);

             if (Common.DevType.IsPlus(_devType))
             {
                 Packet.EncodeValue(data, _guid);
             }
             EncodeTail(data);
         }

         public override int Decode(byte[] data)
         {
             int iPos = DecodeHead(data);
             iPos += Packet.DecodeValue(data, iPos, ref _devType);
             iPos += Packet.DecodeValue(data, iPos, ref _chlID);
             iPos += Packet.DecodeValue(data, iPos, ref _stepID);
             iPos += Packet.DecodeValue(data, iPos, ref _testID);

             // The guid is read only under the same device-type test Encode uses. Because the
             // device type is read first, both ends must agree on it for the guid to be found.
             if (Common.DevType.IsPlus(_devType))
             {
                 iPos += Packet.DecodeValue(data, iPos, ref _guid);
             }
             iPos += DecodeTail(data, iPos);
             return iPos;
         }
    }

    /// <summary>
    /// The reply describing a simulation curve: guid, data length, package count, the lengths and
    /// units of the index, time and value fields, package type, and a count-prefixed path. The
    /// real-time units and the time type come afterwards and are read only when the message is long
    /// enough.
    /// </summary>
    public class PacketGetSimInfoResp : PacketRespEx
    {
        public const ushort RespCmdEx = CmdDefine.RESP_GET_SIM_INFO;
        public enum ResultType
        {
            NoErr = 0,		// 无异常
            DbErr,		// 数据库异常
            NoFileInDb,		// 无离线模拟文件
            FileNotExist,		// 文件不存在
            OpenFailed,		// 文件打开失败
            ReadFailed,		// 文件读取失败
        };

        private uint _dataLen;
        private ushort _packageCount;
        private byte _indexLen;
        private byte _timeLen;
        private byte _timeUnit;
        private byte _valueLen;
        private byte _valueUnit;
        private byte _packageType;

        private List<byte> _listSimPath = new List<byte>();

        public uint DataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }
        public ushort PackageCount
        {
            get { return _packageCount; }
            set { _packageCount = value; }
        }
        public byte IndexLen
        {
            get { return _indexLen; }
            set { _indexLen = value; }
        }
        public byte TimeLen
        {
            get { return _timeLen; }
            set { _timeLen = value; }
        }
        public byte TimeUnit
        {
            get { return _timeUnit; }
            set { _timeUnit = value; }
        }
        public byte ValueLen
        {
            get { return _valueLen; }
            set { _valueLen = value; }
        }
        public byte ValueUnit
        {
            get { return _valueUnit; }
            set { _valueUnit = value; }
        }


        public List<byte> ListSimPath
        {
            get { return _listSimPath; }
            set { _listSimPath = value; }
        }


        /// <summary>
        /// Defaults to 0 and stays 0 after Decode when the message ends before this field.
        /// </summary>
        private byte _RealTimeUnit = 0;                         // 实时电压单位，当8Bytes由后到前对应的有效字节数	
        public byte RealTimeUnit
        {
            get { return _RealTimeUnit; }
            set { _RealTimeUnit = value; }
        }

        private byte _RealValueUnit = 0;                  	   // 实时电流单位，当8Bytes由后到前对应的有效字节数	
        public byte RealValueUnit
        {
            get { return _RealValueUnit; }
            set { _RealValueUnit = value; }
        }

        private Byte _timeType;                                //Plus 步进工步 时间类型

        public Byte TimeType
        {
            get { return _timeType; }
            set { _timeType = value; }
        }
        

        public PacketGetSimInfoResp()
        {
            CmdEx = CmdDefine.RESP_GET_SIM_INFO;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _guid);
            Packet.EncodeValue(data, _dataLen);
            Packet.EncodeValue(data, _packageCount);
            Packet.EncodeValue(data, _indexLen);
            Packet.EncodeValue(data, _timeLen);
            Packet.EncodeValue(data, _timeUnit);
            Packet.EncodeValue(data, _valueLen);
            Packet.EncodeValue(data, _valueUnit);
            Packet.EncodeValue(data, _packageType);

            // The path length is cast to ushort, so the path must be shorter than 65536 bytes for
            // the count to match the bytes written.
            ushort count = (ushort)(_listSimPath.Count());
            Packet.EncodeValue(data, count);
            Packet.EncodeValue(data, _listSimPath.ToArray());
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _guid);
            iPos += Packet.DecodeValue(data, iPos, ref _dataLen);
            iPos += Packet.DecodeValue(data, iPos, ref _packageCount);
            iPos += Packet.DecodeValue(data, iPos, ref _indexLen);
            iPos += Packet.DecodeValue(data, iPos, ref _timeLen);
            iPos += Packet.DecodeValue(data, iPos, ref _timeUnit);
            iPos += Packet.DecodeValue(data, iPos, ref _valueLen);
            iPos += Packet.DecodeValue(data, iPos, ref _valueUnit);

            iPos += Packet.DecodeValue(data, iPos, ref _packageType);

            UInt16 count = 0;
            iPos += Packet.DecodeValue(data, iPos, ref count);
            // A zero count leaves ListSimPath as it was; a positive count replaces its contents
            // with the decoded bytes.
            if (count > 0)
            {
                byte[] wdata = new byte[count];
                iPos += Packet.DecodeValue(data, iPos, ref wdata);
                _listSimPath.Clear();
                _listSimPath.AddRange(wdata);
            }

            // The optional fields are read only if more than two bytes remain before MsgLen,
            // leaving the last two bytes for DecodeTail. With MsgLen 50 and iPos 46, 48 < 50, so
            // both unit bytes are read. With iPos 48 they are skipped and keep their current
            // values.
            if (iPos + 2 < MsgLen)
            {
                iPos += Packet.DecodeValue(data, iPos, ref _RealTimeUnit);
                iPos += Packet.DecodeValue(data, iPos, ref _RealValueUnit);
            }

            // The length is checked again after the unit bytes, so TimeType is read only when the
            // message runs on past them.
            if (iPos + 2 < MsgLen)
            {
                iPos += Packet.DecodeValue(data, iPos, ref _timeType);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
