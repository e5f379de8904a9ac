namespace ObdeTec.Device.PLC.Communal
{
    /// <summary>
    /// 各PLC驱动共用的扩展方法: the hex text forms of ObdeTec.Device.Tools called as extensions.
    /// </summary>
    public static class Extensions
    {
        public static string BytesToStringHex(this byte[] bytes, char split = '\0')
        {
            return ObdeTec.Device.Tools.BytesToStringHex(bytes, split);
        }

        public static byte[] StringHexToBytes(this string stringHex)
        {
            return ObdeTec.Device.Tools.StringHexToBytes(stringHex);
        }
    }
}
