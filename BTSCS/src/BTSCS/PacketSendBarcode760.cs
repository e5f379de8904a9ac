/*
 * Barcode transfer whose payload is a protobuf message, plus the matching response. Both packets
 * write the device type, a sub-package flag, an index and a UInt32 byte count before the payload,
 * and Decode checks that count against the bytes left before allocating. The request sends ListBuf
 * as raw bytes but decodes its payload straight into a ProtocBarcode, so for a round trip ListBuf
 * must hold one serialized ProtocBarcode; the response serializes its Proto directly. After
 * parsing, each Decode copies the device and unit identity out of the message into the base-class
 * properties.
 */
using Google.ProtocolBuffers;
using Network;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BTSCS
{
    public class PacketSendBarcode760 : PacketSendEx
    {
        /// <summary>
        /// Sent as a single byte: 0 marks the final sub-package and 1 one that carries data. Any
        /// other byte still casts to this enum without error.
        /// </summary>
        public enum SubPackageFlag
        {
            subFlagEnd = 0,
            subFlagData = 1,
        }

        private SubPackageFlag _protoEndFlag;
        private uint _protoIndex;
        /// <summary>
        /// Starts as the library's default instance, so Proto is not null unless a caller assigns
        /// null.
        /// </summary>
        private ProtocBarcode _proto = ProtocBarcode.DefaultInstance;
        private List<byte> _listBuf = new List<byte>();

        public SubPackageFlag ProtoEndFlag
        {
            get { return _protoEndFlag; }
            set { _protoEndFlag = value; }
        }

        public uint ProtoIndex
        {
            get { return _protoIndex; }
            set { _protoIndex = value; }
        }

        public ProtocBarcode Proto
        {
            get { return _proto;  }
            set { _proto = value; }
        }
        public List<byte> ListBuf
        {
            get { return _listBuf; }
            set { _listBuf = value;  }
        }


        public PacketSendBarcode760()
        {
            CmdEx = PacketCS.CMD_SEND_BARCODE760;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, (byte)_protoEndFlag);
            Packet.EncodeValue(data, _protoIndex, false);
            // The byte count goes before the payload so the receiver can size its buffer; an empty
            // ListBuf sends a count of 0 and no bytes.
            UInt32 size = (uint)_listBuf.Count;
            Packet.EncodeValue(data, size, false);
            data.AddRange(_listBuf.ToArray());
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte endFlag = 0;
            iPos += Packet.DecodeValue(data, iPos, ref endFlag);
            _protoEndFlag = (SubPackageFlag)(endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _protoIndex, false);
            uint size = 0;
            iPos += Packet.DecodeValue(data, iPos, ref size, false);
            // A declared size larger than the remaining bytes throws before any allocation: with
            // 100 bytes in data and iPos 30, a size of 80 fails.
            if (size > data.Length - iPos)
            {
                throw new Exception(string.Format("条码数据包长度错误:{0}", size));
            }
            if (size > 0)
            {
                byte[] buf = new byte[size];
                iPos += Packet.DecodeValue(data, iPos, ref buf, false);
                // ParseFrom throws when the bytes do not form a valid message; when size is 0, the
                // previous Proto stays in place.
                _proto = ProtocBarcode.ParseFrom(buf);
                DevType = (byte)_proto.DevType;
                DevID = (ushort)_proto.DevID;
                UnitID = (byte)_proto.UnitID;
            }
            iPos += DecodeTail(data, iPos);
            return iPos;

        }
    }

    public class PacketSendBarcode760Resp : PacketRespEx
    {
        private PacketSendBarcode760.SubPackageFlag _protoEndFlag;
        private uint _protoIndex;
        private ProtocBarcodeResp _proto = ProtocBarcodeResp.DefaultInstance;
        public PacketSendBarcode760.SubPackageFlag ProtoEndFlag
        {
            get { return _protoEndFlag; }
            set { _protoEndFlag = value; }
        }

        public uint ProtoIndex
        {
            get { return _protoIndex; }
            set { _protoIndex = value; }
        }

        public ProtocBarcodeResp Proto
        {
            get { return _proto; }
            set { _proto = value; }
        }

        public PacketSendBarcode760Resp()
        {
            CmdEx = PacketCS.RESP_SEND_BARCODE760;
        }

        public override void Encode(List<byte> data)
        {
            // 灌入头尾身份用的协议成员
            _devType = (byte)_proto.DevType;
            _devID = (byte)_proto.DevID;
            _unitID = (byte)_proto.UnitID;
            Result = (byte)_proto.Result;

            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, (byte)_protoEndFlag);
            Packet.EncodeValue(data, _protoIndex, false);
            // The size written is SerializedSize, so it matches exactly the bytes WriteTo emits
            // next, which Decode's length check and buffer rely on.
            uint size = (uint)_proto.SerializedSize;
            Packet.EncodeValue(data, size, false);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _proto.WriteTo(ms);
            data.AddRange(ms.ToArray());
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte endFlag = 0;
            iPos += Packet.DecodeValue(data, iPos, ref endFlag);
            _protoEndFlag = (PacketSendBarcode760.SubPackageFlag)(endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _protoIndex, false);
            UInt32 size = 0;
            iPos += Packet.DecodeValue(data, iPos, ref size, false);
            if (size > data.Length - iPos)
            {
                throw new Exception(string.Format("条码数据包长度错误:{0}", size));
            }
            // Unlike the request, the buffer is read even when size is 0; only parsing is skipped,
            // so Proto and Result keep their previous values.
            byte[] bufProto = new byte[size];
            iPos += Packet.DecodeValue(data, iPos, ref bufProto, false);
            if (size > 0)
            {
                _proto = ProtocBarcodeResp.ParseFrom(bufProto);
                DevType = (byte)_proto.DevType;
                DevID = (ushort)_proto.DevID;
                UnitID = (byte)_proto.UnitID;
                Result = (byte)_proto.Result;
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
