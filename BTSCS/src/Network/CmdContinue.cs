/*
 * Sends the PacketContinue held in Cmd as a single command. Callers fill Cmd first, and every send
 * or resend transmits that same packet object.
 */
using Common;
using BTSCS;

namespace Network
{
    public class CmdContinue : CmdSingle
    {
        private PacketContinue _cmd=new PacketContinue();
        public PacketContinue Cmd
        {
            get { return _cmd; }
        }

        public CmdContinue(OnLineInterface netWork) : base(netWork)
        {
            _currCmdType=CmdType.Continue;
        }

        protected override void SendCurrCmd()
        {
            //发送命令
            SendNetWork.SendCmd(_cmd);
        }

    }
}
