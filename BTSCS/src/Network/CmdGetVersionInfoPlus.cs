/*
 * Sends one GET_VERSION request to a device. The request is a PacketPlus that wraps the Cmd
 * message and carries the DeviceType and DevID set on this object; the base CmdSingle decides when
 * SendCurrCmd runs.
 */
namespace Network
{
    /// <summary>
    /// 查询版本信息命令
    /// </summary>
    public class CmdGetVersionInfoPlus : CmdSingle
    {
        public SELNEVEX.TPacketGetVersionInfo Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        private SELNEVEX.TPacketGetVersionInfo _cmd = SELNEVEX.TPacketGetVersionInfo.DefaultInstance;

        private Common.DevType.type _devType;

        public Common.DevType.type DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        private ushort _devID = 0;

        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        private object _parent = null;

        /// <summary>
        /// 根节点(设备DTSMS)
        /// </summary>
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public CmdGetVersionInfoPlus(OnLineInterface netWork)
            : base(netWork)
        {
            this._currCmdType = CmdToSvr.CmdType.GetVersionInfo;
        }
        
        protected override void SendCurrCmd()
        {
            // Cmd, DeviceType and DevID are read when the packet is sent, so set them before the
            // base class sends; Cmd starts as the message's default instance.
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.GET_VERSION, _cmd);
            packet.DevType = (byte)_devType;
            packet.DevID =_devID;
            SendNetWork.SendCmd(packet);
        }
    }
}
