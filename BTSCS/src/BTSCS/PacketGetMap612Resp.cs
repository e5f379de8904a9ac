/*
 * Holds the channel map response with command code 32866: the device type, a ushort count and that
 * many ChlMap records, then the tail. Each ChlMap is five byte fields, written and read in the
 * same order. Its Decode returns the bytes consumed, so the loop advances to the next record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取通道映射
    /// </summary>
    public class PacketGetMap612Resp : PacketRespEx
    {
        public PacketGetMap612Resp()
        {
            CmdEx = 32866;
        }

        private List<ChlMap> _listChlMap = new List<ChlMap>();
        public List<ChlMap> ListChlMap
        {
            get { return _listChlMap; }
            set { _listChlMap = value; }
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);

            // Unlike the one-byte counts of the other list responses, the count here is a ushort,
            // so up to 65535 maps fit. Larger lists wrap, and the loop uses the wrapped value.
            ushort len = (ushort)_listChlMap.Count();
            // Written with the false flag, which Decode repeats when it reads the count.
            EncodeValue(data, len, false);
            for (int i = 0; i < len; ++i)
            {
                _listChlMap[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            ushort count = 0;
            iPos += DecodeValue(data, iPos, ref count, false);
            // A zero count reads nothing, and decoded maps are appended to ListChlMap without
            // clearing it.
            for (int i = 0; i < count; ++i)
            {
                ChlMap chlmap = new ChlMap();
                iPos += chlmap.Decode(data, iPos);
                _listChlMap.Add(chlmap);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        public class ChlMap
        {
            private byte _subDevID;
            /// <summary>
            /// 	通道映射
            /// </summary>
            private byte _chlMap;
            private byte _auxChlMap;
            /// <summary>
            /// 	真正的通道ID
            /// </summary>
            private byte _realChlID;
            /// <summary>
            /// 	通道类型,0：常规通道		1：温湿度通道
            /// </summary>
            private byte _chlType;

            public byte SubDevID
            {
                get { return _subDevID; }
                set { _subDevID = value; }
            }

            /// <summary>
            /// Exposes the _chlMap field under a different name. The wire order is sub-device, main
            /// map, auxiliary map, real ID, then type.
            /// </summary>
            public byte MainChlMap
            {
                get { return _chlMap; }
                set { _chlMap = value; }
            }

            public byte AuxChlMap
            {
                get { return _auxChlMap; }
                set { _auxChlMap = value; }
            }

            public byte RealChlID
            {
                get { return _realChlID; }
                set { _realChlID = value; }
            }

            public byte ChlType
            {
                get { return _chlType; }
                set { _chlType = value; }
            }



            public void Encode(List<byte> data)
            {
                EncodeValue(data, _subDevID);
                EncodeValue(data, _chlMap);
                EncodeValue(data, _auxChlMap);
                EncodeValue(data, _realChlID);
                EncodeValue(data, _chlType);
            }
            /// <summary>
            /// Returns the bytes consumed from iPos rather than the new position.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iOrgPos = iPos;

                iPos += DecodeValue(data, iPos, ref _subDevID);
                iPos += DecodeValue(data, iPos, ref _chlMap);
                iPos += DecodeValue(data, iPos, ref _auxChlMap);
                iPos += DecodeValue(data, iPos, ref _realChlID);
                iPos += DecodeValue(data, iPos, ref _chlType);

                return iPos - iOrgPos;
            }
        }
    }
}
