/*
 * Login request packet whose body is a single user id, written between the header and tail
 * supplied by the Packet base. Decode reads it back into the same field and returns the offset
 * after the tail.
 */
using System.Collections.Generic;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 登录 客户端请求
    /// </summary>
    public class PacketLogin : Packet
    {

        private uint _userID = 1;//默认服务器管理员
        public uint UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public PacketLogin()
        {
            Cmd = Cmds.Login;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _userID, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _userID, false);
            nOffset += DecodeTail(data, nOffset);
            return nOffset;
        }
    }
}
