/*
 * Holds the size limits, marker values, byte positions and command numbers used for TALVABEX
 * packets. It declares no methods of its own.
 */
namespace TALVABEX
{
    public class PacketBase : Common.EncodeDecodeBase
    {
        public const int MAX_LEN = 128 * 1024;    //128K

        /// <summary>
        /// Twice MAX_LEN, that is 262144 bytes, while MAX_REC_LEN allows up to 1048576 bytes.
        /// </summary>
        public const int MAX_SEND_LEN = MAX_LEN * 2;    //256K
        public const int MAX_REC_LEN = 1024 * 1024;    //1M
        public const int LEN_START_FLAT = 4;
        public const int FLAG_PACK_START = 0x55;
        public const int LEN_END_FLAG = 4;
        public const int FLAG_PACK_END = 0xaa;
        public const int MIN_HEAD_LEN = 50;
        public const int LEN_TALI = 8;
        public const int LOC_PACK_LEN = 8;
        public const int LOC_CMD = 28;
        public const int LOC_RESULT = 32;

        /// <summary>
        /// Request codes sit below 0x8000, and each response code is Resp plus its request code.
        /// For example, ConnectResp is 0x8001 and SetStepResp is 32768 + 256 = 33024. Values mix
        /// hex and decimal, so Login's 0x3A is 58.
        /// </summary>
        public enum Cmds 
        {
            Connect = 0x01,
            Stop = 0x02,
            Continue = 0x03,
            HeartBeat = 0x05,
            SetSvrConfig = 0x07,
            SetAuxChlMap = 11,
            Start = 0x0E,
            Jump = 15,
            SelectGarvimex = 17,
            RT = 0x20,
            Pause = 40,
            SetChlStatus = 47,
            ModifyBarCode = 41,
            ChlUploadDF = 50,
            GetDevList = 52,
            Login = 0x3A,
            SetChlDisable = 64,
            ClearAlarm = 92,
            GetExportList = 96,
            SetStep = 256,
            SendChlImage = 288,
            SetChlTestInfoSrc = 289,
            SetMaxDfCount = 265,
            ResetChlStatus = 307,
            Resp = 0x8000,
            ConnectResp = Resp + Connect,
            GetDevListResp = Resp + GetDevList,
            SelectGarvimexResp = Resp + SelectGarvimex,
            SendChlImageResp = Resp + SendChlImage,
            SetChlStatusResp = Resp + SetChlStatus,
            SetStepResp = Resp + SetStep,
            ChlUploadDFResp = Resp + ChlUploadDF,
            /// <summary>
            /// RTData and the Cmd-prefixed aliases reuse existing values. Two such names cannot
            /// both be case labels in one switch, and ToString may return any of the names that
            /// share a value.
            /// </summary>
            RTData = RT,
            // 调用处 (Client9) 的写法 (别名)
            CmdResp = Resp, CmdGETRT = RT, CmdConnect = Connect, CmdStop = Stop, CmdContinue = Continue, CmdHeartBeat = HeartBeat,
            CmdGetDevList = GetDevList, CmdSelectGARVIMEX = SelectGarvimex, CmdGetExportList = GetExportList, CmdSetStep = SetStep,
            CmdStart = Start, CmdJumpToStep = Jump, CmdClearAlarm = ClearAlarm, CmdModifyBarcode = ModifyBarCode, CmdSetAuxChlMap = SetAuxChlMap,
            CmdSetTestInfoSrc = SetChlTestInfoSrc, CmdSendChlImage = SendChlImage, CmdSetChlStatus = SetChlStatus, CmdCheckChlUploadDF = ChlUploadDF,
            CmdSetChlDisable = SetChlDisable, CmdRespHeartBeat = Resp + HeartBeat, CmdRespLogin = Resp + Login, CmdRespStop = Resp + Stop,
            CmdRespContinue = Resp + Continue, CmdRespJump = Resp + Jump, CmdRespClearAlarm = Resp + ClearAlarm, CmdRespStart = Resp + Start,
            CmdRespModifyBarcode = Resp + ModifyBarCode, CmdRespSetAuxChlMap = Resp + SetAuxChlMap, CmdRespSetSetTestInfoSrc = Resp + SetChlTestInfoSrc,
        }
    }
}
