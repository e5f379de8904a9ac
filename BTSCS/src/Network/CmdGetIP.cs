using BTSCS;

namespace Network
{
    /// <summary>
    /// Requests the controller IP address; the command type used is GetGarvimexIP, which must stay
    /// paired with this packet.
    /// </summary>
    public class CmdGetIP : CmdSingle
    {
        #region 获取IP地址的封包
        /// <summary>
        /// 获取IP地址的封包
        /// </summary>
        private PacketGetIP _cmd =
            new PacketGetIP();
        /// <summary>
        /// 获取IP地址的封包属性
        /// </summary>
        public PacketGetIP Cmd
        {
            get { return _cmd; }
        }
        #endregion

        #region 该命令的父窗口引用(方便回调)
        /// <summary>
        /// 该命令的父窗口引用(方便回调)
        /// </summary>
        private object _parent;
        /// <summary>
        /// 该命令的父窗口引用(方便回调)属性
        /// </summary>
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdGetIP(OnLineInterface netWork)
            : base(netWork)
        {
            // Tagged as GetGarvimexIP, not a generic IP type, so replies are matched to the controller
            // IP request.
            _currCmdType = CmdType.GetGarvimexIP;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }
    }
}
