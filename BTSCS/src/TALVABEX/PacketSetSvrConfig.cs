/*
 * Frame with command SetSvrConfig whose body is a single user-name string between the common
 * header and tail.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 包 设置SVR系统参数
    /// </summary>
    public class PacketSetSvrConfig : Packet
    {
        private string _userName = "";
        /// <summary>
        /// 用户名[+密码],用于写logo.用，example:"user"
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public PacketSetSvrConfig()
        {
            Cmd = Cmds.SetSvrConfig;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            // Uses EncodeValue32 and DecodeValue32 instead of the string overload the other
            // packets use, so both sides must use the 32 variants.
            EncodeValue32(data, _userName);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeValue32(data, pos, out _userName);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
