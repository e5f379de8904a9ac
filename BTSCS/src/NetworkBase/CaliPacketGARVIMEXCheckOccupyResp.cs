/*
 * Builds and parses a reply that lists sub-device index/channel-ID pairs. Encode writes the
 * header, a one-byte pair count, each pair as two bytes and then the CRC32. Decode reads the same
 * layout into the dictionary, replacing its earlier contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
using GARRAVEX;
using Common;

namespace NetworkBase
{
    /// <summary>
    /// 微监回复是否站的报文
    /// </summary>
    public class CaliPacketGARVIMEXCheckOccupyResp : CaliBasePacketResp
    {
        public const int chlNo = 8;    // 8 个子串口
        
        /// <summary>
        /// SubDevChlID
        /// </summary>
        private Dictionary<int, byte> _subDevChlID;        

        public Dictionary<int, byte> SubDevChlID
        {
            get { return _subDevChlID; }
            set { _subDevChlID = value; }
        }

        public CaliPacketGARVIMEXCheckOccupyResp()
        {
            _cmd = 0xEF;
            _cmdIDEx1 = 0x85;
            _cmdIDEx2 = 0x83;
        }

        public override void Encode(List<byte> data)
        {
            // A null map is encoded as a count of zero with no pairs.
            if (_subDevChlID == null)
            {
                _subDevChlID = new Dictionary<int, byte>();
            }
            // The count and the keys are cast to byte, so 256 entries are sent as a count of 0,
            // and a key of 300 is sent as 44.
            byte SubDevCount = (byte)_subDevChlID.Count();     
     
            // 包头
            base.EncodeHead(data);
            Packet.EncodeValue(data, SubDevCount);
            foreach (KeyValuePair<int, byte> Item in _subDevChlID)
            {
                Packet.EncodeValue(data, (byte)Item.Key);
                Packet.EncodeValue(data, Item.Value);                             
            }
            EncodeCRC32(data);
        }

        public override int Decode(byte[] data)
        {
            // The same dictionary is reused across decodes, so it is cleared rather than merged.
            if (_subDevChlID != null)
            {
                _subDevChlID.Clear();
            }
            else
            {
                _subDevChlID = new Dictionary<int,byte>();
            }

            byte SubDevCount = 0;     

            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref SubDevCount);
            for (int i = 0; i < SubDevCount; i++)
            {                
                byte SubDevIndex = 0;
                byte SubDevChlID = 0;
                iPos += Packet.DecodeValue(data, iPos, ref SubDevIndex);
                iPos += Packet.DecodeValue(data, iPos, ref SubDevChlID);

                // Add throws if the data repeats an index, so a duplicated entry makes the decode
                // fail.
                _subDevChlID.Add(SubDevIndex, SubDevChlID);
            }           
            iPos += Packet.DecodeValue(data, iPos, ref _crc32, false);

            return iPos;
        }


    }
}
