/*
 * Connection request frame with command Connect. Encode writes the common header, a client type
 * byte, a ushort version and a fixed 64-byte version-string buffer, then the common tail; Decode
 * reads them back in the same order.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    public class PacketConnect : Packet
    {
        public PacketConnect()
        {
            Cmd = Cmds.Connect;
        }
        /// <summary>
        /// Defaults to 160; ClientType casts this byte to and from the enum.
        /// </summary>
        byte _clientType = 160;
        public BTS.eMIDDLETYPE ClientType
        {
            get { return (BTS.eMIDDLETYPE)_clientType; }
            set { _clientType = (byte)value; }
        }

        ushort _clientVersion;
        public ushort ClientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }
        /// <summary>
        /// The buffer is a fixed 64 bytes, so this field takes 64 bytes in the frame; the setter
        /// converts the text with StrChg and copies it into the buffer.
        /// </summary>
        byte[] _clientVerStr = new byte[64];
        public string ClientVerStr
        {
            get
            {
                return StrChg.ByteToStr(_clientVerStr);
            }
            set
            {
                byte[] data = StrChg.StrToByte(value);
                Copy(data, ref _clientVerStr, 64);
            }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _clientType);
            EncodeValue(data, _clientVersion, false);
            EncodeValue(data, _clientVerStr);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeValue(data, pos, ref _clientType);
            pos += DecodeValue(data, pos, ref _clientVersion, false);
            pos += DecodeValue(data, pos, ref _clientVerStr);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
