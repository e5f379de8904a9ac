using System;

namespace ObdeTec.Device.PLC.Omron.HostLink
{
    /// <summary>
    /// Builds the FINS memory-area commands that PlcSerial wraps in a Host Link frame: MRC/SRC
    /// (01 01 read, 01 02 write), the area code, the 3-byte address (word, bit) and the count.
    /// </summary>
    public static class Tools
    {
        public static byte[] BuildReadCommand(Address address, ushort length, out string errorMessage)
        {
            return build(0x01, address, length, new byte[0], out errorMessage);
        }

        /// <summary>
        /// A word area counts two bytes per item (high byte first, as the PLC keeps them); a bit
        /// area counts one byte per bit.
        /// </summary>
        public static byte[] BuildWriteCommand(Address address, byte[] data, out string errorMessage)
        {
            if (data == null || data.Length == 0 || (!address.IsBit && data.Length % 2 != 0))
            {
                errorMessage = "写入数据长度有误";
                return null;
            }
            return build(0x02, address, (ushort)(address.IsBit ? data.Length : data.Length / 2), data, out errorMessage);
        }

        private static byte[] build(byte src, Address address, ushort count, byte[] data, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (address == null || address.AddressBytes == null || address.AddressBytes.Length != 3)
            {
                errorMessage = "地址有误";
                return null;
            }
            var cmd = new byte[8 + data.Length];
            cmd[0] = 0x01;
            cmd[1] = src;
            cmd[2] = (byte)address.AddressZone;
            Array.Copy(address.AddressBytes, 0, cmd, 3, 3);
            cmd[6] = (byte)(count >> 8);
            cmd[7] = (byte)count;
            data.CopyTo(cmd, 8);
            return cmd;
        }
    }
}
