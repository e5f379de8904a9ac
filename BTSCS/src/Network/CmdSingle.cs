/*
 * Base for commands that consist of one packet. SendCmd and ResendCmd both call the derived
 * SendCurrCmd and differ only in resetting or incrementing the resend count, and SendNextCmd
 * returns false because no further stage exists.
 */
using System;

namespace Network
{
    public abstract class CmdSingle : CmdToSvr
    {
        public CmdSingle(OnLineInterface netWork) : base(netWork)
        { }

        public override void SendCmd()
        {
            SendCurrCmd();

            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        public override void ResendCmd()
        {
            SendCurrCmd();
            LastSendTime = DateTime.Now;
            ResendTimes++;
        }

        //一条命令用一个CmdToSvr对象传递
        protected abstract void SendCurrCmd();

        public override bool SendNextCmd()
        {
            return false;
        }
    }
}
