/*
 * Real-time data frame with command RTData. The body after the common header is a ushort count of
 * PackRtDataItem entries followed by those entries. Next comes an int count of PackBarcode entries
 * with its entries, and then a uint device type. Encode and Decode follow that order, and Decode
 * appends to ListRt and ListBarcode without clearing them, so it expects a fresh instance.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 实时数据包
    /// </summary>
    public class PacketRTData : Packet

    {
        /// <summary>
        /// A body field separate from the header's device type; Packet's private _devType is not
        /// affected by it.
        /// </summary>
        private uint _devType;
        private List<PackRtDataItem> _listRt = new List<PackRtDataItem>();
        public List<PackRtDataItem> ListRt
        {
            get { return _listRt; }
            set { _listRt = value; }
        }
        private List<PackBarcode> _listBarcode = new List<PackBarcode>();
        public List<PackBarcode> ListBarcode
        {
            get { return _listBarcode; }
            set { _listBarcode = value; }
        }

        public uint DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        public PacketRTData()
        {
            Cmd = Cmds.RTData;
        }

        /// <summary>
        /// 封包
        /// </summary>
        /// <param name="data">发送数据包</param>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            ushort nCount = (ushort)_listRt.Count;
            EncodeValue(data, nCount, false);
            for (int i = 0; i < nCount; i++)
            {
                _listRt[i].Encode(data);
            }
            int nBarcode = _listBarcode.Count;
            // The barcode count is written as a 4-byte int, unlike the 2-byte item count above.
            EncodeValue(data, nBarcode, false);
            for (int i = 0; i < nBarcode; i++)
            {
                _listBarcode[i].Encode(data);
            }
            EncodeValue(data, _devType, false);
            EncodeTail(data);
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="data">接收数据包</param>
        /// <returns>消费数据的字节数</returns>
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            ushort nCount=0;
            pos += DecodeValue(data, pos, ref nCount, false);
            for (int i = 0; i < nCount; i++)
            {
                PackRtDataItem item = new PackRtDataItem();
                pos += item.Decode(data, pos);
                _listRt.Add(item);
            }
            int nBarcode = 0;
            pos += DecodeValue(data, pos, ref nBarcode, false);
            // Rejects a barcode count larger than the bytes left, e.g. 1000 with 200 bytes
            // remaining, before any entry is read; the ushort item count above is not checked this
            // way.
            if (nBarcode > data.Length - pos)
                throw new DecodeException("数据包长度错误");
            for (int i = 0; i < nBarcode; i++)
            {
                PackBarcode barcode = new PackBarcode();
                pos += barcode.Decode(data, pos);
                _listBarcode.Add(barcode);
            }
            pos += DecodeValue(data, pos, ref _devType, false);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
