/*
 * Sets the temperature unit byte on the device. The request writes the head, TempType, the version
 * and the CRC, and the reply reuses the CaliZALDEMEXCommonSetValueResp layout.
 */
namespace NetworkBase
{
    /// <summary>
    /// 小管家 设置小管家温度类型 Cmd 52
    /// </summary>
    public class CaliZALDEMEXSetTempType : CaliZALDEMEXPacket
    {
        public byte TempType; // 温度类型  0： 摄氏度 1：华氏度

        public CaliZALDEMEXSetTempType()
        {
            _zaldemexCmdID = 52;
        }
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, TempType);
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            // init is the running offset: DecodeHead gives the start, DecodeValue adds a byte
            // count, and DecodeVer returns the new offset outright.
            var init= DecodeHead(data);
            init += Network.Packet.DecodeValue(data, init, ref TempType);
            init = DecodeVer(data, init);
            return init;
        }
    }

    /// <summary>
    /// 小管家 设置小管家温度类型 Cmd 180
    /// </summary>
    public class CaliZALDEMEXSetTempTypeResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetTempTypeResp()
        {
            _zaldemexCmdID = 180;
        }
    }
}
