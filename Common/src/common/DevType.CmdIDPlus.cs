/*
 * Adds two things to the partial DevType: the device-type number from which Pack models start, and
 * the command numbers of the PLUS protocol.
 */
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
        /// 编号同 011 的 BTSCS.PacketPlus 常数 (UPDATE_ZALDEMEX: CMD_UPDATE_ZALDEMEX_PROGRESS, SET_ALARM_STAUS: CMD_SET_ALARM,
        /// PLC_STATUS_NOTIFY: CMD_PLC_STATUS, MASTER_STATUS: CMD_GET_ADAPTER_CONFIG) 与 TPacketCMDType。
        /// </summary>
        public enum enCmdIDPlus : ushort
        {
            /// <summary>
            /// Commands are ushort values. A reply sets bit 15, so GET_INFO 513 (0x0201) is
            /// answered as 0x8201.
            /// </summary>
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
            /// <summary>
            /// Every value is given explicitly, so declaration order has no effect:
            /// PLC_STATUS_NOTIFY 552 can be listed before 548. 544, 551 and 553 have no member.
            /// </summary>
            UPDATE_ZALDEMEX = 545,
            SET_ALARM_STAUS = 546,
            CMD_SET_RTC = 547,
            PLC_STATUS_NOTIFY = 552,
            CMD_SET_PRINT = 548,
            CMD_Set_Garravex = 549,
            SET_STEP_GARRAVEX = 550,
            MASTER_STATUS = 554,
            GET_BMS_LIST = 555,
        }
    }
}
