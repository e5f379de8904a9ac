/*
 * Defines the serial number query, a body-less request with command 0x03, and its 0x83 response,
 * whose body is a fixed 32-byte serial field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace UPGRADE_GARVIMEX
{
    // 报文105
    public class PacketGetGarvimexSn : PacketSendEmpty
    {
        public PacketGetGarvimexSn(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x03;
        }
    }

    // 报文106
    public class PacketGetGarvimexSnResp : PacketResp
    {
        public byte[] SN
        {
            get { return _sn; }
            // The setter always builds a fresh 32-byte array and copies at most 32 bytes. Shorter
            // input ends up zero-padded and longer input is cut, which keeps the encoded body at
            // 32 bytes.
            set
            {
                _sn = new byte[32];
                Array.Copy(value, 0, _sn, 0, Math.Min(value.Length,  32));
            }
        }
        private byte[] _sn = new byte[32];

        public PacketGetGarvimexSnResp()
        {
            Cmd = 0x80 + 0x03;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _sn);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            // Decodes into the existing _sn array, relying on it still being 32 bytes, which the
            // initializer and the setter keep.
            iPos += DecodeValue(data, iPos, ref _sn);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }
}
