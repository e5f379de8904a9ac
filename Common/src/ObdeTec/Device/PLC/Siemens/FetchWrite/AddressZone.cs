namespace ObdeTec.Device.PLC.Siemens.FetchWrite
{
    /// <summary>
    /// Explicit byte codes. 0x05 is not used.
    /// </summary>
    public enum AddressZone : byte
    {
        D = 0x01,  // 数据块
        M = 0x02,  // 内部标记
        I = 0x03,  // 输入映像区
        Q = 0x04,  // 输出映像区
        C = 0x06,  // 计数器
        T = 0x07   // 定时器
    }
}
