/*
 * Gives each area a bit code and a word code; each word code is its bit code plus 0x80.
 */
namespace ObdeTec.Device.PLC.Omron.HostLink
{
    // 存储区代码（字地址，位地址）
    public enum AddressZone : byte
    {
        DMBit = 0x02, // 正常运行和测试运行中读不到
        DMWord = 0x82,

        CIOBit = 0x30,
        CIOWord = 0xB0,

        WRBit = 0x31,
        WRWord = 0xB1,

        HRBit = 0x32,
        HRWord = 0xB2,

        ARBit = 0x33,
        ARWord = 0xB3
    }
}
