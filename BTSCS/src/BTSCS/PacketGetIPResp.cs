/*
 * Builds and parses the response that lists IP entries. Each nested IP entry is a type byte
 * followed by four uint fields. The response body is the head, _devType, a one-byte entry count,
 * the entries and the tail. Decode creates one IP per counted entry, reads it at the running
 * offset and appends it to ListIP.
 */
using System.Collections.Generic;
using Network;
namespace BTSCS
{
    /// <summary>
    /// 获取本机ip地址
    /// </summary>
    public class PacketGetIPResp : PacketRespEx
    {
        private List<IP> _listIP = new List<IP>();

        public List<IP> ListIP
        {
            get { return _listIP; }
            set { _listIP = value; }
        }
        /// <summary>
        /// 0为本机IP，1为动态域名
        /// </summary>
        public class IP
        {
            /// <summary>
            /// New entries start with type 4. Decode overwrites this, so the default only reaches
            /// the wire for entries built in code.
            /// </summary>
            private byte _IPType = 4;
            private uint _ip1;
            private uint _ip2;
            private uint _ip3;
            private uint _ip4;

            public byte IPType
            {
                get { return _IPType; }
                set { _IPType = value; }
            }

            public uint Ip1
            {
                get { return _ip1; }
                set { _ip1 = value; }
            }

            public uint Ip2
            {
                get { return _ip2; }
                set { _ip2 = value; }
            }

            public uint Ip3
            {
                get { return _ip3; }
                set { _ip3 = value; }
            }

            public uint Ip4
            {
                get { return _ip4; }
                set { _ip4 = value; }
            }

            /// <summary>
            /// The type byte is written with no extra argument and the four uint fields with false,
            /// and Decode below mirrors this.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _IPType);
                Packet.EncodeValue(data, _ip1, false);
                Packet.EncodeValue(data, _ip2, false);
                Packet.EncodeValue(data, _ip3, false);
                Packet.EncodeValue(data, _ip4, false);
            }

            /// <summary>
            /// Returns the number of positions consumed, not the new offset; the outer Decode adds
            /// it to its cursor.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int i = iPos;
                i += Packet.DecodeValue(data, i, ref _IPType);
                i += Packet.DecodeValue(data, i, ref _ip1, false);
                i += Packet.DecodeValue(data, i, ref _ip2, false);
                i += Packet.DecodeValue(data, i, ref _ip3, false);
                i += Packet.DecodeValue(data, i, ref _ip4, false);
                return i - iPos;
            }
        }

        public PacketGetIPResp()
        {
            CmdEx = PacketCS.RESP_GET_IP;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The count is stored in a single byte, so 257 entries write 1 and only the first is
            // encoded; lists of up to 255 entries round-trip intact.
            byte i = (byte)_listIP.Count;
            Packet.EncodeValue(data, i);
            for (int j = 0; j < i; j++)
            {
                _listIP[j].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num);
            // Appends without clearing _listIP, so decoding twice into the same object doubles the
            // list.
            for (int i = 0; i < num; i++)
            {
                IP info = new IP();
                iPos += info.Decode(data, iPos);
                _listIP.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
