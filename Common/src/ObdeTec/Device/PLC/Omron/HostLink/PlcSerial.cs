/*
 * Reads and writes PLC memory over a serial port through one pipeline. The public methods cast the
 * IAddress to the HostLink Address, and read or write gets the core command bytes from Tools.
 * buildCommand then wraps their hex text in an ASCII frame with a station, header fields and an
 * XOR check code, Send exchanges the frame with the device, and checkResult validates the reply
 * and decodes its payload. Every failure becomes an OperateResult with Failure and a message, and
 * failures inside read and write, other than a failed Open, are also reported through Notice. The
 * typed helpers retry or poll this pipeline, sleeping between tries, and convert between the PLC's
 * byte order and .NET numbers. Station, ResponseTimeout, ICF, DA2, SA2 and SID are read on every
 * frame, so a change to any of them applies to all later exchanges.
 */
using ObdeTec.Device.PLC.Communal;
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace ObdeTec.Device.PLC.Omron.HostLink
{
    public class PlcSerial : BaseSerial, IPlc
    {
        /// <summary>
        /// 交互休眠时间
        /// </summary>
        private const int IO_INTERVAL = 300;

        /// <summary>
        /// 交互次数
        /// </summary>
        private const int IO_TIMES = 10;


        /// <summary>
        /// Copied as one raw byte into frame position 5 rather than turned into two hex characters
        /// like the fields after it, so it fills a single character of the frame.
        /// </summary>
        public byte ResponseTimeout = 0x30;
        /// <summary>
        /// Rendered as two uppercase hex characters at positions 1 and 2, so the default 0 becomes
        /// "00".
        /// </summary>
        public byte Station = 0x00;
        /// <summary>
        /// ICF, DA2, SA2 and SID each go into the frame as two uppercase hex characters, at
        /// positions 6-7, 8-9, 10-11 and 12-13, and this class never checks or changes them.
        /// </summary>
        public byte ICF { get; set; }
        public byte DA2 { get; set; }
        public byte SA2 { get; set; }
        public byte SID { get; set; }
        public PlcSerial(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits)
                    : base(portName, baudRate, dataBits, parity, stopBits)
        {
        }

        /// <summary>
        /// 构建完整指令
        /// </summary>
        /// <param name="cmd">基本指令</param>
        /// <param name="errorMessage">错误信息</param>
        /// <returns>返回构建后的命令</returns>
        private byte[] buildCommand(byte[] cmd, out string errorMessage)
        {
            //默认值
            errorMessage = string.Empty;
            // For an encoded command of n characters the frame is n + 18 bytes: '@', station
            // (1-2), 'F' 'A' (3-4), ResponseTimeout (5), ICF, DA2, SA2 and SID (6-13), the command
            // (14 to n+13), FCS (n+14, n+15), '*' and CR. Any exception, such as one from the hex
            // conversion, becomes a null return with its text in errorMessage.
            try
            {
                //编码为ASCII
                cmd = Encoding.ASCII.GetBytes(cmd.BytesToStringHex());
                //构建命令数组
                var cmds = new byte[cmd.Length + 18];

                cmds[0] = 0x40;
                var station = Encoding.ASCII.GetBytes(Station.ToString("X2"));
                cmds[1] = station[0];
                cmds[2] = station[1];

                //命令头
                cmds[3] = 0x46; //'F'
                cmds[4] = 0x41; //'A'

                //响应等待时间
                cmds[5] = ResponseTimeout;

                //ICF
                var icf = Encoding.ASCII.GetBytes(ICF.ToString("X2"));
                cmds[6] = icf[0];
                cmds[7] = icf[1];

                //DA2
                var da2 = Encoding.ASCII.GetBytes(DA2.ToString("X2"));
                cmds[8] = da2[0];
                cmds[9] = da2[1];

                //SA2
                var sa2 = Encoding.ASCII.GetBytes(SA2.ToString("X2"));
                cmds[10] = sa2[0];
                cmds[11] = sa2[1];

                //SID
                var sid = Encoding.ASCII.GetBytes(SID.ToString("X2"));
                cmds[12] = sid[0];
                cmds[13] = sid[1];

                // The copy at offset 14 ends at Length - 5, so it never overlaps the terminator or
                // the FCS slots written around it.
                cmds[cmds.Length - 2] = 0x2A; // *
                cmds[cmds.Length - 1] = 0x0D; // CR

                cmd.CopyTo(cmds, 14);

                //计算FCS
                var FCS = (int)cmds[0];
                // The check code is the XOR of every byte from '@' through the last command
                // character, and the loop stops before the FCS slots, '*' and CR. For n = 8 the
                // frame is 26 bytes and bytes 0-21 are folded in.
                for (int index = 1; index < cmds.Length - 4; index++)
                {
                    FCS ^= cmds[index];
                }
                // The XOR always fits in one byte and is written as two uppercase hex characters,
                // so 0x5A becomes '5' then 'A'.
                var fcs = Encoding.ASCII.GetBytes(((byte)FCS).ToString("X2"));
                cmds[cmds.Length - 4] = fcs[0];
                cmds[cmds.Length - 3] = fcs[1];

                return cmds;
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
                return null;
            }
        }

        /// <summary>
        /// 解析读指令的返回数据
        /// </summary>
        /// <param name="response">指令的响应数据</param>
        /// <param name="result">解析后的数据</param>
        /// <param name="errorMessage">解析过程发生的错误信息</param>
        /// <returns>解析是否成功</returns>
        public bool checkResult(byte[] response, out byte[] result, out string errorMessage)
        {
            result = null;
            errorMessage = string.Empty;
            // A reply needs at least 27 bytes to be accepted, 23 before the payload and 4 after
            // it, and a null reply fails here as well.
            if (response == null || response.Length < 27)
            {
                result = null;
                errorMessage = "数据接收异常";
                return false;
            }
            // The four characters at offsets 19-22 are parsed as a decimal number, and any value
            // above zero is reported as an error code. Text that is not a decimal number throws
            // FormatException, which this method does not catch and which ends up in the try block
            // of read or write.
            var resp = Convert.ToInt32(Encoding.ASCII.GetString(response, 19, 4));
            if (resp > 0)
            {
                result = null;
                errorMessage = "错误码：" + resp;
                return false;
            }
            // A reply of exactly 27 bytes succeeds with result still null, and the helpers that
            // require data count that as a failed try. Otherwise the characters from offset 23 up
            // to the last four are decoded as hex, so a 31-byte reply yields the 4 characters at
            // offsets 23-26.
            if (response.Length > 27)
            {
                result = Encoding.ASCII.GetString(response, 23, response.Length - 27).StringHexToBytes();
            }
            return true;
        }


        /// <summary>
        /// Makes one attempt: it opens the port, builds the core read command through Tools, frames
        /// it, sends it and decodes the reply. A failure at any step returns Failure with a message
        /// and skips the later steps, and any exception is caught, reported through Notice and
        /// returned as Failure.
        /// </summary>
        private OperateResult<byte[]> read(Address address, ushort length = 1)
        {
            try
            {
                // Open's result is checked before every exchange, and a failure here is returned
                // without a Notice.
                if (Open().Code != ResultCode.Success)
                {
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC" + ID + "无法打开连接" };
                }
                string errorMessage;
                var cmd = Tools.BuildReadCommand(address, length, out errorMessage);
                if (cmd == null)
                {
                    Notice(NoticeCode.Exception, "PLC（" + ID + "）构造基础读指令失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）构造基础读指令失败：" + errorMessage };
                }
                var command = buildCommand(cmd, out errorMessage);
                if (command == null)
                {
                    Notice(NoticeCode.Exception, "PLC（" + ID + "）构造完整指令失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）构造完整指令失败：" + errorMessage };
                }
                var response = Send(command, IO_INTERVAL, IO_TIMES);
                byte[] data = null;
                if (!checkResult(response, out data, out errorMessage))
                {
                    Notice(NoticeCode.IOError, "PLC（" + ID + "）交互失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）交互失败：" + errorMessage };
                }
                return new OperateResult<byte[]>() { Code = ResultCode.Success, Data = data, Message = string.Empty };
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.Exception, "PLC（" + ID + "）交互异常：" + ex.ToString());
                return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）交互异常：" + ex.ToString() };
            }
        }


        /// <summary>
        /// Rejects any address other than the HostLink Address before doing any I/O, then returns
        /// read's payload as it is, which can be null when the reply carried no data.
        /// </summary>
        public OperateResult<byte[]> Read(IAddress address, ushort length = 1)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "地址类型有误" };
            }
            return read(pAddress, length);
        }


        /// <summary>
        /// Mirrors read but uses Tools.BuildWriteCommand and ignores the decoded reply payload.
        /// Only checkResult's pass or fail counts, so the write succeeds when the reply's status
        /// number is not above zero.
        /// </summary>
        private OperateResult write(Address address, byte[] data)
        {
            try
            {
                if (Open().Code != ResultCode.Success)
                {
                    return new OperateResult() { Code = ResultCode.Failure, Message = "PLC无法连接" };
                }
                string errorMessage;
                var cmd = Tools.BuildWriteCommand(address, data, out errorMessage);
                if (cmd == null)
                {
                    Notice(NoticeCode.Exception, "PLC（" + ID + "）构造基础写指令失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）构造基础写指令失败：" + errorMessage };
                }
                var command = buildCommand(cmd, out errorMessage);
                if (command == null)
                {
                    Notice(NoticeCode.Exception, "PLC（" + ID + "）构造完整指令失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）构造完整指令失败：" + errorMessage };
                }
                var response = Send(command, IO_INTERVAL, IO_TIMES);
                byte[] result = null;
                if (!checkResult(response, out result, out errorMessage))
                {
                    Notice(NoticeCode.IOError, "PLC（" + ID + "）交互失败：" + errorMessage);
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "PLC（" + ID + "）交互失败：" + errorMessage };
                }
                return new OperateResult() { Code = ResultCode.Success, Message = string.Empty };
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.Exception, "PLC（" + ID + "）交互异常：" + ex.ToString());
                return new OperateResult() { Code = ResultCode.Failure, Message = "PLC（" + ID + "）交互异常：" + ex.ToString() };
            }
        }

        /// <summary>
        /// Makes a single write attempt after the address type check, and leaves retrying to
        /// WriteBytes and the other typed writers.
        /// </summary>
        public OperateResult Write(IAddress address, byte[] data, bool isSerial = false)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }
            return write(pAddress, data);
        }


        /// <summary>
        /// Retries read up to times attempts and sleeps interval ms after each failed one,
        /// including the last, so the defaults allow 200 attempts and 2 s of sleep plus I/O time.
        /// Only the first payload byte decides the value, and any non-zero byte gives true.
        /// </summary>
        public OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "地址类型有误" };
            }

            // Non-positive arguments are replaced rather than rejected: times 0 becomes one
            // attempt, and interval 0 becomes 100 ms rather than the default 10.
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = read(pAddress);
                if (res != null && res.Code == ResultCode.Success && res.Data != null && res.Data.Length > 0)
                {
                    return new OperateResult<bool>() { Code = ResultCode.Success, Data = res.Data[0] > 0, Message = string.Empty };
                }
                Thread.Sleep(interval);
            }
            return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "读取超时失败" };
        }

        /// <summary>
        /// Needs at least two payload bytes. The whole array is reversed in place and its first two
        /// bytes are read, so on a little-endian host the payload [0x12, 0x34] gives 0x1234, and a
        /// payload [A, B, C, D] would give C*256 + D from its last two bytes.
        /// </summary>
        public OperateResult<ushort> ReadUShort(IAddress address, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<ushort>() { Code = ResultCode.Failure, Data = 0, Message = "地址类型有误" };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = read(pAddress);
                if (res != null && res.Code == ResultCode.Success && res.Data != null && res.Data.Length >= 2)
                {
                    Array.Reverse(res.Data);
                    return new OperateResult<ushort>() { Code = ResultCode.Success, Data = BitConverter.ToUInt16(res.Data, 0), Message = string.Empty };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<ushort>() { Code = ResultCode.Failure, Data = 0, Message = "读取超时失败" };
        }

        /// <summary>
        /// Polls until the value, decoded the same way as in ReadUShort, equals waitValue. A failed
        /// read and a mismatch each use up one attempt, and the defaults of 10 attempts with 100 ms
        /// sleeps allow about 1 s plus I/O time.
        /// </summary>
        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 10, int interval = 100)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "地址类型有误" };
            }
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = read(pAddress);
                if (res != null && res.Code == ResultCode.Success && res.Data != null && res.Data.Length >= 2)
                {
                    Array.Reverse(res.Data);
                    if (waitValue == BitConverter.ToUInt16(res.Data, 0))
                    {
                        return new OperateResult<bool>() { Code = ResultCode.Success, Data = true, Message = string.Empty };
                    }
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "等待信号超时失败" };
        }

        /// <summary>
        /// Sends the one-byte payload 0x01 or 0x00 and repeats the whole write until one attempt
        /// succeeds or all attempts are used up.
        /// </summary>
        public OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }

            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = write(pAddress, data ? new byte[] { 0x01 } : new byte[] { 0x00 });
                if (res != null && res.Code == ResultCode.Success)
                {
                    return new OperateResult() { Code = ResultCode.Success, Message = string.Empty };
                }
                Thread.Sleep(interval);
            }
            return new OperateResult() { Code = ResultCode.Failure, Message = "写入超时失败" };
        }

        /// <summary>
        /// Converts the value to big-endian before writing on a little-endian host: 0x1234 becomes
        /// [0x34, 0x12] from BitConverter and then [0x12, 0x34] after the reversal, which matches
        /// how ReadUShort decodes it.
        /// </summary>
        public OperateResult WriteUShort(IAddress address, ushort data, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var dataBytes = BitConverter.GetBytes(data);
                Array.Reverse(dataBytes);
                var res = write(pAddress, dataBytes);
                if (res != null && res.Code == ResultCode.Success)
                {
                    return new OperateResult() { Code = ResultCode.Success, Message = string.Empty };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult() { Code = ResultCode.Failure, Message = "写入超时失败" };
        }

        /// <summary>
        /// Reuses ReadUShort and reinterprets the 16 bits, so 0xFFFF becomes -1. On failure Data is
        /// 0, and Code and Message come from ReadUShort.
        /// </summary>
        public OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10)
        {
            var res = ReadUShort(address, times, interval);
            return new OperateResult<short>() { Code = res.Code, Data = (short)res.Data, Message = res.Message };
        }

        /// <summary>
        /// Retries read until it gets a non-null payload of any length and returns that result
        /// object itself, so a 27-byte reply with no payload counts as a failed attempt.
        /// </summary>
        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "地址类型有误" };
            }
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = read(pAddress);
                if (res != null && res.Code == ResultCode.Success && res.Data != null)
                {
                    return res;
                }
                Thread.Sleep(interval);
            }
            return new OperateResult<byte[]>() { Code = ResultCode.Failure, Data = null, Message = "读取超时失败" };
        }

        /// <summary>
        /// Waits for the first payload byte to be exactly 0x01 or 0x00, so unlike in ReadBool a
        /// byte such as 0x02 does not match true.
        /// </summary>
        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 10, int interval = 100)
        {
            return WaitBytes(address, new byte[] { (byte)(waitValue ? 0x01 : 0x00) }, times, interval);
        }

        /// <summary>
        /// The cast keeps the bit pattern, so waiting for -1 waits for the value 0xFFFF as decoded
        /// by WaitUShort.
        /// </summary>
        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 10, int interval = 100)
        {
            return WaitUShort(address, (ushort)waitValue, times, interval);
        }

        /// <summary>
        /// Compares only the first waitValue.Length bytes of the payload, so a longer payload can
        /// still match. A payload shorter than waitValue counts as a failed attempt, and an empty
        /// waitValue matches on the first successful read.
        /// </summary>
        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 10, int interval = 100)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "地址类型有误" };
            }
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = read(pAddress);
                if (res != null && res.Code == ResultCode.Success && res.Data != null && res.Data.Length >= waitValue.Length)
                {
                    bool same = true;
                    for (int i = 0; i < waitValue.Length; i++)
                    {
                        same &= res.Data[i] == waitValue[i];
                    }
                    if (same)
                    {
                        return new OperateResult<bool>() { Code = ResultCode.Success, Data = true, Message = string.Empty };
                    }
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "等待信号超时失败" };
        }

        /// <summary>
        /// Reinterprets the bits as ushort, so -2 is sent as 0xFFFE in big-endian order through
        /// WriteUShort.
        /// </summary>
        public OperateResult WriteShort(IAddress address, short data, int times = 200, int interval = 10)
        {
            return WriteUShort(address, (ushort)data, times, interval);
        }

        /// <summary>
        /// Passes data unchanged to write and retries until one write succeeds, using the same
        /// argument fallbacks and the same sleep after each failure as the other helpers.
        /// </summary>
        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10)
        {
            var pAddress = address as Address;
            if (pAddress == null)
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }
            if (times <= 0) times = 1;
            if (interval <= 0) interval = 100;
            for (int index = 0; index < times; index++)
            {
                var res = write(pAddress, data);
                if (res != null && res.Code == ResultCode.Success)
                {
                    return new OperateResult() { Code = ResultCode.Success, Message = string.Empty };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult() { Code = ResultCode.Failure, Message = "写入超时失败" };
        }
    }
}
