/*
 * Maps each memory area to its byte code; V shares the value 0x84 with D.
 */
namespace ObdeTec.Device.PLC.Siemens.S7
{
    // 存储区（字地址，位地址）
    public enum AddressZone : byte
    {
        I = 0x81,
        Q = 0x82,
        M = 0x83,
        D = 0x84,
        C = 0x1C,
        T = 0x1D,
        V = 0x84
    }
}
