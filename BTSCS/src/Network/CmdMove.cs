/*
 * Moves a test from one channel to another as a sequence of packets chosen by Progress. The
 * starting stage depends on the source channel and IsMoveAux: a running source begins with
 * StopTest, otherwise an aux move starts at CopyMap and a plain move at SendMap. A plain move goes
 * through StopTest when needed, then SendMap, SetMove and SetContinue, and stops. An aux move
 * walks every stage from CopyMap through DelMap to GetMap2. SendCmd and ResendCmd repeat the
 * current stage, and SendNextCmd picks and sends the next one, returning false when the route is
 * finished.
 */
using System;
using System.Collections.Generic;
using Common;

namespace Network
{
    /// <summary>
    /// 迁移命令类型。
    /// </summary>
    public class CmdMove : CmdToSvr
    {
        /// <summary>
        /// 命令步骤。
        /// </summary>
        private enum Progress
        {
            /// <summary>
            /// 发送设置通道停止测试命令。
            /// </summary>
            StopTest,
            /// <summary>
            /// 发送拷贝映射命令。
            /// </summary>
            CopyMap,
            /// <summary>
            /// 发送获得映射命令。
            /// </summary>
            GetMap,
            /// <summary>
            /// 发送向4.X设备更新映射命令。
            /// </summary>
            SendMap,
            /// <summary>
            /// 发送迁移命令命令。
            /// </summary>
            SetMove,
            /// <summary>
            /// 发送设置条件接续标志命令。
            /// </summary>
            SetContinue,
            /// <summary>
            /// 发送删除映射命令。
            /// </summary>
            DelMap,
            /// <summary>
            /// 发送获得映射命令。
            /// </summary>
            GetMap2,
        }
        /// <summary>
        /// 当前步骤。
        /// </summary>
        private Progress _currProgress = Progress.SendMap;
        /// <summary>
        /// Chooses the longer route that copies, refreshes and finally deletes the move map.
        /// </summary>
        private bool _isMoveAux;
        /// <summary>
        /// 历史通道。
        /// </summary>
        private Common.Channel _moveFromChl;
        /// <summary>
        /// 当前通道。
        /// </summary>
        private Common.Channel _moveToChl;
        /// <summary>
        /// 16-byte test identifier sent with the copy, delete, move, map and continue packets. The
        /// Guid setter ignores null or any array that is not exactly 16 bytes and keeps the
        /// previous value.
        /// </summary>
        private byte[] _guid = new byte[16];
        private bool _isRunning;
        private Common.StepStartXmlInfo _xmlInfo = new Common.StepStartXmlInfo();

        public bool IsMoveAux
        {
            get { return _isMoveAux; }
            // Setting it also recomputes the starting stage, so it belongs before the first
            // SendCmd.
            set { _isMoveAux = value; ResetStartProgress(); }
        }

        /// <summary>
        /// 试验指纹。
        /// </summary>
        public byte[] Guid
        {
            get { return _guid; }
            set { if (value != null && value.Length == 16)_guid = value; }
        }

        /// <summary>
        /// 历史通道。
        /// </summary>
        public Common.Channel MoveFromChl
        {
            get { return _moveFromChl; }
        }

        /// <summary>
        /// 新通道。
        /// </summary>
        public Common.Channel MoveToChl
        {
            get { return _moveToChl; }
            set { _moveToChl = value; }
        }
        /// <summary>
        /// 迁移的XML。
        /// </summary>
        public Common.StepStartXmlInfo XmlInfo
        {
            get { return _xmlInfo; }
            set { _xmlInfo = value; }
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="netWork"></param>
        /// <param name="moveFromChl"></param>
        /// <param name="moveToChl"></param>
        public CmdMove(OnLineInterface netWork, Common.Channel moveFromChl, Common.Channel moveToChl)
            : base(netWork)
        {
            _isRunning = moveFromChl.IsRunning;
            _currCmdType = CmdToSvr.CmdType.Move;
            _moveFromChl = moveFromChl;
            _moveToChl = moveToChl;

            // Needs _moveFromChl assigned first, since ResetStartProgress reads its IsRunning.
            ResetStartProgress();
        }

        private void ResetStartProgress()
        {
            // IsRunning is read on every call, so the start reflects the source channel's state at
            // that moment.
            if (_moveFromChl.IsRunning)
            {
                _currProgress = Progress.StopTest;
            }
            else
            {
                if (_isMoveAux)
                {
                    _currProgress = Progress.CopyMap;
                }
                else
                {
                    _currProgress = Progress.SendMap;

                }
            }
        }
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
        }
        public override void ResendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes++;
        }


        public override bool SendNextCmd()
        {
            // GetMap2 is the end of the aux route.
            if (_currProgress >= Progress.GetMap2)
            {
                return false;
            }
            // A plain move ends after SetContinue, so DelMap and GetMap2 are never sent for it.
            if (!_isMoveAux && _currProgress >= Progress.SetContinue)
            {
                return false;
            }

            // A plain move jumps from StopTest past CopyMap and GetMap to SendMap. Every other
            // step, including the aux route after StopTest, goes to the next Progress value.
            if (!_isMoveAux && _currProgress == Progress.StopTest)
            {
                _currProgress = Progress.SendMap;
            }
            else
            {
                _currProgress++;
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
            if (progress == Progress.StopTest)
            {
                List<Common.Channel> listChl = new List<Common.Channel>();
                listChl.Add(_moveFromChl);
                // Stops the source channel alone; the list holds only that one channel.
                SendNetWork.SendStop(listChl, false);
                return;
            }
            if (progress == Progress.CopyMap)
            {
                SendCopyMap();
                return;
            }
            if (progress == Progress.GetMap)
            {
                // Calls UpdateDevice for the source device by its type and ID; GetMap2 repeats
                // this after the map is deleted.
                SendNetWork.UpdateDevice((byte)_moveFromChl.DevType, (byte)_moveFromChl.DevID);
                return;
            }
            if (progress == Progress.SendMap)
            {
                SendMap();
                return;
            }
            if (progress == Progress.SetMove)
            {
                SendMove();
                return;
            }
            if (progress == Progress.SetContinue)
            {
                SendContinue();
                return;
            }
            if (progress == Progress.DelMap)
            {
                SendDelMap();
                return;
            }
            if (progress == Progress.GetMap2)
            {
                SendNetWork.UpdateDevice((byte)_moveFromChl.DevType, (byte)_moveFromChl.DevID);
                return;
            }
            Common.LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        private void SendCopyMap()
        {
            Common.LogFile.LogHit(string.Format("发送迁移拷贝通道映射,GUID:{0}", StrChg.BufToStr16(_guid)));
            BTSCS.PacketSendCopyMoveMap pack = new BTSCS.PacketSendCopyMoveMap();
            // Copy, move and delete-map packets are addressed to the source device, while SendMap
            // and SendContinue address the destination device.
            pack.DevType = (byte)_moveFromChl.DevType;
            pack.DevID = _moveFromChl.DevID;
            pack.Guid = _guid;
            pack.MoveFromUnitID = _moveFromChl.UnitID;
            pack.MoveFromChlID = (byte)_moveFromChl.ChlID;
            pack.MoveToUnitID = _moveToChl.UnitID;
            pack.MoveToChlID = (byte)_moveToChl.ChlID;
            SendNetWork.SendCmd(pack);
        }

        private void SendDelMap()
        {
            Common.LogFile.LogHit(string.Format("发送迁移拷贝通道映射,GUID:{0}", StrChg.BufToStr16(_guid)));
            BTSCS.PacketSendDelMoveMap pack = new BTSCS.PacketSendDelMoveMap();
            pack.DevType = (byte)_moveFromChl.DevType;
            pack.DevID = _moveFromChl.DevID;
            pack.Guid = _guid;
            pack.MoveFromUnitID = _moveFromChl.UnitID;
            pack.MoveFromChlID = (byte)_moveFromChl.ChlID;
            SendNetWork.SendCmd(pack);
        }


        private void SendMove()
        {
            Common.LogFile.LogHit(string.Format("发送迁移,GUID:{0}", StrChg.BufToStr16(_guid)));
            BTSCS.PacketSendMoveMap pack = new BTSCS.PacketSendMoveMap();
            pack.DevType = (byte)_moveFromChl.DevType;
            pack.DevID = _moveFromChl.DevID;
            pack.Guid = _guid;
            pack.MoveFromUnitID = _moveFromChl.UnitID;
            pack.MoveFromChlID = (byte)_moveFromChl.ChlID;
            pack.MoveToUnitID = _moveToChl.UnitID;
            pack.MoveToChlID = (byte)_moveToChl.ChlID;
            SendNetWork.SendCmd(pack);
        }

        protected void SendMap()
        {
            string strLog = string.Format("{0}-{1}发送映射,GUID:{2},映射(单元-通道-辅助通道-真实通道):",
                _moveToChl.DevType, _moveToChl.DevID, StrChg.BufToStr16(_guid));
            BTSCS.PacketSendChlMap70 pack = new BTSCS.PacketSendChlMap70();
            pack.DevType = (byte)_moveToChl.DevType;
            pack.DevID = _moveToChl.DevID;
            pack.UnitID = _moveToChl.UnitID;
            pack.Guid = _guid;      //指纹 的 值
            // The first entry maps the destination channel itself with auxiliary ID 0, and one
            // entry per auxiliary channel follows. Each entry is also appended to the log text as
            // unit-channel-aux-real.
            BTSCS.PacketSendChlMap70.ChlMap chlMap = new BTSCS.PacketSendChlMap70.ChlMap();
            chlMap.UnitIDMap = _moveToChl.UnitID;
            chlMap.ChlIDMap = (byte)_moveToChl.ChlID;
            chlMap.AuxChlIDMap = 0;
            // The casts to byte keep only the low eight bits of each ID.
            chlMap.RealChlID = (byte)_moveToChl.RealChlID;
            pack.ListMap.Add(chlMap);
            strLog += string.Format("{0}-{1}-{2}-{3}  ", chlMap.UnitIDMap, chlMap.ChlIDMap, chlMap.AuxChlIDMap, chlMap.RealChlID);
            foreach (Common.AuxChl auxChl in _moveToChl.ListAuxChl)
            {
                BTSCS.PacketSendChlMap70.ChlMap chlMapAux = new BTSCS.PacketSendChlMap70.ChlMap();
                chlMapAux.UnitIDMap = _moveToChl.UnitID;
                chlMapAux.ChlIDMap = (byte)_moveToChl.ChlID;
                chlMapAux.AuxChlIDMap = (byte)auxChl.AuxID;
                chlMapAux.RealChlID = (byte)auxChl.RealChlID;
                pack.ListMap.Add(chlMapAux);
                strLog += string.Format("{0}-{1}-{2}-{3}  ", chlMapAux.UnitIDMap, chlMapAux.ChlIDMap, chlMapAux.AuxChlIDMap, chlMapAux.RealChlID);
            }
            Common.LogFile.LogHit(strLog);
            SendNetWork.SendCmd(pack);
        }
        /// <summary>
        /// 发送设置条件接续标志命令。
        /// </summary>
        protected void SendContinue()
        {
            BTSCS.PacketSpecialContinue pack = new BTSCS.PacketSpecialContinue();
            pack.DevType = (byte)_moveToChl.DevType;
            pack.DevID = _moveToChl.DevID;
            pack.UnitID = _moveToChl.UnitID;
            pack.Guid = _guid;
            // One bit per channel, counting from 1: ChlID 3 gives 0x4. C# masks a ulong shift
            // count to six bits, so only ChlID 1 to 64 give distinct bits.
            pack.Channel = 1ul << (_moveToChl.ChlID - 1);
            // MoveContinue only when system settings exist and enable it; a null sysConfig gives
            // MoveUnContinue.
            if (sysConfig != null && sysConfig.sysSet.IsMoveContinue)
            {
                pack.ContinueType = BTSCS.PacketSpecialContinue.Type.MoveContinue;
            }
            else
            {
                pack.ContinueType = BTSCS.PacketSpecialContinue.Type.MoveUnContinue;
            }
            Common.LogFile.LogHit(string.Format("发送特殊接续指令,GUID:{0},接续类型:{1}",
                StrChg.BufToStr16(_guid), pack.ContinueType));
            SendNetWork.SendCmd(pack);
        }
    }
}
