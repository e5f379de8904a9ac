/*
 * Implements the IPlc read, write and wait operations for Mewtocol commands on top of one abstract
 * transport, SendAndReceive, which derived classes bind to a serial port or a TCP link. Each
 * operation opens the link if needed and casts the IAddress to Address. It picks a command family
 * by AddressZone: coil commands for R, X and Y, data-register commands for D. It then builds the
 * command with Tools and DeviceId, sends it and decodes the reply with the matching Tools parser.
 * The read and typed write methods catch exceptions, report them through NoticeEvent and return a
 * Failure result. The isSerial path of Write, and WaitBytes given a null array, can throw to the
 * caller.
 */
using System;
using System.Linq;
using System.Text;

namespace ObdeTec.Device.PLC.Panasonic.Mewtocol
{
    /// <summary>
    /// 基于Mewtocol COM协议交互的PLC对象的基类
    /// </summary>
    public abstract class BaseMewtocol :  IPlc
    {
        /// <summary>
        /// 设备编号 用于兼容上位计算机连接多台PLC
        /// </summary>
        public byte DeviceId { get; set; } = 1;

        #region IPlc
        /// <summary>
        /// ID需要实现的地方
        /// </summary>
        public abstract string ID { get; set; }
        /// <summary>
        /// IsOpen需要实现的地方 
        /// </summary>
        public abstract bool IsOpen { get; }
        /// <summary>
        /// Close需要实现的地方
        /// </summary>
        public abstract OperateResult Close();
        /// <summary>
        /// Open需要实现的地方
        /// </summary>
        public abstract OperateResult<bool> Open();

        #endregion
        #region IPlcRead
        /// <summary>
        /// 需要由派生类实现的发送接收数据方法
        /// </summary>
        protected abstract string SendAndReceive(string cmd, int times, int interval);

        /// <summary>
        /// Reads length units starting at address. R, X and Y go through an RCC command and
        /// GetRCCValues; D goes through an RD command and GetRDValues. WaitBytes calls this with
        /// length set to half its expected byte count.
        /// </summary>
        public OperateResult<byte[]> Read(IAddress address, UInt16 length = 1) {
            try {
                // The link is opened on demand, so the first call after construction or after
                // Close reconnects. If Open fails, its message is returned and no command is sent.
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return new OperateResult<byte[]> {
                            Code = ResultCode.Failure,
                            Message = openResult.Message
                        };
                    }
                }
                string cmd;
                string resp;
                // as returns null for any other IAddress implementation. The next line then throws
                // NullReferenceException, which the catch turns into a notice and a Failure
                // result.
                var addr = address as Address;
                // A null AddressZone, as on an Address never given text, matches no case and
                // reaches the unsupported-address throw below.
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        // DeviceId is read at each call, so changing it affects the next command
                        // built.
                        cmd = Tools.CreateRCCCmd(addr, length, DeviceId);
                        // Timing is fixed at 200 and 10 regardless of the caller; this method has
                        // no parameters to change it.
                        resp = SendAndReceive(cmd, 200, 10);
                        // A null or empty reply is reported as a timeout without calling the
                        // parser.
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<byte[]> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            // The parser signals success through its return value and fills error
                            // otherwise; that text is appended to the fixed failure prefix.
                            if (Tools.GetRCCValues(resp, out data, out error)) {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Success,
                                    Data = data
                                };
                            } else {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        // length is passed through unchanged, and 0 is not rejected here.
                        cmd = Tools.CreateRDCmd(addr, length, DeviceId);
                        resp = SendAndReceive(cmd, 200, 10);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<byte[]> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRDValues(resp, out data, out error)) {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Success,
                                    Data = data
                                };
                            } else {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }                        
                }
                // Reached only for zones other than R, X, Y and D, including null; the catch below
                // turns the exception into a Failure result.
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } catch (Exception ex) {
                // Subscribers receive the full exception text including the stack trace, while the
                // returned result carries only ex.Message.
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult<byte[]> {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Reads one coil with the single-bit RCS command and passes times and interval on to
        /// SendAndReceive. D addresses are refused by an exception that the catch converts into a
        /// Failure result.
        /// </summary>
        public OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return new OperateResult<bool> {
                            Code = ResultCode.Failure,
                            Message = openResult.Message
                        };
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:                       
                        cmd = Tools.CreateRCSCmd(addr, DeviceId);
                        // Caller timing is passed on; PlcNet and PlcSerial replace values of 0 or
                        // less with 200 and 10.
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<bool> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            bool value;
                            string error;
                            if (Tools.GetRCSValues(resp, out value, out error)) {
                                return new OperateResult<bool> {
                                    Code = ResultCode.Success,
                                    Data = value
                                };
                            } else {
                                return new OperateResult<bool> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                    // D is refused before any command is built or sent.
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        throw new Exception(
                            string.Format(
                                Common.Resource.Resource1.DAreaAddrNotSupportOption,
                                address.AddressAscii
                            )
                        );
                }
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult<bool> {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Returns raw bytes for a single address. For D this is one RD unit as GetRDValues
        /// produced it. For R, X and Y it is a single bit read with RCS and returned as one byte: 1
        /// for on, 0 for off.
        /// </summary>
        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return new OperateResult<byte[]> {
                            Code = ResultCode.Failure,
                            Message = openResult.Message
                        };
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        // Always exactly one unit, whatever the caller needs.
                        cmd = Tools.CreateRDCmd(addr, 1, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<byte[]> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRDValues(resp, out data, out error)) {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Success,
                                    Data = data
                                };
                            } else {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        // Coils are read here as a single bit, while Read and ReadShort use RCC
                        // for the same zones.
                        cmd = Tools.CreateRCSCmd(addr, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<byte[]> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            bool value;
                            string error;
                            if (Tools.GetRCSValues(resp, out value, out error)) {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Success,
                                    Data = new byte[] { (value ? (byte)(1) : (byte)(0)) }
                                };
                            } else {
                                return new OperateResult<byte[]> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                }
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult<byte[]> {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Reads one unit and converts its first two bytes with BitConverter. For coils it uses the
        /// RCC command with length 1, not the single-bit RCS that ReadBool uses.
        /// </summary>
        public OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return new OperateResult<short> {
                            Code = ResultCode.Failure,
                            Message = openResult.Message
                        };
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        cmd = Tools.CreateRDCmd(addr, 1, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<short> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRDValues(resp, out data, out error)) {
                                // ToInt16 combines data[0] and data[1] in the host byte order. On
                                // a little-endian host {0x34, 0x12} gives 0x1234 and {0xFF, 0xFF}
                                // gives -1. Fewer than two bytes makes it throw, and the catch
                                // returns a Failure result.
                                return new OperateResult<short> {
                                    Code = ResultCode.Success,
                                    Data = BitConverter.ToInt16(data, 0)
                                };
                            } else {
                                return new OperateResult<short> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        cmd = Tools.CreateRCCCmd(addr, 1, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<short> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRCCValues(resp, out data, out error)) {
                                // Applies the same two-byte conversion to the RCC reply.
                                return new OperateResult<short> {
                                    Code = ResultCode.Success,
                                    Data = BitConverter.ToInt16(data, 0)
                                };
                            } else {
                                return new OperateResult<short> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                }
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult<short> {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Follows the same path as ReadShort but converts with ToUInt16, so {0xFF, 0xFF} gives
        /// 65535 instead of -1.
        /// </summary>
        public OperateResult<UInt16> ReadUShort(IAddress address, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return new OperateResult<UInt16> {
                            Code = ResultCode.Failure,
                            Message = openResult.Message
                        };
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        cmd = Tools.CreateRDCmd(addr, 1, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<UInt16> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRDValues(resp, out data, out error)) {
                                return new OperateResult<UInt16> {
                                    Code = ResultCode.Success,
                                    Data = BitConverter.ToUInt16(data, 0)
                                };
                            } else {
                                return new OperateResult<UInt16> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        cmd = Tools.CreateRCCCmd(addr, 1, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        if (string.IsNullOrEmpty(resp)) {
                            return new OperateResult<UInt16> {
                                Code = ResultCode.Failure,
                                Message = "接受PLC响应超时"
                            };
                        } else {
                            byte[] data;
                            string error;
                            if (Tools.GetRCCValues(resp, out data, out error)) {
                                return new OperateResult<UInt16> {
                                    Code = ResultCode.Success,
                                    Data = BitConverter.ToUInt16(data, 0)
                                };
                            } else {
                                return new OperateResult<UInt16> {
                                    Code = ResultCode.Failure,
                                    Message = "PLC交互失败:"+error
                                };
                            }
                        }
                }
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult<UInt16> {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Polls ReadBool until it returns waitValue, up to times reads with interval milliseconds
        /// of sleep between them. A failed read ends the wait at once with Code Failure. Running
        /// out of tries returns Success with Data false, so callers must check Data, not only Code.
        /// Example: with times 200 and interval 10, a value that never matches costs about 2
        /// seconds of sleep plus the time of every read.
        /// </summary>
        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 200, int interval = 10) {
            // A times value of 0 or less skips the loop and returns Success with Data false
            // without reading.
            for (int i = 0; i < times; i++) {
                // The inner read uses ReadBool's default times and interval. This method's
                // parameters control only the polling loop.
                var result = ReadBool(address);
                if (result.Code == ResultCode.Success) {
                    if (result.Data == waitValue) {
                        return new OperateResult<bool> {
                            Code = ResultCode.Success,
                            Data = true
                        };
                    }
                } else {
                    return new OperateResult<bool> {
                        Code = ResultCode.Failure,
                        Message = result.Message
                    };
                }                
                // Sleeps after every non-matching read, including the last one before giving up.
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool> {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Polls Read until the returned bytes equal waitValue element by element. A failed read or
        /// exhausted tries end it the same way as in WaitBool.
        /// </summary>
        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 200, int interval = 10) {
            // ToArray copies the array, so changes to the caller's array during the wait do not
            // affect the comparison. A null array throws ArgumentNullException here, outside any
            // catch.
            waitValue = waitValue.ToArray();
            for (int i = 0; i < times; i++) {
                // Requests waitValue.Length / 2 units, so a 4-byte target reads 2 units. Integer
                // division rounds an odd length down, and a 1-byte target requests 0 units.
                var result = Read(address, (ushort)(waitValue.Length / 2));
                if (result.Code == ResultCode.Success) {
                    var flag = true;
                    // A reply whose length differs from waitValue never counts as a match,
                    // whatever its contents.
                    if (result.Data.Length == waitValue.Length) {
                        for (int j = 0; j < result.Data.Length; j++) {
                            if (result.Data[j] != waitValue[j]) {
                                flag = false;
                                break;
                            }
                        }
                    } else {
                        flag = false;
                    }
                    if (flag) {
                        return new OperateResult<bool> {
                            Code = ResultCode.Success,
                            Data = true
                        };
                    }
                } else {
                    return new OperateResult<bool> {
                        Code = ResultCode.Failure,
                        Message = result.Message
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool> {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Polls the same way as WaitBool, comparing the value from ReadShort, which runs with its
        /// default timing.
        /// </summary>
        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 200, int interval = 10) {
            for (int i = 0; i < times; i++) {
                var result = ReadShort(address);
                if (result.Code == ResultCode.Success) {
                    if (result.Data == waitValue) {
                        return new OperateResult<bool> {
                            Code = ResultCode.Success,
                            Data = true
                        };
                    }
                } else {
                    return new OperateResult<bool> {
                        Code = ResultCode.Failure,
                        Message = result.Message
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool> {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Polls the same way as WaitShort, comparing the unsigned value from ReadUShort.
        /// </summary>
        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 200, int interval = 10) {
            for (int i = 0; i < times; i++) {
                var result = ReadUShort(address);
                if (result.Code == ResultCode.Success) {
                    if (result.Data == waitValue) {
                        return new OperateResult<bool> {
                            Code = ResultCode.Success,
                            Data = true
                        };
                    }
                } else {
                    return new OperateResult<bool> {
                        Code = ResultCode.Failure,
                        Message = result.Message
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool> {
                Code = ResultCode.Success,
                Data = false
            };
        }
        #endregion
        
        #region IPlcWrite
        /// <summary>
        /// With isSerial false, data goes to WriteBytes unchanged. With isSerial true, the data
        /// size is checked per zone and one typed value is written. R, X and Y need exactly one
        /// byte, written as a bool. D needs exactly two bytes, written as a UInt16. The open check,
        /// the cast and the length checks sit outside any try, so an invalid cast or a wrong length
        /// throws to the caller instead of returning a result.
        /// </summary>
        public OperateResult Write(IAddress address, byte[] data,bool isSerial=false) {
            if (!IsOpen) {
                var openResult = Open();
                if (openResult.Code == ResultCode.Failure) {
                    return openResult;
                }
            }
            if (isSerial) {
                switch (((Address)address).AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        if (data.Length != 1) {
                            throw new Exception(
                                Common.Resource.Resource.DataLenNotMeet
                            );
                        }
                        // Any nonzero byte writes true: {0x02} writes true and {0x00} writes
                        // false.
                        return WriteBool(address, data[0] > 0);
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        if (data.Length != 2) {
                            throw new Exception(
                                Common.Resource.Resource.DataLenNotMeet
                            );
                        }
                        // WriteUShort turns the value back into bytes with GetBytes, and that
                        // reverses ToUInt16 on any host. So the two bytes reach CreateWDCmd in
                        // their original order; for example, {0x34, 0x12} arrives as {0x34, 0x12}.
                        return WriteUShort(address, BitConverter.ToUInt16(data, 0));
                }
                throw new Exception(
                    string.Format(
                        Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                        address.AddressAscii
                    )
                );
            } else {
                return WriteBytes(address, data);
            }            
        }
        /// <summary>
        /// Writes one bit. For R, X and Y a WCS command sets the coil. For D the value is written
        /// as a whole two-byte value through WD. Only CheckRespon decides whether the write counts
        /// as a success.
        /// </summary>
        public OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return openResult;
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        // Example: true sends {0x01, 0x00} and false sends {0x00, 0x00}.
                        cmd = Tools.CreateWDCmd(addr, new byte[] { (data ? (byte)(1) : (byte)(0)), 0x00 }, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        cmd = Tools.CreateWCSCmd(addr, data, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    default:
                        throw new Exception(
                            string.Format(
                                Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                                address.AddressAscii
                            )
                        );
                }
                string error;
                // Unlike the read methods, a null or empty reply is not turned into a timeout
                // message here. It goes to CheckRespon like any other reply, and the result
                // carries whatever error CheckRespon reports.
                if (Tools.CheckRespon(resp, out error)) {
                    return new OperateResult {
                        Code = ResultCode.Success
                    };
                } else {
                    return new OperateResult {
                        Code = ResultCode.Failure,
                        Message = error
                    };
                }
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Sends data as given: WD for D, WCC for R, X and Y. Its length is not checked here; Tools
        /// builds the command from the whole array.
        /// </summary>
        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return openResult;
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        cmd = Tools.CreateWDCmd(addr, data, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        // WCC takes the raw bytes here, while WriteBool uses the single-bit WCS
                        // for the same zones.
                        cmd = Tools.CreateWCCCmd(addr, data, DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    default:
                        throw new Exception(
                            string.Format(
                                Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                                address.AddressAscii
                            )
                        );
                }
                string error;
                if (Tools.CheckRespon(resp, out error)) {
                    return new OperateResult {
                        Code = ResultCode.Success
                    };
                } else {
                    return new OperateResult {
                        Code = ResultCode.Failure,
                        Message = error
                    };
                }
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Writes the two bytes from BitConverter.GetBytes, which follow the host byte order. On a
        /// little-endian host 0x1234 becomes {0x34, 0x12} and -1 becomes {0xFF, 0xFF}. D gets them
        /// through WD.
        /// </summary>
        public OperateResult WriteShort(IAddress address, Int16 data, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return openResult;
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        cmd = Tools.CreateWDCmd(addr, BitConverter.GetBytes(data), DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        // Coil zones receive the same two bytes through WCC.
                        cmd = Tools.CreateWCCCmd(addr, BitConverter.GetBytes(data), DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    default:
                        throw new Exception(
                            string.Format(
                                Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                                address.AddressAscii
                            )
                        );
                }
                string error;
                if (Tools.CheckRespon(resp, out error)) {
                    return new OperateResult {
                        Code = ResultCode.Success
                    };
                } else {
                    return new OperateResult {
                        Code = ResultCode.Failure,
                        Message = error
                    };
                }
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Works like WriteShort for unsigned values. The isSerial path of Write ends here for D
        /// addresses.
        /// </summary>
        public OperateResult WriteUShort(IAddress address, UInt16 data, int times = 200, int interval = 10) {
            try {
                if (!IsOpen) {
                    var openResult = Open();
                    if (openResult.Code == ResultCode.Failure) {
                        return openResult;
                    }
                }
                string cmd;
                string resp;
                var addr = address as Address;
                switch (addr.AddressZone) {
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.D:
                        cmd = Tools.CreateWDCmd(addr, BitConverter.GetBytes(data), DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.R:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.Y:
                    case ObdeTec.Device.PLC.Panasonic.AddressZone.X:
                        cmd = Tools.CreateWCCCmd(addr, BitConverter.GetBytes(data), DeviceId);
                        resp = SendAndReceive(cmd, times, interval);
                        break;
                    default:
                        throw new Exception(
                            string.Format(
                                Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                                address.AddressAscii
                            )
                        );
                }
                string error;
                if (Tools.CheckRespon(resp, out error)) {
                    return new OperateResult {
                        Code = ResultCode.Success
                    };
                } else {
                    return new OperateResult {
                        Code = ResultCode.Failure,
                        Message = error
                    };
                }
            } catch (Exception ex) {
                Notice(this, new NoticeEventArgs {
                    Code = NoticeCode.Exception,
                    Message = ex.ToString()
                });
                return new OperateResult {
                    Code = ResultCode.Failure,
                    Message = ex.Message
                };
            }
        }
        #endregion

        /// <summary>
        /// Carries the exception reports from this class, plus the notices that PlcNet and
        /// PlcSerial forward from their connection objects.
        /// </summary>
        public event EventHandler<NoticeEventArgs> NoticeEvent;
        /// <summary>
        /// Raises NoticeEvent only when a handler is attached; with none, the notice is dropped.
        /// The sender is passed through unchanged, so forwarded notices keep the connection object
        /// as sender.
        /// </summary>
        protected void Notice(object sender, NoticeEventArgs e) {
            if (NoticeEvent != null) {
                NoticeEvent(sender, e);
            }
        }
    }
}
