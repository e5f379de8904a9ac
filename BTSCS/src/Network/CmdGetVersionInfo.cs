/*
 * Wraps one PacketGetVersionInfo request marked CmdType.GetVersionInfo. SendCurrCmd passes the
 * instance's packet straight to SendNetWork. Parent keeps an object reference for the caller and
 * is never read inside the command.
 */
using BTSCS;

namespace Network
{
    public class CmdGetVersionInfo : CmdSingle
    {
        #region 获取棉花机软件版本的封包
        /// <summary>
        /// 获取棉花机软件版本的封包
        /// </summary>
        private PacketGetVersionInfo _cmd =
            new PacketGetVersionInfo();
        /// <summary>
        /// 获取棉花机软件版本的封包属性
        /// </summary>
        public PacketGetVersionInfo Cmd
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
        public CmdGetVersionInfo(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetVersionInfo;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // The packet is created with the command and reused, so Cmd edits apply to every later
            // send.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
