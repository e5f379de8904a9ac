/*
 * Wraps one PacketGetGarvimexVer request under CmdType.GetGarvimexVer. SendCurrCmd forwards the
 * packet owned by this instance to SendNetWork. Parent is stored for the caller and is not used by
 * any code in this class.
 */
using BTSCS;

namespace Network
{
    public class CmdGetGarvimexVer : CmdSingle
    {
        #region 获取中位机的程序版本号的封包
        /// <summary>
        /// 获取中位机的程序版本号的封包
        /// </summary>
        private PacketGetGarvimexVer _cmd =
            new PacketGetGarvimexVer();
        /// <summary>
        /// 获取中位机的程序版本号的封包属性
        /// </summary>
        public PacketGetGarvimexVer Cmd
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
        public CmdGetGarvimexVer(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetGarvimexVer;
        }
        #endregion
        
        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // Sends the same packet object every time, so it carries whatever state was set on it
            // through Cmd.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
