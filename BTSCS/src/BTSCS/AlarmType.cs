namespace BTSCS
{
    /// <summary>
    /// 通道报警状态; PoVAlarmFree: no alarm (the cleared state FreeAlarm sets).
    /// </summary>
    public enum AlarmType : byte
    {
        PoVAlarmFree = 0,
    }
}
