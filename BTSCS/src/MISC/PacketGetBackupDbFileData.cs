namespace MISC
{
    /// <summary>
    /// 获取备份数据库文件数据 (下载连接 DownloadClient 识别其回应)
    /// </summary>
    public class PacketGetBackupDbFileData
    {
        // 命令号无出处: 取 CmdDefine 中 GET_NDC_DATA (0x0054) 之后的空闲编号 (推测)
        public const ushort RespCmdEx = 0x8055;
    }
}
