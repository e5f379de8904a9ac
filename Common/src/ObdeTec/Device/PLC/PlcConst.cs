/*
 * Lists address widths by their bit counts and digit bases by their radix, e.g. Word = 16 and Hex
 * = 16.
 */
using System;

namespace ObdeTec.Device.PLC
{
    public enum AddressLength
    {
        // 单个地址长度（单位：位）
        Bit = 1,
        Byte = 8,
        Word = 16,
        DWord = 32
    }

    public enum AddressScale
    {
        // 地址数字进制
        Dec = 10,
        Hex = 16
    }
}
