/*
 * Builds and reads the reply packet whose extended command is 0x8074, carrying user-group records
 * and user records. Encode and Decode handle the fixed header fields (device type, operate type,
 * end flag, data index) and then a raw byte payload held in DataBuf. The end flag and index let
 * one payload be split across several packets: data packets are followed by an end packet. The
 * static EncodeBuf produces the payload from group and user lists, and DecodeBuf turns the joined
 * payload of all received packets back into those lists. DecodeBuf is only meaningful after every
 * part's DataBuf has been concatenated in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BTSCS
{
    // 0x8074
    public class PacketGetPopedomResp : Network.PacketRespEx
    {
        #region 声明变量

        /// <summary>
        /// Written and read as one byte right after the device type; this class only carries it and
        /// never interprets it.
        /// </summary>
        private byte _operateType; // 对应命令中的用户操作类型
        public byte OperateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
        /// <summary>
        /// cmdEnd is only an alias for end, so both map to 2.
        /// </summary>
        public enum endFlag
        {
            data = 1, // 数据包
            end = 2,  // 结束包，可以是数据结束包，也可以只是个结束包
            cmdEnd = end
        }
        /// <summary>
        /// Kept as a raw byte so it encodes as one byte. Because the property casts it, any value
        /// other than 1 or 2 read from the wire comes back as an unnamed endFlag value with no
        /// error.
        /// </summary>
        private byte _endFlag;
        public endFlag EndFlag
        {
            get { return (endFlag)_endFlag; }
            set { _endFlag = (byte)value; }
        }
        /// <summary>
        /// Encoded right after the end flag. Nothing here checks it against earlier packets, so
        /// putting parts in index order is left to the caller.
        /// </summary>
        private int _dataIndex;
        public int DataIndex
        {
            get { return _dataIndex; }
            set { _dataIndex = value; }
        }
        /// <summary>
        /// Holds the raw payload for this packet only; after all parts are appended, DecodeBuf
        /// parses the joined bytes.
        /// </summary>
        private List<byte> _dataBuf = new List<byte>();
        /// <summary>
        /// The getter hands out the live list, so bytes a caller appends are exactly what Encode
        /// later writes; the setter swaps in the caller's list without copying it.
        /// </summary>
        public List<byte> DataBuf
        {
            get { return _dataBuf; }
            set { _dataBuf = value; }
        }// 这个地方必具有【  UserNum(byte) +UGroup*UserNum+ UserNum(byte)+UserInfo*UserNum】
        /// <summary>
        /// Not used by EncodeBuf or DecodeBuf, so it never reaches the wire here.
        /// </summary>
        public class GROUP_CHL
        {
            /// <summary>
            /// The setter always allocates a fresh 40-byte array and copies at most 40 bytes. A
            /// 50-byte input keeps its first 40 bytes, and a 10-byte input is followed by 30 zero
            /// bytes. A null value throws when its Length is read.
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

            private byte[] _server_ip = new byte[40]; //V7中此参数为保留域
            public byte[] Server_IP
            {
                get { return _server_ip; }
                set
                {
                    _server_ip = new byte[40];
                    Array.Copy(value, 0, _server_ip, 0, Math.Min(value.Length, 40));
                }
            }
            public string strServer_IP 
            {
                // The conversion is done on every read, so the string always reflects the current
                // bytes.
                get { return Common.StrChg.ByteToStr(_server_ip, true); }
            }
            public int Dev_id { get; set; }
            public int Unit_id { get; set; }
            public int Chl_id { get; set; }
            /// <summary>
            /// Same truncate-and-pad rule as above, at 64 bytes.
            /// </summary>
            private byte[] _popedomcode = new byte[64]; 
            public byte[] Popedom
            {
                get { return _popedomcode; }
                set
                {
                    _popedomcode = new byte[64];
                    Array.Copy(value, 0, _popedomcode, 0, Math.Min(value.Length, 64));
                }
            }
        }
        /// <summary>
        /// One group record. Encode and Decode walk the same four fields in the same order, so a
        /// record written by one is read back intact by the other.
        /// </summary>
        public class UGroupInfo
        {
            private byte[] _userGroup = new byte[40];
            public byte[] UserGroup
            {
                get { return _userGroup; }
                set{
                    _userGroup = new byte[40];
                    Array.Copy(value,0,_userGroup,0,Math.Min(value.Length,40));
                    }
            }
            private byte _isAdmin;  // 是否是系统管理员
            public bool IsAdmin
            {
                // Any nonzero byte read from the wire reads as true, while the setter only ever
                // stores 0 or 1.
                get { return _isAdmin == 0 ? false : true; }
                set { _isAdmin = value == false ? (byte)0 : (byte)1; }
            }
            private byte[] _popedom = new byte[64];
            public byte[] Popedom
            {
                get { return _popedom; }
                set{
                    _popedom = new byte[64];
                    Array.Copy(value,0,_popedom,0,Math.Min(value.Length,64));
                    }
            }
            private byte[] _mark = new byte[100];
            public byte[] Mark
            {
                get { return _mark; }
                set{
                    _mark = new byte[100];
                    Array.Copy(value,0,_mark,0,Math.Min(value.Length,100));
                    }
            }
            private List<GROUP_CHL> _lstChls = new List<GROUP_CHL>();
            public List<GROUP_CHL> ListChls
            {
                get { return _lstChls; }
                set { _lstChls = value; }
            }
            /// <summary>
            /// Group record as it appears in the reply: no operation byte, so it is 205 bytes;
            /// ListChls is not encoded.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, _userGroup, false); 
                Network.Packet.EncodeValue(data, _isAdmin);
                Network.Packet.EncodeValue(data, _popedom, false);
                Network.Packet.EncodeValue(data, _mark, false);
            }
            /// <summary>
            /// Returns the number of bytes consumed rather than the new offset, which DecodeBuf
            /// adds to its running position. Each DecodeValue call likewise reports its own length,
            /// and those lengths are summed to step across the fields.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _userGroup, false); 
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _isAdmin);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _popedom, false);
                iNextPos +=  Network.Packet.DecodeValue(data, iNextPos, ref _mark, false);
                return iNextPos - iPos;
            }
        }
        public class UserInfo
        {
            private byte[] _user = new byte[40];
            public byte[] User
            {
                get { return _user; }
                set{
                    _user = new byte[40];
                    Array.Copy(value,0,_user,0,Math.Min(value.Length,40));
                    }
            }
            /// <summary>
            /// Converted again on every read, so it follows any later change to the User bytes.
            /// </summary>
            public string UserStr
            {
                get
                {
                    return Common.StrChg.ByteToStr(_user, true);
                }
            }
            /// <summary>
            /// Same fixed-size copy rule as User: the input is cut or zero-padded to 40 bytes.
            /// </summary>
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
                set{
                    _userGroup = new byte[40];
                    Array.Copy(value,0,_userGroup,0,Math.Min(value.Length,40));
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
                set{
                    _mark = new byte[100];
                    Array.Copy(value,0,_mark,0,Math.Min(value.Length,100));
                    }
            }

            /// <summary>
            /// User record as it appears in the reply: no operation byte, so it is 260 bytes.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, _user, false);
                Network.Packet.EncodeValue(data, _pwd, false);
                Network.Packet.EncodeValue(data, _userGroup, false); 
                Network.Packet.EncodeValue(data, _email, false);
                Network.Packet.EncodeValue(data, _mark, false);
            }
            /// <summary>
            /// Reads User, Pwd, UserGroup, Email and Mark in the order Encode writes them. Changing
            /// one order without the other shifts every following field.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _user, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _pwd, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _userGroup, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _email, false);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _mark, false);
                return iNextPos - iPos;
            }
        }

        #endregion

        /// <summary>
        /// Setting CmdEx here is what marks every instance, including one about to be decoded, as
        /// this reply type.
        /// </summary>
        public PacketGetPopedomResp() : base()
        {
            CmdEx = 0x8074;
        }

        /// <summary>
        /// Field order here must match Decode exactly: head, device type, operate type, end flag,
        /// index, payload, tail.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _operateType);
            Network.Packet.EncodeValue(data, _endFlag);
            Network.Packet.EncodeValue(data, _dataIndex, false);
            // An empty buffer writes nothing, so a reply that only marks the end has no payload.
            if (_dataBuf.Count > 0)
            {
                Network.Packet.EncodeValue(data, _dataBuf.ToArray(), false);
            }
            EncodeTail(data);
        }

        /// <summary>
        /// The returned value is the offset just past the tail, so it equals the number of bytes
        /// this packet took up in data.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _operateType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _endFlag);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _dataIndex, false);
            // Payload size is the total message length minus the bytes read so far minus the
            // 2-byte checksum; with MsgLen 100 and 30 bytes read, 68 bytes remain.
            int iLeft = MsgLen - iNextPos - 2; // 2 byte 校验和
            // Zero or less means there is no payload, so nothing is read and the tail follows
            // directly.
            if (iLeft > 0)
            {
                byte[] bytemsg = new byte[iLeft];
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref bytemsg, false);
                // The bytes are appended, not assigned, so decoding twice into the same object
                // leaves both payloads in DataBuf, one after the other.
                _dataBuf.AddRange(bytemsg);
            }
            // DecodeTail reports its length, which is added so the return value covers the
            // checksum too.
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }

        /// <summary>
        /// Counts are cut to byte without a cap, so more than 255 entries would write a wrapped
        /// count while the loop also uses that count.
        /// </summary>
        public static void EncodeBuf(List<byte> data, List<UGroupInfo> listGroup, List<UserInfo> listUser)
        {
            // With 2 groups and 3 users the payload is 1 + 2×205 + 1 + 3×260 = 1192 bytes,
            // counting each record at the sum of its fixed field sizes. The count byte is written
            // first because DecodeBuf needs it before any group.
            byte UserGroupCount = (byte)listGroup.Count;
            Network.Packet.EncodeValue(data, UserGroupCount);
            for (int i = 0; i < UserGroupCount; i++)
            {
                listGroup[i].Encode(data);
            }
            // The user count follows straight after the last group record; there is no separator
            // between the two sections.
            byte UserCount = (byte)listUser.Count;
            Network.Packet.EncodeValue(data, UserCount);
            for (int i = 0; i < UserCount; i++)
            {
                listUser[i].Encode(data);
            }
        }
        /// <summary>
        /// Expects the complete joined payload starting at offset 0; it appends to the lists passed
        /// in.
        /// </summary>
        public static void DecodeBuf(byte[] data, ref List<UGroupInfo> listGroup, ref List<UserInfo> listUser)
        {
            // 用户组信息
            int iNextPos = 0;
            byte iUserGroupNum = 0;
            // Uses = instead of += because the position starts at 0.
            iNextPos = Network.Packet.DecodeValue(data, iNextPos, ref iUserGroupNum);
            // Because the count is a single byte, at most 255 groups can be read, and the loop
            // trusts that the payload really holds that many records.
            for (int i = 0; i < iUserGroupNum; i++)
            {
                UGroupInfo userGroup = new UGroupInfo();
                iNextPos += userGroup.Decode(data, iNextPos);
                listGroup.Add(userGroup);
            }
            // 用户列表信息
            byte iUserNum = 0;
            // The user count is found only by adding up every group's consumed length, so one
            // group decoding the wrong number of bytes misplaces all the user records that follow.
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref iUserNum);
            for (int i = 0; i < iUserNum; i++)
            {
                UserInfo user = new UserInfo();
                iNextPos += user.Decode(data, iNextPos);
                listUser.Add(user);
            }
        }
    }// end class
}
