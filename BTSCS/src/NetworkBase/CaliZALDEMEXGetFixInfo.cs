/*
 * Reads one block of fixed device information, chosen by a type byte. The request (command 70)
 * carries only that byte between the head and the CRC. The reply (command 198) carries a result
 * byte, the echoed type and then one fixed-length section. Types 1 to 5 select the GUID, PSN, CPN,
 * bound meter SN or borrower section. The reply's Decode allocates fresh arrays for the chosen
 * section before reading and leaves the other sections as they were. An unknown type makes Decode
 * return -1 instead of an offset.
 */
namespace NetworkBase
{
    /// <summary>
    /// 读小管家固定信息
    /// </summary>
    public class CaliZALDEMEXGetFixInfo : CaliZALDEMEXPacket
    {
        /// <summary>
        /// Selects the section the reply carries; the reply's Encode and Decode handle only values
        /// 1 to 5.
        /// </summary>
        public byte infoType;// 读取的信息类型

        public CaliZALDEMEXGetFixInfo()
        {
            _zaldemexCmdID = 70; //CMD ID 0x46
        }
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, infoType);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref infoType);
            return num;
        }
    }


    /// <summary>
    /// After a Decode, only the section named by infoType is current; fields of the other sections
    /// keep whatever they held before.
    /// </summary>
    public class CaliZALDEMEXGetFixInfoResp : CaliZALDEMEXCommonSetValueResp
    {
        public byte infoType;// 读取的信息类型

        public byte[] GuidCode;
        public byte[] GUIDDate;

        public byte[] PSN;
        public byte[] PSNDate;
        public byte[] efectiveDate;
        /// <summary>
        /// A single byte, not an array, sitting between efectiveDate and funcSet in the PSN
        /// section.
        /// </summary>
        public byte Never;
        public byte[] funcSet;

        public byte[] CPN;
        public byte[] CPN_PSN_Date;
        public byte[] firstCaliTime;

        public byte[] BindMutiMeterSn;
        public byte[] BindTime;

        public byte[] BorrowPerson;// 借用人编号
        public byte[] BorrowTime;  // 借用时间

        public CaliZALDEMEXGetFixInfoResp()
        {
            _zaldemexCmdID = 198; //CMD ID 0xC6
        }

        /// <summary>
        /// The Init methods allocate fresh arrays of the exact wire lengths before each decode of
        /// that section.
        /// </summary>
        private void InitGuid()
        {
            GuidCode = new byte[16];
            GUIDDate = new byte[6];
        }

        private void InitPSN()
        {
            PSN = new byte[12];
            PSNDate = new byte[6];

            efectiveDate = new byte[6];
            funcSet = new byte[4];
        }

        private void InitCPN()
        {
            CPN = new byte[4];
            CPN_PSN_Date = new byte[6];
            firstCaliTime = new byte[6];
        }

        private void InitMutiMeterSn()
        {
            //解析绑定的万用表SN
            BindMutiMeterSn = new byte[24];
            BindTime = new byte[6];
        }

        private void InitBorrowInfo()
        {
            BorrowPerson = new byte[8];
            BorrowTime = new byte[6];
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            // The result byte goes before the type byte, the same order in which Decode reads
            // them.
            Network.Packet.EncodeValue(data, _result);
            Network.Packet.EncodeValue(data, infoType);
            // Arrays the caller filled are sent as they are; any left null are sent as zero bytes
            // of fixed length.
            if (infoType == 0x01)
            {
                // Section 1 is 16 + 6 = 22 bytes. Only null arrays are replaced with zeros here,
                // so a non-null array of another length is not corrected.
                GuidCode = GuidCode ?? new byte[16];
                GUIDDate = GUIDDate ?? new byte[6];
                Network.Packet.EncodeValue(data, GuidCode, false);
                Network.Packet.EncodeValue(data, GUIDDate, false);
            }
            else if (infoType == 0x02)
            {
                // Section 2 is 12 + 6 + 6 + 1 + 4 = 29 bytes, where the single byte is Never.
                PSN = PSN ?? new byte[12];
                PSNDate = PSNDate ?? new byte[6];
                efectiveDate = efectiveDate ?? new byte[6];
                funcSet = funcSet ?? new byte[4];
                Network.Packet.EncodeValue(data, PSN, false);
                Network.Packet.EncodeValue(data, PSNDate, false);
                Network.Packet.EncodeValue(data, efectiveDate, false);
                Network.Packet.EncodeValue(data, Never);
                Network.Packet.EncodeValue(data, funcSet, false);
            }
            else if (infoType == 0x03)
            {
                // Section 3 is 4 + 6 + 6 = 16 bytes.
                CPN = CPN ?? new byte[4];
                CPN_PSN_Date = CPN_PSN_Date ?? new byte[6];
                firstCaliTime = firstCaliTime ?? new byte[6];
                Network.Packet.EncodeValue(data, CPN, false);
                Network.Packet.EncodeValue(data, CPN_PSN_Date, false);
                Network.Packet.EncodeValue(data, firstCaliTime, false);
            }
            else if (infoType == 0x04)
            {
                // Section 4 is 24 + 6 = 30 bytes.
                BindMutiMeterSn = BindMutiMeterSn ?? new byte[24];
                BindTime = BindTime ?? new byte[6];
                Network.Packet.EncodeValue(data, BindMutiMeterSn, false);
                Network.Packet.EncodeValue(data, BindTime, false);
            }
            else if (infoType == 0x05)
            {
                // Section 5 is 8 + 6 = 14 bytes.
                BorrowPerson = BorrowPerson ?? new byte[8];
                BorrowTime = BorrowTime ?? new byte[6];
                Network.Packet.EncodeValue(data, BorrowPerson, false);
                Network.Packet.EncodeValue(data, BorrowTime, false);
            }
            else
            {
                // For any other type, data ends after the head, result and type bytes, with no
                // section and no CRC.
                return;
            }

            Network.Packet.EncodeValue(data, infoType);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {

            // num is the running offset: DecodeHead gives the start, and each DecodeValue call
            // adds the number of bytes it consumed.
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref _result);
            num += Network.Packet.DecodeValue(data, num, ref infoType);

            if (infoType == 0x01)
            {
                // GUID
                InitGuid();
                // The GUID section holds the 16 code bytes followed by the 6 date bytes.
                num += Network.Packet.DecodeValue(data, num, ref GuidCode, false);
                num += Network.Packet.DecodeValue(data, num, ref GUIDDate, false);
            }
            else if (infoType == 0x02)
            {
                // PSN
                InitPSN();
                num += Network.Packet.DecodeValue(data, num, ref PSN, false);
                num += Network.Packet.DecodeValue(data, num, ref PSNDate, false);
                num += Network.Packet.DecodeValue(data, num, ref efectiveDate, false);
                // Never is read as one byte between efectiveDate and funcSet, mirroring Encode.
                num += Network.Packet.DecodeValue(data, num, ref Never);
                num += Network.Packet.DecodeValue(data, num, ref funcSet, false);
            }
            else if (infoType == 0x03)
            {
                // CPN
                InitCPN();
                num += Network.Packet.DecodeValue(data, num, ref CPN, false);
                num += Network.Packet.DecodeValue(data, num, ref CPN_PSN_Date, false);
                num += Network.Packet.DecodeValue(data, num, ref firstCaliTime, false);
            }
            else if (infoType == 0x04)
            {
                InitMutiMeterSn();
                num += Network.Packet.DecodeValue(data, num, ref BindMutiMeterSn, false);
                num += Network.Packet.DecodeValue(data, num, ref BindTime, false);
            }
            else if (infoType == 0x05)
            {
                InitBorrowInfo();
                num += Network.Packet.DecodeValue(data, num, ref BorrowPerson, false);
                num += Network.Packet.DecodeValue(data, num, ref BorrowTime, false);
            }
            else
            {
                // No section is read, so a caller that uses the return value as an offset has to
                // test for -1 first.
                return -1;
            }
            return num;
        }
    }
}
