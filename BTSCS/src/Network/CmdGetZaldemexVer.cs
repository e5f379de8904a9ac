/*
 * Wraps one PacketGetZaldemexVer request under CmdType.GetZaldemexVer. SendCurrCmd hands the
 * packet owned by this instance to SendNetWork. Parent holds an object reference for the caller
 * and is not read here.
 */
using BTSCS;

namespace Network
{
    public class CmdGetZaldemexVer : CmdSingle
    {
        #region 获取下位机的软件版本号的封包
        /// <summary>
        /// 获取下位机的软件版本号的封包
        /// </summary>
        private PacketGetZaldemexVer _cmd =
            new PacketGetZaldemexVer();
        /// <summary>
        /// 获取下位机的软件版本号的封包属性
        /// </summary>
        public PacketGetZaldemexVer Cmd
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
        public CmdGetZaldemexVer(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetZaldemexVer;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // Sends the packet created with the command rather than building a new one on each
            // call.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
