/*
 * Holds the command objects sent over an OnLineInterface9 link. Each command wraps one or more
 * protocol packets and records when it last sent and how often it resent, so a caller can use
 * IsTimeOut and AllowResend to decide whether to wait, retry or drop it. The caller begins with
 * SendCmd, repeats the current packet with ResendCmd, and moves on with SendNextCmd, which returns
 * false when nothing is left to send. CmdSingle9 covers one-packet commands such as the login.
 * CmdStart9 first splits the step file into set-step packets and sends them one at a time, then
 * sends a single start packet.
 */
using Common;
using System;
using System.Collections.Generic;

namespace Network
{
    using Step = Common.Step;

    public abstract class CmdToSvr9
    {
        public enum CmdType
        {
            Login = 0,
            Start = 1,
            ResetStep = 2,
            ChlMove = 3,
            // 调用处的其他写法 (别名); Stop: the reset step (CmdResetStep9), whose first packet is the stop and
            // whose stop, step and continue answers Client9 matches under this name
            Connect = Login, SetStep = Start, ChlMove9 = ChlMove, Stop = ResetStep,
        }

        private CmdType _currCmdType;
        private int _resendTimes;
        private OnLineInterface9 _sendNetWork;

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

        public OnLineInterface9 SendNetWork
        {
            get { return _sendNetWork; }
        }


        public object Parent { get; set; }

        /// <summary>
        /// A static counter shared by every command object of every subclass. Each constructor
        /// takes its current value and then increments it, so the first command built gets 1, the
        /// next gets 2, and so on.
        /// </summary>
        private static uint _packetIndex = 1;
        public uint GlobalPacketIndex { get; private set; }


        /// <summary>
        /// It starts at construction time, so IsTimeOut counts from creation until the first send
        /// updates it.
        /// </summary>
        private DateTime _lastSendTime = DateTime.Now;

        public SysConfigParam sysConfig = new SysConfigParam();

        public CmdToSvr9(OnLineInterface9 netWork, CmdType cmdType)
        {
            _sendNetWork = netWork;
            _currCmdType = cmdType;

            GlobalPacketIndex = _packetIndex++;
        }

        /// <summary>
        /// Subclasses follow this contract: SendCmd sends the current packet and clears the resend
        /// count, ResendCmd sends the same packet again and counts the retry, and SendNextCmd
        /// advances and reports whether a packet was sent.
        /// </summary>
        public abstract void SendCmd();
        public abstract void ResendCmd();
        public abstract bool SendNextCmd();
        /// <summary>
        /// nSecondes秒内有回应，可以认为没有超时
        /// </summary>
        public virtual bool IsTimeOut(int nSecondes = 10)
        {
            // Elapsed seconds are truncated to int before the comparison. With the default of 10,
            // 9.9 s since the last send gives 9, which is not a timeout, while 10.2 s gives 10,
            // which is.
            if ((int)(DateTime.Now - _lastSendTime).TotalSeconds >= nSecondes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 允许重发
        /// </summary>
        public virtual bool AllowResend(int nMaxTimes = 1)
        {
            // This counts resends, not sends. With the default limit of 1, the count is 0 after
            // SendCmd and one resend is allowed; after one ResendCmd it is 1 and no further resend
            // is allowed.
            if (_resendTimes < nMaxTimes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 重发时的log
        /// </summary>
        public virtual string AllowResendLog(uint cmdListVarKey)
        {
            return string.Format("{0} 命令0x{1}重发次数:{2}", cmdListVarKey, CurrCmdType, ResendTimes);
        }
        /// <summary>
        /// 超时log
        /// </summary>
        public virtual string TimeOutLog(uint cmdListVarKey)
        {
            return string.Format("{0} 命令{1}超时,从队列中删除", cmdListVarKey, CurrCmdType);
        }
    }

    public abstract class CmdSingle9 : CmdToSvr9
    {
        public CmdSingle9(OnLineInterface9 netWork, CmdType cmdType)
            : base(netWork, cmdType)
        {
        }

        protected abstract void SendCurrCmd();

        /// <summary>
        /// Used for the first send; it resets the resend count so AllowResend starts fresh for this
        /// command.
        /// </summary>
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

        /// <summary>
        /// There is only one packet, so there is never a next one to send.
        /// </summary>
        public override bool SendNextCmd()
        {
            return false;
        }
    }

    public class CmdLogin9 : CmdSingle9
    {
        private TALVABEX.PacketConnect _cmd = new TALVABEX.PacketConnect();
        public TALVABEX.PacketConnect Cmd
        {
            get { return _cmd; }
        }

        public CmdLogin9(OnLineInterface9 netWork)
            : base(netWork, CmdType.Login)
        {
        }

        protected override void SendCurrCmd()
        {
            SendNetWork.SendCmd(_cmd);
        }
    }



    public class CmdStart9 : CmdToSvr9
    {
        /// <summary>
        /// Phases of the start command: all set-step packets first, then one start packet.
        /// NextProgress adds one, so the member order is the send order.
        /// </summary>
        protected enum Progress
        {
            Step = 0,
            Start,
        }

        /// <summary>
        /// It defaults to Step, so SendCmd on a new object begins with the first set-step packet.
        /// </summary>
        protected Progress _currProgress;

        private List<Channel> _listChl = new List<Channel>();
        public List<Channel> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        private Step9 _step;
        /// <summary>
        /// 要下发的工步
        /// </summary>
        public Step9 Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// The list is built on the first SendStep call and then kept, so resends repeat the same
        /// packet objects. _stepPacketIndex points at the packet currently in flight.
        /// </summary>
        private List<TALVABEX.Packet> _listStepPacket;
        private int _stepPacketIndex;

        public CmdStart9(OnLineInterface9 netWork)
            : base(netWork, CmdType.Start)
        {
        }

        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes++;
        }

        /// <summary>
        /// 进入下一阶段
        /// </summary>
        protected virtual void NextProgress()
        {
            _currProgress = _currProgress + 1;
        }

        /// <summary>
        /// SendCmd must run first so that the packet list exists. Trace with three step packets:
        /// SendCmd sends index 0, and each SendNextCmd then sends index 1 and 2. The next call
        /// raises the index to 3, equal to the count, so the phase switches to Start and the start
        /// packet goes out. Any call after that returns false. With an empty list, the first call
        /// goes straight to Start.
        /// </summary>
        public override bool SendNextCmd()
        {
            if (_currProgress >= Progress.Start)
            {
                return false;
            }

            if (_currProgress == Progress.Step)
            {
                _stepPacketIndex++;
                if (_stepPacketIndex >= _listStepPacket.Count)
                {
                    NextProgress();
                }
            }
            else
            {
                NextProgress();
            }
            // Each newly sent packet gets its own timer and a fresh resend count.
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes = 0;

            return true;
        }

        private void SendCurrCmd(Progress progress)
        {
            using (new FuncTime(string.Format("CmdStart76.SendCurrCmd:{0}", progress), 3000, true))
            {
                if (progress == Progress.Step)
                {
                    SendStep();
                    return;
                }
                else if (progress == Progress.Start)
                {
                    SendStart();
                    return;
                }

                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
            }
        }

        private void SendStep()
        {
            // The list is built only when first needed. If the build fails, the list stays empty
            // and the Count check below sends nothing.
            if (_listStepPacket == null)
            {
                ResetStep();
            }
            if (_listStepPacket.Count > 0)
            {
                SendNetWork.SendCmd(_listStepPacket[_stepPacketIndex]);
            }
        }

        /// <summary>
        /// Converts the step to a job file and writes its encoded form into an 8 MiB buffer. It
        /// then cuts that form into packets of at most 60000 bytes, each carrying the channel list,
        /// its 1-based number and the total count. Example: 130000 bytes give packets of 60000,
        /// 60000 and 10000 bytes, numbered 1 to 3, each with PacketCount 3.
        /// </summary>
        private void ResetStep()
        {
            _listStepPacket = new List<TALVABEX.Packet>();

            TALVABEX.NjobFile njob = _step.ChangeToNjob();

            byte[] buf = new byte[8 * 1024 * 1024];

            string errMessage = string.Empty;
            TALVABEX.StepInfoTS stepInfoTs = njob.StepInfoo;
            // On failure the list stays empty, so SendStep sends nothing and SendNextCmd moves
            // straight on to the start packet.
            if (!njob.PreSpecialCodeData(ref stepInfoTs, njob.TestInfoo, ref errMessage))
            {
                LogFile.LogErr(errMessage);
                return;
            }

            int size = njob.WriteMidCodeData(ref buf, ref stepInfoTs, njob.TestInfoo, ref errMessage);
            // A size of zero or less is only logged; the loop below then adds no packets.
            if (size <= 0)
            {
                LogFile.LogErr(errMessage);
            }

            uint nPackIndex = 0;
            int index = 0;
            while (index < size)
            {
                int nLength = 60000;
                if (nLength + index > size)
                {
                    nLength = size - index;
                }

                TALVABEX.PacketSetStep stepPack = new TALVABEX.PacketSetStep();
                // The NUID comes from the first channel's device when that device exists;
                // otherwise it is not set here.
                if (_listChl.Count > 0 && _listChl[0].Garvimex != null)
                {
                    stepPack.NUID = _listChl[0].Garvimex.Nuid;
                }
                stepPack.SetChl(_listChl);
                stepPack.StepLen = nLength;
                stepPack.PacketIndex = ++nPackIndex;
                stepPack.StepBuf = new byte[nLength];
                Array.Copy(buf, index, stepPack.StepBuf, 0, nLength);

                _listStepPacket.Add(stepPack);

                index = index + nLength;
            }

            // The total is only known after the loop, so it is filled in on a second pass and cast
            // to ushort.
            for (int i = 0; i < _listStepPacket.Count; i++)
            {
                ((TALVABEX.PacketSetStep)_listStepPacket[i]).PacketCount = (ushort)nPackIndex;
            }
        }

        /// <summary>
        /// Builds the start packet. Every channel header points at the step's StartStepID, there is
        /// one barcode record per channel, and the test info is copied from the step.
        /// </summary>
        private void SendStart()
        {
            TALVABEX.PacketStart packet = new TALVABEX.PacketStart();
            if (_listChl.Count > 0 && _listChl[0].Garvimex != null)
            {
                packet.NUID = _listChl[0].Garvimex.Nuid;
            }

            // The text SetChl returns is used only as the prefix of the log line below.
            string limitLog = packet.SetChl(_listChl);

            foreach (TALVABEX.PackHeadChl chl in packet.ListChl)
            {
                chl.StepID = (ushort)_step.StartStepID;
            }

            // 发送条码
            if (null != _listChl && _listChl.Count > 0)
            {
                packet.ListBarcode = new List<TALVABEX.PackBarcode>();

                foreach (Channel chl in _listChl)
                {
                    TALVABEX.PackBarcode barCode = new TALVABEX.PackBarcode();
                    barCode.DevType = (byte)chl.Garvimex.DevType;
                    barCode.DevID = (short)chl.DevID;
                    barCode.DevNuid = chl.Garvimex.Nuid;
                    barCode.UnitNuid = chl.Garvimex.UnitNuid;
                    barCode.UnitID = (byte)chl.UnitIDDisplay;
                    barCode.ChlID = (byte)chl.RealChlID;
                    barCode.Barcode = chl.Barcode;
                    packet.ListBarcode.Add(barCode);
                }
            }

            packet.TestInfo.StartStepID = _step.StartStepID;
            packet.TestInfo.Creator = _step.Creator;
            packet.TestInfo.Sn = _step.SN;
            packet.TestInfo.StepName = _step.TestName;
            packet.TestInfo.StepFileName = _step.StepName;
            packet.TestInfo.BatteryType = _step.BatteryStyle;

            LogFile.LogHit(string.Format("{0}发送启动指令", limitLog));
            SendNetWork.SendCmd(packet);
        }   
    }
}
