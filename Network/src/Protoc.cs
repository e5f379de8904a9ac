namespace Network
{
    /// <summary>
    /// 协议版本: the version a download client logs in with. GET_NDC_INFO_P is the one
    /// DownloadClientNdc takes by default (NDC info and data downloads).
    /// </summary>
    public static class Protoc
    {
        public const ushort GET_NDC_INFO_P = 273;
    }
}
