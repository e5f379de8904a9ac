/*
 * Builds and parses command 0x73: a batch of user-group records followed by a batch of user
 * records, each starting with an operation code. Encode writes the device type, then a count byte
 * and that many UGroupInfo entries, then a second count byte and that many UserInfo entries, then
 * the tail, capping each list at 20. Decode reads both sections in the same order and trusts each
 * count byte. Each record reports the bytes it consumed, and the packet adds that to its running
 * offset to reach the next record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BTSCS
{
    // 0x73
    public class PacketSetPopedom : Network.PacketSendEx
    {
        #region 声明变量

        /// <summary>
        /// Group records in send order; Decode appends to this list and to ListUserInfo rather than
        /// clearing them first.
        /// </summary>
        private List<UGroupInfo> _listUserGroup = new List<UGroupInfo>();
        public List<UGroupInfo> ListUserGroup
        {
            get { return _listUserGroup; }
            set { _listUserGroup = value; }
        }

        private List<UserInfo> _listUserInfo = new List<UserInfo>();
        public List<UserInfo> ListUserInfo
        {
            get { return _listUserInfo; }
            set { _listUserInfo = value; }
        }

        public class UGroupInfo
        {
            /// <summary>
            /// Operation code sent as one byte before each record; a new record starts at 0, the
            /// undefine member, until a caller sets it.
            /// </summary>
            public enum type
            {
                undefine = 0,
                add = 1,
                update = 2,
                delete = 3,
            }
            private type _operateType;
            public type OperateType
            {
                get { return _operateType; }
                set { _operateType = value; }
            }
            /// <summary>
            /// The setter allocates a zeroed 40-byte array and copies in at most 40 bytes, padding
            /// shorter input with zeros; a null value throws on value.Length.
            /// </summary>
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
            /// Kept as a byte so it can be written straight to the wire. Any nonzero byte received
            /// reads as true (for example, 2 gives true), while the setter stores only 0 or 1.
            /// </summary>
            private byte _isAdmin;
            public bool IsAdmin
            {
                get { return _isAdmin == 0 ? false : true; }
                set { _isAdmin = value == false ? (byte)0 : (byte)1; }
            }
            /// <summary>
            /// The setter fixes this buffer at 64 bytes, so a 70-byte value keeps its first 64
            /// bytes and drops the last 6.
            /// </summary>
            private byte[] _popedom = new byte[64];
            public byte[] Popedom
            {
                get { return _popedom; }
                set
                {
                    _popedom = new byte[64];
                    Array.Copy(value, 0, _popedom, 0, Math.Min(value.Length, 64));
                }
            }
            /// <summary>
            /// The setter fixes this buffer at 100 bytes, padding shorter values with zeros and
            /// cutting longer ones.
            /// </summary>
            private byte[] _mark = new byte[100];
            public byte[] Mark
            {
                get { return _mark; }
                set
                {
                    _mark = new byte[100];
                    Array.Copy(value, 0, _mark, 0, Math.Min(value.Length, 100));
                }
            }

            /// <summary>
            /// Wire order is operation, group name, admin flag, permissions, remark, and Decode
            /// must read in exactly this order.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, (byte)_operateType);
                Network.Packet.EncodeValue(data, _userGroup, false);
                Network.Packet.EncodeValue(data, _isAdmin);
                Network.Packet.EncodeValue(data, _popedom, false);
                Network.Packet.EncodeValue(data, _mark, false);
            }
            /// <summary>
            /// Returns the number of bytes consumed from iPos, which the packet adds to its own
            /// offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                byte operatetype = 0;
                iNextPos += Network.Packet.DecodeValue(data, iPos, ref operatetype);
                _operateType = (type)operatetype;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _userGroup, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _isAdmin);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _popedom, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _mark, false);
                return iNextPos - iPos;
            }
        }

        /// <summary>
        /// Unlike the query packet's UserInfo, this record writes the user before the password and
        /// group and adds email and remark buffers.
        /// </summary>
        public class UserInfo
        {
            public enum type
            {
                undefine = 0,
                add = 1,
                update = 2,
                delete = 3,
            }
            private type _operateType;
            public type OperateType
            {
                get { return _operateType; }
                set { _operateType = value; }
            }
            /// <summary>
            /// The four 40-byte buffers and the 100-byte remark all follow one setter rule: a fresh
            /// zeroed array filled with at most that many bytes of the value. Each getter returns
            /// the live array.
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
            private byte[] _email = new byte[40];
            public byte[] Email
            {
                get { return _email; }
                set
                {
                    _email = new byte[40];
                    Array.Copy(value, 0, _email, 0, Math.Min(value.Length, 40));
                }
            }
            private byte[] _mark = new byte[100];
            public byte[] Mark
            {
                get { return _mark; }
                set
                {
                    _mark = new byte[100];
                    Array.Copy(value, 0, _mark, 0, Math.Min(value.Length, 100));
                }
            }

            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, (byte)_operateType);
                Network.Packet.EncodeValue(data, _user, false);
                Network.Packet.EncodeValue(data, _pwd, false);
                Network.Packet.EncodeValue(data, _userGroup, false);
                Network.Packet.EncodeValue(data, _email, false);
                Network.Packet.EncodeValue(data, _mark, false);
            }
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                byte operatetype = 0;
                iNextPos += Network.Packet.DecodeValue(data, iPos, ref operatetype);
                _operateType = (type)operatetype;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _user, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _pwd, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _userGroup, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _email, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _mark, false);
                return iNextPos - iPos;
            }
        }

        #endregion

        public PacketSetPopedom()
        {
            CmdEx = 0x73;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            // Each count is capped at 20 before the cast to byte, so 25 groups send a count of 20
            // and only the first 20 records, keeping count and records in step.
            byte userGroupNum = (byte)Math.Min(20, _listUserGroup.Count);
            Network.Packet.EncodeValue(data, userGroupNum);
            for( byte i = 0 ; i < userGroupNum; i ++)
            {
                _listUserGroup[i].Encode(data);
            }

            // The user section follows the group section directly and has its own count byte,
            // which is written even when it is zero, so a reader always finds both counts.
            byte userNum = (byte)Math.Min(20, _listUserInfo.Count);
            Network.Packet.EncodeValue(data, userNum);
            for( byte i = 0 ; i < userNum ; i ++)
            {
                _listUserInfo[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            byte userGroupNum = 0;
            // This side uses the count byte as received, up to 255, and applies no cap of 20.
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref userGroupNum);
            for (int i = 0; i < userGroupNum; i++)
            {
                UGroupInfo groupInfo = new UGroupInfo();
                iNextPos += groupInfo.Decode(data, iNextPos);
                _listUserGroup.Add(groupInfo);
            }

            byte userNum = 0;
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref userNum);
            for (int i = 0; i < userNum; i++)
            {
                UserInfo userInfo = new UserInfo();
                iNextPos += userInfo.Decode(data, iNextPos);
                _listUserInfo.Add(userInfo);
            }
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
