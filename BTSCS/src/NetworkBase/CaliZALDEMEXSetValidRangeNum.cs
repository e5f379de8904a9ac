/*
 * Sets how many voltage and current ranges are valid with command 60, and declares the reply
 * (command 188), which uses the CaliZALDEMEXCommonSetValueResp layout. The body is two bytes,
 * VolRangeNum then CurRangeNum, followed by the version and the CRC; Decode reads them back in
 * that order.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetValidRangeNum : CaliZALDEMEXPacket
    {
        public byte VolRangeNum; //电压有效档位数
        public byte CurRangeNum; //电流有效档位数

        public CaliZALDEMEXSetValidRangeNum()
            : base()
        {
            _zaldemexCmdID = 60;
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            // 有效档位数
            Network.Packet.EncodeValue(data, VolRangeNum);
            Network.Packet.EncodeValue(data, CurRangeNum);
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);

            // 有效档位数
            index += Network.Packet.DecodeValue(data, index, ref VolRangeNum);
            index += Network.Packet.DecodeValue(data, index, ref CurRangeNum);
            // DecodeVer returns the offset past the version, not a count.
            index = DecodeVer(data, index);
            return index;
        }
    }

    public class CaliZALDEMEXSetValidRangeNumResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetValidRangeNumResp()
            : base()
        {
            _zaldemexCmdID = 188;
        }
    }
}
