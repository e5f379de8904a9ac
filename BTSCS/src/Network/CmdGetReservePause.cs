/*
 * Wraps one get-reserve-pause request tagged CmdType.GetReservePause. Unlike the dedicated packet
 * classes, it sends a generic PacketProto built from the command code
 * PacketCS.CMD_GET_RESERVE_PAUSE and ProtocGetReserveStop82.DefaultInstance. Parent just stores a
 * caller-supplied object.
 */
using BTSCS;

namespace Network
{
    public class CmdGetReservePause : CmdSingle
    {
        #region 获取预约停车的封包
        /// <summary>
        /// 获取预约停车的封包
        /// </summary>
        private PacketProto _cmd =
            new PacketProto(PacketCS.CMD_GET_RESERVE_PAUSE, ProtocGetReserveStop82.DefaultInstance);
        /// <summary>
        /// 获取预约停车的封包属性
        /// </summary>
        public PacketProto Cmd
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
        public CmdGetReservePause(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetReservePause;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // The PacketProto built at field initialisation is the only packet this command ever
            // sends.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
