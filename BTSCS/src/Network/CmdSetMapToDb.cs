/*
 * Replaces a channel map stored on the server in two stages: it first sends the delete packet in
 * CmdDelMap, then the set packet in CmdSetMap. SendCmd sends the current stage and ResendCmd
 * repeats it. SendNextCmd moves from DelMap to SetMap and sends it, and returns false once SetMap
 * is current. Both packets are sent exactly as stored, so callers fill them before the first send.
 */
using System;
using BTSCS;
using Common;

namespace Network
{
    public class CmdSetMapToDb : CmdToSvr
    {
        private PacketDelChlMap _cmdDelMap=new PacketDelChlMap();
        public PacketDelChlMap CmdDelMap
        {
            get { return _cmdDelMap; }
            set { _cmdDelMap = value; }
        }

        private PacketSetChlMapDb _cmdSetMap=new PacketSetChlMapDb();
        public PacketSetChlMapDb CmdSetMap
        {
            get { return _cmdSetMap; }
            set { _cmdSetMap = value; }
        }

        private Progress _currProgress;
        /// <summary>
        /// Member order is the send order, because SendNextCmd increments the value. The default
        /// value DelMap makes deletion go first.
        /// </summary>
        private enum Progress
        {
            DelMap,     //先发送删除命令
            SetMap,     //设置新的地图
        }

        public CmdSetMapToDb(OnLineInterface netWork) : base(netWork)
        {
            _currCmdType=CmdType.SetChlMapToDb;
        }

        public override void SendCmd()
        {
      
            SendCurrCmd(_currProgress);

            LastSendTime = DateTime.Now;//上次发送命令的时间，用于超时判断
            ResendTimes = 0;
            
        }

        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes++;

        }

        public override bool SendNextCmd()
        {
            // After SetMap has been sent, a further call sends nothing and returns false.
            if (_currProgress >= Progress.SetMap)
            {
               return false;
            }
            else
            {
                _currProgress++;
                SendCurrCmd(_currProgress);
                LastSendTime = DateTime.Now;//上次发送命令的时间，用于超时判断
                ResendTimes = 0;
                return true;
            }
        }

        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.DelMap)
            {
                SendDelMap();
            }
            else if (progress == Progress.SetMap)
            {
                SendSetMap();
            }
            else
            {
                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
            }
        }

        private void SendDelMap()
        {
            SendNetWork.SendCmd(_cmdDelMap);
        }

        private void SendSetMap()
        {
            SendNetWork.SendCmd(_cmdSetMap);
        }

    }
}
