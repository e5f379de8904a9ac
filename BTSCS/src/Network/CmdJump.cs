/*
 * Sends the PacketJump held in Cmd as a single command. Callers fill Cmd first, and every resend
 * transmits the same object.
 */
using Common;
using BTSCS;

namespace Network
{
    public class CmdJump : CmdSingle
    {
        private PacketJump _cmd = new PacketJump();
        public PacketJump Cmd
        {
            get { return _cmd; }
        }

        public CmdJump(OnLineInterface netWork) : base(netWork)
        {
            _currCmdType=CmdType.Jump;
        }

        protected override void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }
    }
}
