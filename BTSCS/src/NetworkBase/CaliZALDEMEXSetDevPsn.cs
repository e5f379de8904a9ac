/*
 * Writes a 12-byte PSN and a 6-byte PSN date to the device with command 63; the reply (command
 * 191) uses the CaliZALDEMEXCommonSetValueResp layout. Encode writes the head, PSN, date and CRC,
 * and Decode reads the two arrays back in the same order.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetDevPsn : CaliZALDEMEXPacket
    {

        public byte[] PSN;              // PSN
        public byte[] PSNDate;          // PSN日期

        /// <summary>
        /// 小管家 PSN 设置
        /// </summary>
        public CaliZALDEMEXSetDevPsn()
            : base()
        {
            _zaldemexCmdID = 63;
            // Preset to the 12 and 6 bytes the frame expects; arrays of other lengths assigned
            // later are not checked here.
            PSN = new byte[12];
            PSNDate = new byte[6];
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, PSN, false);
            Network.Packet.EncodeValue(data, PSNDate, false);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            index += Network.Packet.DecodeValue(data, index, ref PSN, false);
            index += Network.Packet.DecodeValue(data, index, ref PSNDate, false);
            return index;
        }
    }

    public class CaliZALDEMEXSetDevPsnResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetDevPsnResp()
            : base()
        {
            _zaldemexCmdID = 191;
        }
    }

}
