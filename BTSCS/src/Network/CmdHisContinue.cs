/*
 * Drives a history-resume exchange with a device as a staged sequence. SetCmds prebuilds packet
 * lists for remark, step, sim file, GARRAVEX and history info. SendCmd then sends the current
 * stage, and each SendNextCmd call moves an index or the stage forward and sends again. The stages
 * follow the Progress enum: an optional clear flag, history info, remark, GARRAVEX, sim file, step
 * and finally the resume command. ResendCmd repeats the current stage and counts retries, while
 * SendCmd and SendNextCmd reset that count; the other index fields and packet lists are inherited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 历史接续
    /// </summary>
    public class CmdHisContinue : CmdStart85
    {
        /// <summary>
        /// Starts at HisInfo, so the clear-flag stage is sent only when SetClearFlag is called
        /// before the first SendCmd.
        /// </summary>
        private Progress _currProgress = Progress.HisInfo;
        private UInt32 _chlID=0;

        public UInt32 ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// Optional ES file content; when it is null the history info carries neither an ES file
        /// nor a CRC.
        /// </summary>
        private byte[] _esBuf;

        public byte[] EsBuf
        {
            get { return _esBuf; }
            set { _esBuf = value; }
        }

        /// <summary>
        /// SetHisContinueInfo builds this into the history info during SetCmds, so it must be
        /// filled in before SetCmds is called.
        /// </summary>
        private SELNEVEX.TProtoOneDf.Builder _lastDf = SELNEVEX.TProtoOneDf.CreateBuilder();

        public SELNEVEX.TProtoOneDf.Builder LastDf
        {
            get { return _lastDf; }
            set { _lastDf = value; }
        }

        private UInt32 _testID;

        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        /// <summary>
        /// Resume type placed in the final SEND_CONTINUE packet; it defaults to RESUM_END_NOSTATE.
        /// </summary>
        private SELNEVEX.TResumType _continueType = SELNEVEX.TResumType.RESUM_END_NOSTATE;

        public SELNEVEX.TResumType ContinueType
        {
            get { return _continueType; }
            set { _continueType = value; }
        }
        /// <summary>
        /// 历史接续信息
        /// </summary>
        protected List<SELNEVEX.PacketPlus> _listHisInfoCmd = new List<SELNEVEX.PacketPlus>();
        /// <summary>
        /// Position in _listHisInfoCmd of the packet to send during the HisInfo stage; SendNextCmd
        /// advances it.
        /// </summary>
        protected int _HisInfoIndex = 0;
        public CmdHisContinue(OnLineInterface netWork, byte btDevType, UInt16 sDevID)
            : base(netWork, btDevType, sDevID)
        {
            this._currCmdType = CmdToSvr.CmdType.HisContinue;
        }

        /// <summary>
        /// 设置清除通道标志位
        /// </summary>
        public void SetClearFlag()
        {
            // Rewinds the stage to ClearFlag; the next SendCmd then clears the channel flag before
            // the history info is sent.
            _currProgress = Progress.ClearFlag;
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
            _currProgress = (Progress)(((int)_currProgress) + 1);
        }

        public override bool SendNextCmd()
        {
            // Returns false once the Continue stage has been reached and sent, which ends the
            // sequence.
            if ((int)_currProgress >= (int)Progress.Continue)
                return false;
            if (_currProgress == (int)Progress.ClearFlag)
            {
                // Waits 100 ms after the clear-flag send before moving to HisInfo, blocking the
                // calling thread for that time.
                System.Threading.Thread.Sleep(100);
                NextProgress();
            }
            else if (_currProgress == Progress.HisInfo)
            {
                // Each call sends the next history sub-packet; with three packets and the index at
                // 0, two calls send indexes 1 and 2, and the third raises it to 3 and moves to
                // Remark.
                _HisInfoIndex++;
                if (_HisInfoIndex >= _listHisInfoCmd.Count)
                    NextProgress();
            }
            else if (_currProgress == Progress.GARRAVEX)
            {
                _garravexIndex++;
                if (_garravexIndex >= _listGarravexCmd.Count)
                    NextProgress();
            }
            else if (_currProgress == Progress.Step)
            {
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                    NextProgress();
            }
            else if (_currProgress == Progress.SimFile)
            {
                // Unlike the other list stages, SimFile only raises its index here and never calls
                // NextProgress.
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
                NextProgress();
            }
            // Sends the stage chosen above, which is either the next packet of the same stage or
            // the first packet of the following one.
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
            if (progress == Progress.ClearFlag)
                SendClearFlag();
            else if (progress == Progress.HisInfo)
                SendHisContinueInfo();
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

        /// <summary>
        /// Remark, step, sim and GARRAVEX lists are built before the history info, so history packets
        /// are built from state already set.
        /// </summary>
        public override void SetCmds()
        {
            SELNEVEX.TPacketRemarkInfo remarkInfo = GetRemarkProto();
            SetSubCmd(remarkInfo, 519, _listRemarkCmd);
            SELNEVEX.TPacketStepData dataCmd = GetStepToProto(_step);
            SetSubCmd(dataCmd, 516, _listStepCmd);
            SetSimFile();
            SetSmbusAndGARRAVEX();
            SetHisContinueInfo();
        }
        /// <summary>
        /// 发送清除标志
        /// </summary>
        private void SendClearFlag()
        {
            // Wraps this command's device type, device ID and ChlID in a one-channel list, because
            // SendClearFlag takes a list of channels.
            Common.Channel chl = new Channel();
            chl.DevType = (Common.DevType.type)DevType;
            chl.DevID = DevID;
            chl.ChlID = (int)ChlID;
            SendNetWork.SendClearFlag(new List<Channel>() { chl });
        }
        /// <summary>
        /// 设置历史接续命令
        /// </summary>
        private void SetHisContinueInfo()
        {
            SELNEVEX.TPacketESFileInfo.Builder hisContinueInfo = SELNEVEX.TPacketESFileInfo.CreateBuilder();
            // StartGuid comes from the inherited _guid, so the GUID must be set before SetCmds.
            hisContinueInfo.StartGuid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            if (_esBuf != null)
            {
                hisContinueInfo.ESFile = Google.ProtocolBuffers.ByteString.CopyFrom(_esBuf);
                // The CRC covers the whole ES buffer from offset 0 and is sent with it; both are
                // sent only when a buffer is present.
                Crc32 crc32 = new Crc32();
                crc32.CalcCrc32(_esBuf, 0);
                hisContinueInfo.Crc32 = crc32.Get();
            }
            hisContinueInfo.DF = LastDf.Build();
            hisContinueInfo.ChNo = ChlID;
            hisContinueInfo.TestID = TestID;
            //判断分包
            SELNEVEX.TPacketESFileInfo tmpInfo = hisContinueInfo.Build();     //当前信息
            int subIndex = 0;
            int totallen = tmpInfo.SerializedSize;
            // For a 10000-byte message the loop makes chunks of 3996, 3996 and 2008 bytes with
            // SubIndex 0, 1 and 2, all flagged data; the last is then re-flagged as end.
            if (totallen > 3996)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                tmpInfo.WriteTo(ms);
                int startIndex = 0;
                SELNEVEX.PacketPlus packetPlus=null;
                while (startIndex < totallen)
                {
                    int currlen = 3996;
                    if ((currlen + startIndex) >= totallen)
                        currlen = totallen - startIndex;
                    // Chunk packets carry no message; their ProtoBuf is filled directly with one
                    // slice of the serialized bytes.
                    packetPlus = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.CONGINUE_HIS, null);
                    packetPlus.DevType = DevType;
                    packetPlus.DevID = DevID;
                    packetPlus.ProtoBuf = new byte[currlen];
                    packetPlus.SubIndex = (ushort)subIndex++;
                    packetPlus.SubFlagg = SELNEVEX.PacketPlus.SubFlag.data;
                    // Seeks to the chunk start before each read, because WriteTo leaves the stream
                    // position at the end of the data.
                    ms.Seek(startIndex, System.IO.SeekOrigin.Begin);
                    ms.Read(packetPlus.ProtoBuf, 0, currlen);
                    _listHisInfoCmd.Add(packetPlus);
                    startIndex += currlen;
                }
                //最后一包
                if (packetPlus != null)
                {
                    packetPlus.SubFlagg = SELNEVEX.PacketPlus.SubFlag.end;
                }
            }
            else
            {
                // A small message travels as one packet holding the message itself, with no
                // sub-packet flag or index set here.
                SELNEVEX.PacketPlus packetPlus = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.CONGINUE_HIS, tmpInfo);
                packetPlus.DevType = DevType;
                packetPlus.DevID = DevID;
                _listHisInfoCmd.Add(packetPlus);
            }
        }

        /// <summary>
        /// 发送历史接续命令
        /// </summary>
        private void SendHisContinueInfo()
        {
            // Covers an empty list or an index past its end: the stage moves to Remark, and
            // SendCmd sends it and resets the retry count.
            if (_HisInfoIndex >= _listHisInfoCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            SELNEVEX.PacketPlus packetPlus = _listHisInfoCmd[_HisInfoIndex];
            LogFile.LogDebug(String.Format("发送历史接续信息信息,GUID:{0},分包标识:{1},分包序号:{2}", StrChg.BufToStr16(this.Guid, false), packetPlus.SubFlagg, packetPlus.SubIndex));
            SendNetWork.SendCmd(packetPlus);
        }
        /// <summary>
        /// 发送续传命令
        /// </summary>
        private void SendContinue()
        {
            SELNEVEX.TPacketResume.Builder RecoverInfo = new SELNEVEX.TPacketResume.Builder();
            // Only this command's single channel is resumed, under the inherited GUID.
            RecoverInfo.ChNoList.Add(_chlID);
            RecoverInfo.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            RecoverInfo.Type =(uint)_continueType;
            LogFile.LogHit(String.Format("发送特殊接续指令,GUID:{0},接续类型:{1}", StrChg.BufToStr16(_guid, false), (SELNEVEX.TResumType)RecoverInfo.Type));
            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.SEND_CONTINUE, RecoverInfo.Build());
            packet.DevType = DevType;
            packet.DevID = DevID;
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// The values give the stage order, since NextProgress adds one and SendNextCmd stops at
        /// Continue; reordering them changes what is sent when.
        /// </summary>
        private enum Progress : int
        {
            ClearFlag = 0,
            HisInfo = 1,
            Remark = 2,
            GARRAVEX = 3,
            SimFile = 4,
            Step = 5,
            Continue = 6,
        }
    }
}
