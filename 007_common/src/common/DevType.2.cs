namespace Common
{
    public partial class DevType
    {
        /// <summary>
        /// 从此编号起为Pack机种(按通道、不分单元记录). guess: 无出处, 本程序的机种编号都在其下(编号为一字节)
        /// </summary>
        public const type PACK_TYPE_ID = (type)256;

        /// <summary>
        /// PLUS (SELNEVEX) 协议的命令号; 回应为命令号 | 0x8000。
        /// 有出处的编号: SEND_STEP 516、SEND_START_REMARKS 519 (CmdHisContinue/CmdResetStep85)、SEND_STOP 0x0208、
        /// SEND_CONTINUE 0x0209、SEND_JUMP 522、SEND_CLEAR 523、SEND_MAP 525、SEND_FILE 526 (TPacketCMDType.ePktPutFile)、
        /// SEND_TEMP_MAP 538、CMD_SET_PRINT 0x0224、CMD_Set_Garravex 549 (ePktSetGarravex)、GET_BMS_LIST 555 (ePktGetBmsSearch)。
        /// 其余按回应分派的顺序取空闲的编号 (推测)。
        /// </summary>
        public enum enCmdIDPlus : ushort
        {
            GET_INFO = 513,
            CMD_RT = 514,
            GET_START_INFO = 515,
            SEND_STEP = 516,
            SEND_START = 517,
            SEND_START_CONFIRM = 518,
            SEND_START_REMARKS = 519,
            SEND_STOP = 520,
            SEND_CONTINUE = 521,
            SEND_JUMP = 522,
            SEND_CLEAR = 523,
            GET_VERSION = 524,
            SEND_MAP = 525,
            SEND_FILE = 526,
            SEND_RESET = 527,
            SEND_MOVE = 528,
            SEND_HEART = 529,
            SEND_TFTP = 530,
            SET_PARA_DB = 531,
            SEND_RESERVE_PAUSE = 532,
            GET_RESERVE_PAUSE = 533,
            SEND_SET_DEVID = 534,
            RESTART_GARVIMEX = 535,
            LIGHT = 536,
            CONGINUE_HIS = 537,
            SEND_TEMP_MAP = 538,
            GET_DEVICE = 539,
            ALARM_RESET = 540,
            SEND_UPDATE_DEV_STATUS = 541,
            SEND_DEL_OFFLINE_DEV = 542,
            SELECT = 543,
            UPDATE_ZALDEMEX = 544,
            SET_ALARM_STAUS = 545,
            CMD_SET_RTC = 546,
            PLC_STATUS_NOTIFY = 547,
            CMD_SET_PRINT = 548,
            CMD_Set_Garravex = 549,
            SET_STEP_GARRAVEX = 550,
            MASTER_STATUS = 551,
            GET_BMS_LIST = 555,
        }
    }
}
