/*
 * Drives a PLC over TCP with text commands. Each exchange opens the connection, sends a command
 * ending in CR, and passes the reply, which ends in CRLF, through Tools.CheckResponse. Read sends
 * a plain bit read when Tools classifies the address as a bit device, and otherwise a hex word
 * read. The typed read and wait methods poll through Read at fixed intervals. Writes become a WRS
 * hex command, or ST/RS for bit devices, repeated by retry until one succeeds.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace ObdeTec.Device.PLC.Keyence
{
    /// <summary>
    /// KV series over TCP with the upper-link ASCII commands (see Tools). Word data goes through
    /// the hex format (.H), so Read and Write handle raw bytes like the other drivers; bit devices
    /// read as "0"/"1" and are written with ST/RS.
    /// </summary>
    public class PlcNetAscii : BaseTcpIp, IPlc
    {
        /// <summary>
        /// Passed to SendString as the interval and count for a single command exchange; Write also
        /// reuses IO_INTERVAL as its retry pause.
        /// </summary>
        private const int IO_INTERVAL = 300;
        private const int IO_TIMES = 10;

        public PlcNetAscii(string host, int port) : base(host, port) { }

        /// <summary>
        /// Catches every exception, so callers only ever see a result. A null from CheckResponse is
        /// reported as an IOError notice, and exceptions as an Exception notice, each carrying the
        /// reason as Message.
        /// </summary>
        private OperateResult<string> command(string cmd)
        {
            try
            {
                if (Open().Code != ResultCode.Success)
                {
                    return new OperateResult<string>() { Code = ResultCode.Failure, Message = "无法打开PLC连接" };
                }
                string errorMessage;
                var text = Tools.CheckResponse(SendString(cmd + "\r", "\r\n", IO_INTERVAL, IO_TIMES), out errorMessage);
                if (text == null)
                {
                    Notice(NoticeCode.IOError, "PLC（" + ID + "）交互失败：" + errorMessage);
                    return new OperateResult<string>() { Code = ResultCode.Failure, Message = errorMessage };
                }
                return new OperateResult<string>() { Code = ResultCode.Success, Data = text, Message = string.Empty };
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.Exception, "PLC（" + ID + "）交互异常：" + ex.ToString());
                return new OperateResult<string>() { Code = ResultCode.Failure, Message = ex.Message };
            }
        }

        /// <summary>
        /// The address type is checked before anything is sent. A successful exchange whose reply
        /// is anything but "OK" is turned into a failure that carries the raw reply.
        /// </summary>
        private OperateResult write(IAddress address, string cmd)
        {
            if (!(address is Address))
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }
            var ret = command(cmd);
            if (ret.Code == ResultCode.Success && ret.Data != "OK")
            {
                return new OperateResult() { Code = ResultCode.Failure, Message = "PLC响应有误:" + ret.Data };
            }
            return new OperateResult() { Code = ret.Code, Message = ret.Message };
        }

        /// <summary>
        /// length counts devices, not bytes: bits for bit devices, words for the rest.
        /// </summary>
        public OperateResult<byte[]> Read(IAddress address, ushort length = 1)
        {
            var add = address as Address;
            if (add == null)
            {
                return new OperateResult<byte[]>() { Code = ResultCode.Failure, Message = "地址类型有误" };
            }
            if (Tools.IsBitDevice(add))
            {
                var bits = command("RDS " + add.AddressAscii + " " + length);
                if (bits.Code != ResultCode.Success)
                {
                    return new OperateResult<byte[]>() { Code = ResultCode.Failure, Message = bits.Message };
                }
                // The reply is split on spaces and each token maps to one byte, "1" to 1 and
                // anything else to 0, so "1 0 1" becomes {1, 0, 1}.
                return new OperateResult<byte[]>() { Code = ResultCode.Success, Data = bits.Data.Split(' ').Select(b => (byte)(b == "1" ? 1 : 0)).ToArray() };
            }
            // Appending .H asks for the words in hex, which Tools.WordsHexToBytes then turns into
            // bytes.
            var ret = command("RDS " + add.AddressAscii + ".H " + length);
            if (ret.Code != ResultCode.Success)
            {
                return new OperateResult<byte[]>() { Code = ResultCode.Failure, Message = ret.Message };
            }
            return new OperateResult<byte[]>() { Code = ResultCode.Success, Data = Tools.WordsHexToBytes(ret.Data.Split(' ')) };
        }

        public OperateResult Write(IAddress address, byte[] data, bool isSerial = false)
        {
            // Makes a single attempt, pausing IO_INTERVAL once if it fails.
            return WriteBytes(address, data, 1, IO_INTERVAL);
        }

        /// <summary>Reads until a read succeeds or times runs out.</summary>
        private OperateResult<byte[]> readRetry(IAddress address, ushort length, int times, int interval)
        {
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            var ret = new OperateResult<byte[]>() { Code = ResultCode.Failure, Message = "读取超时失败" };
            for (int i = 0; i < times; i++)
            {
                ret = Read(address, length);
                // An empty or null payload counts as a failure and is retried. After the last
                // failed attempt it still sleeps once, then returns that attempt's result.
                if (ret.Code == ResultCode.Success && ret.Data != null && ret.Data.Length > 0)
                {
                    return ret;
                }
                Thread.Sleep(interval);
            }
            return ret;
        }

        public OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10)
        {
            var ret = readRetry(address, 1, times, interval);
            // Only the first byte is tested. With the defaults of 200 tries 10 ms apart, it gives
            // up after about 2 s.
            return new OperateResult<bool>() { Code = ret.Code, Data = ret.Code == ResultCode.Success && ret.Data[0] > 0, Message = ret.Message };
        }

        public OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10)
        {
            var ret = readRetry(address, 1, times, interval);
            // On success the first two bytes are decoded in the machine's byte order.
            return new OperateResult<short>() { Code = ret.Code, Data = ret.Code == ResultCode.Success ? BitConverter.ToInt16(ret.Data, 0) : (short)0, Message = ret.Message };
        }

        public OperateResult<ushort> ReadUShort(IAddress address, int times = 200, int interval = 10)
        {
            var ret = readRetry(address, 1, times, interval);
            return new OperateResult<ushort>() { Code = ret.Code, Data = ret.Code == ResultCode.Success ? BitConverter.ToUInt16(ret.Data, 0) : (ushort)0, Message = ret.Message };
        }

        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10)
        {
            // Reads just one device: one bit or one word.
            return readRetry(address, 1, times, interval);
        }

        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 10, int interval = 100)
        {
            return WaitBytes(address, new byte[] { (byte)(waitValue ? 1 : 0) }, times, interval);
        }

        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 10, int interval = 100)
        {
            return WaitBytes(address, BitConverter.GetBytes(waitValue), times, interval);
        }

        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 10, int interval = 100)
        {
            return WaitBytes(address, BitConverter.GetBytes(waitValue), times, interval);
        }

        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 10, int interval = 100)
        {
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            for (int i = 0; i < times; i++)
            {
                // Converts the byte count to a word count by rounding up, with at least one: 1
                // byte reads 1, 2 bytes read 1, 3 bytes read 2. Only the leading waitValue.Length
                // bytes are compared.
                var ret = Read(address, (ushort)Math.Max(1, (waitValue.Length + 1) / 2));
                if (ret.Code == ResultCode.Success && ret.Data.Length >= waitValue.Length
                    && ret.Data.Take(waitValue.Length).SequenceEqual(waitValue))
                {
                    return new OperateResult<bool>() { Code = ResultCode.Success, Data = true, Message = string.Empty };
                }
                Thread.Sleep(interval);
            }
            // Timing out is reported as a failure with Data false, not as a success holding false.
            return new OperateResult<bool>() { Code = ResultCode.Failure, Data = false, Message = "等待信号超时失败" };
        }

        public OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10)
        {
            var add = address as Address;
            // A word address gets the bool written as 0 or 1 through WriteUShort. A non-Address
            // value falls through to write, which rejects it, and retry then stops at once.
            if (add != null && !Tools.IsBitDevice(add))
            {
                return WriteUShort(address, (ushort)(data ? 1 : 0), times, interval);
            }
            return retry(() => write(address, (data ? "ST " : "RS ") + address?.AddressAscii), times, interval);
        }

        public OperateResult WriteShort(IAddress address, short data, int times = 200, int interval = 10)
        {
            return WriteBytes(address, BitConverter.GetBytes(data), times, interval);
        }

        public OperateResult WriteUShort(IAddress address, ushort data, int times = 200, int interval = 10)
        {
            return WriteBytes(address, BitConverter.GetBytes(data), times, interval);
        }

        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10)
        {
            // The hex words are built once outside the lambda, so every retry sends the same
            // command; the count after .H is the number of words.
            var words = Tools.BytesToWordsHex(data);
            return retry(() => write(address, "WRS " + address?.AddressAscii + ".H " + words.Length + " " + string.Join(" ", words)), times, interval);
        }

        private OperateResult retry(Func<OperateResult> action, int times, int interval)
        {
            if (times <= 0) { times = 1; }
            if (interval <= 0) { interval = 100; }
            OperateResult ret = null;
            for (int i = 0; i < times; i++)
            {
                ret = action();
                // Retrying stops early on the wrong-address-type message, since repeating the call
                // cannot change that outcome.
                if (ret.Code == ResultCode.Success || ret.Message == "地址类型有误")
                {
                    return ret;
                }
                Thread.Sleep(interval);
            }
            // ret is set here because times was forced to at least 1. The last attempt's message
            // is kept after the write-timeout prefix.
            return new OperateResult() { Code = ResultCode.Failure, Message = "写入超时失败:" + ret.Message };
        }
    }
}
