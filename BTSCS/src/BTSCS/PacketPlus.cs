/*
 * Lists the command codes used in Plus mode as ushort constants. The request codes run
 * consecutively from 513 to 555. Each reply code equals its request code plus 32768, which is the
 * same value with the top bit set; for example, CMD_GET_DEV_LIST is 539 and RESP_GET_DEV_LIST is
 * 33307. CMD_RT, CMD_UPDATE_ZALDEMEX_PROGRESS and CMD_PLC_STATUS have no matching reply constant.
 */
#region Using Directives

using Network;

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbc = global::Google.ProtocolBuffers.Collections;
#endregion

namespace BTSCS
{ 
	/// <summary> 定义PacketPlus类型</summary>
	public class PacketPlus : Network.PacketDefine
	{ 
		#region 定义Plus模式下各个协议类型
		/// <summary>
		/// 513 + 32768 = 33281, the first request and reply pair.
		/// </summary>
		public const ushort CMD_GET_DEV_INFO = 513;
		public const ushort RESP_GET_DEV_INFO = 33281;
		/// <summary>
		/// No reply constant is defined for this code, so 33282 does not appear in the list.
		/// </summary>
		public const ushort CMD_RT = 514;
		public const ushort CMD_START_CHL_INFO = 515;
		public const ushort RESP_START_CHL_INFO = 33283;
		public const ushort CMD_SEND_STEP = 516;
		public const ushort RESP_SEND_STEP = 33284;
		public const ushort CMD_START = 517;
		public const ushort RESP_START = 33285;
		public const ushort CMD_START_CONFIRM = 518;
		public const ushort RESP_START_CONFIRM = 33286;
		public const ushort CMD_SEND_START_REMARK_IFNO = 519;
		public const ushort RESP_SEND_START_REMARK_INFO = 33287;
		public const ushort CMD_STOP = 520;
		public const ushort RESP_STOP = 33288;
		public const ushort CMD_CONTINUE = 521;
		public const ushort RESP_CONTINUE = 33289;
		public const ushort CMD_JUMP = 522;
		public const ushort RESP_JUMP = 33290;
		public const ushort CMD_CLEAR = 523;
		public const ushort RESP_CLEAR = 33291;
		public const ushort CMD_GET_VERSION_INFO = 524;
		public const ushort RESP_GET_VERSION_INFO = 33292;
		public const ushort CMD_SET_AUX_MAP = 525;
		public const ushort RESP_SET_AUX_MAP = 33293;
		public const ushort CMD_PUT_FILE = 526;
		public const ushort RESP_PUT_FILE = 33294;
		public const ushort CMD_RESET = 527;
		public const ushort RESP_RESET = 33295;
		public const ushort CMD_MOVE = 528;
		public const ushort RESP_MOVE = 33296;
		public const ushort CMD_HEART = 529;
		public const ushort RESP_HEART = 33297;
		public const ushort CMD_TFTP = 530;
		public const ushort RESP_TFTP = 33298;
		public const ushort CMD_PARAL = 531;
		public const ushort RESP_PARAL = 33299;
		/// <summary>SetTimingStop </summary>
		public const ushort CMD_SET_RESERVE_PAUSE = 532;
		public const ushort RESP_SET_RESERVE_PAUSE = 33300;
		public const ushort CMD_GET_RESERVE_PAUSE = 533;
		public const ushort RESP_GET_RESERVE_PAUSE = 33301;
		public const ushort CMD_SET_DEV_ID = 534;
		public const ushort RESP_SET_DEV_ID = 33302;
		public const ushort CMD_RESTART_GARVIMEX = 535;
		public const ushort RESP_RESTART_GARVIMEX = 33303;
		public const ushort CMD_LIGHT = 536;
		public const ushort RESP_LIGHT = 33304;
		public const ushort CMD_HIS_CONTINUE = 537;
		public const ushort RESP_HIS_CONTINUE = 33305;
		public const ushort CMD_TEMP_MAP = 538;
		public const ushort RESP_TEMP_MAP = 33306;
		/// <summary>
		/// Only this pair's request and reply codes are used by the device-list packets in this
		/// document, and those refer to them through PacketCS, not this class.
		/// </summary>
		public const ushort CMD_GET_DEV_LIST = 539;
		public const ushort RESP_GET_DEV_LIST = 33307;
		public const ushort CMD_ABNORAL_DEV_STATUS = 540;
		public const ushort RESP_ABNORAL_DEV_STATUS = 33308;
		public const ushort CMD_UPDATE_DEV_STATUS = 541;
		public const ushort RESP_UPDATE_DEV_STATUS = 33309;
		public const ushort CMD_DELETE_OFFLINE_DEV = 542;
		public const ushort RESP_DELETE_OFFLINE_DEV = 33310;
		public const ushort CMD_SELECT_DEV = 543;
		public const ushort RESP_SELECT_DEV = 33311;
		public const ushort CMD_CALI = 544;
		public const ushort RESP_CALI = 33312;
		/// <summary>
		/// No reply constant follows, so 33313 is absent and the pairs resume with 546 and 33314.
		/// </summary>
		public const ushort CMD_UPDATE_ZALDEMEX_PROGRESS = 545;
		public const ushort CMD_SET_ALARM = 546;
		public const ushort RESP_SET_ALARM = 33314;
		public const ushort CMD_SET_RTC = 547;
		public const ushort RESP_SET_RTC = 33315;
		public const ushort CMD_GLOBAL_PRT = 548;
		public const ushort RESP_GLOBAL_PRT = 33316;
		public const ushort CMD_GARRAVEX = 549;
		public const ushort RESP_GARRAVEX = 33317;
		public const ushort CMD_STEP_GARRAVEX = 550;
		public const ushort RESP_STEP_GARRAVEX = 33318;
		//恒温恒湿箱工步变更控制命令。
		public const ushort PLUS_CS_CMD_PLC_CTRL = 551;
		public const ushort RESP_PLC_CTRL = 33319;
		/// <summary>
		/// No reply constant exists for 552, and CMD_PLC_RESULT continues with 553 and 33321.
		/// </summary>
		public const ushort CMD_PLC_STATUS	 = 552;
		public const ushort CMD_PLC_RESULT = 553;
		public const ushort RESP_PLC_RESULT = 33321;
		public const ushort CMD_GET_ADAPTER_CONFIG = 554;
		public const ushort RESP_GET_ADAPTER_CONFIG = 33322;
		//Search BMS
		public const ushort CMD_GET_BMS_SEARCH = 555;
		public const ushort RESP_GET_BMS_SEARCH = 33323;
		#endregion
	}
}
