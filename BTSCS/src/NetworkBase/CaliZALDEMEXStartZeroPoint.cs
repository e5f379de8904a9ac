/*
 * Starts a zero-point calibration step with command 32. Encode writes the calibration type, the
 * current range and the voltage range at one byte each, then the version and the CRC. Decode reads
 * them back in the same order and returns the offset after the version.
 */
namespace NetworkBase
{
    /// <summary>
    /// 小管家进行零点校准参数。
    /// </summary>
    public class CaliZALDEMEXStartZeroPoint : CaliZALDEMEXPacket
    {
        public byte ZeroCaliType;            // 校零类型 
        // 00---按照档位，第二次点击“开始校零”按键有效
        // 01---第1次校零，校零步骤中
        // 02---第2次校零，开始电流校零

        public byte CurRangeType;
        public byte VolRangeType;

        public CaliZALDEMEXStartZeroPoint()
            : base()
        {
            _zaldemexCmdID = 32;
            _protocolVer = 0;
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, ZeroCaliType);
            // On the wire the current range comes before the voltage range, which is the reverse
            // of the field declaration order.
            Network.Packet.EncodeValue(data, CurRangeType);
            Network.Packet.EncodeValue(data, VolRangeType);
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref ZeroCaliType);
            num += Network.Packet.DecodeValue(data, num, ref CurRangeType);
            num += Network.Packet.DecodeValue(data, num, ref VolRangeType);
            // The result is the head offset plus the 3 body bytes plus what DecodeVer consumes.
            num = DecodeVer(data, num);
            return num;
        }

    }

}
