/*
 * Builds and parses the frame that asks the device to switch its power (command 71), and declares
 * the reply type (command 199), which takes its layout from CaliZALDEMEXCommonSetValueResp. Encode
 * writes the base head, then Id, Floor, Status and PlantPlace at one byte each in that order, then
 * the CRC. Decode reads the same four bytes after the head and returns the offset just past them.
 */
namespace NetworkBase
{
    /// <summary>
    /// 设置小管家电源控制。
    /// </summary>
    public class CaliZALDEMEXCtrlPower : CaliZALDEMEXPacket
    {
        /// <summary>
        /// Named byte values for power on and off; nothing in this class assigns them to a field.
        /// </summary>
        public const byte DefPowerOn = 0x00;
        public const byte DefPowerOff = 0x01;

        public byte Id;            // 上位机生成唯一识别码，0xA5
        public byte Floor;         // 电离层关闭时间, 单位秒
        public byte Status;        // 关闭电源状态
        public byte PlantPlace;    // 电源控制的地方 0---小管家控制；1---功率板控制

        public CaliZALDEMEXCtrlPower()
        {
            // Floor and Status keep their default 0 until the caller sets them.
            _zaldemexCmdID = 71;
            Id = 0xA5;
            PlantPlace = 0x00;
        }
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, Id);
            Network.Packet.EncodeValue(data, Floor);
            Network.Packet.EncodeValue(data, Status);
            Network.Packet.EncodeValue(data, PlantPlace);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref Id);
            num += Network.Packet.DecodeValue(data, num, ref Floor);
            num += Network.Packet.DecodeValue(data, num, ref Status);
            num += Network.Packet.DecodeValue(data, num, ref PlantPlace);
            return num;
        }
    }

    /// <summary>
    /// 设置小管家电源控制 响应包
    /// </summary>
    public class CaliZALDEMEXCtrlPowerResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXCtrlPowerResp()
        {
            _zaldemexCmdID = 199; //CMD ID 0xC7
        }
    }

}
