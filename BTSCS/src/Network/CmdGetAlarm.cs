/*
 * Wraps one get-alarm request. The constructor tags the instance with CmdType.GetAlarm, and
 * SendCurrCmd passes the PacketGetAlarm held in _cmd to SendNetWork. IsClearAllAlarm and ListChl
 * are plain state that travels with the command. Nothing here reads the flag or fills the list, so
 * whatever code holds the command sets and reads them.
 */
using System.Collections.Generic;
using BTSCS;

namespace Network
{
    public class CmdGetAlarm : CmdSingle
    {
        #region 获取警告的封包
        /// <summary>
        /// 获取警告的封包
        /// </summary>
        private PacketGetAlarm _cmd = new PacketGetAlarm();
        /// <summary>
        /// 获取警告的封包属性
        /// </summary>
        public PacketGetAlarm Cmd
        {
            get { return _cmd; }
        }
        #endregion

        #region 该命令是否清除当前棉花机的全部报警
        /// <summary>
        /// 发送当前命令 true清除当前棉花机的全部报警 false检查报警
        /// </summary>
        private bool _isClearAllAlarm = false;

        /// <summary>
        /// 发送当前命令 true清除当前棉花机的全部报警 false检查报警
        /// </summary>
        public bool IsClearAllAlarm
        {
            get { return _isClearAllAlarm; }
            set { _isClearAllAlarm = value; }
        }
        #endregion

        #region 存储命令执行结果的棉花机检测结果
        /// <summary>
        /// 存储命令执行结果的棉花机检测结果的属性
        /// </summary>
        private List<Common.Channel> _listChl = new List<Common.Channel>();
        /// <summary>
        /// 存储命令执行结果的棉花机检测结果的属性
        /// </summary>
        public List<Common.Channel> ListChl
        {
            get { return _listChl; }
            // The setter keeps the caller's list itself, not a copy, so later edits to that list
            // show through ListChl.
            set { _listChl = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdGetAlarm(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.GetAlarm;
        }
        #endregion

        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected override void SendCurrCmd()
        {
            // The same _cmd object goes out on every send, so changes made through Cmd beforehand
            // are included.
            SendNetWork.SendCmd(_cmd);
        }
    }
}
