/*
 * Resets a channel's test steps on a device. It sends a reset packet, then the prebuilt remark,
 * sim file, GARRAVEX and step packets, and finally a resume packet. SetCmds must run first to fill
 * the inherited packet lists from the step data, remark data and sim files. SendCmd sends the
 * current stage, SendNextCmd moves an index or the stage and sends, and ResendCmd repeats the
 * current stage while counting retries.
 */
using System;
using System.Linq;
using Common;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 重置，针对85,包括变更，资源，step,续传
    /// </summary>
    public class CmdResetStep85 : CmdStart85
    {
        /// <summary>
        /// Channel number used both in the reset packet and as the only channel in the resume
        /// packet.
        /// </summary>
        private uint _chlID = 0;

        public uint ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// Not initialised, so the sequence starts at Modify, the enum's zero value.
        /// </summary>
        private Progress _currProgress;

        public CmdResetStep85(OnLineInterface netWork, byte btDevType, UInt16 sDevID)
            : base(netWork, btDevType, sDevID)
        {
            this._currCmdType = CmdToSvr.CmdType.ResetStep;
        }
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = System.DateTime.Now;
            this.ResendTimes = 0;
        }
        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = System.DateTime.Now;
            this.ResendTimes++;
        }

        protected override void NextProgress()
        {
            // Depends on the Progress values being consecutive and in send order.
            _currProgress = (Progress)(((int)_currProgress) + 1);
        }

        /// <summary>
        /// Returns false once Continue has been sent, which ends the sequence. Remark, GARRAVEX and Step
        /// each advance only after their last sub-packet is sent, while SimFile never advances
        /// here, so the sequence stays in SimFile and keeps calling SendSim with a growing index.
        /// </summary>
        public override bool SendNextCmd()
        {
            if ((int)_currProgress >= (int)Progress.Continue)
                return false;
            if (_currProgress == Progress.GARRAVEX)
            {
                _garravexIndex++;
                // With an empty GARRAVEX list the index becomes 1 >= 0, so the stage is left right
                // after its first send.
                if (_garravexIndex >= _listGarravexCmd.Count)
                    NextProgress();
            }
            else if (_currProgress == Progress.Step)
            {
                // With two step packets and the index at 0, one call raises it to 1 and sends that
                // packet; the next raises it to 2, moves to Continue and sends the resume packet.
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                    NextProgress();
            }
            else if (_currProgress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (_currProgress == Progress.Remark)
            {
                _remarkIndex++;
                if (_remarkIndex >= _listRemarkCmd.Count)
                    NextProgress();
            }
            else
            {
                // Only Modify reaches this branch, so the first SendNextCmd call moves to Remark.
                NextProgress();
            }
            SendCurrCmd(_currProgress);
            this.LastSendTime = System.DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }

        /// <summary>
        /// 发送当前命令
        /// </summary>
        /// <param name="progress"></param>
        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.Modify)
                SendModify();
            else if (progress == Progress.Remark)
                SendRemarkInfo();
            else if (progress == Progress.SimFile)
                SendSim();
            else if (progress == Progress.GARRAVEX)
                SendGarravex();
            else if (progress == Progress.Step)
                SendStep();
            else if (progress == Progress.Continue)
                SendContinue();
            else
                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        public override void SetCmds()
        {
            // Builds the step list first, then sim, GARRAVEX and remark; the send order does not
            // follow this and is fixed by the Progress enum.
            SELNEVEX.TPacketStepData dataCmd = GetStepToProto(_step);
            SetSubCmd(dataCmd, 516, _listStepCmd);
            SetSimFile();
            SetSmbusAndGARRAVEX();
            SELNEVEX.TPacketRemarkInfo remarkInfo = GetRemarkProto();
            SetSubCmd(remarkInfo, 519, _listRemarkCmd);
        }
        /// <summary>
        /// 发送重置协议
        /// </summary>
        private void SendModify()
        {
            LogFile.LogHit(String.Format("发送重置指令,GUID:{0}", StrChg.BufToStr16(_guid, false)));
            SELNEVEX.TPacketStepReset.Builder info = SELNEVEX.TPacketStepReset.CreateBuilder();
            // The reset packet names the channel and its GUID and goes to this command's own
            // device.
            info.ChNo = _chlID;
            info.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_RESET, info.Build());
            packet.DevType = DevType;
            packet.DevID = DevID;
            SendNetWork.SendCmd(packet);
        }
        /// <summary>
        /// 发送续传命令
        /// </summary>
        private void SendContinue()
        {
            SELNEVEX.TPacketResume.Builder RecoverInfo = new SELNEVEX.TPacketResume.Builder();
            // Resumes only ChlID under the inherited GUID, on this command's own device.
            RecoverInfo.ChNoList.Add(_chlID);
            RecoverInfo.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // With no system config loaded the resume type is 4; only IsResetContinue switches it
            // to 2.
            if (sysConfig == null || sysConfig.sysSet.IsResetContinue == false)
                RecoverInfo.Type = 4;   //特殊接续
            else
                RecoverInfo.Type = 2;   //未完成接续
            LogFile.LogHit(String.Format("发送特殊接续指令,GUID:{0},接续类型:{1}", StrChg.BufToStr16(_guid, false), (SELNEVEX.TResumType)RecoverInfo.Type));
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_CONTINUE, RecoverInfo.Build());
            packet.DevType = DevType;
            packet.DevID = DevID;
            SendNetWork.SendCmd(packet);
        }

        private enum Progress : int
        {
            Modify = 0,
            Remark = 1,
            SimFile = 2,
            GARRAVEX = 3,
            Step = 4,
            Continue = 5,
        }
    }
}
