/*
 * Builds and parses binary MC frames for Mitsubishi PLCs. AddressAnalysis reads a one- or
 * two-letter zone prefix and passes the remaining offset text to AddressBuilder. That method fixes
 * each zone's bit or word kind, device name and number base. BuildReadCommand and
 * BuildWriteCommand place that address into a request frame. After sending, CheckResult reads the
 * end code, ExtractResult unpacks the data and GetErrorCodeDescription turns a nonzero code into
 * text.
 */
using System;

namespace ObdeTec.Device.PLC.Mitsubishi.MelsecMC
{
    /// <summary>
    /// Holds no state; each method works only on its arguments.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 使用地址此类地址和一个偏移量组件一个地址类
        /// </summary>
        /// <param name="addressZone">区域</param>
        /// <param name="address">偏移</param>
        /// <returns>ACSII地址类</returns>
        public static Address AddressBuilder(MelsecAddressZone addressZone, string address)
        {
            // Unlike the FX builder, this one receives the offset with its prefix already removed
            // and passes it on unparsed. Offsets for B, W, X, Y and ZR use hex and the rest use
            // decimal. CN, D, R, SN, TN, W, Z and ZR are word zones and the others are bit zones.
            // Single-letter names are padded with '*' to two characters.
            switch (addressZone)
            {
                case MelsecAddressZone.B:
                    return new Address(MelsecAddressZone.B, AddressLength.Bit, "B*", AddressScale.Hex, address);
                case MelsecAddressZone.CC:
                    return new Address(MelsecAddressZone.CC, AddressLength.Bit, "CC", AddressScale.Dec, address);
                case MelsecAddressZone.CN:
                    return new Address(MelsecAddressZone.CN, AddressLength.Word, "CN", AddressScale.Dec, address);
                case MelsecAddressZone.CS:
                    return new Address(MelsecAddressZone.CS, AddressLength.Bit, "CS", AddressScale.Dec, address);
                case MelsecAddressZone.D:
                    return new Address(MelsecAddressZone.D, AddressLength.Word, "D*", AddressScale.Dec, address);
                case MelsecAddressZone.F:
                    return new Address(MelsecAddressZone.F, AddressLength.Bit, "F*", AddressScale.Dec, address);
                case MelsecAddressZone.L:
                    return new Address(MelsecAddressZone.L, AddressLength.Bit, "L*", AddressScale.Dec, address);
                case MelsecAddressZone.M:
                    return new Address(MelsecAddressZone.M, AddressLength.Bit, "M*", AddressScale.Dec, address);
                case MelsecAddressZone.R:
                    return new Address(MelsecAddressZone.R, AddressLength.Word, "R*", AddressScale.Dec, address);
                case MelsecAddressZone.S:
                    return new Address(MelsecAddressZone.S, AddressLength.Bit, "S*", AddressScale.Dec, address);
                case MelsecAddressZone.SC:
                    return new Address(MelsecAddressZone.SC, AddressLength.Bit, "SC", AddressScale.Dec, address);
                case MelsecAddressZone.SN:
                    return new Address(MelsecAddressZone.SN, AddressLength.Word, "SN", AddressScale.Dec, address);
                case MelsecAddressZone.SS:
                    return new Address(MelsecAddressZone.SS, AddressLength.Bit, "SS", AddressScale.Dec, address);
                case MelsecAddressZone.TC:
                    return new Address(MelsecAddressZone.TC, AddressLength.Bit, "TC", AddressScale.Dec, address);
                case MelsecAddressZone.TN:
                    return new Address(MelsecAddressZone.TN, AddressLength.Word, "TN", AddressScale.Dec, address);
                case MelsecAddressZone.TS:
                    return new Address(MelsecAddressZone.TS, AddressLength.Bit, "TS", AddressScale.Dec, address);
                case MelsecAddressZone.V:
                    return new Address(MelsecAddressZone.V, AddressLength.Bit, "V*", AddressScale.Dec, address);
                case MelsecAddressZone.W:
                    return new Address(MelsecAddressZone.W, AddressLength.Word, "W*", AddressScale.Hex, address);
                case MelsecAddressZone.X:
                    return new Address(MelsecAddressZone.X, AddressLength.Bit, "X*", AddressScale.Hex, address);
                case MelsecAddressZone.Y:
                    return new Address(MelsecAddressZone.Y, AddressLength.Bit, "Y*", AddressScale.Hex, address);
                case MelsecAddressZone.Z:
                    return new Address(MelsecAddressZone.Z, AddressLength.Word, "Z*", AddressScale.Dec, address);
                case MelsecAddressZone.ZR:
                    return new Address(MelsecAddressZone.ZR, AddressLength.Word, "ZR", AddressScale.Hex, address);
                // A zone with no case here returns null and sets no message.
                default: return null;
            }
        }
        /// <summary>
        /// 解析地址为ACSII的地址
        /// </summary>
        /// <param name="address">地址信息</param>
        /// <param name="errorMessage">解析异常信息</param>
        /// <returns>解析后的ACSII的地址信息</returns>
        public static Address AddressAnalysis(string address, out string errorMessage)
        {
            // Cleared first, so a successful parse leaves an empty message.
            errorMessage = string.Empty;
            try
            {
                // The first letter picks the zone. C, S, T and Z then check the second letter for
                // a two-letter zone, so "SN5" gives SN with offset "5" and "ZR10" gives ZR with
                // offset "10".
                switch (address[0])
                {
                    case 'B':
                    case 'b':
                        return AddressBuilder(MelsecAddressZone.B, address.Substring(1));
                    case 'C':
                    case 'c':
                        {
                            // C has no single-letter zone, so CC, CN and CS are its only valid
                            // forms and "C5" gets the unsupported message. A lone "C" fails at
                            // address[1], and the catch returns the exception text.
                            if (address[1] == 'C' || address[1] == 'c')
                            {
                                return AddressBuilder(MelsecAddressZone.CC, address.Substring(2));
                            }
                            else if (address[1] == 'N' || address[1] == 'n')
                            {
                                return AddressBuilder(MelsecAddressZone.CN, address.Substring(2));
                            }
                            else if (address[1] == 'S' || address[1] == 's')
                            {
                                return AddressBuilder(MelsecAddressZone.CS, address.Substring(2));
                            }
                            else
                            {
                                errorMessage = "不支持的地址";
                                return null;
                            }
                        }
                    case 'D':
                    case 'd':
                        return AddressBuilder(MelsecAddressZone.D, address.Substring(1));
                    case 'F':
                    case 'f':
                        return AddressBuilder(MelsecAddressZone.F, address.Substring(1));
                    case 'L':
                    case 'l':
                        return AddressBuilder(MelsecAddressZone.L, address.Substring(1));
                    case 'M':
                    case 'm':
                        return AddressBuilder(MelsecAddressZone.M, address.Substring(1));
                    case 'R':
                    case 'r':
                        return AddressBuilder(MelsecAddressZone.R, address.Substring(1));
                    case 'S':
                    case 's':
                        {
                            if (address[1] == 'C' || address[1] == 'c')
                            {
                                return AddressBuilder(MelsecAddressZone.SC, address.Substring(2));
                            }
                            else if (address[1] == 'N' || address[1] == 'n')
                            {
                                return AddressBuilder(MelsecAddressZone.SN, address.Substring(2));
                            }
                            else if (address[1] == 'S' || address[1] == 's')
                            {
                                return AddressBuilder(MelsecAddressZone.SS, address.Substring(2));
                            }
                            else
                            {
                                // Any other second character means the single-letter S zone, so
                                // "S5" keeps "5" as its offset.
                                return AddressBuilder(MelsecAddressZone.S, address.Substring(1));
                            }
                        }
                    case 'T':
                    case 't':
                        {
                            // Like C, T is accepted only as TC, TN or TS.
                            if (address[1] == 'C' || address[1] == 'c')
                            {
                                return AddressBuilder(MelsecAddressZone.TC, address.Substring(2));
                            }
                            else if (address[1] == 'N' || address[1] == 'n')
                            {
                                return AddressBuilder(MelsecAddressZone.TN, address.Substring(2));
                            }
                            else if (address[1] == 'S' || address[1] == 's')
                            {
                                return AddressBuilder(MelsecAddressZone.TS, address.Substring(2));
                            }
                            else
                            {
                                errorMessage = "不支持的地址";
                                return null;
                            }
                        }
                    case 'V':
                    case 'v':
                        return AddressBuilder(MelsecAddressZone.V, address.Substring(1));
                    case 'W':
                    case 'w':
                        return AddressBuilder(MelsecAddressZone.W, address.Substring(1));
                    case 'X':
                    case 'x':
                        return AddressBuilder(MelsecAddressZone.X, address.Substring(1));
                    case 'Y':
                    case 'y':
                        return AddressBuilder(MelsecAddressZone.Y, address.Substring(1));
                    case 'Z':
                    case 'z':
                        {
                            if (address[1] == 'R' || address[1] == 'r')
                            {
                                return AddressBuilder(MelsecAddressZone.ZR, address.Substring(2));
                            }
                            else
                            {
                                // Z followed by anything but R is the single-letter Z zone.
                                return AddressBuilder(MelsecAddressZone.Z, address.Substring(1));
                            }
                        }
                    default:
                        {
                            errorMessage = "不支持的地址";
                            return null;
                        }
                }
            }
            catch (Exception ex)
            {
                // Index errors, including those from an empty or null string, end here as null
                // plus the exception text.
                errorMessage = ex.ToString();
                return null;
            }
        }

        /// <summary>
        /// 根据读取的地址，长度，次站信息创建一个MC协议的核心报文
        /// </summary>
        /// <param name="address">起始地址</param>
        /// <param name="length">长度</param>
        /// <param name="networkNumber">网络号</param>
        /// <param name="networkStation">网络站号</param>
        /// <returns>携带的MC核心报文信息</returns>
        public static byte[] BuildReadCommand(byte networkNumber, byte networkStation, Address address, ushort length = 1)
        {
            // Builds a 21-byte frame whose multi-byte fields go low byte first. The request data
            // length 0x0C = 12 counts from the CPU monitor timer to the end: 2 timer, 2 command, 2
            // subcommand, 3 address, 1 device code and 2 point bytes. The subcommand is 0x01 for
            // bit units and 0x00 for words. The zone enum's numeric value is sent as the device
            // code byte. The point count is length times the numeric value of AddressLength, split
            // into a low and a high byte.
            return new byte[]
            {
                0x50,0x00,                                                      // 副标题

                networkNumber,                                                  // 网络号

                0xFF,                                                           // PLC编号
                0xFF,0x03,                                                      // I/O编号
                networkStation,                                                 // 站号

                0x0C,0x00,                                                      // 请求数据长度
                0x0A,0x00,                                                      // CPU监视定时器

                0x01,0x04,                                                      // 批量读取数据
                (byte)(address.AddressLength==AddressLength.Bit?0x01:0x00),0x00,   // 以点为单位还是字为单位成批读取
                address.AddressBinary[0],address.AddressBinary[1],address.AddressBinary[2], // 起始地址
                (byte)address.AddressZone,                                     // 指定软元件代码
                (byte)((int)address.AddressLength*length % 256),(byte)((int)address.AddressLength*length / 256), // 软元件点数
            };
        }
        /// <summary>
        /// 根据指定的地址，写入的数据，网络号，站号创建一个MC协议的核心报文
        /// </summary>
        /// <param name="address">起始地址</param>
        /// <param name="data">原始的数据</param>
        /// <param name="networkNumber">网络号</param>
        /// <param name="networkStation">网络站号</param>
        /// <returns>携带的MC核心报文信息</returns>
        public static byte[] BuildWriteCommand(Address address, byte[] data, byte networkNumber, byte networkStation)
        {
            // The frame is 21 fixed bytes plus the data, which is copied verbatim from byte 21 on.
            byte[] _PLCCommand = new byte[21 + data.Length];
            _PLCCommand[0] = 0x50;                                   // 副标题
            _PLCCommand[1] = 0x00;                                   // 副标题
            _PLCCommand[2] = networkNumber;                          // 网络号
            _PLCCommand[3] = 0xFF;                                   // PLC编号
            _PLCCommand[4] = 0xFF;                                   // 目标模块IO编号
            _PLCCommand[5] = 0x03;                                   // 目标模块IO编号
            _PLCCommand[6] = networkStation;                         // 目标模块站号
            // The length counts everything after byte 8, which is 12 fixed bytes plus the data;
            // two data bytes give 14, written as 0x0E, 0x00.
            _PLCCommand[7] = (byte)((_PLCCommand.Length - 9) % 256); // 请求数据长度
            _PLCCommand[8] = (byte)((_PLCCommand.Length - 9) / 256); // 请求数据长度
            _PLCCommand[9] = 0x0A;                                   // CPU监视定时器
            _PLCCommand[10] = 0x00;                                  // CPU监视定时器
            _PLCCommand[11] = 0x01;                                  // 命令
            _PLCCommand[12] = 0x14;                                  // 命令
            // 0x01 selects bit units and 0x00 word units, as in the read frame.
            _PLCCommand[13] = (byte)(address.AddressLength == AddressLength.Bit ? 0x01 : 0x00);  // 子命令
            _PLCCommand[14] = 0x00;                                  // 子命令
            _PLCCommand[15] = address.AddressBinary[0];              // 起始软元件(软元件地址)
            _PLCCommand[16] = address.AddressBinary[1];              // 起始软元件(软元件地址)
            _PLCCommand[17] = address.AddressBinary[2];              // 起始软元件(软元件地址)
            _PLCCommand[18] = (byte)address.AddressZone;             // 起始软元件(软元件代码)

            // Bit writes count one point per data byte and word writes one point per two bytes. So
            // 4 bytes give 2 words, and an odd last byte is not counted.
            if (address.AddressLength == AddressLength.Bit)
            {
                _PLCCommand[19] = (byte)(data.Length % 256);         // 软元件点数
                _PLCCommand[20] = (byte)(data.Length / 256);         // 软元件点数
            }
            else
            {
                _PLCCommand[19] = (byte)(data.Length / 2 % 256);         // 软元件点数
                _PLCCommand[20] = (byte)(data.Length / 2 / 256);         // 软元件点数
            }
            Array.Copy(data, 0, _PLCCommand, 21, data.Length);       // 转换后的软元件数据


            return _PLCCommand;
        }
        /// <summary>
        /// 检查对PLC的写入和读取指令是否成功
        /// </summary>
        /// <param name="response">PLC的返回信息</param>
        /// <returns>检查结果</returns>
        public static bool CheckResult(byte[] response, out ushort resultCode)
        {
            // A null or too-short reply reports code 0x0001, which falls to the generic text in
            // GetErrorCodeDescription.
            if (response == null || response.Length < 10)
            {
                resultCode = 0x0001;
                return false;
            }
            // The end code sits at bytes 9 and 10 and is read in host byte order. 0 means success,
            // and any other code is handed back for GetErrorCodeDescription.
            resultCode = BitConverter.ToUInt16(response, 9);
            return resultCode == 0;
        }
        /// <summary>
        /// 从PLC返回的报文中解析出实际的数据内容，需要指定是否使用位为单位
        /// </summary>
        /// <param name="response">PLC的返回信息</param>
        /// <param name="addressLength">读取的数据是否使用位进行计量的</param>
        /// <returns></returns>
        public static byte[] ExtractResult(byte[] response, AddressLength addressLength)
        {
            // Data begins at byte 11, after the header and end code.
            if (addressLength == AddressLength.Bit)
            {
                // In bit units each reply byte holds two points: bit 0x10 is the first and bit
                // 0x01 the second, each expanded to a 0 or 1 byte. So 0x10 gives {1, 0} and 0x11
                // gives {1, 1}, doubling the length.
                byte[] buffer = new byte[(response.Length - 11) * 2];
                for (int i = 11; i < response.Length; i++)
                {
                    if ((response[i] & 0x10) == 0x10)
                        buffer[(i - 11) * 2 + 0] = 0x01;
                    if ((response[i] & 0x01) == 0x01)
                        buffer[(i - 11) * 2 + 1] = 0x01;
                }
                return buffer;
            }
            else
            {
                // Word data is copied as is. A reply of exactly 11 bytes yields an empty array,
                // which the typed readers treat as a failed try.
                byte[] buffer = new byte[response.Length - 11];
                Array.Copy(response, 11, buffer, 0, buffer.Length);
                return buffer;
            }
        }

        /// <summary>
        /// 获取错误代码的文本描述
        /// </summary>
        /// <param name="responseCheck">错误代码</param>
        /// <returns>描述</returns>
        public static string GetErrorCodeDescription(ushort responseCheck)
        {
            // Listed codes get a fixed text, any other code from 0x4000 to 0x4FFF gets the CPU
            // error text, and the rest fall through to the generic line.
            switch (responseCheck)
            {
                case 0x55:
                    return "PLC拒绝在Run时写入，请检查地址是否正确或检查PLC设置";
                case 0xC050: return "程序发送了无法转换为二进制代码的ASCII代码的指令";
                case 0xC051:
                case 0xC052:
                case 0xC053:
                case 0xC054: return "写入或读取点数超出了允许范围";
                case 0xC056: return "写入及读取请求超出了最大地址";
                case 0xC058:
                case 0xC061: return "请求指令中数据长度与字符部分(文本的一部分)的数据数不一致";
                case 0xC059: return "CPU模块中无法使用的指令、子指令";
                case 0xC05B: return "CPU模块无法对指定软元件进行写入及读取";
                case 0xC05C: return "该地址不能进行位操作";
                case 0xC05D: return "未进行监视登录";
                case 0xC05F: return "请求指令是无法对对象CPU模块执行的请求";
                case 0xC060: return "请求指令数据数据指定有误";
                case 0xC06F: return "指令格式（二进制或ASCII）与PLC设置不符";
                case 0xC070: return "无法对对象站点进行软元件存储器的扩展指定";
                case 0xC0B5: return "指定了CPU模块中无法处理的数据";
                case 0xC200: return "远程口令中有错误";
                case 0xC201: return "通信中使用的端口处于远程口令的锁定状态";
                case 0xC204: return "与进行了远程口令解锁处理请求的对象设备不相符";
                default:
                    {
                        if (responseCheck >= 0x4000 && responseCheck <= 0x4FFF) return "CPU模块检测出的出错，请参MELSEC-L CPU 模块用户手册 ( 硬件设计 / 维护点检篇 )";
                        break;
                    }
            }
            // Shows the code as four hex digits, so 0x0001 gives "错误代码：0001" followed by the
            // manual hint.
            return "错误代码：" + responseCheck.ToString("X04") + "，请查阅三菱通讯手册";
        }
    }
}
