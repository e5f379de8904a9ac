namespace MISC
{
    // The command number each NDC message travels under (its MiscCmd.MISC_CMD), as the download
    // clients name it: X.Cmd.
    public sealed partial class ProtocGetNdcInfo
    {
        public const ushort Cmd = (ushort)Types.MiscCmd.MISC_CMD;
    }

    public sealed partial class ProtocGetNdcInfoResp
    {
        public const ushort Cmd = (ushort)Types.MiscCmd.MISC_CMD;
    }

    public sealed partial class ProtocGetNdcData
    {
        public const ushort Cmd = (ushort)Types.MiscCmd.MISC_CMD;
    }

    public sealed partial class ProtocGetNdcDataResp
    {
        public const ushort Cmd = (ushort)Types.MiscCmd.MISC_CMD;
    }
}
