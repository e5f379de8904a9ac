/*
 * Moves a test to a channel whose device type may differ from the source, then resends the test
 * setup to the new channel before flagging the continuation. Progress starts at its first value,
 * SetMove, and SendNextCmd walks the declared order. Barcode, GARRAVEX, SMBUS and Step loop over
 * their base-class command lists, GuidFile and SimFile only advance their index in SendNextCmd,
 * and SetContinue is the last packet. SendCmd and ResendCmd repeat the current stage; the first
 * zeroes the retry count and the second increments it.
 */
using System;
using Common;

namespace Network
{
    /// <summary>
    /// 迁移命令类型。
    /// </summary>

    public class CmdUpgradeMove83 : CmdStart83
    {

        /// <summary>
        /// The declared order is the send order, because NextProgress steps through it by
        /// incrementing.
        /// </summary>
        private enum Progress
        {
            SetMove,
            Barcode,
            //对应DBC版本文件，DBC文件下位机已继续加载
            GARRAVEX,
            //使用SMBUS
            SMBUS,
            Step,
            GuidFile,
            SimFile,
            SetContinue,
        }
        /// <summary>
        /// 当前步骤。
        /// </summary>
        private Progress _currProgress;
        /// <summary>
        /// 历史通道。
        /// </summary>
        private Common.Channel _moveFromChl;
        /// <summary>
        /// 当前通道。
        /// </summary>
        private Common.Channel _moveToChl;

        /// <summary>
        /// 历史通道。
        /// </summary>
        public Common.Channel MoveFromChl
        {
            get { return _moveFromChl; }
        }
        /// <summary>
        /// 当前通道。
        /// </summary>
        public Common.Channel MoveToChl
        {
            get { return _moveToChl; }
            set { _moveToChl = value; }
        }

        public int ChlIndex { get; set; }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="netWork">网络类型。</param>
        /// <param name="moveFromChl">历史通道。</param>
        /// <param name="moveToChl">当前通道。</param>
        public CmdUpgradeMove83(OnLineInterface netWork, Common.Channel moveFromChl, Common.Channel moveToChl)
            : base(netWork)
        {
            // Starts at SetMove because _currProgress keeps its default, the first Progress value.
            _currCmdType = CmdToSvr.CmdType.UpgradeMove;

            _moveFromChl = moveFromChl;
            _moveToChl = moveToChl;
        }

        /// <summary>
        /// 发送命令。
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
        }
        /// <summary>
        /// 发送命令。
        /// </summary>
        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes++;
        }
        /// <summary>
        /// 进入下一新命令。
        /// </summary>
        protected override void NextProgress()
        {
            _currProgress++;
        }

        /// <summary>
        /// 发送下一新命令。
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            // SetContinue is last, so after its reply SendNextCmd reports completion without
            // sending.
            if (_currProgress >= Progress.SetContinue)
            {
                return false;
            }
            else if (_currProgress == Progress.Barcode)
            {
                // Each barcode command is sent in turn, and the stage ends once the index reaches
                // the count of ListBarcodeCmd.
                _barcodeIndex++;
                if (_barcodeIndex >= ListBarcodeCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.GARRAVEX)
            {
                _garravexIndex++;
                if (_garravexIndex >= ListGARRAVEXCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.SMBUS)
            {
                _SmbusIndex++;
                if (_SmbusIndex >= ListSmbusCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.Step)
            {
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.SimFile)
            {
                // SimFile and GuidFile only step their file index; this method never leaves these
                // stages itself.
                _simFileIndex++;
            }
            else if (_currProgress == Progress.GuidFile)
            {
                _cndFileIndex++;
            }
            else
            {
                // Only SetMove takes this branch, moving to Barcode.
                NextProgress();
            }
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }

        /// <summary>
        /// 发送当前步骤的命令。
        /// </summary>
        /// <param name="progress"></param>
        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.SetMove)
            {
                SendMove();
                return;
            }
            if (progress == Progress.Barcode)
            {
                SendBarcode760();
                return;
            }
            if (progress == Progress.GARRAVEX)
            {
                SendGARRAVEX();
                return;
            }
            if (progress == Progress.SMBUS)
            {
                SendSmbus();
                return;
            }
            if (progress == Progress.Step)
            {
                SendStep();
                return;
            }
            if (progress == Progress.GuidFile)
            {
                SendGuidFile();
                return;
            }
            if (progress == Progress.SimFile)
            {
                SendSimFile();
                return;
            }
            if (progress == Progress.SetContinue)
            {
                SendContinue();
                return;
            }
            Common.LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        private void SendMove()
        {
            Common.LogFile.LogHit(string.Format("2.X迁移4.X,GUID:{0},迁移通道:{1},迁移后通道:{2}",
                StrChg.BufToStr16(_guid), _moveFromChl, _moveToChl));
            BTSCS.PacketSendMoveMap pack = new BTSCS.PacketSendMoveMap();
            // Unlike CmdMove, this move packet is addressed to the destination device. The source
            // device type is carried in MoveFromDevType, and MoveType is set to 1.
            pack.DevType = (byte)_moveToChl.DevType;
            pack.DevID = _moveToChl.DevID;
            pack.Guid = _guid;
            pack.MoveFromUnitID = _moveFromChl.UnitID;
            pack.MoveFromChlID = (byte)_moveFromChl.ChlID;
            pack.MoveToUnitID = _moveToChl.UnitID;
            pack.MoveToChlID = (byte)_moveToChl.ChlID;
            pack.MoveFromDevType = (byte)_moveFromChl.DevType;
            pack.MoveType = 1;
            SendNetWork.SendCmd(pack);
        }

        /// <summary>
        /// 发送设置条件接续标志命令。
        /// </summary>
        protected override void SendContinue()
        {
            BTSCS.PacketSpecialContinue pack = new BTSCS.PacketSpecialContinue();
            pack.DevType = (byte)_moveToChl.DevType;
            pack.DevID = _moveToChl.DevID;
            pack.UnitID = _moveToChl.UnitID;
            pack.Guid = _guid;
            // Bit mask of the destination channel, with ChlID 1 giving bit 0. ContinueType is
            // always UpgradeContinue here.
            pack.Channel = 1ul << (_moveToChl.ChlID - 1);
            pack.ContinueType = BTSCS.PacketSpecialContinue.Type.UpgradeContinue;
            Common.LogFile.LogHit(string.Format("发送特殊接续指令,GUID:{0},通道:{1},接续类型:{2}",
                StrChg.BufToStr16(_guid), _moveToChl, pack.ContinueType));
            SendNetWork.SendCmd(pack);
        }
    }
}
