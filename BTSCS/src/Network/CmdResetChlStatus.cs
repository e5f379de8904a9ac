/*
 * Sends the PacketResetChlStatus held in Cmd as a single command. Callers fill it before sending,
 * and resends transmit that same object.
 */
using Common;
using BTSCS;

namespace Network
{
    public class CmdResetChlStatus : CmdSingle
    {
        private PacketResetChlStatus _cmd=new PacketResetChlStatus();

        public PacketResetChlStatus Cmd
        {
            get { return _cmd; }
        }

        public CmdResetChlStatus(OnLineInterface netWork) : base(netWork)
        {
            _currCmdType=CmdType.ResetChlStatus;
        }

        protected override void SendCurrCmd()
        {
     
            SendNetWork.SendCmd(_cmd);
        }
    }
}
