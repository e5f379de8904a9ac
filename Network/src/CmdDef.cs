namespace Network
{
    /// <summary>
    /// Command codes of the proto packets that Client sends; each reply comes back as the code
    /// with 0x8000 added (see the dispatch in ClientEx.OnRespEx).
    /// </summary>
    public static class CmdDef
    {
        public enum EnumCmdDef : ushort
        {
            CMD_TFTP_FILE = 0x00e5,
            CMD_SEND_GARRAVEX = 0x00e9,
            CMD_LAST_REC_DF_TIME = 0x00ea,
            CMD_SET_OTHER_DEV_CTRL = 0x00ef,
            CMD_TFTP_FILE_RESP = CMD_TFTP_FILE | 0x8000,
            CMD_SEND_GARRAVEX_RESP = CMD_SEND_GARRAVEX | 0x8000,
        }
    }
}
