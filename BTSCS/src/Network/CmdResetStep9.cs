/*
 * Reloads a step program on one or more channels in three stages: a stop command, the step program
 * split into packets, and a continue command that resumes from the program's StartStepID. SendCmd
 * sends the current stage and ResendCmd repeats it. SendNextCmd advances by one packet inside Step
 * or by one stage otherwise, and returns false once Continue is current. The packet list is built
 * on the first Step send and cached for the object's lifetime.
 */
using System;
using System.Collections.Generic;
using TALVABEX;
using Common;

namespace Network
{
    public class CmdResetStep9 : CmdToSvr9
    {
        private Step9 _step;
        private List<TALVABEX.Packet> _listStepPacket;
        private int _stepPacketIndex;

        /// <summary>
        /// Every packet is addressed to all of these channels. The first channel's Garvimex, when
        /// present, supplies the packet NUID and, for stop and continue, the device type.
        /// </summary>
        private List<Channel> _listChl = new List<Channel>();
        public List<Channel> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        public Step9 Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Member order is the send order, because NextProgress increments the value.
        /// </summary>
        protected enum Progress
        {
            Stop,
            Step,
            Continue
        }

        protected Progress _currProgress;

        public CmdResetStep9(OnLineInterface9 netWork)
            : base(netWork, CmdType.ResetStep)
        {  }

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

        protected virtual void NextProgress()
        {
            _currProgress++;
        }

        /// <summary>
        /// Returns true for every call before Continue is reached, even when the step program could
        /// not be built. In that case the list is empty and the Step stage sends nothing. The next
        /// call finds index 1, which is at least 0, moves to Continue and sends it.
        /// </summary>
        public override bool SendNextCmd()
        {
            if (_currProgress >= Progress.Continue)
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

            SendCurrCmd(_currProgress);

            LastSendTime = DateTime.Now;
            ResendTimes = 0;


            return true;
        }

        private void SendCurrCmd(Progress progress)
        {
            using (new FuncTime(string.Format("CmdResetStep9.SendCurrCmd:{0}", progress), 3000))
            {
                if (progress == Progress.Stop)
                {
                    SendStop();
                }
                else if (progress == Progress.Step)
                {
                    SendStep();
                }
                else if (progress == Progress.Continue)
                {
                    SendContinue();
                }
                else
                {
                    LogFile.LogErr(string.Format("未识别命令:{0}", progress));
                }
            }
        }

        private void SendStep()
        {
            if (_listStepPacket == null)
            {
                ResetStep();
            }

            // Guards against an empty list left by a failed build, and against an index past the
            // end.
            if (_stepPacketIndex >= _listStepPacket.Count)
            {
                LogFile.LogErr("CmdResetStep9.SendStep: no step packet to send");
                return;
            }

            SendNetWork.SendCmd(_listStepPacket[_stepPacketIndex]);
        }

        /// <summary>
        /// Converts Step to an njob, preprocesses its special codes and serialises it into an 8 MiB
        /// scratch buffer. The written bytes are cut into packets of at most 60000 bytes. On either
        /// failure it only logs, leaving the list empty.
        /// </summary>
        private void ResetStep()
        {
            _listStepPacket = new List<TALVABEX.Packet>();
            NjobFile njob = _step.ChangeToNjob();

            //-------------分包-----------------------

            byte[] njobBuf = new byte[8388608];
            string strErr = string.Empty;

            StepInfoTS stepInfo = njob.StepInfoo;
            //预处理特殊代码
            if (!njob.PreSpecialCodeData(ref stepInfo, njob.TestInfoo, ref strErr))
            {
                LogFile.LogErr(string.Format("CmdResetStep9.ResetStep PreSpecialCodeData:{0}", strErr));
                return;
            }

            //写入新文件
            int nBytes = njob.WriteMidCodeData(ref njobBuf, ref stepInfo, njob.TestInfoo, ref strErr);
            if (nBytes <= 0)
            {
                LogFile.LogErr(string.Format("CmdResetStep9.ResetStep WriteMidCodeData:{0}", strErr));
                return;
            }
            uint nPktCount = 0;

            int nStepLen = 0;
            // For 130000 bytes the packets hold 60000, 60000 and 10000 bytes with PacketIndex 1, 2
            // and 3, and PacketCount 3 is written to each after the loop.
            while (nStepLen < nBytes)
            {
                int nCurLen = 60000;
                if (nCurLen + nStepLen > nBytes)
                {
                    nCurLen = nBytes - nStepLen;
                }

                PacketSetStep packetToSend = new PacketSetStep();
                // With an empty ListChl no NUID is set.
                if (_listChl.Count > 0 && _listChl[0].Garvimex != null)
                {
                    packetToSend.NUID = _listChl[0].Garvimex.Nuid;
                }
                packetToSend.SetChl(_listChl);

                packetToSend.StepLen = nCurLen;
                packetToSend.PacketIndex = ++nPktCount;
                packetToSend.StepBuf = new byte[nCurLen];
                Array.Copy(njobBuf, nStepLen, packetToSend.StepBuf, 0, nCurLen);

                _listStepPacket.Add(packetToSend);

                nStepLen += nCurLen;
            }

            //将总包数写入
            for (int i = 0; i < _listStepPacket.Count; i++)
            {
                ((PacketSetStep)_listStepPacket[i]).PacketCount = (ushort)nPktCount;
            }
        }

        private void SendStop()
        {
            //直接发给目标的
            PacketEmpty stop = new PacketEmpty(PacketBase.Cmds.Stop);
            if (_listChl.Count > 0 && _listChl[0].Garvimex != null)
            {
                stop.NUID = _listChl[0].Garvimex.Nuid;
                stop.DevType = _listChl[0].Garvimex.DevType;
            }
            string strIDs=stop.SetChl(_listChl);
            LogFile.LogHit(string.Format("设备:{0} 发送停止指令", strIDs));
            SendNetWork.SendCmd(stop);
        }
        private void SendContinue()
        {
            PacketContinue garvimex = new PacketContinue();
            // Passes the program's StartStepID along with the channels, so the continue command
            // carries the step to resume from.
            string strIDs = garvimex.SetChl(_listChl, _step.StartStepID);
            if (_listChl.Count > 0 && _listChl[0].Garvimex != null)
            {
                garvimex.NUID = _listChl[0].Garvimex.Nuid;
                garvimex.DevType = _listChl[0].Garvimex.DevType;
            }
            LogFile.LogHit(string.Format("设备:{0} 发送接续指令", strIDs));
            SendNetWork.SendCmd(garvimex);
        }
    }
}
