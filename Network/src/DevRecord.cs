namespace Network
{
    /// <summary>
    /// 设备上报记录中的类型编号 (PLC 状态包 TPacketPlcStatus.PlcType)
    /// </summary>
    public class DevRecord
    {
        public enum RecordPlcType
        {
            // 2 (MTW80) 与 3 (AU80) 由 Client.WholeMapPlcStatus80 的解析使用; 3PT 的编号无出处 (推测)
            PLC_TYPE_3PT = 1,
        }
    }
}
