/*
 * Wraps a message object (ProtoInterface) in the framed packet format for Plus devices, in a
 * request form and a response form. After the head, both forms write device type, a sub-flag and a
 * sub-index, then the message bytes. SubFlag marks a middle or last piece and SubIndex counts
 * pieces from 0. Only a single-piece message (flag end, index 0) is built from or parsed into the
 * message object; any other piece travels as raw ProtoBuf bytes. Both forms keep the unit number
 * in the high byte of DevID. The response also carries a result code that can exceed one byte and
 * logs a nonzero result after decoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Network;

namespace SELNEVEX
{
    public class PacketPlus : PacketSendEx
    {
        /// <summary>
        /// Turns a raw payload into a message object. Decode calls it through the ParseProto field
        /// for single-piece messages.
        /// </summary>
        public delegate ProtoInterface DelegateParse(byte[] data);

        private ProtoInterface _proto;
        public ProtoInterface Proto
        {
            get { return _proto; }
            set { _proto = value; }
        }

        /// <summary>
        /// The aliases share the two underlying values: STATUS_CONTINUE is data (1), while
        /// STATUS_END, EachPack, success and FromServer are all end (2).
        /// </summary>
        public enum SubFlag
        {
            data = 1,   //中间数据 
            end = 2,   //最后一次数据
            // 调用处的其他写法 (别名)
            STATUS_CONTINUE = data, STATUS_END = end, EachPack = end, success = end, FromServer = end,
        };

        /// <summary>
        /// Starts as end, and SubIndex starts at 0, so a new packet counts as a complete
        /// single-piece message unless the caller changes either value.
        /// </summary>
        private byte _subFlag = (byte)SubFlag.end;
        public SubFlag SubFlagg
        {
            get { return (SubFlag)_subFlag; }
            set { _subFlag = (byte)value; }
        }

        private UInt16 _subIndex = 0; //从0开始的ID，用于多次交换数据
        public UInt16 SubIndex
        {
            get { return _subIndex; }
            set { _subIndex = value; }
        }

        private byte[] _protoBuf;
        public byte[] ProtoBuf
        {
            get { return _protoBuf; }
            set { _protoBuf = value; }
        }


        public DelegateParse ParseProto;

        public PacketPlus(UInt16 cmd, ProtoInterface proto = null)
        {
            CmdEx = cmd;
            _proto = proto;
        }

        /// <summary>
        /// Example: setting 0x0305 stores _devID 0x05 and _unitID 0x03, and the getter rebuilds
        /// 0x05 + (0x03 &lt;&lt; 8) = 0x0305.
        /// </summary>
        public override UInt16 DevID
        {
            get
            {
                //PLUS将序号高8位定义为盘位号,需要转一次，而PLUS的程序里DEV_ID=0
                return (UInt16)(_devID + (_unitID << 8));
            }
            set
            {
                _devID = (byte)(value);
                _unitID = (byte)(value >> 8);
            }
        }

        //PLUS的UnitID定义在DevID中，这边不使用
        public override byte UnitID
        {
            // Always reads 0 and discards writes. The unit number is set and read only through
            // DevID.
            get { return 0; }
            set { ;}

        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _subFlag);
            Packet.EncodeValue(data, _subIndex);

            // A preset ProtoBuf wins and is sent as is. Otherwise Proto is serialised only for a
            // single-piece packet. Any other combination, such as a middle piece without ProtoBuf,
            // throws.
            if (_protoBuf != null)
            {
                data.AddRange(_protoBuf);
            }
            else if (_proto!=null&&SubFlagg == SubFlag.end && _subIndex == 0)
            {
                MemoryStream stream = new MemoryStream();
                _proto.WriteTo(stream);
                data.AddRange(stream.ToArray());
            }
            else
            {
                throw new Exception("PacketPlus Encode Buf Error!");
            }
                
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _subFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _subIndex);

            // Everything between the sub-index and the last two bytes of MsgLen is taken as
            // payload. For example, MsgLen 40 with iPos 12 gives a 26-byte payload.
            int protoLen = MsgLen - 2 - iPos;

            _protoBuf = new byte[protoLen];
            iPos += Packet.DecodeValue(data, iPos, ref _protoBuf);

            // Only a single-piece message is parsed, and ParseProto is called directly, so it must
            // be set before decoding one. Pieces of a split message stay in ProtoBuf for the
            // caller to join.
            if (SubFlagg == SubFlag.end && _subIndex == 0)
            {
                _proto = ParseProto(_protoBuf);
            }

            iPos += DecodeTail(data, iPos);
            return iPos;
        }

    }

    public class PacketPlusResp : PacketRespEx
    {
        public delegate ProtoInterface DelegateParse(byte[] data);

        private ProtoInterface _proto;
        public ProtoInterface Proto
        {
            get { return _proto; }
            set { _proto = value; }
        }

        public PacketPlus.SubFlag SubFlagg
        {
            get { return (PacketPlus.SubFlag)_subFlag; }
            set { _subFlag = (byte)value; }
        }

        private UInt16 _subIndex = 0; //从0开始的ID，用于多次交换数据
        public UInt16 SubIndex
        {
            get { return _subIndex; }
            set { _subIndex = value; }
        }

        private byte[] _protoBuf;
        public byte[] ProtoBuf
        {
            get { return _protoBuf; }
            set { _protoBuf = value; }
        }

        public DelegateParse ParseProto;

        /// <summary>
        /// The command defaults to 0, and Proto may be left null when ProtoBuf will supply the
        /// payload.
        /// </summary>
        public PacketPlusResp(UInt16 cmd = 0, ProtoInterface proto = null)
        {
            CmdEx = cmd;
            _proto = proto;
        }

        public override UInt16 DevID
        {
            get
            {
                //PLUS将序号高8位定义为盘位号,需要转一次，而PLUS的程序里DEV_ID=0
                return (UInt16)(_devID + (_unitID << 8));
            }
            set
            {
                _devID = (Byte)(value);
                _unitID = (Byte)(value >> 8);
            }
        }

        public override byte UnitID
        {
            get { return 0; }
            set { ;}

        }

        /// <summary>
        /// A one-byte Result of 0xFF means the real code is in _resultEx. Values below 0xFF fit in
        /// Result directly. For example, 300 is stored as Result 0xFF and _resultEx 300, while 5 is
        /// stored as Result 5 and _resultEx 0.
        /// </summary>
        private uint _resultEx;
        public uint ResultEx
        {
            get
            {
                if (Result == 0xFF)
                {
                    return _resultEx;
                }
                else
                {
                    return Result;
                }
            }
            set
            {
                if (value < 0xFF)
                {
                    Result = (byte)value;
                    _resultEx = 0;
                }
                else
                {
                    Result = 0xFF;
                    _resultEx = value;
                }
            }
        }

        /// <summary>
        /// For an extended code, looks the value up in Common.DevLog's DicLogsPlus and appends its
        /// PrtCh text in parentheses, giving "300(text)". Unknown extended codes and one-byte codes
        /// come back as plain numbers.
        /// </summary>
        public string ResultStr
        {
            get
            {
                if (Result == 0xFF)
                {
                    if (Common.DevLog.GetInstance().DicLogsPlus.ContainsKey(_resultEx))
                    {
                        string str = _resultEx.ToString() + "(" + Common.DevLog.GetInstance().DicLogsPlus[_resultEx].PrtCh + ")";
                        return str;
                    }
                    else
                    {
                        return _resultEx.ToString();
                    }
                }
                else
                {
                    return Result.ToString();
                }
            }
        }


        /// <summary>
        /// Declared here but backs SubFlagg above. It defaults to end, as in PacketPlus.
        /// </summary>
        private byte _subFlag = (byte)PacketPlus.SubFlag.end; 

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            // _resultEx is written right after the head, ahead of the fields PacketPlus writes. It
            // is 0 when a one-byte code was set through ResultEx.
            Packet.EncodeValue(data, _resultEx);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _subFlag);
            Packet.EncodeValue(data, _subIndex);
            if (_protoBuf != null)
            {
                data.AddRange(_protoBuf);
            }
            else if (_proto != null && SubFlagg == PacketPlus.SubFlag.end && _subIndex == 0)
            {
                MemoryStream stream = new MemoryStream();
                _proto.WriteTo(stream);
                data.AddRange(stream.ToArray());
            }
            else
            {
                throw new Exception("PacketPlus Encode Buf Error!");
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            // Read into the raw field before the shared PacketPlus fields, so the response layout
            // is offset from the request layout by this value.
            iPos += Packet.DecodeValue(data, iPos, ref _resultEx);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _subFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _subIndex);

            int protoLen = MsgLen - 2 - iPos;

            _protoBuf = new byte[protoLen];
            iPos += Packet.DecodeValue(data, iPos, ref _protoBuf);

            if (SubFlagg == PacketPlus.SubFlag.end && _subIndex == 0)
            {
                _proto = ParseProto(_protoBuf);
            }

            iPos += DecodeTail(data, iPos);

            // Uses ResultEx, so the effective code is checked whichever field holds it. A nonzero
            // code is logged with device type, DevID and the command in hex, and the offset is
            // still returned.
            if (ResultEx != 0)
            {
              Common.LogFile.LogErr( string.Format("设备{0}-{1} CMD0x{2:X} 回应失败:{3}",DevType, DevID,CmdEx,ResultEx));
            }

            return iPos;
        }

    }
}
