/*
 * Sends a device test start as a fixed series of packets, one stage at a time, chosen by the
 * Progress value j. A caller fills the properties and builds packet lists with SetBarcodeCmd and
 * SetStep. It then calls SendCmd to send the first stage, Map, and calls SendNextCmd after each
 * packet is handled until it returns false; ResendCmd repeats the current stage. SendCurrCmd maps
 * each stage to a Send method, and stages with several packets keep their own index. Stages with
 * nothing to send advance j themselves and go on through SendCmd or SendNextCmd, so one call can
 * send several stages.
 */
using System;
using System.IO;
using Common;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System.Linq;
using type = Common.DevType.type;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 协议号76。包括辅助通道命令（类型9）
    /// </summary>
    public class CmdStart76 : CmdToSvr
    {
        #region 成员
        /// <summary>
        /// 设备类型
        /// </summary>
        private byte _devType = 0;
        /// <summary>
        /// 设备号
        /// </summary>
        private byte _devID = 0;
        /// <summary>
        /// 设备单元
        /// </summary>
        private byte _unitID = 0;
        /// <summary>
        /// 通道号
        /// </summary>
        private ulong _channel = 0;
        /// <summary>
        /// GUID 文件标识
        /// </summary>
        protected byte[] _guid = new byte[16];
        /// <summary>
        /// 工步文件名
        /// </summary>
        protected string _stepFileName = string.Empty;
        /// <summary>
        /// 测试名称
        /// </summary>
        protected string _testName = string.Empty;
        /// <summary>
        /// SN，工务编号....
        /// </summary>
        public string _sn = string.Empty;
        /// <summary>
        /// 工步信息
        /// </summary>
        protected Step _step = new Step();
        /// <summary>
        /// 启动测试时的每道XML上传的信息，比容量、批号等
        /// </summary>
        private StepStartXmlInfo _xmlInfo = new StepStartXmlInfo();
        /// <summary>
        /// 启动DBC命令序列
        /// </summary>
        private List<PacketSendEx> _listGARRAVEXCmd = new List<PacketSendEx>();
        /// <summary>
        /// 启动SMBUS命令序列
        /// </summary>
        private List<PacketSendEx> _listSmbusCmd = new List<PacketSendEx>();
        /// <summary>
        /// 启动条码命令序列
        /// </summary>
        private List<BTSCS.PacketSendBarcode760> _listBarcodeCmd = new List<BTSCS.PacketSendBarcode760>();
        /// <summary>
        /// 启动工步命令序列
        /// </summary>
        protected List<PacketSendEx> _listStepCmd = new List<PacketSendEx>();
        /// <summary>
        /// 工步级全局指令
        /// </summary>
        protected PacketSendEx _cmdStepGlobal = null;
        /// <summary>
        /// 条码信息
        /// </summary>
        private List<BarcodeDefine> _listBarcode = new List<BarcodeDefine>();
        /// <summary>
        /// 映射命令
        /// </summary>
        private List<BTSCS.PacketSendChlMap70.ChlMap> _listMap = new List<BTSCS.PacketSendChlMap70.ChlMap>();
        /// <summary>
        /// 备注
        /// </summary>
        protected PacketSendEx _cmRemark = null;
        /// <summary>
        /// 并联
        /// </summary>
        private List<List<Channel>> _listParalChl = new List<List<Channel>>();
        private List<Channel> _listChl = new List<Channel>();
        /// <summary>
        /// 温度箱映射
        /// </summary>
        private List<List<TempBoxMapItem>> _listTempBoxMap = new List<List<TempBoxMapItem>>();
        /// <summary>
        /// Like ListTempBoxMap, these lists are only stored here. The base Send methods for the
        /// water, pressure, temperature-mode and height-gauge stages do not read them.
        /// </summary>
        private List<TempBoxMapItem> _listWaterMap = new List<TempBoxMapItem>();
        private List<TempBoxMapItem> _listPressureMap = new List<TempBoxMapItem>();
        private List<TempBoxMapItem> _listTempModeMap = new List<TempBoxMapItem>();
        private List<TempBoxMapItem> _listHeightGuageMap = new List<TempBoxMapItem>();


        /// <summary>
        /// Stages run in declaration order, because NextProgress just increments the value.
        /// Reordering or inserting members changes the send sequence.
        /// </summary>
        protected enum Progress
        {
            Map,
            Barcode,
            Remark,
            Aux,
            GARRAVEX,
            Smbus,
            Step,
            StepGlobal,
            GuidFile,
            SimFile,
            Paral,
            TempBoxMap,
            WaterMap,
            PressureMap,
            TempModeMap,
            HeightGuageMap,
            GlobalPrt,
            Start,
            Confirm,
        }
        /// <summary>
        /// 当前启动命令进行到哪一步
        /// </summary>
        protected Progress j = Progress.Map;
        /// <summary>
        /// 条码分包索引
        /// </summary>
        protected int _barcodeIndex = 0;
        /// <summary>
        /// 步骤文件分包索引
        /// </summary>
        protected int _stepIndex = 0;
        /// <summary>
        /// CND文件命令的索引
        /// </summary>
        protected int _cndFileIndex = 0;
        /// <summary>
        /// SIM文件命令的索引
        /// </summary>
        protected int _simFileIndex = 0;
        /// <summary>
        /// SendNextCmd bumps this at the TempBoxMap stage with no count check. The base
        /// SendTempBoxMap moves on by itself and never reads it.
        /// </summary>
        protected int _tempBoxMapIndex = 0;
        /// <summary>
        /// DBC数据包数索引
        /// </summary>
        protected int _garravexIndex = 0;
        /// <summary>
        /// SMBUS数据包数索引
        /// </summary>
        protected int _SmbusIndex = 0;
        /// <summary>
        /// 并联
        /// </summary>
        protected int _paralIndex = 0;
        private object _parent = null;
        private string _errCode = string.Empty;
        #endregion
        #region 构造函数
        /// <summary>
        /// Marks the command as a start command for the base class. All packet lists begin empty
        /// and j begins at Map, so a SendCmd right after construction sends the channel map packet.
        /// </summary>
        public CmdStart76(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.start;
        }
        #endregion
        #region 属性
        /// <summary>
        /// 设备类型
        /// </summary>
        public byte DevType
        {
            set { _devType = value; }
            get { return _devType; }
        }
        /// <summary>
        /// 具体设备ID号
        /// </summary>
        public byte DevID
        {
            set { _devID = value; }
            get { return _devID; }
        }
        /// <summary>
        /// 设备单元
        /// </summary>
        public byte UnitID
        {
            set { _unitID = value; }
            get { return _unitID; }
        }
        /// <summary>
        /// 通道号
        /// </summary>
        public ulong ChannelID
        {
            set { _channel = value; }
            get { return _channel; }
        }
        /// <summary>
        /// 电流量程
        /// </summary>
        private float _currRange = 1000;
        /// <summary>
        /// SetStep passes this to Step.EncodeBts70, so it must be set before SetStep to affect the
        /// encoded steps. It defaults to 1000.
        /// </summary>
        public float CurrRange
        {
            set { _currRange = value; }
            get { return _currRange; }
        }

        /// <summary>
        /// GUID 文件标识。如果数组长度不等于16则赋值无效
        /// </summary>
        public byte[] Guid
        {
            get { return _guid; }
            set 
            {
                // A null or wrong-length value is ignored and the earlier array stays. An accepted
                // array is stored by reference, so _guid is the caller's own array and later
                // changes to it show up in packets built afterwards.
                if (value != null && value.Length == 16)
                {
                    _guid = value; 
                }
            }
        }
        /// <summary>
        /// 工步文件名
        /// </summary>
        public string StepFileName
        {
            set { _stepFileName = value; }
            get { return _stepFileName; }
        }
        public string TestName
        {
            set { _testName = value; }
            get { return _testName; }
        }
        public string SN
        {
            set { _sn = value; }
            get { return _sn; }
        }
        /// <summary>
        /// 步骤文件信息
        /// </summary>
        public Step Step
        {
            // Read-only here. SetStep replaces the step, and SetBarcodeCmd and SendStart read its
            // mass, rate type, SN, creator and remark.
            get { return _step; }
        }
        public StepStartXmlInfo XmlInfo
        {
            set { _xmlInfo = value; }
            get { return _xmlInfo; }
        }
        /// <summary>
        /// 启动DBC命令序列
        /// </summary>
        public List<PacketSendEx> ListGARRAVEXCmd
        {
            set { this._listGARRAVEXCmd = value; }
            get { return _listGARRAVEXCmd; }
        }
        public List<PacketSendEx> ListSmbusCmd
        {
            set { this._listSmbusCmd = value; }
            get { return _listSmbusCmd; }
        }
        public List<BTSCS.PacketSendBarcode760> ListBarcodeCmd
        {
            set { this._listBarcodeCmd = value; }
            get { return _listBarcodeCmd; }
        }
        public List<BarcodeDefine> ListBarcode
        {
            set { _listBarcode = value; }
            get { return _listBarcode; }
        }
        /// <summary>
        /// 映射
        /// </summary>
        public List<BTSCS.PacketSendChlMap70.ChlMap> ListMap
        {
            set { _listMap = value; }
            get { return _listMap; }
        }
        public List<List<Channel>> ListParalChl
        {
            set { this._listParalChl = value; }
            get { return _listParalChl; }
        }
        public List<Channel> ListChl
        {
            set { this._listChl = value; }
            get { return _listChl; }
        }
        /// <summary>
        /// 温度箱映射
        /// </summary>
        public List<List<TempBoxMapItem>> ListTempBoxMap
        {
            set { this._listTempBoxMap = value; }
            get { return _listTempBoxMap; }
        }
        /// <summary>
        /// 水冷映射
        /// </summary>
        public List<TempBoxMapItem> ListWaterMap
        {
            set { this._listWaterMap = value; }
            get { return _listWaterMap; }
        }
        public List<TempBoxMapItem> ListPressureMap
        {
            set { this._listPressureMap = value; }
            get { return _listPressureMap; }
        }
        public List<TempBoxMapItem> ListTempModeMap
        {
            set { this._listTempModeMap = value; }
            get { return _listTempModeMap; }
        }
        public List<TempBoxMapItem> ListHeightGuageMap
        {
            set { this._listHeightGuageMap = value; }
            get { return _listHeightGuageMap; }
        }
        /// <summary>
        /// 通道
        /// </summary>
        public object Parent
        {
            set { _parent = value; }
            get { return _parent; }
        }
        public string ErrCode
        {
            set { this._errCode = value; }
            get { return _errCode; }
        }
        /// <summary>
        /// SendNextCmd reads this only when it leaves the Start stage with device type 24; every
        /// other type ignores it.
        /// </summary>
        public bool AllowStartConfirm82
        {
            set;
            get;
        }
        #endregion
        #region 操作
        /// <summary>
        /// Sends whatever stage j names and restarts the resend count. Pass-through stages also
        /// call this to send the stage they have just advanced to.
        /// </summary>
        public override void SendCmd()
        {
            SendCurrCmd(j);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
        }
        /// <summary>
        /// Repeats the current stage without advancing. For multi-packet stages the unchanged index
        /// means the same packet goes out again, and only the resend count grows.
        /// </summary>
        public override void ResendCmd()
        {
            this.SendCurrCmd(this.j);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes++;
        }
        /// <summary>
        /// 进度下移一位
        /// </summary>
        protected virtual void NextProgress()
        {
            // Because this is a plain increment, a value past Confirm would name no stage.
            // SendNextCmd returns before advancing once j has reached Confirm.
            j++;
        }
        /// <summary>
        /// This advances the sequence after the current packet has been handled. It returns false
        /// when nothing is left to send, so the caller stops. Multi-packet stages (Barcode, Paral,
        /// Step, GARRAVEX, Smbus) bump their own index and move to the next stage only once that index
        /// reaches their list count.
        /// </summary>
        public override bool SendNextCmd()
        {
            // Confirm is the last stage. Once there, no further command exists.
            if (j >= Progress.Confirm) { return false; }
            // Start is the only stage whose advance depends on device type. For example, DevType
            // 30 moves to Confirm and sends it. DevType 24 with AllowStartConfirm82 false returns
            // false and leaves j at Start.
            if (j == Progress.Start) 
            {
                // Device types below 24 finish at Start and never reach Confirm.
                if (DevType < 24) { return false; }//检查批次不支持远程设备
                // Type 24 goes on to Confirm only when AllowStartConfirm82 is set. Types above 24
                // always go on to Confirm.
                if (DevType == 24)
                {
                    if (AllowStartConfirm82)
                    {
                        NextProgress();
                        return true;//BSC-28
                    }
                    else
                    {
                        return false;
                    }
                }
                NextProgress();//低版本不支持确认
            }
            else if (j == Progress.Barcode)
            {
                // The index counts barcode packets already handled. With three chunks it goes 1, 2
                // and then 3, which equals the count, so j moves to Remark and that stage is sent.
                _barcodeIndex++;
                if (_barcodeIndex >= _listBarcodeCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (j == Progress.Paral)
            {
                this._paralIndex++;
                if (this._paralIndex >= this._listParalChl.Count)
                {
                    NextProgress();
                }
            }
            else if (j == Progress.Step)
            {
                this._stepIndex++;
                if (_stepIndex >= _listStepCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (j == Progress.GARRAVEX)
            {
                this._garravexIndex++;
                if (this._garravexIndex >= this.ListGARRAVEXCmd.Count)
                {
                    NextProgress();
                }
            }
            else if (j == Progress.GuidFile)
            {
                // GuidFile, SimFile and TempBoxMap only bump an index here and do not advance j.
                // Their Send methods must advance j themselves, as the base versions do, or the
                // same stage is sent again.
                _cndFileIndex++;
            }
            else if (j == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (j == Progress.TempBoxMap)
            {
                _tempBoxMapIndex++;
            }
            else if (j == Progress.Smbus)
            {
                this._SmbusIndex++;
                if (this._SmbusIndex >= this.ListSmbusCmd.Count)
                {
                    NextProgress();
                }
            }
            else
            {
                // The single-packet stages (Map, Remark, Aux, StepGlobal, the four other map
                // stages and GlobalPrt) move on by one stage each call.
                this.NextProgress();
            }
            // Every stage, including one just entered, is sent at once with a fresh resend
            // counter.
            this.SendCurrCmd(this.j);
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
            return true;
        }

        /// <summary>
        /// 发送当前命令
        /// </summary>
        private void SendCurrCmd(Progress progress)
        {
            // This logs the stage if sending it takes longer than the 3000 given to FuncTime.
            using (new FuncTime(string.Format("CmdStart76.SendCurrCmd:{0}", progress), 3000)) 
            {

                // The chain covers all 19 Progress members, so the error branch is reached only by
                // a value outside the enum. Pass-through Send methods call SendCmd inside this
                // block, so the time measured for one stage can include the stages sent after it.
                if (progress == Progress.Barcode) { SendBarcode760(); }
                else if (progress == Progress.Map) { SendMap(); }
                else if (progress == Progress.Aux) { SendAux(); }
                else if (progress == Progress.GuidFile) { SendGuidFile(); }
                else if (progress == Progress.SimFile) { SendSimFile(); }
                else if (progress == Progress.GARRAVEX) { SendGARRAVEX(); }
                else if (progress == Progress.Step) { SendStep(); }
                else if (progress == Progress.StepGlobal) { SendStepGlobal(); }
                else if (progress == Progress.Paral) { SendParal(); }
                else if (progress == Progress.TempBoxMap) { SendTempBoxMap(); }
                else if (progress == Progress.WaterMap) { SendWaterMap(); }
                else if (progress == Progress.PressureMap) { SendPressureMap(); }
                else if (progress == Progress.TempModeMap) { SendTempModeMap(); }
                else if (progress == Progress.HeightGuageMap) { SendHeightGuageMap(); }
                else if (progress == Progress.GlobalPrt) { SendGlobalPrt(); }
                else if (progress == Progress.Start) { SendStart(); }
                else if (progress == Progress.Smbus) { SendSmbus(); }
                else if (progress == Progress.Confirm) { SendStartConfirm(); }
                else if (progress == Progress.Remark) { SendRemark(); }
                else { LogFile.LogErr(string.Format("未识别命令:{0}", progress)); }
            }
        }

        /// <summary>
        /// 发送条码
        /// </summary>
        protected void SendBarcode760()
        {
            // This log prints the zero-based index, while the DBC and SMBUS logs print index plus
            // one.
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送条码，分包序号:{2},GUID:{3}",
                (type)DevType, DevID, _barcodeIndex, StrChg.BufToStr16(_guid)));
            // SetBarcodeCmd must have filled ListBarcodeCmd before this stage, because the list is
            // indexed directly.
            this.SendNetWork.SendCmd(_listBarcodeCmd[_barcodeIndex]);
        }

        /// <summary>
        /// 设置条码结构
        /// </summary>
        public void SetBarcodeCmd()
        {
            // Builds one protobuf with the device, GUID, step file name, test name, batch number,
            // mass and one entry per ListBarcode item. It then serializes the protobuf and appends
            // the chunks to ListBarcodeCmd without clearing earlier ones.
            BTSCS.ProtocBarcode.Builder barcodeAll = BTSCS.ProtocBarcode.CreateBuilder();
            barcodeAll.DevType = this.DevType;
            barcodeAll.DevID = this.DevID;
            barcodeAll.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(this.Guid);

            barcodeAll.StepName = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(_stepFileName));
            barcodeAll.TestName = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(TestName));
            // An empty SN is replaced by a timestamp and kept in _sn, so the later remark packet
            // carries the same batch number.
            if (string.IsNullOrWhiteSpace(_sn)) 
            {
                _sn = System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            }
            barcodeAll.BatchNo = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(_sn));
            barcodeAll.BackupNo = 0;

            // The mass is set only when the step has a non-blank value. Specific-capacity rate
            // types convert it through SystemUnit with unit index I, and all others take the text
            // as a plain number, so double.Parse throws on text that is not numeric.
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                //比容量
                if (_step.RateTypee == Common.Step.RateType.SpecificCap || _step.RateTypee == Common.Step.RateType.SpecificCapRateMode)
                {
                    barcodeAll.BatteryMass = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.I);
                }
                else
                {
                    barcodeAll.BatteryMass = double.Parse(_step.BatteryMass);
                }
            }

            foreach (var item in this.ListBarcode)
            {
                Barcode.Builder barcodeOne = new Barcode.Builder();
                barcodeOne.UnitID = item.UnitID;
                barcodeOne.ChlID = item.ChlID;
                // Trailing or leading NUL characters are stripped so that fixed-length buffers do
                // not leak padding into the protobuf.
                barcodeOne.Barcode_ = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(item.Barcode.Trim(new char[] { '\0' })));
                // The remark is capped at 100 UTF-8 bytes without splitting a character.
                barcodeOne.Remark = Google.ProtocolBuffers.ByteString.CopyFrom(this.ToTuf8Bytes(item.Remark.Trim(new char[] { '\0' }), 100));
                barcodeOne.Creator = Google.ProtocolBuffers.ByteString.CopyFrom(StrChg.UnicodeToUtf8(item.BdmsBarcode.Trim(new char[] { '\0' })));
                barcodeAll.AddStartBarcode(barcodeOne.Build());
            }
            
            barcodeAll.IsCycleStart = _step.IsCycleStart ? 1 : 0;

            var all = barcodeAll.Build();

            var stream = new System.IO.MemoryStream();
            all.WriteTo(stream);
            var offest = 0L;
            // WriteTo leaves the stream at its end, so the position is reset before the chunks are
            // read back.
            stream.Seek(0, SeekOrigin.Begin);
            BTSCS.PacketSendBarcode760 lastCmd = null;
            var no = (uint)0;
            // The serialized protobuf is cut into chunks of 4000 bytes, the last one shorter. For
            // example, 9000 bytes gives chunks of 4000, 4000 and 1000 with ProtoIndex 0, 1 and 2.
            // Only the last chunk is flagged subFlagEnd.
            while (offest < stream.Length)
            {
                var cmd = new BTSCS.PacketSendBarcode760();
                lastCmd = cmd;
                cmd.DevType = this.DevType;
                cmd.DevID = this.DevID;
                var size = 4000;
                if (offest + size > stream.Length) { size = (int)(stream.Length - offest); }
                var buf = new byte[size];
                stream.Read(buf, 0, size);
                cmd.ListBuf.AddRange(buf);
                cmd.ProtoEndFlag = BTSCS.PacketSendBarcode760.SubPackageFlag.subFlagData;
                cmd.ProtoIndex = no++;
                this.ListBarcodeCmd.Add(cmd);
                offest += size;
            }
            // If the serialized message were empty, the loop would add nothing, lastCmd would stay
            // null and no end flag would be set.
            if (lastCmd != null) { lastCmd.ProtoEndFlag = BTSCS.PacketSendBarcode760.SubPackageFlag.subFlagEnd; }
        }

        /// <summary>
        /// This encodes one character at a time and stops before the first character whose bytes
        /// would exceed nLenLimit. The result therefore never passes the limit and never ends in a
        /// partial multi-byte sequence.
        /// </summary>
        private byte[] ToTuf8Bytes(string str, int nLenLimit)
        {
            List<byte> list = new List<byte>();
            for (int i = 0; i < str.Length; i++)
            {
                var t = StrChg.UnicodeToUtf8(str.Substring(i, 1));
                // The first character that does not fit ends the loop, and later, shorter
                // characters are not tried. For example, with three bytes per character and a
                // limit of 100, 33 characters give 99 bytes, the 34th would make 102, and the
                // result is 99 bytes.
                if(t.Count() + list.Count > nLenLimit)
                {
                    break;
                }
                list.AddRange(t);
            }
            return list.ToArray();
        }

        /// <summary>
        /// 发送映射
        /// </summary>
        protected void SendMap()
        {
            string sTmp = string.Format("{0}-{1}发送映射,GUID:{2},映射(单元-通道-辅助通道-真实通道):",
                (type)_devType, _devID, StrChg.BufToStr16(_guid));

            BTSCS.PacketSendChlMap70 cmd = new BTSCS.PacketSendChlMap70();
            cmd.DevType = _devType;
            cmd.DevID = _devID;
            cmd.UnitID = _unitID;
            cmd.Guid = _guid;
            // The packet gets the list object itself, and the loop below only builds the log line,
            // one unit-channel-aux-real entry per mapping.
            cmd.ListMap = this._listMap;

            for (int i = 0; i < _listMap.Count; i++)
            {
                sTmp = sTmp + string.Format("{0}-{1}-{2}-{3}  ", _listMap[i].UnitIDMap, _listMap[i].ChlIDMap, _listMap[i].AuxChlIDMap, _listMap[i].RealChlID);
            }
            LogFile.LogHit(sTmp);
            this.SendNetWork.SendCmd(cmd);
        }

        /// <summary>
        /// 发送辅助通道
        /// </summary>
        protected virtual void SendAux()
        {
            // Sends one packet naming the device, unit, GUID and channel; no auxiliary data beyond
            // these fields is added here.
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送辅助信息,GUID:{2}", (type)DevType, DevID, StrChg.BufToStr16(_guid)));
            BTSCS.PacketSendBgsAux cmd = new BTSCS.PacketSendBgsAux();
            cmd.DevType = _devType;
            cmd.DevID = _devID;
            cmd.UnitID = _unitID;
            cmd.Guid = _guid;
            cmd.ChannelID = _channel;
            this.SendNetWork.SendCmd(cmd);
        }

        /// <summary>
        /// 发送DBC全局命令
        /// </summary>
        protected void SendGARRAVEX()
        {
            try
            {
                // An index inside the list sends that packet. Otherwise SendNextCmd bumps the
                // index past the count and advances to Smbus. With an empty list, the index goes
                // from 0 to 1, which is at least the count of 0, so DBC is skipped without sending
                // anything.
                if (this.ListGARRAVEXCmd.Count > _garravexIndex)
                {//存在集合成员
                    LogFile.LogHit(string.Format("设备:{0}-{1} 发送DBC,分包序号:{2},GUID:{3}",
                    (type)DevType, DevID, _garravexIndex + 1, StrChg.BufToStr16(_guid)));
                    this.SendNetWork.SendCmd(this.ListGARRAVEXCmd[this._garravexIndex]);
                }
                else
                {
                    LogFile.LogHit(string.Format("设备:{0}-{1} 发送DBC个数为{2},分包序号:{3}",
                    (type)DevType, DevID, this.ListGARRAVEXCmd.Count, _garravexIndex + 1));
                    SendNextCmd();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the later stages that SendNextCmd sends
                // from here, is logged and not rethrown, and j stays wherever it had reached.
                LogFile.LogErr(string.Format("SendGARRAVEX 函数异常:{0}", ex.Message));
            }
        }

        /// <summary>
        /// 发送SMBUS全局命令
        /// </summary>
        protected void SendSmbus()
        {
            try
            {
                // Same pattern as SendGARRAVEX. An empty SMBUS list is skipped, and the Step stage
                // is sent next.
                if (this.ListSmbusCmd.Count > _SmbusIndex)
                {//存在集合成员
                    LogFile.LogHit(string.Format("设备:{0}-{1} 发送SMBUS,分包序号:{2},GUID:{3}",
                    (type)DevType, DevID, _SmbusIndex + 1, StrChg.BufToStr16(_guid)));
                    this.SendNetWork.SendCmd(this.ListSmbusCmd[this._SmbusIndex]);
                }
                else
                {
                    LogFile.LogHit(string.Format("设备:{0}-{1} 发送SMBUS个数为{2},分包序号:{3}",
                    (type)DevType, DevID, ListSmbusCmd.Count, _SmbusIndex + 1));
                    SendNextCmd();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("SendSmbus(){0}", ex.Message));
            }
        }

        /// <summary>
        /// 设置步骤内嵌指令
        /// </summary>
        /// <param name="step">步骤文件</param>
        /// <param name="dev">设备</param>
        public virtual bool SetStep(Step step, Device dev)
        {
            // Encodes the step with EncodeBts70 into one byte block per entry, then packs the
            // blocks into packets of at most 1000 data bytes. For example, blocks of 400, 400 and
            // 300 give a first packet of 800 bytes with CurrStepCount 2 and a second of 300 with
            // CurrStepCount 1.
            this._step = step;
            List<List<byte>> dataPack = new List<List<byte>>();
            step.EncodeBts70(dataPack, CurrRange, dev, sysConfig.sysSet);

            BTSCS.PacketSendStep76 cmd = new BTSCS.PacketSendStep76();
            cmd.DevType = this.DevType;
            cmd.DevID = this.DevID;
            cmd.UnitID = this.UnitID;
            cmd.Guid = this.Guid;
            cmd.ChannelID = this.ChannelID;
            cmd.StepCount = (ushort)_step.ListStep.Count;
            // The first packet is added even when the step list is empty, so the Step stage always
            // has at least one packet to send.
            _listStepCmd.Add(cmd);

            int n = 0;
            for (int i = 0; i < dataPack.Count; i++)
            {
                // A new packet starts only when the current one already holds data, so a block
                // over 1000 bytes goes alone into a packet rather than leaving an empty one
                // behind.
                if (cmd.ListStepData.Count != 0 && cmd.ListStepData.Count + dataPack[i].Count > 1000)
                {//分包
                    cmd = new BTSCS.PacketSendStep76();
                    cmd.DevType = this.DevType;
                    cmd.DevID = this.DevID;
                    cmd.UnitID = this.UnitID;
                    cmd.Guid = this.Guid;
                    cmd.ChannelID = this.ChannelID;
                    cmd.StepCount = (ushort)_step.ListStep.Count;
                    _listStepCmd.Add(cmd);
                }
                cmd.CurrStepCount++;
                // EndFlag 1 marks an intermediate packet. After the loop only the last packet is
                // set to 2.
                cmd.EndFlag = 1;
                cmd.ListStepData.AddRange(dataPack[i]);
                n += dataPack[i].Count;
            }
            // If EncodeBts70 yields no blocks, the single packet keeps CurrStepCount 0 and is
            // marked as the end.
            cmd.EndFlag = 2;

            //发送多包工步，需对全部工步包设置包序号及总长度
            for (int i = 0; i < _listStepCmd.Count; i++)
            {
                ((BTSCS.PacketSendStep76)(_listStepCmd[i])).Index = (ushort)(i + 1);
                ((BTSCS.PacketSendStep76)(_listStepCmd[i])).StepFileLen = (uint)n;
            }
            // Every packet is numbered from 1 and carries the total of all blocks, 1100 in the
            // example above. _listStepCmd is not cleared first, so a second call appends more
            // packets and renumbers across both sets.
            return true;
        }

        /// <summary>
        /// 设置工步全局默认设置
        /// </summary>
        /// <param name="step"></param>
        public virtual bool SetStepDefSetting(Step step)
        {
            // Does nothing here and reports success. _cmdStepGlobal is never set in this class, so
            // SendStepGlobal skips that stage unless a subclass assigns it.
            return true;
        }

        /// <summary>
        /// 发送仿真文件指令
        /// </summary>
        protected virtual void SendSimFile()
        {
            // In this class SimFile has nothing to send: j advances and the next stage,
            // GlobalPrt-bound order permitting, is sent at once through SendCmd, which also
            // restarts the resend count.
            this.NextProgress();
            SendCmd();
        }

        /// <summary>
        /// 发送CND文件指令
        /// </summary>
        protected virtual void SendGuidFile()
        {
            // Passes through the same way, so after GuidFile the SimFile stage is sent at once.
            this.NextProgress();
            SendCmd();
        }

        /// <summary>
        /// 发送全局保护
        /// </summary>
        protected virtual void SendGlobalPrt()
        {
            // Passes through to Start, so the start packet follows the height-gauge stage with no
            // separate round trip.
            this.NextProgress();
            SendCmd();
        }

        /// <summary>
        /// 发送步骤
        /// </summary>
        protected void SendStep()
        {
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送工步，分包序号:{2},GUID:{3}",
                (type)DevType, DevID, _stepIndex, StrChg.BufToStr16(_guid)));
            // SetStep must have run first; it always adds at least one packet, and this method
            // indexes the list directly.
            this.SendNetWork.SendCmd(_listStepCmd[_stepIndex]);
        }
        /// <summary>
        /// 发送工步级全局参数指令
        /// </summary>
        protected void SendStepGlobal()
        {
            // With no step-level global packet the stage is skipped by calling SendNextCmd, which
            // advances to GuidFile and sends it.
            if (_cmdStepGlobal == null)
            {
                SendNextCmd();
                return;
            }
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送工步全局保护参数"
                , (type)DevType, DevID));
            this.SendNetWork.SendCmd(_cmdStepGlobal);
        }
        protected void SendParal()
        {
            // An index past the groups means there is nothing left to send here, so the stage is
            // skipped.
            if (_paralIndex >= _listParalChl.Count)
            {
                SendNextCmd();
                return;
            }
            var list = _listParalChl[_paralIndex];

            LogFile.LogHit("设备:" + (type)DevType + "-" + DevID + " 发送并联");
            BTSCS.PacketSetParal cmd = new BTSCS.PacketSetParal();
            cmd.DevType = _devType;
            cmd.DevID = _devID;
            cmd.UnitID = _unitID;
            cmd.Guid = _guid;
            // The first channel of each group is sent as the parallel main channel, so each group
            // needs at least one channel.
            cmd.ParalMainUnit = list[0].UnitID;
            cmd.ParalMainChl = (byte)list[0].ChlID;
            foreach (var item in list)
            {
                BTSCS.UnitChl t = new BTSCS.UnitChl();
                t.UnitID = item.UnitID;
                t.ChlID = (byte)item.ChlID;
                cmd.ListParalChl.Add(t);
            }
            this.SendNetWork.SendCmd(cmd);
        }
        protected virtual void SendTempBoxMap()
        {
            // The five map stages pass through in turn. The lists in ListTempBoxMap and the other
            // map properties are not read by these base methods.
            NextProgress();
            SendCmd();
        }

        protected virtual void SendWaterMap()
        {
            NextProgress();
            SendCmd();
        }
        protected virtual void SendPressureMap()
        {
            NextProgress();
            SendCmd();
        }
        protected virtual void SendTempModeMap()
        {
            NextProgress();
            SendCmd();
        }
        protected virtual void SendHeightGuageMap()
        {
            NextProgress();
            SendCmd();
        }
        /// <summary>
        /// 启动测试
        /// </summary>
        protected virtual void SendStart()
        {
            // Builds the start packet from the device fields and from the step last given to
            // SetStep, including its StartStepID as the step to begin at.
            BTSCS.PacketSendStart70 cmd = new BTSCS.PacketSendStart70();
            cmd.DevType = this._devType;
            cmd.DevID = this._devID;
            cmd.UnitID = this._unitID;
            cmd.Guid = this._guid;
            cmd.ChannelID = this._channel;
            cmd.StepID = (ushort)this._step.StartStepID;
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                //比容量
                if (_step.RateTypee == Common.Step.RateType.SpecificCap || _step.RateTypee == Common.Step.RateType.SpecificCapRateMode)
                {
                    // The integer mass and the floating-point mass are both sent, derived the same
                    // way as in SetBarcodeCmd.
                    cmd.BatteryMass = BTS.ToUInt32(SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.I));
                    cmd.BatteryMassF = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.I);
                }
                else
                {
                    cmd.BatteryMass = BTS.ToUInt32(double.Parse(_step.BatteryMass));
                    cmd.BatteryMassF = double.Parse(_step.BatteryMass);
                }
            }
            cmd.Creator = StrChg.UnicodeToUtf8(_step.Creator);
            if (string.IsNullOrWhiteSpace(_step.SN))
            {//如果为空，则用时间戳代替
                // An empty step SN is replaced by a timestamp and written back to the step.
                _step.SN = System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            }
            cmd.SN = StrChg.UnicodeToUtf8(_step.SN);
            // The step remark goes out as Info, encoded the same way as the creator and SN.
            cmd.Info = StrChg.UnicodeToUtf8(_step.Remark);

            LogFile.LogHit(string.Format(
                "{0}-{1} 发送启动指令,GUID:{2},起始工步号:{3},比容量质量:{4},创建者:{5}, 批号:{6}, 备注信息:{7}, 工步文件名:{8}",
                (type)this._devType, this._devID, 
                StrChg.BufToStr16(_guid), cmd.StepID, cmd.BatteryMassF,
                _step.Creator, _step.SN, _step.Remark, _step.StepFileName));
            this.SendNetWork.SendCmd(cmd);
        }
        /// <summary>
        /// 开始确认
        /// </summary>
        protected virtual void SendStartConfirm()
        {
        }

        /// <summary>
        /// 发送备注，仅有第一个包
        /// </summary>
        protected virtual void SendRemark()
        {
            // Device types below 23 skip Remark and go straight on to Aux through SendNextCmd.
            if (_devType < 23) 
            {
                SendNextCmd(); 
                return; 
            }//检查批次不支持远程设备
            if (!(_cmRemark is BTSCS.PacketSendRemark))
            {
                // the 80 form on: SetRemark built the whole remark packet (ProtocRemark, 0xc6)
                this.SendNetWork.SendCmd(_cmRemark);
                return;
            }
            // A stored PacketSendRemark is not sent itself. A new single packet is built from the
            // current device fields and names and marked as the end, and only the barcode count
            // and the barcodes are taken from the stored one.
            BTSCS.PacketSendRemark t = new BTSCS.PacketSendRemark();
            t.DevType = _devType;
            t.DevID = _devID;
            t.UnitID = _unitID;
            t.Guid = _guid;
            t.ChannelID = _channel;
            t.StepFileName = StrChg.UnicodeToUtf8(_stepFileName);
            t.TestName = StrChg.UnicodeToUtf8(_testName);
            t.SN = StrChg.UnicodeToUtf8(_sn);
            t.SubPackageEnd = 1;

            //第一个包赋值
            BTSCS.PacketSendRemark first = (BTSCS.PacketSendRemark)_cmRemark;
            t.BarcodeCount = first.BarcodeCount;
            foreach (var item in first.Barcode)
            {
                t.AddBarcode(item);
            }

            LogFile.LogHit(string.Format("设备:{0}-{1} 发送备注，分包序号:{2},GUID:{3}",
               (type)DevType, DevID, _stepIndex, StrChg.BufToStr16(_guid)));
            this.SendNetWork.SendCmd(t);
        }

        #endregion
    }
}
