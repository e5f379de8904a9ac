/*
 * Exchanges binary MC frames with a Mitsubishi PLC through the connection inherited from
 * BaseTcpIp. Each public method casts IAddress to this namespace's Address and passes it to the
 * private read or write. Those open the link and build a frame with Tools, using the shared
 * NetworkNumber and NetworkStation. They then send it, check the end code and, for reads, extract
 * the data. The typed ReadX, WaitX and WriteX methods loop over those calls, sleeping between
 * tries, until one succeeds or the tries run out. Failures come back as OperateResult values, and
 * read and write also post a Notice.
 */
using System;
using System.Linq;
using System.Text;

namespace ObdeTec.Device.PLC.Mitsubishi.MelsecMC
{
    /// <summary>
    /// MCId协议通讯类，采用二进制通讯
    /// </summary>
    public class PlcNetBinary : BaseTcpIp, IPlc
    {
        #region Constructor
        /// <summary>
        /// 实例化一个McId的协议的对象
        /// </summary>
        /// <param name="host">Ip地址</param>
        /// <param name="port">端口</param>
        public PlcNetBinary(string host, int port) : base(host, port) { }
        #endregion
        #region Properties
        /// <summary>
        /// PLC网络号
        /// </summary>
        public byte NetworkNumber { get; set; }
        /// <summary>
        /// PLC站号
        /// </summary>
        public byte NetworkStation { get; set; }
        #endregion
        #region Private Fields
        /// <summary>
        /// Both constants go to every Send in read and write, so every exchange shares the same
        /// pacing and limit.
        /// </summary>
        private const int IO_INTERVAL = 10;           //发送间隔
        private const int IO_TIMES = 300;               //发送次数
        #endregion
        #region Public Methods
        /// <summary>
        /// 从PLC读取数据
        /// </summary>
        /// <param name="length">读取的长度</param>
        /// <returns>带返回值的结果信息</returns>
        private OperateResult<byte[]> read(Address address, ushort length = 1)
        {
            // Any exception from opening, framing, sending or parsing is caught below, so callers
            // get a Failure result instead of an exception.
            try
            {
                // Open is called before every exchange, and if it does not report Success no frame
                // is built.
                if (Open().Code != ResultCode.Success)
                {
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Failure,
                        Data = null,
                        Message = "无法打开PLC连接"
                    };
                }
                // The network number and station are read from the properties at call time, so
                // changing them affects the next frame.
                byte[] command = Tools.BuildReadCommand(NetworkNumber, NetworkStation, address, length);
                byte[] response = Send(command, IO_INTERVAL, IO_TIMES, false);
                ushort responseStatus;
                // A missing or too-short reply fails here with code 0x0001, which
                // GetErrorCodeDescription turns into its generic "错误代码：0001" text.
                if (!Tools.CheckResult(response, out responseStatus))
                {
                    // The Notice adds the PLC ID to the description, while the result Message
                    // holds the description alone.
                    string message = Tools.GetErrorCodeDescription(responseStatus);
                    Notice(NoticeCode.IOError, "PLC（" + ID + "）交互失败，" + message);
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Failure,
                        Data = null,
                        Message = message
                    };
                }
                // Unpacking depends on the address kind, not on length. Bit data comes back as 0
                // or 1 bytes, two for each reply byte, and word data as the raw bytes after the
                // header.
                byte[] value = Tools.ExtractResult(response, address.AddressLength);
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Success,
                    Data = value,
                    Message = string.Empty
                };
            }
            catch (Exception ex)
            {
                // Both the Notice and the result Message carry the full exception text.
                Notice(NoticeCode.Exception, "PLC（" + ID + "）交互异常：" + ex.ToString());
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = ex.ToString()
                };
            }
        }
        /// <summary>
        /// 从PLC读取数据
        /// </summary>
        /// <param name="length">读取的长度</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult<byte[]> Read(IAddress address, ushort length = 1)
        {
            // Only this namespace's Address is accepted. Any other IAddress, or null, fails here
            // without touching the PLC.
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = "地址类型有误"
                };
            }
            // Unlike the typed readers, this makes a single attempt with no retry.
            return read(add, length);
        }
        /// <summary>
        /// 向PLC写入数据
        /// </summary>
        /// <param name="address">数据地址</param>
        /// <param name="data">待写入的原始数据</param>
        /// <returns>带返回值的结果信息</returns>
        private OperateResult write(Address address, byte[] data)
        {
            // Follows the same steps as read: open, build the frame, send and check the end code.
            // Every failure path returns Failure with a message.
            try
            {
                if (Open().Code != ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Failure,
                        Message = "PLC无法连接"
                    };
                }
                // The argument order differs from BuildReadCommand: address and data come first,
                // and network number and station come last.
                byte[] command = Tools.BuildWriteCommand(address, data, NetworkNumber, NetworkStation);
                byte[] response = Send(command, IO_INTERVAL, IO_TIMES, false);
                ushort responseStatus;
                if (!Tools.CheckResult(response, out responseStatus))
                {
                    string message = Tools.GetErrorCodeDescription(responseStatus);
                    Notice(NoticeCode.IOError, "PLC（" + ID + "）交互失败，" + message);
                    return new OperateResult()
                    {
                        Code = ResultCode.Failure,
                        Message = message
                    };
                }
                // A write returns no data, so the end code alone decides success.
                return new OperateResult()
                {
                    Code = ResultCode.Success,
                    Message = string.Empty
                };
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.Exception, "PLC（" + ID + "）交互异常：" + ex.ToString());
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }
        /// <summary>
        /// 向PLC写入数据
        /// </summary>
        /// <param name="address">数据地址</param>
        /// <param name="data">待写入的原始数据</param>
        /// <param name="isSerial">如果为串口PLC，为true时则进入队列等待模式</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult Write(IAddress address, byte[] data, bool isSerial = false)
        {
            // Makes a single write attempt with no retry; the typed writers repeat on failure.
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            return write(add, data);
        }

        /// <summary>
        /// 读取bool值
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10)
        {
            // Checks the address type before any I/O, and a wrong type returns Failure at once
            // without entering the retry loop.
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误"
                };
            }
            // A times value of zero or less becomes one attempt, and an interval of zero or less
            // becomes 100 ms, not the 10 ms default.
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                // Each attempt is a fresh one-unit read. A failed read has already posted its own
                // Notice, so 200 failing tries post 200 notices.
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length > 0)
                {
                    // Only the first returned byte is tested. For a bit address that byte is the
                    // requested point; for a word address it is the first byte of the word.
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Success,
                        Data = ret.Data[0] > 0,
                        Message = string.Empty
                    };
                }
                // Sleeps after every unsuccessful try, including the last, so a full timeout with
                // the defaults spends 200 × 10 ms = 2 s sleeping, plus the read time.
                System.Threading.Thread.Sleep(interval);
            }
            // Data is false on timeout just as for a real false value, so callers must check Code
            // rather than Data.
            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "读取超时失败"
            };
        }
        /// <summary>
        /// 读取short值
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<short>()
                {
                    Code = ResultCode.Failure,
                    Data = 0,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length >= 2)
                {
                    // BitConverter uses the host byte order, so on a little-endian host the bytes
                    // {0x34, 0x12} give 0x1234. Bytes after the first two are ignored.
                    return new OperateResult<short>()
                    {
                        Code = ResultCode.Success,
                        Data = BitConverter.ToInt16(ret.Data, 0),
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<short>()
            {
                Code = ResultCode.Failure,
                Data = 0,
                Message = "读取超时失败"
            };
        }
        /// <summary>
        /// 读取ushort值
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult<ushort> ReadUShort(IAddress address, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<ushort>()
                {
                    Code = ResultCode.Failure,
                    Data = 0,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length >= 2)
                {
                    // Unsigned counterpart of ReadShort: {0xFF, 0xFF} gives 65535 here, where
                    // ReadShort gives -1.
                    return new OperateResult<ushort>()
                    {
                        Code = ResultCode.Success,
                        Data = BitConverter.ToUInt16(ret.Data, 0),
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<ushort>()
            {
                Code = ResultCode.Failure,
                Data = 0,
                Message = "读取超时失败"
            };
        }
        /// <summary>
        /// 读取byte[]值
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                // ReadBytes takes no length, so it always requests one unit through read's default
                // and returns whatever bytes the reply holds past the header.
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length > 0)
                {
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Success,
                        Data = ret.Data,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<byte[]>()
            {
                Code = ResultCode.Failure,
                Data = null,
                Message = "读取超时失败"
            };
        }

        /// <summary>
        /// 等待一个值出现
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="waitValue">期望的结果值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns></returns>
        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 10, int interval = 100)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误"
                };
            }
            // The defaults differ from the readers: 10 tries, 100 ms apart.
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            // The read comes before the first sleep, so a value that is already present returns
            // without delay.
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                // A failed read and a value that does not match are treated alike: both sleep and
                // retry.
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length > 0)
                {
                    // On a match Data is true with Success; Data is false only together with
                    // Failure.
                    if ((ret.Data[0] > 0) && (waitValue)) return new OperateResult<bool>()
                    {
                        Code = ResultCode.Success,
                        Data = true,
                        Message = string.Empty
                    };
                    else if ((ret.Data[0] == 0) && (!waitValue)) return new OperateResult<bool>()
                    {
                        Code = ResultCode.Success,
                        Data = true,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "等待信号超时失败"
            };
        }
        /// <summary>
        /// 等待一个值出现
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="waitValue">期望的结果值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns></returns>
        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 10, int interval = 100)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length >= 2)
                {
                    // The first two bytes are compared as a host-order short; any extra bytes are
                    // ignored.
                    short data = BitConverter.ToInt16(ret.Data, 0);
                    // Only exact equality counts, and a read that fails or returns fewer than two
                    // bytes counts as no match.
                    if (waitValue == data)
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty
                        };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "等待信号超时失败"
            };
        }
        /// <summary>
        /// 等待一个值出现
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="waitValue">期望的结果值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns></returns>
        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 10, int interval = 100)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length >= 2)
                {
                    // Compared as unsigned, so a waitValue of 65535 matches the bytes {0xFF,
                    // 0xFF}.
                    ushort data = BitConverter.ToUInt16(ret.Data, 0);
                    if (waitValue == data)
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty
                        };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "等待信号超时失败"
            };
        }
        /// <summary>
        /// 等待一个值出现
        /// </summary>
        /// <param name="address">读取地址</param>
        /// <param name="waitValue">期望的结果值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns></returns>
        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 10, int interval = 100)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var ret = read(add);
                // SequenceEqual needs the same length and the same bytes, so waitValue must match
                // the whole returned array. A null waitValue never matches and always runs to
                // timeout.
                if (ret != null && ret.Code == ResultCode.Success
                    && ret.Data != null && ret.Data.Length > 0
                    && waitValue != null && waitValue.SequenceEqual(ret.Data))
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Success,
                        Data = true,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "等待信号超时失败"
            };
        }

        /// <summary>
        /// 写入bool值
        /// </summary>
        /// <param name="address">写入地址</param>
        /// <param name="data">写入值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            // Each attempt is a full write that includes Open, and nothing reads the value back to
            // confirm it.
            for (int i = 0; i < times; i++)
            {
                byte[] datas = null;
                // A bit address gets one byte whose high nibble holds the point, 0x10 for true.
                // BuildWriteCommand counts that byte as one point, and ExtractResult reads the
                // same 0x10 bit back as the first point.
                if (add.AddressLength == AddressLength.Bit)
                {
                    datas = new byte[] { data ? (byte)0x10 : (byte)0 };
                }
                else
                {
                    // A word address gets the value as a 16-bit word, {1, 0} or {0, 0} on a
                    // little-endian host, which BuildWriteCommand counts as one word.
                    datas = BitConverter.GetBytes((ushort)(data ? 1 : 0));
                }
                // A failed write has already posted its own Notice; the loop then sleeps and tries
                // again.
                var ret = write(add, datas);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            // A write timeout carries no detail of the last failure, which went out only through
            // Notice.
            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败"
            };
        }
        /// <summary>
        /// 写入short值
        /// </summary>
        /// <param name="address">写入地址</param>
        /// <param name="data">写入值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult WriteShort(IAddress address, short data, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            // For a bit address, BuildWriteCommand counts these two bytes as two points.
            for (int i = 0; i < times; i++)
            {
                // The two bytes are in host order and are written as one word for a word address.
                var datas = BitConverter.GetBytes(data);
                var ret = write(add, datas);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败"
            };
        }
        /// <summary>
        /// 写入ushort值
        /// </summary>
        /// <param name="address">写入地址</param>
        /// <param name="data">写入值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult WriteUShort(IAddress address, ushort data, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                var datas = BitConverter.GetBytes(data);
                var ret = write(add, datas);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败"
            };
        }
        /// <summary>
        /// 写入byte[]值
        /// </summary>
        /// <param name="address">写入地址</param>
        /// <param name="data">写入值</param>
        /// <param name="times">循环次数</param>
        /// <param name="interval">循环间隔，单位毫秒</param>
        /// <returns>带返回值的结果信息</returns>
        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10)
        {
            Address add = address as Address;
            if (add == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            // For a word address the point count is data.Length / 2, so an even byte count is
            // needed. A bit address counts one point per byte.
            for (int i = 0; i < times; i++)
            {
                // data is passed unchanged, so a null array makes every attempt throw inside write
                // and the loop runs to timeout.
                var ret = write(add, data);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败"
            };
        }
        #endregion
    }
}
