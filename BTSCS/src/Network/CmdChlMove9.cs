/*
 * Moves a test from a source channel onto a target channel by sending five stages in order: source
 * test information, the step program, the channel image, the channel status with a
 * source-to-target mapping, and a continue command. SendCmd sends whichever stage is current and
 * ResendCmd repeats it. SendNextCmd moves on by one packet inside Step or ChlImage, or by one
 * stage otherwise, and then sends. The step program and the image are cut into packets of at most
 * 60000 bytes, built on first send and cached. Every packet is addressed to the target channel,
 * while the source channel supplies identity and history fields.
 */
using System;
using System.Collections.Generic;
using TALVABEX;
using Common;

namespace Network
{
    public class CmdChlMove9 : CmdToSvr9
    {
        /// <summary>
        /// Channel every packet is addressed to. Each send wraps it in a one-element selection
        /// list, and its Garvimex, when set, supplies the packet NUID.
        /// </summary>
        private Channel _targetChl = new Channel();
        public Channel TargetChl
        {
            get { return _targetChl; }
            set { _targetChl = value; }
        }

        /// <summary>
        /// Supplies the identity fields of the test-ID mapping in SendSetChlStatus, and of the
        /// barcode record in SendTestInfoSrc when no barcode is given. Both read its Garvimex
        /// directly, so Garvimex must be set before those stages run.
        /// </summary>
        private Channel _sourceChl = new Channel();
        public Channel SourceChl
        {
            get { return _sourceChl; }
            set { _sourceChl = value; }
        }
        /// <summary>
        /// An empty buffer yields no image packets, so the ChlImage stage sends nothing and the
        /// next SendNextCmd passes straight on to SetChlStatus.
        /// </summary>
        private byte[] _imageBuf = new byte[0];
        public byte[] ImageBuf
        {
            get { return _imageBuf; }
            set { _imageBuf = value; }
        }
        /// <summary>
        /// Converted once through ChangeToNjob on the first Step send. Assigning a new value after
        /// that has no effect, because the packet list is cached.
        /// </summary>
        private Step9 _step;
        public Step9 Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// A non-blank value switches the barcode record to the target channel's identity and adds
        /// a barcode entry to the status packet. Null, empty or whitespace means no barcode.
        /// </summary>
        private string _sourceBarcode = string.Empty;
        public string SourceBarcode
        {
            get { return _sourceBarcode; }
            set { _sourceBarcode = value; }
        }

        private PackTestInfo _sourceTestInfo = new PackTestInfo();
        public PackTestInfo SourceTestInfo
        {
            get { return _sourceTestInfo; }
            set { _sourceTestInfo = value; }
        }

        /// <summary>
        /// Its testID goes into every image packet, and its column, row, times and data sequence
        /// number fill the mapping sent in SendSetChlStatus.
        /// </summary>
        private SqlStartInfo9 _sourceStartInfo = new SqlStartInfo9();
        public SqlStartInfo9 SourceStartInfo
        {
            get { return _sourceStartInfo; }
            set { _sourceStartInfo = value; }
        }

        private string _userName = string.Empty;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// Member order is the send order, because NextProgress increments the value and
        /// SendNextCmd stops at Continue. Reordering or inserting members changes what is sent.
        /// </summary>
        protected enum Progress
        {
            TestInfo,
            Step,
            ChlImage,
            SetChlStatus,
            Continue
        }

        /// <summary>
        /// Starts at TestInfo, the enum's zero value, so the first SendCmd sends the source test
        /// information.
        /// </summary>
        protected Progress _currProgress;

        public CmdChlMove9(OnLineInterface9 netWork)
            : base(netWork, CmdType.ChlMove)
        {
        }

        /// <summary>
        /// Sends the current stage without advancing and restarts the resend count for it.
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);

            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        /// <summary>
        /// Inside Step or ChlImage the packet index is unchanged, so this repeats the same packet
        /// rather than restarting the stage.
        /// </summary>
        public override void ResendCmd()
        {
            SendCurrCmd( _currProgress);
            LastSendTime = DateTime.Now;
            ResendTimes++;
        }

        /// <summary>
        /// SendNextCmd calls this whenever a stage is finished, so an override changes which stage
        /// follows.
        /// </summary>
        protected virtual void NextProgress()
        {
            _currProgress++;
        }

        /// <summary>
        /// Packet caches for the two multi-packet stages. They are null until their stage is first
        /// sent, then kept for the object's lifetime, and the indexes select the packet to send or
        /// resend.
        /// </summary>
        private List<TALVABEX.Packet> _listStepPacket;
        private int _stepPacketIndex;
        /// <summary>
        /// Set by ResetStep when the step program cannot be built and never cleared, so every later
        /// SendNextCmd also returns false.
        /// </summary>
        private bool _stepFailed;
        private List<TALVABEX.Packet> _listImagePacket;
        private int _imagePacketIndex;
        /// <summary>
        /// Returns false after Continue has been sent, or when the step program could not be
        /// built. The Step and ChlImage stages each stay
        /// current until all of their packets have been sent.
        /// </summary>
        public override bool SendNextCmd()
        {
            if (_currProgress >= Progress.Continue)
            {
                return false;
            }

            // Example with a 130000-byte program split into 3 packets: entering Step sends index
            // 0, and the next two calls send 1 and 2. The fourth call reaches index 3, moves to
            // ChlImage and sends the first image packet.
            if (_currProgress == Progress.Step)
            {
                _stepPacketIndex++;
                if (_stepPacketIndex >= _listStepPacket.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.ChlImage)
            {
                // With no image packets the index becomes 1, which is at least the count of 0, so
                // the stage is left at once.
                _imagePacketIndex++;
                if (_imagePacketIndex >= _listImagePacket.Count)
                {
                    NextProgress();
                }
            }
            else
            {
                NextProgress();
            }

            // The send comes before the failure check because the step list is built inside this
            // send, so _stepFailed is only known afterwards.
            SendCurrCmd(_currProgress);
            if (_stepFailed)
            {
                // Returns without touching LastSendTime or ResendTimes.
                return false;
            }

            LastSendTime = DateTime.Now;
            ResendTimes = 0;
            return true;
        }

        private void SendCurrCmd(Progress progress)
        {
            // The FuncTime scope is labelled with the stage name and covers the whole send,
            // including any lazy packet building.
            using (new FuncTime(string.Format("CmdChlMove9.SendCurrCmd:{0}", progress), 3000))
            {
                if (progress == Progress.TestInfo)
                {
                    SendTestInfoSrc();
                }
                else if (progress == Progress.Step)
                {
                    SendStep();
                }
                else if (progress == Progress.ChlImage)
                {
                    SendImage();
                }
                else if (progress == Progress.SetChlStatus)
                {
                    SendSetChlStatus();
                }
                else if (progress == Progress.Continue)
                {
                    SendContinue();
                }
                else
                {
                    // Reached only for a value outside the five members, for example one produced
                    // by an overriding NextProgress.
                    LogFile.LogErr(string.Format("未识别命令:{0}", progress));
                }
            }
        }

        private void SendStep()
        {
            // The list is built on the first Step send only. Resends and later packets reuse it.
            if (_listStepPacket == null)
            {
                ResetStep();
            }

            // After a failed build the list is empty, so nothing is sent.
            if (_listStepPacket.Count != 0)
            {
                LogFile.LogDebug(string.Format("发送设置工步信息指令序号{0}",_stepPacketIndex));
                SendNetWork.SendCmd(_listStepPacket[_stepPacketIndex]);
            }
     
        }

        /// <summary>
        /// Converts Step to an njob, preprocesses its special codes, serialises it into an 8 MiB
        /// scratch buffer and cuts the written bytes into PacketSetStep packets. If either the
        /// preprocessing or the serialising fails, it logs the error and sets _stepFailed, leaving
        /// the list empty.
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
                LogFile.LogErr(strErr);
                _stepFailed = true;
                return;
            }

            //写入新文件
            int nBytes = njob.WriteMidCodeData(ref njobBuf, ref stepInfo, njob.TestInfoo, ref strErr);
            // A written length of zero counts as a failure, just like a negative one.
            if (nBytes <= 0)
            {
                LogFile.LogErr(strErr);
                _stepFailed = true;
                return;
            }
            List<Channel> LisChlSelect = new List<Channel>();
            LisChlSelect.Add(_targetChl);
            // nPktCount is the running 1-based packet index. After the loop it holds the total,
            // which a second pass writes into every packet's PacketCount, since the total is
            // unknown while packets are created.
            uint nPktCount = 0;
            int nStepLen = 0;
            
            // Each pass takes up to 60000 bytes. For 130000 bytes the lengths are 60000, 60000 and
            // 10000, at offsets 0, 60000 and 120000.
            while (nStepLen < nBytes)
            {
                int nCurLen = 60000;
                if (nCurLen + nStepLen > nBytes)
                {
                    nCurLen = nBytes - nStepLen;
                }

                PacketSetStep packetToSend = new PacketSetStep();
                if (_targetChl.Garvimex != null)
                {
                    packetToSend.NUID = _targetChl.Garvimex.Nuid;
                }
                packetToSend.SetChl(LisChlSelect);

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

        private void SendImage()
        {
            if (_listImagePacket == null)
            {
                ResetImage();
            }
            if (_listImagePacket.Count != 0)
            {
                SendNetWork.SendCmd(_listImagePacket[_imagePacketIndex]);

            }


        }

        /// <summary>
        /// Splits ImageBuf the same way as the step program, and also stamps each packet with the
        /// source test ID.
        /// </summary>
        private void ResetImage()
        {
            _listImagePacket = new List<TALVABEX.Packet>();
            string strErr = string.Empty;

            List<Channel> LisChlSelect = new List<Channel>();
            LisChlSelect.Add(_targetChl);
            // A zero-length buffer skips the loop, leaving an empty list and a total of 0.
            int nBytes = _imageBuf.Length;
            uint nPktCount = 0;
            int nStepLen = 0;
            
            while (nStepLen < nBytes)
            {
                int nCurLen = 60000;
                if (nCurLen + nStepLen > nBytes)
                {
                    nCurLen = nBytes - nStepLen;
                }

                PacketSendChlImage packetToSend = new PacketSendChlImage();
                if (_targetChl.Garvimex != null)
                {
                    packetToSend.NUID = _targetChl.Garvimex.Nuid;
                }
                packetToSend.SetChl(LisChlSelect);

                packetToSend.ImageLen = nCurLen;
                packetToSend.PacketIndex = ++nPktCount;
                packetToSend.ImageBuf = new byte[nCurLen];
                packetToSend.TestID = _sourceStartInfo.testID;
                Array.Copy(_imageBuf, nStepLen, packetToSend.ImageBuf, 0, nCurLen);
     
                _listImagePacket.Add(packetToSend);

                nStepLen += nCurLen;
            }


            //将总包数写入
            for (int i = 0; i < _listImagePacket.Count; i++)
            {
                ((PacketSendChlImage)_listImagePacket[i]).PacketCount = (ushort)nPktCount;
            }
        }


        /// <summary>
        /// Unlike the other stages this also sets DevType from the target's Garvimex, and it checks
        /// the target for null first.
        /// </summary>
        private void SendContinue()
        {
            List<Channel> LisChlSelect = new List<Channel>();
            LisChlSelect.Add(_targetChl);
            PacketContinue garvimex = new PacketContinue();
            string strIDs = garvimex.SetChl(LisChlSelect);
            if (_targetChl != null&&_targetChl.Garvimex!=null)
            {
                garvimex.NUID = _targetChl.Garvimex.Nuid;
                garvimex.DevType = _targetChl.Garvimex.DevType;
            }
            LogFile.LogHit(string.Format("设备:{0} 发送接续指令", strIDs));
            SendNetWork.SendCmd(garvimex);
        }

        /// <summary>
        /// The barcode record starts out describing the source channel. A non-blank SourceBarcode
        /// replaces every identity field with the target channel's, sets BarcodeFlag to 1 and
        /// attaches the barcode text.
        /// </summary>
        private void SendTestInfoSrc()
        {
            List<Channel> LisChlSelect= new List<Channel>();
            LisChlSelect.Add(_targetChl);
            PacketSetTestInfoSrc packet = new PacketSetTestInfoSrc();
            string strIDs=packet.SetChl(LisChlSelect);
            if (_targetChl.Garvimex != null)
            {
                packet.NUID = _targetChl.Garvimex.Nuid;
            }

            PackBarcode packBarcode = new PackBarcode();
            // The casts narrow the channel fields to the byte and short fields of PackBarcode.
            packBarcode.DevType = (byte) _sourceChl.Garvimex.DevType;
            packBarcode.DevID = (short) _sourceChl.DevID;
            packBarcode.DevNuid = _sourceChl.Garvimex.Nuid;
            packBarcode.UnitNuid = _sourceChl.Garvimex.UnitNuid;
            packBarcode.UnitID = (byte) _sourceChl.UnitIDDisplay;
            packBarcode.ChlID = (byte) _sourceChl.RealChlID;

            if (!String.IsNullOrWhiteSpace(_sourceBarcode))
            {
                packBarcode.DevType = (byte) _targetChl.Garvimex.DevType;
                packBarcode.DevID = (short) _targetChl.DevID;
                packBarcode.DevNuid = _targetChl.Garvimex.Nuid;
                packBarcode.UnitNuid = _targetChl.Garvimex.UnitNuid;
                packBarcode.UnitID = (byte) _targetChl.UnitIDDisplay;
                packBarcode.ChlID = (byte) _targetChl.RealChlID;

                packet.BarcodeFlag = 1;
                packBarcode.Barcode = _sourceBarcode;
            }
            packet.Barcode = packBarcode;
            packet.TestInfo = _sourceTestInfo;
            
            // The packet's start time is taken from the source test information, not from the send
            // time.
            packet.TestStartTime = _sourceTestInfo.StartTime;
            LogFile.LogHit(string.Format("设备:{0} 发送源测试信息指令", strIDs));
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// Sends the target channel's new status. It carries a record mapping the target channel to
        /// the source channel's test, with its ID, times and sequence number. When a barcode is
        /// given, it also carries a barcode entry keyed by the target's real channel ID.
        /// </summary>
        private void SendSetChlStatus()
        {
            List<Channel> LisChlSelect = new List<Channel>();
            LisChlSelect.Add(_targetChl);
            PacketSetChlStatus packet = new PacketSetChlStatus();
            if (_targetChl.Garvimex != null)
            {
                packet.NUID = _targetChl.Garvimex.Nuid;
            }

            packet.UserName = UserName;


            packet.DfDataS.m_dfData.Clear();
            string strIDs = packet.SetChl(LisChlSelect);

            //映射信息
            PackTestID packTestID = new PackTestID();
            packTestID.DeviceType = (byte)_sourceChl.Garvimex.DevType;
            packTestID.DevID = _sourceChl.DevID;
            packTestID.GarvimexNuid = _sourceChl.Garvimex.Nuid;
            packTestID.UnitNuid = _sourceChl.Garvimex.UnitNuid;
            packTestID.UnitID = (byte)_sourceChl.UnitIDDisplay;
            packTestID.RealChlID = (byte)_sourceChl.RealChlID;
            packTestID.ChlCol = (byte)_sourceStartInfo.chl_idcol;
            packTestID.ChlRow = (byte)_sourceStartInfo.chl_idrow;
            packTestID.TestID = _sourceStartInfo.testID;
            packTestID.StartTime = _sourceStartInfo.bgn_time;
            packTestID.StopTime = _sourceStartInfo.end_time;
            packTestID.SeqID = (uint)_sourceStartInfo.test_datasn;

            Dictionary<byte, PackTestID> mapChl;
            // MapSrcChl is keyed by the target's UnitID and then by its RealChlID. Any existing
            // inner dictionary is reused, so other channels already in it are kept and only this
            // channel's entry is set or replaced.
            packet.MapSrcChl.TryGetValue(_targetChl.UnitID, out mapChl);
            if (mapChl == null)
            {
                mapChl = new Dictionary<byte, PackTestID>();
            }
            mapChl[(byte)_targetChl.RealChlID] = packTestID;
            packet.MapSrcChl[_targetChl.UnitID] = mapChl;

            packet.SetStatusMode(true, false);
            packet.SetChlStateSrc(false);

            if (!string.IsNullOrWhiteSpace(_sourceBarcode))
            {

                PackBarcode packBarcode = new PackBarcode();
                // Here DevType comes from the channel itself, while the other identity fields come
                // from its Garvimex.
                packBarcode.DevType = (byte)_targetChl.DevType;
                packBarcode.DevID = (short)_targetChl.DevID;
                packBarcode.DevNuid = _targetChl.Garvimex.Nuid;
                packBarcode.UnitNuid = _targetChl.Garvimex.UnitNuid;
                packBarcode.UnitID = (byte)_targetChl.UnitIDDisplay;
                packBarcode.ChlID = (byte)_targetChl.RealChlID;
                packBarcode.Barcode = _sourceBarcode;

                packet.MapBarcode[(byte)_targetChl.RealChlID] = packBarcode;

            }

            // When source and target are the same channel, SetCurrTestID is set to 1.
            if (IsSpecialMove())
            {
                packet.SetCurrTestID = 1;
            }

            LogFile.LogHit(string.Format("设备:{0} 发送设置通道运行状态指令", strIDs));
            SendNetWork.SendCmd(packet);
        }


        /// <summary>
        /// Compares with Channel's == operator, which is reference identity unless Channel
        /// overloads it.
        /// </summary>
        private bool IsSpecialMove()//源通道和目标通道一样
        {
            return _sourceChl == _targetChl;
        }
    }
}
