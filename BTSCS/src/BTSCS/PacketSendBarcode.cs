/*
 * Barcode transfer request, plus its response that has no body. The outer packet carries the
 * device type, an end flag, an index and an opaque byte buffer; on decode, the buffer is taken to
 * be every byte from the current position up to 2 bytes before MsgLen. The nested BarcodeData
 * describes one channel's barcode record with fixed-width text fields. Its static EncodeList and
 * instance DecodeList write or read a whole list as an int count followed by each record in field
 * order.
 */
using Network;
using System;
using System.Collections.Generic;

namespace BTSCS
{
    public class PacketSendBarcode : PacketSendEx
    {
        // 每组的条码上下文
        public class BarcodeData
        {
            byte _devID;
            byte _unitID;
            byte _chlID;
            public byte DevID
            {
                get { return _devID; }
                set { _devID = value; }
            }

            public byte UnitID
            {
                get { return _unitID; }
                set { _unitID = value; }
            }

            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }

            /// <summary>
            /// Fixed widths: the barcode always holds 20 chars and the other three text fields 30
            /// bytes each, so the arrays handed to the encoder always have these lengths.
            /// </summary>
            char[] _barcode = new char[20];
            byte[] _stepName = new byte[30];
            byte[] _sn = new byte[30];
            byte[] _testName = new byte[30];
            UInt32 _backupNo;

            public char[] Barcode
            {
                get { return _barcode; }
                set
                {
                    // Each text setter allocates a fresh array of the fixed width and copies at
                    // most that many elements: a 25-char barcode keeps its first 20, and a 5-byte
                    // SN leaves the remaining 25 bytes zero.
                    _barcode = new char[20];
                    Array.Copy(value, 0, _barcode, 0, Math.Min(value.Length, 20));
                }
            }

            public UInt32 BackupNo
            {
                get { return _backupNo; }
                set { _backupNo = value; }
            }

            public byte[] StepName
            {
                get { return _stepName; }
                set
                {
                    _stepName = new byte[30];
                    Array.Copy(value, 0, _stepName, 0, Math.Min(value.Length, 30));
                }
            }

            public byte[] SN
            {
                get { return _sn; }
                set
                {
                    _sn = new byte[30];
                    Array.Copy(value, 0, _sn, 0, Math.Min(value.Length, 30));
                }
            }

            public byte[] TestName
            {
                get { return _testName; }
                set
                {
                    _testName = new byte[30];
                    Array.Copy(value, 0, _testName, 0, Math.Min(value.Length, 30));
                }
            }

            /// <summary>
            /// The field order here is the wire order, and Decode below must read the same
            /// sequence.
            /// </summary>
            private void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _devID);
                Packet.EncodeValue(data, _unitID);
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _barcode, false);
                Packet.EncodeValue(data, _backupNo, false);
                Packet.EncodeValue(data, _stepName, false);
                Packet.EncodeValue(data, _sn, false);
                Packet.EncodeValue(data, _testName, false);
            }

            /// <summary>
            /// Passes the preallocated fixed-width arrays by ref, then returns the bytes consumed
            /// so DecodeList can advance to the next record.
            /// </summary>
            private int Decode(byte[] data, int iPos)
            {
                int iIndex = iPos;
                iIndex += Packet.DecodeValue(data, iIndex, ref _devID);
                iIndex += Packet.DecodeValue(data, iIndex, ref _unitID);
                iIndex += Packet.DecodeValue(data, iIndex, ref _chlID);
                iIndex += Packet.DecodeValue(data, iIndex, ref _barcode, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref _backupNo, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref _stepName, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref _sn, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref _testName, false);
                return iIndex - iPos;
            }

            public static void EncodeList(List<BarcodeData> listBarcode, List<byte> data)
            {
                int iCount = listBarcode.Count;
                Packet.EncodeValue(data, iCount, false);
                foreach (var item in listBarcode)
                {
                    item.Encode(data);
                }
            }

            /// <summary>
            /// 解析BarcodeData到list
            /// </summary>
            public int DecodeList(byte[] data, int iPos, List<BarcodeData> listBarcode)
            {
                // Clears the target list so it ends up with exactly the decoded records; a count
                // of 0 leaves it empty.
                listBarcode.Clear();
                int iIndex = iPos;
                int iCount = 0;
                iIndex += Packet.DecodeValue(data, iIndex, ref iCount, false);
                for (int i = 0; i < iCount; i++)
                {
                    BarcodeData _barcodeData = new BarcodeData();
                    iIndex += _barcodeData.Decode(data, iIndex);
                    listBarcode.Add(_barcodeData);
                }
                return iIndex - iPos;

            }
        }

        List<byte> _buf = new List<byte>();
        /// <summary>
        /// The end flag defaults to 1 rather than 0, so a packet sent without setting EndFlag
        /// carries 1.
        /// </summary>
        byte _endFalg = 1;
        uint _index;

        public List<byte> Buf
        {
            get { return _buf; }
            set { _buf = value; }
        }

        public byte EndFlag
        {
            get { return _endFalg; }
            set { _endFalg = value; }
        }

        public uint Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public PacketSendBarcode()
        {
            CmdEx = PacketCS.CMD_SEND_BARCODE;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _endFalg);
            Packet.EncodeValue(data, _index, false);
            // No length is written before Buf; Decode recovers its size from MsgLen instead.
            Packet.EncodeValue(data, _buf.ToArray(), false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _endFalg);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            // The payload length is what remains of MsgLen after the position reached, minus 2
            // more: with MsgLen 50 and iPos 20 that is 28 bytes. At 0 or below, no payload is
            // read.
            int iLen = MsgLen - iPos - 2;
            if (iLen > 0)
            {
                byte[] _dBuf = new byte[iLen];
                iPos += Packet.DecodeValue(data, iPos, ref _dBuf, false);
                _buf.AddRange(_dBuf);
            }
            iPos += DecodeTail(data, iPos);

            return iPos;
        }
    }


    // 无数据
    public class PacketSendBarcodeResp : PacketRespClientEmpty
    {
        /// <summary>
        /// Only the command code distinguishes this response; it adds no fields of its own.
        /// </summary>
        public PacketSendBarcodeResp()
        {
            CmdEx = PacketCS.RESP_SEND_BARCODE;
        }
    }
}
