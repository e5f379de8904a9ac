/*
 * Reads, writes and polls Modbus coils, discrete inputs and registers through one IPlc surface,
 * and turns text addresses into AddressModbus values. Every read or write in ModbusBase first
 * checks IsOpen and calls the subclass's Open when the link is down. It then casts the address and
 * branches on its DataType to a call on the shared connection master. Finally it turns the reply
 * into bytes or a typed value inside an OperateResult. PlcNet and PlcSerial own the link through
 * TcpipCore or SerialCore, and build that master over the TcpClient or SerialPort whenever Open
 * succeeds. The Wait methods build on the typed reads by calling them again and again, with a
 * sleep between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Modbus;
using Modbus.Data;
using Modbus.Device;
using System.IO.Ports;

namespace ObdeTec.Device.PLC.Modbus
{
    /// <summary>
    /// Shared driver for Modbus controllers. Every read and write opens the link on demand when it
    /// is closed, accepts only AddressModbus addresses, and turns library exceptions into a Failure
    /// result instead of throwing.
    /// </summary>
    public abstract class ModbusBase : IPlc
    {
        /// <summary>
        /// Set by the subclass's Open once the underlying link is up; calls made before a
        /// successful Open would find it null.
        /// </summary>
        protected IModbusMaster connection;

        /// <summary>
        /// Each subclass forwards this to its link object, so getting or setting it touches the
        /// link's identifier rather than a field of this class.
        /// </summary>
        public abstract string ID { get; set; }

        /// <summary>
        /// Every read and write here checks this first; when it is false, Open runs before any
        /// request is sent.
        /// </summary>
        public abstract bool IsOpen { get; }

        /// <summary>
        /// The subclasses turn an exception from the link into a Failure result, and they leave
        /// connection assigned; after a Close, IsOpen goes false, so the next call reopens the link
        /// and replaces the master.
        /// </summary>
        public abstract OperateResult Close();

        /// <summary>
        /// An implementation must assign connection when it reports Success, because the read and
        /// write methods use the master straight after this call returns.
        /// </summary>
        public abstract OperateResult<bool> Open();

        /// <summary>
        /// Returns raw bytes. For registers, length counts 16-bit registers and each one gives two
        /// bytes in BitConverter order, so on a little-endian host register 0x1234 becomes 34 12.
        /// For coils and inputs the result is bit-packed, lowest address in bit 0.
        /// </summary>
        public OperateResult<byte[]> Read(IAddress address, ushort length = 1)
        {
            // A failed Open ends the call here and passes Open's message through; no request is
            // attempted.
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<byte[]> { Code = ResultCode.Failure, Message = r.Message };
            }
            // The address is checked only after the link is opened, so a wrong address type still
            // opens the link before Failure comes back.
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult<byte[]> { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            // Stays empty for any DataType outside the four handled cases, so such an address
            // returns Success with zero bytes.
            List<byte> data = new List<byte>();
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.HoldingRegister:
                        // For registers, length counts 16-bit words, so length 2 returns four
                        // bytes.
                        var holdingRegisters = this.connection.ReadHoldingRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, length);
                        foreach (var register in holdingRegisters)
                        {
                            var bytes = BitConverter.GetBytes(register);
                            foreach (var registerByte in bytes)
                            {
                                data.Add(registerByte);
                            }
                        }
                        break;
                    case ModbusDataType.InputRegister:
                        var inputRegisters = this.connection.ReadInputRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, length);
                        foreach (var register in inputRegisters)
                        {
                            var bytes = BitConverter.GetBytes(register);
                            foreach (var registerByte in bytes)
                            {
                                data.Add(registerByte);
                            }
                        }
                        break;
                    case ModbusDataType.Coil:
                        // Rounds the bit count up to a whole number of 16-bit words, so the bytes
                        // come out in pairs like register data; 1 becomes 16 and 20 becomes 32,
                        // and 16 stays 16 because an exact multiple is kept as it is.
                        length = (ushort)((length + 15) / 16 * 16);
                        // The rounded length is what goes to the device, so asking for 1 coil
                        // actually reads 16 coils starting at AddressNumber, and every returned
                        // bit is used.
                        var coils = this.connection.ReadCoils(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, length);
                        // Packs eight bits per byte, so 16 requested bits yield two bytes.
                        for (int i = 0; i < length / 8; i++)
                        {
                            // Bits firstBit through firstBit+7 feed one byte, with coil firstBit+j
                            // landing in bit j; for example, coils 0 and 3 set with the rest clear
                            // give 0x09.
                            var firstBit = i * 8;
                            byte datum = 0;
                            for (int j = 0; j < 8; j++)
                            {
                                if (coils[firstBit + j])
                                {
                                    datum = (byte)(datum + (1 << j));
                                }
                            }
                            data.Add(datum);
                        }
                        break;
                    case ModbusDataType.Input:
                        // Same rounding up to whole 16-bit words as for coils; see above.
                        length = (ushort)((length + 15) / 16 * 16);
                        // As for coils, the rounded count is the one requested, so the device must
                        // have that many inputs from AddressNumber onward.
                        var inputs = this.connection.ReadInputs(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, length);
                        for (int i = 0; i < length / 8; i++)
                        {
                            var firstBit = i * 8;
                            byte datum = 0;
                            for (int j = 0; j < 8; j++)
                            {
                                if (inputs[firstBit + j])
                                {
                                    datum = (byte)(datum + (1 << j));
                                }
                            }
                            data.Add(datum);
                        }
                        break;
                }
                // On success, the byte count is twice the register count for register types, or
                // the rounded bit count divided by 8 for coils and inputs.
                return new OperateResult<byte[]> { Code = ResultCode.Success, Data = data.ToArray() };
            }
            catch (Exception ex)
            {
                // Only this method raises NoticeEvent on a read failure; the typed reads only
                // return the failure.
                NoticeEvent?.Invoke(this, new NoticeEventArgs { Code = NoticeCode.ReadFailed, Message = ex.ToString() });
                // The message holds the full exception text, including its stack trace, not just
                // the exception's message.
                return new OperateResult<byte[]> { Code = ResultCode.Failure, Message = ex.ToString() };
            }
        }

        /// <summary>
        /// The times and interval parameters are not used here; a single read is made.
        /// </summary>
        public OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10)
        {
            // ReadBool follows the same open-then-cast order as Read, but it accepts only the two
            // single-bit types.
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<bool> { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult<bool> { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.Coil:
                        // Exactly one coil is requested, and only element 0 of the reply is used.
                        var coils = this.connection.ReadCoils(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<bool>
                        {
                            Code = ResultCode.Success,
                            Data = coils[0]
                        };
                    case ModbusDataType.Input:
                        var inputs = this.connection.ReadInputs(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<bool>
                        {
                            Code = ResultCode.Success,
                            Data = inputs[0]
                        };
                }
                // HoldingRegister and InputRegister addresses both fall through to here, and no
                // request is sent for them.
                return new OperateResult<bool> { Code = ResultCode.Failure, Message = "请求地址类型不支持布尔读取" };
            }
            catch (Exception ex)
            {
                return new OperateResult<bool> { Code = ResultCode.Failure, Message = ex.ToString() };
            }
        }

        /// <summary>
        /// Always reads one unit, two bytes for a register or two bytes of packed bits for a coil
        /// or input, whatever is passed for times and interval.
        /// </summary>
        public OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10)
        {
            // Because Read rounds bit counts up to 16, this asks for 16 coils or inputs when given
            // a coil or input address.
            return this.Read(address, 1);
        }

        /// <summary>
        /// The raw 16-bit register is reinterpreted as signed, so 0xFFFF reads as -1.
        /// </summary>
        public OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10)
        {
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<short> { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult<short> { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.HoldingRegister:
                        // Asks for one register and takes element 0 of the reply.
                        var holdingRegisters = this.connection.ReadHoldingRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<short>
                        {
                            Code = ResultCode.Success,
                            Data = (short)holdingRegisters[0]
                        };
                    case ModbusDataType.InputRegister:
                        var inputRegisters = this.connection.ReadInputRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<short>
                        {
                            Code = ResultCode.Success,
                            Data = (short)inputRegisters[0]
                        };
                }
                // Coil and Input addresses reach this line without any request being sent.
                return new OperateResult<short> { Code = ResultCode.Failure, Message = "请求地址类型不支持字读取" };
            }
            catch (Exception ex)
            {
                return new OperateResult<short> { Code = ResultCode.Failure, Message = ex.ToString() };
            }
        }

        /// <summary>
        /// Same flow as ReadShort, but the register value is returned unchanged, so 0xFFFF reads as
        /// 65535.
        /// </summary>
        public OperateResult<ushort> ReadUShort(IAddress address, int times = 200, int interval = 10)
        {
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<ushort> { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult<ushort> { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.HoldingRegister:
                        var holdingRegisters = this.connection.ReadHoldingRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<ushort>
                        {
                            Code = ResultCode.Success,
                            Data = holdingRegisters[0]
                        };
                    case ModbusDataType.InputRegister:
                        var inputRegisters = this.connection.ReadInputRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, 1);
                        return new OperateResult<ushort>
                        {
                            Code = ResultCode.Success,
                            Data = inputRegisters[0]
                        };
                }
                return new OperateResult<ushort> { Code = ResultCode.Failure, Message = "请求地址类型不支持字读取" };
            }
            catch (Exception ex)
            {
                return new OperateResult<ushort> { Code = ResultCode.Failure, Message = ex.ToString() };
            }
        }

        /// <summary>
        /// Polls up to times reads, sleeping interval milliseconds between them. A read failure
        /// ends the wait at once with Failure. If the value never matches, the result is Success
        /// with Data false, so callers must check Data as well as Code.
        /// </summary>
        public OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 10, int interval = 100)
        {
            // A times value of zero or less skips the loop, so the result is Success with Data
            // false and no read is made.
            for (int i = 0; i < times; i++)
            {
                // ReadBool ignores its times and interval arguments, so each pass of this loop
                // makes exactly one device read.
                var r = this.ReadBool(address, 200, 10);
                if (r.Code == ResultCode.Failure)
                    return r;
                // Data in the result means "matched", not the coil's value: waiting for false
                // returns Data true once the bit reads false.
                if (r.Data == waitValue)
                {
                    return new OperateResult<bool>
                    {
                        Code = ResultCode.Success,
                        Data = true
                    };
                }
                // The sleep happens only after a read that did not match; with the defaults, that
                // is at most 10 reads and 10 sleeps of 100 ms.
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>
            {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Reads waitValue.Length / 2 units, so waitValue is expected to be register bytes in
        /// pairs; a 4-byte waitValue reads two registers.
        /// </summary>
        public OperateResult<bool> WaitBytes(IAddress address, byte[] waitValue, int times = 10, int interval = 100)
        {
            for (int i = 0; i < times; i++)
            {
                // For a coil or input address, this count is taken as a bit count and rounded to
                // 16. A 4-byte waitValue therefore asks for 2 bits, gets 16, and compares the two
                // bytes that come back.
                var r = this.Read(address, (ushort)(waitValue.Length / 2));
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<bool> { Code = ResultCode.Failure, Message = r.Message };
                bool matched = true;
                // Only the bytes that came back are compared, so this loop is bounded by the read
                // result rather than by waitValue.
                for (int j = 0; j < r.Data.Length; j++)
                {
                    // Bytes are compared one by one in the packed order that Read produces, so the
                    // bytes of a register must appear in host order.
                    if (r.Data[j] != waitValue[j])
                    {
                        matched = false;
                        break;
                    }
                }
                // A read that returns no bytes leaves matched true and ends the wait with Data
                // true.
                if (matched)
                {
                    return new OperateResult<bool>
                    {
                        Code = ResultCode.Success,
                        Data = true
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>
            {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Same polling contract as WaitBool: Failure on a read error, Success with Data false on
        /// timeout.
        /// </summary>
        public OperateResult<bool> WaitShort(IAddress address, short waitValue, int times = 10, int interval = 100)
        {
            for (int i = 0; i < times; i++)
            {
                // ReadShort returns the signed value, so waiting for -1 matches a register that
                // holds 0xFFFF.
                var r = this.ReadShort(address, 200, 10);
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<bool> { Code = ResultCode.Failure, Message = r.Message };
                if (r.Data == waitValue)
                {
                    return new OperateResult<bool>
                    {
                        Code = ResultCode.Success,
                        Data = true
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>
            {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// Same polling contract as WaitShort, but it compares the unsigned register value through
        /// ReadUShort.
        /// </summary>
        public OperateResult<bool> WaitUShort(IAddress address, ushort waitValue, int times = 10, int interval = 100)
        {
            for (int i = 0; i < times; i++)
            {
                var r = this.ReadUShort(address, 200, 10);
                if (r.Code == ResultCode.Failure)
                    return new OperateResult<bool> { Code = ResultCode.Failure, Message = r.Message };
                if (r.Data == waitValue)
                {
                    return new OperateResult<bool>
                    {
                        Code = ResultCode.Success,
                        Data = true
                    };
                }
                System.Threading.Thread.Sleep(interval);
            }
            return new OperateResult<bool>
            {
                Code = ResultCode.Success,
                Data = false
            };
        }

        /// <summary>
        /// For registers, data is split into little-endian 16-bit words and written in one
        /// multi-register request. For coils, every bit of every byte is written, so 2 bytes set 16
        /// coils starting at AddressNumber.
        /// </summary>
        public OperateResult Write(IAddress address, byte[] data, bool isSerial = false)
        {
            // Opens the link lazily and then checks the address, in the same order as Read.
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    // Read-only types are rejected before any request, so nothing is sent to the
                    // device.
                    case ModbusDataType.InputRegister:
                    case ModbusDataType.Input:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型为只读类型" };
                    case ModbusDataType.HoldingRegister:
                        {
                            // An odd length is padded with a trailing zero byte, so 3 bytes become
                            // two registers with the high byte of the second one zero.
                            if (data.Length % 2 > 0)
                            {
                                // The new array starts all zero, so after the copy its last byte
                                // stays 0.
                                var padded = new byte[data.Length + 1];
                                data.CopyTo(padded, 0);
                                data = padded;
                            }
                            var values = new ushort[data.Length / 2];
                            for (int i = 0; i < values.Length; i++)
                            {
                                // ToUInt16 reads the host byte order, the same order Read uses
                                // with GetBytes. Bytes 34 12 therefore become 0x1234 on a
                                // little-endian host, and bytes taken from Read can be written
                                // back as they are.
                                values[i] = BitConverter.ToUInt16(data, i * 2);
                            }
                            // All the words go out in one request, written to consecutive
                            // registers starting at AddressNumber.
                            this.connection.WriteMultipleRegisters(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, values);
                        }
                        break;
                    case ModbusDataType.Coil:
                        {
                            // Eight coils are written per byte with no rounding, unlike Read.
                            // Three bytes therefore write 24 coils, while reading 24 coils back
                            // fetches 32.
                            var values = new bool[data.Length * 8];
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Bit i comes from byte i/8, bit i%8, which mirrors the packing
                                // done in Read.
                                values[i] = (data[i / 8] & (1 << (i % 8))) > 0;
                            }
                            // One request writes every coil in the array, starting at
                            // AddressNumber.
                            this.connection.WriteMultipleCoils(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, values);
                        }
                        break;
                }
                // A DataType not handled above reaches this line and reports Success without
                // writing anything.
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                // A library exception becomes a Failure result whose Message holds the exception's
                // full text.
                return new OperateResult<byte[]> { Code = ResultCode.Failure, Message = ex.ToString() };
            }
        }

        /// <summary>
        /// Writes a single bit, and only to a coil; both register types are refused, with different
        /// messages for read-only and word types.
        /// </summary>
        public OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10)
        {
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.InputRegister:
                    case ModbusDataType.Input:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型为只读类型" };
                    case ModbusDataType.HoldingRegister:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不支持布尔操作" };
                    case ModbusDataType.Coil:
                        // One single-coil request sets the coil to data.
                        this.connection.WriteSingleCoil(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, data);
                        break;
                }
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                return new OperateResult<byte[]>
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Passes straight to Write with isSerial left false; the times and interval arguments are
        /// not used.
        /// </summary>
        public OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10)
        {
            return this.Write(address, data);
        }

        /// <summary>
        /// Writes one holding register; coil, input and input-register addresses are refused before
        /// any request is sent.
        /// </summary>
        public OperateResult WriteShort(IAddress address, short data, int times = 200, int interval = 10)
        {
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.InputRegister:
                    case ModbusDataType.Input:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型为只读类型" };
                    case ModbusDataType.Coil:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不支持字操作" };
                    case ModbusDataType.HoldingRegister:
                        // The cast keeps the two's-complement bits, so -1 is written as 0xFFFF.
                        this.connection.WriteSingleRegister(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, (ushort)data);
                        break;
                }
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                return new OperateResult<byte[]>
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Same as WriteShort, but the value is sent without a cast.
        /// </summary>
        public OperateResult WriteUShort(IAddress address, ushort data, int times = 200, int interval = 10)
        {
            if (!this.IsOpen)
            {
                var r = this.Open();
                if (r.Code == ResultCode.Failure)
                    return new OperateResult { Code = ResultCode.Failure, Message = r.Message };
            }
            var modbusAddress = address as AddressModbus;
            if (modbusAddress == null)
                return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不合法" };
            try
            {
                switch (modbusAddress.DataType)
                {
                    case ModbusDataType.InputRegister:
                    case ModbusDataType.Input:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型为只读类型" };
                    case ModbusDataType.Coil:
                        return new OperateResult { Code = ResultCode.Failure, Message = "请求地址类型不支持字操作" };
                    case ModbusDataType.HoldingRegister:
                        // A single-register request carries the 16-bit value unchanged.
                        this.connection.WriteSingleRegister(modbusAddress.SlaveAddress, modbusAddress.AddressNumber, data);
                        break;
                }
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                return new OperateResult<byte[]>
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }

        #region Event Imp

        /// <summary>
        /// Raised only from Read's catch block, with NoticeCode.ReadFailed and the exception text;
        /// subscribers see nothing for other failures.
        /// </summary>
        public event EventHandler<NoticeEventArgs> NoticeEvent;

        #endregion Event Imp
    }

    /// <summary>
    /// Modbus over TCP. The master is rebuilt from the TcpClient on every successful Open.
    /// </summary>
    public class PlcNet : ModbusBase
    {
        /// <summary>
        /// Created in the constructor and never replaced, so ID, IsOpen, Open and Close all act on
        /// the same TCP link.
        /// </summary>
        TcpipCore baseConnection;

        public override string ID
        {
            get
            {
                return baseConnection.ID;
            }

            set
            {
                baseConnection.ID = value;
            }
        }

        /// <summary>
        /// Only stores the endpoint in a new TcpipCore; no connection is made until Open runs.
        /// </summary>
        public PlcNet(string host, int port)
        {
            baseConnection = new TcpipCore(host, port);
        }

        public override OperateResult Close()
        {
            try
            {
                // The null-conditional call means a missing link still gives Success.
                this.baseConnection?.Close();
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                return new OperateResult
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }

        /// <summary>
        /// When the link is already open this returns Success with Data false; callers in this file
        /// only check Code.
        /// </summary>
        public override OperateResult<bool> Open()
        {
            if (IsOpen)
            {
                return new OperateResult<bool>
                {
                    Code = ResultCode.Success,
                    Data = false
                };
            }
            // The link's own result is returned as it is, so its Code, Data and Message reach the
            // caller unchanged.
            var r = this.baseConnection.Open();
            if (r.Code == ResultCode.Success)
            {
                // A new IP master is built over the current TcpClient after each successful open,
                // replacing any master from an earlier connection.
                this.connection = ModbusIpMaster.CreateIp(this.baseConnection.Connection);
            }
            return r;
        }

        /// <summary>
        /// Reports the TCP link's state, so a dropped socket that the link reports as closed
        /// triggers a reopen on the next call.
        /// </summary>
        public override bool IsOpen => this.baseConnection.IsOpen;
    }

    /// <summary>
    /// Serial-line variant that follows the same Open and Close contract as PlcNet.
    /// </summary>
    public class PlcSerial : ModbusBase
    {
        /// <summary>
        /// Built once in the constructor; every member below delegates to it.
        /// </summary>
        private SerialCore baseConnection;

        /// <summary>
        /// Only stores the port settings; the port is not opened until Open runs.
        /// </summary>
        public PlcSerial(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits)
        {
            this.baseConnection = new SerialCore(portName, baudRate, dataBits, parity, stopBits);
        }

        public override string ID
        {
            get
            {
                return this.baseConnection.ID;
            }

            set
            {
                this.baseConnection.ID = value;
            }
        }

        public override OperateResult Close()
        {
            try
            {
                this.baseConnection?.Close();
                return new OperateResult
                {
                    Code = ResultCode.Success
                };
            }
            catch (Exception ex)
            {
                return new OperateResult
                {
                    Code = ResultCode.Failure,
                    Message = ex.ToString()
                };
            }
        }

        public override OperateResult<bool> Open()
        {
            if (IsOpen)
            {
                return new OperateResult<bool>
                {
                    Code = ResultCode.Success,
                    Data = false
                };
            }
            var r = this.baseConnection.Open();
            if (r.Code == ResultCode.Success)
            {
                // Builds an RTU master over the SerialPort, so requests are framed in Modbus RTU
                // on this line.
                this.connection = ModbusSerialMaster.CreateRtu(this.baseConnection.Connection);
            }
            return r;
        }

        /// <summary>
        /// Mirrors the serial link's own state, which drives the lazy reopen in ModbusBase.
        /// </summary>
        public override bool IsOpen => this.baseConnection.IsOpen;
    }

    /// <summary>
    /// Exposes the base class's SerialPort so that PlcSerial can hand it to the Modbus master.
    /// </summary>
    public class SerialCore : BaseSerial
    {
        public SerialCore(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits) : base(portName, baudRate, dataBits, parity, stopBits)
        {
        }

        public SerialPort Connection { get { return this.SerialPortConnection; } }
    }

    /// <summary>
    /// Exposes the base class's TcpClient so that PlcNet can build an IP master over it.
    /// </summary>
    public class TcpipCore : BaseTcpIp
    {
        public TcpipCore(string host, int port) : base(host, port)
        {
        }

        public System.Net.Sockets.TcpClient Connection { get { return this.TcpIpConnection; } }
    }

    public class Tools
    {
        /// <summary>
        /// Splits a text address such as "Coil100" into its type prefix and its decimal number. An
        /// unknown prefix falls back to HoldingRegister.
        /// </summary>
        public static AddressModbus AddressAnalysis(byte slaveAddress, string address,out string errorMessage)
        {
            // The address is split at its first digit: everything before that digit is the type
            // prefix, and everything from it on is the number.
            var index= address.IndexOfAny("0123456789".ToCharArray());
            // A digit at index 0 means there is no prefix. That case sets the error message but
            // does not return null, so the prefix is empty and the type stays HoldingRegister.
            if (index > 0)
                errorMessage = null;
            else
                errorMessage = "无法找到地址编号";
            // With no digit at all, the result is null and the error message is set.
            if (index < 0)
                return null;
            var dataType = ModbusDataType.HoldingRegister;
            // Prefixes must match exactly, case included. "Input" does not swallow "InputRegister"
            // because whole strings are compared, while "coil5" falls back to HoldingRegister.
            switch (address.Substring(0, index))
            {
                case "HoldingRegister":
                    dataType = ModbusDataType.HoldingRegister;
                    break;
                case "Coil":
                    dataType = ModbusDataType.Coil;
                    break;
                case "Input":
                    dataType = ModbusDataType.Input;
                    break;
                case "InputRegister":
                    dataType = ModbusDataType.InputRegister;
                    break;
            }
            // For example, slave 1 and "InputRegister30" give type InputRegister and number 30.
            // ushort.Parse throws on a non-digit after the first digit, or on a value above 65535,
            // and that exception is not caught here.
            return new AddressModbus
            {
                AddressAscii = address,
                AddressNumber = ushort.Parse(address.Substring(index)),
                SlaveAddress = slaveAddress,
                DataType = dataType,
            };
        }
    }
}
