/*
 * Declares a request with no body and a response whose body after _devType is a fixed 512-byte
 * array. The response is written and read in the order head, _devType, array, tail.
 */
using System.Collections.Generic;
using Network;

namespace BTSCS
{
    /// <summary>
    /// 获取通道预览分配信息
    /// </summary>
    public class PacketGetChlView : PacketSendClientEmpty
    {
        public PacketGetChlView()
        {
            CmdEx = PacketCS.CMD_GET_CHLVIEW;
        }
    }

    /// <summary>
    /// 返回通道预览分配信息
    /// </summary>
    public class PacketGetChlViewResp : PacketRespEx
    {
        /// <summary>
        /// Starts as 512 zero bytes, so a response that is encoded before ChlView is set sends all
        /// zeros.
        /// </summary>
        private byte[] _chlView = new byte[512];

        public byte[] ChlView
        {
            // Returns the stored array itself, so changes made through it show up in the next
            // Encode.
            get { return _chlView; }
            set
            {
                // Copies into a fresh 512-byte buffer instead of keeping the caller's array. A
                // 300-byte value fills bytes 0 to 299 and leaves 300 to 511 zero, and a 600-byte
                // value is cut to its first 512.
                _chlView = new byte[512];
                System.Array.Copy(value, 0, _chlView, 0, System.Math.Min(value.Length, 512));
            }
        }

        public PacketGetChlViewResp()
        {
            CmdEx = PacketCS.RESP_GET_CHLVIEW;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlView, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlView, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
