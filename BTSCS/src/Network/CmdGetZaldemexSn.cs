/*
 * Wraps one PacketGetZaldemexSn request tagged CmdType.GetZaldemexSn. Sending amounts to passing
 * that packet to SendNetWork. Parent keeps a caller-supplied object and plays no part in building
 * or sending the packet.
 */
using BTSCS;

namespace Network
{
    public class CmdGetZaldemexSn : CmdSingle
    {
        #region 获取下位机的序列号的封包
        /// <summary>
        /// 获取下位机的序列号的封包
        /// </summary>
        private PacketGetZaldemexSn _cmd =
            new PacketGetZaldemexSn();
        /// <summary>
        /// 获取下位机的序列号的封包属性
        /// </summary>
        public PacketGetZaldemexSn Cmd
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
        public CmdGetZaldemexSn(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetZaldemexSn;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // One packet per instance: repeated sends reuse the object exposed through Cmd.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
