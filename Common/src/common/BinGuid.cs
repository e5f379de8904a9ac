/*
 * Builds a packed device identity record (state byte, GUID bytes, six date-time bytes and a
 * CRC32), either freshly generated or rebuilt from stored text. Both GetGuid overloads fill the
 * fields, serialise the struct with StructChange and compute the CRC over every byte except the
 * trailing CRC field. The remaining methods are independent byte-level checks: one tests a word
 * against its bitwise complement, and the others test fixed offsets of a buffer for header
 * signatures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
namespace Common
{
    public class BinGuid
    {
        /// <summary>
        /// Pack = 1 removes padding, so the serialised layout is exactly 1 + 16 + 6 + 4 bytes with
        /// the CRC last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
        public struct stBtsGuid
        {
            public byte btGuidState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGuid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btDate;
            public uint dwCRC32;
        }
        public stBtsGuid GetGuid()
        {
            stBtsGuid btsGuid = new stBtsGuid();
            // The state byte is always set to 1 for a record built here.
            btsGuid.btGuidState = 1;
            Guid guid = Guid.NewGuid();
            btsGuid.btGuid = new byte[(int)TALVABEX.BTS.ConstValue.GUID_LEN];
            Array.Copy(guid.ToByteArray(), btsGuid.btGuid, (int)TALVABEX.BTS.ConstValue.GUID_LEN);


            btsGuid.btDate = new byte[6];
            // Dates are stored as year modulo 100, month, day, hour, minute and second, one byte
            // each; a time of 14:05:09 gives 14, 5, 9 in the last three bytes.
            btsGuid.btDate[0] = (byte)(DateTime.Now.Year % 100);
            btsGuid.btDate[1] = (byte)DateTime.Now.Month;
            btsGuid.btDate[2] = (byte)DateTime.Now.Day;
            btsGuid.btDate[3] = (byte)DateTime.Now.Hour;
            btsGuid.btDate[4] = (byte)DateTime.Now.Minute;
            btsGuid.btDate[5] = (byte)DateTime.Now.Second;
            Crc32 crc32 = new Crc32();
            byte[] byBuff = StructChange.StructToBytes(btsGuid);
            // The CRC is computed while dwCRC32 is still 0, over all bytes but the last four, so a
            // checker must skip those same four bytes.
            crc32.CalcCrc32(byBuff, byBuff.Length - 4);
            btsGuid.dwCRC32 = crc32.Get();
            LogFile.LogHit(string.Format("生成新的GUID:{0}", StrChg.BufToStr16(btsGuid.btGuid, false)));
            return btsGuid;
        }


        public stBtsGuid GetGuid(string strGuid, string strGuidTime)
        {
            //1、生成新的guid
            if ("546869732069732064656661756C7400" == strGuid ||
              "00000000000000000000000000000000" == strGuid ||
              strGuidTime == "0000-00-00 00:00:00")
            {
                // An all-zero GUID, the other fixed hex value listed, or an all-zero time string
                // gets a completely new identity with the current time.
                return GetGuid();
            }

            //2、重新转换guid
            stBtsGuid btsGuid = new stBtsGuid();
            btsGuid.btGuidState = 1;

            //GUID
            List<byte> byList = StrChg.Str16ToBuf(strGuid);
            btsGuid.btGuid = new byte[(int)TALVABEX.BTS.ConstValue.GUID_LEN];
            // A GUID of the wrong length is replaced by a random one, but the given time is still
            // kept below.
            if (byList.Count != (int)TALVABEX.BTS.ConstValue.GUID_LEN)
            {
                LogFile.LogErr(string.Format("GUID长度错误,重新生成GUID:{0}", strGuid));
                Guid guid = Guid.NewGuid();
                Array.Copy(guid.ToByteArray(), btsGuid.btGuid, (int)TALVABEX.BTS.ConstValue.GUID_LEN);
            }
            else
            {
                Array.Copy(byList.ToArray(), btsGuid.btGuid, (int)TALVABEX.BTS.ConstValue.GUID_LEN);
            }

            //Time
            btsGuid.btDate = new byte[6];
            DateTime dt = new DateTime();
            if (string.IsNullOrWhiteSpace(strGuidTime))
            {
                // A blank time uses the current time; text that does not parse is logged and also
                // replaced by the current time.
                dt = DateTime.Now;
            }
            else if (DateTime.TryParse(strGuidTime, out dt))
            {

            }
            else
            {
                LogFile.LogErr(string.Format("GUID创建时间异常，重新生成时间:{0}", strGuidTime));
                dt = DateTime.Now;
            }

            btsGuid.btDate[0] = (byte)(dt.Year % 100);
            btsGuid.btDate[1] = (byte)dt.Month;
            btsGuid.btDate[2] = (byte)dt.Day;
            btsGuid.btDate[3] = (byte)dt.Hour;
            btsGuid.btDate[4] = (byte)dt.Minute;
            btsGuid.btDate[5] = (byte)dt.Second;

            // 计算CRC32
            Crc32 crc32 = new Crc32();
            byte[] byBuff = StructChange.StructToBytes(btsGuid);
            // Same CRC rule as the parameterless overload: the last four bytes are left out.
            crc32.CalcCrc32(byBuff, byBuff.Length - 4);
            btsGuid.dwCRC32 = crc32.Get();

            return btsGuid;
        }

        public bool EnableGuid(byte[] buf, int nPos)
        {
            UInt32 word = 0;
            UInt32 complement = 0;
            EncodeDecodeBase.DecodeValue(buf, nPos, ref word, false);
            EncodeDecodeBase.DecodeValue(buf, nPos + 4, ref complement, false);
            // Valid only when the second 32-bit word at nPos + 4 is the bitwise complement of the
            // first; for example 0x0000FFFF followed by 0xFFFF0000 passes.
            if (word == ~complement)
            {
                return true;
            }
            return false;
        }

        public bool IsGDFile(byte[] inData)
        {
            UInt32 uPos = 0;
            // Checks a fixed 64-byte header pattern of 4-byte words, testing byte 3 of most words
            // and all four bytes of the zero words; a buffer shorter than 64 bytes throws
            // IndexOutOfRangeException.
            if (0 != inData[2] || 32 != inData[3])
                return false;
            uPos += 4;

            for (int i = 0; i < 6; i++)
            {
                if (8 != inData[uPos + 3])
                    return false;
                uPos += 4;
            }

            for (int i = 0; i < 4; i++)
            {
                if (0 != inData[uPos + 0] || 0 != inData[uPos + 1] || 0 != inData[uPos + 2] || 0 != inData[uPos + 3])
                    return false;
                uPos += 4;
            }

            for (int i = 0; i < 2; i++)
            {
                if (8 != inData[uPos + 3])
                    return false;
                uPos += 4;
            }

            for (int i = 0; i < 1; i++)
            {
                if (0 != inData[uPos + 0] || 0 != inData[uPos + 1] || 0 != inData[uPos + 2] || 0 != inData[uPos + 3])
                    return false;
                uPos += 4;
            }

            for (int i = 0; i < 2; i++)
            {
                if (8 != inData[uPos + 3])
                    return false;
                uPos += 4;
            }
            return true;
        }

        public bool IsAtmelFile(byte[] inData)
        {
            // Tests byte 3 of each of the first eight 4-byte words, offsets 3, 7 up to 31, so it
            // needs at least 32 bytes.
            for (uint i = 3; i < 32; i += 4)
            {
                if (inData[i] != 0xE5)
                    return false;
            }
            return true;
        }

        public bool IsAtmelSmbusFile(byte[] inData)
        {
            if (32 != inData[3])
                return false;
            int nMinSize = 1024;
            // The length is checked only after byte 3 has been read; the three marker characters
            // must sit at offsets 1024 to 1026.
            if (inData.Count() < nMinSize + 3)
                return false;

            if (inData[nMinSize] != 'S' || inData[nMinSize + 1] != 'M' || inData[nMinSize + 2] != 'B')
                return false;

            return true;
        }

        public bool IsGUI(byte[] inData)
        {
            if (IsGDFile(inData) == false)
                return false;

            if (inData.Count() <= 1024)
                return false;

            // A GUI file is a GD file that is longer than 1024 bytes and has this value at offset
            // 1024.
            if (inData[1024] == 0x47) //是GUI文件
            {
                return true;
            }
            return false;
        }

        public bool IsCE6000(byte[] inData)
        {
            // Matches the six characters compared here at offsets 32 to 37 and requires more than
            // 38 bytes.
            if (inData.Count() > 36 + 2 && inData[32] == 'E' && inData[33] == 'C' && inData[34] == '0' && inData[35] == '6' && inData[36] == '0' && inData[37] == '0')
            {
                return true;
            }
            return false;
        }
    }
}
