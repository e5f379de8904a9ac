/*
 * Builds and parses command 0x74: a device type, a one-byte entry count and that many UserInfo
 * entries. Each entry holds a query kind and fixed-size group, user and password buffers. Encode
 * caps the count at five, but Decode accepts whatever count byte arrives, up to 255. Each entry's
 * Decode reports the bytes it consumed, and the packet adds that to its running offset before
 * reading the next entry and the tail.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BTSCS
{
    // 0x74
    public class PacketGetPopedom : Network.PacketSendEx
    {
        #region 声明变量

        /// <summary>
        /// Holds the entries to send, or the decoded entries, which Decode appends rather than
        /// replacing existing ones.
        /// </summary>
        private List<UserInfo> _listGetUserInfo = new List<UserInfo>();
        public List<UserInfo> ListGetUserInfo
        {
            get { return _listGetUserInfo; }
            set { _listGetUserInfo = value; }
        }

        public enum ResultType
        {
            Success = 0, //成功
            EXIST_USER = 1, //用户已经存在
            EXIST_USERGROUP = 2, //用户组已经存在
            PWD_ERROR = 3, //密码错误
            NO_POPEDOM = 4, // 没有操作权限
            NO_USER = 5,  //没有用户
            NO_USERGROUP = 6, //没有用户组
            UNKNOW_ERROR =255, //未知错误
        }

        public class UserInfo
        {
            /// <summary>
            /// Query kinds sent as one byte; a received byte outside 0 to 4 still casts into the
            /// enum without error and simply matches no named member.
            /// </summary>
            public enum type
            {
                QueryAllGroup = 0,
                QueryAllUser = 1,
                QueryOneGroup = 2,
                QueryOneUser = 3,
                QueryLogin = 4,
            }
            private type _operateType;
            public type OperateType
            {
                get { return _operateType; }
                set { _operateType = value; }
            }
            /// <summary>
            /// The setter allocates a fresh zeroed 40-byte array and copies at most 40 bytes into
            /// it, so a 10-byte value gets 30 zeros of padding and a 50-byte value loses its last
            /// 10 bytes. A null value throws on value.Length. The getter returns the live array, so
            /// writing through it changes what Encode sends.
            /// </summary>
            private byte[] _user = new byte[40];
            public byte[] User
            {
                get { return _user; }
                set
                {
                    _user = new byte[40];
                    Array.Copy(value, 0, _user, 0, Math.Min(value.Length, 40));
                }
            }
            private byte[] _pwd = new byte[40];
            public byte[] Pwd
            {
                get { return _pwd; }
                set
                {
                    _pwd = new byte[40];
                    Array.Copy(value, 0, _pwd, 0, Math.Min(value.Length, 40));
                }
            }
            private byte[] _userGroup = new byte[40];
            public byte[] UserGroup
            {
                get { return _userGroup; }
                set
                {
                    _userGroup = new byte[40];
                    Array.Copy(value, 0, _userGroup, 0, Math.Min(value.Length, 40));
                }
            }

            /// <summary>
            /// Writes the group before the user and password, and Decode reads them in the same
            /// order; the set-permission packet's UserInfo orders its fields differently.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, (byte)_operateType);
                Network.Packet.EncodeValue(data, _userGroup, false);
                Network.Packet.EncodeValue(data, _user, false);
                Network.Packet.EncodeValue(data, _pwd, false);
            }
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                byte operatetype = 0;
                // Reading at iPos is the same as reading at iNextPos here, because nothing has
                // been consumed yet.
                iNextPos += Network.Packet.DecodeValue(data, iPos, ref operatetype);
                _operateType = (type)operatetype;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _userGroup, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _user, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _pwd, false);
                return iNextPos - iPos;
            }
        }

        #endregion

        public PacketGetPopedom() : base()
        {
            CmdEx = 0x74;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            // At most five entries go out: with seven in the list, the count byte is 5 and entries
            // 5 and 6 are left out. Because userNum is at most 5, the byte counter cannot
            // overflow.
            byte userNum = (byte)Math.Min(5, _listGetUserInfo.Count);
            Network.Packet.EncodeValue(data, userNum);
            for ( byte i = 0; i < userNum; i ++)
            {
                _listGetUserInfo[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            byte userNum = 0;
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref userNum);
            for (int i = 0; i < userNum; i++)
            {
                UserInfo userInfo = new UserInfo();
                iNextPos += userInfo.Decode(data, iNextPos);
                _listGetUserInfo.Add(userInfo);
            }
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
