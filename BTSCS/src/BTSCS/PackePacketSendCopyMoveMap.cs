/*
 * Defines request and response packets that serialize into a List<byte> and parse back from a byte
 * array: copy, delete and move of unit/channel mappings, a typed continue command with a channel
 * value, a piecewise simulation file transfer, and a wrapper around a ProtoInterface message.
 * Every class fixes its command number in the constructor through CmdEx. Encode places its fields
 * between EncodeHead and EncodeTail, and Decode reads the same fields in the same order and
 * returns the total bytes consumed. The move-map and continue packets put the device type and guid
 * first. The sim-file pair writes the device type without a guid, and the proto pair writes
 * neither.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Network;

namespace BTSCS
{
    /// <summary>
    /// Request to copy the mapping of one unit/channel onto another. The four byte IDs go out in
    /// from-unit, from-channel, to-unit, to-channel order.
    /// </summary>
    public class PacketSendCopyMoveMap : PacketSendEx
    {
        byte _moveFromUnitID;
        byte _moveFromChlID;
        byte _moveToUnitID;
        byte _moveToChlID;

        public byte MoveFromUnitID
        {
            get { return _moveFromUnitID; }
            set { _moveFromUnitID = value; }
        }

        public byte MoveFromChlID
        {
            get { return _moveFromChlID; }
            set { _moveFromChlID = value; }
        }

        public byte MoveToUnitID
        {
            get { return _moveToUnitID; }
            set { _moveToUnitID = value; }
        }

        public byte MoveToChlID
        {
            get { return _moveToChlID; }
            set { _moveToChlID = value; }
        }

        public PacketSendCopyMoveMap()
            : base()
        {
            // Command number of this request. The matching response uses 32944, which is 0x8000 +
            // 176.
            CmdEx = 176;
        }

        /// <summary>
        /// Field order here is the wire layout and must match Decode exactly. A new field has to be
        /// inserted at the same position in both methods.
        /// </summary>
        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            // In each move-map and continue packet, the device type and guid come right after the
            // head and ahead of the command-specific fields.
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _moveFromUnitID);
            Packet.EncodeValue(data, _moveFromChlID);
            Packet.EncodeValue(data, _moveToUnitID);
            Packet.EncodeValue(data, _moveToChlID);

            EncodeTail(data);
        }

        /// <summary>
        /// dataLen is the read offset for the next DecodeValue. Once DecodeTail's count is added,
        /// it is also the total number of bytes consumed, which the caller receives.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromChlID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToChlID);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Acknowledgement of the copy request. It carries only the device type and guid between head
    /// and tail.
    /// </summary>
    public class PacketSendCopyMoveMapResp : PacketRespEx
    {
        public PacketSendCopyMoveMapResp()
            : base()
        {
            CmdEx = 32944;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Request to delete the mapping of a single source unit/channel. It uses command 177 and is
    /// answered by 32945, which is 0x8000 + 177.
    /// </summary>
    public class PacketSendDelMoveMap : PacketSendEx
    {
        byte _moveFromUnitID;
        byte _moveFromChlID;

        public byte MoveFromUnitID
        {
            get { return _moveFromUnitID; }
            set { _moveFromUnitID = value; }
        }

        public byte MoveFromChlID
        {
            get { return _moveFromChlID; }
            set { _moveFromChlID = value; }
        }

        public PacketSendDelMoveMap()
            : base()
        {
            CmdEx = 177;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _moveFromUnitID);
            Packet.EncodeValue(data, _moveFromChlID);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromChlID);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    public class PacketSendDelMoveMapResp : PacketRespEx
    {
        public PacketSendDelMoveMapResp()
            : base()
        {
            CmdEx = 32945;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

   

    /// <summary>
    /// Move request. After the four unit/channel IDs it adds the source device type and a move type
    /// byte; MoveType is a raw byte, and its value is not checked here.
    /// </summary>
    public class PacketSendMoveMap : PacketSendEx
    {
        byte _moveFromUnitID;
        byte _moveFromChlID;
        byte _moveToUnitID;
        byte _moveToChlID;
        byte _moveFromDevType;
        byte _moveType;


        public byte MoveFromUnitID
        {
            get { return _moveFromUnitID; }
            set { _moveFromUnitID = value; }
        }

        public byte MoveFromChlID
        {
            get { return _moveFromChlID; }
            set { _moveFromChlID = value; }
        }

        public byte MoveToUnitID
        {
            get { return _moveToUnitID; }
            set { _moveToUnitID = value; }
        }

        public byte MoveToChlID
        {
            get { return _moveToChlID; }
            set { _moveToChlID = value; }
        }

        public byte MoveFromDevType
        {
            get { return _moveFromDevType; }
            set { _moveFromDevType = value; }
        }

        public byte MoveType
        {
            get { return _moveType; }
            set { _moveType = value; }
        }

        public PacketSendMoveMap()
            : base()
        {
            CmdEx = 178;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _moveFromUnitID);
            Packet.EncodeValue(data, _moveFromChlID);
            Packet.EncodeValue(data, _moveToUnitID);
            Packet.EncodeValue(data, _moveToChlID);
            Packet.EncodeValue(data, _moveFromDevType);
            Packet.EncodeValue(data, _moveType);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromChlID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToChlID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromDevType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveType);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }
    /// <summary>
    /// Response to a move that echoes the four unit/channel IDs and appends a uint exposed as
    /// TesID. It carries neither MoveFromDevType nor MoveType, so its layout is not a mirror of the
    /// request.
    /// </summary>
    public class PacketSendMoveMapResp : PacketRespEx
    {
        byte _moveFromUnitID;
        byte _moveFromChlID;
        byte _moveToUnitID;
        byte _moveToChlID;
        uint _testID;


        public byte MoveFromUnitID
        {
            get { return _moveFromUnitID; }
            set { _moveFromUnitID = value; }
        }

        public byte MoveFromChlID
        {
            get { return _moveFromChlID; }
            set { _moveFromChlID = value; }
        }

        public byte MoveToUnitID
        {
            get { return _moveToUnitID; }
            set { _moveToUnitID = value; }
        }

        public byte MoveToChlID
        {
            get { return _moveToChlID; }
            set { _moveToChlID = value; }
        }


        public uint TesID
        {
            get { return _testID; }
            set { _testID = value; }
        }


        public PacketSendMoveMapResp()
            : base()
        {
            CmdEx = 32946;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _moveFromUnitID);
            Packet.EncodeValue(data, _moveFromChlID);
            Packet.EncodeValue(data, _moveToUnitID);
            Packet.EncodeValue(data, _moveToChlID);

            // The uint follows the channel IDs, so Decode reads it last, just before the tail.
            Packet.EncodeValue(data,_testID,false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveFromChlID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToUnitID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _moveToChlID);

            dataLen += Packet.DecodeValue(data, dataLen, ref _testID,false);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    public class PacketSpecialContinue : PacketSendEx
    {
        /// <summary>
        /// Values are sent as one byte. The setter casts through byte, so a value above 255 would
        /// be cut down, and any byte read back becomes a Type even if it is not listed. The aliases
        /// below share numbers with these names, so ToString on such a value may give either name;
        /// compare values, not names.
        /// </summary>
        public enum Type
        {
            undefine = 0,
            MoveContinue = 1,
            ResetContinue = 2,
            MoveUnContinue = 3,
            ResetUnContinue = 4,
            HisContinue = 5,
            UpgradeContinue = 6,
            HisContinueResume = 7,
            HisContinueStop = 8,
            // 调用处的写法 (别名, 对应关系为推测)
            ekContinueCarryOn = HisContinueResume, ekContinueStop = HisContinueStop, BackContinue = ResetContinue, DevMain = ResetUnContinue,
            BackCyc = MoveContinue, DevCyc = MoveUnContinue, BackUpgrade = UpgradeContinue
        }

        /// <summary>
        /// Stored as a byte so it can be written directly. ContinueType converts to and from the
        /// enum.
        /// </summary>
        byte _continueType;
        ulong _channel;

        public Type ContinueType
        {
            get { return (Type)_continueType; }
            set { _continueType = (byte)value; }
        }

        public ulong Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        public PacketSpecialContinue()
            : base()
        {
            // Command 179. Its response uses 32947, which is 0x8000 + 179.
            CmdEx = 179;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _continueType);
            Packet.EncodeValue(data, _channel,false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _continueType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _channel,false);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Response with the same layout as the request: the type byte first, then the channel value.
    /// </summary>
    public class PacketSpecialContinueResp : PacketRespEx
    {
        byte _continueType;
        ulong _channel;

        public PacketSpecialContinue.Type ContinueType
        {
            get { return (PacketSpecialContinue.Type)_continueType; }
            set { _continueType = (byte)value; }
        }

        public ulong Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }


        public PacketSpecialContinueResp()
            : base()
        {
            CmdEx = 32947;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _continueType);
            Packet.EncodeValue(data, _channel,false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _continueType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _channel,false);

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }


    /// <summary>
    /// Sends simulation file data. The CmdType byte tells the receiver which kind of message this
    /// is. For StartCmd, the length slot holds the declared FileLength; for every other type, it
    /// holds the size of the chunk that follows. A uint Index is written after the length slot.
    /// </summary>
    public class PacketSendSimFile : PacketSendEx
    {
        public enum CmdType
        {
            StartCmd = 1,
            DataCmd = 2,
            EndCmd = 3,
            PackageEndCmd = 4,
            SimName = 5,
            SimUnit = 6,    //模拟单元信息
        }

        /// <summary>
        /// One listed channel: a byte unit ID followed by a uint channel ID, written in that order
        /// for each list entry.
        /// </summary>
        public class StartChl
        {
            public byte btUnitID;
            public uint nChlID;
        }

        private uint _index;
        private uint _fileLength;
        private byte[] _fileData;

        public List<StartChl> ListStartChl 
        {
            get{return _listStartChl;}
            set{_listStartChl = value;}
        }

   
        /// <summary>
        /// Starts empty so Encode can write a count of zero without a null check. Decode appends to
        /// this list.
        /// </summary>
        private List<StartChl> _listStartChl = new List<StartChl>();
        CmdType _cmdType = CmdType.StartCmd;

        public CmdType CmdTypee
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        public uint Index 
        {
            get { return _index; }
            set { _index = value; }
        }

        public uint FileLength 
        {
            get{ return _fileLength;}
            set{_fileLength = value;}
        }

        public byte[] FileData 
        {
            get { return _fileData; }
            set { _fileData = value; }
        }

        byte[] _simGuid = new byte[0];

        public byte[] SimGuid
        {
            get { return _simGuid; }
            set { _simGuid = value; }
        }


        public PacketSendSimFile()
            : base()
        {
            CmdEx = 173;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            // The count is cast to a byte, and the loop runs only to that byte, so at most 255
            // entries are written. With 300 entries, the count becomes 44 and only the first 44 go
            // out.
            byte chlCount = (byte)_listStartChl.Count;
            Packet.EncodeValue(data, chlCount);

            for (int i = 0; i < chlCount;i++ )
            {
                Packet.EncodeValue(data, _listStartChl[i].btUnitID);
                Packet.EncodeValue(data, _listStartChl[i].nChlID,false);
            }

            Packet.EncodeValue(data, (byte)_cmdType);

            // For StartCmd the length slot holds FileLength, the declared total size. Otherwise it
            // holds the byte count of FileData, or 0 when FileData is null.
            if (_cmdType == CmdType.StartCmd)
            {
                Packet.EncodeValue(data, _fileLength,false);
            }
            else
            {
                uint l = 0;
                if (_fileData != null)
                {
                    l = (uint)_fileData.Count();
                }
                Packet.EncodeValue(data, l,false);
            }

            Packet.EncodeValue(data, _index,false);

            // FileData is appended whenever it is present, even for StartCmd. Decode expects
            // exactly 22 bytes there for StartCmd and exactly the written length for other types.
            if (_fileData != null)
            {
                Packet.EncodeValue(data, _fileData,false);
            }


            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);

            byte chlCount = 0;
            dataLen += Packet.DecodeValue(data, dataLen, ref chlCount);  

            // Entries are added to the existing _listStartChl, so decoding into a fresh instance
            // keeps the list to this packet's channels.
            for (int i = 0; i < chlCount; i++) 
            {
                StartChl only = new StartChl();
                dataLen += Packet.DecodeValue(data, dataLen, ref only.btUnitID);
                dataLen += Packet.DecodeValue(data, dataLen, ref only.nChlID,false);

                _listStartChl.Add(only);
            }

            byte cmdTypee = 0;
            dataLen += Packet.DecodeValue(data, dataLen, ref cmdTypee);  
            // Any byte is accepted and cast, including values not in CmdType. Only StartCmd
            // changes the parsing below.
            _cmdType = (CmdType)cmdTypee;

            int dataLength = 0;
            if (_cmdType == CmdType.StartCmd)
            {
                dataLen += Packet.DecodeValue(data, dataLen, ref _fileLength, false);
                //后面还有其他的信息必须到PAcketProcess处理块校验完各种参数才能获取到,但是是固定长度的
                dataLength = 22;            
            }
            else
            {
                dataLen += Packet.DecodeValue(data, dataLen, ref dataLength,false);
            }

            dataLen += Packet.DecodeValue(data, dataLen, ref _index,false);

            // With a length of zero or less, nothing is read, and _fileData keeps its previous
            // value, which is null on a new instance.
            if (dataLength > 0)
            {
                // The check runs before allocating, so a length read from the packet cannot ask
                // for more bytes than remain. For example, dataLength 100 with 60 bytes left after
                // the index throws InvalidDataException.
                if (dataLength > data.Length - dataLen)
                {
                    throw new InvalidDataException("File data length exceeds packet size.");
                }
                _fileData = new byte[dataLength];
                dataLen += Packet.DecodeValue(data, dataLen, ref _fileData,false);
            }

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Reply to a sim-file message. It echoes only the device type and the CmdType byte, with no
    /// guid.
    /// </summary>
    public class PacketSendSimFileResp : PacketRespEx
    {
        PacketSendSimFile.CmdType _cmdType = PacketSendSimFile.CmdType.StartCmd;

        public PacketSendSimFile.CmdType CmdTypee
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        public PacketSendSimFileResp()
            : base()
        {
            CmdEx = 32941;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, (byte)_cmdType);


            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);

            byte cmdTypee = 0;
            dataLen += Packet.DecodeValue(data, dataLen, ref cmdTypee);
            _cmdType = (PacketSendSimFile.CmdType)cmdTypee;

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Wraps a ProtoInterface message. The head takes its device type, ID and unit from the
    /// message, and the body is a uint byte count followed by the serialized bytes. ParseProto must
    /// be set before Decode, because it alone turns the bytes back into a message.
    /// </summary>
    public class PacketProto : PacketSendEx
    {
        public delegate ProtoInterface DelegateParse(byte[] data);

        private ProtoInterface _proto;

        /// <summary>
        /// Must be assigned before Decode; invoking it while it is null throws
        /// NullReferenceException.
        /// </summary>
        public DelegateParse ParseProto;

        public ProtoInterface Proto
        {
            get { return _proto; }
            set { _proto = value; }
        }

        public PacketProto(ushort cmd, ProtoInterface proto)
            : base()
        {
            CmdEx = cmd;
            _proto = proto;
        }

        public override void Encode(List<Byte> data)
        {
            // Header fields are copied from the message before EncodeHead, so the head written out
            // describes the wrapped message. Proto must not be null here.
            _devType = (byte)_proto.DevType;
            _devID = (byte)_proto.DevID;
            _unitID = (byte)_proto.UnitID;
            EncodeHead(data);

            // The prefix comes from SerializedSize while the bytes come from WriteTo, so a decoder
            // reads the right number of bytes only if the two agree.
            uint len = (uint)_proto.SerializedSize;
            Packet.EncodeValue(data, len, false);

            MemoryStream ms = new MemoryStream();
            _proto.WriteTo(ms);
            data.AddRange(ms.ToArray());

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);

            uint len = 0;
            dataLen += Packet.DecodeValue(data, dataLen, ref len, false);
            // Compared as long so the uint length and the int remaining count compare without
            // wraparound. For example, len 500 with 120 bytes left throws instead of allocating
            // 500 bytes.
            if (len > (long)data.Length - dataLen)
            {
                throw new InvalidDataException("Proto data length exceeds packet size.");
            }
            byte[] buf = new byte[len];
            dataLen += Packet.DecodeValue(data, dataLen, ref buf, false);
            _proto = ParseProto(buf);
            // After parsing, the device type, ID and unit are set from the message itself,
            // following what DecodeHead read.
            DevType = (byte)_proto.DevType;
            DevID = (ushort)_proto.DevID;
            UnitID = (byte)_proto.UnitID;

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }

    /// <summary>
    /// Response counterpart of PacketProto that also takes Result from the wrapped message when
    /// encoding and decoding.
    /// </summary>
    public class PacketProtoResp : PacketRespEx
    {
        public delegate ProtoRespInterface DelegateParse(byte[] data);

        private ProtoRespInterface _proto;

        public DelegateParse ParseProto;

        public ProtoRespInterface Proto
        {
            get { return _proto; }
            set { _proto = value; }
        }

        /// <summary>
        /// While a message is attached, DevID reports the message's ID and ignores any value that
        /// was set. The setter only writes the base value, which the getter returns when Proto is
        /// null.
        /// </summary>
        public override ushort DevID
        {
            get
            {
                if (_proto != null)
                {
                    return (ushort)_proto.DevID;
                }
                return base.DevID;
            }

            set
            {
                base.DevID = value;
            }
        }

        /// <summary>
        /// The defaults let an empty instance be created to decode into. Encode still needs a
        /// non-null Proto.
        /// </summary>
        public PacketProtoResp(ushort cmd = 0, ProtoRespInterface proto = null)
            : base()
        {
            CmdEx = cmd;
            _proto = proto;
        }

        public override void Encode(List<Byte> data)
        {
            _devType = (byte)_proto.DevType;
            _devID = (byte)_proto.DevID;
            _unitID = (byte)_proto.UnitID;
            // Result is copied along with the header fields before EncodeHead, so the packet's
            // Result matches the message when the head is written.
            Result = (byte)_proto.Result;
            EncodeHead(data);

            uint len = (uint)_proto.SerializedSize;
            Packet.EncodeValue(data, len, false);

            MemoryStream ms = new MemoryStream();
            _proto.WriteTo(ms);
            data.AddRange(ms.ToArray());

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);

            uint len = 0;
            dataLen += Packet.DecodeValue(data, dataLen, ref len, false);
            if (len > (long)data.Length - dataLen)
            {
                throw new InvalidDataException("Proto data length exceeds packet size.");
            }
            byte[] buf = new byte[len];
            dataLen += Packet.DecodeValue(data, dataLen, ref buf, false);
            _proto = ParseProto(buf);
            DevType = (byte)_proto.DevType;
            DevID = (ushort)_proto.DevID;
            UnitID = (byte)_proto.UnitID;
            Result = (byte)_proto.Result;

            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }
}
