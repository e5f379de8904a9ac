/*
 * Serializes a channel's barcode record into a growing byte list and reads it back from a byte
 * array at a given offset. Decode returns the number of bytes it consumed, so records can be read
 * one after another. The channel fields come first, then a ushort item count, then each
 * PackBarcodeItem in its own layout. Encode and Decode have to keep the same field order, and
 * PackBarcodeItem's two methods must match each other the same way.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// Barcode of a channel: the channel's address (device type and ID, NUIDs, unit and channel),
    /// its barcode in a fixed field of MaxBarcodeLength bytes, and the scanned barcodes.
    /// </summary>
    public class PackBarcode : EncodeDecodeBase
    {
        /// <summary>
        /// 条码字段长度 (bytes on the wire and VARCHAR width in the history tables).
        /// </summary>
        public const int MaxBarcodeLength = 64;

        private byte _devType;
        private short _devID;
        private uint _devNuid;
        private uint _unitNuid;
        private byte _unitID;
        private byte _chlID;
        private byte[] _barcode = new byte[MaxBarcodeLength];
        private List<PackBarcodeItem> _listBarcode = new List<PackBarcodeItem>();

        public byte DevType { get => _devType; set => _devType = value; }
        public short DevID { get => _devID; set => _devID = value; }
        public uint DevNuid { get => _devNuid; set => _devNuid = value; }
        public uint UnitNuid { get => _unitNuid; set => _unitNuid = value; }
        public byte UnitID { get => _unitID; set => _unitID = value; }
        public byte ChlID { get => _chlID; set => _chlID = value; }

        /// <summary>
        /// The getter turns the byte buffer into a string, and the setter swaps in a new buffer
        /// built by StrChg with width MaxBarcodeLength. Encode writes whatever buffer is held at
        /// that moment.
        /// </summary>
        public string Barcode
        {
            get { return StrChg.ByteToStr(_barcode, true); }
            set { _barcode = StrChg.StrToByte(value, MaxBarcodeLength); }
        }

        public List<PackBarcodeItem> ListBarcode
        {
            get { return _listBarcode; }
            // The setter accepts null. Encode then writes a count of 0 and no items, and the next
            // Decode replaces the list with a new one.
            set { _listBarcode = value; }
        }

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _devType);
            EncodeValue(data, _devID);
            EncodeValue(data, _devNuid);
            EncodeValue(data, _unitNuid);
            EncodeValue(data, _unitID);
            EncodeValue(data, _chlID);
            EncodeValue(data, _barcode);
            // The same ushort count both goes to the wire and bounds the loop, so the number of
            // items written always equals the count field.
            ushort count = (ushort)(_listBarcode == null ? 0 : _listBarcode.Count);
            EncodeValue(data, count);
            for (int i = 0; i < count; i++)
            {
                _listBarcode[i].Encode(data);
            }
        }

        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _devID);
            iPos += DecodeValue(data, iPos, ref _devNuid);
            iPos += DecodeValue(data, iPos, ref _unitNuid);
            iPos += DecodeValue(data, iPos, ref _unitID);
            iPos += DecodeValue(data, iPos, ref _chlID);
            iPos += DecodeValue(data, iPos, ref _barcode);
            ushort count = 0;
            iPos += DecodeValue(data, iPos, ref count);
            // Decode replaces the list with a new one rather than appending, so any items held
            // before are dropped. A count of 0 gives an empty list, not null.
            _listBarcode = new List<PackBarcodeItem>();
            for (int i = 0; i < count; i++)
            {
                PackBarcodeItem item = new PackBarcodeItem();
                iPos += item.Decode(data, iPos);
                _listBarcode.Add(item);
            }
            // For example, starting at 10 and ending at 150 returns 140, so the caller's next
            // record begins at iPosStart + 140.
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// One scanned barcode: its text, its index among the channel's barcodes and the scan time
    /// (microseconds since 1970-1-1 08:00, the fixed offset BTS.MicroSecondsToDateTime adds).
    /// </summary>
    public class PackBarcodeItem : EncodeDecodeBase
    {
        private byte[] _barcode = new byte[PackBarcode.MaxBarcodeLength];
        private byte _barcodeIndex;
        private UInt64 _scanTime;

        public string Barcode
        {
            get { return StrChg.ByteToStr(_barcode, true); }
            set { _barcode = StrChg.StrToByte(value, PackBarcode.MaxBarcodeLength); }
        }

        /// <summary>
        /// The setter casts to byte, so only the low 8 bits are kept. For example, 257 is stored
        /// and encoded as 1.
        /// </summary>
        public int BarcodeIndex { get => _barcodeIndex; set => _barcodeIndex = (byte)value; }

        public DateTime ScanTime
        {
            get { return BTS.MicroSecondsToDateTime(_scanTime); }
            // DateTime ticks are 100 ns, so dividing by 10 gives microseconds. For example,
            // 08:00:01 on 1970-1-1 is 10,000,000 ticks, which stores 1,000,000.
            set { _scanTime = (UInt64)((value - new DateTime(1970, 1, 1, 8, 0, 0)).Ticks / 10); }
        }

        /// <summary>
        /// The item's layout is the barcode buffer, one index byte and then the scan time. Decode
        /// below reads them in the same order.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _barcode);
            EncodeValue(data, _barcodeIndex);
            EncodeValue(data, _scanTime);
        }

        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _barcode);
            iPos += DecodeValue(data, iPos, ref _barcodeIndex);
            iPos += DecodeValue(data, iPos, ref _scanTime);
            return iPos - iPosStart;
        }
    }
}
