/*
 * Shared base for commands sent over an OnLineInterface. It holds the command type, the network
 * interface, the time of the last send and a resend count, and gives each instance a sequence
 * number from a static counter. Derived classes implement SendCmd, ResendCmd and SendNextCmd, and
 * update LastSendTime and ResendTimes themselves. IsTimeOut and AllowResend read those two values,
 * and the two log helpers format messages from the type and the resend count.
 */
using System;
using Common;

namespace Network
{
    public abstract class CmdToSvr
    {
        /// <summary>
        /// Members from GetPopedom on take implicit values that continue after Move = 8, so
        /// GetPopedom is 9 and AllPlcConfigJson is 29. Inserting a member inside that run renumbers
        /// every later one.
        /// </summary>
        public enum CmdType
        {
            Login = 0,
            GetChlView = 1,
            SetChlMapToDb = 2, //设置矩阵图到服务器
            Continue = 3,
            Jump = 4,
            ResetChlStatus = 5,
            start = 6,
            ResetStep = 7,
            Move = 8,
            GetPopedom,                 //获取权限
            SetPopedom,                 //设置权限，
            GetVersionInfo,            //获取设备详细信息
            GetGarvimexSnEx,            //获取设备详细信息  2012.9.20 修改
            GetZaldemexSn,            //获取设备详细信息
            GetAlarm,                   //获取报警信息
            GetGarvimexIP,               //获取主下位机IP  2012.10.10 
            GetGarvimexSn,               //获取主下位机设备序列号
            GetGarvimexVer,              //获取主下位机版本 2012.10.16
            GetZaldemexVer,              //获取下位机版本,如果下位机为0.0则取主机版本
            UpdateGarvimex,              //升级主机2012.12.25
            UpdateZaldemex,              //升级下位机2012.12.25
            SendFormResult,      //发送传递表单的结果
            GetReservePause,
            SendMilaviaMsg,
            HisContinue,
            UpgradeMove,
            GetLastDfTime,
            SetGARRAVEX,
            SearchBmsId,
            AllPlcConfigJson,
            // 调用处的其他写法 (别名): 启动的各阶段回应都释放启动命令, 迁移/续接同理
            CmdMove = Move, MoveChl = Move, move_channels = Move, cmdTFile = Move, FAST_EXECUTE = Move,
            /// <summary>
            /// Each alias has the same numeric value as its target. For a value with several names,
            /// the enum's string form may give any of them, so logs built from CurrCmdType can show
            /// an alias.
            /// </summary>
            CmdUpgradeMove = UpgradeMove, cmdUpgradeMove = UpgradeMove, UpgradeAndMove = UpgradeMove, move_up = UpgradeMove, reqMoveUpgrade = UpgradeMove,
            CmdHisContinue = HisContinue, cmdHisContinue = HisContinue, his_continue = HisContinue, cmd_his_continue_resp = HisContinue,
            static_start = ResetStep, reqStart = start, load_channels = start, Recvcheck = start, FetchAux = start, GlobalPrt = start, sendBarcode = start, sendMap = Move, sendExcParaA = UpgradeMove,
            CmdResetStep = ResetStep, CmdGetPopedom = GetPopedom, CmdSetPopedom = SetPopedom, CmdGetVersionInfo = GetVersionInfo, reqDevInfo = Move, onLineSpecialCmd_start = GetVersionInfo,
            CmdGetGarvimexSnEx = GetGarvimexSnEx, CmdGetZaldemexSn = GetZaldemexSn, CmdGetIP = GetGarvimexIP, send_update_zaldemex = UpdateZaldemex, eQAndSBmsID = SearchBmsId,
            /// <summary>
            /// recvSetTempMap is AllPlcConfigJson + 1, which is 30, followed by recvgetTempMap at
            /// 31 and setBmsData at 32. A member appended after AllPlcConfigJson would take 30 and
            /// share that value.
            /// </summary>
            recvSetTempMap = AllPlcConfigJson + 1, recvgetTempMap, setBmsData,
            // Older spellings of the Client replies (guess): the start command sends steps, files and the start, the reset-step command its steps,
            // the history continue (83) its steps and files; the channel-map reply ends the start's and the move's map steps, the barcode (760) reply the start's and the upgrade move's barcodes.
            SendXml = start, SendStart = ResetStep, SendGarvimexFile = HisContinue
        }

        /// <summary>
        /// Set by derived constructors. Classes built through the CmdToSvr9 constructor pass the
        /// type to it instead.
        /// </summary>
        protected CmdType _currCmdType; 

        /// <summary>
        /// Starts at construction time, so IsTimeOut measures from creation until the first send
        /// updates it.
        /// </summary>
        private DateTime _lastSendTime = DateTime.Now;
        private int _resendTimes = 0;//该命令发送的次数

        //下发命令网络
        private OnLineInterface _sendNetWork;
 
        public SysConfigParam sysConfig = new SysConfigParam();

     
        public abstract void SendCmd();
        public abstract void ResendCmd();
        public abstract bool SendNextCmd();

        #region 属性
        public CmdType CurrCmdType
        {
            get { return _currCmdType; }
        }

        public int ResendTimes
        {
            get { return _resendTimes; }
            set { _resendTimes = value; }
        }

        public DateTime LastSendTime
        {
            get { return _lastSendTime; }
            set { _lastSendTime = value; }
        }

        public OnLineInterface SendNetWork
        {
            get { return _sendNetWork; }
        }

        /// <summary>
        /// Taken from the static counter in the constructor, so the first command created gets 1,
        /// the next 2, and so on.
        /// </summary>
        public uint GlobalPacketIndex { get; private set; }
        #endregion
        private static uint _packetIndex = 1;
        public CmdToSvr(OnLineInterface netWork)
        {
            _sendNetWork = netWork;
            GlobalPacketIndex = _packetIndex++;
        }

        //返回值：秒
        public int SecDiff(DateTime DateTime1, DateTime DateTime2)
        {

            // Returns the absolute difference in whole seconds, dropping fractions. For example, a
            // gap of 1 day, 2 h, 3 min and 4.9 s gives 86400 + 7200 + 180 + 4 = 93784. The
            // argument order does not matter, because Duration removes the sign.
            int mSecond = 0;
            try
            {
                TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);

                TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);

                TimeSpan ts3 = ts1.Subtract(ts2).Duration();

                mSecond = ts3.Days * 24 * 60 * 60 + ts3.Hours * 60 * 60 + ts3.Minutes * 60 + ts3.Seconds;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return mSecond;
        }
        /// <summary>
        /// Uses &gt;=, so with the default of 10 a send 10.0 s ago counts as timed out, while 9.9 s
        /// gives 9 and does not.
        /// </summary>
        public virtual bool IsTimeOut(int nSecondes = 10)
        {
            if (SecDiff(DateTime.Now, _lastSendTime) >= nSecondes)
                return true;
            return false;
        }

        /// <summary>
        /// SendCmd sets the count to 0 and each ResendCmd adds 1. With the default limit of 1, one
        /// resend is allowed, and after it the count is 1 and this returns false.
        /// </summary>
        public virtual bool AllowResend(int nMaxTimes = 1)
        {
            if (_resendTimes < nMaxTimes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The command type is written by its enum name after the "0x" prefix, or as a number when
        /// no name matches.
        /// </summary>
        public virtual string AllowResendLog(uint cmdListVarKey)
        {
            return string.Format("{0} 命令0x{1}重发次数:{2}", cmdListVarKey, CurrCmdType, ResendTimes);
        }

        public virtual string TimeOutLog(uint cmdListVarKey)
        {
            return string.Format("{0} 命令{1}超时,从队列中删除", cmdListVarKey, CurrCmdType);
        }
    }
}
