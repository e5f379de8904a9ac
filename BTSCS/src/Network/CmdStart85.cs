/*
 * Runs one device start as a fixed sequence of protocol stages: channel info, remarks,
 * GARRAVEX/SMBus data, steps, SIM files, global protection, start, and start confirmation. SetCmds
 * encodes the step, remark and start-info data into per-stage packet lists, which must be filled
 * before the first send. SendCmd sends the packet for the current stage and index. After each
 * accepted reply, SendNextCmd moves the index or the stage forward. When a stage's list is used up
 * or empty, its sender moves to the next stage and sends at once, so empty stages chain through in
 * one call. A GUID made in the constructor is stamped into every packet, tying all stages to this
 * one start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELNEVEX;
using Common;
using Google.ProtocolBuffers;
using Proto;
namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 协议加版启动
    /// </summary>
    public class CmdStart85 : CmdToSvrPlus
    {
        /// <summary>
        /// 继续测试原先的通道
        /// </summary>
        private Channel _hisContinueChl = null;
        /// <summary>
        /// When this is set before SetCmds, GetRemarkProto copies its device type, device ID and
        /// channel ID into the remark packet's Es fields. When it stays null, those fields are not
        /// written.
        /// </summary>
        public Channel HisContinueChl
        {
            get { return _hisContinueChl; }
            set { _hisContinueChl = value; }
        }
        /// <summary>
        /// 继续测试原受试批信息
        /// </summary>
        private UInt32 _hisContinueTestID;
        /// <summary>
        /// Sent as ESTestID in the remark packet, but only when HisContinueChl is non-null at the
        /// time SetCmds runs.
        /// </summary>
        public UInt32 HisContinueTestID
        {
            get { return _hisContinueTestID; }
            set { _hisContinueTestID = value; }
        }

        /// <summary>
        /// 标识命令GUID
        /// </summary>
        protected byte[] _guid = new byte[16];
        /// <summary>
        /// This 16-byte GUID is copied into the start-info, remark, step, GARRAVEX, SIM, start and
        /// start-confirm packets. Changing it after SetCmds leaves the packets already encoded with
        /// the old value.
        /// </summary>
        public byte[] Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                // Any value that is null or not exactly 16 bytes long is silently ignored, and the
                // previous GUID is kept.
                if (null != value && 16 == value.Length)
                {
                    _guid = value;
                }
            }
        }

        /// <summary>
        /// 启动标识的父节点
        /// </summary>
        private Object _parent;
        public Object Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// 启动许可信息
        /// </summary>
        private SELNEVEX.TPacketStartInfo _startInfo = SELNEVEX.TPacketStartInfo.DefaultInstance;
        /// <summary>
        /// SetCmds rebuilds this message with the command GUID before it encodes it. SendChlInfo
        /// also reads its channel and step list to write the log line.
        /// </summary>
        public SELNEVEX.TPacketStartInfo StartInfo
        {
            get
            {
                return _startInfo;
            }
            set
            {
                _startInfo = value;
            }
        }
        /// <summary>
        /// 工步
        /// </summary>
        protected Step _step = new Step();
        /// <summary>
        /// This is the source for the remark, step, SIM and GARRAVEX packets, which are all built
        /// in SetCmds. SetCmds can also change it in place: sub-steps take on the host's capacity
        /// settings, and SIM data is rescaled.
        /// </summary>
        public Step Step
        {
            get
            {
                return _step;
            }
            set
            {
                _step = value;
            }
        }
        /// <summary>
        /// 工步Xml文件的信息
        /// </summary>
        private StepStartXmlInfo _xmlInfo = new StepStartXmlInfo();
        public StepStartXmlInfo XmlInfo
        {
            get
            {
                return _xmlInfo;
            }
            set
            {
                _xmlInfo = value;
            }
        }
        /// <summary>
        /// 通道params文件的信息
        /// </summary>
        private List<BarcodeDefine> _listBarcode = new List<BarcodeDefine>();
        /// <summary>
        /// Each entry becomes one per-channel record in the remark packet, carrying the channel ID,
        /// the remark and BdmsBarcode (which is placed in the Creator field). It must be filled
        /// before SetCmds.
        /// </summary>
        public List<BarcodeDefine> ListBarcode
        {
            get
            {
                return _listBarcode;
            }
            set
            {
                _listBarcode = value;
            }
        }

        /// <summary>
        /// stepsim.xml中的工步是否存在于w.j.spmgfile.xml中
        /// 存在：用的应该是w.j.spmgfile.xml的SimFilepath
        /// 不存在：用stepsim.xml中的SimFile节点信息
        /// </summary>
        private bool _isStepExistInGarvimex = false;
        public bool IsStepExistInGarvimex
        {
            get { return _isStepExistInGarvimex; }
            set { _isStepExistInGarvimex = value; }
        }
        /// <summary>
        /// 测试开始确认的测试ID
        /// </summary>
        private UInt32 _confirmTestID;
        /// <summary>
        /// This value is read only when the StartConfirm stage is sent, so it can still be set
        /// after SetCmds, as long as that happens before the confirm goes out.
        /// </summary>
        public UInt32 ConfirmTestID
        {
            get { return _confirmTestID; }
            set { _confirmTestID = value; }
        }

        /// <summary>
        /// 启动过程
        /// </summary>
        protected enum Progress
        {
            /// <summary>
            /// 发送启动通道信息
            /// </summary>
            ChlInfo,
            /// <summary>
            /// 备注信息
            /// </summary>
            RemarkInfo,
            /// <summary>
            /// GARRAVEX
            /// </summary>
            GARRAVEX,
            /// <summary>
            /// 工步
            /// </summary>
            Step,
            /// <summary>
            /// SIM文件
            /// </summary>
            SimFile,
            /// <summary>
            /// 全局参数
            /// </summary> 
            GlobalPrt,
            /// <summary>
            /// 启动
            /// </summary>
            Start,
            /// <summary>
            /// 启动确认
            /// </summary>
            StartConfirm
        }
        /// <summary>
        /// 当前启动的进程
        /// </summary>
        protected Progress _progress;

        /// <summary>
        /// 发送启动的命令列表
        /// </summary>
        protected List<SELNEVEX.PacketPlus> _listStepCmd = new List<SELNEVEX.PacketPlus>();
        /// <summary>
        /// 发送DBC的命令列表，数目大于等于1
        /// </summary>
        protected List<SELNEVEX.PacketPlus> _listGarravexCmd = new List<SELNEVEX.PacketPlus>();
        /// <summary>
        /// 发送备注信息的命令列表
        /// </summary>
        protected List<SELNEVEX.PacketPlus> _listRemarkCmd = new List<SELNEVEX.PacketPlus>();
        /// <summary>
        /// 启动通道的命令列表
        /// </summary>
        private List<SELNEVEX.PacketPlus> _listStartChlCmd = new List<SELNEVEX.PacketPlus>();
        /// <summary>
        /// 发送SIM文件信息
        /// </summary>
        protected List<SELNEVEX.PacketPlus> _listSimCmd = new List<SELNEVEX.PacketPlus>();

        /// <summary>
        /// 下发DBC的索引
        /// </summary>
        protected int _garravexIndex = 0;
        /// <summary>
        /// 发送步骤命令的索引
        /// </summary>
        protected int _stepIndex = 0;
        /// <summary>
        /// 备注信息的索引
        /// </summary>
        protected int _remarkIndex = 0;
        /// <summary>
        /// 启动通道信息的索引
        /// </summary>
        private int _chlInfoIndex = 0;
        /// <summary>
        /// SIM文件信息索引
        /// </summary>
        protected int _simFileIndex = 0;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="netWork"></param>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        public CmdStart85(OnLineInterface netWork, Byte btDevType, UInt16 sDevID)
            : base(netWork, btDevType, sDevID)
        {
            // _progress is left at its default, ChlInfo, so the first send starts with the
            // channel-info stage.
            _currCmdType = CmdToSvr.CmdType.start;
            // A fresh random GUID is made for each command object, so two start commands never
            // share packet GUIDs unless the Guid property is overwritten.
            _guid = System.Guid.NewGuid().ToByteArray();
        }
        /// <summary>
        /// 发送命令到下位机
        /// </summary>
        public override void SendCmd()
        {

            // This sends whatever stage and index are current without moving forward. Resetting
            // ResendTimes marks this as a new transmission rather than a retry.
            SendCurrCmd(_progress);

            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        public override void ResendCmd()
        {
            // The same stage and index are sent again. Only the retry counter grows, so the caller
            // can compare ResendTimes against its own retry limit.
            SendCurrCmd(_progress);

            LastSendTime = DateTime.Now;
            ResendTimes++;
        }
        /// <summary>
        /// 移入下一个命令
        /// </summary>
        protected virtual void NextProgress()
        {
            // Moving forward relies on the order in which the Progress enum is declared, so
            // reordering the enum members changes the send order of the stages.
            _progress++;
        }
        /// <summary>
        /// 收到反馈并且判断合法后，发送下个命令
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            //启动确认指令发送后，命令结束，不再发送下一个指令
            if (_progress >= Progress.StartConfirm)
            {
                //当前命令已结束
                return false;
            }
            // The multi-packet stages only bump their index here; the matching Send method itself
            // moves to the next stage once the index passes the end of its list. For example, with
            // three step packets, replies push _stepIndex to 1, then 2, then 3. At 3, SendStep
            // finds 3 >= 3, so it calls NextProgress and SendCmd, and the SimFile stage starts.
            if (_progress == Progress.ChlInfo)
            {
                _chlInfoIndex++;
            }
            else if (_progress == Progress.Step)
            {
                _stepIndex++;
            }
            else if (_progress == Progress.GARRAVEX)
            {
                _garravexIndex++;
            }
            else if (_progress == Progress.SimFile)
            {
                _simFileIndex++;
            }
            else if (_progress == Progress.RemarkInfo)
            {
                _remarkIndex++;
            }
            else
            {
                // GlobalPrt and Start are single-packet stages, so an accepted reply moves
                // straight on. Moving from Start reaches StartConfirm, which is sent once; the
                // next call then returns false.
                NextProgress();
            }

            // This may send a packet from a later stage than the current one, because an exhausted
            // or empty stage moves forward and resends inside SendCurrCmd.
            SendCurrCmd(_progress);

            LastSendTime = DateTime.Now;
            ResendTimes = 0;

            return true;
        }
        /// <summary>
        /// 发送启动的命令到下位机
        /// </summary>
        private void SendCurrCmd(Progress progress)
        {
            // Each case sends one packet, or skips ahead when its stage has nothing to send; every
            // skip path goes through NextProgress and SendCmd.
            switch (progress)
            {
                case Progress.ChlInfo:
                    SendChlInfo();
                    break;
                case Progress.RemarkInfo:
                    SendRemarkInfo();
                    break;
                case Progress.Step:
                    SendStep();
                    break;
                case Progress.GARRAVEX:
                    SendGarravex();
                    break;
                case Progress.SimFile:
                    SendSim();
                    break;
                case Progress.GlobalPrt:
                    SendGlobalPrt();
                    break;
                case Progress.Start:
                    SendStart();
                    break;
                case Progress.StartConfirm:
                    SendStartConfirm();
                    break;
                default:
                    // This is reached only if _progress has been moved past StartConfirm, for
                    // example by an override of NextProgress. In that case nothing is sent.
                    LogFile.LogErr(String.Format("未识别命令:{0}", progress));
                    break;
            }
        }
        /// <summary>
        /// 编码proto并保存到相应的数组
        /// </summary>
        public virtual void SetCmds()
        {
            //startInfo消息编码
            TPacketStartInfo.Builder builderSendStartInfo = _startInfo.ToBuilder();
            // The GUID is written into the start-info message itself, so the stored StartInfo
            // afterwards carries this command's GUID.
            builderSendStartInfo.Guid = ByteString.CopyFrom(_guid);
            _startInfo = builderSendStartInfo.Build();
            // SetSubCmd encodes the message into packets for the given command ID and appends them
            // to the list. The packet's SubFlagg and SubIndex, which are logged at send time, come
            // from this step.
            SetSubCmd(_startInfo, (UInt16)Common.DevType.enCmdIDPlus.GET_START_INFO, _listStartChlCmd);
            //步骤备注消息编码
            TPacketRemarkInfo remarkInfo = GetRemarkProto();
            // The remark proto is built now, so its Sn and TestSn timestamps record when SetCmds
            // ran, not when the packet is sent.
            SetSubCmd(remarkInfo, (UInt16)Common.DevType.enCmdIDPlus.SEND_START_REMARKS, _listRemarkCmd);
            //步骤数据编码
            TPacketStepData packetData = GetStepToProto(_step);
            // The step data is encoded after the remark data, and that order matters:
            // GetStepToProto can overwrite sub-step capacity fields on _step, while GetRemarkProto
            // has already read the host values.
            SetSubCmd(packetData, (UInt16)Common.DevType.enCmdIDPlus.SEND_STEP, _listStepCmd);
            //SIM
            SetSimFile();
            //DBC及Smbus
            SetSmbusAndGARRAVEX();
        }
        /// <summary>
        /// 帧同步DBC及SMBUS
        /// </summary>
        public void SetSmbusAndGARRAVEX()
        {
            try
            {
                List<Common.GARRAVEX> listGarravexCan = new List<Common.GARRAVEX>();
                List<Common.GARRAVEX> listGarravexRs485 = new List<Common.GARRAVEX>();

                if (null != _step.ListGarravex && _step.ListGarravex.Count > 0)
                {
                    // MIX-type entries go into the CAN group together with CAN entries; only RS485
                    // entries are kept separate.
                    listGarravexCan = _step.ListGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.CAN || p.sendType == Common.GARRAVEX.Type.MIX);
                    listGarravexRs485 = _step.ListGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.RS485);
                }
                List<GARRAVEXItem> listGarravexCanItem = new List<GARRAVEXItem>();
                List<GARRAVEXItem> listGarravexItemRs485 = new List<GARRAVEXItem>();
                List<SmbusItem> listSmbusItem = new List<SmbusItem>();
                //自定义变量
                List<GARRAVEXItem> lsitCustomVar = new List<GARRAVEXItem>();

                TPacketSetStepGARRAVEX.Builder packetSetStepGARRAVEX = new TPacketSetStepGARRAVEX.Builder();
                // This packet carries the command GUID like every other stage's packet.
                packetSetStepGARRAVEX.Guid = ByteString.CopyFrom(_guid);

                // The SMBus path is written only when a non-blank path exists; otherwise the field
                // is left unset.
                if (null != _step.Smbus && !string.IsNullOrWhiteSpace(_step.Smbus.Path))
                {
                    packetSetStepGARRAVEX.SmbusPath = _step.Smbus.Path;
                }
                // These counts are the numbers of source GARRAVEX definitions in each group, not
                // the number of encoded items that end up in the lists.
                packetSetStepGARRAVEX.CanGarravexCount = (uint)listGarravexCan.Count;
                packetSetStepGARRAVEX.Rs485GarravexCount = (uint)listGarravexRs485.Count;

                UInt32 nAllCount = 0;
                // The running total nAllCount is passed through all four encoders in turn, so each
                // one adds its own item count to the same sum.
                EncodeGARRAVEXItem(listGarravexCan, listGarravexCanItem, ref nAllCount);
                EncodeGARRAVEXItem(listGarravexRs485, listGarravexItemRs485, ref nAllCount);
                EncodeSmbusItem(_step.Smbus, listSmbusItem, ref nAllCount);
                EncodeCustomVar(_step.CusVarGroup, lsitCustomVar, ref nAllCount);

                packetSetStepGARRAVEX.AddRangeGARRAVEXData(listGarravexCanItem);
                packetSetStepGARRAVEX.AddRangeSmbusData(listSmbusItem);
                packetSetStepGARRAVEX.AddRangeGARRAVEX485Data(listGarravexItemRs485);
                packetSetStepGARRAVEX.AddRangeCustomVarGroup(lsitCustomVar);

                // No packet is built when every list is empty. _listGarravexCmd then stays empty, and
                // the GARRAVEX stage is skipped at send time.
                if (packetSetStepGARRAVEX.GARRAVEXDataList.Count > 0 || packetSetStepGARRAVEX.GARRAVEX485DataList.Count > 0 || packetSetStepGARRAVEX.SmbusDataList.Count > 0 || packetSetStepGARRAVEX.CustomVarGroupList.Count > 0)
                {
                    SetSubCmd(packetSetStepGARRAVEX.Build(), (UInt16)Common.DevType.enCmdIDPlus.SET_STEP_GARRAVEX, _listGarravexCmd);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// DBC编码到相应的列表
        /// </summary>
        /// <param name="listGarravex"></param>
        /// <param name="listBufGARRAVEX"></param>
        public void EncodeGARRAVEXItem(List<Common.GARRAVEX> listGarravex, List<GARRAVEXItem> listBufGARRAVEX, ref UInt32 nAllCount)
        {
            try
            {
                // A null or empty group returns at once, leaving the output list and nAllCount
                // unchanged.
                if (null == listGarravex || 0 == listGarravex.Count)
                {
                    return;
                }
                for (int nIndex = 0; nIndex < listGarravex.Count; nIndex++)
                {
                    Common.GARRAVEX garravex = listGarravex[nIndex];
                    UInt32 nCount = 0;
                    // Each definition is given a 1-based position within its own group. CAN and
                    // RS485 are numbered separately, so both groups start at 1.
                    GARRAVEX.Net.GARRAVEXEncodePlus.Encode(garravex, listBufGARRAVEX, nIndex + 1, ref nCount);
                    nAllCount += nCount;
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// SMBUS编码到相应的列表
        /// </summary>
        /// <param name="smbus"></param>
        /// <param name="listBufSmbus"></param>
        public void EncodeSmbusItem(SMBUS smbus, List<SmbusItem> listBufSmbus, ref UInt32 nAllCount)
        {
            try
            {
                // When smbus is null or reports zero items, nothing is encoded and nothing is
                // added to the total.
                if (null == smbus || 0 == smbus.GetAllCount())
                {
                    return;
                }
                UInt32 nCount = 0;
                GARRAVEX.Net.SmbusEncodePlus.Encode(smbus, listBufSmbus, ref nCount);
                nAllCount += nCount;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 自定义变量编码到相应的列表
        /// </summary>
        /// <param name="customVarGroup"></param>
        /// <param name="dicListBufVar"></param>
        /// <param name="nAllCount"></param>
        public void EncodeCustomVar(Grouping customVarGroup, List<GARRAVEXItem> dicListBufVar, ref UInt32 nAllCount)
        {
            try
            {
                // A null group or one with no sub-groups is skipped. An exception, such as one
                // from a null ListCusGroup, is caught and logged below.
                if (null == customVarGroup || customVarGroup.ListCusGroup.Count == 0)
                {
                    return;
                }
                UInt32 nCount = 0;
                GARRAVEX.Net.GARRAVEXEncodePlus.EncodeCustomVar(customVarGroup, dicListBufVar, ref nCount);
                nAllCount += nCount;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 步骤数据转换为proto
        /// </summary>
        /// <param name="step"></param>
        protected TPacketStepData GetStepToProto(Step step)
        {
            TPacketStepData.Builder builderPacketData = TPacketStepData.CreateBuilder();
            builderPacketData.Guid = ByteString.CopyFrom(_guid);
            // Only the top-level step packet gets the command GUID, step GUID and start step ID
            // here. Nested sub-step packets built in StepToProt get only StartStepID and
            // GlobalRecord.
            builderPacketData.StepGuid = ByteString.CopyFrom(step.GUID.ToByteArray());
            builderPacketData.StartStepID = (UInt32)step.StartStepID;
            // Items are converted recursively, so a sub-step becomes a nested TPacketStepData
            // inside its parent's TStepInfo.
            StepToProt(step, builderPacketData);
            return builderPacketData.Build();
        }

        /// <summary>
        /// 工步转换为Proto
        /// </summary>
        /// <param name="step"></param>
        /// <param name="build"></param>
        private void StepToProt(Step step, TPacketStepData.Builder build)
        {
            // StepIndex counts executed positions and starts at 1 in every call, so a nested
            // sub-step numbers its own items from 1 again.
            UInt32 stepIndex = 1;
            for (int i = 0; i < step.ListStep.Count; i++)
            {
                StepItem stepItem = step.ListStep[i];
                if (stepItem.StepTypee == Common.StepType.type.SubStep)
                {
                    if (null == stepItem.SubStep || stepItem.SubStep.ListStep.Count <= 0)
                    {
                        LogFile.LogErr(String.Format("子工步为空"));
                        // Skipping with continue also skips the stepIndex increment below, while
                        // StepID still uses the item's position. For example, with [A, empty
                        // sub-step, B], the step IDs are 1 and 3 and the step indexes are 1 and 2.
                        continue;
                    }
                    //构建子工步的PacketData
                    TPacketStepData.Builder builderSub = TPacketStepData.CreateBuilder();
                    TStepInfo.Builder builderStepInfo = TStepInfo.CreateBuilder();
                    // StepID is the item's 1-based position in ListStep. It can differ from
                    // StepIndex, which is computed separately.
                    builderStepInfo.StepID = (UInt32)(i + 1);
                    builderStepInfo.StepIndex = stepIndex;
                    builderStepInfo.StepType = (TStepType)stepItem.StepTypee;
                    builderStepInfo.SubStepRemark = stepItem.SubStep.Remark;

                    //子工步解压的比容量、是否宿主全局材料由宿主工步决定
                    //子工步的比容量应当清空，要全程统一。
                    //或者与宿主工步全程统一
                    stepItem.SubStep.RateTypee = step.RateTypee;
                    stepItem.SubStep.MultCap = step.MultCap;
                    stepItem.SubStep.SpecificCap = step.SpecificCap;
                    // This recursion runs after the host's capacity settings have been written
                    // onto the SubStep object, so the nested MultCap, NominalCap and RateMode
                    // fields match the host. The SubStep object itself keeps those changed values
                    // after encoding.
                    StepToProt(stepItem.SubStep, builderSub);
                    // StartStepID and GlobalRecord are set after the recursive call, which writes
                    // GlobalRecord from the same WholePrt, so these values stand.
                    builderSub.StartStepID = (UInt32)stepItem.SubStep.StartStepID;
                    builderSub.GlobalRecord = ProtoStep.StepRecordToProto(stepItem.SubStep.WholePrt);
                    builderStepInfo.SubStep = builderSub.Build();
                    build.StepInfoList.Add(builderStepInfo.Build());
                }
                else
                {
                    // Ordinary items are converted with the step's StandardCap. StepID, StepIndex
                    // and StepType are set afterwards and override anything the converter put
                    // there.
                    TStepInfo.Builder stepInfo = ProtoStep.StepItemToProto(stepItem, step.StandardCap);
                    stepInfo.StepID = (UInt32)(i + 1);
                    stepInfo.StepIndex = stepIndex;
                    stepInfo.StepType = (TStepType)stepItem.StepTypee;
                    build.StepInfoList.Add(stepInfo.Build());
                }

                //循环开始不加
                if (stepItem.StepTypee != Common.StepType.type.cycletimes_start)
                {
                    // For example, with [charge, cycle start, discharge, cycle end], the step IDs
                    // are 1, 2, 3, 4 and the step indexes are 1, 2, 2, 3. A cycle start shares its
                    // index with the item that follows it.
                    stepIndex += 1;
                }
            }
            // The global record and the global protection are both taken from the same WholePrt
            // object of this step.
            build.GlobalRecord = ProtoStep.StepRecordToProto(step.WholePrt);
            build.GlobalProtect = ProtoStep.StepPrtToProto(step.WholePrt);
            build.RateMode = (UInt32)step.RateTypee;
            // A blank MultCap or SpecificCap leaves the matching optional FloatValue unset,
            // instead of sending zero.
            if (!string.IsNullOrWhiteSpace(step.MultCap))
            {
                //设备内部容量转换比例
                google.protobuf.FloatValue.Builder builderFloat = google.protobuf.FloatValue.CreateBuilder().SetValue((float)step.MultCap.ToDisplayValue(Unit.UnitIndex.normalized_electrical_content_per));
                build.MultCap = builderFloat.Build();
            }
            if (!string.IsNullOrWhiteSpace(step.SpecificCap))
            {
                //设备内部容量转换比例
                google.protobuf.FloatValue.Builder builderFloat = google.protobuf.FloatValue.CreateBuilder().SetValue((float)double.Parse(step.SpecificCap));
                // SpecificCap is parsed with double.Parse and no unit conversion. Text it cannot
                // read throws, and nothing in SetCmds catches that exception.
                build.NominalCap = builderFloat.Build();
            }
        }

        /// <summary>
        /// 设置SIM文件
        /// </summary>
        protected void SetSimFile()
        {
            // The send index is reset, but the packets already in _listSimCmd are kept; SetSim
            // only appends to that list.
            _simFileIndex = 0;
            SetSim(_step);
        }
        /// <summary>
        /// 设置SIM
        /// </summary>
        /// <param name="step"></param>
        private void SetSim(Step step)
        {
            // This walks into sub-steps recursively, so sim steps nested in a sub-step also get
            // their frames. They are appended in program order. A sub-step item with no sub-step is
            // passed over, as StepToProt leaves it out.
            foreach (StepItem stepItem in step.ListStep)
            {
                if (stepItem.StepTypee == Common.StepType.type.sim)
                {
                    // Each SIM step adds its own run of packets, and its blocks are numbered from
                    // 1 independently of other SIM steps.
                    SetSingleSimFile(stepItem);
                }
                else if (stepItem.StepTypee == Common.StepType.type.SubStep && null != stepItem.SubStep)
                {
                    SetSim(stepItem.SubStep);
                }
            }
        }
        /// <summary>
        /// 分帧发送SIM工步的数据
        /// </summary>
        /// <param name="stepItem"></param>
        private void SetSingleSimFile(StepItem stepItem)
        {
            // A SIM step with no data only logs an error and adds no packets; the start still goes
            // on without it.
            if (null == stepItem.Limit.simStep)
            {
                LogFile.LogErr(String.Format("工步{0}SIM数据为空", stepItem.StepID));
                return;
            }

            List<SimDataItem> listSimData = stepItem.Limit.simStep.listStartSimData;
            if (listSimData.Count <= 0)
            {
                LogFile.LogErr(String.Format("工步{0}SIM数据为空2", stepItem.StepID));
                return;
            }

            //转换为 s
            SimStepParam simStepParam = stepItem.Limit.simStep;
            // The original unit index is captured before any rescaling, because TimeRealUnit later
            // reports the unit the user entered, not the seconds the data is converted to.
            int unitTimeSrc = simStepParam.GetTimeUnit();
            if (simStepParam.TimeUnit != Unit.UnitIndex.sec)
            {
                foreach (SimDataItem item in listSimData)
                {
                    Double scale = Unit.GetScale(simStepParam.TimeUnit) / Unit.GetScale(Unit.UnitIndex.sec);
                    // The scaling changes the step's own SimDataItem values in place. Once
                    // TimeUnit is set to seconds below, a later call does not scale the data
                    // again.
                    item.TimeData *= scale;
                }
                // Marking the unit as seconds keeps the stored data and its unit label consistent
                // after the in-place conversion.
                simStepParam.TimeUnit = Unit.UnitIndex.sec;
            }

            //电压和电流以外的量转换为V
            int unitValueSrc = simStepParam.GetValueUnit();
            if (simStepParam.ValueUnit != Unit.UnitIndex.electric_potential_v && simStepParam.ValueUnit != Unit.UnitIndex.electric_current_a)
            {
                foreach (SimDataItem item in listSimData)
                {
                    Double scale = Unit.GetScale(simStepParam.ValueUnit) / Unit.GetScale(Unit.UnitIndex.electric_potential_v);
                    // Values already in volts or amperes are left alone; all other units are
                    // scaled by the ratio of their scale factor to the volt scale factor.
                    item.ValueData *= scale;
                }
                simStepParam.SetValueUnit(1);
            }

            // This is a ceiling division into blocks of 200 points. For example, 450 points give
            // 450/200 = 2, plus 1 for the remainder of 50, so 3 packets holding points 0–199,
            // 200–399 and 400–449.
            int nPacketCount = listSimData.Count / 200 + (listSimData.Count % 200 == 0 ? 0 : 1);
            for (int nPacketIndex = 0; nPacketIndex < nPacketCount; nPacketIndex++)
            {
                TPacketPutFile.Builder builderFile = TPacketPutFile.CreateBuilder();
                builderFile.FileType = 1;
                builderFile.SimGuid = ByteString.CopyFrom(simStepParam.GUID.ToByteArray());
                builderFile.Guid = ByteString.CopyFrom(_guid);
                builderFile.BlockCount = (uint)nPacketCount;
                // BlockIndex is 1-based and runs up to BlockCount. DataCount is the total number
                // of points across all blocks, not the number in this block.
                builderFile.BlockIndex = (uint)(nPacketIndex + 1);
                builderFile.DataCount = (uint)listSimData.Count;

                // A non-blank OldSimPath takes precedence over SimPath as the file path sent to
                // the device.
                if (!string.IsNullOrWhiteSpace(simStepParam.OldSimPath))
                {
                    builderFile.FilePath = simStepParam.OldSimPath;
                }
                else
                {
                    builderFile.FilePath = simStepParam.SimPath;
                }
                //参数
                TProtoSimStartInfo.Builder builderStartInfo = TProtoSimStartInfo.CreateBuilder();
                // Both values are the unit indexes captured before conversion, each offset by one.
                builderStartInfo.TimeRealUnit = (uint)unitTimeSrc + 1;
                builderStartInfo.ValueRealUnit = (uint)unitValueSrc + 1;
                builderStartInfo.TimeMode = (uint)simStepParam.TimeTypee;
                builderFile.SetSimStartInfo(builderStartInfo);
                //数据
                for (int pointIndex = nPacketIndex * 200; pointIndex < Math.Min((nPacketIndex + 1) * 200, listSimData.Count); pointIndex++)
                {
                    TProtoSimData.Builder builderData = TProtoSimData.CreateBuilder();
                    builderData.Serial = (uint)(pointIndex + 1);
                    // The cast from double to ulong truncates toward zero, so a time of 1.9 s is
                    // sent as 1. Serial is the point's 1-based position across the whole file, not
                    // within the block.
                    builderData.TimePoint = (ulong)listSimData[pointIndex].TimeData;
                    builderData.Value = (float)listSimData[pointIndex].ValueData;
                    builderFile.SimDataList.Add(builderData.Build());
                }
                // SIM packets are built directly here rather than through SetSubCmd, with the
                // device type and ID copied from this command.
                PacketPlus sendPacket = new PacketPlus((UInt16)Common.DevType.enCmdIDPlus.SEND_FILE, builderFile.Build());
                sendPacket.DevType = DevType;
                sendPacket.DevID = DevID;
                _listSimCmd.Add(sendPacket);
            }
        }
        /// <summary>
        /// 发送启动通道信息
        /// </summary>
        private void SendChlInfo()
        {
            // With no start-info packets, the stage is skipped and the remark stage is sent
            // straight away.
            if (_chlInfoIndex >= _listStartChlCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            string indexStr = string.Empty;
            // This log string lists every step GUID with its channel-number and barcode pairs, as
            // read from _startInfo. It is rebuilt on every send.
            foreach (TStartChlStep item in _startInfo.ChAndStepList)
            {
                indexStr = indexStr + " 工步GUID:" + StrChg.BufToStr16(item.StepGuid.ToByteArray(), false) + ",通道条码:";
                foreach (TStartChl chl in item.ChsList)
                {
                    indexStr += string.Format("{0}-{1}、", chl.ChNo, chl.Barcode.ToStringUtf8());
                }
            }
            SELNEVEX.PacketPlus sendPacket = _listStartChlCmd[_chlInfoIndex];
            // The summary is logged only for the packet flagged as the last sub-packet, so a
            // multi-packet start info is logged once.
            if (sendPacket.SubFlagg == PacketPlus.SubFlag.end)
            {
                LogFile.LogHit(string.Format("发送启动信息,GUID:{0},分包标识:{1},分包序号:{2},{3}", StrChg.BufToStr16(Guid, false), sendPacket.SubFlagg, sendPacket.SubIndex, indexStr));
            }
            // Sending does not move the index forward; only SendNextCmd does that, after a reply.
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 获取备注信息的Proto
        /// </summary>
        protected TPacketRemarkInfo GetRemarkProto()
        {
            TPacketRemarkInfo.Builder builder = TPacketRemarkInfo.CreateBuilder();
            builder.Guid = ByteString.CopyFrom(_guid);
            builder.Remark = _step.Remark;
            // When no SN is given, the batch number falls back to the current local time,
            // formatted with hyphens in place of colons.
            if (string.IsNullOrWhiteSpace(_step.SN))
            {
                string timeStr = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                builder.Sn = timeStr;
            }
            else
            {
                builder.Sn = _step.SN;
            }
            // TestSn is always the current local time, whatever the SN is.
            string testTime = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            builder.TestSn = testTime;
            builder.StepName = _step.StepFileName;
            builder.TestName = _step.TestName;
            builder.Creator = _step.Creator;
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                // Rate modes up to MultCapRateModeF convert the mass to grams through the unit
                // system; later modes parse the raw text as a number. In both branches the integer
                // field is a UInt32 conversion of the same value that goes into BatteryMassF.
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)
                {
                    builder.BatteryMass = _step.BatteryMass.ToDisplayValue(Unit.UnitIndex.g).ToUInt32();
                    builder.BatteryMassF = _step.BatteryMass.ToDisplayValue(Unit.UnitIndex.g);
                }
                else
                {
                    //电量除以电流的时候
                    builder.BatteryMass = double.Parse(_step.BatteryMass).ToUInt32();
                    builder.BatteryMassF = double.Parse(_step.BatteryMass);
                }
            }
            //历史通道继续测试
            if (null != _hisContinueChl)
            {
                // These fields are filled only when continuing on a previous channel; otherwise
                // the packet leaves them unset.
                builder.EsDevType = (uint)_hisContinueChl.DevType;
                builder.EsDevID = _hisContinueChl.DevID;
                builder.EsChlID = (uint)_hisContinueChl.ChlID;
                builder.ESTestID = _hisContinueTestID;
            }
            //条形码
            foreach (BarcodeDefine barcode in _listBarcode)
            {
                TStartSingleChlInfo.Builder builderChlBarcode = TStartSingleChlInfo.CreateBuilder();
                builderChlBarcode.ChlID = (UInt32)barcode.ChlID;
                builderChlBarcode.Remark = barcode.Remark;
                builderChlBarcode.Creator = barcode.BdmsBarcode;
                builder.ChlInfoList.Add(builderChlBarcode.Build());
            }
            //标识命令GUID
            builder.Guid = ByteString.CopyFrom(_guid);
            LogFile.LogHit(String.Format("发送启动备注信息,GUID:{0},备注信息:{1},批号：{2},测试批号:{3},工步名称:{4},化成名:{5},创建者:{6},比容量质量:{7}", StrChg.BufToStr16(Guid, false), builder.Remark, builder.Sn, builder.TestSn, builder.StepName, builder.TestName, builder.Creator, builder.BatteryMass));
            return builder.Build();
        }
        /// <summary>
        /// 发送备注信息
        /// </summary>
        protected void SendRemarkInfo()
        {
            // An empty remark list moves on to the GARRAVEX stage in the same call.
            if (_remarkIndex >= _listRemarkCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            SELNEVEX.PacketPlus sendPacket = _listRemarkCmd[_remarkIndex];

            LogFile.LogHit(String.Format("发送启动备注信息,GUID:{0},分包标识:{1},分包序号:{2}", StrChg.BufToStr16(Guid, false), sendPacket.SubFlagg, sendPacket.SubIndex));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送工步信息
        /// </summary>
        protected void SendStep()
        {
            // When the step packets run out, this moves on to the SIM stage and sends its first
            // packet, or skips further if that stage is empty too.
            if (_stepIndex >= _listStepCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            SELNEVEX.PacketPlus sendPacket = _listStepCmd[_stepIndex];

            LogFile.LogHit(String.Format("发送工步信息,GUID:{0},分包标识:{1},分包序号:{2}", StrChg.BufToStr16(Guid, false), sendPacket.SubFlagg, sendPacket.SubIndex));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送DBC信息
        /// </summary>
        protected void SendGarravex()
        {
            // The GARRAVEX list is empty when the step has no GARRAVEX, SMBus or custom-variable data, so
            // this stage can be skipped on its very first send.
            if (_garravexIndex >= _listGarravexCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            SELNEVEX.PacketPlus sendPacket = _listGarravexCmd[_garravexIndex];
            LogFile.LogHit(String.Format("发送DBC信息,GUID:{0},分包标识:{1},分包序号:{2}", StrChg.BufToStr16(Guid, false), sendPacket.SubFlagg, sendPacket.SubIndex));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送SIM信息
        /// </summary>
        protected void SendSim()
        {
            // When every SIM block has been sent, or there were none, this moves on to the global
            // protection stage.
            if (_simFileIndex >= _listSimCmd.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            SELNEVEX.PacketPlus sendPacket = _listSimCmd[_simFileIndex];
            // The logged position is the 0-based index into the combined SIM packet list, which
            // covers every SIM step together.
            LogFile.LogDebug(String.Format("发送SIM工步信息,GUID:{0},分包序号:{1},分包总数:{2}", StrChg.BufToStr16(Guid, false), _simFileIndex, _listSimCmd.Count));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送启动
        /// </summary>
        private void SendStart()
        {
            // The start packet is built fresh on each send or resend, carrying only the GUID and
            // the device address.
            SELNEVEX.PacketPlus sendPacket = new SELNEVEX.PacketPlus((UInt16)Common.DevType.enCmdIDPlus.SEND_START, SELNEVEX.TPacketStart.DefaultInstance);
            sendPacket.DevType = DevType;
            sendPacket.DevID = DevID;
            SELNEVEX.TPacketStart.Builder builder = ((SELNEVEX.TPacketStart)sendPacket.Proto).ToBuilder();
            builder.Guid = ByteString.CopyFrom(_guid);
            sendPacket.Proto = builder.Build();

            LogFile.LogHit(String.Format("发送启动信息,GUID:{0},起始工步号:{1}", StrChg.BufToStr16(Guid, false), _step.StartStepID));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送全局保护
        /// </summary>
        private void SendGlobalPrt()
        {
            // A null GlobalPrt skips this stage, and the start packet goes out in the same call.
            if (null == Step.GlobalPrt)
            {
                NextProgress();
                SendCmd();
                return;
            }
            // Every protection field below is optional: a blank setting leaves its field unset
            // rather than sending zero.
            SELNEVEX.PacketPlus sendPacket = new SELNEVEX.PacketPlus((UInt16)Common.DevType.enCmdIDPlus.CMD_SET_PRINT, SELNEVEX.TPacketGlobalPrt.DefaultInstance);
            SELNEVEX.TPacketGlobalPrt.Builder builder = ((SELNEVEX.TPacketGlobalPrt)sendPacket.Proto).ToBuilder();
            sendPacket.DevType = DevType;
            sendPacket.DevID = DevID;

            //最高保护温度（°)
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FireTempH))
            {
                builder.FireTempUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FireTempH.ToDisplayValue(Unit.UnitIndex.c)).Build();
            }
            //最低保护温度(°)
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FireTempL))
            {
                builder.FireTempLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FireTempL.ToDisplayValue(Unit.UnitIndex.c)).Build();
            }
            //最高电压值(V)
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FixErrVoltH))
            {
                builder.FixErrVoltUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FixErrVoltH.ToDisplayValue(Unit.UnitIndex.v)).Build();
            }
            //最低电压值(V)
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FixErrVoltL))
            {
                builder.FixErrVoltLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FixErrVoltL.ToDisplayValue(Unit.UnitIndex.v)).Build();
            }
            //辅助通道最高保护电压（V）
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FixErrAuxVoltH))
            {
                builder.FixErrAuxVoltUpper = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FixErrAuxVoltH.ToDisplayValue(Unit.UnitIndex.v)).Build();
            }
            //辅助通道最低保护电压（V）
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.FixErrAuxVoltL))
            {
                builder.FixErrAuxVoltLower = google.protobuf.FloatValue.CreateBuilder().SetValue((float)Step.GlobalPrt.FixErrAuxVoltL.ToDisplayValue(Unit.UnitIndex.v)).Build();
            }
            //释气压力控制
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.ReleaseP1)
                && !string.IsNullOrWhiteSpace(Step.GlobalPrt.ReleaseP2)
                && !string.IsNullOrWhiteSpace(Step.GlobalPrt.ReleaseT1)
                && !string.IsNullOrWhiteSpace(Step.GlobalPrt.ReleaseT2)
                )
            {
                // The release-pressure block is sent only when all four settings are present, with
                // pressures in Pa and times in seconds converted to UInt32.
                TReleaseAirPressureTimeOut.Builder releaseBuilder = TReleaseAirPressureTimeOut.CreateBuilder();
                releaseBuilder.P1 = (float)Step.GlobalPrt.ReleaseP1.ToDisplayValue(Unit.UnitIndex.Pa);
                releaseBuilder.P2 = (float)Step.GlobalPrt.ReleaseP2.ToDisplayValue(Unit.UnitIndex.Pa);
                releaseBuilder.T1 = Step.GlobalPrt.ReleaseT1.ToDisplayValue(Unit.UnitIndex.sec).ToUInt32();
                releaseBuilder.T2 = Step.GlobalPrt.ReleaseT2.ToDisplayValue(Unit.UnitIndex.sec).ToUInt32();
                builder.ReleaseAirPressureTimeOut = releaseBuilder.Build();
            }
            //气压检测
            if (!string.IsNullOrWhiteSpace(Step.GlobalPrt.PressCheckCnd) && !string.IsNullOrWhiteSpace(Step.GlobalPrt.PressCheckVoltL))
            {
                // The pressure-check block needs both the pressure and the voltage; the pressure
                // is converted in psia and the voltage in volts.
                TIdleVoltPress.Builder airBuilder = TIdleVoltPress.CreateBuilder();
                airBuilder.Press = (float)Step.GlobalPrt.PressCheckCnd.ToDisplayValue(Unit.UnitIndex.psia);
                airBuilder.Volt = (float)Step.GlobalPrt.PressCheckVoltL.ToDisplayValue(Unit.UnitIndex.v);
                builder.IdleVoltPress = airBuilder.Build();
            }
            //数据是否记录，0:记录（宽松），1:不记，2:记录（严格）。  zero:记录0时间点前，不记录0时间点后。
            if (0 != Step.GlobalPrt.ZeroRecord)
            {
                // A ZeroRecord of zero leaves RecordZeroTime unset, so only non-zero values reach
                // the device.
                builder.RecordZeroTime = google.protobuf.UInt32Value.CreateBuilder().SetValue(Step.GlobalPrt.ZeroRecord).Build();
            }

            sendPacket.Proto = builder.Build();
            LogFile.LogHit(String.Format("设备{0}-{1}发送全局保护参数"
                   , sendPacket.DevType
                   , sendPacket.DevID));
            SendNetWork.SendCmd(sendPacket);
        }
        /// <summary>
        /// 发送启动确认
        /// </summary>
        private void SendStartConfirm()
        {
            // This is the last stage; once it is sent, SendNextCmd returns false on the next
            // reply.
            SELNEVEX.PacketPlus sendPacket = new SELNEVEX.PacketPlus((UInt16)Common.DevType.enCmdIDPlus.SEND_START_CONFIRM, SELNEVEX.TPacketStartConfirm.DefaultInstance);
            sendPacket.DevType = DevType;
            sendPacket.DevID = DevID;
            SELNEVEX.TPacketStartConfirm.Builder builder = ((SELNEVEX.TPacketStartConfirm)sendPacket.Proto).ToBuilder();
            builder.Guid = ByteString.CopyFrom(_guid);
            string chlStr = string.Empty;
            // The test ID comes from ConfirmTestID as it stands at send time. A resend picks up
            // any value set in the meantime.
            builder.TestId = _confirmTestID;
            sendPacket.Proto = builder.Build();

            LogFile.LogHit(String.Format("发送启动确认,GUID:{0},通道:{1},测试ID：{2}", StrChg.BufToStr16(Guid, false), chlStr.TrimEnd(new char[] { '、' }), _confirmTestID));
            SendNetWork.SendCmd(sendPacket);
        }
    }
}
