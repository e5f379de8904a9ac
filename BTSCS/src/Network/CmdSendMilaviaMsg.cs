/*
 * Sends one message whose packet form depends on the device type given at construction. Types
 * accepted by Common.DevType.IsPlus get the SELNEVEX PacketPlus built with CMD_CALI; all others
 * get a PacketProto built with CMD_FORWARD_CALI. The overrides make the command retry quickly: by
 * default it counts as timed out after 100 ms, and resending is allowed while ResendTimes is below
 * 3. milaviaMessage only feeds the log text, and when it is null the base log strings are used.
 */
using System;
using Common;
using BTSCS;
using SELNEVEX;
using PacketPlus = SELNEVEX.PacketPlus;

namespace Network
{
    /// <summary>
    /// 发送标定命令
    /// </summary>
    public class CmdSendMilaviaMsg : CmdSingle
    {
        /// <summary>
        /// Assigned only in the constructor, so every send from one instance picks the same branch
        /// in SendCurrCmd.
        /// </summary>
        Common.DevType.type _devType;

        #region 下发往棉花机的封包
        /// <summary>
        /// 下发往棉花机的封包
        /// </summary>
        private PacketProto _cmd
            = new PacketProto(PacketCS.CMD_FORWARD_CALI, ProtocCali.DefaultInstance);
        /// <summary>
        /// Both packets are built up front, but for a given instance only one of them is ever sent.
        /// </summary>
        private PacketPlus _cmdPlus
            = new PacketPlus(BTSCS.PacketPlus.CMD_CALI, TPacketCali.DefaultInstance);

        /// <summary>
        /// 下发往棉花机的封包属性
        /// </summary>
        public PacketProto Cmd
        {
            get { return _cmd; }
        }
        public PacketPlus CmdPlus
        {
            get { return _cmdPlus; }
        }
        #endregion

        #region 标定消息
        /// <summary>
        /// 标定消息
        /// </summary>
        Common.Milavia.MilaviaMessage _milaviaMessage;
        /// <summary>
        /// 标定消息属性
        /// </summary>
        public Common.Milavia.MilaviaMessage milaviaMessage
        {
            get { return _milaviaMessage; }
            set { _milaviaMessage = value; }
        }
        #endregion
                
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdSendMilaviaMsg(OnLineInterface netWork,Common.DevType.type devType)
            : base(netWork)
        {
            _currCmdType = CmdType.SendMilaviaMsg;
            _devType = devType;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            if (Common.DevType.IsPlus(_devType))
            {
                SendNetWork.SendCmd(_cmdPlus);
            }
            else
            {
                SendNetWork.SendCmd(_cmd);
            }
        }
        /// <summary>
        /// 标定时允许重发3次
        /// </summary>
        /// <returns></returns>
        public override bool AllowResend(int nMaxTimes = 1)
        {
            //发送失败也采用重发机制，默认重发3次 所以不改变发送时间 避免造成发送过多
            if (ResendTimes < 3)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 处理标定等要求实时性的命令
        /// </summary>
        /// <param name="Milliseconds"></param>
        /// <returns></returns>
        public override bool IsTimeOut(int Milliseconds = 100)
        {
            // The comparison is strictly greater. With the default of 100, a check exactly 100 ms
            // after LastSendTime returns false, and one at 101 ms returns true. It uses wall-clock
            // DateTime.Now, so a system clock change between send and check shifts the result.
            if ((DateTime.Now - LastSendTime).TotalMilliseconds > Milliseconds)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Adds both pack types from milaviaMessage to the resend line so retries of different
        /// messages can be told apart. With no message set, the base text is used.
        /// </summary>
        public override string AllowResendLog(UInt32 cmdListVarKey)
        {
            if (milaviaMessage != null)
            {
                return String.Format("{0} 命令0x{1},garvimex:{2},zaldemex:{3} 重发次数:{4}", cmdListVarKey, CurrCmdType, milaviaMessage.garvimexPackType.ToString(),
                    milaviaMessage.zaldemexPackType.ToString(), ResendTimes);
            }
            else
            {
                return base.AllowResendLog(cmdListVarKey);
            }
        }
        public override string TimeOutLog(UInt32 cmdListVarKey)
        {
            if (milaviaMessage != null)
            {
                // Same fallback rule as the resend log. The timeout text differs only in wording
                // and carries no resend count.
                return String.Format("{0} 命令{1}超时,garvimex:{2},zaldemex:{3}", cmdListVarKey, CurrCmdType, milaviaMessage.garvimexPackType.ToString(),
                    milaviaMessage.zaldemexPackType.ToString());
            }
            else
            {
                return base.TimeOutLog(cmdListVarKey);
            }
        }        
    }
}
