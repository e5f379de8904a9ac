/*
 * Reply frame with command SelectGarvimexResp. After the common header come one PackDev record, a
 * ushort count and that many PackChl records, then the common tail. Decode reads into the existing
 * DevInfo object and appends to ListChlInfo.
 */
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// (Svr-->client) 查询NUID 或 uart 通讯分支的通道数的应答
    /// </summary>
    public class PacketSelectGarvimexResp : Packet
    {
        private PackDev _devInfo = new PackDev();
        /// <summary>
        /// NUID设备
        /// </summary>
        public PackDev DevInfo
        {
            get { return _devInfo; }
            set { _devInfo = value; }
        }

        private List<PackChl> _listChlInfo = new List<PackChl>();
        public List<PackChl> ListChlInfo
        {
            get { return _listChlInfo; }
            set { _listChlInfo = value; }
        }
        public PacketSelectGarvimexResp()
        {
            Cmd = Cmds.SelectGarvimexResp;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            this._devInfo.Encode(data);
            ushort nCount = (ushort)_listChlInfo.Count;
            EncodeValue(data, nCount, false);
            for (int i = 0; i < nCount; i++)
            {
                // The false passed to PackChl.Encode matches the false passed to PackChl.Decode
                // below, and the two must stay the same for the entries to read back.
                _listChlInfo[i].Encode(data, false);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += this._devInfo.Decode(data, pos);
            ushort nCount = 0;
            pos += DecodeValue(data, pos, ref nCount, false);
            for (int i = 0; i < nCount; i++)
            {
                PackChl chlInfo = new PackChl();
                pos += chlInfo.Decode(data, pos, false);
                _listChlInfo.Add(chlInfo);
            }
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
