/*
 * Barcode modification packet that carries three separate lists: barcode records, test id records
 * and start times. Encode writes each list as an int count followed by its items, in the order
 * barcodes, test ids, start times, which differs from the order the fields are declared. Decode
 * must follow the encode order, and it appends to whatever each list already holds.
 */
using System;
using System.Collections.Generic;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 测试条码修改
    /// </summary>
    public class PacketModifyBarcode : Packet
    {
        private List<PackBarcode> _listBarcode = new List<PackBarcode>();  
        public List<PackBarcode> ListBarcode
        {
            get { return _listBarcode; }
            set { _listBarcode = value; }
        }

        //主机开始测试时间
        private List<ulong> _listStartTime = new List<ulong>();//TimeSpan.Ticks;
        public List<ulong> ListStartTime
        {
            get { return _listStartTime; }
            set { _listStartTime = value; }
        }

        //testID组合，一组chlcode只有一个testid
        private List<PackTestID> _listTestID = new List<PackTestID>();
        /// <summary>
        /// getchlcode组合,用于BarCodeRecv中映射bksys下位机testid
        /// </summary>
        public List<PackTestID> ListTestID
        {
            get { return _listTestID; }
            set { _listTestID = value; }
        }


        public PacketModifyBarcode()
        {
            Cmd = Cmds.ModifyBarCode;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);

            //List<PackBarcode>
            int nCount = _listBarcode.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);  
            for (int n = 0; n < nCount; ++n)
            {
                _listBarcode[n].Encode(data);
            }
            //List<PackTestID>
            nCount = _listTestID.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                _listTestID[n].Encode(data);
            }
            //ListStartTime
            nCount = _listStartTime.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                // Each start time is written as one ulong with no prefix of its own.
                EncodeDecodeBase.EncodeValue(data, _listStartTime[n], false);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            //List<PackBarcode>
            int nCount = 0;
            // The counts are read as ints, matching Encode. A zero count skips the loop for that
            // list.
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                PackBarcode packBarcode = new PackBarcode();
                nOffset += packBarcode.Decode(data, nOffset);
                _listBarcode.Add(packBarcode);
            }
            //List<PackTestID>
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                PackTestID packTestID = new PackTestID();
                nOffset += packTestID.Decode(data, nOffset);
                _listTestID.Add(packTestID);
            }

            //ListStartTime
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                ulong l = 0;
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref l, false);
                _listStartTime.Add(l);
            }
            nOffset += DecodeTail(data, nOffset);
            return nOffset;
        }
    }
}
