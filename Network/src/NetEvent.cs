/*
 * Event data that network clients hand to their parents: a message kind from the type enum, a
 * device address, a result code, the OnLine client that raised it and five untyped payload slots.
 * Every property is a plain read-write slot with no checks, so which ones carry data depends on
 * the message kind. NetEventResetStep adds a channel, NetEventMove adds the source address of a
 * channel move, and NetEventHisContinue extends a move with the test ID to continue from history.
 */
using System;
using System.Runtime.Remoting.Messaging;
using Common;
using NetworkBase;

namespace Network
{
    public class NetEvent : EventArgs
    {
        /// <summary>
        /// Members without an explicit value count up from undefine = 0, so svrOnline is 1 and
        /// svrOffline is 2. Adding or removing a member in this first run renumbers every member
        /// after it, up to updateDev9.
        /// </summary>
        public enum type
        {
            undefine,
            svrOnline,
            svrOffline,
            updateDev,
            updateChlMap,
            updateParal,
            getChlInfo,
            GetChlView,
            RecRtData,
            RecPlcData,
            OnGetDevList,
            OnUpDevStatus,
            GetSvrVersion,
            failedGetChlView,
            failedDelMapDb,
            failedSetMapDb,
            failedSendBarcode,
            failedSendMap,
            failedSendAux,
            failedSendStep,
            failedSendStart,
            successSendStart,
            successStartStep,
            StartTestID,
            failedMove,
            getPopedom,
            SetPopedom,
            GetVersionInfo,
            GetGarvimexSnEx,
            GetZaldemexSn,
            GetGarvimexIP,
            GetGarvimexSn,
            GetGarvimexVer,
            GetZaldemexVer,
            SendUpdateGarvimex,
            UpdateGarvimexTimeOut,            
            SendUpdateZaldemex,
            UpdateZaldemexTimeOut,
            updateZaldemexProgress,
            FormationResult,
            StartTestTimeOut,
            DiskAlarm,
            PrtChanged,
            failedSetParal,
            failedReservePause,
            getReservePause,
            specialContinue,
            getDevInfo,
            failedSendTempMap,
            updateTempBoxMap,
            DelCombMap,
            failedSendChlInfo,
            failedStartConfirm, 
            failedSendStartRemark,
            SetTftp,
            successSendBarcode,
            successSendMap,
            successSendAux,
            successSendStep,
            ServiceStatus,
            FailedModifyDevID,
            UpdateDevMilaviaToolStatus,
            SetParal,
            getReservePausePlus,
            GetZaldemexVerEx,
            failedHisContinue,
            failedUpgradeMove,
            UpgradeMoveTimeOut,        
            failedSetTempMap,
            successSetTempMap,
            PanException,
            failedGetDevList,
            AbnormalDevStatus,
            DevInfoPlus,
            ClientHeartBeatResp,
            GetLastDfTime,
            EncodeStepFailed,
            failedSendWaterMap,
            failedSendPressureMap,
            failedSendHeightGaugeMap,
            failedTempBoxCtrl,
            failedWaterCtrl,
            failedPressureCtrl,
            ClearFlag,
            Continue,
            ResetStep,
            DelOfflineDev,
            SetParalToDb,
            DelParalToDb,
            HisContinueTimeout,
            successSetMapDb,
            failedUpgradeContinue,
            SetTempBoxResult,
            ResetStepResult,
            MoveSuccess,
            HisContinueSuccess,
            SearchBmsIdSuccess,
            SearchBmsIdFail,
            RefreshGarvimexStatus,
            GetGarvimexAdapterSuccess,
            GetGarvimexAdapterFail,

            /// <summary>
            /// Each explicit value starts a new band that counts up from it, so GetChlList9 is 6001
            /// and CheckChlUploadDF9 is 6014.
            /// </summary>
            updateDev9 = 6000,
            GetChlList9,
            SetStep9,
            Start9,
            Stop9,
            Continue9,
            Jump9,
            ClearAlarm9,
            ResetStep9,
            RestBarcode9,
            SetChlImage9,
            ChlMove9,
            SetChlTestInfoSrc9,
            SetChlStatus9,
            CheckChlUploadDF9,


            CaliInfoRemove = 7000,
            CaliOk,


            /// <summary>
            /// This band runs from 9000 up to BTS_MSG_GET_FILE_DATA_FINISH at 9006.
            /// </summary>
            GetNdcInfoFailed = 9000,
            GetNdcInfoSuccess,
            GetNdcDataFailed,
            GetNdcDataSuccess,
            BTS_MSG_GET_FILEINFO_FAILED,
            BTS_MSG_GET_FILE_DATA_RESP,
            BTS_MSG_GET_FILE_DATA_FINISH,

            /// <summary>
            /// msg1 to msg10 take 10000 to 10009.
            /// </summary>
            msg1 = 10000,
            msg2,
            msg3,
            msg4,
            msg5,
            msg6,
            msg7,
            msg8,
            msg9,
            msg10,
            /// <summary>
            /// These are aliases that reuse the numbers of earlier members, so CONNECT and
            /// CONNECTED are both 1. A switch cannot list two aliases of one value as separate
            /// cases, and turning such a value into text may give any of its names. Because each
            /// alias has an explicit value, none of them shifts the numbering.
            /// </summary>
            CONNECT = svrOnline,
            CONNECTED = svrOnline,
            DISCONNECT = svrOffline,
            QUIT = svrOffline,
            GET_NDC_INFO_FAILED = GetNdcInfoFailed,
            GET_NDC_INFO_SUCCESS = GetNdcInfoSuccess,
            GET_NDC_DATA_FAILED = GetNdcDataFailed,
            GET_NDC_DATA_SUCCESS = GetNdcDataSuccess,
            notifyClientHeart = ClientHeartBeatResp,
        }
        public uint GlobalCmdIndex { get; set; }//仅用于控制，并非是消息内容id
        private string _svrIP = string.Empty;
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }
        private byte _devType;
        public byte DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        /// <summary>
        /// A second view of the same byte as DevType, cast to and from DevType.type, so setting
        /// either property changes both. A value must fit in a byte to read back unchanged.
        /// </summary>
        public DevType.type DevTypee
        {
            get { return (DevType.type)_devType; }
            set { _devType = (byte)value; ; }
        }
        private ushort _devID;
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        private byte _unitID;
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        private uint _nuid;

        public uint Nuid
        {
            get { return _nuid; }
            set { _nuid = value; }
        }
        private ushort _midType;
        public ushort MidType
        {
            get { return _midType; }
            set { _midType = value; }
        }
        /// <summary>
        /// Untyped like the Msg slots; a receiver must cast it to whatever the sender stored.
        /// </summary>
        private object _parent;
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        private uint _result;
        public uint Result
        {
            get { return _result; }
            set { _result = value; }
        }
        private type _type;
        public type MsgType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Typed as the OnLine base, so any client subclass, such as KbClient, can be stored here.
        /// </summary>
        private OnLine _client;
        public OnLine Client
        {
            get { return _client; }
            set { _client = value; }
        }
        /// <summary>
        /// Msg1 to Msg5 are untyped payload slots whose meaning depends on MsgType. A slot the
        /// sender did not set stays null.
        /// </summary>
        private object _msg1;
        public object Msg1
        {
            get { return _msg1; }
            set { _msg1 = value; }
        }
        private object _msg2;
        public object Msg2
        {
            get { return _msg2; }
            set { _msg2 = value; }
        }
        private object _msg3;
        public object Msg3
        {
            get { return _msg3; }
            set { _msg3 = value; }
        }


        private object _msg4;
        public object Msg4
        {
            get { return _msg4; }
            set { _msg4 = value; }
        }


        private object _msg5;
        public object Msg5
        {
            get { return _msg5; }
            set { _msg5 = value; }
        }
    }

    /// <summary>
    /// 分开描述移动和重置，是因为两者的应答消息具有一定的相关性!
    /// 此事件消息，仅用于客户端根据应答情况进行相应的动作!
    /// 最初的目的是用于客户端根据重置后的应答消息，将重置步次的业务数据先于DF数据入库!
    /// </summary>
    public class NetEventResetStep : NetEvent
    {
        /// <summary>
        /// The channel of the reset step. It is held as int, while the inherited device ID and unit
        /// are ushort and byte.
        /// </summary>
        private int _channel;

        public int ChlID
        {
            get { return _channel; }
            set { _channel = value; }
        }
    }

    /// <summary>
    /// 移动时，需要同时更改原来内存结构中的状态等信息
    /// </summary>
    public class NetEventMove : NetEvent
    {
        /// <summary>
        /// Source address of the move: device type, device ID, unit and channel, each typed like
        /// the matching inherited field of NetEvent.
        /// </summary>
        private byte _MoveFromDevType;
        public byte MoveFromDevType
        {
            get { return _MoveFromDevType; }
            set { _MoveFromDevType = value; }
        }
        /// <summary>
        /// The same byte as MoveFromDevType viewed as DevType.type, built the same way as DevTypee
        /// in the base class.
        /// </summary>
        public DevType.type MoveFromDevTypee
        {
            get { return (DevType.type)_MoveFromDevType; }
            set { _MoveFromDevType = (byte)value; }
        }
        private ushort _moveFromDevID;
        public ushort MoveFromDevID
        {
            get { return _moveFromDevID; }
            set { _moveFromDevID = value; }
        }
        private byte _moveFromUnitID;
        public byte MoveFromUnitID
        {
            get { return _moveFromUnitID; }
            set { _moveFromUnitID = value; }
        }
        private int _moveFromChlID;
        public int MoveFromChlID
        {
            get { return _moveFromChlID; }
            set { _moveFromChlID = value; }
        }
        /// <summary>
        /// The channel on the other side of the move from MoveFromChlID. The class declares no
        /// other such field, and DevType, DevID and UnitID are inherited from NetEvent.
        /// </summary>
        private int _chlID;
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
    }

    /// <summary>
    ///  历史继续时:从哪个设备哪个通道移动到哪个设备哪个通道且历史继续哪个TestID
    /// </summary>
    public class NetEventHisContinue : NetEventMove
    {
        /// <summary>
        /// The test ID to continue from history; the from and to addresses come from NetEventMove.
        /// </summary>
        private uint _hisTestID;
        public uint HisTestID
        {
            get { return _hisTestID; }
            set { _hisTestID = value; }
        }
    }
}
