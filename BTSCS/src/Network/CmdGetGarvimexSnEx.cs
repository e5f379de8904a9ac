/*
 * Wraps one PacketGetGarvimexSnEx request and marks it CmdType.GetGarvimexSnEx. The only work done
 * is handing that single packet to SendNetWork in SendCurrCmd. Parent holds an arbitrary object
 * for whoever issued the command and takes no part in sending.
 */
using BTSCS;

namespace Network
{
    public class CmdGetGarvimexSnEx : CmdSingle
    {
        #region 获取中位机的7个序列号的封包
        /// <summary>
        /// 获取中位机的7个序列号的封包
        /// </summary>
        private PacketGetGarvimexSnEx _cmd =
            new PacketGetGarvimexSnEx();
        /// <summary>
        /// 获取中位机的7个序列号的封包属性
        /// </summary>
        public PacketGetGarvimexSnEx Cmd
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
        public CmdGetGarvimexSnEx(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetGarvimexSnEx;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // No new packet is made per send; the instance created with the command is passed each
            // time.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
