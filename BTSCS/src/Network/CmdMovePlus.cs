/*
 * Moves a test from one channel to another as a staged sequence of device commands. The start
 * stage depends on the source channel. A running source is stopped first, and an auxiliary move
 * copies the auxiliary channel map and then refreshes the source device. Every path ends with the
 * move packet followed by a resume packet. SendCmd sends the current stage, SendNextCmd advances
 * and sends, and ResendCmd repeats the stage while counting retries.
 */
using System;
using System.Collections.Generic;
using Common;

namespace Network
{
    /// <summary>
    /// 通道迁移
    /// </summary>
    public class CmdMovePlus : CmdToSvrPlus
    {
        /// <summary>
        /// The constructor overwrites this through ResetStartProgress, so the real start stage is
        /// chosen there.
        /// </summary>
        private Progress _currProgress = Progress.SetMove;

        private byte[] _guid = new byte[16];    //通道唯一标识
       
        private bool _isMoveAux = false;            //是否迁移辅助通道
        public bool IsMoveAux
        {
            get { return _isMoveAux; }
            // Setting this recomputes the start stage, so set it before the first SendCmd; setting
            // it later puts the sequence back at its first stage.
            set { _isMoveAux = value;ResetStartProgress(); }
        }

        private Common.Channel _moveFromChl;
        public byte[] Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                // Values that are null or not 16 bytes long are ignored, and the previous GUID is
                // kept.
                if (value != null && value.Length == 16)
                    _guid = value;
            }
        }
        public Common.Channel MoveFromChl
        {
            get { return _moveFromChl; }
        }

        private Common.Channel _moveToChl;
        public Common.Channel MoveToChl
        {
            get { return _moveToChl; }
            set { _moveToChl = value; }
        }

        private bool _isRunning;

        private Common.StepStartXmlInfo _xmlInfo = new StepStartXmlInfo();
        public Common.StepStartXmlInfo XmlInfo
        {
            get { return _xmlInfo; }
            set { _xmlInfo = value; }
        }
        public CmdMovePlus(OnLineInterface netWork, Common.Channel moveFromChl, Common.Channel moveToChl, byte btDevType, UInt16 sDevID)
            : base(netWork, btDevType, sDevID)
        {
            _isRunning = moveFromChl.IsRunning;
            this._currCmdType = CmdToSvr.CmdType.Move;
            this._moveFromChl = moveFromChl;
            this._moveToChl = moveToChl;
            ResetStartProgress();
        }

        /// <summary>
        /// 设置迁移前发送执行
        /// </summary>
        private void ResetStartProgress()
        {
            // Reads IsRunning from the source channel at call time. A running source always starts
            // at StopTest, even for an auxiliary move, and the auxiliary choice then takes effect
            // in SendNextCmd.
            if (_moveFromChl.IsRunning)
                _currProgress = Progress.StopTest;
            else if (_isMoveAux)
                _currProgress = Progress.CopyMap;
            else
                _currProgress = Progress.SetMove;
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

        public override bool SendNextCmd()
        {
            // Returns false once SetContinue has been sent, which ends the sequence.
            if ((int)_currProgress >= (int)Progress.SetContinue)
                return false;

            // Plain moves skip CopyMap and GetMap. A running plain move goes StopTest, SetMove,
            // SetContinue, and a running auxiliary move goes StopTest, CopyMap, GetMap, SetMove,
            // SetContinue. An idle auxiliary move starts at CopyMap and an idle plain move at
            // SetMove.
            if (_currProgress == Progress.StopTest && _isMoveAux == false)
            {
                _currProgress = Progress.SetMove;
            }
            else
            {
                _currProgress = (Progress)(((int)_currProgress) + 1);
            }
            SendCurrCmd(_currProgress);
            this.LastSendTime = System.DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="progress"></param>
        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.StopTest)
            {
                List<Channel> info = new List<Channel>();
                info.Add(_moveFromChl);
                // Stops the source channel before any map or move packet is sent.
                SendNetWork.SendStop(info, false);
            }
            else if (progress == Progress.CopyMap)
                SendCopyMap();
            else if (progress == Progress.GetMap)
                SendNetWork.UpdateDevice((byte)_moveFromChl.DevType, _moveFromChl.DevID);
            else if (progress == Progress.SetMove)
                SendMove();
            else if (progress == Progress.SetContinue)
                SendContinue();
            else
                LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        /// <summary>
        /// 发送拷贝通道映射
        /// </summary>
        private void SendCopyMap()
        {
            LogFile.LogHit(String.Format("发送迁移拷贝通道映射,GUID:{0}", StrChg.BufToStr16(_guid, false)));
            SELNEVEX.TPacketSetAuxMap.Builder info = SELNEVEX.TPacketSetAuxMap.CreateBuilder();
            info.IsTotalMap = 0x0;
            SELNEVEX.TAuxChlMap.Builder singlemap = SELNEVEX.TAuxChlMap.CreateBuilder();
            // Attaches every auxiliary channel of the source to the destination channel ID as its
            // main channel.
            singlemap.MainChlID = (UInt32)_moveToChl.ChlID;
            foreach (AuxChl auxChlBase in _moveFromChl.ListAuxChl)
            {
                SELNEVEX.TAuxChl.Builder auxChlInfo = SELNEVEX.TAuxChl.CreateBuilder();
                auxChlInfo.AuxChlID = (uint)auxChlBase.AuxID;
                // The data type is the channel type minus 100; for example, a ChlType of 103
                // becomes data type 3.
                auxChlInfo.DataType = (SELNEVEX.TDataType)((int)auxChlBase.ChlType - 100);
                auxChlInfo.TypeID = auxChlBase.TypeID;
                singlemap.AuxChlList.Add(auxChlInfo.Build());
            }
            info.AuxMapSetList.Add(singlemap.Build());
            info.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_MAP, info.Build());
            // The map packet is addressed to the destination device, not the source.
            packet.DevType = (byte)_moveToChl.DevType;
            packet.DevID = _moveToChl.DevID;
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// 发送迁移命令
        /// </summary>
        private void SendMove()
        {
            LogFile.LogHit(String.Format("发送迁移,GUID:{0},迁移前通道:{1},迁移后通道:{2}", StrChg.BufToStr16(_guid, false), _moveFromChl.ToString(), _moveToChl.ToString()));
            SELNEVEX.TPacketMove.Builder move = SELNEVEX.TPacketMove.CreateBuilder();
            move.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // SrcCh and SrcMapChlID both take the source ChlID here, whereas CmdUpgradeMovePlus
            // uses RealChlID for SrcCh.
            move.SrcCh = (uint)_moveFromChl.ChlID;
            move.DstCh = (uint)_moveToChl.ChlID;
            move.SrcDevType = (uint)_moveFromChl.DevType;
            move.SrcDevID = _moveFromChl.DevID;
            move.SrcUnitID = _moveFromChl.UnitID;
            move.SrcMapChlID = (uint)_moveFromChl.ChlID;
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_MOVE, move.Build());
            // Like the map and resume packets, the move goes to the destination channel's device.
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
            RecoverInfo.ChNoList.Add((uint)_moveToChl.ChlID);
            RecoverInfo.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // With no system config loaded, the resume type falls back to 3.
            if (sysConfig == null || sysConfig.sysSet.IsMoveContinue == false)
                RecoverInfo.Type = 3;   //迁移类型
            else
                RecoverInfo.Type = 1;          //正续传，需要进程状态	0x00	表示不需要进程状态，只发送数据
            LogFile.LogHit(String.Format("发送特殊接续指令,GUID:{0},通道:{1},接续类型:{2}", StrChg.BufToStr16(_guid, false), _moveToChl.ToString(), (SELNEVEX.TResumType)RecoverInfo.Type));
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_CONTINUE, RecoverInfo.Build());
            packet.DevType = (byte)_moveToChl.DevType;
            packet.DevID = _moveToChl.DevID;
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// Values must stay consecutive in stage order, because SendNextCmd adds one to move
        /// between most stages.
        /// </summary>
        private enum Progress : int
        {
            StopTest = 0,
            CopyMap = 1,
            GetMap = 2,
            SetMove = 3,
            SetContinue = 4,
        }
    }
}
