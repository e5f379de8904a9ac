/*
 * Sends a reset-step command as a chain of stages. SendCmd sends the current stage, starting at
 * Modify; each SendNextCmd moves on and sends one packet; ResendCmd sends the same packet again.
 * SendCurrCmd picks the sender inherited from CmdStart80 that matches _currProgress, and the base
 * class holds the step list and the indexes that are advanced here. Callers keep calling
 * SendNextCmd until it returns false, which happens after Continue has been sent.
 */
using Common;
using System;
using System.Linq;
using System.Net.Sockets;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 重置工步命令类
    /// 首次发送： sendCmd,srv ack ,begin send step and file
    /// </summary>
    public class CmdResetStep80 : CmdStart80
    {
        private byte _chlID;
        /// <summary>
        /// 当前命令发送到哪一步
        /// </summary>
        private Progress _currProgress = Progress.Modify;

        public UInt64 ChannelID
        {
            get
            {
                return base.ChannelID;
            }
        }
        public Byte ChlID
        {
            get
            {
                return _chlID;
            }
            set
            {
                _chlID = value;
                // Maps the 1-based channel number to a one-bit mask, so ChlID 3 gives 1 << 2 = 4.
                // C# masks a ulong shift count to its low six bits, so ChlID 0 gives bit 63.
                base.ChannelID = ((ulong)1) << (_chlID - 1);
            }
        }

        public CmdResetStep80(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdToSvr.CmdType.ResetStep;
        }
        /// <summary>
        /// 发送当前命令
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            // Records the send time and clears the retry count. ResendCmd raises the count
            // instead, so the count measures retries of this stage only.
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        /// <summary>
        /// 重发当前命令
        /// </summary>
        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes++;
        }
        protected override void NextProgress()
        {
            _currProgress = _currProgress + 1;
        }
        /// <summary>
        /// 发送下一个命令，首次发送，需调用此命令
        /// </summary>
        /// <returns>true 还有后续命令    false 命令已发送完毕</returns>
        public override bool SendNextCmd()
        {
            // Continue is the last stage, so once it has been sent every later call returns false
            // without sending anything.
            if (_currProgress >= Progress.Continue)
            {
                return false;
            }
            if (_currProgress == Progress.Step)
            {
                // Each call at this stage sends the next step. The call that raises _stepIndex to
                // the list count (for example 3 for three steps) switches to StepGlobal and sends
                // that instead.
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.GuidFile)
            {
                // GuidFile and SimFile only increase their file index and send again at the same
                // stage. The stage moves past them only when NextProgress is called.
                _cndFileIndex++;
            }
            else if (_currProgress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else
            {
                // Single-packet stages move straight on, for example Modify, then Remark, then
                // GuidFile. The new stage is sent at its current index.
                NextProgress();
            }
            SendCurrCmd(_currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
            return true;
        }
        

        /// <summary>
        /// 按命令类型发送命令
        /// </summary>
        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.Modify)
            {
                SendModify(_chlID);
            }
            else if (progress == Progress.GuidFile)
            {
                SendGuidFile();
            }
            else if (progress == Progress.SimFile)
            {
                SendSimFile();
            }
            else if (progress == Progress.Step)
            {
                SendStep();
            }
            else if (progress == Progress.StepGlobal)
            {
                SendStepGlobal();
            }
            else if (progress == Progress.Continue)
            {
                SendContinue();
            }
            else if (progress == Progress.Remark)
            {
                SendRemark();
            }
            else
            {
                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
            }
        }
        public override bool SetStep(Step step, Device dev)
        {
            return base.SetStep(step, dev);
        }
        /// <summary>
        /// 命令发送进度
        /// </summary>
        private enum Progress
        {
            Modify ,
            Remark,
            GuidFile,
            SimFile,
            Step,
            StepGlobal,
            Continue
        }

    }
}
