/*
 * Sends a reset-step command built on CmdStart83 by walking a chain of stages, one packet per
 * call. SendCmd sends the current stage, starting at Modify; SendNextCmd moves on and sends;
 * ResendCmd sends the same packet again. It replaces SendModify with a protobuf ProtocModify83
 * message that carries the device, unit, channel, GUID, start step, battery mass, creator, serial
 * number and remark. GARRAVEX, Smbus and Step loop over their lists before moving on. SendNextCmd
 * returns false once Continue has been sent.
 */
using BTSCS;
using GARRAVEX;
using Google.ProtocolBuffers;
using System;
using Common;
using System.Linq;
using System.Net.Sockets;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 重置工步命令类
    /// 首次发送： sendCmd,srv ack ,begin send step and file
    /// </summary>
    public class CmdResetStep83 : CmdStart83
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
                // A ulong shift count is masked to six bits, so ChlID 0 gives bit 63.
                base.ChannelID = ((ulong)1) << (_chlID - 1);
            }
        }

        public CmdResetStep83(OnLineInterface netWork)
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
            // without sending.
            if (_currProgress >= Progress.Continue)
            {
                return false;
            }
            if (_currProgress == Progress.Step)
            {
                // With _stepIndex starting at 0 and four entries in the list, the fourth call at
                // this stage moves to StepGlobal and sends it instead of a step.
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.GARRAVEX)
            {
                _garravexIndex++;
                // GARRAVEX is sent once per entry in ListGARRAVEXCmd. After the last entry the stage moves
                // to Smbus.
                if (_garravexIndex >= ListGARRAVEXCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.GuidFile)
            {
                _cndFileIndex++;
            }
            else if (_currProgress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (_currProgress == Progress.Smbus)
            {
                // The Smbus list works like the step list. After its last entry the stage moves to
                // GuidFile, which is sent at its current index.
                _SmbusIndex++;
                if (_SmbusIndex >= ListSmbusCmd.Count)
                {
                    NextProgress();
                }
            }
            else
            {
                // Modify, Remark and StepGlobal move one stage on here. StepGlobal leads to
                // Continue, the last packet.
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
            else if (progress == Progress.GARRAVEX)
            {
                SendGARRAVEX();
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
            else if (progress == Progress.Smbus)
            {
                SendSmbus();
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

        protected override void SendModify(byte btChlID)
        {
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送重置指令,GUID:{2}", DevType, DevID, StrChg.BufToStr16(_guid, false)));

            // Starts from the default ProtocModify83 message and fills a builder copy of it. The
            // built message is stored back into packet.Proto before sending.
            PacketProto packet = new PacketProto((ushort)ProtocModify83.Types.ClsCmd.CLS_CMD, ProtocModify83.DefaultInstance);
            ProtocModify83.Builder modify = ((ProtocModify83)packet.Proto).ToBuilder();
            modify.DevType = DevType;
            modify.DevID = DevID;
            modify.UnitID = UnitID;
            modify.ChlID = btChlID;
            // The GUID bytes are copied into a ByteString, so later changes to _guid do not affect
            // this message.
            modify.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            modify.StepID = _step.StartStepID;
            // A blank battery mass is sent as 0. For rate types up to MultCapRateModeF, the text
            // is converted through SystemUnit.ToDisplayValue with the mg unit. For later types it
            // is parsed as a plain double, which throws FormatException on non-numeric text.
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                //老电源与64和81的电源需要添加单位
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)
                {
                    modify.BatteryMass = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.mg);
                }
                else
                {
                    modify.BatteryMass = double.Parse(_step.BatteryMass);
                }
            }
            else
            {
                modify.BatteryMass = 0;
            }
            modify.Creator = _step.Creator;
            string tSn = _step.SN;
            // A blank SN is replaced by the current time in the form yyyy-MM-dd HH-mm-ss. The
            // value is not written back to _step, so a resend a second later can carry a different
            // Sn.
            if (string.IsNullOrWhiteSpace(tSn))
            {
                tSn = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            }
            modify.Sn = tSn;
            modify.Remark = _step.Remark;
            // TestSn is always empty in this message, whereas the start message in CmdStart83
            // fills it with a timestamp.
            modify.TestSn = "";
            packet.Proto = modify.Build();
            SendNetWork.SendCmd(packet);
        }


        /// <summary>
        /// 命令发送进度
        /// </summary>
        private enum Progress
        {
            /// <summary>
            /// Stages are sent in this order because NextProgress adds one to the value. Continue
            /// must stay last for the end check in SendNextCmd.
            /// </summary>
            Modify,
            Remark,
            GARRAVEX,
            Smbus,
            GuidFile,
            SimFile,
            Step,
            StepGlobal,
            Continue
        }

    }
}
