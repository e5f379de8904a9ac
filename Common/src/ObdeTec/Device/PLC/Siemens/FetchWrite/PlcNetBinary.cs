/*
 * Gives typed bit, word and byte access to a PLC over the TCP link of BaseTcpIp. Every public
 * method first casts the IAddress to Address and fails without any I/O if the cast gives null. It
 * then calls the private read or write. Each exchange opens the connection, builds a request with
 * Tools, sends it through Send, treats byte 8 of the response as a status that must be 0, and for
 * reads keeps every byte after the first 16 as the payload. The typed wrappers repeat that
 * exchange up to a caller-chosen number of times and sleep between tries. They turn big-endian
 * payload bytes into short or ushort values, or compare them with an awaited value. Failures reach
 * the caller in two ways: through Notice and through the returned OperateResult's Code and
 * Message.
 */
using System;
using System.Linq;
using System.Text;
using ObdeTec.Device.PLC.Siemens.S7;

namespace ObdeTec.Device.PLC.Siemens.FetchWrite
{
    public class PlcNetBinary : BaseTcpIp, IPlc
    {
        /// <summary>
        /// Passed to Send with IO_TIMES on every exchange. It is separate from the times and
        /// interval arguments of the typed methods, which control only the outer retry loops.
        /// </summary>
        private const int IO_INTERVAL = 300;

        private const int IO_TIMES = 10;

        public PlcNetBinary(string host, int port) : base(host, port)
        {
        }

        #region 数据交互

        /// <summary>
        /// Performs one read exchange and returns only the payload. Every failure becomes a Failure
        /// result with null Data, so callers never see an exception. Most failure paths also raise
        /// a Notice; a failed Open does not.
        /// </summary>
        private OperateResult<byte[]> read(Address address)
        {
            try
            {
                // Open runs before every exchange, so each read and write depends on the base
                // class being able to reuse or re-establish the link at that moment.
                var connRet = Open();
                if (connRet.Code != ResultCode.Success)
                {
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Failure,
                        Data = null,
                        Message = "无法打开PLC连接"
                    };
                }

                var request = Tools.BuildReadCommand(address);

                var response = Send(request, IO_INTERVAL, IO_TIMES);
                // A null response, or one too short to hold byte 8, counts as a failed exchange
                // just like a non-zero status byte. The status byte is only quoted in the message
                // when the response is long enough.
                if (response == null || response.Length < 9 || response[8] != 0)
                {
                    Notice(NoticeCode.IOError, $"PLC（{ID}）交互失败，错误代码：{(response != null && response.Length > 9 ? response[8].ToString() : "")}，请查阅西门子通讯手册");
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Failure,
                        Data = null,
                        Message = $"错误代码：{(response != null && response.Length > 9 ? response[8].ToString() : "")}，请查阅西门子通讯手册"
                    };
                }
                // The payload is the response minus its first 16 bytes, so an 18-byte response
                // gives 2 payload bytes and a 16-byte one gives an empty array. With 9 to 15 bytes
                // the array size is negative, which throws, and the catch below turns that into a
                // Failure.
                byte[] result = new byte[response.Length - 16];
                Array.Copy(response, 16, result, 0, result.Length);
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Success,
                    Data = result,
                    Message = string.Empty
                };
            }
            catch (Exception e)
            {
                // The whole exception text, stack trace included, becomes both the notice and the
                // returned Message.
                Notice(NoticeCode.Exception, $"PLC（{ID}）交互异常：{e}");
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = e.ToString()
                };
            }
        }

        /// <summary>
        /// Makes a single attempt with no retry. Only the concrete Address type is accepted; any
        /// other IAddress returns Failure before the connection is touched.
        /// </summary>
        public OperateResult<byte[]> Read(IAddress address, ushort length = 1)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = "地址类型有误"
                };
            }
            return read(temp);
        }

        /// <summary>
        /// Same sequence as read, except that the request builder can refuse the address or data
        /// and report why through errorMessage. A successful write returns no data, only Code
        /// Success.
        /// </summary>
        private OperateResult write(Address address, byte[] data)
        {
            try
            {
                var connRet = base.Open();
                if (connRet.Code != ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Failure,
                        Message = "PLC无法连接"
                    };
                }

                byte[] request;
                string errorMessage;
                request = Tools.BuildWriteCommand(address, data, out errorMessage);
                // A null request means the command could not be built. The reason is passed to
                // Notice and into the returned Message, and nothing is sent.
                if (request == null)
                {
                    Notice(NoticeCode.Failed,$"PLC（{ID}）构造写入指令失败：{errorMessage}");
                    return new OperateResult()
                    {
                        Code = ResultCode.Failure,
                        Message = $"构造写入指令失败：{errorMessage}"
                    };
                }

                var response = Send(request, IO_INTERVAL, IO_TIMES);

                // Uses the same status rule as read. The reply is only checked; no bytes are taken
                // from it.
                if (response == null || response.Length < 9 || response[8] != 0)
                {
                    Notice(NoticeCode.IOError, $"PLC（{ID}）交互失败，错误代码：{ (response != null && response.Length > 9 ? response[8].ToString() : "")}，请查阅西门子通讯手册");
                    return new OperateResult()
                    {
                        Code = ResultCode.Failure,
                        Message = $"错误代码：{ (response != null && response.Length > 9 ? response[8].ToString() : "")}，请查阅西门子通讯手册"
                    };
                }
                return new OperateResult()
                {
                    Code = ResultCode.Success,
                    Message = string.Empty
                };
            }
            catch (Exception e)
            {
                Notice(NoticeCode.Exception, $"PLC（{ID}）交互异常：{e}");
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = e.ToString()
                };
            }
        }

        /// <summary>
        /// Makes one write attempt with the address type check and no retry loop. The typed Write*
        /// methods add the retries.
        /// </summary>
        public OperateResult Write(IAddress address, byte[] data, bool isSerial = false)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误"
                };
            }
            return write(temp, data);
        }

        #endregion

        #region 读取数据

        /// <summary>
        /// Retries the read up to times tries. The first successful read with a non-empty payload
        /// ends the loop. With the defaults, a PLC that never answers costs 3 exchanges plus 3 ×
        /// 300 ms of sleep before Failure is returned.
        /// </summary>
        public OperateResult<bool> ReadBool(IAddress address, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误",
                };
            }

            // Out-of-range arguments are clamped rather than rejected: times of 0 or less still
            // allows one try, and an interval of 0 or less becomes 100 ms.
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = this.read(temp);
                // Any non-zero payload byte reads as true, so a word reads as true when either of
                // its bytes is set. A failed or empty read is retried, not returned.
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length > 0)
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Success,
                        Data = ret.Data.Any(b => b > 0),
                        Message = string.Empty,
                    };
                }

                // The sleep also follows the last failed try, so a total failure always waits
                // times × interval in addition to the exchange time.
                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "读取超时失败",
            };
        }

        /// <summary>
        /// Returns the signed value of the first two payload bytes and ignores any further bytes.
        /// Payload FF FE gives -2, because 0xFFFE cast to short is negative.
        /// </summary>
        public OperateResult<short> ReadShort(IAddress address, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<short>()
                {
                    Code = ResultCode.Failure,
                    Data = 0,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = this.read(temp);
                // Fewer than 2 payload bytes counts as a failed try. The payload is big-endian, so
                // payload 01 02 gives 258 (0x0102).
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length >= 2)
                {
                    return new OperateResult<short>()
                    {
                        Code = ResultCode.Success,
                        Data = (short) ((ret.Data[0] << 8) | ret.Data[1]),
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<short>()
            {
                Code = ResultCode.Failure,
                Data = 0,
                Message = "读取超时失败",
            };
        }

        /// <summary>
        /// Works like ReadShort but unsigned, so FF FE gives 65534 instead of -2.
        /// </summary>
        public OperateResult<ushort> ReadUShort(IAddress address, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<ushort>()
                {
                    Code = ResultCode.Failure,
                    Data = 0,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = this.read(temp);
                // The payload is big-endian, so payload FF 00 gives 65280.
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length >= 2)
                {
                    return new OperateResult<ushort>()
                    {
                        Code = ResultCode.Success,
                        Data = (ushort) ((ret.Data[0] << 8) | ret.Data[1]),
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<ushort>()
            {
                Code = ResultCode.Failure,
                Data = 0,
                Message = "读取超时失败",
            };
        }

        /// <summary>
        /// Returns the payload array exactly as read produced it. An empty payload counts as a
        /// failed try and is retried, not returned.
        /// </summary>
        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<byte[]>()
                {
                    Code = ResultCode.Failure,
                    Data = null,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = this.read(temp);
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length > 0)
                {
                    return new OperateResult<byte[]>()
                    {
                        Code = ResultCode.Success,
                        Data = ret.Data,
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<byte[]>()
            {
                Code = ResultCode.Failure,
                Data = null,
                Message = "读取超时失败",
            };
        }

        /// <summary>
        /// Polls until the address shows the awaited state or the tries run out. A read whose Code
        /// is Failure ends the wait at once with that read's message, without retrying. Only
        /// successful reads that do not match are retried. On timeout, Data is false.
        /// </summary>
        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                // Unlike the Read* methods, each try here either matches, aborts on a failed
                // exchange, or sleeps. So times bounds only the number of non-matching successful
                // reads.
                var ret = read(temp);
                if (ret != null && ret.Code == ResultCode.Failure)
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Failure,
                        Message = ret.Message,
                    };
                }
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length > 0)
                {
                    // Waiting for true matches any non-zero payload byte, while waiting for false
                    // needs them all 0. Data true means the awaited value was seen; it is not the
                    // value itself.
                    if (ret.Data.Any(b => b > 0) && waitValue == true)
                    {
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty,
                        };
                    }
                    else if (ret.Data.All(b => b == 0) && waitValue == false)
                    {
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty,
                        };
                    }
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<bool>()
            {
                Code = ResultCode.Failure,
                Data = false,
                Message = "等待信号超时失败",
            };
        }

        /// <summary>
        /// Polls for an exact signed match of the first two payload bytes. For example, a waitValue
        /// of -1 matches payload FF FF. As in WaitBool, a failed read ends the wait immediately.
        /// Data is true only when the value was seen.
        /// </summary>
        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = read(temp);
                if (ret != null && ret.Code == ResultCode.Failure)
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Failure,
                        Message = ret.Message,
                    };
                }
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length >= 2)
                {
                    // The comparison uses big-endian byte order.
                    if (waitValue == (short) ((ret.Data[0] << 8) | ret.Data[1]))
                    {
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty,
                        };
                    }
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<bool>()
            {
                Code = ResultCode.Success,
                Data = false,
                Message = "等待信号超时失败",
            };
        }

        /// <summary>
        /// Like WaitShort but compares unsigned, so a waitValue of 65535 matches payload FF FF.
        /// When the tries run out, Data is false and the message reports the timeout.
        /// </summary>
        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = read(temp);
                if (ret != null && ret.Code == ResultCode.Failure)
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Failure,
                        Message = ret.Message,
                    };
                }
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length >= 2)
                {
                    if (waitValue == (ushort) ((ret.Data[0] << 8) | ret.Data[1]))
                    {
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty,
                        };
                    }
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<bool>()
            {
                Code = ResultCode.Success,
                Data = false,
                Message = "等待信号超时失败",
            };
        }

        /// <summary>
        /// SequenceEqual compares the whole payload, so waitValue must have the same length as the
        /// read payload, in the same order. A null waitValue never matches, and the loop then runs
        /// until the tries are used up. An empty payload is never compared.
        /// </summary>
        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Data = false,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = read(temp);
                if (ret != null && ret.Code == ResultCode.Failure)
                {
                    return new OperateResult<bool>()
                    {
                        Code = ResultCode.Failure,
                        Message = ret.Message,
                    };
                }
                if (ret != null && ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length > 0)
                {
                    if (waitValue != null && waitValue.SequenceEqual(ret.Data))
                    {
                        return new OperateResult<bool>()
                        {
                            Code = ResultCode.Success,
                            Data = true,
                            Message = string.Empty,
                        };
                    }
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult<bool>()
            {
                Code = ResultCode.Success,
                Data = false,
                Message = "等待信号超时失败",
            };
        }

        #endregion

        #region 写入数据

        /// <summary>
        /// The payload is rebuilt on each try from the address's AddressLength, then written with
        /// the same retry and clamping rules as the Read* methods. Success is returned as soon as
        /// one write's Code is Success.
        /// </summary>
        public OperateResult WriteBool(IAddress address, bool data, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            
            for (int i = 0; i < times; i++)
            {
                byte[] externalData = null;
                // A Bit address gets one byte, 0x10 for true and 0x00 for false. A Word address
                // gets the two bytes of a ushort 1 or 0 high byte first, as the PLC holds its
                // words (00 01 or 00 00), and a Byte address the one byte 01 or 00.
                if (temp.AddressLength == AddressLength.Bit)
                {
                    externalData = new byte[] { data ? (byte) 0x10 : (byte) 0x00 };
                }
                else
                {
                    externalData = temp.AddressLength == AddressLength.Word ? new byte[] { 0, data ? (byte) 1 : (byte) 0 } : new byte[] { data ? (byte) 1 : (byte) 0 };
                }
                var ret = this.write(temp, externalData);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败",
            };
        }

        /// <summary>
        /// Writes the value in two's complement, high byte first, so -2 is sent as FF FE. Retries
        /// follow the same times and interval rules as the reads.
        /// </summary>
        public OperateResult WriteShort(IAddress address, short data, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                // The high byte goes first, so 0x0102 becomes 01 02.
                byte[] externalData = new byte[] { (byte) (data >> 8), (byte) data };

                var ret = this.write(temp, externalData);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败",
            };
        }

        /// <summary>
        /// Same framing as WriteShort, but no sign is involved: 65534 is sent as FF FE.
        /// </summary>
        public OperateResult WriteUShort(IAddress address, ushort data, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                // The high byte goes first here as well, so 258 becomes 01 02.
                byte[] externalData = new byte[] { (byte) (data >> 8), (byte) data };

                var ret = this.write(temp, externalData);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败",
            };
        }

        /// <summary>
        /// Sends data as given, without conversion or a length check in this method. A refused
        /// request or a failed exchange is retried like any other failure until times is used up.
        /// </summary>
        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 3, int interval = 300)
        {
            Address temp = address as Address;
            if (temp == null)
            {
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = "地址类型有误",
                };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;

            for (int i = 0; i < times; i++)
            {
                var ret = this.write(temp, data);
                if (ret != null && ret.Code == ResultCode.Success)
                {
                    return new OperateResult()
                    {
                        Code = ResultCode.Success,
                        Message = string.Empty,
                    };
                }

                System.Threading.Thread.Sleep(interval);
            }

            return new OperateResult()
            {
                Code = ResultCode.Failure,
                Message = "写入超时失败",
            };
        }

        #endregion
    }
}
