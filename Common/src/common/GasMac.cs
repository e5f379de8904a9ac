namespace Common
{
    /// <summary>
    /// 机种序号 (SysGlobalPrt 按此判断全局保护参数是否下发)
    /// </summary>
    public class GasMac
    {
        public enum DevTypeIndex
        {
            // 8路PS起的机种支持"未收到下位机数据不开始工步时间累计"(见 Client.Cmd9d 对 BTS8 以下机种的拒绝)
            DevPanGTL58S = DevType.type.BTS8,
        }
    }
}
