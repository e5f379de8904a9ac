/*
 * Holds the helpers that turn S7-style address text into Address objects with bit offsets and that
 * lay out raw read and write request frames. AddressAnalysis picks the memory zone from the first
 * letter and, for DB addresses, the block number, element size and string length. It then uses
 * AddressIndex or AddressIndexString to turn "byte.bit" text into a bit offset. The Build* methods
 * write a TPKT header (version 3 and the total frame length), a COTP data header, and an S7 header
 * with protocol id 0x32. After that come a parameter block of address items and, for writes, a
 * data block. Every multi-byte field is big-endian. The builders do not check the contents of an
 * Address; only the address count is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdeTec.Device.PLC.Siemens.S7
{
    /// <summary>
    /// IO连接服务工具类
    /// </summary>
    public static class Tools
    {
        #region IO地址转换

        /// <summary>
        /// IO地址偏移量
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static int AddressIndex(string address)
        {
            // The bit offset is byte × 8 + bit: "10.3" gives 83 and "10" gives 80. Dot parts after
            // the second are ignored. Non-numeric text makes Convert.ToInt32 throw.
            if (address.IndexOf('.') < 0)
            {
                return Convert.ToInt32(address) * 8;
            }
            else
            {
                var strArr = address.Split('.');
                return Convert.ToInt32(strArr[0]) * 8 + Convert.ToInt32(strArr[1]);
            }
        }

        /// <summary>
        /// IO地址偏移量
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static int AddressIndexString(string address)
        {
            // Like AddressIndex, but the part after the dot is a string length and is never added
            // as bits. "2.5" gives 16, and "10.20" gives 80 from the byte part alone.
            if (address.IndexOf('.') < 0)
            {
                return Convert.ToInt32(address) * 8;
            }
            else
            {
                var strArr = address.Split('.');
                return Convert.ToInt32(strArr[0]) * 8;
            }
        }

        /// <summary>
        /// IO地址解析
        /// </summary>
        /// <param name="address"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static Address AddressAnalysis(string address, out string errorMessage)
        {
            // The address must not be null, because Trim runs before the try block. Text that is
            // empty after trimming returns null while errorMessage stays empty, so callers must
            // test the result rather than the message.
            errorMessage = string.Empty;
            address = address.Trim().ToUpper();
            if (address.Length == 0)
                return null;

            // By default the address is block 0 with AddressLength 0. Only the DB branch below,
            // through a B or W prefix or the STRING keyword, changes the length.
            Address result = new Address
            {
                AddressAscii = address,
                DBBlock = 0,
                AddressLength = 0
            };

            string strAddress = address;

            if (address.StartsWith("DB"))
            {
                // Rebuilds strAddress as the text before the first dot plus only the dots and
                // digits after it. For "DB10.DBW20" this gives "DB10.20". A DB address without a
                // dot skips this step and keeps its full text.
                var index = address.IndexOf('.');
                if (index > 0)
                {
                    bool isChanged = false;
                    strAddress = address.Substring(0, index);
                    for (int i = index; i < address.Length; i++)
                    {
                        // The letter just before the first digit after the dot sets the element
                        // size: B gives 1 and W gives 2. Any other letter, such as X in
                        // "DB10.DBX20.3", leaves 0.
                        if (!isChanged && Char.IsDigit(address[i]))
                        {
                            isChanged = true;
                            switch (address[i - 1])
                            {
                                case 'B':
                                    result.AddressLength = 1;
                                    break;
                                case 'W':
                                    result.AddressLength = 2;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (address[i] == '.' || Char.IsDigit(address[i]))
                        {
                            strAddress = strAddress + address[i];
                        }
                    }
                    // For STRING addresses the last dot part is the string length.
                    // "DB1.STRING2.10" becomes "DB1.2.10" with AddressLength 10.
                    if (address.Contains("STRING"))
                    {
                        string[] addressArr = strAddress.Split('.');

                        var length = int.Parse(addressArr[addressArr.Length - 1]);
                        result.AddressLength = length;
                    }
                }
            }

            try
            {
                // Only the first character picks the zone. Any text after it that the index parser
                // cannot read ends up in the catch below.
                switch (strAddress[0])
                {
                    case 'I':
                        result.AddressZone = AddressZone.I;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        return result;
                    case 'Q':
                        result.AddressZone = AddressZone.Q;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        return result;
                    case 'M':
                        result.AddressZone = AddressZone.M;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        return result;
                    case 'D':
                        // Both "DBn" and "Dn" name the block, hence the two Substring starts:
                        // "DB10.20" gives block 10 and "D10.2" gives block 10 too. A DB address
                        // without a dot makes IndexOf return -1. The whole text then reaches the
                        // index parser, throws, and the method returns null.
                        result.AddressZone = AddressZone.D;
                        var dbArr = strAddress.Split('.');
                        if (strAddress[1] == 'B')
                        {
                            result.DBBlock = Convert.ToUInt16(dbArr[0].Substring(2));
                        }
                        else
                        {
                            result.DBBlock = Convert.ToUInt16(dbArr[0].Substring(1));
                        }

                        // For strings the part after the second dot is a length, so it is not
                        // added as bits. "DB1.2.10" gives offset 16.
                        if (address.Contains("STRING"))
                        {
                            result.AddressIndex =
                                AddressIndexString(strAddress.Substring(strAddress.IndexOf('.') + 1));
                        }
                        else
                        {
                            result.AddressIndex = AddressIndex(strAddress.Substring(strAddress.IndexOf('.') + 1));
                        }

                        return result;
                    case 'C':
                        result.AddressZone = AddressZone.C;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        return result;
                    case 'T':
                        result.AddressZone = AddressZone.T;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        return result;
                    case 'V':
                        // V addresses are mapped onto data block 1: "V100.1" becomes zone D, block
                        // 1, offset 801.
                        result.AddressZone = AddressZone.D;
                        result.AddressIndex = AddressIndex(strAddress.Substring(1));
                        result.DBBlock = 1;
                        return result;
                    default:
                        errorMessage = "不支持的地址区域";
                        return null;
                }
            }
            catch (Exception e)
            {
                errorMessage = e.ToString();
                return null;
            }
        }

        #endregion IO地址转换

        #region 请求指令

        /// <summary>
        /// 构建读取指令
        /// </summary>
        /// <param name="addresses"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static byte[] BuildReadByteCommand(Address[] addresses, out string errorMessage)
        {
            // Builds one read request for up to 19 addresses. It has a 19-byte header plus 12
            // bytes per address, so two addresses give 43 bytes. A null array, or one with 20 or
            // more addresses, returns null with a message. An empty array still builds a 19-byte
            // frame with an item count of 0.
            errorMessage = string.Empty;
            if (addresses == null || addresses.Length > 19)
            {
                errorMessage = "地址信息不能为空或数量大于19";
                return null;
            }

            byte[] buffer = new byte[19 + addresses.Length * 12];
            buffer[0] = 0x03;
            buffer[1] = 0x00;
            // The TPKT length covers the whole frame, high byte first. One address gives 31 bytes,
            // written as 00 1F.
            buffer[2] = (byte)(buffer.Length / 256);
            buffer[3] = (byte)(buffer.Length % 256);
            buffer[4] = 0x02;
            buffer[5] = 0xF0;
            buffer[6] = 0x80;
            buffer[7] = 0x32;
            buffer[8] = 0x01;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x01;
            // The parameter length is the frame minus the 17 header bytes, which is 2 + 12 ×
            // count: 14 (00 0E) for a single address.
            buffer[13] = (byte)((buffer.Length - 17) / 256);
            buffer[14] = (byte)((buffer.Length - 17) % 256);
            buffer[15] = 0x00;
            buffer[16] = 0x00;
            buffer[17] = 0x04;
            buffer[18] = (byte)addresses.Length;
            for (int i = 0; i < addresses.Length; i++)
            {
                // Each item carries, in order: a transport size of 0x02, an element count taken
                // from AddressLength, the block number, the zone byte, and the bit offset in 3
                // bytes. For example, offset 160 is written as 00 00 A0, and offsets at or above
                // 2^24 lose their high bits.
                buffer[19 + i * 12] = 0x12;
                buffer[20 + i * 12] = 0x0A;
                buffer[21 + i * 12] = 0x10;
                buffer[22 + i * 12] = 0x02;
                buffer[23 + i * 12] = (byte)(addresses[i].AddressLength / 256);
                buffer[24 + i * 12] = (byte)(addresses[i].AddressLength % 256);
                buffer[25 + i * 12] = (byte)(addresses[i].DBBlock / 256);
                buffer[26 + i * 12] = (byte)(addresses[i].DBBlock % 256);
                buffer[27 + i * 12] = (byte)addresses[i].AddressZone;
                buffer[28 + i * 12] = (byte)(addresses[i].AddressIndex / 256 / 256 % 256);
                buffer[29 + i * 12] = (byte)(addresses[i].AddressIndex / 256 % 256);
                buffer[30 + i * 12] = (byte)(addresses[i].AddressIndex % 256);
            }

            return buffer;
        }

        /// <summary>
        /// 构建读取指令
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] BuildReadBitCommand(Address address)
        {
            // Builds a fixed 31-byte frame for one item. Byte 22 is 0x01 instead of 0x02, and the
            // count is fixed at 1, so the address's AddressLength is not used.
            byte[] buffer = new byte[31];
            buffer[0] = 0x03;
            buffer[1] = 0x00;
            buffer[2] = (byte)(buffer.Length / 256);
            buffer[3] = (byte)(buffer.Length % 256);
            buffer[4] = 0x02;
            buffer[5] = 0xF0;
            buffer[6] = 0x80;
            buffer[7] = 0x32;
            buffer[8] = 0x01;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x01;
            buffer[13] = (byte)((buffer.Length - 17) / 256);
            buffer[14] = (byte)((buffer.Length - 17) % 256);
            buffer[15] = 0x00;
            buffer[16] = 0x00;
            buffer[17] = 0x04;
            buffer[18] = 0x01;
            buffer[19] = 0x12;
            buffer[20] = 0x0A;
            buffer[21] = 0x10;
            buffer[22] = 0x01;
            buffer[23] = 0x00;
            buffer[24] = 0x01;
            buffer[25] = (byte)(address.DBBlock / 256);
            buffer[26] = (byte)(address.DBBlock % 256);
            buffer[27] = (byte)address.AddressZone;
            buffer[28] = (byte)(address.AddressIndex / 256 / 256 % 256);
            buffer[29] = (byte)(address.AddressIndex / 256 % 256);
            buffer[30] = (byte)(address.AddressIndex % 256);
            return buffer;
        }

        /// <summary>
        /// 构建写入指令
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] BuildWriteByteCommand(Address address, byte[] data)
        {
            // The frame is 35 bytes plus the data. The parameter length is a fixed 14 and the
            // data-block length is 4 + data.Length. Two data bytes give a 37-byte frame, a data
            // length of 00 06 and a bit length of 00 10. A null data array throws.
            byte[] buffer = new byte[35 + data.Length];
            buffer[0] = 0x03;
            buffer[1] = 0x00;
            buffer[2] = (byte)((35 + data.Length) / 256);
            buffer[3] = (byte)((35 + data.Length) % 256);
            buffer[4] = 0x02;
            buffer[5] = 0xF0;
            buffer[6] = 0x80;
            buffer[7] = 0x32;
            buffer[8] = 0x01;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x01;
            buffer[13] = 0x00;
            buffer[14] = 0x0E;
            buffer[15] = (byte)((4 + data.Length) / 256);
            buffer[16] = (byte)((4 + data.Length) % 256);
            // Byte 17 is 0x05 here, where the read builders put 0x04. The item count is fixed at
            // 1.
            buffer[17] = 0x05;
            buffer[18] = 0x01;
            buffer[19] = 0x12;
            buffer[20] = 0x0A;
            buffer[21] = 0x10;
            buffer[22] = 0x02;
            buffer[23] = (byte)(data.Length / 256);
            buffer[24] = (byte)(data.Length % 256);
            buffer[25] = (byte)(address.DBBlock / 256);
            buffer[26] = (byte)(address.DBBlock % 256);
            buffer[27] = (byte)address.AddressZone;
            buffer[28] = (byte)(address.AddressIndex / 256 / 256 % 256);
            buffer[29] = (byte)(address.AddressIndex / 256 % 256);
            buffer[30] = (byte)(address.AddressIndex % 256);
            // The data block header is 00, then 0x04, then the data length in bits. The raw bytes
            // follow from offset 35.
            buffer[31] = 0x00;
            buffer[32] = 0x04;
            buffer[33] = (byte)(data.Length * 8 / 256);
            buffer[34] = (byte)(data.Length * 8 % 256);
            data.CopyTo(buffer, 35);
            return buffer;
        }

        /// <summary>
        /// 构建写入指令
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] BuildWriteBitCommand(Address address, bool data)
        {
            // A bool is sent as the single byte 01 or 00. The item uses transport size 0x01, and
            // the data header uses 0x03 with a length of 1, not 8. The whole frame is 36 bytes.
            byte[] bData = new byte[1];
            bData[0] = data ? (byte)0x01 : (byte)0x00;

            byte[] buffer = new byte[35 + bData.Length];
            buffer[0] = 0x03;
            buffer[1] = 0x00;
            buffer[2] = (byte)((35 + bData.Length) / 256);
            buffer[3] = (byte)((35 + bData.Length) % 256);
            buffer[4] = 0x02;
            buffer[5] = 0xF0;
            buffer[6] = 0x80;
            buffer[7] = 0x32;
            buffer[8] = 0x01;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x01;
            buffer[13] = 0x00;
            buffer[14] = 0x0E;
            buffer[15] = (byte)((4 + bData.Length) / 256);
            buffer[16] = (byte)((4 + bData.Length) % 256);
            buffer[17] = 0x05;
            buffer[18] = 0x01;
            buffer[19] = 0x12;
            buffer[20] = 0x0A;
            buffer[21] = 0x10;
            buffer[22] = 0x01;
            buffer[23] = (byte)(bData.Length / 256);
            buffer[24] = (byte)(bData.Length % 256);
            buffer[25] = (byte)(address.DBBlock / 256);
            buffer[26] = (byte)(address.DBBlock % 256);
            buffer[27] = (byte)address.AddressZone;
            // Casting to byte keeps the low 8 bits, so these bytes match the % 256 form used in
            // the read builders for any offset below 2^24.
            buffer[28] = (byte)(address.AddressIndex / 256 / 256);
            buffer[29] = (byte)(address.AddressIndex / 256);
            buffer[30] = (byte)(address.AddressIndex % 256);
            buffer[31] = 0x00;
            buffer[32] = 0x03;
            buffer[33] = (byte)(bData.Length / 256);
            buffer[34] = (byte)(bData.Length % 256);
            bData.CopyTo(buffer, 35);
            return buffer;
        }

        /// <summary>
        /// 构建写入指令
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] BuildWriteByteCommand(Address address, byte data)
        {
            // Produces the same frame as the array overload called with a one-byte array: 36 bytes
            // in total, a data-block length of 5 and a bit length of 8.
            byte[] bData = new byte[1];
            bData[0] = data;

            byte[] buffer = new byte[35 + bData.Length];
            buffer[0] = 0x03;
            buffer[1] = 0x00;
            buffer[2] = (byte)((35 + bData.Length) / 256);
            buffer[3] = (byte)((35 + bData.Length) % 256);
            buffer[4] = 0x02;
            buffer[5] = 0xF0;
            buffer[6] = 0x80;
            buffer[7] = 0x32;
            buffer[8] = 0x01;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x01;
            buffer[13] = 0x00;
            buffer[14] = 0x0E;
            buffer[15] = (byte)((4 + bData.Length) / 256);
            buffer[16] = (byte)((4 + bData.Length) % 256);
            buffer[17] = 0x05;
            buffer[18] = 0x01;
            buffer[19] = 0x12;
            buffer[20] = 0x0A;
            buffer[21] = 0x10;
            buffer[22] = 0x02;
            buffer[23] = (byte)(bData.Length / 256);
            buffer[24] = (byte)(bData.Length % 256);
            buffer[25] = (byte)(address.DBBlock / 256);
            buffer[26] = (byte)(address.DBBlock % 256);
            buffer[27] = (byte)address.AddressZone;
            buffer[28] = (byte)(address.AddressIndex / 256 / 256);
            buffer[29] = (byte)(address.AddressIndex / 256);
            buffer[30] = (byte)(address.AddressIndex % 256);
            buffer[31] = 0x00;
            buffer[32] = 0x04;
            buffer[33] = (byte)(bData.Length * 8 / 256);
            buffer[34] = (byte)(bData.Length * 8 % 256);
            bData.CopyTo(buffer, 35);
            return buffer;
        }
        #endregion 请求指令
    }
}
