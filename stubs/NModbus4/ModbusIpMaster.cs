// Stands in for NModbus4's Modbus.Device.IModbusMaster, ModbusIpMaster (the Modbus TCP master) and
// ModbusSerialMaster.CreateRtu (the Modbus RTU master), with the members ObdeTec's Modbus driver calls.
// Each call sends one request with its MBAP header (transaction id, protocol 0, length, unit id) over
// the TcpClient's stream or the SerialPort, or as an RTU frame (slave, function, data, CRC-16) over the
// SerialPort, reads the answer and turns a Modbus exception answer into a SlaveException, as the library does.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace Modbus
{
    public class SlaveException : Exception
    {
        public SlaveException(byte functionCode, byte exceptionCode)
            : base(string.Format("Function Code: {0}, Exception Code: {1}", functionCode, exceptionCode))
        {
            FunctionCode = functionCode;
            SlaveExceptionCode = exceptionCode;
        }

        public byte FunctionCode { get; private set; }

        public byte SlaveExceptionCode { get; private set; }
    }
}

namespace Modbus.Device
{
    public interface IModbusMaster : IDisposable
    {
        bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        bool[] ReadInputs(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value);
        void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value);
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
        void WriteMultipleCoils(byte slaveAddress, ushort startAddress, bool[] data);
    }

    public class ModbusIpMaster : IModbusMaster
    {
        protected readonly Stream _stream;
        private ushort _transactionId;

        protected ModbusIpMaster(Stream stream)
        {
            _stream = stream;
        }

        public static ModbusIpMaster CreateIp(TcpClient tcpClient)
        {
            if (tcpClient == null)
                throw new ArgumentNullException("tcpClient");
            return new ModbusIpMaster(tcpClient.GetStream());
        }

        public static ModbusIpMaster CreateIp(SerialPort serialPort)
        {
            if (serialPort == null)
                throw new ArgumentNullException("serialPort");
            return new ModbusIpMaster(serialPort.BaseStream);
        }

        /// <summary>
        /// Counts are not checked in this stub: NModbus4 throws ArgumentException for zero points
        /// or more than 2000 bits or 125 registers per read, while this stub sends the request as
        /// given.
        /// </summary>
        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadBits(slaveAddress, 1, startAddress, numberOfPoints);
        }

        public bool[] ReadInputs(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadBits(slaveAddress, 2, startAddress, numberOfPoints);
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(slaveAddress, 3, startAddress, numberOfPoints);
        }

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(slaveAddress, 4, startAddress, numberOfPoints);
        }

        // The Modbus TCP overloads without a slave address use the default IP unit id 0, as NModbus4's own do.
        public ushort[] ReadInputRegisters(ushort startAddress, ushort numberOfPoints)
        {
            return ReadInputRegisters(0, startAddress, numberOfPoints);
        }

        public void WriteSingleRegister(ushort registerAddress, ushort value)
        {
            WriteSingleRegister(0, registerAddress, value);
        }

        public void WriteMultipleRegisters(ushort startAddress, ushort[] data)
        {
            WriteMultipleRegisters(0, startAddress, data);
        }

        public void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value)
        {
            Request(slaveAddress, 5, Words(coilAddress, value ? (ushort)0xFF00 : (ushort)0));
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            Request(slaveAddress, 6, Words(registerAddress, value));
        }

        /// <summary>
        /// data is not checked here, unlike NModbus4, which rejects a null or empty array and more
        /// than 123 registers before sending.
        /// </summary>
        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] pdu = new byte[5 + data.Length * 2];
            Array.Copy(Words(startAddress, (ushort)data.Length), pdu, 4);
            pdu[4] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                pdu[5 + i * 2] = (byte)(data[i] >> 8);
                pdu[6 + i * 2] = (byte)data[i];
            }
            Request(slaveAddress, 16, pdu);
        }

        public void WriteMultipleCoils(byte slaveAddress, ushort startAddress, bool[] data)
        {
            // NModbus4 likewise rejects a null or empty array or more than 1968 coils before
            // sending; this stub does not.
            int byteCount = (data.Length + 7) / 8;
            byte[] pdu = new byte[5 + byteCount];
            Array.Copy(Words(startAddress, (ushort)data.Length), pdu, 4);
            pdu[4] = (byte)byteCount;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i])
                    pdu[5 + i / 8] |= (byte)(1 << (i % 8));
            }
            Request(slaveAddress, 15, pdu);
        }

        public void Dispose()
        {
            _stream.Dispose();
        }

        private bool[] ReadBits(byte slaveAddress, byte function, ushort startAddress, ushort numberOfPoints)
        {
            byte[] answer = Request(slaveAddress, function, Words(startAddress, numberOfPoints));
            bool[] result = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                result[i] = (answer[1 + i / 8] & (1 << (i % 8))) != 0;
            return result;
        }

        private ushort[] ReadRegisters(byte slaveAddress, byte function, ushort startAddress, ushort numberOfPoints)
        {
            byte[] answer = Request(slaveAddress, function, Words(startAddress, numberOfPoints));
            ushort[] result = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                result[i] = (ushort)((answer[1 + i * 2] << 8) | answer[2 + i * 2]);
            return result;
        }

        private static byte[] Words(ushort first, ushort second)
        {
            return new byte[] { (byte)(first >> 8), (byte)first, (byte)(second >> 8), (byte)second };
        }

        /// <summary>Sends one request and returns the answer's data after its function code.</summary>
        protected virtual byte[] Request(byte slaveAddress, byte function, byte[] data)
        {
            // This stub makes one attempt and throws on the first failure, whereas NModbus4's
            // transport retries a failed exchange (three times by default) and reads again on an
            // answer with an older transaction id.
            ushort id = ++_transactionId;
            int length = data.Length + 2;
            byte[] frame = new byte[6 + length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)(length >> 8);
            frame[5] = (byte)length;
            frame[6] = slaveAddress;
            frame[7] = function;
            Array.Copy(data, 0, frame, 8, data.Length);
            _stream.Write(frame, 0, frame.Length);

            byte[] header = ReadExactly(6);
            int answerLength = (header[4] << 8) | header[5];
            byte[] body = ReadExactly(answerLength);
            if (((header[0] << 8) | header[1]) != id)
                throw new IOException("Response was not of expected transaction ID.");
            if ((body[1] & 0x80) != 0)
                throw new SlaveException(function, body[2]);
            if (body[1] != function)
                throw new IOException("Received response with unexpected Function Code.");
            byte[] result = new byte[body.Length - 2];
            Array.Copy(body, 2, result, 0, result.Length);
            return result;
        }

        protected byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new IOException("Read resulted in 0 bytes returned.");
                read += n;
            }
            return buffer;
        }
    }

    public class ModbusSerialMaster : ModbusIpMaster
    {
        private ModbusSerialMaster(Stream stream) : base(stream)
        {
        }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            if (serialPort == null)
                throw new ArgumentNullException("serialPort");
            return new ModbusSerialMaster(serialPort.BaseStream);
        }

        /// <summary>Sends one RTU frame and returns the answer's data after its function code.</summary>
        protected override byte[] Request(byte slaveAddress, byte function, byte[] data)
        {
            byte[] frame = new byte[4 + data.Length];
            frame[0] = slaveAddress;
            frame[1] = function;
            Array.Copy(data, 0, frame, 2, data.Length);
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            _stream.Write(frame, 0, frame.Length);

            // The answer's length follows from its function code: an exception code, a byte count
            // and that many bytes (reads), or an echoed address and value (writes).
            byte[] head = ReadExactly(3);
            // Any function code above 4 is read as a write echo here, while NModbus4's RTU
            // transport throws NotImplementedException for a function code it does not know.
            int rest = (head[1] & 0x80) != 0 ? 0 : head[1] <= 4 ? head[2] : 3;
            byte[] answer = new byte[3 + rest + 2];
            head.CopyTo(answer, 0);
            ReadExactly(rest + 2).CopyTo(answer, 3);
            ushort answerCrc = Crc(answer, answer.Length - 2);
            if (answer[answer.Length - 2] != (byte)answerCrc || answer[answer.Length - 1] != (byte)(answerCrc >> 8))
                throw new IOException("Checksums failed to match.");
            if (answer[0] != slaveAddress)
                throw new IOException("Response slave address does not match request.");
            if ((answer[1] & 0x80) != 0)
                throw new SlaveException(function, answer[2]);
            if (answer[1] != function)
                throw new IOException("Received response with unexpected Function Code.");
            byte[] result = new byte[answer.Length - 4];
            Array.Copy(answer, 2, result, 0, result.Length);
            return result;
        }

        private static ushort Crc(byte[] bytes, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= bytes[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
