/*
 * Device-info request (0x02) and its response (0x82). The request body is the device type byte
 * followed by a new-device flag byte. The response body is the single uint MaxTestID.
 */
using System.Collections.Generic;
using Network;
using static Common.Log;

namespace UPGRADE_GARVIMEX
{
    // 报文103
    public class PacketSetDevInfo : PacketSend
    {
        /// <summary>
        /// The flag travels as a byte: any non-zero byte decodes as true, and true is always
        /// written as 1.
        /// </summary>
        public bool IsNewDev
        {
            get { return _isNewDev != 0; }
            set { _isNewDev = (byte)(value ? 1 : 0); }
        }
        private byte _isNewDev = 0;

        public PacketSetDevInfo(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x02;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _devType);
            EncodeValue(data, _isNewDev);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _isNewDev);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文104 
    public class PacketSetDevInfoResp : PacketResp
    {
        public uint MaxTestID
        {
            get { return _maxTestID; }
            set { _maxTestID = value; }
        }
        private uint _maxTestID;

        public PacketSetDevInfoResp()
        {
            // 0x80 + 0x02 marks this as the reply to PacketSetDevInfo.
            Cmd = 0x80 + 0x02;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _maxTestID);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _maxTestID);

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
