/*
 * Runs a channel move as a staged sequence: the move packet first, then the inherited remark,
 * GARRAVEX, step and sim file packets, and the resume packet last. SendCmd sends the current
 * stage, SendNextCmd advances and sends, and ResendCmd repeats the current stage while counting
 * retries. The move and resume packets go to the destination channel's device and carry the
 * inherited GUID.
 */
using System;
using Common;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// Moves a channel with the move type set to 1 in the packet, then resends remark, GARRAVEX, step
    /// and sim data before resuming with type 6.
    /// </summary>
    public class CmdUpgradeMovePlus : CmdStart85
    {
        /// <summary>
        /// Not initialised, so the sequence starts at SetMove, the enum's zero value.
        /// </summary>
        private Progress _currProgress;

        private Channel _moveFromChl;
        private Channel _moveToChl;

        public Channel MoveFromChl
        {
            get { return _moveFromChl; }
        }
        public Channel MoveToChl
        {
            get { return _moveToChl; }
            set { _moveToChl = value; }
        }

        /// <summary>
        /// 当前通道下标
        /// </summary>
        public int ChlIndex { get; set; }

        public CmdUpgradeMovePlus(OnLineInterface netWork, Common.Channel moveFromChl, Common.Channel moveToChl, byte btDevType, UInt16 sDevID)
            : base(netWork, btDevType, sDevID)
        {
            this._currCmdType = CmdToSvr.CmdType.UpgradeMove;
            this._moveFromChl = moveFromChl;
            this._moveToChl = moveToChl;
        }
        public override void SendCmd()
        {
            // Sends the current stage without changing it; only SendNextCmd moves the stage
            // forward.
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

        /// <summary>
        /// Unlike the reset and history commands, the sub-packet stages only raise their index here
        /// and never call NextProgress. Moving past RemarkInfo, GARRAVEX, Step or SimFile must happen
        /// inside the Send methods of the base class.
        /// </summary>
        public override bool SendNextCmd()
        {
            // Returns false once the resume packet has been sent, which ends the sequence.
            if ((int)_currProgress >= (int)Progress.SetContinue)
                return false;
            if (_currProgress == Progress.GARRAVEX)
            {
                _garravexIndex++;
            }
            else if (_currProgress == Progress.Step)
            {
                _stepIndex++;
            }
            else if (_currProgress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (_currProgress == Progress.RemarkInfo)
            {
                _remarkIndex++;
            }
            else
            {
                // Only SetMove reaches this branch, so the first SendNextCmd call moves to
                // RemarkInfo and sends the remark data.
                NextProgress();
            }
            SendCurrCmd(_currProgress);
            this.LastSendTime = System.DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }
        protected override void NextProgress()
        {
            _currProgress = (Progress)(((int)_currProgress) + 1);
        }

        /// <summary>
        /// 发送当前命令
        /// </summary>
        /// <param name="progress"></param>
        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.SetMove)
                SendMove();
            else if (progress == Progress.RemarkInfo)
                SendRemarkInfo();
            else if (progress == Progress.GARRAVEX)
                SendGarravex();
            else if (progress == Progress.Step)
                SendStep();
            else if (progress == Progress.SimFile)
                SendSim();
            else if (progress == Progress.SetContinue)
                SendContinue();
            else
                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        /// <summary>
        /// 发送迁移命令
        /// </summary>
        private void SendMove()
        {
            LogFile.LogHit(String.Format("2.X迁移8.X,GUID:{0},迁移通道:{1},迁移后通道:{2}", StrChg.BufToStr16(_guid, false), _moveFromChl.ToString(), _moveToChl.ToString()));
            SELNEVEX.TPacketMove.Builder move = SELNEVEX.TPacketMove.CreateBuilder();
            move.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // SrcCh takes the source's RealChlID while SrcMapChlID takes its ChlID, so the two
            // fields can carry different numbers.
            move.SrcCh = (uint)_moveFromChl.RealChlID;
            move.DstCh = (uint)_moveToChl.ChlID;
            move.SrcDevType = (uint)_moveFromChl.DevType;
            move.SrcDevID = _moveFromChl.DevID;
            move.SrcUnitID = _moveFromChl.UnitID;
            move.SrcMapChlID = (uint)_moveFromChl.ChlID;
            move.MoveType = 1;//Type	UINT32	迁移类型	0x00 8.X->8.X迁移，0x01 2.X->8.X迁移
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_MOVE, move.Build());
            // The move packet is addressed to the destination device, not the source.
            packet.DevType = (byte)_moveToChl.DevType;
            packet.DevID = _moveToChl.DevID;
            SendNetWork.SendCmd(packet);
        }
        /// <summary>
        /// 发送续传命令
        /// </summary>
        protected void SendContinue()
        {
            SELNEVEX.TPacketResume.Builder RecoverInfo = new SELNEVEX.TPacketResume.Builder();
            // Resumes only the destination channel; the resume type is fixed here and, unlike the
            // other move, does not depend on the system config.
            RecoverInfo.ChNoList.Add((uint)_moveToChl.ChlID);
            RecoverInfo.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            RecoverInfo.Type = 6;//UINT32	续传类型	6 元件库迁移 其它：特殊续传
            LogFile.LogHit(String.Format("发送特殊接续指令,GUID:{0},通道:{1}, 接续类型:{2}", StrChg.BufToStr16(_guid, false), _moveToChl.ToString(), (SELNEVEX.TResumType)RecoverInfo.Type));
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_CONTINUE, RecoverInfo.Build());
            packet.DevType = (byte)_moveToChl.DevType;
            packet.DevID = _moveToChl.DevID;
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// The stage order equals the value order, since NextProgress adds one and SendNextCmd
        /// stops at SetContinue.
        /// </summary>
        private enum Progress : int
        {
            SetMove = 0,
            RemarkInfo = 1,
            GARRAVEX = 2,
            Step = 3,
            SimFile = 4,
            SetContinue = 5,
        }
    }
}
