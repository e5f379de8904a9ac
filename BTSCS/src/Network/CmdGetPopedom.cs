/*
 * Wraps one get-control-permission request so the command queue can send, resend and finish it.
 * SendCmd and ResendCmd both push the same _cmd packet through the base class's SendNetWork and
 * stamp LastSendTime; the first zeroes ResendTimes and the second counts it up. SendNextCmd sends
 * nothing. It only reports whether the command is still open, and that depends on RespEndFlag
 * being set to end from outside through its property. ListRespBuf and ParentWnd hold the response
 * bytes and the owning form, and this class reads and writes them only through their properties.
 */
using System;
using System.Collections.Generic;

namespace Network
{
    /// <summary>
    /// 获取控件权限。
    /// </summary>
    public class CmdGetPopedom : CmdToSvr
    {
        BTSCS.PacketGetPopedom _cmd = new BTSCS.PacketGetPopedom();
        /// <summary>
        /// Starts at data, so SendNextCmd reports the command as unfinished until something sets
        /// RespEndFlag to end.
        /// </summary>
        BTSCS.PacketGetPopedomResp.endFlag _respEndFlag = BTSCS.PacketGetPopedomResp.endFlag.data;
        List<byte> _listRespBuf = new List<byte>();
        object _parentWnd = null;
        /// <summary>
        /// 请求包。
        /// </summary>
        public BTSCS.PacketGetPopedom Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        /// <summary>
        /// 返回包是否完整。
        /// </summary>
        public BTSCS.PacketGetPopedomResp.endFlag RespEndFlag
        {
            get { return _respEndFlag; }
            set { _respEndFlag = value; }
        }
        /// <summary>
        /// 返回的数据包。
        /// </summary>
        public List<byte> ListRespBuf
        {
            get { return _listRespBuf; }
            set { _listRespBuf = value; }
        }
        /// <summary>
        /// 所属的FORM。
        /// </summary>
        public object ParentWnd
        {
            get { return _parentWnd; }
            set { _parentWnd = value; }
        }

        /// <summary>
        /// 构造。
        /// </summary>
        /// <param name="netWork">在线连接对象。</param>
        public CmdGetPopedom(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdToSvr.CmdType.GetPopedom;
        }

        /// <summary>
        /// 发送命令。
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd();

            this.LastSendTime = DateTime.Now;
            // A fresh send restarts the retry count that ResendCmd increments.
            this.ResendTimes = 0;
        }
        /// <summary>
        /// 发送命令。
        /// </summary>
        public override void ResendCmd()
        {
            SendCurrCmd();
            this.LastSendTime = DateTime.Now;
            this.ResendTimes++;
        }

        /// <summary>
        /// 发送下一新命令。
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            //共有2个命令，控件权限和通道组，通道组是没有循环的
            if (_respEndFlag == BTSCS.PacketGetPopedomResp.endFlag.end)
            {
                return false;
            }
            // True only means the exchange is not complete. No packet goes out from here, unlike
            // the step-based commands whose SendNextCmd sends the next stage.
            return true;
        }

        /// <summary>
        /// 发送当前命令。
        /// </summary>
        protected void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }
    }
}
