/*
 * Computes the Modbus RTU CRC16 over the first len bytes: start at 0xFFFF, XOR in each byte, then
 * shift its eight bits out low bit first, XORing 0xA001 whenever a 1 falls out.
 */
namespace Common
{
    /// <summary>
    /// Modbus RTU 的CRC16校验(多项式0xA001, 初值0xFFFF)
    /// </summary>
    public static class ModbusCRC16
    {
        /// <summary>
        /// 计算data前len个字节的CRC16, 返回[0]为高字节, [1]为低字节
        /// </summary>
        public static byte[] CRC16(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            // len must not exceed data.Length; with len 0 the loop never runs and the result is
            // {0xFF, 0xFF}.
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) == 1)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return new byte[] { (byte)(crc >> 8), (byte)crc };
        }
    }
}
