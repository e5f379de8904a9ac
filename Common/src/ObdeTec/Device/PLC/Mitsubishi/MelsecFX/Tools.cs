/*
 * Turns MELSEC FX address text into Address objects and builds ASCII command frames for them.
 * AddressAnalysis picks a zone from the first letter and passes the whole string to
 * AddressBuilder, which strips that letter and parses the rest as hex or decimal. BuildReadCommand
 * and BuildWriteCommand lay out STX, a command byte, the offset and the data as hex ASCII
 * characters, then ETX. They call CRC last, because the checksum covers the bytes already written.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObdeTec.Device.PLC.Mitsubishi.MelsecFX
{
    /// <summary>
    /// 三菱Fx协议的地址解析类
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 通过类型和偏移量构建一个三菱Fx协议的地址
        /// </summary>
        /// <param name="addressZone">地址的类型</param>
        /// <param name="address">偏移量</param>
        /// <returns>三菱Fx协议的地址类</returns>
        public static Address AddressBuilder(MelsecAddressZone addressZone, string address)
        {
            // The address string still carries its zone letter, so Substring(1) drops it. Offsets
            // for B, X, Y and W parse as hex and the rest as decimal, so "X1F" gives 31 and "D100"
            // gives 100. D, R, W and Z become word addresses and the others bit addresses.
            // Convert.ToUInt16 throws on bad digits or on values above 65535.
            switch (addressZone)
            {
                case MelsecAddressZone.B: return new Address(MelsecAddressZone.B, Convert.ToUInt16(address.Substring(1), 0x10), true);
                case MelsecAddressZone.D: return new Address(MelsecAddressZone.D, Convert.ToUInt16(address.Substring(1), 10), false);
                case MelsecAddressZone.F: return new Address(MelsecAddressZone.F, Convert.ToUInt16(address.Substring(1), 10), true);
                case MelsecAddressZone.L: return new Address(MelsecAddressZone.L, Convert.ToUInt16(address.Substring(1), 10), true);
                case MelsecAddressZone.M: return new Address(MelsecAddressZone.M, Convert.ToUInt16(address.Substring(1), 10), true);
                case MelsecAddressZone.R: return new Address(MelsecAddressZone.R, Convert.ToUInt16(address.Substring(1), 10), false);
                case MelsecAddressZone.S: return new Address(MelsecAddressZone.S, Convert.ToUInt16(address.Substring(1), 10), true);
                case MelsecAddressZone.V: return new Address(MelsecAddressZone.V, Convert.ToUInt16(address.Substring(1), 10), true);
                case MelsecAddressZone.Y: return new Address(MelsecAddressZone.Y, Convert.ToUInt16(address.Substring(1), 0x10), true);
                case MelsecAddressZone.X: return new Address(MelsecAddressZone.X, Convert.ToUInt16(address.Substring(1), 0x10), true);
                case MelsecAddressZone.W: return new Address(MelsecAddressZone.W, Convert.ToUInt16(address.Substring(1), 0x10), false);
                case MelsecAddressZone.Z: return new Address(MelsecAddressZone.Z, Convert.ToUInt16(address.Substring(1), 10), false);
                // A zone with no case here yields null and sets no message.
                default: return null;
            }
        }
        /// <summary>
        /// 三菱Fx协议的地址解析类
        /// </summary>
        /// <param name="address">地址数据</param>
        /// <param name="errorMessage">解析的异常错误信息</param>
        /// <returns>返回三菱Fx协议的地址类</returns>
        public static Address AddressAnalysis(string address, out string errorMessage)
        {
            // Cleared first, so a successful parse leaves an empty message.
            errorMessage = string.Empty;
            // An empty or null string fails at address[0], and the catch turns that into null plus
            // the exception text, so callers never see the exception itself.
            try
            {
                // Upper- and lower-case letters map to the same zone, and only the first character
                // decides it.
                switch (address[0])
                {
                    case 'B':
                    case 'b':
                        return AddressBuilder(MelsecAddressZone.B, address);
                    case 'D':
                    case 'd':
                        return AddressBuilder(MelsecAddressZone.D, address);
                    case 'F':
                    case 'f':
                        return AddressBuilder(MelsecAddressZone.F, address);
                    case 'L':
                    case 'l':
                        return AddressBuilder(MelsecAddressZone.L, address);
                    case 'M':
                    case 'm':
                        return AddressBuilder(MelsecAddressZone.M, address);
                    case 'R':
                    case 'r':
                        return AddressBuilder(MelsecAddressZone.R, address);
                    case 'S':
                    case 's':
                        return AddressBuilder(MelsecAddressZone.S, address);
                    case 'V':
                    case 'v':
                        return AddressBuilder(MelsecAddressZone.V, address);
                    case 'Y':
                    case 'y':
                        return AddressBuilder(MelsecAddressZone.Y, address);
                    case 'X':
                    case 'x':
                        return AddressBuilder(MelsecAddressZone.X, address);
                    case 'W':
                    case 'w':
                        return AddressBuilder(MelsecAddressZone.W, address);
                    case 'Z':
                    case 'z':
                        return AddressBuilder(MelsecAddressZone.Z, address);
                    default:
                        {
                            // A first letter with no matching zone gets this fixed message instead
                            // of an exception.
                            errorMessage = "不支持的地址";
                            return null;
                        }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
                return null;
            }
        }
        /// <summary>
        /// 使用指定的地址创建读写指令
        /// </summary>
        /// <param name="address">地址信息</param>
        /// <param name="length">读取的数据</param>
        /// <returns>包含指令信息的内容</returns>
        public static byte[] BuildReadCommand(Address address, ushort length)
        {
            // The 11-byte frame is STX, a command byte, four hex characters of AddressIndex, two
            // of length, ETX and two checksum characters. For AddressIndex 0x0100 and length 2,
            // the middle reads "0100" then "02".
            byte[] Command = new byte[11];
            Command[0] = 0x02;                                  // STX
            Command[1] = 0x30;
            byte[] buffer = Encoding.ASCII.GetBytes(address.AddressIndex.ToString("X4"));
            Command[2] = buffer[0];
            Command[3] = buffer[1];
            Command[4] = buffer[2];
            Command[5] = buffer[3];
            buffer = Encoding.ASCII.GetBytes(length.ToString("X2"));
            Command[6] = buffer[0];
            Command[7] = buffer[1];

            Command[8] = 0x03;                                  // ETX
            // The checksum fills bytes 9 and 10 last, after ETX is set, because CRC counts ETX.
            CRC(Command).CopyTo(Command, 9);
            return Command;
        }
        /// <summary>
        /// 使用指定的地址和数据创建写入的指令
        /// </summary>
        /// <param name="address">地址信息</param>
        /// <param name="value">需要写入的实际的数据</param>
        /// <returns>包含指令信息的内容</returns>
        public static byte[] BuildWriteCommand(Address address, byte[] value)
        {
            // A bit address gets a short 9-byte frame in which the command byte alone carries the
            // value; a word address carries its data as hex text.
            if (address.IsBit)
            {
                byte[] Command = new byte[9];
                Command[0] = 0x02;                                  // STX
                // Only value[0] is looked at: zero picks 0x38 and anything else picks 0x37.
                Command[1] = (value[0] == 0x00) ? (byte)0x38 : (byte)0x37;   // SET
                // The four offset characters go out with the low byte pair first, so AddressIndex
                // 0x1234 gives "1234", which is sent as '3','4','1','2'.
                byte[] buffer = Encoding.ASCII.GetBytes(address.AddressIndex.ToString("X4"));
                Command[2] = buffer[2];
                Command[3] = buffer[3];
                Command[4] = buffer[0];
                Command[5] = buffer[1];

                Command[6] = 0x03;                                  // ETX
                CRC(Command).CopyTo(Command, 7);
                return Command;
            }
            else
            {
                // Each data byte becomes two uppercase hex characters, so {0x34, 0x12} becomes
                // "3412".
                byte[] SendBuffer = new byte[value.Length * 2];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] buffer = Encoding.ASCII.GetBytes(value[i].ToString("X2"));
                    SendBuffer[i * 2 + 0] = buffer[0];
                    SendBuffer[i * 2 + 1] = buffer[1];
                }

                // The frame is 11 fixed bytes plus the hex text. Two data bytes give a 15-byte
                // frame with ETX at byte 12 and the checksum at bytes 13 and 14.
                byte[] Command = new byte[11 + SendBuffer.Length];
                Command[0] = 0x02;                                  // STX
                Command[1] = (0x31);
                byte[] tmp = Encoding.ASCII.GetBytes(address.AddressIndex.ToString("X4"));
                Command[2] = tmp[0];
                Command[3] = tmp[1];
                Command[4] = tmp[2];
                Command[5] = tmp[3];
                // The count field is value.Length / 2 written in hex, so four data bytes give
                // "02", and an odd byte count rounds down.
                tmp = Encoding.ASCII.GetBytes((value.Length / 2).ToString("X2"));
                Command[6] = tmp[0];
                Command[7] = tmp[1];
                Array.Copy(SendBuffer, 0, Command, 8, SendBuffer.Length);

                Command[Command.Length - 3] = 0x03;                                  // ETX
                CRC(Command).CopyTo(Command, Command.Length - 2);
                return Command;
            }
        }
        /// <summary>
        /// 对指定的数据全部求和
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>结果</returns>
        public static byte[] CRC(byte[] data)
        {
            // Sums the bytes from index 1, which skips STX, up to but not including the last two
            // checksum slots, so ETX is included. Only the low 8 bits are kept: a sum of 0x1A3
            // gives the two ASCII characters "A3".
            int count = 0;
            for (int i = 1; i < data.Length - 2; i++)
            {
                count += data[i];
            }
            string crcString = (count & 0xFF).ToString("X02");
            return Encoding.ASCII.GetBytes(crcString);
        }
    }
}
