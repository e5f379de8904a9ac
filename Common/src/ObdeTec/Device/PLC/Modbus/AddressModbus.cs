using Modbus.Data;

namespace ObdeTec.Device.PLC.Modbus
{
    /// <summary>
    /// Modbus的地址类: 从站号, 数据区和地址编号, as Tools.AddressAnalysis builds it from text such as "Coil100".
    /// </summary>
    public class AddressModbus : IAddress
    {
        public string AddressAscii { get; set; }

        public byte SlaveAddress { get; set; }

        public ModbusDataType DataType { get; set; }

        public ushort AddressNumber { get; set; }
    }
}
