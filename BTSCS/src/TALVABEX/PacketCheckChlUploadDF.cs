/*
 * Encodes and decodes a request and its response, each carrying a list of PackChlEx channel
 * entries; the request also carries a one-byte channel-move flag. Both write the head, a ushort
 * entry count, the entries and the tail, with the request's flag placed after the entries. Decode
 * reads the same fields in the same order and returns the index just past the tail.
 */
using Common;
using System.Collections.Generic;

namespace TALVABEX
{
    public class PacketCheckChlUploadDF : Packet
    {
        private byte _isChlMove;                                   // 是否单通道通道转移
        public byte IsChlMove
        {
            get { return _isChlMove; }
            set { _isChlMove = value; }
        }
        private List<PackChlEx> _listChl = new List<PackChlEx>();  // 其中只用到unitID,chlID,waveID,workType
        public List<PackChlEx> ListChlInfo
        {
            get { return _listChl; }
            set { _listChl = value; }
        }
        
        public PacketCheckChlUploadDF()
        {
            PacketBase.Cmds cmd = PacketBase.Cmds.ChlUploadDF;
            this.Cmd = cmd;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            // The loop runs to the cast count, so the count written always matches the number of
            // entries written. The true argument is also passed in Decode, so both sides use the
            // same entry layout.
            ushort size = (ushort)_listChl.Count;
            EncodeDecodeBase.EncodeValue(data, size);
            for (int i = 0; i < size; i++)
            {
                _listChl[i].Encode(data, true);
            }
            // The flag comes after the list, so Decode can only reach it after reading every
            // entry.
            EncodeDecodeBase.EncodeValue(data, _isChlMove);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int nIndex = DecodeHead(data);

            ushort size = 0;
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            // A fresh list replaces the old one, so decoding into a reused object does not append
            // to earlier entries.
            _listChl = new List<PackChlEx>();
            for (int i = 0; i < size; i++)
            {
                PackChlEx chl = new PackChlEx();
                nIndex += chl.Decode(data, nIndex, true);
                _listChl.Add(chl);
            }
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _isChlMove);

            nIndex += DecodeTail(data, nIndex);

            return nIndex;
        }
    }
    
    public class PacketCheckChlUploadDFResp : Packet
    {
        private List<PackChlEx> _listChl = new List<PackChlEx>(); // 需要上传的通道信息

        public List<PackChlEx> ListChlInfo
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        public PacketCheckChlUploadDFResp()
        {
            PacketBase.Cmds cmd = PacketBase.Cmds.ChlUploadDFResp;
            this.Cmd = cmd;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            // Same layout as the request, without the trailing flag byte.
            ushort size = (ushort)_listChl.Count;
            EncodeDecodeBase.EncodeValue(data, size);
            for (int i = 0; i < size; i++)
            {
                _listChl[i].Encode(data, true);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int nIndex = DecodeHead(data);

            ushort size = 0;
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            _listChl = new List<PackChlEx>();
            for (int i = 0; i < size; i++)
            {
                PackChlEx chl = new PackChlEx();
                nIndex += chl.Decode(data, nIndex, true);
                _listChl.Add(chl);
            }

            nIndex += DecodeTail(data, nIndex);

            return nIndex;
        }
    }
}
