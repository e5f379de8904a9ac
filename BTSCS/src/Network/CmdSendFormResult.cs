/*
 * Sends one PacketProto built from PacketCS.CMD_PLC_FORMATION_RESULT and
 * ProtocPLCFormationResult.DefaultInstance, tagged CmdType.SendFormResult. Cmd has no setter, so
 * outside code cannot replace the packet object.
 */
using BTSCS;

namespace Network
{
    /// <summary>
    /// 发送有梭织机分绞结果
    /// </summary>
    public class CmdSendFormResult : CmdSingle
    {
        #region 下发往棉花机的封包
        /// <summary>
        /// 下发往棉花机的封包
        /// </summary>
        private PacketProto _cmd
            = new PacketProto(PacketCS.CMD_PLC_FORMATION_RESULT, ProtocPLCFormationResult.DefaultInstance);
        
        /// <summary>
        /// 下发往棉花机的封包属性
        /// </summary>
        public PacketProto Cmd
        {
            get { return _cmd; }
        }
        #endregion
                
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdSendFormResult(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.SendFormResult;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // The single packet built with the instance is sent on every call.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
