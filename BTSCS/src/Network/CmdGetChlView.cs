/*
 * Sends the PacketGetChlView held in Cmd as a single command. It also keeps the object given at
 * construction, exposed through Parent, for whoever handles the reply.
 */
using BTSCS;
using Common;

namespace Network
{
    public class CmdGetChlView : CmdSingle
    {
        private PacketGetChlView _cmd = new PacketGetChlView();
        /// <summary>
        /// Stored as given and only returned through Parent. Nothing in this class uses it.
        /// </summary>
        private object _objParent;

        public PacketGetChlView Cmd
        {
            get { return _cmd; }
        }

        public object Parent
        {
            get { return _objParent; }
        }

        public CmdGetChlView(OnLineInterface netWork,object objMapWnd)
            : base(netWork)
        {
            _currCmdType=CmdType.GetChlView;
            _objParent = objMapWnd;
        }
 
        //发送获取通道矩阵图的命令
        protected override void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }
    }
}
