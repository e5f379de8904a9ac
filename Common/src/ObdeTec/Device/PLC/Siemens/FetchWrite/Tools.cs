/*
 * Turns text addresses for Siemens PLC areas into Address objects and builds the fixed-header byte
 * commands that read from or write to those addresses. AddressAnalysis is called first; it picks
 * the area from the first letter and fills in the zone, the block number, the start index and
 * whether the area counts in bytes or words. BuildReadCommand and BuildWriteCommand then copy
 * those fields into a 16-byte header. The two headers differ only in byte 5 and in how the count
 * in bytes 12–13 is worked out, and the write command has the payload after the header.
 */
using System;

namespace ObdeTec.Device.PLC.Siemens.FetchWrite
{
    /// <summary>
    /// 工具类,包含系统内置地址的地址解析方法,Build读写指令。
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 解析地址序号,去掉首位区域前缀,取小数点前的数字
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static System.Int32 AddressIndex(String address)
        {
            // Drops the one-letter area prefix, so "M10.3" becomes "10.3" and then yields 10. A
            // non-numeric rest throws FormatException, which goes back to the caller.
            address = address.Substring(1);
            if (address.IndexOf('.') < 0)
            {
                return System.Convert.ToInt32(address);
            }
            else
            {
                return System.Convert.ToInt32(address.Split('.')[0]);
            }
        }

        /// <summary>
        /// 地址解析,将西门子的地址解析为AddressInfo,如果有异常,会返回null,并且错误信息,出现在errorMessage
        /// </summary>
        /// <param name="address"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static Address AddressAnalysis(String address, out String errorMessage)
        {
            // On success errorMessage stays empty; on every failure path the method returns null
            // and sets a message.
            errorMessage = String.Empty;
            Address addressInfo = new Address();
            addressInfo.AddressAscii = address;
            try
            {
                // A null or empty address throws here; the catch below turns that into a null
                // result.
                switch (address[0])
                {
                    // Handles both "DBn.x" and "Dn.x": when the second character is 'B', two
                    // prefix characters are skipped before the block number instead of one.
                    case 'D':
                        addressInfo.AddressZone = AddressZone.D;
                        {
                           
                                String[] list = address.Split('.');
                                if (address[1] == 'B')
                                {
                                    addressInfo.DBArea = System.Convert.ToUInt16(list[0].Substring(2));
                                }
                                else
                                {
                                    addressInfo.DBArea = System.Convert.ToUInt16(list[0].Substring(1));
                                }

                                // Both command builders write DBArea into the single byte 9, so
                                // block numbers above 255 cannot be encoded.
                                if (addressInfo.DBArea > 255)
                                {
                                    errorMessage = "DB块不能大于255";
                                    return null;
                                }
                                else
                                {
                                    // The start index is whatever follows the first dot, so
                                    // "DB10.20" gives DBArea 10 and index 20. With no dot, IndexOf
                                    // returns -1, the whole string is parsed, and the conversion
                                    // throws into the catch.
                                    addressInfo.AddressIndex = System.Convert.ToInt32(address.Substring(address.IndexOf('.') + 1));
                                    addressInfo.AddressLength = AddressLength.Word;
                                    return addressInfo;
                                }
                            
                        }//D区或者DB区
                    case 'M':
                        addressInfo.AddressZone = AddressZone.M;
                        addressInfo.AddressIndex = AddressIndex(address);
                        addressInfo.AddressLength = AddressLength.Byte;
                        return addressInfo;
                    case 'I':
                        addressInfo.AddressZone = AddressZone.I;
                        addressInfo.AddressIndex = AddressIndex(address);
                        addressInfo.AddressLength = AddressLength.Byte;
                        return addressInfo;
                    case 'Q':
                        addressInfo.AddressZone = AddressZone.Q;
                        addressInfo.AddressIndex = AddressIndex(address);
                        addressInfo.AddressLength = AddressLength.Byte;
                        return addressInfo;
                    case 'C':
                        addressInfo.AddressZone = AddressZone.C;
                        addressInfo.AddressIndex = AddressIndex(address);
                        addressInfo.AddressLength = AddressLength.Word;
                        return addressInfo;
                    case 'T':
                        addressInfo.AddressZone = AddressZone.T;
                        addressInfo.AddressIndex = AddressIndex(address);
                        addressInfo.AddressLength = AddressLength.Word;
                        return addressInfo;
                    default:
                        errorMessage = "不支持的地址区域";
                        return null;
                }
            }
            catch (Exception ex)
            {

                // ToString puts the exception type, message and stack trace into errorMessage.
                errorMessage = ex.ToString();
                return null;
            }


        }




        /// <summary>
        /// 创建读取指令码,传入一个地址信息,返回一个Byte[],为读命令指令码
        /// </summary>
        /// <param name="addressInfo">地址信息</param>
        /// <returns>byte[] 固定长度16,为读命令指令码</returns>
        public static Byte[] BuildReadCommand(Address addressInfo)
        {
            Byte[] realValue = new Byte[16];

            realValue[0] = 0x53;
            realValue[1] = 0x35;
            realValue[2] = 0x10;
            realValue[3] = 0x01;
            realValue[4] = 0x03;
            realValue[5] = 0x05;
            realValue[6] = 0x03;
            realValue[7] = 0x08;
            // The numeric value of the AddressZone enum is sent as the zone byte.
            realValue[8] = (byte)addressInfo.AddressZone;
            realValue[9] = (byte)addressInfo.DBArea;
            // The start index is written high byte first, so index 300 is sent as 0x01, 0x2C.
            realValue[10] = (byte)(addressInfo.AddressIndex / 256);
            realValue[11] = (byte)(addressInfo.AddressIndex % 256);
            if (addressInfo.AddressLength == AddressLength.Word)
            {
                // The count comes from the numeric value of AddressLength, divided by 8 and then
                // by 2 for word areas. Reads therefore always ask for a fixed amount per length
                // kind, not an amount the caller chooses.
                realValue[12] = (byte)((int)addressInfo.AddressLength / 8 / 2 / 256);
                realValue[13] = (byte)((int)addressInfo.AddressLength / 8 / 2 % 256);
            }
            else
            {
                realValue[12] = (byte)((int)addressInfo.AddressLength / 8 / 256);
                realValue[13] = (byte)((int)addressInfo.AddressLength / 8 % 256);
            }


            realValue[14] = 0xFF;
            realValue[15] = 0x02;
            return realValue;

        }


        /// <summary>
        /// 创建写入指令码,传入一个地址信息以及需要写入的数据,返回一个Byte[],为写命令指令码
        /// </summary>
        /// <param name="addressInfo">地址信息</param>
        /// <param name="data">数据</param>
        /// <returns>byte[] 为写命令指令码</returns>
        public static Byte[] BuildWriteCommand(Address addressInfo, Byte[] data, out String errorMessage)
        {
            errorMessage = String.Empty;

            if (data == null)
            {
                // A null payload is treated as empty, so the command still has its 16-byte header
                // and a count of zero.
                data = new Byte[0];
            }
            Byte[] realValue = new Byte[16 + data.Length];

            realValue[0] = 0x53;
            realValue[1] = 0x35;
            realValue[2] = 0x10;
            realValue[3] = 0x01;
            realValue[4] = 0x03;
            // Byte 5 is the only header byte that differs from the read command (0x05 there, 0x03
            // here).
            realValue[5] = 0x03;
            realValue[6] = 0x03;
            realValue[7] = 0x08;
            realValue[8] = (byte)addressInfo.AddressZone;
            realValue[9] = (byte)addressInfo.DBArea;
            realValue[10] = (byte)(addressInfo.AddressIndex / 256);
            realValue[11] = (byte)(addressInfo.AddressIndex % 256);
            if (addressInfo.AddressLength == AddressLength.Word)
            {
                // Word areas count in 2-byte units, so an odd byte count cannot be expressed and
                // the method returns null.
                if (data.Length % 2 != 0)
                {
                    errorMessage = "写入的数据长度必须为偶数";
                    return null;
                }
                else
                {
                    // For example, 6 data bytes give a word count of 3, sent as 0x00, 0x03; byte
                    // areas send the byte count itself.
                    realValue[12] = (byte)(data.Length / 2 / 256);
                    realValue[13] = (byte)(data.Length / 2 % 256);
                }

            }
            else
            {
                realValue[12] = (byte)(data.Length / 256);
                realValue[13] = (byte)(data.Length % 256);
            }
            realValue[14] = 0xFF;
            realValue[15] = 0x02;
            // The payload follows directly after the 16-byte header.
            Array.Copy(data, 0, realValue, 16, data.Length);
            return realValue;

        }







    }
}
