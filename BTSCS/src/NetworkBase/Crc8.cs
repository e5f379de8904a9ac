/*
 * Computes a reflected CRC-8: each byte is XORed into the register, which then shifts right eight
 * times, XORing in 0x8C whenever the bit shifted out is 1.
 */
namespace NetworkBase
{
    /// <summary>
    /// ZALDEMEX帧的CRC8校验码. 参数取项目中唯一的CRC-8 (AdapterEnum.CheckTypes.CRC8_Maxim: 多项式0x31,
    /// 初值0, 输入输出反转); 盒子端的参数无从查证.
    /// </summary>
    public static class Crc8
    {
        public static byte DoCheckSum(byte[] data, int len)
        {
            byte crc = 0;
            // Stops at data.Length if len is larger.
            for (int i = 0; i < len && i < data.Length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (byte)((crc & 1) != 0 ? (crc >> 1) ^ 0x8C : crc >> 1);
                }
            }
            return crc;
        }
    }
}
