/*
 * Drives a historical-data continuation for one channel as a fixed chain of packets, one stage per
 * Progress value. The Progress order is the send order. SendNextCmd moves _currProgress forward,
 * with list-based stages looping on their index first, and SendCurrCmd maps the current stage to
 * one Send method; SendCmd and ResendCmd repeat the current stage. The run begins at
 * HisContinueMap, or at ClearFlag if SetClearFlag is called first, and ends after the Continue
 * packet, when SendNextCmd returns false. SetEsFile has to fill _listEsFile before the EsFile
 * stage is reached, and SendHisContinueMap reads the history record, the max SeqID and the base
 * _step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace Network
{
    /// <summary>
    /// 条件接续命令。
    /// </summary>
    public class CmdHisContinue83 : CmdStart83
    {
        /// <summary>
        /// 命令步骤。
        /// </summary>
        private enum Progress
        {
            /// <summary>
            /// 设置接续标记。
            /// </summary>
            ClearFlag,
            /// <summary>
            /// 发送迁移映射。
            /// </summary>
            HisContinueMap,
            /// <summary>
            /// 发送DBC参数。
            /// </summary>
            GARRAVEX,
            /// <summary>
            /// 发送SMBUS参数。
            /// </summary>
            Smbus,
            /// <summary>
            /// 发送Guid文件。
            /// </summary>
            GuidFile,
            /// <summary>
            /// 发送模拟文件。
            /// </summary>
            SimFile,
            /// <summary>
            /// 发送并联通道参数。
            /// </summary>
            Paral,
            /// <summary>
            /// 发送工步参数。
            /// </summary>
            Step,

            /// <summary>
            /// 发送条件文件
            /// </summary>
            EsFile,
            /// <summary>
            /// 发送使用温度盒文件
            /// </summary>
            TempBoxMap,
            /// <summary>
            /// 设置条件接续类型。
            /// </summary>
            Continue,
        }

        /// <summary>
        /// Destination channel. Its own, auxiliary and parallel channels fill the map that
        /// SendHisContinueMap sends.
        /// </summary>
        Common.Channel _chl = null;
        /// <summary>
        /// Source of the continued history. Its device, unit, channel and test IDs are sent as the
        /// His fields of the map.
        /// </summary>
        Common.Channel _chlHis = null;
        /// <summary>
        /// 历史最后记录。
        /// </summary>
        Common.Ndc.NdcFile _ndcLastDf = null;
        /// <summary>
        /// 历史数据最大SeqID。
        /// </summary>
        uint _maxSeqID = 0;
        /// <summary>
        /// Position in _listEsFile of the next packet SendEsFile sends. SendNextCmd raises it, and
        /// SendEsFile leaves the stage once it reaches the list count.
        /// </summary>
        int _esFileIndex = 0;

        /// <summary>
        /// 当前送条件文件通道。
        /// </summary>
        public Common.Channel Chl
        {
            get { return _chl; }
        }

        /// <summary>
        /// 送条件文件的历史通道。
        /// </summary>
        public Common.Channel ChlHis
        {
            get { return _chlHis; }
        }
        
        uint _testID = 0;
        /// <summary>
        /// 通道数据streamID
        /// </summary>
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        /// <summary>
        /// 条件接续类型。
        /// </summary>
        public BTSCS.PacketSpecialContinue.Type ContinueType
        {
            get { return _continueType; }
            set { _continueType = value; }
        }

        /// <summary>
        /// 十九型发送模拟文件临时文件列表。
        /// </summary>
        protected List<BTSCS.PacketSendGarvimexFile> _listEsFile = new List<BTSCS.PacketSendGarvimexFile>();


        /// <summary>
        /// 条件接续类型。
        /// </summary>
        BTSCS.PacketSpecialContinue.Type _continueType = BTSCS.PacketSpecialContinue.Type.HisContinue;
        /// <summary>
        /// 当前步骤。
        /// </summary>
        private Progress _currProgress = Progress.HisContinueMap;
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="netWork"></param>
        /// <param name="chl"></param>
        /// <param name="chlHis"></param>
        /// <param name="ndcLastDf"></param>
        /// <param name="nMaxSeqID"></param>
        public CmdHisContinue83(OnLineInterface netWork, Common.Channel chl, Common.Channel chlHis, Common.Ndc.NdcFile ndcLastDf, uint nMaxSeqID)
            : base(netWork)
        {
            _currCmdType = CmdToSvr.CmdType.HisContinue;
            // The constructor only stores its arguments; nothing is sent until SendCmd.
            _chl = chl;
            _chlHis = chlHis;
            _ndcLastDf = ndcLastDf;
            _maxSeqID = nMaxSeqID;
        }
        /// <summary>
        /// 设置清接续标记
        /// </summary>
        public void SetClearFlag()
        {
            // Puts the run one stage before HisContinueMap; SendNextCmd then waits 100 ms and
            // moves on. It has to be called before SendCmd to affect the first packet.
            _currProgress = Progress.ClearFlag;
        }

        /// <summary>
        /// 发送命令。
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            // ResendTimes counts retries of the current stage only. Every first send of a stage,
            // here or in SendNextCmd, zeroes it.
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
            // Relies on the declared order of Progress, so reordering or inserting values changes
            // the send sequence.
            _currProgress++;
        }

        /// <summary>
        /// 发送下一新命令。
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            // Continue is the last stage, so once its reply arrives the command reports completion
            // and sends nothing.
            if (_currProgress >= Progress.Continue)
            {
                return false;
            }
            //这里要按顺序判断，_stepIndex等的值在SetXXX函数中已经清零
            if (_currProgress == Progress.ClearFlag)
            {
                //设置清除标志后必须延时100ms
                System.Threading.Thread.Sleep(100);
                // ClearFlag always leads to HisContinueMap.
                NextProgress();
            }
            else if (_currProgress == Progress.Step)
            {
                // Step, GARRAVEX and Smbus only advance to the next stage once their index passes the
                // list count. With an empty list the index goes to 1 and the stage moves on at
                // once.
                _stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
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
            else if (_currProgress == Progress.GuidFile)
            {
                // GuidFile, SimFile and EsFile only advance their index in this method and never
                // call NextProgress here. For EsFile, SendEsFile itself moves on once the index
                // passes the end of _listEsFile.
                _cndFileIndex++;
            }
            else if (_currProgress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (_currProgress == Progress.Smbus)
            {
                _SmbusIndex++;
                if (_SmbusIndex >= ListSmbusCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (_currProgress == Progress.EsFile)
            {
                _esFileIndex++;
            }
            else
            {
                // HisContinueMap, Paral and TempBoxMap are single packets, so they move straight
                // on. For example, after Paral the next packet is the Step command at the current
                // step index.
                NextProgress();
            }

            // Sends the stage just selected, starting it with a zero retry count.
            SendCurrCmd(_currProgress);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }

        private void SendCurrCmd(Progress progress)
        {
            if (progress == Progress.ClearFlag)
            {
                SendClearFlag();
                return;
            }
            if (progress == Progress.HisContinueMap)
            {
                SendHisContinueMap();
                return;
            }
            if (progress == Progress.GARRAVEX)
            {
                SendGARRAVEX();
                return;
            }
            if (progress == Progress.Smbus)
            {
                SendSmbus();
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
            if (progress == Progress.Paral)
            {
                SendParal();
                return;
            }
            if (progress == Progress.Step)
            {
                SendStep();
                return;
            }
            if (progress == Progress.EsFile)
            {
                SendEsFile();
                return;
            }
            if (progress == Progress.TempBoxMap)
            {
                SendTempBoxMap();
                return;
            }
            if (progress == Progress.Continue)
            {
                SendContinue();
                return;
            }
            // Reached only by a value outside the listed stages; it is logged and nothing is sent.
            Common.LogFile.LogErr(string.Format("未识别命令:{0}", progress));
        }

        private void SendClearFlag()
        {
            SendNetWork.SendClearFlag(this.ListChl);
        }

        public override bool SetStep(Common.Step step, Common.Device dev)
        {
            return base.SetStep(step,dev);
        }

        /// <summary>
        /// 设置条件文件
        /// </summary>
        /// <param name="value"></param>
        public void SetEsFile(byte[] value)
        {
            //如果len=3500*10+1,则i=11,第11包数据长度为1
            int i = value.Count() / 3500;
            //如果正好else i为整数
            if (value.Count() % 3500 != 0) { i++; }

            //第一包
            BTSCS.PacketSendGarvimexFile pack = new BTSCS.PacketSendGarvimexFile();
            // Packet layout: a header packet with index 1 holding only the SetGuidFileHead output,
            // then one Data packet per 3500-byte slice with indices from 2, then an End packet
            // carrying the CRC32 of the whole file. For a 7001-byte file i is 3, giving slices of
            // 3500, 3500 and 1 bytes at offsets 0, 3500 and 7000. An empty array gives i = 0, so
            // only the header and End packets are added. Packets are appended to whatever
            // _listEsFile already holds.
            pack.DevType = this.DevType;
            pack.DevID = this.DevID;
            pack.UnitID = this.UnitID;
            pack.Guid = _guid;
            pack.FileTypee = BTSCS.PacketSendGarvimexFile.FileType.EsFile;
            pack.CmdTypee = BTSCS.PacketSendGarvimexFile.CmdType.Data;
            pack.Index = 1;
            List<byte> listTmp = new List<byte>();
            SetGuidFileHead(listTmp, pack.FileTypee);
            pack.FileData = listTmp.ToArray();
            _listEsFile.Add(pack);

            //中间的包
            for (int ii = 0; ii < i; ii++)
            {
                pack = new BTSCS.PacketSendGarvimexFile();
                pack.DevType = this.DevType;
                pack.DevID = this.DevID;
                pack.UnitID = this.UnitID;
                pack.Guid = _guid;
                pack.FileTypee = BTSCS.PacketSendGarvimexFile.FileType.EsFile;
                pack.CmdTypee = BTSCS.PacketSendGarvimexFile.CmdType.Data;
                pack.Index = (uint)(ii + 2);
                int datalen = 3500;
                // Only the final slice can be short, and only when the length is not a multiple of
                // 3500.
                if ((ii == i - 1) && (value.Count() % 3500 != 0))
                {
                    datalen = value.Count() % 3500;
                }
                pack.FileData = new byte[datalen];
                // The source offset is the slice number times 3500, so slice ii starts at byte
                // ii*3500.
                Array.Copy(value, ii * 3500, pack.FileData, 0, datalen);
                _listEsFile.Add(pack);
            }

            //最后一包
            pack = new BTSCS.PacketSendGarvimexFile();
            pack.DevType = this.DevType;
            pack.DevID = this.DevID;
            pack.UnitID = this.UnitID;
            pack.Guid = _guid;
            pack.FileTypee = BTSCS.PacketSendGarvimexFile.FileType.EsFile;
            pack.CmdTypee = BTSCS.PacketSendGarvimexFile.CmdType.End;
            pack.Index = (uint) (i + 1);
            Common.Crc32 crc32 = new Common.Crc32();
            // The CRC covers the whole file from offset 0, not each slice.
            crc32.CalcCrc32(value, 0);
            // The four CRC bytes follow BitConverter's machine byte order.
            pack.FileData = BitConverter.GetBytes(crc32.Get());
            Common.LogFile.LogDebug(string.Format("CRC32:0x{0:X}", crc32.Get()));
            _listEsFile.Add(pack);
        }

        /// <summary>
        /// 发送Zwj文件。
        /// </summary>
        private void SendEsFile()
        {
            // Past the last packet, this stage ends here instead of in SendNextCmd. The run moves
            // to TempBoxMap and sends it through SendCmd, which also resets the retry count. With
            // an empty _listEsFile this happens on the first EsFile send.
            if (_esFileIndex >= _listEsFile.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            Common.LogFile.LogHit(string.Format("发送条件Es文件，GUID:{0},文件类型{1},结束标志:{2},分包序号:{3},设备:{4}-{5}"
                , StrChg.BufToStr16(_listEsFile[_esFileIndex].Guid)
                , _listEsFile[_esFileIndex].FileTypee
                , _listEsFile[_esFileIndex].CmdTypee
                , _listEsFile[_esFileIndex].Index
                , (Common.DevType.type)DevType, DevID));

            SendNetWork.SendCmd(_listEsFile[_esFileIndex]);
        }
        

        private void SendHisContinueMap()
        {
            // The builder taken from the default instance is filled and put back into pack.Proto
            // just before sending.
            BTSCS.PacketProto pack = new BTSCS.PacketProto(238, BTSCS.ProtocHisContinueMap.DefaultInstance);
            BTSCS.ProtocHisContinueMap.Builder proto = ((BTSCS.ProtocHisContinueMap)pack.Proto).ToBuilder();
            proto.DevType = this.DevType;
            proto.DevID = DevID;
            proto.UnitID = UnitID;
            proto.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // The map lists the destination channel itself with AuxChlID 0, then its auxiliary
            // channels, then each parallel channel with AuxChlID 0 followed by that channel's
            // auxiliaries. A channel with two auxiliaries and one parallel channel with one
            // auxiliary gives five entries.
            StartChlMap.Builder startMap = StartChlMap.CreateBuilder();
            startMap.UnitID = _chl.UnitID;
            startMap.ChlID = _chl.ChlID;
            startMap.AuxChlID = 0;
            startMap.RealChlID = _chl.RealChlID; 
            proto.ChlMapList.Add(startMap.Build());

            foreach (Common.AuxChl auxChl in _chl.ListAuxChl)
            {
                startMap = StartChlMap.CreateBuilder();
                startMap.UnitID = _chl.UnitID;
                startMap.ChlID = _chl.ChlID;
                startMap.AuxChlID = auxChl.AuxID;
                startMap.RealChlID = auxChl.RealChlID; 
                proto.ChlMapList.Add(startMap.Build());
            }
            //并联
            foreach (Common.Channel paralChl in _chl.ParallChls)
            {
                startMap = StartChlMap.CreateBuilder();
                startMap.UnitID = paralChl.UnitID;
                startMap.ChlID = paralChl.ChlID;
                startMap.AuxChlID = 0;
                startMap.RealChlID = paralChl.RealChlID; 
                proto.ChlMapList.Add(startMap.Build());
                //辅助输入
                foreach (Common.AuxChl auxChl in paralChl.ListAuxChl)
                {
                    startMap = StartChlMap.CreateBuilder();
                    startMap.UnitID = paralChl.UnitID;
                    startMap.ChlID = paralChl.ChlID;
                    startMap.AuxChlID = auxChl.AuxID;
                    startMap.RealChlID = auxChl.RealChlID; 
                    proto.ChlMapList.Add(startMap.Build());
                }
            }

            //比容量质量
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                // Rate types up to MultCapRateModeF convert the mass through
                // SystemUnit.ToDisplayValue with the MgPerAh unit index. Later types parse the
                // text as a plain double, which throws FormatException if it is not numeric.
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)
                {
                    proto.BatteryMass = Common.SystemUnit.ToDisplayValue(_step.BatteryMass, Common.Unit.UnitIndex.MgPerAh);
                }
                else
                {
                    proto.BatteryMass = double.Parse(_step.BatteryMass);
                }
            }
            else 
            {
                // A blank or whitespace-only mass is sent as 0.
                proto.BatteryMass = 0;
            }
            //创建者
            proto.Creator = _step.Creator;
            //批号
            string strLongTime = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            // A blank SN is replaced by the send time and written back into _step, so the step
            // keeps that batch number.
            if (string.IsNullOrWhiteSpace(_step.SN))
            {
                _step.SN = strLongTime;
            }
            proto.Sn = _step.SN;
            //备注
            proto.Remark = _step.Remark;
            // TestSn is always the send time, in the same format as the default SN.
            proto.TestSn = strLongTime;

            //总累计时间, 总时间, 电压 , 电流，充电容量, 放电容量 , 充电能量, 放电能量, 总容量, 总能量
            proto.StepTime = _ndcLastDf.TestTime();
            // Running values are copied from the last history record; the capacity and energy
            // results are cast to float.
            proto.TotalTime = _ndcLastDf.TotalTime();
            proto.Volt = _ndcLastDf.VoltF();
            proto.Curr = _ndcLastDf.CurrF();
            proto.CCap = (float)_ndcLastDf.CCapF();
            proto.DCap = (float)_ndcLastDf.DCapF();
            proto.CEng = (float)_ndcLastDf.CEngF();
            proto.DEng = (float)_ndcLastDf.DEngF();
            proto.TotalCap = (float)_ndcLastDf.TotalCap();
            proto.TotalEng = (float)_ndcLastDf.TotalEng();

            proto.HisDevID = _chlHis.DevID;
            proto.HisUnitID = _chlHis.UnitID;
            proto.HisChlID = _chlHis.ChlID;
            proto.HisTestID = _chlHis.TestID;
            // _maxSeqID is passed through unchanged from the constructor.
            proto.HisMaxSeqID = _maxSeqID;
            LogFile.LogHit(string.Format("{0}-{1} 发送历史数据接续映射指令,GUID:{2},通道:{3},比容量质量:{4},创建者:{5}, 批号:{6}, 备注信息:{7},设备:{8}-{9}",
                (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_guid), _chl.ToString(), proto.BatteryMass, _step.Creator, _step.SN, _step.Remark, (Common.DevType.type)DevType, DevID));
            pack.Proto = proto.Build();
            SendNetWork.SendCmd(pack);
        }

        protected override void SendContinue()
        {
            BTSCS.PacketSpecialContinue pack = new BTSCS.PacketSpecialContinue();
            pack.DevType = this.DevType;
            pack.DevID = this.DevID;
            pack.UnitID = this.UnitID;
            pack.Guid = _guid;
            // Channel comes from the base ChannelID, whereas CmdMove and CmdUpgradeMove83 build a
            // bit mask from ChlID.
            pack.Channel = this.ChannelID;
            // HisContinue unless ContinueType was set before this stage is sent.
            pack.ContinueType = this._continueType;
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送特殊接续指令,GUID:{2},接续类型:{3}",
                (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_guid), pack.ContinueType));
            SendNetWork.SendCmd(pack);
        }
    }
}
