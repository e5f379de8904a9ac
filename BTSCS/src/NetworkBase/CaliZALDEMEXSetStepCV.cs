/*
 * Sets the value of a constant-voltage step with command 23; the CC, DC and DV step requests
 * derive from it and change only the command id. Encode writes the 32-bit SetValue, the range
 * byte, the range-selection byte, the version and the CRC, and Decode reads them back in the same
 * order.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetStepCV : CaliZALDEMEXPacket
    {
        /// <summary>
        /// Named byte values for the range fields; nothing in this class assigns them.
        /// </summary>
        public const byte DefRange = 0xFF;
        public const byte DefSelRange = 0x00;

        public uint SetValue;// 恒压设置值
        public byte CurRangeType;// 恒压电压需要的档位值（当前工艺使用的恒压源的档位）
        public byte SelectRangeByUser; //0---使用用户选择的值；1---重新选择档位

        public CaliZALDEMEXSetStepCV()
            : base()
        {
            _zaldemexCmdID = 23;
            SelectRangeByUser = 0;
            _protocolVer = 0;
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            // SetValue comes first, so the body is 4 + 1 + 1 = 6 bytes before the version.
            Network.Packet.EncodeValue(data, SetValue, false);
            Network.Packet.EncodeValue(data, CurRangeType);
            Network.Packet.EncodeValue(data, SelectRangeByUser);
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref SetValue, false);
            num += Network.Packet.DecodeValue(data, num, ref CurRangeType);
            num += Network.Packet.DecodeValue(data, num, ref SelectRangeByUser);
            // DecodeVer returns the offset past the version rather than a count.
            num = DecodeVer(data, num);
            return num;
        }
    }

    public class CaliZALDEMEXSetStepCVResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetStepCVResp()
        {
            _zaldemexCmdID = 151;
        }
    }
}
