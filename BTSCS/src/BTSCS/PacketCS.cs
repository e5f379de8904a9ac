/*
 * Holds the command and response codes of the client-server protocol as ushort constants on a
 * subclass of Network.PacketDefine, with no methods or state of its own. Packet classes take their
 * code from here, as PacketGetMap612 does when it assigns CMD_GET_CHL_MAP612 to CmdEx in its
 * constructor. Not every code lives in this class: PacketGetSimData sets 67 directly, and
 * PacketGetSimDataResp names CmdDefine.RESP_GET_SIM_DATA. Because these are C# const fields, their
 * values are copied into every assembly that uses them at compile time, so changing a number means
 * rebuilding each caller too.
 */
#region Using Directives

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>定义PacketBase类型</summary>
	public class PacketCS : Network.PacketDefine 
	{ 

		#region 定义CS模式下各个协议类型

		/// <summary>
		/// Every response code is its command code plus 32768 (0x8000), for example 1 + 32768 =
		/// 32769. A RESP_ code with no CMD_ partner keeps that high-bit pattern, so the command
		/// number can still be read from it.
		/// </summary>
		public const ushort CMD_GET_DEV_LIST = 1;
		public const ushort RESP_GET_DEV_LIST = 32769;
		/// <summary>
		/// Declaration order does not follow numeric order: CMD_GET_GARVIMEX_SN (16) comes before
		/// CMD_STOP (10), and numbers such as 6 to 9 and 14 are not defined. To check whether a
		/// number is free, search by value rather than by position in this list.
		/// </summary>
		public const ushort CMD_GET_SUB_DEV_LIST = 2;
		public const ushort RESP_GET_SUB_DEV_LIST = 32770;
		public const ushort CMD_GET_CHL_INFO = 3;
		public const ushort RESP_GET_CHL_INFO = 32771;
		public const ushort CMD_SELECT_DEV_ID = 4;
		public const ushort RESP_SELECT_DEV_ID = 32772;
		public const ushort CMD_SEND_BGSAUX = 5;
		public const ushort RESP_SEND_BGSAUX = 32773;
		public const ushort CMD_GET_GARVIMEX_SN = 16;
		public const ushort RESP_GET_GARVIMEX_SN = 32784;
		public const ushort CMD_STOP = 10;
		public const ushort RESP_STOP = 32778;
		public const ushort CMD_RTDATA = 11;
		public const ushort RESP_RTDATA = 32779;
		public const ushort CMD_UPDATE_DEV_STATUS = 12;
		public const ushort RESP_UPDATE_DEV_STATUS = 32780;
		public const ushort CMD_CONTINUE = 13;
		public const ushort RESP_CONTINUE = 32781;
		public const ushort CMD_DEL_OFFLINE_DEV = 15;
		public const ushort RESP_DEL_OFFLINE_DEV = 32783;
		public const ushort CMD_HEART_BEAT = 18;
		public const ushort RESP_HEART_BEAT = 32786;
		public const ushort CMD_LIGHT = 74;
		public const ushort RESP_LIGHT = 32842;
		public const ushort CMD_UPDATE_GARVIMEX = 78;
		public const ushort RESP_UPDATE_GARVIMEX = 32846;
		public const ushort CMD_SET_DEV_ID = 82;
		public const ushort RESP_SET_DEV_ID = 32850;
		public const ushort CMD_GET_IP = 83;
		public const ushort RESP_GET_IP = 32851;
		public const ushort CMD_GET_GARVIMEX_VER = 84;
		public const ushort RESP_GET_GARVIMEX_VER = 32852;
		public const ushort CMD_SEND_BARCODE = 85;
		public const ushort RESP_SEND_BARCODE = 32853;
		public const ushort CMD_GET_CHLVIEW = 89;
		public const ushort RESP_GET_CHLVIEW = 32857;
		public const ushort CMD_RTDATA612 = 90;
		public const ushort RESP_RTDATA612 = 32858;
		/// <summary>
		/// The 612-suffixed list command 94 pairs with 32862, since 94 + 32768 = 32862.
		/// </summary>
		public const ushort CMD_GET_DEV_LIST612 = 94;
		public const ushort RESP_GET_DEV_LIST612 = 32862;
		/// <summary>
		/// RESP_GET_AUX_CHL_INFO is 32863 = 32768 + 95, but no command constant with 95 appears
		/// here. It stands alone as a response code.
		/// </summary>
		public const ushort RESP_GET_AUX_CHL_INFO = 32863;
		public const ushort CMD_GET_CHL_MAP612 = 98;
		public const ushort RESP_GET_CHL_MAP612 = 32866;
		/// <summary>
		/// The combination map set, get and delete codes run in sequence 100 to 102, with responses
		/// 32868 to 32870.
		/// </summary>
		public const ushort CMD_SET_COMBMAP = 100;
		public const ushort RESP_SET_COMBMAP = 32868;
		public const ushort CMD_GET_COMBMAP = 101;
		public const ushort RESP_GET_COMBMAP = 32869;
		public const ushort CMD_DEL_COMBMAP = 102;
		public const ushort RESP_DEL_COMBMAP = 32870;
		public const ushort CMD_GET_ALL_COMB_DEV = 103;
		public const ushort RESP_GET_ALL_COMB_DEV = 32871;
		public const ushort CMD_SET_CHLMAP_DB = 106;
		public const ushort RESP_SET_CHLMAP_DB = 32874;
		public const ushort CMD_DEL_CHLMAP = 107;
		public const ushort RESP_DEL_CHLMAP = 32875;
		/// <summary>
		/// The 70-suffixed codes 110 to 113 and 118 follow the same +32768 rule, for example 110 +
		/// 32768 = 32878.
		/// </summary>
		public const ushort CMD_RTDATA70 = 110;
		public const ushort RESP_RTDATA70 = 32878;
		public const ushort CMD_SEND_START70 = 111;
		public const ushort RESP_SEND_START70 = 32879;
		public const ushort CMD_JUMP = 112;
		public const ushort RESP_JUMP = 32880;
		public const ushort CMD_GET_CHL_INFO70 = 113;
		public const ushort RESP_GET_CHL_INFO70 = 32881;
		public const ushort CMD_SET_POPEDOM = 115;
		public const ushort RESP_SET_POPEDOM = 32883;
		public const ushort CMD_GET_POPEDOM = 116;
		public const ushort RESP_GET_POPEDOM = 32884;
		public const ushort CMD_SELECT_VIR_DEVICE = 117;
		public const ushort RESP_SELECT_VIR_DEVICE = 32885;
		public const ushort CMD_SEND_CHLMAP70 = 118;
		public const ushort RESP_SEND_CHLMAP70 = 32886;
		public const ushort CMD_GET_ALARM = 119;
		public const ushort RESP_GET_ALARM = 32887;
		public const ushort CMD_SET_ALARM = 120;
		public const ushort RESP_SET_ALARM = 32888;
		/// <summary>
		/// RESP_START_TESTID is 32889 = 32768 + 121. No command 121 or 122 is defined, so this
		/// response has no partner in this class.
		/// </summary>
		public const ushort RESP_START_TESTID = 32889;
		public const ushort CMD_SEND_BON_MAIN_STATUS74 = 123;
		public const ushort RESP_SEND_BON_MAIN_STATUS74 = 32891;
		public const ushort CMD_SEND_BON_CTRL_STATUS74 = 124;
		public const ushort RESP_SEND_BON_CTRL_STATUS74 = 32892;
		public const ushort CMD_BON_CTRL74 = 126;
		public const ushort RESP_BON_CTRL74 = 32894;
		public const ushort CMD_SEND_BON_LAYER_STATUS74 = 127;
		public const ushort RESP_SEND_BON_LAYER_STATUS74 = 32895;
		public const ushort CMD_SEND_BON_DISC_STATUS74 = 128;
		public const ushort RESP_SEND_BON_DISC_STATUS74 = 32896;
		/// <summary>
		/// 129 + 32768 = 32897. PacketGetSvrVer and PacketGetSvrResp build their codes from this
		/// pair.
		/// </summary>
		public const ushort CMD_GET_SVR_VERSION = 129;
		public const ushort RESP_GET_SVR_VERSION = 32897;
		public const ushort CMD_RTDATA76 = 131;
		public const ushort RESP_RTDATA76 = 32899;
		public const ushort CMD_SEND_STEP76 = 132;
		public const ushort RESP_SEND_STEP76 = 32900;
		public const ushort CMD_GET_ZALDEMEX_VER = 133;
		public const ushort RESP_GET_ZALDEMEX_VER = 32901;
		/// <summary>
		/// The parallel codes run from 134 to 137, with responses 32902 to 32905. The next code
		/// after them is 145, not 138.
		/// </summary>
		public const ushort CMD_SET_PARAL_DB = 134;
		public const ushort RESP_SET_PARAL_DB = 32902;
		public const ushort CMD_SET_PARAL = 135;
		public const ushort RESP_SET_PARAL = 32903;
		public const ushort CMD_DEL_PARAL = 136;
		public const ushort RESP_DEL_PARAL = 32904;
		public const ushort CMD_GET_PARAL = 137;
		public const ushort RESP_GET_PARAL = 32905;
		public const ushort CMD_RESTART_GARVIMEX = 145;
		public const ushort RESP_RESTART_GARVIMEX = 32913;
		public const ushort CMD_UPDATE_ZALDEMEX = 150;
		public const ushort RESP_UPDATE_ZALDEMEX = 32918;
		public const ushort CMD_RESET_CHLSTATUS = 151;
		public const ushort RESP_RESET_CHLSTATUS = 32919;
		/// <summary>
		/// CMD_DISK_ALARM has no response constant of its own.
		/// </summary>
		public const ushort CMD_DISK_ALARM = 155;
		/// <summary>
		/// CMD_BON_DISK_CTRL78 (156) sits right after CMD_DISK_ALARM (155) and pairs with 32924 =
		/// 156 + 32768.
		/// </summary>
		public const ushort CMD_BON_DISK_CTRL78 = 156;
		public const ushort RESP_BON_DISK_CTRL78 = 32924;
		public const ushort CMD_BON_DISK_STATUS78 = 157;
		public const ushort RESP_BON_DISK_STATUS78 = 32925;
		public const ushort CMD_BON_STATUS78 = 158;
		public const ushort RESP_BON_STATUS78 = 32926;
		public const ushort CMD_SEND_STEP78 = 160;
		public const ushort RESP_SEND_STEP78 = 32928;
		/// <summary>
		/// The _EX real-time codes 161 and 162 are separate numbers from the plain CMD_RTDATA70
		/// (110) and CMD_RTDATA76 (131). Each has its own response code, 32929 and 32930.
		/// </summary>
		public const ushort CMD_RTDATA70_EX = 161;
		public const ushort RESP_RTDATA70_EX = 32929;
		public const ushort CMD_RTDATA76_EX = 162;
		public const ushort RESP_RTDATA76_EX = 32930;
		public const ushort CMD_SEND_STEP79 = 164;
		public const ushort RESP_SEND_STEP79 = 32932;
		public const ushort CMD_RTDATA79 = 165;
		public const ushort RESP_RTDATA79 = 32933;
		public const ushort CMD_SEND_STEP80 = 171;
		public const ushort RESP_SEND_STEP80 = 32939;
		public const ushort CMD_SEND_SIM_FILE = 173;
		public const ushort RESP_SEND_SIM_FILE = 32941;
		public const ushort CMD_SEND_COPY_MOVE_MAP = 176;
		public const ushort RESP_SEND_COPY_MOVE_MAP = 32944;
		public const ushort CMD_SEND_DEL_MOVE_MAP = 177;
		public const ushort RESP_SEND_DEL_MOVE_MAP = 32945;
		public const ushort CMD_SEND_MOVE_MAP = 178;
		public const ushort RESP_SEND_MOVE_MAP = 32946;
		public const ushort CMD_SPECIAL_CONTINUE = 179;
		public const ushort RESP_SPECIAL_CONTINUE = 32947;
		public const ushort CMD_GET_VERSION_INFO = 180;
		public const ushort RESP_GET_VERSION_INFO = 32948;
		public const ushort CMD_STEP_MODIFY = 183;
		public const ushort RESP_STEP_MODIFY = 32951;
		public const ushort CMD_RTDATA70_CYCLE = 184;
		public const ushort RESP_RTDATA70_CYCLE = 32952;
		public const ushort CMD_SET_RTC = 188;
		public const ushort RESP_SET_RTC = 32956;
		public const ushort CMD_SEND_START80 = 189;
		public const ushort RESP_SEND_START80 = 32957;
		public const ushort CMD_RTDATA80 = 190;
		public const ushort RESP_RTDATA80 = 32958;
		public const ushort CMD_DFSTATUS = 191;
		public const ushort RESP_DFSTATUS = 32959;
		/// <summary>
		/// 32960 = 32768 + 192, though no CMD_ constant with 192 is defined here.
		/// </summary>
		public const ushort RESP_UPDATE_ZALDEMEX_PROGRESS = 32960;
		public const ushort CMD_SEND_GARVIMEX_FILE = 193;
		public const ushort RESP_SEND_GARVIMEX_FILE = 32961;
		public const ushort CMD_GET_GARVIMEX_SN_EX = 194;
		public const ushort RESP_GET_GARVIMEX_SN_EX = 32962;
		public const ushort CMD_GET_ZALDEMEX_SN = 195;
		public const ushort RESP_GET_ZALDEMEX_SN = 32963;
		public const ushort CMD_SEND_STEP81 = 196;
		public const ushort RESP_SEND_STEP81 = 32964;
		/// <summary>
		/// RESP_BON_STATUS81 is 32965 = 32768 + 197. Number 197 has no command constant here, and
		/// 198 starts the next pair.
		/// </summary>
		public const ushort RESP_BON_STATUS81 = 32965;
		public const ushort CMD_REMARK_EX = 198;
		public const ushort RESP_REMARK_EX = 32966;
		public const ushort CMD_LIGHT_EX = 199;
		public const ushort RESP_LIGHT_EX = 32967;
		public const ushort CMD_BON_CTRL81 = 200;
		public const ushort RESP_BON_CTRL81 = 32968;
		/// <summary>
		/// RESP_PLC_STATUS is 32970 = 32768 + 202, and it is response-only. Its neighbour
		/// CMD_PLC_FORMATION_RESULT pairs with RESP_PLC_FORMATION__RESULT, whose name has two
		/// underscores, so any reference must use that exact spelling.
		/// </summary>
		public const ushort RESP_PLC_STATUS = 32970;
		public const ushort CMD_PLC_FORMATION_RESULT = 203;
		public const ushort RESP_PLC_FORMATION__RESULT = 32971;
		public const ushort CMD_DEL_SELECT_DEV = 208;
		public const ushort RESP_DEL_SELECT_DEV = 32976;
		public const ushort CMD_SEND_STEP82 = 209;
		public const ushort RESP_SEND_STEP82 = 32977;
		public const ushort CMD_RESERVE_PAUSE = 210;
		public const ushort RESP_RESERVE_PAUSE = 32978;
		public const ushort CMD_GET_RESERVE_PAUSE = 211;
		public const ushort RESP_GET_RESERVE_PAUSE = 32979;
		/// <summary>
		/// RESP_RTDATA82 is 32980 = 32768 + 212. Number 212 has no command constant here.
		/// </summary>
		public const ushort RESP_RTDATA82 = 32980;
		public const ushort CMD_SEND_BARCODE760 = 214;
		public const ushort RESP_SEND_BARCODE760 = 32982;
		public const ushort CMD_SEND_GLOBAL_PRT = 215;
		public const ushort RESP_SEND_GLOBAL_PRT = 32983;
		public const ushort CMD_SET_TEMP_MAP = 217;
		public const ushort RESP_SET_TEMP_MAP = 32985;
		public const ushort CMD_GET_TEMP_MAP = 218;
		public const ushort RESP_GET_TEMP_MAP = 32986;
		public const ushort CMD_CHL_CTRL = 220;
		public const ushort RESP_CHL_CTRL = 32988;
		public const ushort CMD_SET_CHL_MAP_EX = 221;
		public const ushort RESP_SET_CHL_MAP_EX = 32989;
		/// <summary>
		/// CMD_SET_DEV_IFNO (224) pairs with RESP_SET_DEV_INFO (32992 = 224 + 32768). The two names
		/// are spelled differently, so a text search for one will not find the other.
		/// </summary>
		public const ushort CMD_SET_DEV_IFNO = 224;
		public const ushort RESP_SET_DEV_INFO = 32992;
		public const ushort CMD_GET_DEV_INFO = 225;
		public const ushort RESP_GET_DEV_INFO = 32993;
		public const ushort CMD_FLUSH_DF = 226;
		public const ushort RESP_FLUSH_DF = 32994;
		public const ushort CMD_CONFIRM = 227;
		public const ushort RESP_CONFIRM = 32995;
		/// <summary>
		/// RESP_GET_WHOLE_MAP is 32996 = 32768 + 228, a response with no command constant at 228.
		/// </summary>
		public const ushort RESP_GET_WHOLE_MAP = 32996;
		public const ushort CMD_SET_EXIS_PACK = 229;
		/// <summary>
		/// RESP_SET_TFTP (32997 = 229 + 32768) is the response number for CMD_SET_EXIS_PACK. Match
		/// this pair by value, since their names share nothing.
		/// </summary>
		public const ushort RESP_SET_TFTP = 32997;
		public const ushort CMD_SET_GARRAVEX_PACK = 230;
		public const ushort RESP_SET_GARRAVEX_PACK = 32998;
		public const ushort CMD_FORWARD_CALI = 231;
		public const ushort RESP_FORWARD_CALI = 32999;
		public const ushort CMD_ZALDEMEX_VER_EX = 232;
		public const ushort RESP_ZALDEMEX_VER_EX = 33000;
		public const ushort CMD_SEND_GARRAVEX = 233;
		public const ushort RESP_SEND_GARRAVEX = 33001;
		public const ushort CMD_LAST_REC_DF_TIME = 234;
		public const ushort RESP_LAST_REC_DF_TIME = 33002;
		public const ushort CMD_START83 = 235;
		public const ushort RESP_START83 = 33003;
		public const ushort CMD_JUMP83 = 236;
		public const ushort RESP_JUMP83 = 33004;
		/// <summary>
		/// CMD_MODIYF83 (237) pairs with RESP_MODIFY83 (33005). As with the pair at 224, the names
		/// are spelled differently, so match them by number.
		/// </summary>
		public const ushort CMD_MODIYF83 = 237;
		public const ushort RESP_MODIFY83 = 33005;
		public const ushort CMD_SEND_HIS_CONTINUE_MAP = 238;
		public const ushort RESP_SEND_HIS_CONTINUE_MAP = 33006;
		public const ushort CMD_OTHER_DEV_CTRL = 239;
		public const ushort RESP_OTHER_DEV_CTRL = 33007;
		public const ushort CMD_SET_STEP_GLOBAL = 240;
		/// <summary>
		/// The highest pair is 240 and 33008. Any new command code must stay below 32768, so that
		/// adding 32768 stays within ushort's limit of 65535 and the high bit stays free to mark
		/// responses.
		/// </summary>
		public const ushort RESP_SET_STEP_GLOBAL = 33008;

		#endregion
	}
}
