/*
 * Sends one connect packet as the login command, with a shorter timeout than the base class's
 * ten-second default.
 */
using System;
using BTSCS;
using Common;

namespace Network
{
    public class CmdLogin : CmdSingle
    {
        private PacketConnect _cmd=new PacketConnect();
        public PacketConnect Cmd 
        {
            get { return _cmd; }
        }

        public CmdLogin(OnLineInterface netWork) : base(netWork)
        {
            // Tags the command as Login, so CurrCmdType and the timeout and resend log lines
            // report it under that type.
            _currCmdType=CmdType.Login;
        }
 
        /// <summary>
        /// Login ignores nSecondes and always times out after 2 seconds.
        /// </summary>
        public override bool IsTimeOut(int nSecondes=10)
        {
            // SecDiff counts only whole seconds, so 1.9 seconds since the last send counts as 1
            // and is not yet a timeout.
            if (SecDiff(DateTime.Now, LastSendTime) >= 2)
                return true;
            return false;
        }

        //发送登录命令
        protected override void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }

    }
}
