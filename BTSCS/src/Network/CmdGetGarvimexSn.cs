/*
 * Wraps one PacketGetGarvimexSn request tagged CmdType.GetGarvimexSn. SendCurrCmd hands the packet
 * created with the instance to SendNetWork. Parent only stores an object reference for the
 * caller's use; the command itself never reads it.
 */
using BTSCS;

namespace Network
{
    public class CmdGetGarvimexSn : CmdSingle
    {
        #region 获取中位机的序列号的封包
        /// <summary>
        /// 获取中位机的序列号的封包
        /// </summary>
        private PacketGetGarvimexSn _cmd =
            new PacketGetGarvimexSn();
        /// <summary>
        /// 获取中位机的序列号的封包属性
        /// </summary>
        public PacketGetGarvimexSn Cmd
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
        public CmdGetGarvimexSn(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetGarvimexSn;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // _cmd is built once per instance and reused, so anything set through Cmd before a
            // send goes out with it.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
