/*
 * Sets validity date and function flags, a bound meter SN, or borrower data on the device with
 * command 69, chosen by setType; the reply (command 197) uses the CaliZALDEMEXCommonSetValueResp
 * layout. Encode and Decode handle setType first and then a body picked by it. Type 4 carries the
 * 24-byte meter SN and the 6-byte bind time. Type 5 carries the 8-byte borrower number and its
 * 6-byte time. Every other value carries the never byte, the 6-byte effective date and the 4-byte
 * function set.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetEffectiveFunc : CaliZALDEMEXPacket
    {
        /// <summary>
        /// These name setType values 1 to 3, which all send the same body, so only the type byte
        /// tells them apart.
        /// </summary>
        public byte DefSetTime = 0x01;
        public byte DefSetFunc = 0x02;
        public byte DefSetBoth = 0x03;

        public byte setType;// 设置的类型（1-设置有效日期；2- 设置功能；3-时间和功能都设置；4-绑定万用表号和绑定时间戳；5-借用人编号和借用时间戳）

        public byte never;
        public byte[] effective;
        public byte[] funcSet;

        public byte[] MutiMeterSN;
        public byte[] BindSNTime;
        public byte[] BorrowPerson;
        public byte[] BorrowTime;

        /// <summary>
        /// Every array starts at its wire length, so Encode meets no null array unless a caller
        /// assigns one.
        /// </summary>
        public CaliZALDEMEXSetEffectiveFunc()
        {
            _zaldemexCmdID = 69;
            effective = new byte[6];
            funcSet = new byte[4];
            MutiMeterSN = new byte[24];         // 万用表SN长度 24字节
            BindSNTime = new byte[6];
            BorrowPerson = new byte[8];         // 借用人编号长度 8字节
            BorrowTime = new byte[6];
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, setType);
            if (setType == 4)
            {
                Network.Packet.EncodeValue(data, MutiMeterSN, false);
                Network.Packet.EncodeValue(data, BindSNTime, false);
            }
            else if (setType == 5)
            {
                Network.Packet.EncodeValue(data, BorrowPerson, false);
                Network.Packet.EncodeValue(data, BorrowTime, false);
            }
            else
            {
                // The body for every type except 4 and 5 is 1 + 6 + 4 = 11 bytes.
                Network.Packet.EncodeValue(data, never);
                Network.Packet.EncodeValue(data, effective, false);
                Network.Packet.EncodeValue(data, funcSet, false);
            }
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            // setType is read first so the same branch as in Encode picks the body; no version is
            // read, and the offset past the body is returned.
            index += Network.Packet.DecodeValue(data, index, ref setType);
            if (setType == 4)
            {
                index += Network.Packet.DecodeValue(data, index, ref MutiMeterSN, false);
                index += Network.Packet.DecodeValue(data, index, ref BindSNTime, false);
            }
            else if (setType == 5)
            {
                index += Network.Packet.DecodeValue(data, index, ref BorrowPerson, false);
                index += Network.Packet.DecodeValue(data, index, ref BorrowTime, false);
            }
            else
            {
                index += Network.Packet.DecodeValue(data, index, ref never);
                index += Network.Packet.DecodeValue(data, index, ref effective, false);
                index += Network.Packet.DecodeValue(data, index, ref funcSet, false);
            }
            return index;
        }
    }

    public class CaliZALDEMEXSetEffectiveFuncResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetEffectiveFuncResp()
        {
            _zaldemexCmdID = 197;
        }
    }
}
