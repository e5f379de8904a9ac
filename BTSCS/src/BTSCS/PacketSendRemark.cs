/*
 * Builds and parses the remark packet of a started channel: device type, GUID and channel ID, then
 * three length-prefixed texts, a sub-package end byte, a barcode count and that many
 * length-prefixed barcodes, all between the head and tail that the base class writes. Encode and
 * Decode walk the fields in the same order, so any change to one has to be matched in the other.
 * Decode overwrites every field and rebuilds the barcode list from the count it reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace BTSCS
{
    /// <summary>
    /// 发送备注 (CmdStart76.SendRemark): the step file name, test name, SN and the barcodes of a
    /// started channel. Guess: no file gives its command code or layout; the code is the remark
    /// command of PacketCS and the fields go in the order the sender sets them, laid out like
    /// PacketSendStep76 (each text as a uint length and its UTF-8 bytes).
    /// </summary>
    public class PacketSendRemark : PacketSendEx
    {
        public PacketSendRemark()
        { CmdEx = PacketCS.CMD_REMARK_EX; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            Packet.EncodeValue(data, _channel, false);
            EncodeText(data, _stepFileName);
            EncodeText(data, _testName);
            EncodeText(data, _sn);
            Packet.EncodeValue(data, _subPackageEnd);
            // BarcodeCount is written as it was set, not taken from the list, so it has to equal
            // the number of AddBarcode calls; otherwise Decode on the other side reads a different
            // number of barcodes than were sent.
            Packet.EncodeValue(data, _barcodeCount, false);
            foreach (byte[] item in _listBarcode)
            {
                EncodeText(data, item);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += DecodeText(data, iPos, ref _stepFileName);
            iPos += DecodeText(data, iPos, ref _testName);
            iPos += DecodeText(data, iPos, ref _sn);
            iPos += Packet.DecodeValue(data, iPos, ref _subPackageEnd);
            iPos += Packet.DecodeValue(data, iPos, ref _barcodeCount, false);
            // Clearing first makes a reused instance hold only the barcodes of this packet.
            _listBarcode.Clear();
            for (uint i = 0; i < _barcodeCount; i++)
            {
                byte[] item = null;
                iPos += DecodeText(data, iPos, ref item);
                _listBarcode.Add(item);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        private static void EncodeText(List<byte> data, byte[] buf)
        {
            // A null text is sent as length 0, so it decodes as an empty array, not as null.
            buf = buf ?? new byte[0];
            Packet.EncodeValue(data, (uint)buf.Length, false);
            Packet.EncodeValue(data, buf, false);
        }

        private static int DecodeText(byte[] data, int iPos, ref byte[] buf)
        {
            uint nLen = 0;
            int iLen = Packet.DecodeValue(data, iPos, ref nLen, false);
            // Throws before allocating when the length prefix runs past the buffer or the length
            // is larger than the bytes left after it; for example, 10 bytes left and a prefix of
            // 1000 throws.
            if (iPos + iLen > data.Length || nLen > (uint)(data.Length - iPos - iLen))
                throw new ArgumentOutOfRangeException("data");
            buf = new byte[nLen];
            iLen += Packet.DecodeValue(data, iPos + iLen, ref buf, false);
            // Returns the prefix size plus nLen, which is the total the caller adds to its
            // position.
            return iLen;
        }

        ulong _channel;
        byte[] _stepFileName;
        byte[] _testName;
        byte[] _sn;
        byte _subPackageEnd;
        uint _barcodeCount;
        List<byte[]> _listBarcode = new List<byte[]>();

        public ulong ChannelID { get { return _channel; } set { _channel = value; } }
        public byte[] StepFileName { get { return _stepFileName; } set { _stepFileName = value; } }
        public byte[] TestName { get { return _testName; } set { _testName = value; } }
        public byte[] SN { get { return _sn; } set { _sn = value; } }
        public byte SubPackageEnd { get { return _subPackageEnd; } set { _subPackageEnd = value; } }
        public uint BarcodeCount { get { return _barcodeCount; } set { _barcodeCount = value; } }
        public IEnumerable<byte[]> Barcode { get { return _listBarcode; } }

        public void AddBarcode(byte[] barcode)
        {
            _listBarcode.Add(barcode);
        }
    }
}
