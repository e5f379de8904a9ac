/*
 * Builds and parses the send packet with command code 117, whose body is the device type, a
 * one-byte count and then the device IDs as raw bytes.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    public class PacketSelectVirDevID : PacketSendEx
    {
        public PacketSelectVirDevID()
        {
            CmdEx = 117;
        }

        private List<byte> _listDeviceID = new List<byte>();
        public List<byte> ListDeviceID
        {
            get { return _listDeviceID; }
            set { _listDeviceID = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            byte count = (byte)_listDeviceID.Count;
            EncodeValue(data, count);
            // The IDs go out as one byte array written with the false flag, with no separator
            // between them.
            EncodeValue(data, _listDeviceID.ToArray(), false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            byte count = 0;
            iPos += DecodeValue(data, iPos, ref count);
            // A zero count reads nothing. Otherwise exactly count bytes are read and appended to
            // ListDeviceID without clearing it.
            if (count > 0)
            {
                byte[] buf = new byte[count];
                iPos += DecodeValue(data, iPos, ref buf, false);
                _listDeviceID.AddRange(buf);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
