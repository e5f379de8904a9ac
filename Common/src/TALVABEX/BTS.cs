using Common;
using static Common.Weltaren.Curve;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace TALVABEX
{
    /// <summary>
    /// Every member is static or is a nested type, so callers write BTS.Something and never need an
    /// instance. The eCnst_ fields are public static but neither readonly nor const. Any code can
    /// therefore reassign one at run time, and every later reader in the process sees the new
    /// value.
    /// </summary>
    public class BTS
    {
        /// <summary>
        /// 4,000,000,000 is above Int32.MaxValue (2,147,483,647) and below UInt32.MaxValue
        /// (4,294,967,295), so an int could not hold it. As a double it is exact, because a double
        /// represents every integer up to 2^53 exactly.
        /// </summary>
        public static double eCnst_MaxLoopCountInStepPulse = 4000000000;
        /// <summary>
        /// These seven service names share one prefix and differ only in their suffix. C# string
        /// equality is ordinal and case-sensitive, so any comparison against them has to use
        /// exactly these spellings.
        /// </summary>
        public static string eCnst_strBTSMySQLName = "Bramedor_TALVABEX_MySQL";
        public static string eCnst_strBTSServerName = "Bramedor_TALVABEX_Server";
        public static string eCnst_strNetDownloadServerName = "Bramedor_TALVABEX_NetDownloadServer";
        public static string eCnst_strDBBackupName = "Bramedor_TALVABEX_Backup";
        public static string eCnst_strExport = "Bramedor_TALVABEX_Export";
        public static string eCnst_strAlarmServer = "Bramedor_TALVABEX_AlarmServer";
        public static string eCnst_strMonitorName = "Bramedor_TALVABEX_MonitorServer";

        /// <summary>
        /// These are bare file names with no directory part. They resolve against whatever folder
        /// the caller combines them with, or against the current directory if they are used alone.
        /// </summary>
        public static string eCnst_strBTSCnfgFileName = "BTSCnfg.xml";
        public static string eCnst_strBTSLangFileName = "BuildTestLang.xml";
        /// <summary>
        /// The declaration names GB2312, so files written from this template must be saved in that
        /// encoding.
        /// </summary>
        public static string eCnst_strXMLTemplate = "<?xml version=\"1.0\" encoding=\"GB2312\"?>\n<root></root>";
        public static string eCnst_strVerSWJ = "VerSWJ";
        public static string eCnst_strVerSWJStr = "VerSWJStr";

        /// <summary>
        /// BulidTest_Map_FromDA begins with the text of BulidTest_Map. A StartsWith or prefix match
        /// on the shorter name would therefore also hit the longer one.
        /// </summary>
        public static string eCnst_strBulidTestMap = "BulidTest_Map";
        /// <summary>
        /// %ld (size in MB) and %c (drive letter) are printf-style placeholders. They must be
        /// filled in before the command runs.
        /// </summary>
        public static string eCnst_strCreateRAMDiskCmd = "imdisk -a -s %ldm -m %c: -p \"/fs:ntfs /y /q\"";
        /// <summary>
        /// Only the %c placeholder appears here and there is no size, so a caller fills in a single
        /// value, the drive letter, before running the command.
        /// </summary>
        public static string eCnst_strDeleteRAMDiskCmd = "imdisk -D -m %c:";
        public static string eCnst_strBulidTestMapFromDA = "BulidTest_Map_FromDA";
        public static string eCnst_strNetDwnDataMap = "NetDwnDataMap";

        /// <summary>
        /// Each cache prefix ends in an underscore, which keeps whatever is appended visibly
        /// separate. For example, "df_cache_" plus "12" gives "df_cache_12".
        /// </summary>
        public static string eCnst_strDFTableCache = "df_cache_";
        public static string eCnst_strTestTableCache = "test_cache_";
        public static string eCnst_strCompTableCache = "comp_cache_";
        public static string eCnst_strStopBTSServer = "BtsServerExit.bat";
        /// <summary>
        /// The three .Tmp names are fixed strings. Two users that build paths from them in the same
        /// folder would therefore open the same file.
        /// </summary>
        public static string eCnst_strChlNameBufFile = "ChlNameBuf.Tmp";
        public static string eCnst_strChlExportCycleIDCountFile = "CycleIDFile.Tmp";
        public static string eCnst_strChlExportStepIDCountFile = "StepIDFile.Tmp";
        public static string eCnst_strExportReportCompLogo = "CompLogo.jpg";
        public static string eCnst_strExportReportXml = "ExportReportSet.xml";

        /// <summary>
        /// The backing type is long because SetUnitNuid_Mask, 0xFFF00000 = 4,293,918,720, is larger
        /// than Int32.MaxValue. Members are read by casting, for example
        /// (int)ConstValue.MAX_STEP_COUNT. Many members share a value (32, 64, 128, 250, 255 and
        /// others). For a shared value, .NET does not define which name ToString or Enum.GetName
        /// returns.
        /// </summary>
        public enum ConstValue : long
        {
            /// <summary>
            /// 255 is Byte.MaxValue, so this limit and the other 255 entries fit in one byte.
            /// </summary>
            MAX_DFDATA_PER_PACK = 255,
            MAX_AUXCHLS_PER_CHL = 250,
            MAX_RTCOUNT_IN_MID_NET_PACK = 128,
            /// <summary>
            /// 16 channels per unit times MAX_PHY_UNITS_PER_DEV (32) gives 512, the same as
            /// MAX_CHLS_PER_DEV. MAX_PHY_CHL_PER_DEV is only 256.
            /// </summary>
            MAX_PHY_CHL_PER_UNIT = 16,
            MAX_CHLS_AND_AUXCHLS_PER_UNIT = 250,
            MAX_PHY_CHL_PER_DEV = 256,
            MAX_PHY_UNITS_PER_DEV = 32,
            MAX_UNITS_PER_DEV = 250,
            /// <summary>
            /// A GUID is 16 bytes, the length of the array that System.Guid.ToByteArray returns.
            /// </summary>
            GUID_LEN = 16,
            MAX_CHLS_PER_DEV = 512,
            MAX_BARCODE_COUNT_PER_CHL = 250,
            MAX_BARCODE_LEN = 32,
            CHLVIEWLEN = 256,
            /// <summary>
            /// MAX_STEP_COUNT and MAX_DEV_COUNT are both 255, so a step index or a device count
            /// bounded by them fits in a byte.
            /// </summary>
            MAX_STEP_COUNT = 255,
            MAX_DEV_COUNT = 255,
            /// <summary>
            /// 10,485,760 = 10 × 1024 × 1024, which is 10 MiB.
            /// </summary>
            MAX_STEP_FILE_LEN = 10485760,
            MAX_INFO_LEN_IN_STEP = 128,

            /// <summary>
            /// 65,535 is UInt16.MaxValue. MaxLoopCountInStepCycle further down is 65,500, slightly
            /// below it.
            /// </summary>
            MAX_LOOP_NUM = 65535,

            MAX_LOG_STR_LEN = 4096,

            /// <summary>
            /// 131,072 = 128 × 1024, which is 128 KiB.
            /// </summary>
            CLIENT_SERVER_NET_BUF_LEN = 131072,

            /// <summary>
            /// This entry and the four after it, up to WinpcapReceivePort, are named as ports. All
            /// of them are below 65,536, the limit of a 16-bit port number.
            /// </summary>
            BTSSvrNetPort = 8002,
            BTSDBPort = 3307,
            MidNetDebugPort = 8003,
            DNetPort = 8004,
            WinpcapSendPort = 9901 , 
            WinpcapReceivePort = 9902, 
            STR_VERSION_MAX_LEN = 64,
            MAX_DEV_TYPE_COUNT = 64,
            BITMAP_LEN = 64,
            /// <summary>
            /// 9,999 is the largest four-digit number. DB_TABLE_SPLIT_MAX further down has the same
            /// value.
            /// </summary>
            QueryTestMaxCount = 9999,
            PULSE_MAX_SEG_COUN = 16,
            MaxLoopCountInStepCycle = 65500,
            /// <summary>
            /// MaxNestDepthInStep is 4, the same as the number of cycle-stack tags in TagID_Certain
            /// (CycleStack1 to CycleStack4).
            /// </summary>
            MaxNestDepthInStep = 4,
            MaxUserNameLen = 32,
            MaxHostAddrLen = 32,
            MaxHostNameLen = 64,
            MaxLogDescLen = 128,

            // LEVEL referenced in logic layer of servercore
            LogLevel_Mid                    = 0x00,
            /// <summary>
            /// 0x50 is 80 and 0x5A is 90. Because 0x5A &amp; 0x50 = 0x50, these level codes overlap
            /// in their bits and cannot work as separate bit flags; they are distinct numbers.
            /// </summary>
            LogLevel_ZALDEMEX                    = 0x01,
            LogLevel_Chl                    = 0x02,
            LogLevel_ClientLog              = 0x50,
            LogLevel_SvrcLog                = 0x5A,

            // for testclient
            MAX_PARAL_CHL_COUNT             =8,
            MAX_SERVER_NUM                  =10,

            MaxPrdSNLen                     =32,
            MaxDevNameLen                   =32,
            MaxPrdNameLen                   =64,
            /// <summary>
            /// MaxRangeCount 4 equals the number of VoltRange tags and the number of CurrRange tags
            /// in TagID_Certain.
            /// </summary>
            MaxRangeCount                   =4,

            // Save Log
            MAX_SRVC_SN_LEN                 =64,
            MAX_SRVC_NAME_LEN               =64,
            MAX_SRVC_ADDR_LEN               =64,
            MAX_MID_ADDR_LEN                =64,

            //query test condition
            MAX_QUERY_CND_COUNT             =128,
            /// <summary>
            /// Row and column are each at most 255, so a row/column pair fits in two bytes and
            /// there are at most 255 × 255 = 65,025 combinations.
            /// </summary>
            CHLID_ROW_MAX                   =255,
            CHLID_COL_MAX                   =255,
            BTSADDR_HISTORY_MAX             =128,
            BTSADDR_FAVOR                   =128,
            CLNT_CHL_MAX                    =6,

            // agent with GARVIMEX
            GARVIMEX_AGENT_PACKET_LEN            =512,
            MAX_ATLPARM_LEN                 =64,
            CURR_MINI_UNIT_CONVER_MA        =50,
            /// <summary>
            /// The upper 12 bits of a NUID hold the unit part.
            /// </summary>
            SetUnitNuid_Mask                =0xFFF00000,
            UPGRADE_BUF_LEN                 =4096,


            /// <summary>
            /// If the cache prefixes above are used in names held to this limit, the longest
            /// prefixes, "comp_cache_" and "test_cache_" at 11 characters, leave 39 characters for
            /// the appended part.
            /// </summary>
            DB_TABLE_NAME_LEN   = 50,
            /// <summary>
            /// DB_TABLE_MAX_RECORDS × DB_TABLE_SPLIT_MAX = 200,000 × 9,999 = 1,999,800,000. That
            /// product still fits in an Int32, whose maximum is 2,147,483,647.
            /// </summary>
            DB_TABLE_MAX_RECORDS= 200000,
            DB_TABLE_MAX_ALLOWANCE  =50,
            DB_TABLE_SPLIT_MAX      =9999,

            CHL_MOVE_MATCH_MAX_LEN          =10,
            MAX_UPGRADE_COUNT               =10,
            MAX_CHLMOVE_COUNT               =128,

            CurrSigFig                      =6,

            /// <summary>
            /// This value is in GB.
            /// </summary>
            Min_Disk_Size_Free              =5 ,  // 5G

            /// <summary>
            /// DB_Max_Chl_Buf (16,000) is eight times DB_Min_Chl_Buf (2,000). A value clamped
            /// between the two stays within 2,000 to 16,000.
            /// </summary>
            DB_Max_Chl_Buf                  =16000,
            DB_Min_Chl_Buf                  =2000,

            /// <summary>
            /// 1,572,864 = 1.5 × 1024 × 1024, or 1.5 MiB. That is 25.6 times NetDwld_DataMaxLen
            /// (61,440).
            /// </summary>
            NetDwnMapMaxLen                 =1572864,

            User_ID_Len                     =32,
            User_NameAndGroup_Len           =32,
            User_Passworld_Len              =32,
            /// <summary>
            /// Constom_Exp_Len (1,024) is twice Expression_Max_Len (512), which appears further
            /// down.
            /// </summary>
            Constom_Exp_Len                 =1024,
            User_Remark_Len                 =200,
            User_Email_Len                  =32,
            /// <summary>
            /// DB_TableCache_Count 512 is the same number as MAX_CHLS_PER_DEV.
            /// </summary>
            DB_TableCache_Count             =512,
            DA_RealPointCount               =256,
            DA_ThreadWaitingTime            =5000,
            /// <summary>
            /// This is 61440 bytes.
            /// </summary>
            NetDwld_DataMaxLen              =60*1024,
            DA_Level                        =4,
            NeilBedLevel_JS                 =3,

            Backup_Dir_Len                  =128,
            Exprot_Dir_Len                  =128,
            Export_ShareDir_User_Len        =32,
            Export_ShareDir_Pwd_Len         =32,
            Alarm_Count                     =10,
            /// <summary>
            /// RTCount_Max 1,024 is eight times MAX_RTCOUNT_IN_MID_NET_PACK (128).
            /// </summary>
            RTCount_Max                     =1024,

            ExportMaxRecord                 =60000,
            BTS3MinRecord                   =1700,
            BTS9MinRecord                   =2048,
            Unit_SN_Len                     =16,
            LayerUnitCount                  =32,
            /// <summary>
            /// Barocde_Max_Len 64 is twice MAX_BARCODE_LEN 32. Both keep their spellings as
            /// written, so references have to match them exactly.
            /// </summary>
            Barocde_Max_Len                 =64,
            /// <summary>
            /// MaxEmailAddrLen 30 is two less than User_Email_Len 32. The two limits are not the
            /// same number.
            /// </summary>
            MaxEmailAddrLen                 =30,
            MaxCommCfgLen                   =8,
            MaxWeChatNameLen                =20,
            MaxStepExpCount                 =32,

            BusMsgName_Max_Len              =64,
            BusFilePath_Max_Len             =256,
            NameInfo_Max_Len                =32,
            Expression_Max_Len              =512,
            Unit_Name_Max_Len               =8,
            Short_Name_Max_Len              =8,
            /// <summary>
            /// The write limit for unit names (16) is twice the display limit Unit_Name_Max_Len
            /// (8). Both short-name limits stay at 8.
            /// </summary>
            Unit_Name_Write_Max_Len         =16,
            Short_Name_Write_Max_Len        =8,
            WriteMsg_Max_Len                =16,
            WriteFullMsg_Max_Len            =64
        }

        /// <summary>
        /// This is the whitelist of built-in variables that can be plotted. ToVarBuildInType and
        /// ToAxisType both filter through it.
        /// </summary>
        public static Common.VarBuildIn.Type[] AllConvertType9s = {VarBuildIn.Type.StepID,     VarBuildIn.Type.StepType,	VarBuildIn.Type.DFDataSerial,	 VarBuildIn.Type.FlowTimer,	    VarBuildIn.Type.Current,
                                                                        VarBuildIn.Type.Voltage,	    VarBuildIn.Type.Capacitance,	                     VarBuildIn.Type.Energy,	     VarBuildIn.Type.RtcTimer,	    VarBuildIn.Type.RunTimer,
                                                                        VarBuildIn.Type.CapSpecCC,	    VarBuildIn.Type.CapSpecDC,	                     VarBuildIn.Type.Power,	     VarBuildIn.Type.AuxVoltMax,	VarBuildIn.Type.AuxVoltMin,
                                                                        VarBuildIn.Type.AuxTempMax,	    VarBuildIn.Type.AuxTempMin,	                     VarBuildIn.Type.AuxVolt,	     VarBuildIn.Type.AuxTemp};

        /// <summary>
        /// Base units sit between 0 and 52. Each derived group puts its base unit in the high byte:
        /// Volt 1 gives 0x100 to 0x102, Curr 2 gives 0x200 to 0x203, up to Pressure 10 giving
        /// 0xA00. So (uint)u &gt;&gt; 8 yields the base for these groups; for example, Cap_mAh
        /// 0x501 &gt;&gt; 8 = 5 = Cap. No method here computes this. Every value is listed in
        /// switches, so a new code needs cases in Text, ToStr, ToUnitType, ToUnitUnitIndex and
        /// ToEnumUnitType.
        /// </summary>
        public enum UnitType : uint
        {
            // 基本单位
            Invld       = 0,

            /// <summary>
            /// Volt to Fading run 1 to 16 without gaps. After Max (17), HEX to R_Tip take 18 to 25,
            /// str16 to str64 jump to 32 to 34, and Canbus to CycleID take 47 to 50. A number cast
            /// from outside these ranges, such as 30, has no name.
            /// </summary>
            Volt        = 1,
            Curr        = 2,
            Time        = 3,
            Tempture    = 4,
            Cap         = 5,
            Eng         = 6,
            IR          = 7,
            Power       = 8,
            VoltC       = 9,
            Pressure    = 10,
            RateStatic  = 11,
            RateDynamic = 12,
            CellVolt    = 13,
            RSOC        = 14,
            ASOC        = 15,
            Fading      = 16,
            Max         = 17,   // 上界

            HEX         = 18,
            Min         = 19,
            OK_NO       = 20,
            K           = 21,
            PER         = 22,
            Int         = 23,
            Data        = 24,
            R_Tip       = 25,

            str16      = 32,
            str32      = 33,
            str64      = 34,

            /// <summary>
            /// OtherVar 48 and CycleEnd 49 are the end-condition codes aliased at the bottom of
            /// this enum. Only OtherVar has a case in ChangeCutoff; CycleEnd converts to Undefine
            /// there.
            /// </summary>
            Canbus      = 47,
            OtherVar    = 48,
            CycleEnd    = 49,

            CycleID     = 50,

            // 派生单位
            // 不显示
            None        = 0xFF,

            // 电压
            Volt_V      = 0x100,
            /// <summary>
            /// Volt_Auto and Curr_Auto close their groups. Text gives both the same adaptive label.
            /// ToStr gives only the quantity name, and ToUnitUnitIndex has no case for either.
            /// </summary>
            Volt_mV     = 0x101,
            Volt_Auto   = 0x102,

            // 电流
            Curr_mA     = 0x200,
            Curr_A      = 0x201,
            Curr_uA     = 0x202,
            Curr_Auto   = 0x203,

            // 时间
            Time_MicrS  = 0x300,
            Time_MillS  = 0x301,
            Time_S      = 0x302,
            Time_MS     = 0x303,
            Time_HMS    = 0x304,
            Time_HMSMillS   = 0x305,
            Time_HMSMillSMicrS  = 0x306,

            Time_YMD            = 0x307,
            Time_YMDHMS         = 0x308,
            Time_YMDHMSMillS    = 0x309,
            Time_YMDHMSMillSMicrS    = 0x30A,
            Time_MSMillS        = 0x30B,
            Time_SNS            = 0x30C,
            // 温度
            Tempture_C  = 0x400,
            Tempture_F  = 0x401,

            // 容量
            Cap_mAS     = 0x500,
            Cap_mAh     = 0x501,
            Cap_Ah      = 0x502,

            // 能量
            Eng_mWS     = 0x600,
            Eng_mWh     = 0x601,
            Eng_Wh      = 0x602,

            // 内阻
            IR_mOHM     = 0x700,
            IR_OHM      = 0x701,

            // 功率
            Power_mW    = 0x800,
            Power_W     = 0x801,

            // 压力
            Pressure_Pa = 0xA00,
            Pressure_kPa = 0xA01,

            // Names of the njob step compiler (endCond 48 = other variable, 49 = cycle count, 3 = time as s/ns)
            stUnit_Other = OtherVar, stUnit_CycleCnt = CycleEnd, stUnit_HTime = Time
        }

        /// <summary>
        /// Returns the resource label for each of the four real modes, and an empty string for
        /// Undefine, for Count and for any out-of-range cast. TextToPulseModes compares against the
        /// same resource properties, so these labels map back to their modes as long as the four
        /// resource strings differ from each other.
        /// </summary>
        public static string Text(PulseModes t)
        {
            // Starting from string.Empty means an unknown mode returns "" rather than null, so the
            // result can be concatenated or compared without a null check.
            string strTmp = string.Empty;

            switch (t)
            {
                case PulseModes.Curr:
                    {
                        strTmp = Common.Resource.Resource.curr;
                        break;
                    }
                case PulseModes.RateCurr:
                    {
                        strTmp = Common.Resource.Resource.RateCurr;
                        break;
                    }
                case PulseModes.DynamicCurr:
                    {
                        strTmp = Common.Resource.Resource.AutoCurr;
                        break;
                    }
                case PulseModes.Power:
                    {
                        strTmp = Common.Resource.Resource.pow;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return strTmp;
        }

        /// <summary>
        /// RateCurr and DynamicCurr both give Unit.type.Rate, so the result cannot tell the two
        /// rate modes apart; only the PulseModes value can. Undefine, Count and any other value
        /// keep undefine.
        /// </summary>
        public static Common.Unit.type GetUnitType(PulseModes t, bool bPrt = false)
        {
            // This stays the result for Undefine, for Count and for any cast number outside the
            // enum, because those reach the empty default branch.
            Common.Unit.type unitType = Common.Unit.type.undefine;

            switch (t)
            {
                case PulseModes.Curr:
                    {
                        unitType = Common.Unit.type.curr;
                        break;
                    }
                case PulseModes.RateCurr:
                    {
                        unitType = Common.Unit.type.Rate;
                        break;
                    }
                case PulseModes.DynamicCurr:
                    {
                        unitType = Common.Unit.type.Rate;
                        break;
                    }
                case PulseModes.Power:
                    {
                        // In protection mode (bPrt), a power pulse reports its unit as current,
                        // not power.
                        unitType = bPrt ? Common.Unit.type.curr : Common.Unit.type.pow;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return unitType;
        }
        /// <summary>
        /// Values are implicit: Undefine 0, Curr 1, RateCurr 2, DynamicCurr 3, Power 4 and Count 5,
        /// so Count is one past the last mode. Inserting a member renumbers every member after it,
        /// including any number already stored elsewhere.
        /// </summary>
        public enum PulseModes : int
        {
            Undefine    = 0,
            Curr,
            RateCurr,
            DynamicCurr,
            Power,

            Count,

        }

        /// <summary>
        /// Uses == on strings, which is an ordinal, case-sensitive comparison. A null or unmatched
        /// string passes through every branch and returns Undefine without logging. If two resource
        /// strings were equal, the earlier check would win.
        /// </summary>
        public static BTS.PulseModes TextToPulseModes(string str)
        {
            PulseModes btModes = PulseModes.Undefine;

            if (str == Common.Resource.Resource.curr)
            {
                btModes = BTS.PulseModes.Curr;
            }
            else if (str == Common.Resource.Resource.RateCurr)
            {
                btModes = BTS.PulseModes.RateCurr;
            }
            else if (str == Common.Resource.Resource.AutoCurr)
            {
                btModes = BTS.PulseModes.DynamicCurr;
            }
            else if (str == Common.Resource.Resource.pow)
            {
                btModes = BTS.PulseModes.Power;
            }

            return btModes;
        }

        /// <summary>
        /// This is the inverse of ToEnumUnitType(PulseModes): Curr and Curr, Power and Power,
        /// RateStatic and RateCurr, RateDynamic and DynamicCurr. A trip through both methods
        /// returns the starting value for these four pairs.
        /// </summary>
        public static PulseModes ToPulseModes(BTS.UnitType eUnitType)
        {
            PulseModes pulseMode = PulseModes.Undefine;

            try
            {
                switch (eUnitType)
                {
                    case BTS.UnitType.Curr:
                        {
                            pulseMode = PulseModes.Curr;
                            break;
                        }
                    case BTS.UnitType.Power:
                        {
                            pulseMode = PulseModes.Power;
                            break;
                        }
                    case BTS.UnitType.RateStatic:
                        {
                            pulseMode = PulseModes.RateCurr;
                            break;
                        }
                    case BTS.UnitType.RateDynamic:
                        {
                            pulseMode = PulseModes.DynamicCurr;
                            break;
                        }
                    default:
                        {
                            pulseMode = PulseModes.Undefine;
                            // Only the four base unit types convert. Derived units such as Curr_mA
                            // give Undefine and are logged.
                            Common.LogFile.LogErr("转换type异常: 无效单位类型" + "(0x" + string.Format("{0:X8}", (uint)eUnitType) + ")");
                            break;
                        }
                }
                // The switch on an enum cannot throw. The catch can only be reached from the
                // string formatting and logging in the default branch.
                return pulseMode;
            }
            catch(Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return pulseMode;
            }
        }

        /// <summary>
        /// Maps only to base UnitType codes, never to derived ones such as Curr_mA, so the result
        /// can be passed straight back into ToPulseModes. Undefine, Count and other values fall to
        /// the default, which logs and returns Invld.
        /// </summary>
        public static UnitType ToEnumUnitType(PulseModes pulseMode)
        {
            UnitType btUnitType = UnitType.Invld;

            try
            {
                switch (pulseMode)
                {
                    case PulseModes.Curr:
                        {
                            btUnitType = UnitType.Curr;
                            break;
                        }

                    case PulseModes.Power:
                        {
                            btUnitType = UnitType.Power;
                            break;
                        }

                    case PulseModes.RateCurr:
                        {
                            btUnitType = UnitType.RateStatic;
                            break;
                        }

                    case PulseModes.DynamicCurr:
                        {
                            btUnitType = UnitType.RateDynamic;
                            break;
                        }

                    default:
                        {
                            btUnitType = UnitType.Invld;
                            // The fallback logs Text(pulseMode), which is empty for Undefine and
                            // Count.
                            LogFile.LogErr(string.Format("err:{0}", Text(pulseMode)));
                            break;
                        }
                }

                return btUnitType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return btUnitType;
            }
        }

        /// <summary>
        /// DCR modes have only the current and static-rate labels. There is no dynamic-rate mode
        /// and no power mode, so this is a subset of the PulseModes labels and uses the same
        /// resource strings.
        /// </summary>
        public static string Text(DcrModes t)
        {
            string strTmp = string.Empty;

            switch (t)
            {
                case DcrModes.Curr:
                    {
                        strTmp = Common.Resource.Resource.curr;
                        break;
                    }
                case DcrModes.RateCurr:
                    {
                        strTmp = Common.Resource.Resource.RateCurr;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return strTmp;
        }

        /// <summary>
        /// Gives the same results as the PulseModes overload for Curr and RateCurr. There is no
        /// protection flag here because there is no power mode to redirect.
        /// </summary>
        public static Common.Unit.type  GetUnitType(DcrModes t)
        {
            Common.Unit.type unitType = Common.Unit.type.undefine;

            switch (t)
            {
                case DcrModes.Curr:
                    {
                        unitType = Common.Unit.type.curr;
                        break;
                    }
                case DcrModes.RateCurr:
                    {
                        unitType = Common.Unit.type.Rate;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return unitType;
        }

        /// <summary>
        /// Undefine 0, Curr 1, RateCurr 2 and Count 3. Curr and RateCurr have the same numbers as
        /// in PulseModes, so an int taken from one enum names the same mode in the other for these
        /// two members.
        /// </summary>
        public enum DcrModes : int
        {
            Undefine    = 0,
            Curr,
            RateCurr,

            Count,

            Unknown = Undefine, NR = Count,     // bounds of the mode list (Unknown, NR)
        }

        /// <summary>
        /// The else-if chain tests curr first, so at most one assignment runs. Null or unknown text
        /// returns Undefine without logging.
        /// </summary>
        public static DcrModes TextToDcrModes(string str)
        {
            DcrModes btModes            = DcrModes.Undefine;

            if (str == Common.Resource.Resource.curr)
            {
                btModes = BTS.DcrModes.Curr;
            }
            else if (str == Common.Resource.Resource.RateCurr)
            {
                btModes = BTS.DcrModes.RateCurr;
            }

            return btModes;
        }

        /// <summary>
        /// Because Volt is an alias of Curr, Text(SimModes.Volt) returns the current label, and
        /// TempMax, an alias of Count, returns an empty string.
        /// </summary>
        public static string Text(SimModes t)
        {
            string strTmp = string.Empty;

            switch(t)
            {
                case SimModes.Curr:
                    {
                        strTmp = Common.Resource.Resource.curr;
                        break;
                    }
                case SimModes.Power:
                    {
                        strTmp = Common.Resource.Resource.pow;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return strTmp;
        }

        /// <summary>
        /// Power always maps to pow here. This overload has no protection flag, unlike the
        /// PulseModes one.
        /// </summary>
        public static Common.Unit.type GetUnitType(SimModes t)
        {
            Common.Unit.type type = Common.Unit.type.undefine;

            switch (t)
            {
                case SimModes.Curr:
                    {
                        type = Common.Unit.type.curr;
                        break;
                    }
                case SimModes.Power:
                    {
                        type = Common.Unit.type.pow;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return type;
        }

        /// <summary>
        /// Undefine 0, Curr 1, Power 2 and Count 3. Power is 2 here but 4 in PulseModes, so a
        /// SimModes value cannot be cast to PulseModes or back.
        /// </summary>
        public enum SimModes : int
        {
            Undefine    = 0,
            Curr,
            Power,

            Count,
            // The mode list runs from Volt up to TempMax: the modes that Text() names (Curr, Power)
            Volt = Curr, TempMax = Count,
        }

        /// <summary>
        /// Null or unknown text matches neither test and returns Undefine.
        /// </summary>
        public static SimModes TextToSimModes(string str)
        {
            SimModes btModes = SimModes.Undefine;

            if (str == Common.Resource.Resource.curr)
            {
                btModes = SimModes.Curr;
            }
            // Two separate ifs are used because curr and pow are different resource strings, so at
            // most one can match.
            if (str == Common.Resource.Resource.pow)
            {
                btModes = SimModes.Power;
            }

            return btModes;
        }

        /// <summary>
        /// The four masked parts land in four different bytes, so the + operators give the same
        /// result as a bitwise OR and can never carry into a neighbouring byte.
        /// </summary>
        public static UInt32 ChangeNuid(UInt32 nNuid)
        {
            // This reverses the byte order of the 32-bit value. For example, 0x11223344 becomes
            // 0x44332211. Applying it twice gives back the input.
            return ((nNuid & 0xFF) << 24) + ((nNuid & 0xFF00) << 8) + ((nNuid & 0xFF0000) >> 8) + ((nNuid & 0xFF000000) >> 24);
        }

        public static bool IsNumber(string strNumber)
        {
            // Null and empty both return false before Trim. A string of only spaces reaches the
            // regex as empty and also fails.
            if (null == strNumber || 0 == strNumber.Length)
            {
                return false;
            }
            strNumber = strNumber.Trim();

            // This accepts "12", "12." and "12.5". It rejects ".5", "-1" and empty input, so
            // negatives need IsMinusNumber.
            string RegPattern = @"^[0-9]+[0-9]*[.]?[0-9]*$";

            return System.Text.RegularExpressions.Regex.IsMatch(strNumber, RegPattern);
        }

        public static bool IsMinusNumber(string strNumber)
        {
            if (null == strNumber || 0 == strNumber.Length)
            {
                return false;
            }
            strNumber = strNumber.Trim();

            // This allows one leading minus. Digits must follow a decimal point, so "12." is
            // rejected here, although IsNumber accepts it.
            string RegPattern = @"^\-?[0-9]+(\.[0-9]+)?$";

            return System.Text.RegularExpressions.Regex.IsMatch(strNumber, RegPattern);
        }

        public static bool IsIntegerNum(string strNumber)
        {
            if (null == strNumber || 0 == strNumber.Length)
            {
                return false;
            }
            strNumber = strNumber.Trim();
            string RegPattern = @"^([0-9]{1,})$";

            return System.Text.RegularExpressions.Regex.IsMatch(strNumber, RegPattern);
        }

        public static bool IsHexNum2Len(string strNumber)
        {
            if (null == strNumber || 0 == strNumber.Length)
            {
                return false;
            }
            strNumber = strNumber.Trim();
            // The pattern is not anchored. It is true if any word in the string starts with two
            // hex digits, so "zz AB" passes and the length is not limited to 2.
            string RegPattern = @"\b[\da-fA-F]{2}";

            return System.Text.RegularExpressions.Regex.IsMatch(strNumber, RegPattern);
        }

        public static bool IsHexNumNonLen(string strNumber)
        {
            if (null == strNumber || 0 == strNumber.Length )
            {
                return false;
            }
            strNumber = strNumber.Trim();
            // This is true as soon as any word starts with a hex digit. The rest of the string is
            // not checked.
            string RegPattern = @"\b[\da-fA-F]";

            return System.Text.RegularExpressions.Regex.IsMatch(strNumber, RegPattern);
        }

        public static DateTime MicroSecondsToDateTime(UInt64 u64MicroSeconds)
        {
            // Input is microseconds since 1970-01-01. The whole seconds and the sub-second
            // remainder are added separately.
            UInt64 u64Seconds = u64MicroSeconds / 1000000;
            UInt64 u64Cent = u64MicroSeconds % 1000000;
            DateTime dtTmp = new DateTime(1970, 1, 1, 0, 0, 0);
            dtTmp = dtTmp.AddSeconds(u64Seconds);
            // One microsecond is 10 ticks. For example, 1,500,000 µs gives 1 s plus 5,000,000
            // ticks.
            dtTmp = dtTmp.AddTicks((long)u64Cent * 10);
            // A fixed +8 h offset is applied instead of the local time zone. For example,
            // 1,500,000 µs gives 1970-01-01 08:00:01.5. The DateTime Kind stays Unspecified.
            dtTmp = dtTmp.AddHours(8);
            return dtTmp;

        }

        /// <summary>
        /// BTS转换界面截止条件为为Common.Can使用的类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static CutoffValueItem.Type ChangeCutoff(UnitType t)
        {
            switch (t)
            {
                case UnitType.Volt: return CutoffValueItem.Type.Volt;
                case UnitType.Curr: return CutoffValueItem.Type.Curr;
                case UnitType.Time: return CutoffValueItem.Type.Time;
                case UnitType.Cap: return CutoffValueItem.Type.Cap;
                case UnitType.Eng: return CutoffValueItem.Type.Eng;
                case UnitType.IR: return CutoffValueItem.Type.IR;
                case UnitType.Power: return CutoffValueItem.Type.Pow;
                case UnitType.RSOC: return CutoffValueItem.Type.RSOC;
                case UnitType.ASOC: return CutoffValueItem.Type.ASOC;
                case UnitType.Fading: return CutoffValueItem.Type.CapDecayRate;
                case UnitType.Tempture: return CutoffValueItem.Type.Temp;
                case UnitType.RateStatic: return CutoffValueItem.Type.RateCurr;
                case UnitType.RateDynamic: return CutoffValueItem.Type.AutoCurr;
                case UnitType.OtherVar: return CutoffValueItem.Type.OtherVar;
                default: return CutoffValueItem.Type.Undefine;
            }
        }

        /// <summary>
        /// Common.Can使用的类型转换BTS截止条件界面单位为BTS截止条件界面单位
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static UnitType ChangeCutoff(CutoffValueItem.Type t)
        {
            switch (t)
            {
                case CutoffValueItem.Type.Volt: return UnitType.Volt;
                case CutoffValueItem.Type.Curr: return UnitType.Curr;
                case CutoffValueItem.Type.Time: return UnitType.Time;
                case CutoffValueItem.Type.Cap: return UnitType.Cap;
                case CutoffValueItem.Type.Eng: return UnitType.Eng;
                case CutoffValueItem.Type.IR: return UnitType.IR;
                case CutoffValueItem.Type.Pow: return UnitType.Power;
                case CutoffValueItem.Type.RSOC: return UnitType.RSOC;
                case CutoffValueItem.Type.ASOC: return UnitType.ASOC;
                case CutoffValueItem.Type.CapDecayRate: return UnitType.Fading;
                case CutoffValueItem.Type.Temp: return UnitType.Tempture;
                case CutoffValueItem.Type.RateCurr: return UnitType.RateStatic;
                case CutoffValueItem.Type.AutoCurr: return UnitType.RateDynamic;
                case CutoffValueItem.Type.OtherVar: return UnitType.OtherVar;
                default: return UnitType.Invld;
            }
        }

        /// <summary>
        /// BTS转换界面截止条件比较结果Common.Can使用的类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static CompareBase.compareType ChangeOperator(EnumCndStep_Operator t)
        {
            switch (t)
            {
                case EnumCndStep_Operator.CMP_EQUEL: return CompareBase.compareType.equal;
                case EnumCndStep_Operator.CMP_NOT_EQUEL: return CompareBase.compareType.unequal;
                case EnumCndStep_Operator.CMP_LARGE: return CompareBase.compareType.greater;
                case EnumCndStep_Operator.CMP_LARGE_EQUEL: return CompareBase.compareType.greaterOrEqual;
                case EnumCndStep_Operator.CMP_LESS: return CompareBase.compareType.less;
                case EnumCndStep_Operator.CMP_LESS_EQUEL: return CompareBase.compareType.lessOrEqual;
                default: return CompareBase.compareType.undefine;
            }
        }

        /// <summary>
        /// Common.Can使用的比较运算符转BTS界面使用的类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static EnumCndStep_Operator ChangeOperator(CompareBase.compareType t)
        {
            switch (t)
            {
                case CompareBase.compareType.equal: return EnumCndStep_Operator.CMP_EQUEL;
                case CompareBase.compareType.unequal: return EnumCndStep_Operator.CMP_NOT_EQUEL;
                case CompareBase.compareType.greater: return EnumCndStep_Operator.CMP_LARGE;
                case CompareBase.compareType.greaterOrEqual: return EnumCndStep_Operator.CMP_LARGE_EQUEL;
                case CompareBase.compareType.less: return EnumCndStep_Operator.CMP_LESS;
                case CompareBase.compareType.lessOrEqual: return EnumCndStep_Operator.CMP_LESS_EQUEL;
                default: return EnumCndStep_Operator.CMP_Invld;
            }
        }

        /// <summary>
        /// BTS转换界面截止条件要求的跳转表示
        /// </summary>
        /// <param name="action"></param>
        /// <param name="jumpType"></param>
        /// <param name="nJumpLine"></param>
        public static void ChangeJumpLine(ref CutoffValueItem.Action action, TagCondActType jumpType, UInt32 nJumpLine)
        {
            switch (jumpType)
            {
                // NOP is not kept: it comes back as Undefine. Undefine then maps back to NOP only
                // when its value is 0xFF01 or above.
                case TagCondActType.ENUM_COND_ACT_NOP:                          //工步条件表中走到这里条件成立或者出错需要转换为冲突结果，当保护处理
                {
                        action = CutoffValueItem.Action.Undefine;
                    return;
                }
                case TagCondActType.ENUM_COND_ACT_NEXT_STEP:
                {
                        action = CutoffValueItem.Action.NextStep;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_PROTECT:
                {
                        action = CutoffValueItem.Action.Protect;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_STOP:
                {
                        action = CutoffValueItem.Action.Stop;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_SUSPEND:
                {
                        action = CutoffValueItem.Action.Pause;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_COMPLETE:
                {
                        action = CutoffValueItem.Action.Finish;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_GET_CAP:
                {
                        action = CutoffValueItem.Action.NominalCap;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_AND:
                {
                        action = CutoffValueItem.Action.And;
                        return;
                }

                case TagCondActType.ENUM_COND_ACT_JUMP:
                {
                        // For jumps, the action value itself carries the target step number. This
                        // is the reverse of the 0xFF01 check in the other overload.
                        action = (CutoffValueItem.Action)nJumpLine;
                        return;
                }

                default:
                {
                        action = CutoffValueItem.Action.Undefine;
                        return;
                }
            }
        }

        /// <summary>
        /// Common.can使用的跳转转换为BTS截止条件界面要求的使用
        /// </summary>
        /// <param name="action"></param>
        /// <param name="jumpType"></param>
        /// <param name="nJumpLine"></param>
        public static void ChangeJumpLine(CutoffValueItem.Action action, ref TagCondActType jumpType, ref UInt32 nJumpLine)
        {
            switch (action)
            {
                case CutoffValueItem.Action.NextStep:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_NEXT_STEP;
                        return;
                }

                case CutoffValueItem.Action.Protect:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_PROTECT;
                        return;
                }

                case CutoffValueItem.Action.Stop:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_STOP;
                        return;
                }

                case CutoffValueItem.Action.Pause:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_SUSPEND;
                        return;
                }

                case CutoffValueItem.Action.Finish:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_COMPLETE;
                        return;
                }

                case CutoffValueItem.Action.NominalCap:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_GET_CAP;
                        return;
                }

                case CutoffValueItem.Action.And:
                {
                        jumpType = TagCondActType.ENUM_COND_ACT_AND;
                        return;
                }
                default:
                {
                        // The named actions are matched first, so only other values reach this
                        // check. Values below 0xFF01 are treated as a target step number, and
                        // anything else becomes NOP.
                        if (((int)action) < 0xff01)
                        {
                            jumpType = TagCondActType.ENUM_COND_ACT_JUMP;
                            nJumpLine = (UInt32)action;
                        }
                        else
                        {
                            jumpType = TagCondActType.ENUM_COND_ACT_NOP;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// BTS兼容类型Common.can类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static StepType.type ChangeStepType(EnumStepType t)
        {
            switch (t)
            {
                case EnumStepType.stChgCurr: { return StepType.type.cc_chg; }
                case EnumStepType.stDChgCurr: { return StepType.type.cc_dchg; }
                case EnumStepType.stChgVolt: { return StepType.type.cv_chg; }
                case EnumStepType.stRest: { return StepType.type.rest; }
                case EnumStepType.stCycle: { return StepType.type.cycle; }
                case EnumStepType.stStop: { return StepType.type.end; }
                case EnumStepType.stChgCurrVolt: { return StepType.type.cccv_chg; }
                case EnumStepType.stDChgPower: { return StepType.type.cp_dchg; }
                case EnumStepType.stChgPower: { return StepType.type.cp_chg; }
                case EnumStepType.stDChgRes: { return StepType.type.cr_dchg; }
                case EnumStepType.stChgRes: { return StepType.type.cr_chg; }
                case EnumStepType.stMeasureRes: { return StepType.type.ir; }
                case EnumStepType.stPause: { return StepType.type.pause; }
                case EnumStepType.stPulse: { return StepType.type.pulse; }
                case EnumStepType.stSim: { return StepType.type.sim; }
                case EnumStepType.stPCCCV: { return StepType.type.pcccv_chg; }
                case EnumStepType.stDChgVolt: { return StepType.type.cv_dchg; }
                case EnumStepType.stDChgCurrVolt: { return StepType.type.cccv_dchg; }
                case EnumStepType.stChgPowerVolt: { return StepType.type.cpcv_chg; }
                case EnumStepType.stDChgPowerVolt: { return StepType.type.cpcv_dchg; }
                case EnumStepType.stUndefined:
                {
                    return StepType.type.undefine;
                }

                default:
                {
                    Common.LogFile.LogErr(string.Format("暂不支持的工步类型:{0}", t));
                    return StepType.type.undefine;
                }

            }
        }

        /// <summary>
        /// Common.can类型转换BTS兼容类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static EnumStepType    ChangeStepType(StepType.type t)
        {
            switch (t)
            {
                case StepType.type.cc_chg:      return EnumStepType.stChgCurr;
                case StepType.type.cc_dchg:     return EnumStepType.stDChgCurr;
                case StepType.type.cv_chg:      return EnumStepType.stChgVolt;
                case StepType.type.rest:        return EnumStepType.stRest;
                case StepType.type.cycle:       return EnumStepType.stCycle;
                case StepType.type.end:         return EnumStepType.stStop;
                case StepType.type.cccv_chg:    return EnumStepType.stChgCurrVolt;
                case StepType.type.cp_dchg:     return EnumStepType.stDChgPower;
                case StepType.type.cp_chg:      return EnumStepType.stChgPower;
                case StepType.type.cr_dchg:     return EnumStepType.stDChgRes;
                case StepType.type.cr_chg:      return EnumStepType.stChgRes;
                case StepType.type.ir:          return EnumStepType.stMeasureRes;
                case StepType.type.pause:       return EnumStepType.stPause;
                case StepType.type.pulse:       return EnumStepType.stPulse;
                case StepType.type.sim:         return EnumStepType.stSim;
                case StepType.type.pcccv_chg:   return EnumStepType.stPCCCV;
                case StepType.type.cv_dchg:     return EnumStepType.stDChgVolt;
                case StepType.type.cccv_dchg:   return EnumStepType.stDChgCurrVolt;
                case StepType.type.cpcv_chg:    return EnumStepType.stChgPowerVolt;
                case StepType.type.cpcv_dchg:   return EnumStepType.stDChgPowerVolt;
                default:
                {
                    Common.LogFile.LogErr(string.Format("暂不支持的工步类型:{0}", t));
                    return EnumStepType.stUndefined;
                }
            }
        }

        #region 转换为字符串

        public static string Text(EnumConstomFun eFun)
        {
            string strResult = "";
            switch (eFun)
            {
                case BTS.EnumConstomFun.eFun_IF: { strResult = "IF"; break; }
                case BTS.EnumConstomFun.eFun_Max: { strResult = "MAX"; break; }
                case BTS.EnumConstomFun.eFun_Min: { strResult = "MIN"; break; }
                case BTS.EnumConstomFun.eFun_Avg: { strResult = "AVG"; break; }
                case BTS.EnumConstomFun.eFun_Abs: { strResult = "ABS"; break; }
                case BTS.EnumConstomFun.eFun_Ptr: { strResult = "ptr"; break; }
                case BTS.EnumConstomFun.eFun_Ceil: { strResult = "CEIL"; break; }
                case BTS.EnumConstomFun.eFun_Cos: { strResult = "COS"; break; }
                case BTS.EnumConstomFun.eFun_Cotan: { strResult = "COTAN"; break; }
                case BTS.EnumConstomFun.eFun_Exp: { strResult = "EXP"; break; }
                case BTS.EnumConstomFun.eFun_Floor: { strResult = "FLOOR"; break; }
                case BTS.EnumConstomFun.eFun_Frac: { strResult = "FRAC"; break; }
                case BTS.EnumConstomFun.eFun_Ln: { strResult = "LN"; break; }
                case BTS.EnumConstomFun.eFun_Log: { strResult = "LOG"; break; }
                case BTS.EnumConstomFun.eFun_Notbw: { strResult = "NOTBW"; break; }
                case BTS.EnumConstomFun.eFun_Random: { strResult = "RANDOM"; break; }
                case BTS.EnumConstomFun.eFun_Rnd: { strResult = "RND"; break; }
                case BTS.EnumConstomFun.eFun_Sin: { strResult = "SIN"; break; }
                case BTS.EnumConstomFun.eFun_Sinh: { strResult = "SINH"; break; }
                case BTS.EnumConstomFun.eFun_Sqr: { strResult = "SQR"; break; }
                case BTS.EnumConstomFun.eFun_Sqrt: { strResult = "SQRT"; break; }
                case BTS.EnumConstomFun.eFun_Tan: { strResult = "TAN"; break; }
                case BTS.EnumConstomFun.eFun_Trunc: { strResult = "TRUNC"; break; }
                case BTS.EnumConstomFun.eFun_Andbw: { strResult = "ANDBW"; break; }
                case BTS.EnumConstomFun.eFun_Intpow: { strResult = "INTPOW"; break; }
                case BTS.EnumConstomFun.eFun_Logn: { strResult = "LOGN"; break; }
                case BTS.EnumConstomFun.eFun_Mod: { strResult = "MOD"; break; }
                case BTS.EnumConstomFun.eFun_Orbw: { strResult = "ORBW"; break; }
                case BTS.EnumConstomFun.eFun_Pow: { strResult = "POW"; break; }
            }
            return strResult;
        }

        public static string TextMode(EnumConstomFun eFun)
        {
            string strResult = "";
            switch (eFun)
            {
                case BTS.EnumConstomFun.eFun_IF: { strResult = "IF(,,)"; break; }
                case BTS.EnumConstomFun.eFun_Max: { strResult = "MAX(,)"; break; }
                case BTS.EnumConstomFun.eFun_Min: { strResult = "MIN(,)"; break; }
                case BTS.EnumConstomFun.eFun_Avg: { strResult = "AVG()"; break; }
                case BTS.EnumConstomFun.eFun_Abs: { strResult = "ABS()"; break; }
                case BTS.EnumConstomFun.eFun_Ptr: { strResult = "ptr[]"; break; }
                case BTS.EnumConstomFun.eFun_Ceil: { strResult = "CEIL()"; break; }
                case BTS.EnumConstomFun.eFun_Cos: { strResult = "COS()"; break; }
                case BTS.EnumConstomFun.eFun_Cotan: { strResult = "COTAN()"; break; }
                case BTS.EnumConstomFun.eFun_Exp: { strResult = "EXP()"; break; }
                case BTS.EnumConstomFun.eFun_Floor: { strResult = "FLOOR()"; break; }
                case BTS.EnumConstomFun.eFun_Frac: { strResult = "FRAC()"; break; }
                case BTS.EnumConstomFun.eFun_Ln: { strResult = "LN()"; break; }
                case BTS.EnumConstomFun.eFun_Log: { strResult = "LOG()"; break; }
                case BTS.EnumConstomFun.eFun_Notbw: { strResult = "NOTBW()"; break; }
                case BTS.EnumConstomFun.eFun_Random: { strResult = "RANDOM()"; break; }
                case BTS.EnumConstomFun.eFun_Rnd: { strResult = "RND()"; break; }
                case BTS.EnumConstomFun.eFun_Sin: { strResult = "SIN()"; break; }
                case BTS.EnumConstomFun.eFun_Sinh: { strResult = "SINH()"; break; }
                case BTS.EnumConstomFun.eFun_Sqr: { strResult = "SQR()"; break; }
                case BTS.EnumConstomFun.eFun_Sqrt: { strResult = "SQRT()"; break; }
                case BTS.EnumConstomFun.eFun_Tan: { strResult = "TAN()"; break; }
                case BTS.EnumConstomFun.eFun_Trunc: { strResult = "TRUNC()"; break; }
                case BTS.EnumConstomFun.eFun_Andbw: { strResult = "ANDBW(,)"; break; }
                case BTS.EnumConstomFun.eFun_Intpow: { strResult = "INTPOW(,)"; break; }
                case BTS.EnumConstomFun.eFun_Logn: { strResult = "LOGN(,)"; break; }
                case BTS.EnumConstomFun.eFun_Mod: { strResult = "MOD"; break; }
                case BTS.EnumConstomFun.eFun_Orbw: { strResult = "ORBW(,)"; break; }
                case BTS.EnumConstomFun.eFun_Pow: { strResult = "POW(,)"; break; }
            }
            return strResult;
        }

        public static EnumConstomFun StrToEnumConstomFun(string strTxt)
        {
            EnumConstomFun enmFun = EnumConstomFun.eFun_Invalid;
            switch (strTxt)
            {
                case "IF": { enmFun = EnumConstomFun.eFun_IF; break; }
                case "MAX": { enmFun = EnumConstomFun.eFun_Max; break; }
                case "MIN": { enmFun = EnumConstomFun.eFun_Min; break; }
                case "AVG": { enmFun = EnumConstomFun.eFun_Avg; break; }
                case "ABS": { enmFun = EnumConstomFun.eFun_Abs; break; }
                case "ptr": { enmFun = EnumConstomFun.eFun_Ptr; break; }
                case "CEIL": { enmFun = EnumConstomFun.eFun_Ceil; break; }
                case "COS": { enmFun = EnumConstomFun.eFun_Cos; break; }
                case "COTAN": { enmFun = EnumConstomFun.eFun_Cotan; break; }
                case "EXP": { enmFun = EnumConstomFun.eFun_Exp; break; }
                case "FLOOR": { enmFun = EnumConstomFun.eFun_Floor; break; }
                case "FRAC": { enmFun = EnumConstomFun.eFun_Frac; break; }
                case "LN": { enmFun = EnumConstomFun.eFun_Ln; break; }
                case "LOG": { enmFun = EnumConstomFun.eFun_Log; break; }
                case "NOTBW": { enmFun = EnumConstomFun.eFun_Notbw; break; }
                case "RANDOM": { enmFun = EnumConstomFun.eFun_Random; break; }
                case "RND": { enmFun = EnumConstomFun.eFun_Rnd; break; }
                case "SIN": { enmFun = EnumConstomFun.eFun_Sin; break; }
                case "SINH": { enmFun = EnumConstomFun.eFun_Sinh; break; }
                case "SQR": { enmFun = EnumConstomFun.eFun_Sqr; break; }
                case "SQRT": { enmFun = EnumConstomFun.eFun_Sqrt; break; }
                case "TAN": { enmFun = EnumConstomFun.eFun_Tan; break; }
                case "TRUNC": { enmFun = EnumConstomFun.eFun_Trunc; break; }
                case "ANDBW": { enmFun = EnumConstomFun.eFun_Andbw; break; }
                case "INTPOW": { enmFun = EnumConstomFun.eFun_Intpow; break; }
                case "LOGN": { enmFun = EnumConstomFun.eFun_Logn; break; }
                case "MOD": { enmFun = EnumConstomFun.eFun_Mod; break; }
                case "ORBW": { enmFun = EnumConstomFun.eFun_Orbw; break; }
                case "POW": { enmFun = EnumConstomFun.eFun_Pow; break; }
            }
            return enmFun;
        }

        public static string Text(UnitType eUnitType)
        {
            string strResult = "";
            switch (eUnitType)
            {
                // Max is a bound, not a real unit, so it shows no text.
                case BTS.UnitType.Max: { strResult = ""; break; }
                case BTS.UnitType.Time: { strResult = "μs"; break; }
                case BTS.UnitType.Time_MicrS: { strResult = "μs"; break; }
                case BTS.UnitType.Time_MillS: { strResult = "ms"; break; }
                case BTS.UnitType.Time_S: { strResult = "s"; break; }
                case BTS.UnitType.Time_MS: { strResult = "M:S"; break; }
                case BTS.UnitType.Time_HMS: { strResult = "H:M:S"; break; }
                case BTS.UnitType.Time_HMSMillS: { strResult = "H:M:S.mS"; break; }
                case BTS.UnitType.Time_HMSMillSMicrS: { strResult = "H:M:S:mS:μs"; break; }
                case BTS.UnitType.Time_YMD: { strResult = "Y-M-D"; break; }
                case BTS.UnitType.Time_YMDHMS: { strResult = "Y-M-D H:M:S"; break; }
                case BTS.UnitType.Time_YMDHMSMillS: { strResult = "Y-M-D H:M:S:mS"; break; }
                case BTS.UnitType.Time_YMDHMSMillSMicrS: { strResult = "Y-M-D H:M:S:mS:μs"; break; }
                case BTS.UnitType.Time_SNS: { strResult = "s:Ns"; break; }
                case BTS.UnitType.Volt: { strResult = "V"; break; }
                case BTS.UnitType.None: { strResult = "None"; break; }
                case BTS.UnitType.Volt_V: { strResult = "V"; break; }
                case BTS.UnitType.Volt_mV: { strResult = "mV"; break; }
                case BTS.UnitType.Curr: { strResult = "mA"; break; }
                case BTS.UnitType.Curr_mA: { strResult = "mA"; break; }
                case BTS.UnitType.Curr_A: { strResult = "A"; break; }
                case BTS.UnitType.Curr_uA: { strResult = "μA"; break; }
                case BTS.UnitType.IR: { strResult = "mΩ"; break; }
                case BTS.UnitType.IR_mOHM: { strResult = "mΩ"; break; }
                case BTS.UnitType.IR_OHM: { strResult = "Ω"; break; }
                case BTS.UnitType.Cap: { strResult = "mAS"; break; }
                case BTS.UnitType.Cap_mAS: { strResult = "mAS"; break; }
                case BTS.UnitType.Cap_mAh: { strResult = "mAh"; break; }
                case BTS.UnitType.Cap_Ah: { strResult = "Ah"; break; }
                case BTS.UnitType.Eng: { strResult = "mWS"; break; }
                case BTS.UnitType.Eng_mWS: { strResult = "mWS"; break; }
                case BTS.UnitType.Eng_mWh: { strResult = "mWh"; break; }
                case BTS.UnitType.Eng_Wh: { strResult = "Wh"; break; }
                case BTS.UnitType.Power: { strResult = "mW"; break; }
                case BTS.UnitType.Power_mW: { strResult = "mW"; break; }
                case BTS.UnitType.Power_W: { strResult = "W"; break; }
                case BTS.UnitType.Tempture: { strResult = "℃"; break; }
                case BTS.UnitType.Tempture_C: { strResult = "℃"; break; }
                case BTS.UnitType.Tempture_F: { strResult = "℉"; break; }
                case BTS.UnitType.Pressure: { strResult = "Pa"; break; }
                case BTS.UnitType.Pressure_Pa: { strResult = "Pa"; break; }
                case BTS.UnitType.Pressure_kPa: { strResult = "kPa"; break; }
                case BTS.UnitType.VoltC: { strResult = "V"; break; }
                case BTS.UnitType.RateStatic: { strResult = "C"; break; }
                case BTS.UnitType.RateDynamic: { strResult = "C"; break; }
                case BTS.UnitType.Curr_Auto: { strResult = "自适应"; break; }
                case BTS.UnitType.Volt_Auto: { strResult = "自适应"; break; }
                case BTS.UnitType.RSOC: { strResult = "%"; break; }
                case BTS.UnitType.ASOC: { strResult = "%"; break; }
                case BTS.UnitType.CellVolt: { strResult = "V"; break; }
                case BTS.UnitType.Fading: { strResult = "%"; break; }
                case BTS.UnitType.HEX: { strResult = "HEX"; break; }
                case BTS.UnitType.Min: { strResult = "Min"; break; }
                case BTS.UnitType.OK_NO: { strResult = "OK/NO"; break; }
                case BTS.UnitType.K: { strResult = "K"; break; }
                case BTS.UnitType.PER: { strResult = "%"; break; }
                case BTS.UnitType.Int: { strResult = "Integer"; break; }
                case BTS.UnitType.Data: { strResult = "Data"; break; }
                case BTS.UnitType.R_Tip: { strResult = "→"; break; }
                case BTS.UnitType.Canbus: { strResult = ""; break; }
                case BTS.UnitType.OtherVar: { strResult = ""; break; }
                case BTS.UnitType.CycleEnd: { strResult = ""; break; }
                case BTS.UnitType.CycleID: { strResult = ""; break; }
                default:
                    {
                        // Unknown values show their raw number as 8 hex digits. For example,
                        // 0x1234 is shown as "(0x00001234)".
                        strResult = "无效单位类型" + "(0x" + string.Format("{0:X8}", (uint)eUnitType) + ")";
                        break;
                    }
            }
            return strResult;
        }

        public enum EnumeInterMediateVarType : byte
        {
            eVarType_Var1       = 0,
            eVarType_Var2       = 1,
            eVarType_Var3       = 2,
            eVarType_Var4       = 3,
            eVarType_Var5       = 4,
            eVarType_Var6       = 5,
            eVarType_Var7       = 6,
            eVarType_Var8       = 7,

            eVarType_Var9       = 8,
            eVarType_Var10      = 9,
            eVarType_Var11      = 10,
            eVarType_Var12      = 11,
            eVarType_Var13      = 12,
            eVarType_Var14      = 13,
            eVarType_Var15      = 14,
            eVarType_Var16      = 15,

            eVarType_Var17      = 16,
            eVarType_Var18      = 17,
            eVarType_Var19      = 18,
            eVarType_Var20      = 19,
            eVarType_Var21      = 20,
            eVarType_Var22      = 21,
            eVarType_Var23      = 22,
            eVarType_Var24      = 23,

            eVarType_Var25      = 24,
            eVarType_Var26      = 25,
            eVarType_Var27      = 26,
            eVarType_Var28      = 27,
            eVarType_Var29      = 28,
            eVarType_Var30      = 29,
            eVarType_Var31      = 30,
            eVarType_Var32      = 31,

            eVarType_Var33      = 32,
            eVarType_Var34      = 33,
            eVarType_Var35      = 34,
            eVarType_Var36      = 35,
            eVarType_Var37      = 36,
            eVarType_Var38      = 37,
            eVarType_Var39      = 38,
            eVarType_Var40      = 39,

            eVarType_Var41      = 40,
            eVarType_Var42      = 41,
            eVarType_Var43      = 42,
            eVarType_Var44      = 43,
            eVarType_Var45      = 44,
            eVarType_Var46      = 45,
            eVarType_Var47      = 46,
            eVarType_Var48      = 47,

            eVarType_Var49      = 48,
            eVarType_Var50      = 49,
            eVarType_Var51      = 50,
            eVarType_Var52      = 51,
            eVarType_Var53      = 52,
            eVarType_Var54      = 53,
            eVarType_Var55      = 54,
            eVarType_Var56      = 55,

            eVarType_Var57      = 56 ,
            eVarType_Var58      = 57 ,
            eVarType_Var59      = 58 ,
            eVarType_Var60      = 59 ,
            eVarType_Var61      = 60 ,
            eVarType_Var62      = 61 ,
            eVarType_Var63      = 62 ,
            eVarType_Var64      = 63 ,
            /// <summary>
            /// 64 variables numbered 0 to 63, so this count is 64.
            /// </summary>
            eVarInterMediate_Count,
            // The same 64 slots under the names of the njob compiler (SetInterMediateVarID)
            eInterMediate_RealTime_ms = eVarType_Var1, eInterMediate_Rising_ms = eVarType_Var2, eInterMediate_Falling_ms = eVarType_Var3, eInterMediate_High_ms = eVarType_Var4,
            eInterMediate_Low_ms = eVarType_Var5, eInterMediate_Current_mA = eVarType_Var6, eInterMediate_Volatge_mV = eVarType_Var7, eInterMediate_CAN0Status = eVarType_Var8,
            eInterMediate_CAN1Status = eVarType_Var9, eInterMediate_CAN2Status = eVarType_Var10, eInterMediate_CAN3Status = eVarType_Var11, eInterMediate_CAN4Status = eVarType_Var12,
            eInterMediate_CAN5Status = eVarType_Var13, eInterMediate_CAN6Status = eVarType_Var14, eInterMediate_CAN7Status = eVarType_Var15, eInterMediate_LIN0Status = eVarType_Var16,
            eInterMediate_LIN1Status = eVarType_Var17, eInterMediate_Global01 = eVarType_Var18, eInterMediate_Global02 = eVarType_Var19, eInterMediate_Global03 = eVarType_Var20,
            eInterMediate_Global04 = eVarType_Var21, eInterMediate_Global05 = eVarType_Var22, eInterMediate_Global06 = eVarType_Var23, eInterMediate_Global07 = eVarType_Var24,
            eInterMediate_Global08 = eVarType_Var25, eInterMediate_Global09 = eVarType_Var26, eInterMediate_Global10 = eVarType_Var27, eInterMediate_Global11 = eVarType_Var28,
            eInterMediate_Global12 = eVarType_Var29, eInterMediate_Global13 = eVarType_Var30, eInterMediate_Global14 = eVarType_Var31, eInterMediate_Global15 = eVarType_Var32,
            eInterMediate_Global16 = eVarType_Var33, eInterMediate_Global17 = eVarType_Var34, eInterMediate_Global18 = eVarType_Var35, eInterMediate_Global19 = eVarType_Var36,
            eInterMediate_Global20 = eVarType_Var37, eInterMediate_Global21 = eVarType_Var38, eInterMediate_Global22 = eVarType_Var39, eInterMediate_Global23 = eVarType_Var40,
            eInterMediate_Global24 = eVarType_Var41, eInterMediate_Global25 = eVarType_Var42, eInterMediate_Global26 = eVarType_Var43, eInterMediate_Global27 = eVarType_Var44,
            eInterMediate_Global28 = eVarType_Var45, eInterMediate_Global29 = eVarType_Var46, eInterMediate_Global30 = eVarType_Var47, eInterMediate_Global31 = eVarType_Var48,
            eInterMediate_Global32 = eVarType_Var49, eInterMediate_Global33 = eVarType_Var50, eInterMediate_Global34 = eVarType_Var51, eInterMediate_Global35 = eVarType_Var52,
            eInterMediate_Global36 = eVarType_Var53, eInterMediate_Global37 = eVarType_Var54, eInterMediate_Global38 = eVarType_Var55, eInterMediate_Global39 = eVarType_Var56,
            eInterMediate_Global40 = eVarType_Var57, eInterMediate_Global41 = eVarType_Var58, eInterMediate_Global42 = eVarType_Var59, eInterMediate_Global43 = eVarType_Var60,
            eInterMediate_Global44 = eVarType_Var61, eInterMediate_Global45 = eVarType_Var62, eInterMediate_Global46 = eVarType_Var63, eInterMediate_Global47 = eVarType_Var64,
        }

        public static string Text(EnumeInterMediateVarType eType)
        {
            string strResult = "";
            switch (eType)
            {
                case EnumeInterMediateVarType.eVarType_Var1: { strResult = "MidVar1"; break; }
                case EnumeInterMediateVarType.eVarType_Var2: { strResult = "MidVar2"; break; }
                case EnumeInterMediateVarType.eVarType_Var3: { strResult = "MidVar3"; break; }
                case EnumeInterMediateVarType.eVarType_Var4: { strResult = "MidVar4"; break; }
                case EnumeInterMediateVarType.eVarType_Var5: { strResult = "MidVar5"; break; }
                case EnumeInterMediateVarType.eVarType_Var6: { strResult = "MidVar6"; break; }
                case EnumeInterMediateVarType.eVarType_Var7: { strResult = "MidVar7"; break; }
                case EnumeInterMediateVarType.eVarType_Var8: { strResult = "MidVar8"; break; }
                case EnumeInterMediateVarType.eVarType_Var9: { strResult = "MidVar9"; break; }
                case EnumeInterMediateVarType.eVarType_Var10: { strResult = "MidVar10"; break; }
                case EnumeInterMediateVarType.eVarType_Var11: { strResult = "MidVar11"; break; }
                case EnumeInterMediateVarType.eVarType_Var12: { strResult = "MidVar12"; break; }
                case EnumeInterMediateVarType.eVarType_Var13: { strResult = "MidVar13"; break; }
                case EnumeInterMediateVarType.eVarType_Var14: { strResult = "MidVar14"; break; }
                case EnumeInterMediateVarType.eVarType_Var15: { strResult = "MidVar15"; break; }
                case EnumeInterMediateVarType.eVarType_Var16: { strResult = "MidVar16"; break; }
                case EnumeInterMediateVarType.eVarType_Var17: { strResult = "MidVar17"; break; }
                case EnumeInterMediateVarType.eVarType_Var18: { strResult = "MidVar18"; break; }
                case EnumeInterMediateVarType.eVarType_Var19: { strResult = "MidVar19"; break; }
                case EnumeInterMediateVarType.eVarType_Var20: { strResult = "MidVar20"; break; }
                case EnumeInterMediateVarType.eVarType_Var21: { strResult = "MidVar21"; break; }
                case EnumeInterMediateVarType.eVarType_Var22: { strResult = "MidVar22"; break; }
                case EnumeInterMediateVarType.eVarType_Var23: { strResult = "MidVar23"; break; }
                case EnumeInterMediateVarType.eVarType_Var24: { strResult = "MidVar24"; break; }
                case EnumeInterMediateVarType.eVarType_Var25: { strResult = "MidVar25"; break; }
                case EnumeInterMediateVarType.eVarType_Var26: { strResult = "MidVar26"; break; }
                case EnumeInterMediateVarType.eVarType_Var27: { strResult = "MidVar27"; break; }
                case EnumeInterMediateVarType.eVarType_Var28: { strResult = "MidVar28"; break; }
                case EnumeInterMediateVarType.eVarType_Var29: { strResult = "MidVar29"; break; }
                case EnumeInterMediateVarType.eVarType_Var30: { strResult = "MidVar30"; break; }
                case EnumeInterMediateVarType.eVarType_Var31: { strResult = "MidVar31"; break; }
                case EnumeInterMediateVarType.eVarType_Var32: { strResult = "MidVar32"; break; }
                case EnumeInterMediateVarType.eVarType_Var33: { strResult = "MidVar33"; break; }
                case EnumeInterMediateVarType.eVarType_Var34: { strResult = "MidVar34"; break; }
                case EnumeInterMediateVarType.eVarType_Var35: { strResult = "MidVar35"; break; }
                case EnumeInterMediateVarType.eVarType_Var36: { strResult = "MidVar36"; break; }
                case EnumeInterMediateVarType.eVarType_Var37: { strResult = "MidVar37"; break; }
                case EnumeInterMediateVarType.eVarType_Var38: { strResult = "MidVar38"; break; }
                case EnumeInterMediateVarType.eVarType_Var39: { strResult = "MidVar39"; break; }
                case EnumeInterMediateVarType.eVarType_Var40: { strResult = "MidVar40"; break; }
                case EnumeInterMediateVarType.eVarType_Var41: { strResult = "MidVar41"; break; }
                case EnumeInterMediateVarType.eVarType_Var42: { strResult = "MidVar42"; break; }
                case EnumeInterMediateVarType.eVarType_Var43: { strResult = "MidVar43"; break; }
                case EnumeInterMediateVarType.eVarType_Var44: { strResult = "MidVar44"; break; }
                case EnumeInterMediateVarType.eVarType_Var45: { strResult = "MidVar45"; break; }
                case EnumeInterMediateVarType.eVarType_Var46: { strResult = "MidVar46"; break; }
                case EnumeInterMediateVarType.eVarType_Var47: { strResult = "MidVar47"; break; }
                case EnumeInterMediateVarType.eVarType_Var48: { strResult = "MidVar48"; break; }
                case EnumeInterMediateVarType.eVarType_Var49: { strResult = "MidVar49"; break; }
                case EnumeInterMediateVarType.eVarType_Var50: { strResult = "MidVar50"; break; }
                case EnumeInterMediateVarType.eVarType_Var51: { strResult = "MidVar51"; break; }
                case EnumeInterMediateVarType.eVarType_Var52: { strResult = "MidVar52"; break; }
                case EnumeInterMediateVarType.eVarType_Var53: { strResult = "MidVar53"; break; }
                case EnumeInterMediateVarType.eVarType_Var54: { strResult = "MidVar54"; break; }
                case EnumeInterMediateVarType.eVarType_Var55: { strResult = "MidVar55"; break; }
                case EnumeInterMediateVarType.eVarType_Var56: { strResult = "MidVar56"; break; }
                case EnumeInterMediateVarType.eVarType_Var57: { strResult = "MidVar57"; break; }
                case EnumeInterMediateVarType.eVarType_Var58: { strResult = "MidVar58"; break; }
                case EnumeInterMediateVarType.eVarType_Var59: { strResult = "MidVar59"; break; }
                case EnumeInterMediateVarType.eVarType_Var60: { strResult = "MidVar60"; break; }
                case EnumeInterMediateVarType.eVarType_Var61: { strResult = "MidVar61"; break; }
                case EnumeInterMediateVarType.eVarType_Var62: { strResult = "MidVar62"; break; }
                case EnumeInterMediateVarType.eVarType_Var63: { strResult = "MidVar63"; break; }
                case EnumeInterMediateVarType.eVarType_Var64: { strResult = "MidVar64"; break; }

                default: { strResult = "Undefine"; break; }
            }
            return strResult;
        }

        public static string Text(TagID_Certain eCertainVarID)
        {
            string strResult = "";
            switch (eCertainVarID)
            {
                // 通道物理信息
                case BTS.TagID_Certain.Alias: { strResult = "Alias"; break; }
                case BTS.TagID_Certain.UnitID: { strResult = "UnitID"; break; }
                case BTS.TagID_Certain.ChlID: { strResult = "ChlID"; break; }
                case BTS.TagID_Certain.Type: { strResult = "ChlType"; break; }
                case BTS.TagID_Certain.SlaveCnt: { strResult = "AuxChlCnt"; break; }
                case BTS.TagID_Certain.StepCnt: { strResult = "StepCnt"; break; }

                // 步次流程信息
                case BTS.TagID_Certain.StepID: { strResult = "StepID"; break; }
                case BTS.TagID_Certain.StepType: { strResult = "StepType"; break; }
                case BTS.TagID_Certain.WorkStatus: { strResult = "WorkStatus"; break; }
                case BTS.TagID_Certain.TestID: { strResult = "TestID"; break; }
                case BTS.TagID_Certain.DataSerial: { strResult = "DFDataSerial"; break; }
                case BTS.TagID_Certain.ProtectCode: { strResult = "ProtectCode"; break; }
                case BTS.TagID_Certain.WarningCode: { strResult = "WarningCode"; break; }
                case BTS.TagID_Certain.PulseCnt: { strResult = "PulseCnt"; break; }
                case BTS.TagID_Certain.BreakPoint: { strResult = "BreakPoint"; break; }
                case BTS.TagID_Certain.RunTimer: { strResult = "RunTimer"; break; }
                case BTS.TagID_Certain.FlowTimer: { strResult = "FlowTimer"; break; }
                case BTS.TagID_Certain.RtcTimer: { strResult = "RtcTimer"; break; }

                // 设定值信息 不开放
                case BTS.TagID_Certain.VoltRange1:
                    {
                        strResult = "VoltRange1";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange2:
                    {
                        strResult = "VoltRange2";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange3:
                    {
                        strResult = "VoltRange3";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange4:
                    {
                        strResult = "VoltRange4";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange1:
                    {
                        strResult = "CurrRange1";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange2:
                    {
                        strResult = "CurrRange2";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange3:
                    {
                        strResult = "CurrRange3";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange4:
                    {
                        strResult = "CurrRange4";
                        break;
                    }
                case BTS.TagID_Certain.CondCurr: { strResult = "CondCurr"; break; }
                case BTS.TagID_Certain.CondVolt: { strResult = "CondVolt"; break; }
                case BTS.TagID_Certain.CondPower: { strResult = "CondPower"; break; }
                case BTS.TagID_Certain.CondRes: { strResult = "CondRes"; break; }
                case BTS.TagID_Certain.CondTemp: { strResult = "CondTemp"; break; }

                // 测量值信息
                case BTS.TagID_Certain.Current: { strResult = "Current"; break; }
                case BTS.TagID_Certain.Voltage: { strResult = "Voltage"; break; }
                case BTS.TagID_Certain.Power: { strResult = "Power"; break; }
                case BTS.TagID_Certain.DCIR: { strResult = "DCIR"; break; }
                case BTS.TagID_Certain.ACIR: { strResult = "ACIR"; break; }
                case BTS.TagID_Certain.Temperature: { strResult = "Temperature"; break; }
                case BTS.TagID_Certain.VoltTotal: { strResult = "AuxVoltTotal"; break; }

                // 积累值信息
                case BTS.TagID_Certain.CapSpec: { strResult = "CapSpec"; break; }
                case BTS.TagID_Certain.CapSpecCC: { strResult = "CapSpecCC"; break; }
                case BTS.TagID_Certain.CapSpecDC: { strResult = "CapSpecDC"; break; }
                case BTS.TagID_Certain.CapLastCC: { strResult = "CapLastCC"; break; }
                case BTS.TagID_Certain.CapLastDC: { strResult = "CapLastDC"; break; }
                case BTS.TagID_Certain.Capacitance: { strResult = "Capacitance"; break; }
                case BTS.TagID_Certain.CapCC: { strResult = "CapCC"; break; }
                case BTS.TagID_Certain.CapDC: { strResult = "CapDC"; break; }
                case BTS.TagID_Certain.Energy: { strResult = "Energy"; break; }
                case BTS.TagID_Certain.EnergyCC: { strResult = "EnergyCC"; break; }
                case BTS.TagID_Certain.EnergyDC: { strResult = "EnergyDC"; break; }

                // 循环工步统计信息
                case BTS.TagID_Certain.CycleCnt: { strResult = "CycleCnt"; break; }
                case BTS.TagID_Certain.CycleGrade: { strResult = "CycleGrade"; break; }
                case BTS.TagID_Certain.CycleStack: { strResult = "CycleStack1"; break; }
                case BTS.TagID_Certain.CycleStack2: { strResult = "CycleStack2"; break; }
                case BTS.TagID_Certain.CycleStack3: { strResult = "CycleStack3"; break; }
                case BTS.TagID_Certain.CycleStack4: { strResult = "CycleStack4"; break; }

                // 平台点统计信息
                case BTS.TagID_Certain.PlatTime: { strResult = "PlatTime1"; break; }
                case BTS.TagID_Certain.PlatTime2: { strResult = "PlatTime2"; break; }
                case BTS.TagID_Certain.PlatTime3: { strResult = "PlatTime3"; break; }
                case BTS.TagID_Certain.PlatTime4: { strResult = "PlatTime4"; break; }
                case BTS.TagID_Certain.PlatCapacity: { strResult = "PlatCapacity1"; break; }
                case BTS.TagID_Certain.PlatCapacity2: { strResult = "PlatCapacity2"; break; }
                case BTS.TagID_Certain.PlatCapacity3: { strResult = "PlatCapacity3"; break; }
                case BTS.TagID_Certain.PlatCapacity4: { strResult = "PlatCapacity4"; break; }

                //辅助通道分组
                case BTS.TagID_Certain.AuxList:
                    {
                        strResult = "AuxList";
                        break;
                    }

                // 辅助DBC信息不开放

                case BTS.TagID_Certain.ASoc: { strResult = "ASoc"; break; }
                case BTS.TagID_Certain.RSoc: { strResult = "RSoc"; break; }
                case BTS.TagID_Certain.ARate: { strResult = "ARate"; break; }
                case BTS.TagID_Certain.RRate: { strResult = "RRate"; break; }
                case BTS.TagID_Certain.Fading: { strResult = "Fading"; break; }

                //新增float类型相关变量
                case BTS.TagID_Certain.fRunTimer: { strResult = "fRun_Timer"; break; }
                case BTS.TagID_Certain.fFlowTimer: { strResult = "fFlow_Timer"; break; }

                default: { strResult = "Var_Valid"; break; }
            }
            return strResult;
        }

        public static string Remark(TagID_Certain eCertainVarID)
        {
            string strResult = "";
            switch (eCertainVarID)
            {
                // 通道物理信息
                case BTS.TagID_Certain.Alias: { strResult = "映射的逻辑通道号"; break; }
                case BTS.TagID_Certain.UnitID: { strResult = "单元号 1~32"; break; }
                case BTS.TagID_Certain.ChlID: { strResult = "通道号 1~8";  break; }
                case BTS.TagID_Certain.Type: { strResult = "通道类型: 1-主通道，6-电压温度辅助通道";  break; }
                case BTS.TagID_Certain.SlaveCnt: { strResult = "下属的辅助通道个数";  break; }
                case BTS.TagID_Certain.StepCnt: { strResult = "工步总个数";  break; }

                // 步次流程信息
                case BTS.TagID_Certain.StepID: { strResult = "当前运行的工步编号";  break; }
                case BTS.TagID_Certain.StepType: { strResult = "当前运行的工步类型";  break; }
                case BTS.TagID_Certain.WorkStatus: { strResult = "通道状态标志字";  break; }
                case BTS.TagID_Certain.TestID: { strResult = "本次启动编号";  break; }
                case BTS.TagID_Certain.DataSerial: { strResult = "本次测试记录序号";  break; }
                case BTS.TagID_Certain.ProtectCode: { strResult = "保护代码";  break; }
                case BTS.TagID_Certain.WarningCode: { strResult = "告警代码";  break; }
                case BTS.TagID_Certain.PulseCnt: { strResult = "脉冲计数值";  break; }
                case BTS.TagID_Certain.BreakPoint: { strResult = "断点信息";  break; }
                case BTS.TagID_Certain.RunTimer: { strResult = "当前工步时间";  break; }
                case BTS.TagID_Certain.FlowTimer: { strResult = "测试流程时间";  break; }
                case BTS.TagID_Certain.RtcTimer: { strResult = "系统实时时间"; break; }

                // 设定值信息 不开放
                case BTS.TagID_Certain.VoltRange1:
                    {
                        strResult = "电压量程1";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange2:
                    {
                        strResult = "电压量程2";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange3:
                    {
                        strResult = "电压量程3";
                        break;
                    }
                case BTS.TagID_Certain.VoltRange4:
                    {
                        strResult = "电压量程4";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange1:
                    {
                        strResult = "电流量程1";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange2:
                    {
                        strResult = "电流量程2";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange3:
                    {
                        strResult = "电流量程3";
                        break;
                    }
                case BTS.TagID_Certain.CurrRange4:
                    {
                        strResult = "电流量程4";
                        break;
                    }
                case BTS.TagID_Certain.CondCurr: { strResult = "电流控制参数"; break; }
                case BTS.TagID_Certain.CondVolt: { strResult = "电压控制参数"; break; }
                case BTS.TagID_Certain.CondPower: { strResult = "功率控制参数"; break; }
                case BTS.TagID_Certain.CondRes: { strResult = "恒阻控制参数"; break; }
                case BTS.TagID_Certain.CondTemp: { strResult = "温度控制参数"; break; }

                // 测量值信息
                case BTS.TagID_Certain.Current: { strResult = "通道当前电流";  break; }
                case BTS.TagID_Certain.Voltage: { strResult = "通道当前电压";  break; }
                case BTS.TagID_Certain.Power: { strResult = "通道当前充放电功率"; break; }
                case BTS.TagID_Certain.DCIR: { strResult = "测量到的直流内阻";  break; }
                case BTS.TagID_Certain.ACIR: { strResult = "测量到的交流内阻"; break; }
                case BTS.TagID_Certain.Temperature: { strResult = "通道测量得到的温度";  break; }
                case BTS.TagID_Certain.VoltTotal: { strResult = "通道总电压, 即全部辅助通道的电压之和"; break; }

                // 积累值信息
                case BTS.TagID_Certain.CapSpec: { strResult = "电池标称容量";  break; }
                case BTS.TagID_Certain.CapSpecCC: { strResult = "测试中获取到的动态充电容量"; break; }
                case BTS.TagID_Certain.CapSpecDC: { strResult = "测试中获取到的动态放电容量"; break; }
                case BTS.TagID_Certain.CapLastCC: { strResult = "上个循环的充电容量"; break; }
                case BTS.TagID_Certain.CapLastDC: { strResult = "上个循环的放电容量"; break; }
                case BTS.TagID_Certain.Capacitance: { strResult = "通道当前工步的累积容量"; break; }
                case BTS.TagID_Certain.CapCC: { strResult = "当前循环的充电容量"; break; }
                case BTS.TagID_Certain.CapDC: { strResult = "当前循环的放电容量"; break; }
                case BTS.TagID_Certain.Energy: { strResult = "通道当前工步的累积能量"; break; }
                case BTS.TagID_Certain.EnergyCC: { strResult = "当前循环的充电能量";  break; }
                case BTS.TagID_Certain.EnergyDC: { strResult = "当前循环的放电能量"; break; }

                // 循环工步统计信息
                case BTS.TagID_Certain.CycleCnt: { strResult = "平面展开的充放电循环次数";  break; }
                case BTS.TagID_Certain.CycleGrade: { strResult = "循环识别编码";  break; }
                case BTS.TagID_Certain.CycleStack: { strResult = "循环工步嵌套堆栈层1";  break; }
                case BTS.TagID_Certain.CycleStack2: { strResult = "循环工步嵌套堆栈层2"; break; }
                case BTS.TagID_Certain.CycleStack3: { strResult = "循环工步嵌套堆栈层3"; break; }
                case BTS.TagID_Certain.CycleStack4: { strResult = "循环工步嵌套堆栈层4"; break; }

                // 平台点统计信息
                case BTS.TagID_Certain.PlatTime: { strResult = "平台点1的时间"; break; }
                case BTS.TagID_Certain.PlatTime2: { strResult = "平台点2的时间"; break; }
                case BTS.TagID_Certain.PlatTime3: { strResult = "平台点3的时间"; break; }
                case BTS.TagID_Certain.PlatTime4: { strResult = "平台点4的时间";  break; }

                case BTS.TagID_Certain.PlatCapacity: { strResult = "平台点1的容量" ; break; }
                case BTS.TagID_Certain.PlatCapacity2: { strResult = "平台点2的容量"; break; }
                case BTS.TagID_Certain.PlatCapacity3: { strResult = "平台点3的容量";  break; }
                case BTS.TagID_Certain.PlatCapacity4: { strResult = "平台点4的容量"; break; }

                // 辅助DBC信息不开放
                case BTS.TagID_Certain.MaxVoltIndex: { strResult = "辅助电压最大值的通道序号"; break; }
                case BTS.TagID_Certain.MinVoltIndex: { strResult = "辅助电压最小值的通道序号"; break; }
                case BTS.TagID_Certain.MaxTempIndex: { strResult = "辅助温度最大值的通道序号" ; break; }
                case BTS.TagID_Certain.MinTempIndex: { strResult = "辅助温度最小值的通道序号" ; break; }

                case BTS.TagID_Certain.MaxVoltValue: { strResult = "辅助电压最大值";  break; }
                case BTS.TagID_Certain.MinVoltValue: { strResult = "辅助电压最小值";  break; }
                case BTS.TagID_Certain.MaxTempValue: { strResult = "辅助温度最大值";  break; }
                case BTS.TagID_Certain.MinTempValue: { strResult = "辅助温度最小值";  break; }

                case BTS.TagID_Certain.ASoc: { strResult = "绝对剩余电量百分比"; break; }
                case BTS.TagID_Certain.RSoc: { strResult = "相对剩余电量百分比"; break; }
                case BTS.TagID_Certain.ARate: { strResult = "绝对电流倍率"; break; }
                case BTS.TagID_Certain.RRate: { strResult = "相对电流倍率"; break; }
                case BTS.TagID_Certain.Fading: { strResult = "容量衰减率的百分比"; break; }

                //新增float类型运行时间与流程时间
                case BTS.TagID_Certain.fRunTimer: { strResult = "当前工步运行时间,单位(S)，与Runtimer一致，仅单位不同";  break; }
                case BTS.TagID_Certain.fFlowTimer: { strResult = "测试流程时间,单位(S)，与FlowTimer一致，仅单位不同";  break; }

                default: { strResult = "Var_Valid";  break; }
            }
            return strResult;
        }


        public static string AuxVarNameToStr(UInt32 dwAuxVarID)
        {
            string strResult = ""; ;
            // Aux channels are named from 1, so the first volt ID gives "AuxVolt_1". A volt or
            // temp match stops the loop. The checks below are then tried only against fixed IDs
            // that lie outside this range.
            for (Int32 i = 0; i < 256; i++)
            {
                UInt32 dwPosVlt = (UInt32)AuxVoltID.eID_Certain_asAuxVolt1 + (uint)i * (uint)AuxParamNum.eAuxParamNum;
                if (dwAuxVarID == dwPosVlt)
                {
                    strResult = "AuxVolt_" + (i + 1).ToString();
                    break;
                }

                UInt32 dwPosTemp = (UInt32)AuxTempID.eID_Certain_asAuxTemp1 + (uint)i * (uint)AuxParamNum.eAuxParamNum;
                if (dwAuxVarID == dwPosTemp)
                {
                    strResult = "AuxTemp_" + (i + 1).ToString();
                    break;
                }
            }

            if (dwAuxVarID == (uint)TagID_Certain.MaxVoltValue)
            {
                strResult = "AuxVoltMax";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MinVoltValue)
            {
                strResult = "AuxVoltMin";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MaxTempValue)
            {
                strResult = "AuxTempMax";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MinTempValue)
            {
                strResult = "AuxTempMin";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MaxVoltIndex)
            {
                strResult = "MaxVoltIndex";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MinVoltIndex)
            {
                strResult = "MinVoltIndex";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MaxTempIndex)
            {
                strResult = "MaxTempIndex";
            }
            else if (dwAuxVarID == (uint)TagID_Certain.MinTempIndex)
            {
                strResult = "MinTempIndex";
            }
            // An ID that matches nothing returns an empty string, not an error text.
            return strResult;
        }


        #endregion

        public static string ToStr(UnitType eUnitType)
        {
            string strResult = string.Empty;
            try
            {
                switch (eUnitType)
                {
                    case UnitType.Max:                      { strResult = "";  break; }
                    case UnitType.Time:                     { strResult = Common.Resource.Resource.time; break; }
                    case UnitType.Time_MicrS:               { strResult = string.Format("{0}(μs)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_MillS:               { strResult = string.Format("{0}(ms)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_S:                   { strResult = string.Format("{0}(s)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_MS:                  { strResult = string.Format("{0}(M:S)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_HMS:                 { strResult = string.Format("{0}(H:M:S)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_HMSMillS:            { strResult = string.Format("{0}(H:M:S.mS)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_HMSMillSMicrS:       { strResult = string.Format("{0}(H:M:S.mS.μs)", Common.Resource.Resource.time);  break; }

                    case UnitType.Time_YMD:                 { strResult = string.Format("{0}(Y-M-D)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_YMDHMS:              { strResult = string.Format("{0}(Y-M-D H:M:S)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_YMDHMSMillS:         { strResult = string.Format("{0}(Y-M-D H:M:S.mS)", Common.Resource.Resource.time);  break; }
                    case UnitType.Time_YMDHMSMillSMicrS:    { strResult = string.Format("{0}(Y-M-D H:M:S:M.mS.μs)", Common.Resource.Resource.time);  break; }
                    case UnitType.None:                     { strResult = "None";  break; }
                    case UnitType.Volt:                     { strResult = Common.Resource.Resource.volt; break; }

                    case UnitType.Volt_V:                   { strResult = string.Format("{0}(V)", Common.Resource.Resource.volt);  break; }
                    case UnitType.Volt_mV:                  { strResult = string.Format("{0}(mV)", Common.Resource.Resource.volt);  break; }
                    case UnitType.Curr:                     { strResult = Common.Resource.Resource.curr; break; }
                    case UnitType.Curr_mA:                  { strResult = string.Format("{0}(mA)", Common.Resource.Resource.curr);  break; }
                    case UnitType.Curr_A:                   { strResult = string.Format("{0}(A)", Common.Resource.Resource.curr);  break; }
                    case UnitType.Curr_uA:                  { strResult = string.Format("{0}(μA)", Common.Resource.Resource.curr);  break; }
                    case UnitType.IR:                       { strResult = Common.Resource.Resource.ir;  break; }
                    case UnitType.IR_mOHM:                  { strResult = string.Format("{0}(mΩ)", Common.Resource.Resource.ir);  break; }
                    case UnitType.IR_OHM:                   { strResult = string.Format("{0}(Ω)", Common.Resource.Resource.ir);  break; }
                    case UnitType.Cap:                      { strResult = Common.Resource.Resource.cap;  break; }
                    case UnitType.Cap_mAS:                  { strResult = string.Format("{0}(mAS)", Common.Resource.Resource.cap);  break; }
                    case UnitType.Cap_mAh:                  { strResult = string.Format("{0}(mAh)", Common.Resource.Resource.cap);  break; }
                    case UnitType.Cap_Ah:                   { strResult = string.Format("{0}(Ah)", Common.Resource.Resource.cap);  break; }
                    case UnitType.Eng:                      { strResult = Common.Resource.Resource.eng;  break; }

                    case UnitType.Eng_mWS:                  { strResult = string.Format("{0}(mWS)", Common.Resource.Resource.eng);  break; }
                    case UnitType.Eng_mWh:                  { strResult = string.Format("{0}(mWh)", Common.Resource.Resource.eng);  break; }
                    case UnitType.Eng_Wh:                   { strResult = string.Format("{0}(Wh)", Common.Resource.Resource.eng);  break; }
                    case UnitType.Power:                    { strResult = Common.Resource.Resource.pow;  break; }
                    case UnitType.Power_mW:                 { strResult = string.Format("{0}(mW)", Common.Resource.Resource.pow);  break; }
                    case UnitType.Power_W:                  { strResult = string.Format("{0}(W)", Common.Resource.Resource.pow);  break; }
                    case UnitType.Tempture:                 { strResult = Common.Resource.Resource.temp;  break; }
                    case UnitType.Tempture_C:               { strResult = string.Format("{0}(℃)", Common.Resource.Resource.temp);  break; }
                    case UnitType.Tempture_F:               { strResult = string.Format("{0}(℉)", Common.Resource.Resource.temp);  break; }
                    case UnitType.Pressure:                 { strResult = Common.Resource.Resource.press;  break; }
                    case UnitType.Pressure_Pa:              { strResult = string.Format("{0}(Pa)", Common.Resource.Resource.press);  break; }
                    case UnitType.Pressure_kPa:             { strResult = string.Format("{0}(kPa)", Common.Resource.Resource.press);  break; }
                    case UnitType.VoltC:                    { strResult = "-ΔV";  break; }
                    case UnitType.RateStatic:               { strResult = Common.Resource.Resource.RateCurr;  break; }
                    case UnitType.RateDynamic:              { strResult = Common.Resource.Resource.AutoCurr;  break; }
                    case UnitType.Curr_Auto:                { strResult = Common.Resource.Resource.curr;  break; }
                    case UnitType.Volt_Auto:                { strResult = Common.Resource.Resource.volt;  break; }
                    case UnitType.RSOC:                     { strResult = "RSOC";  break; }
                    case UnitType.ASOC:                     { strResult = "ASOC";  break; }
                    case UnitType.CellVolt:                 { strResult = Common.Resource.Resource.singleVolt;  break; }
                    case UnitType.Fading:                   { strResult = Common.Resource.Resource.cap_decay_rate;  break; }
                    case UnitType.OtherVar:                 { strResult = "其他变量";  break; }
                    case UnitType.CycleEnd:                 { strResult = Common.Resource.Resource.cycleCount;  break; }
                    case UnitType.CycleID:                  { strResult = string.Format("{0}ID", Common.Resource.Resource.Cycle);  break; }
                    case UnitType.str16:                    { strResult = "Sz16";  break; }
                    case UnitType.str32:                    { strResult = "Sz32";  break; }
                    case UnitType.str64:                    { strResult = "Sz64";  break; }

                    default:                                { strResult = "无效单位类型" + "(0x" + string.Format("{0:X8}", (uint)eUnitType) + ")"; break; }
                }

                return strResult;
            }
            catch(Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return strResult;
            }
        }

        /// <summary>
        /// 根据证见变量，返回默认的单位
        /// 主要是界面展示使用
        /// </summary>
        /// <param name="eCertainVarID"></param>
        /// <returns></returns>
        public static UnitType GetUnit(TagID_Certain eCertainVarID)
        {
            UnitType tType = UnitType.None;
            switch (eCertainVarID)
            {
                case BTS.TagID_Certain.Alias:
                case BTS.TagID_Certain.UnitID:
                case BTS.TagID_Certain.ChlID:
                case BTS.TagID_Certain.Type:
                case BTS.TagID_Certain.SlaveCnt:
                case BTS.TagID_Certain.StepCnt:
                case BTS.TagID_Certain.StepID:
                case BTS.TagID_Certain.StepType:
                case BTS.TagID_Certain.WorkStatus:
                case BTS.TagID_Certain.TestID:
                case BTS.TagID_Certain.DataSerial:
                case BTS.TagID_Certain.ProtectCode:
                case BTS.TagID_Certain.WarningCode:
                case BTS.TagID_Certain.PulseCnt:
                case BTS.TagID_Certain.BreakPoint:
                case BTS.TagID_Certain.RunTimer:
                case BTS.TagID_Certain.FlowTimer:
                case BTS.TagID_Certain.RtcTimer:
                    { tType = BTS.UnitType.None; } break;

                // 设定值信息 不开放
                case BTS.TagID_Certain.VoltRange1:
                case BTS.TagID_Certain.VoltRange2:
                case BTS.TagID_Certain.VoltRange3:
                case BTS.TagID_Certain.VoltRange4:
                    { tType = BTS.UnitType.Volt; } break;

                case BTS.TagID_Certain.CurrRange1:
                case BTS.TagID_Certain.CurrRange2:
                case BTS.TagID_Certain.CurrRange3:
                case BTS.TagID_Certain.CurrRange4:
                    { tType = BTS.UnitType.Curr; } break;

                case BTS.TagID_Certain.CondCurr: { tType = BTS.UnitType.Curr; } break;
                case BTS.TagID_Certain.CondVolt: { tType = BTS.UnitType.Volt; } break;
                case BTS.TagID_Certain.CondPower: { tType = BTS.UnitType.Power; } break;
                case BTS.TagID_Certain.CondRes: { tType = BTS.UnitType.IR; } break;
                case BTS.TagID_Certain.CondTemp: { tType = BTS.UnitType.Tempture; } break;

                // 测量值信息
                case BTS.TagID_Certain.Current: { tType = BTS.UnitType.Curr; } break;
                case BTS.TagID_Certain.Voltage: { tType = BTS.UnitType.Volt; } break;
                case BTS.TagID_Certain.Power: { tType = BTS.UnitType.Power; } break;
                case BTS.TagID_Certain.DCIR: { tType = BTS.UnitType.IR; } break;
                case BTS.TagID_Certain.ACIR: { tType = BTS.UnitType.IR; } break;
                case BTS.TagID_Certain.Temperature: { tType = BTS.UnitType.Tempture; } break;
                case BTS.TagID_Certain.VoltTotal: { tType = BTS.UnitType.Volt; } break;

                // 积累值信息
                case BTS.TagID_Certain.CapSpec: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapSpecCC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapSpecDC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapLastCC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapLastDC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.Capacitance: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapCC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.CapDC: { tType = BTS.UnitType.Cap; } break;
                case BTS.TagID_Certain.Energy: { tType = BTS.UnitType.Eng; } break;
                case BTS.TagID_Certain.EnergyCC: { tType = BTS.UnitType.Eng; } break;
                case BTS.TagID_Certain.EnergyDC: { tType = BTS.UnitType.Eng; } break;

                // 循环工步统计信息
                case BTS.TagID_Certain.CycleCnt:
                case BTS.TagID_Certain.CycleGrade:
                case BTS.TagID_Certain.CycleStack:
                case BTS.TagID_Certain.CycleStack2:
                case BTS.TagID_Certain.CycleStack3:
                case BTS.TagID_Certain.CycleStack4:
                case BTS.TagID_Certain.PlatTime:
                case BTS.TagID_Certain.PlatTime2:
                case BTS.TagID_Certain.PlatTime3:
                case BTS.TagID_Certain.PlatTime4:
                    { tType = BTS.UnitType.None; } break;

                case BTS.TagID_Certain.PlatCapacity:
                case BTS.TagID_Certain.PlatCapacity2:
                case BTS.TagID_Certain.PlatCapacity3:
                case BTS.TagID_Certain.PlatCapacity4:
                    { tType = BTS.UnitType.Cap; } break;

                //辅助通道分组
                case BTS.TagID_Certain.AuxList:
                    { tType = BTS.UnitType.None; } break;

                // 辅助DBC信息不开放
                case BTS.TagID_Certain.ASoc:
                case BTS.TagID_Certain.RSoc:
                case BTS.TagID_Certain.ARate:
                case BTS.TagID_Certain.RRate:
                case BTS.TagID_Certain.Fading:
                    { tType = BTS.UnitType.None; } break;

                default: { tType = BTS.UnitType.None; } break;
            }

            return tType;
        }

        /// <summary>
        /// 根据值类型，返回所占字节数
        /// </summary>
        /// <param name="btType"></param>
        /// <returns></returns>
        public static int GetSize(TagValueType btType)
        {
            int iSize = 0;
            switch (btType)
            {
                case TagValueType.eValue_u8:        { iSize = sizeof(Byte); } break;
                case TagValueType.eValue_s16:       { iSize = sizeof(Int16); } break;
                case TagValueType.eValue_u16:       { iSize = sizeof(UInt16); } break;
                case TagValueType.eValue_s32:       { iSize = sizeof(Int32); } break;
                case TagValueType.eValue_u32:       { iSize = sizeof(UInt32); } break;
                case TagValueType.eValue_u32u32:    { iSize = sizeof(UInt32) * 2; } break;
                case TagValueType.eValue_u64:       { iSize = sizeof(UInt64); } break;
                case TagValueType.eValue_float:     { iSize = sizeof(Single); } break;
                case TagValueType.eValue_double:    { iSize = sizeof(double); } break;
                // The RTC form is 7 bytes: a 2-byte year followed by month, day, hour, minute and
                // second, one byte each.
                case TagValueType.eValue_sRTC:      { iSize = 7; } break;
                case TagValueType.eValue_sz16:      { iSize = 16; } break;
                case TagValueType.eValue_sz32:      { iSize = 32; } break;
                case TagValueType.eValue_sz64:      { iSize = 64; } break;

                // Unknown types report size 0. Callers that step through a buffer by this size
                // would not advance.
                default: { iSize = 0; } break;
            }

            return iSize;
        }

        /// <summary>
        /// 根据证见变量，返回默认存储格式
        /// 主要是界面展示使用
        /// </summary>
        /// <param name="eCertainVarID"></param>
        /// <returns></returns>
        public static BTS.TagValueType GetValueType(TagID_Certain eCertainVarID)
        {
            // Unlisted IDs, including the aux min/max and chamber IDs, fall through to float.
            BTS.TagValueType btType = BTS.TagValueType.eValue_u8;
            switch (eCertainVarID)
            {
                case BTS.TagID_Certain.Alias:
                case BTS.TagID_Certain.UnitID:
                case BTS.TagID_Certain.ChlID:
                case BTS.TagID_Certain.Type:
                case BTS.TagID_Certain.SlaveCnt:
                case BTS.TagID_Certain.StepCnt:
                case BTS.TagID_Certain.StepID:
                case BTS.TagID_Certain.StepType:
                    { btType = BTS.TagValueType.eValue_u32; } break;

                case BTS.TagID_Certain.WorkStatus:
                case BTS.TagID_Certain.TestID:
                case BTS.TagID_Certain.DataSerial:
                case BTS.TagID_Certain.ProtectCode:
                case BTS.TagID_Certain.WarningCode:
                case BTS.TagID_Certain.PulseCnt:
                    { btType = BTS.TagValueType.eValue_u32; } break;

                case BTS.TagID_Certain.BreakPoint:
                case BTS.TagID_Certain.RunTimer:
                case BTS.TagID_Certain.FlowTimer:
                case BTS.TagID_Certain.RtcTimer:
                    { btType = BTS.TagValueType.eValue_u32u32; } break;

                // 设定值信息 不开放
                case BTS.TagID_Certain.VoltRange1:
                case BTS.TagID_Certain.VoltRange2:
                case BTS.TagID_Certain.VoltRange3:
                case BTS.TagID_Certain.VoltRange4:

                case BTS.TagID_Certain.CurrRange1:
                case BTS.TagID_Certain.CurrRange2:
                case BTS.TagID_Certain.CurrRange3:
                case BTS.TagID_Certain.CurrRange4:

                case BTS.TagID_Certain.CondCurr:
                case BTS.TagID_Certain.CondVolt:
                case BTS.TagID_Certain.CondPower:
                case BTS.TagID_Certain.CondRes:
                case BTS.TagID_Certain.CondTemp:

                // 测量值信息
                case BTS.TagID_Certain.Current:
                case BTS.TagID_Certain.Voltage:
                case BTS.TagID_Certain.Power:
                case BTS.TagID_Certain.DCIR:
                case BTS.TagID_Certain.ACIR:
                case BTS.TagID_Certain.Temperature:
                case BTS.TagID_Certain.VoltTotal:

                // 积累值信息
                case BTS.TagID_Certain.CapSpec:
                case BTS.TagID_Certain.CapSpecCC:
                case BTS.TagID_Certain.CapSpecDC:
                case BTS.TagID_Certain.CapLastCC:
                case BTS.TagID_Certain.CapLastDC:
                case BTS.TagID_Certain.Capacitance:
                case BTS.TagID_Certain.CapCC:
                case BTS.TagID_Certain.CapDC:
                case BTS.TagID_Certain.Energy:
                case BTS.TagID_Certain.EnergyCC:
                case BTS.TagID_Certain.EnergyDC:
                    { btType = BTS.TagValueType.eValue_float; } break;

                // 循环工步统计信息
                case BTS.TagID_Certain.CycleCnt:
                case BTS.TagID_Certain.CycleGrade:
                case BTS.TagID_Certain.CycleStack:
                case BTS.TagID_Certain.CycleStack2:
                case BTS.TagID_Certain.CycleStack3:
                case BTS.TagID_Certain.CycleStack4: { btType = BTS.TagValueType.eValue_u32; } break;

                case BTS.TagID_Certain.PlatTime:
                case BTS.TagID_Certain.PlatTime2:
                case BTS.TagID_Certain.PlatTime3:
                case BTS.TagID_Certain.PlatTime4:
                    { btType = BTS.TagValueType.eValue_u32u32; } break;

                case BTS.TagID_Certain.PlatCapacity:
                case BTS.TagID_Certain.PlatCapacity2:
                case BTS.TagID_Certain.PlatCapacity3:
                case BTS.TagID_Certain.PlatCapacity4:
                    { btType = BTS.TagValueType.eValue_float; } break;

                //辅助通道分组
                case BTS.TagID_Certain.AuxList:
                    { btType = BTS.TagValueType.eValue_float; } break;

                // 辅助DBC信息不开放
                case BTS.TagID_Certain.ASoc:
                case BTS.TagID_Certain.RSoc:
                case BTS.TagID_Certain.ARate:
                case BTS.TagID_Certain.RRate:
                case BTS.TagID_Certain.Fading:
                case BTS.TagID_Certain.fRunTimer:
                case BTS.TagID_Certain.fFlowTimer:
                    { btType = BTS.TagValueType.eValue_float; } break;

                default: { btType = BTS.TagValueType.eValue_float; } break;
            }

            return btType;
        }

        /// <summary>
        /// UnitType to Common.Unit.type
        /// </summary>
        /// <param name="eUnitType"></param>
        /// <returns></returns>
        public static Common.Unit.type ToUnitType(BTS.UnitType eUnitType)
        {
            Common.Unit.type unitType = Unit.type.undefine;
            try
            {
                switch (eUnitType)
                {
                    case BTS.UnitType.Time:                 // 时间
                    case BTS.UnitType.Time_MicrS:
                    case BTS.UnitType.Time_MillS:
                    case BTS.UnitType.Time_S:
                    case BTS.UnitType.Time_MS:
                    case BTS.UnitType.Time_HMS:
                    case BTS.UnitType.Time_HMSMillS:
                    case BTS.UnitType.Time_HMSMillSMicrS:

                    case BTS.UnitType.Time_YMD:
                    case BTS.UnitType.Time_YMDHMS:
                    case BTS.UnitType.Time_YMDHMSMillS:
                    case BTS.UnitType.Time_YMDHMSMillSMicrS:
                        // 统一时间类型
                        unitType = Common.Unit.type.time;
                        break;

                    case BTS.UnitType.Volt:                 // 电压
                    case BTS.UnitType.Volt_V:
                    case BTS.UnitType.Volt_mV:
                        unitType = Common.Unit.type.volt;
                        break;

                    case BTS.UnitType.Curr:                 // 电流
                    case BTS.UnitType.Curr_mA:
                    case BTS.UnitType.Curr_A:
                    case BTS.UnitType.Curr_uA:
                        unitType = Common.Unit.type.curr;
                        break;

                    case BTS.UnitType.IR:                   // 内阻
                    case BTS.UnitType.IR_mOHM:
                    case BTS.UnitType.IR_OHM:
                        unitType = Common.Unit.type.ir;
                        break;

                    case BTS.UnitType.Cap:                  // 容量
                    case BTS.UnitType.Cap_mAS:
                    case BTS.UnitType.Cap_mAh:
                    case BTS.UnitType.Cap_Ah:
                        unitType = Common.Unit.type.cap;
                        break;

                    case BTS.UnitType.Eng:                  // 能量
                    case BTS.UnitType.Eng_mWS:
                    case BTS.UnitType.Eng_mWh:
                    case BTS.UnitType.Eng_Wh:
                        unitType = Common.Unit.type.eng;
                        break;

                    case BTS.UnitType.Power:            // 功率
                    case BTS.UnitType.Power_mW:
                    case BTS.UnitType.Power_W:
                        unitType = Common.Unit.type.pow;
                        break;

                    case BTS.UnitType.Tempture:            // 温度
                    case BTS.UnitType.Tempture_C:
                    case BTS.UnitType.Tempture_F:
                        unitType = Common.Unit.type.temp;
                        break;

                    case BTS.UnitType.Pressure:            // 压力
                    case BTS.UnitType.Pressure_Pa:
                    case BTS.UnitType.Pressure_kPa:
                        unitType = Common.Unit.type.Press;
                        break;

                    case BTS.UnitType.VoltC:               // 电压变化
                        unitType = Common.Unit.type.volt;
                        break;

                    case BTS.UnitType.RateStatic:          // 静态倍率
                        unitType = Common.Unit.type.Rate;
                        break;

                    case BTS.UnitType.RateDynamic:          // 自适应倍率
                        unitType = Common.Unit.type.Rate;
                        break;

                    case BTS.UnitType.Curr_Auto:
                    {
                        unitType = Common.Unit.type.curr;

                        break;
                    }

                    case BTS.UnitType.Volt_Auto:
                    {
                        unitType = Common.Unit.type.volt;

                        break;
                    }

                    case BTS.UnitType.RSOC:
                    case BTS.UnitType.ASOC:
                    {
                        // SOC and fading share the Humidity unit only so that they are shown as a
                        // percentage.
                        unitType = Common.Unit.type.Humidity;
                        break;
                    }

                    case BTS.UnitType.CellVolt:
                    {
                        unitType = Common.Unit.type.volt;
                        break;
                    }

                    case BTS.UnitType.Fading:
                    {
                        unitType = Common.Unit.type.Humidity;
                        break;
                    }

                    default:
                        unitType = Common.Unit.type.undefine;
                        Common.LogFile.LogErr("转换type异常: 无效单位类型" + "(0x" + string.Format("{0:X8}", (uint)eUnitType) + ")");
                        break;
                }
                return unitType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return unitType;
            }
        }

        /// <summary>
        /// UnitType to Common.Unit.UnitIndex
        /// </summary>
        /// <param name="eUnitType"></param>
        /// <returns></returns>
        public static Common.Unit.UnitIndex ToUnitUnitIndex(BTS.UnitType eUnitType)
        {
            Common.Unit.UnitIndex unitType = Common.Unit.UnitIndex.undefine;

            try
            {
                switch (eUnitType)
                {
                    case BTS.UnitType.Time:                 // 时间
                        unitType = Common.Unit.UnitIndex.us;
                        break;
                    case BTS.UnitType.Time_MicrS:
                        unitType = Common.Unit.UnitIndex.us;
                        break;
                    case BTS.UnitType.Time_MillS:
                        unitType = Common.Unit.UnitIndex.ms;
                        break;
                    case BTS.UnitType.Time_S:
                        unitType = Common.Unit.UnitIndex.s;
                        break;
                    case BTS.UnitType.Time_HMS:
                        unitType = Common.Unit.UnitIndex.hhmmss;
                        break;
                    case BTS.UnitType.Time_HMSMillS:
                        unitType = Common.Unit.UnitIndex.hhmmssms;
                        break;
                    case BTS.UnitType.Volt:                 // 电压
                        unitType = Common.Unit.UnitIndex.V;
                        break;
                    case BTS.UnitType.Volt_V:
                        unitType = Common.Unit.UnitIndex.V;
                        break;
                    case BTS.UnitType.Volt_mV:
                        unitType = Common.Unit.UnitIndex.mV;
                        break;

                    case BTS.UnitType.Curr:                 // 电流
                        unitType = Common.Unit.UnitIndex.mA;
                        break;
                    case BTS.UnitType.Curr_mA:
                        unitType = Common.Unit.UnitIndex.mA;
                        break;
                    case BTS.UnitType.Curr_A:
                        unitType = Common.Unit.UnitIndex.A;
                        break;
                    case BTS.UnitType.Curr_uA:
                        unitType = Common.Unit.UnitIndex.uA;
                        break;

                    case BTS.UnitType.IR:                   // 内阻
                        unitType = Common.Unit.UnitIndex.mOhm;
                        break;
                    case BTS.UnitType.IR_mOHM:
                        unitType = Common.Unit.UnitIndex.mOhm;
                        break;
                    case BTS.UnitType.IR_OHM:
                        unitType = Common.Unit.UnitIndex.Ohm;
                        break;

                    case BTS.UnitType.Cap:                  // 容量
                        unitType = Common.Unit.UnitIndex.mAs;
                        break;
                    case BTS.UnitType.Cap_mAS:
                        unitType = Common.Unit.UnitIndex.mAs;
                        break;
                    case BTS.UnitType.Cap_mAh:
                        unitType = Common.Unit.UnitIndex.mAh;
                        break;
                    case BTS.UnitType.Cap_Ah:
                        unitType = Common.Unit.UnitIndex.Ah;
                        break;

                    case BTS.UnitType.Eng:                  // 能量
                        unitType = Common.Unit.UnitIndex.mWs;
                        break;
                    case BTS.UnitType.Eng_mWS:
                        unitType = Common.Unit.UnitIndex.mWs;
                        break;
                    case BTS.UnitType.Eng_mWh:
                        unitType = Common.Unit.UnitIndex.mWh;
                        break;
                    case BTS.UnitType.Eng_Wh:
                        unitType = Common.Unit.UnitIndex.Wh;
                        break;

                    case BTS.UnitType.Power:            // 功率
                        unitType = Common.Unit.UnitIndex.mW;
                        break;
                    case BTS.UnitType.Power_mW:
                        unitType = Common.Unit.UnitIndex.mW;
                        break;
                    case BTS.UnitType.Power_W:
                        unitType = Common.Unit.UnitIndex.W;
                        break;

                    case BTS.UnitType.Tempture:            // 温度
                        unitType = Common.Unit.UnitIndex.oC;
                        break;
                    case BTS.UnitType.Tempture_C:
                        unitType = Common.Unit.UnitIndex.oC;
                        break;
                    case BTS.UnitType.Tempture_F:
                        unitType = Common.Unit.UnitIndex.oF;
                        break;

                    case BTS.UnitType.Pressure:            // 压力
                        unitType = Common.Unit.UnitIndex.Pa;
                        break;
                    case BTS.UnitType.Pressure_Pa:
                        unitType = Common.Unit.UnitIndex.Pa;
                        break;
                    case BTS.UnitType.Pressure_kPa:
                        unitType = Common.Unit.UnitIndex.kPa;
                        break;

                    case BTS.UnitType.VoltC:               // 电压变化
                        unitType = Common.Unit.UnitIndex.V;
                        break;

                    case BTS.UnitType.RateStatic:          // 静态倍率
                        unitType = Common.Unit.UnitIndex.Rate;
                        break;

                    case BTS.UnitType.RateDynamic:          // 自适应倍率
                        unitType = Common.Unit.UnitIndex.Rate;
                        break;

                    case BTS.UnitType.RSOC:
                    case BTS.UnitType.ASOC:
                    {
                        unitType = Common.Unit.UnitIndex.humidity;
                        break;
                    }

                    case BTS.UnitType.CellVolt:
                    {
                        unitType = Common.Unit.UnitIndex.V;
                        break;
                    }

                    case BTS.UnitType.Fading:
                    {
                        unitType = Common.Unit.UnitIndex.humidity;
                        break;
                    }

                    default:
                        unitType = Common.Unit.UnitIndex.undefine;
                        Common.LogFile.LogErr("转换UnitIndex异常: 无效单位类型" + "(0x" + string.Format("{0:X8}", (uint)eUnitType) + ")");
                        break;
                }
                return unitType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return unitType;
            }
        }

        /// <summary>
        /// Common.Unit.type转BTS_UnitType
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="unitIndex"></param>
        /// <returns></returns>
        public static BTS.UnitType ToEnumUnitType(Common.Unit.type unitType, Common.Unit.UnitIndex unitIndex)
        {
            BTS.UnitType btUnitType = BTS.UnitType.Invld;

            try
            {
                // An index that does not belong to the given type leaves Invld. For example, type
                // volt with index mA gives Invld. Rate always maps to RateStatic, never
                // RateDynamic.
                switch (unitType)
                {
                    case Common.Unit.type.time:// 时间
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.us: { btUnitType = BTS.UnitType.Time_MicrS; } break;
                                case Common.Unit.UnitIndex.ms: { btUnitType = BTS.UnitType.Time_MillS; } break;
                                case Common.Unit.UnitIndex.s: { btUnitType = BTS.UnitType.Time_S; } break;
                                case Common.Unit.UnitIndex.hhmmss: { btUnitType = BTS.UnitType.Time_HMS; } break;
                                case Common.Unit.UnitIndex.hhmmssms: { btUnitType = BTS.UnitType.Time_HMSMillS; } break;
                                default: { } break;
                            }
                            break;
                        }
                    case Common.Unit.type.volt:// 电压
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.V: { btUnitType = BTS.UnitType.Volt_V; } break;
                                case Common.Unit.UnitIndex.mV: { btUnitType = BTS.UnitType.Volt_mV; } break;
                                default: { } break;
                            }
                            break;
                        }
                    case Common.Unit.type.curr:// 电流
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.mA: { btUnitType = BTS.UnitType.Curr_mA; } break;
                                case Common.Unit.UnitIndex.A: { btUnitType = BTS.UnitType.Curr_A; } break;
                                case Common.Unit.UnitIndex.uA: { btUnitType = BTS.UnitType.Curr_uA; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.ir:// 内阻
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.Ohm: { btUnitType = BTS.UnitType.IR_OHM; } break;
                                case Common.Unit.UnitIndex.mOhm: { btUnitType = BTS.UnitType.IR_mOHM; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.cap:// 容量
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.mAs: { btUnitType = BTS.UnitType.Cap_mAS; } break;
                                case Common.Unit.UnitIndex.mAh: { btUnitType = BTS.UnitType.Cap_mAh; } break;
                                case Common.Unit.UnitIndex.Ah: { btUnitType = BTS.UnitType.Cap_Ah; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.eng:// 能量
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.mWs: { btUnitType = BTS.UnitType.Eng_mWS; } break;
                                case Common.Unit.UnitIndex.mWh: { btUnitType = BTS.UnitType.Eng_mWh; } break;
                                case Common.Unit.UnitIndex.Wh: { btUnitType = BTS.UnitType.Eng_Wh; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.pow:// 功率
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.W: { btUnitType = BTS.UnitType.Power_W; } break;
                                case Common.Unit.UnitIndex.mW: { btUnitType = BTS.UnitType.Power_mW; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.temp:// 温度
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.oC: { btUnitType = BTS.UnitType.Tempture_C; } break;
                                case Common.Unit.UnitIndex.oF: { btUnitType = BTS.UnitType.Tempture_F; } break;
                                default: { } break;
                            }
                            break;
                        }

                    case Common.Unit.type.Press:// 压力
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.Pa: { btUnitType = BTS.UnitType.Pressure_Pa; } break;
                                case Common.Unit.UnitIndex.kPa: { btUnitType = BTS.UnitType.Pressure_kPa; } break;
                                default: { } break;
                            }
                            break;
                        }
                    case Common.Unit.type.Rate:
                        {
                            switch (unitIndex)
                            {
                                case Common.Unit.UnitIndex.Rate: { btUnitType = BTS.UnitType.RateStatic; } break;
                                default: { } break;
                            }
                            break;
                        }
                    default:
                        {

                            break;
                        }


                }
                return btUnitType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return btUnitType;
            }
        }

        /// <summary>
        /// BTS_idVarBase转Common_VarType
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static Common.VarBuildIn.Type ToEnumVarBuildInType(TagID_Certain tag)
        {
            Common.VarBuildIn.Type varBuildInType = Common.VarBuildIn.Type.Undefine;

            try
            {
                // There is no default case, so unlisted tags such as fRunTimer and fFlowTimer
                // return Undefine.
                switch (tag)
                {
                    // 通道物理信息
                    case BTS.TagID_Certain.Alias:   { varBuildInType = Common.VarBuildIn.Type.Alias;    break; }
                    case BTS.TagID_Certain.UnitID:  { varBuildInType = Common.VarBuildIn.Type.UnitID;   break; }
                    case BTS.TagID_Certain.ChlID:   { varBuildInType = Common.VarBuildIn.Type.ChlID;    break; }
                    case BTS.TagID_Certain.Type:    { varBuildInType = Common.VarBuildIn.Type.ChlType;  break; }
                    case BTS.TagID_Certain.SlaveCnt:{ varBuildInType = Common.VarBuildIn.Type.AuxChlCnt;    break; }
                    case BTS.TagID_Certain.StepCnt: { varBuildInType = Common.VarBuildIn.Type.StepCnt;  break; }

                    // 步次流程信息
                    case BTS.TagID_Certain.StepID:       { varBuildInType = Common.VarBuildIn.Type.StepID;       break; }
                    case BTS.TagID_Certain.StepType:   { varBuildInType = Common.VarBuildIn.Type.StepType;   break; }
                    case BTS.TagID_Certain.WorkStatus:   { varBuildInType = Common.VarBuildIn.Type.WorkStatus;   break; }
                    case BTS.TagID_Certain.TestID:   { varBuildInType = Common.VarBuildIn.Type.TestID;   break; }
                    case BTS.TagID_Certain.DataSerial:  { varBuildInType = Common.VarBuildIn.Type.DFDataSerial;  break; }
                    case BTS.TagID_Certain.ProtectCode:   { varBuildInType = Common.VarBuildIn.Type.ProtectCode;  break; }
                    case BTS.TagID_Certain.WarningCode:  { varBuildInType = Common.VarBuildIn.Type.WarningCode;   break; }
                    case BTS.TagID_Certain.PulseCnt:    { varBuildInType = Common.VarBuildIn.Type.PulseCnt;    break; }
                    case BTS.TagID_Certain.BreakPoint:     { varBuildInType = Common.VarBuildIn.Type.BreakPoint;    break; }
                    case BTS.TagID_Certain.RunTimer:        { varBuildInType = Common.VarBuildIn.Type.RunTimer;      break; }
                    case BTS.TagID_Certain.FlowTimer:       { varBuildInType = Common.VarBuildIn.Type.FlowTimer;    break; }
                    case BTS.TagID_Certain.RtcTimer:     { varBuildInType = Common.VarBuildIn.Type.RtcTimer;    break; }

                    // 设定值信息 不开放
                    case BTS.TagID_Certain.VoltRange1:  { varBuildInType = Common.VarBuildIn.Type.VoltRange1;    break; }
                    case BTS.TagID_Certain.VoltRange2:  { varBuildInType = Common.VarBuildIn.Type.VoltRange2;    break; }
                    case BTS.TagID_Certain.VoltRange3:  { varBuildInType = Common.VarBuildIn.Type.VoltRange3;    break; }
                    case BTS.TagID_Certain.VoltRange4:  { varBuildInType = Common.VarBuildIn.Type.VoltRange4;    break; }
                    case BTS.TagID_Certain.CurrRange1:  { varBuildInType = Common.VarBuildIn.Type.CurrRange1;    break; }
                    case BTS.TagID_Certain.CurrRange2:  { varBuildInType = Common.VarBuildIn.Type.CurrRange2;    break; }
                    case BTS.TagID_Certain.CurrRange3:  { varBuildInType = Common.VarBuildIn.Type.CurrRange3;    break; }
                    case BTS.TagID_Certain.CurrRange4:  { varBuildInType = Common.VarBuildIn.Type.CurrRange4;    break; }

                    case BTS.TagID_Certain.CondCurr:    { varBuildInType = Common.VarBuildIn.Type.CondCurr;    break; }
                    case BTS.TagID_Certain.CondVolt:    { varBuildInType = Common.VarBuildIn.Type.CondVolt;    break; }
                    case BTS.TagID_Certain.CondPower:   { varBuildInType = Common.VarBuildIn.Type.CondPower;    break; }
                    case BTS.TagID_Certain.CondRes:     { varBuildInType = Common.VarBuildIn.Type.CondRes;    break; }
                    case BTS.TagID_Certain.CondTemp:    { varBuildInType = Common.VarBuildIn.Type.CondTemp;    break; }

                    // 测量值信息
                    case BTS.TagID_Certain.Current:     { varBuildInType = Common.VarBuildIn.Type.Current;     break; }
                    case BTS.TagID_Certain.Voltage:     { varBuildInType = Common.VarBuildIn.Type.Voltage;     break; }
                    case BTS.TagID_Certain.Power:       { varBuildInType = Common.VarBuildIn.Type.Power;       break; }
                    case BTS.TagID_Certain.DCIR:        { varBuildInType = Common.VarBuildIn.Type.DCIR;        break; }
                    case BTS.TagID_Certain.ACIR:        { varBuildInType = Common.VarBuildIn.Type.ACIR;        break; }
                    case BTS.TagID_Certain.Temperature: { varBuildInType = Common.VarBuildIn.Type.Temperature; break; }
                    case BTS.TagID_Certain.VoltTotal:   { varBuildInType = Common.VarBuildIn.Type.AuxVoltTotal;   break; }

                    // 积累值信息
                    case BTS.TagID_Certain.CapSpec:     { varBuildInType = Common.VarBuildIn.Type.CapSpec;     break; }
                    case BTS.TagID_Certain.CapSpecCC:   { varBuildInType = Common.VarBuildIn.Type.CapSpecCC;   break; }
                    case BTS.TagID_Certain.CapSpecDC:   { varBuildInType = Common.VarBuildIn.Type.CapSpecDC;   break; }
                    case BTS.TagID_Certain.CapLastCC:   { varBuildInType = Common.VarBuildIn.Type.CapLastCC;   break; }
                    case BTS.TagID_Certain.CapLastDC:   { varBuildInType = Common.VarBuildIn.Type.CapLastDC;   break; }
                    case BTS.TagID_Certain.Capacitance: { varBuildInType = Common.VarBuildIn.Type.Capacitance; break; }
                    case BTS.TagID_Certain.CapCC:       { varBuildInType = Common.VarBuildIn.Type.CapCC;       break; }
                    case BTS.TagID_Certain.CapDC:       { varBuildInType = Common.VarBuildIn.Type.CapDC;       break; }
                    case BTS.TagID_Certain.Energy:      { varBuildInType = Common.VarBuildIn.Type.Energy;      break; }
                    case BTS.TagID_Certain.EnergyCC:    { varBuildInType = Common.VarBuildIn.Type.EnergyCC;    break; }
                    case BTS.TagID_Certain.EnergyDC:    { varBuildInType = Common.VarBuildIn.Type.EnergyDC;    break; }

                    // 循环工步统计信息
                    case BTS.TagID_Certain.CycleCnt:    { varBuildInType = Common.VarBuildIn.Type.CycleCnt;    break; }
                    case BTS.TagID_Certain.CycleGrade:  { varBuildInType = Common.VarBuildIn.Type.CycleGrade;  break; }
                    case BTS.TagID_Certain.CycleStack:  { varBuildInType = Common.VarBuildIn.Type.CycleStack1;  break; }
                    case BTS.TagID_Certain.CycleStack2: { varBuildInType = Common.VarBuildIn.Type.CycleStack2; break; }
                    case BTS.TagID_Certain.CycleStack3: { varBuildInType = Common.VarBuildIn.Type.CycleStack3; break; }
                    case BTS.TagID_Certain.CycleStack4: { varBuildInType = Common.VarBuildIn.Type.CycleStack4; break; }

                    // 平台点统计信息
                    case BTS.TagID_Certain.PlatTime:       { varBuildInType = Common.VarBuildIn.Type.PlatTime1; break; }
                    case BTS.TagID_Certain.PlatTime2:      { varBuildInType = Common.VarBuildIn.Type.PlatTime2; break; }
                    case BTS.TagID_Certain.PlatTime3:      { varBuildInType = Common.VarBuildIn.Type.PlatTime3; break; }
                    case BTS.TagID_Certain.PlatTime4:      { varBuildInType = Common.VarBuildIn.Type.PlatTime4; break; }
                    case BTS.TagID_Certain.PlatCapacity:   { varBuildInType = Common.VarBuildIn.Type.PlatCapacity1; break; }
                    case BTS.TagID_Certain.PlatCapacity2:  { varBuildInType = Common.VarBuildIn.Type.PlatCapacity2; break; }
                    case BTS.TagID_Certain.PlatCapacity3:  { varBuildInType = Common.VarBuildIn.Type.PlatCapacity3; break; }
                    case BTS.TagID_Certain.PlatCapacity4:  { varBuildInType = Common.VarBuildIn.Type.PlatCapacity4; break; }

                    // 辅助DBC信息不开放
                    case BTS.TagID_Certain.MaxVoltIndex: { varBuildInType = Common.VarBuildIn.Type.MaxVoltIndex; break; }
                    case BTS.TagID_Certain.MinVoltIndex: { varBuildInType = Common.VarBuildIn.Type.MinVoltIndex; break; }
                    case BTS.TagID_Certain.MaxTempIndex: { varBuildInType = Common.VarBuildIn.Type.MaxTempIndex; break; }
                    case BTS.TagID_Certain.MinTempIndex: { varBuildInType = Common.VarBuildIn.Type.MinTempIndex; break; }

                    case BTS.TagID_Certain.MaxVoltValue: { varBuildInType = Common.VarBuildIn.Type.AuxVoltMax; break; }
                    case BTS.TagID_Certain.MinVoltValue: { varBuildInType = Common.VarBuildIn.Type.AuxVoltMin; break; }
                    case BTS.TagID_Certain.MaxTempValue: { varBuildInType = Common.VarBuildIn.Type.AuxTempMax; break; }
                    case BTS.TagID_Certain.MinTempValue: { varBuildInType = Common.VarBuildIn.Type.AuxTempMin; break; }

                    case BTS.TagID_Certain.ASoc: { varBuildInType = Common.VarBuildIn.Type.ASoc; break; }
                    case BTS.TagID_Certain.RSoc: { varBuildInType = Common.VarBuildIn.Type.RSoc; break; }
                    case BTS.TagID_Certain.ARate: { varBuildInType = Common.VarBuildIn.Type.ARate; break; }
                    case BTS.TagID_Certain.RRate: { varBuildInType = Common.VarBuildIn.Type.RRate; break; }
                    case BTS.TagID_Certain.Fading: { varBuildInType = Common.VarBuildIn.Type.Fading; break; }

                }
                return varBuildInType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return varBuildInType;
            }
        }

        /// <summary>
        /// Common_VarType转BTS_idVarBase
        /// </summary>
        /// <param name="varType"></param>
        /// <returns></returns>
        public static BTS.TagID_Certain ToEnumTagIDCertain(Common.VarBuildIn.Type varType)
        {
            BTS.TagID_Certain btTagID = BTS.TagID_Certain.Invalid;

            try
            {
                // Unlisted types return Invalid.
                switch (varType)
                {
                    // 通道物理信息
                    case Common.VarBuildIn.Type.Alias:   { btTagID = BTS.TagID_Certain.Alias;       break; }
                    case Common.VarBuildIn.Type.UnitID:  { btTagID = BTS.TagID_Certain.UnitID;      break; }
                    case Common.VarBuildIn.Type.ChlID:   { btTagID = BTS.TagID_Certain.ChlID;       break; }
                    case Common.VarBuildIn.Type.ChlType: { btTagID = BTS.TagID_Certain.Type;        break; }
                    case Common.VarBuildIn.Type.AuxChlCnt: { btTagID = BTS.TagID_Certain.SlaveCnt;  break; }
                    case Common.VarBuildIn.Type.StepCnt: { btTagID = BTS.TagID_Certain.StepCnt;     break; }

                    // 步次流程信息
                    case Common.VarBuildIn.Type.StepID:  { btTagID = BTS.TagID_Certain.StepID;          break; }
                    case Common.VarBuildIn.Type.StepType: { btTagID = BTS.TagID_Certain.StepType;      break; }
                    case Common.VarBuildIn.Type.WorkStatus: { btTagID = BTS.TagID_Certain.WorkStatus;  break; }
                    case Common.VarBuildIn.Type.TestID: { btTagID = BTS.TagID_Certain.TestID;           break; }
                    case Common.VarBuildIn.Type.DFDataSerial: { btTagID = BTS.TagID_Certain.DataSerial; break; }
                    case Common.VarBuildIn.Type.ProtectCode: { btTagID = BTS.TagID_Certain.ProtectCode; break; }
                    case Common.VarBuildIn.Type.WarningCode: { btTagID = BTS.TagID_Certain.WarningCode; break; }
                    case Common.VarBuildIn.Type.PulseCnt:    { btTagID = BTS.TagID_Certain.PulseCnt;    break; }
                    case Common.VarBuildIn.Type.BreakPoint:  { btTagID = BTS.TagID_Certain.BreakPoint;  break; }
                    case Common.VarBuildIn.Type.RunTimer:    { btTagID = BTS.TagID_Certain.RunTimer;    break; }
                    case Common.VarBuildIn.Type.FlowTimer:   { btTagID = BTS.TagID_Certain.FlowTimer;   break; }
                    case Common.VarBuildIn.Type.RtcTimer:    { btTagID = BTS.TagID_Certain.RtcTimer;    break; }

                    // 设定值信息 不开放
                    case Common.VarBuildIn.Type.VoltRange1:  { btTagID = BTS.TagID_Certain.VoltRange1;  break; }
                    case Common.VarBuildIn.Type.VoltRange2:  { btTagID = BTS.TagID_Certain.VoltRange2;  break; }
                    case Common.VarBuildIn.Type.VoltRange3:  { btTagID = BTS.TagID_Certain.VoltRange3;  break; }
                    case Common.VarBuildIn.Type.VoltRange4:  { btTagID = BTS.TagID_Certain.VoltRange4;  break; }
                    case Common.VarBuildIn.Type.CurrRange1:  { btTagID = BTS.TagID_Certain.CurrRange1;  break; }
                    case Common.VarBuildIn.Type.CurrRange2:  { btTagID = BTS.TagID_Certain.CurrRange2;  break; }
                    case Common.VarBuildIn.Type.CurrRange3:  { btTagID = BTS.TagID_Certain.CurrRange3;  break; }
                    case Common.VarBuildIn.Type.CurrRange4:  { btTagID = BTS.TagID_Certain.CurrRange4;  break; }

                    case Common.VarBuildIn.Type.CondCurr:    { btTagID = BTS.TagID_Certain.CondCurr;  break; }
                    case Common.VarBuildIn.Type.CondVolt:    { btTagID = BTS.TagID_Certain.CondVolt;  break; }
                    case Common.VarBuildIn.Type.CondPower:   { btTagID = BTS.TagID_Certain.CondPower; break; }
                    case Common.VarBuildIn.Type.CondRes:     { btTagID = BTS.TagID_Certain.CondRes;   break; }
                    case Common.VarBuildIn.Type.CondTemp:    { btTagID = BTS.TagID_Certain.CondTemp;  break; }

                    // 测量值信息
                    case Common.VarBuildIn.Type.Current:     { btTagID = BTS.TagID_Certain.Current;     break; }
                    case Common.VarBuildIn.Type.Voltage:     { btTagID = BTS.TagID_Certain.Voltage;     break; }
                    case Common.VarBuildIn.Type.Power:       { btTagID = BTS.TagID_Certain.Power;       break; }
                    case Common.VarBuildIn.Type.DCIR:        { btTagID = BTS.TagID_Certain.DCIR;        break; }
                    case Common.VarBuildIn.Type.ACIR:        { btTagID = BTS.TagID_Certain.ACIR;        break; }
                    case Common.VarBuildIn.Type.Temperature: { btTagID = BTS.TagID_Certain.Temperature; break; }
                    case Common.VarBuildIn.Type.AuxVoltTotal:   { btTagID = BTS.TagID_Certain.VoltTotal;   break; }

                    // 积累值信息
                    case Common.VarBuildIn.Type.CapSpec:     { btTagID = BTS.TagID_Certain.CapSpec;     break; }
                    case Common.VarBuildIn.Type.CapSpecCC:   { btTagID = BTS.TagID_Certain.CapSpecCC;   break; }
                    case Common.VarBuildIn.Type.CapSpecDC:   { btTagID = BTS.TagID_Certain.CapSpecDC;   break; }
                    case Common.VarBuildIn.Type.CapLastCC:   { btTagID = BTS.TagID_Certain.CapLastCC;   break; }
                    case Common.VarBuildIn.Type.CapLastDC:   { btTagID = BTS.TagID_Certain.CapLastDC;   break; }
                    case Common.VarBuildIn.Type.Capacitance: { btTagID = BTS.TagID_Certain.Capacitance; break; }
                    case Common.VarBuildIn.Type.CapCC:       { btTagID = BTS.TagID_Certain.CapCC;       break; }
                    case Common.VarBuildIn.Type.CapDC:       { btTagID = BTS.TagID_Certain.CapDC;       break; }
                    case Common.VarBuildIn.Type.Energy:      { btTagID = BTS.TagID_Certain.Energy;      break; }
                    case Common.VarBuildIn.Type.EnergyCC:    { btTagID = BTS.TagID_Certain.EnergyCC;    break; }
                    case Common.VarBuildIn.Type.EnergyDC:    { btTagID = BTS.TagID_Certain.EnergyDC;    break; }

                    // 循环工步统计信息
                    case Common.VarBuildIn.Type.CycleCnt:   { btTagID = BTS.TagID_Certain.CycleCnt;   break; }
                    case Common.VarBuildIn.Type.CycleGrade: { btTagID = BTS.TagID_Certain.CycleGrade; break; }
                    case Common.VarBuildIn.Type.CycleStack1: { btTagID = BTS.TagID_Certain.CycleStack; break; }
                    case Common.VarBuildIn.Type.CycleStack2: { btTagID = BTS.TagID_Certain.CycleStack2; break; }
                    case Common.VarBuildIn.Type.CycleStack3: { btTagID = BTS.TagID_Certain.CycleStack3; break; }
                    case Common.VarBuildIn.Type.CycleStack4: { btTagID = BTS.TagID_Certain.CycleStack4; break; }

                    // 平台点统计信息
                    case Common.VarBuildIn.Type.PlatTime1:     { btTagID = BTS.TagID_Certain.PlatTime;   break; }
                    case Common.VarBuildIn.Type.PlatTime2:     { btTagID = BTS.TagID_Certain.PlatTime2;   break; }
                    case Common.VarBuildIn.Type.PlatTime3:     { btTagID = BTS.TagID_Certain.PlatTime3;   break; }
                    case Common.VarBuildIn.Type.PlatTime4:     { btTagID = BTS.TagID_Certain.PlatTime4;   break; }
                    case Common.VarBuildIn.Type.PlatCapacity1: { btTagID = BTS.TagID_Certain.PlatCapacity;   break; }
                    case Common.VarBuildIn.Type.PlatCapacity2: { btTagID = BTS.TagID_Certain.PlatCapacity2;   break; }
                    case Common.VarBuildIn.Type.PlatCapacity3: { btTagID = BTS.TagID_Certain.PlatCapacity3;   break; }
                    case Common.VarBuildIn.Type.PlatCapacity4: { btTagID = BTS.TagID_Certain.PlatCapacity4;   break; }

                    // 辅助DBC信息不开放
                    case Common.VarBuildIn.Type.MaxVoltIndex: { btTagID = BTS.TagID_Certain.MaxVoltIndex;   break; }
                    case Common.VarBuildIn.Type.MinVoltIndex: { btTagID = BTS.TagID_Certain.MinVoltIndex;   break; }
                    case Common.VarBuildIn.Type.MaxTempIndex: { btTagID = BTS.TagID_Certain.MaxTempIndex;   break; }
                    case Common.VarBuildIn.Type.MinTempIndex: { btTagID = BTS.TagID_Certain.MinTempIndex;   break; }

                    case Common.VarBuildIn.Type.AuxVoltMax: { btTagID = BTS.TagID_Certain.MaxVoltValue;   break; }
                    case Common.VarBuildIn.Type.AuxVoltMin: { btTagID = BTS.TagID_Certain.MinVoltValue;   break; }
                    case Common.VarBuildIn.Type.AuxTempMax: { btTagID = BTS.TagID_Certain.MaxTempValue;   break; }
                    case Common.VarBuildIn.Type.AuxTempMin: { btTagID = BTS.TagID_Certain.MinTempValue;   break; }

                    case Common.VarBuildIn.Type.ASoc: { btTagID = BTS.TagID_Certain.ASoc;   break; }
                    case Common.VarBuildIn.Type.RSoc: { btTagID = BTS.TagID_Certain.RSoc;   break; }
                    case Common.VarBuildIn.Type.ARate: { btTagID = BTS.TagID_Certain.ARate;   break; }
                    case Common.VarBuildIn.Type.RRate: { btTagID = BTS.TagID_Certain.RRate;   break; }
                    case Common.VarBuildIn.Type.Fading: { btTagID = BTS.TagID_Certain.Fading;   break; }

                    case Common.VarBuildIn.Type.PauseWait: { btTagID = BTS.TagID_Certain.PauseWait;   break; }
                    case Common.VarBuildIn.Type.TempBoxCtrlEnable: { btTagID = BTS.TagID_Certain.ChamberCtrlParaEn;   break; }
                    case Common.VarBuildIn.Type.TempBoxSettingTemp: { btTagID = BTS.TagID_Certain.ChamberCtrlTemperatureCtrl;   break; }
                    case Common.VarBuildIn.Type.TempBoxTempUpper: { btTagID = BTS.TagID_Certain.ChamberCtrlTemperatureUpper;   break; }
                    case Common.VarBuildIn.Type.TempBoxTempLower: { btTagID = BTS.TagID_Certain.ChamberCtrlTemperatureLower;   break; }
                    case Common.VarBuildIn.Type.TempBoxSettingHumidity: { btTagID = BTS.TagID_Certain.ChamberCtrlHumidityCtrl;   break; }
                    case Common.VarBuildIn.Type.TempBoxHumidityUpper: { btTagID = BTS.TagID_Certain.ChamberCtrlHumidityUpper;   break; }
                    case Common.VarBuildIn.Type.TempBoxHumidityLower: { btTagID = BTS.TagID_Certain.ChamberCtrlHumidityLower;   break; }
                    case Common.VarBuildIn.Type.TempBoxSettlingTime: { btTagID = BTS.TagID_Certain.ChamberCtrlSettlingTime;   break; }
                    case Common.VarBuildIn.Type.TempBoxTimeOut: { btTagID = BTS.TagID_Certain.ChamberCtrlWaitTimeOut;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampEnable: { btTagID = BTS.TagID_Certain.ChamberSampParaEn;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampSettlingTime: { btTagID = BTS.TagID_Certain.ChamberSampSettingTime;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampTemp1: { btTagID = BTS.TagID_Certain.ChamberSampTemperature1;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampTemp2: { btTagID = BTS.TagID_Certain.ChamberSampTemperature2;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampTemp3: { btTagID = BTS.TagID_Certain.ChamberSampTemperature3;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampTemp4: { btTagID = BTS.TagID_Certain.ChamberSampTemperature4;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampHunidity1: { btTagID = BTS.TagID_Certain.ChamberSampHumidity1;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampHunidity2: { btTagID = BTS.TagID_Certain.ChamberSampHumidity2;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampFloat1: { btTagID = BTS.TagID_Certain.fChamberSampReserved1;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampFloat2: { btTagID = BTS.TagID_Certain.fChamberSampReserved2;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampFloat3: { btTagID = BTS.TagID_Certain.fChamberSampReserved3;   break; }
                    // TempBoxSampFloat4 maps to the same ID as Float2, because
                    // fChamberSampReserved4 has the same value as Reserved2.
                    case Common.VarBuildIn.Type.TempBoxSampFloat4: { btTagID = BTS.TagID_Certain.fChamberSampReserved2;   break; }//重复值与base值也重复
                    case Common.VarBuildIn.Type.TempBoxSampUInt1: { btTagID = BTS.TagID_Certain.unChamberSampReserved1;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampUInt2: { btTagID = BTS.TagID_Certain.unChamberSampReserved2;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampUInt3: { btTagID = BTS.TagID_Certain.unChamberSampReserved3;   break; }
                    case Common.VarBuildIn.Type.TempBoxSampUInt4: { btTagID = BTS.TagID_Certain.unChamberSampReserved4;   break; }
                }
                return btTagID;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return btTagID;
            }
        }

        /// <summary>
        ///BTS_TagValueType转Common_ValueType
        /// </summary>
        /// <param name="tagType"></param>
        /// <returns></returns>
        public static Common.ValueType.Type ToValueType(BTS.TagValueType tagType)
        {
            Common.ValueType.Type vT = Common.ValueType.Type.Undefine;

            try
            {
                switch (tagType)
                {
                    case BTS.TagValueType.eValue_u8: { vT = Common.ValueType.Type.UChar; } break;
                    case BTS.TagValueType.eValue_s16: { vT = Common.ValueType.Type.Int16; } break;
                    case BTS.TagValueType.eValue_u16: { vT = Common.ValueType.Type.UInt16; } break;
                    case BTS.TagValueType.eValue_s32: { vT = Common.ValueType.Type.Int32; } break;
                    case BTS.TagValueType.eValue_u32: { vT = Common.ValueType.Type.UInt32; } break;
                    case BTS.TagValueType.eValue_u32u32: { vT = Common.ValueType.Type.UInt32UInt32; } break;
                    case BTS.TagValueType.eValue_u64: { vT = Common.ValueType.Type.UInt64; } break;
                    case BTS.TagValueType.eValue_float: { vT = Common.ValueType.Type.Float; } break;
                    case BTS.TagValueType.eValue_double: { vT = Common.ValueType.Type.Double; } break;
                    case BTS.TagValueType.eValue_sRTC: { vT = Common.ValueType.Type.RTC; } break;
                    case BTS.TagValueType.eValue_sz16: { vT = Common.ValueType.Type.Char16; } break;
                    case BTS.TagValueType.eValue_sz32: { vT = Common.ValueType.Type.Char32; } break;
                    case BTS.TagValueType.eValue_sz64: { vT = Common.ValueType.Type.Char64; } break;
                }
                return vT;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return vT;
            }
        }

        /// <summary>
        /// Common_ValueType转BTS_TagValueType
        /// </summary>
        /// <param name="vT"></param>
        /// <returns></returns>
        public static BTS.TagValueType ToTagValueType(Common.ValueType.Type vT)
        {
            // Unknown input gives eValue_u8, which looks the same as a real UChar mapping.
            BTS.TagValueType tagType = BTS.TagValueType.eValue_u8;

            try
            {
                switch (vT)
                {
                    case Common.ValueType.Type.UChar: { tagType = BTS.TagValueType.eValue_u8; } break;
                    case Common.ValueType.Type.Int16: { tagType = BTS.TagValueType.eValue_s16; } break;
                    case Common.ValueType.Type.UInt16: { tagType = BTS.TagValueType.eValue_u16; } break;
                    case Common.ValueType.Type.Int32: { tagType = BTS.TagValueType.eValue_s32; } break;
                    case Common.ValueType.Type.UInt32: { tagType = BTS.TagValueType.eValue_u32; } break;
                    case Common.ValueType.Type.UInt32UInt32: { tagType = BTS.TagValueType.eValue_u32u32; } break;
                    case Common.ValueType.Type.UInt64: { tagType = BTS.TagValueType.eValue_u64; } break;
                    case Common.ValueType.Type.Float: { tagType = BTS.TagValueType.eValue_float; } break;
                    case Common.ValueType.Type.Double: { tagType = BTS.TagValueType.eValue_double; } break;
                    case Common.ValueType.Type.RTC: { tagType = BTS.TagValueType.eValue_sRTC; } break;
                    case Common.ValueType.Type.Char16: { tagType = BTS.TagValueType.eValue_sz16; } break;
                    case Common.ValueType.Type.Char32: { tagType = BTS.TagValueType.eValue_sz32; } break;
                    case Common.ValueType.Type.Char64: { tagType = BTS.TagValueType.eValue_sz64; } break;
                }
                return tagType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return tagType;
            }
        }

        /// <summary>
        /// BTS_TagIDClass转Common_VarType
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static Common.VarItem.Types ToVarItemType(BTS.TagIDClass tag)
        {
            Common.VarItem.Types varType = Common.VarItem.Types.Undefine;

            try
            {
                switch (tag)
                {
                    case BTS.TagIDClass.eIDClass_Certain:
                        varType = Common.VarItem.Types.BuildIn;
                        break;
                    case BTS.TagIDClass.eIDClass_Custom:
                        varType = Common.VarItem.Types.Custom;
                        break;
                    case BTS.TagIDClass.eIDClass_SMBUS:
                        varType = Common.VarItem.Types.SMbusVar;
                        break;
                    case BTS.TagIDClass.eIDClass_GARRAVEX:
                        varType = Common.VarItem.Types.GarravexVar;
                        break;
                    case BTS.TagIDClass.eIDClass_InterMediate:
                        varType = Common.VarItem.Types.Middle;
                        break;
                }
                return varType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return varType;
            }
        }

        /// <summary>
        /// Common_VarType转BTS_TagIDClass
        /// </summary>
        /// <param name="varType"></param>
        /// <returns></returns>
        public static BTS.TagIDClass ToTagIDClass(Common.VarItem.Types varType)
        {
            BTS.TagIDClass type = BTS.TagIDClass.eIDClass_Invalid;

            try
            {
                switch (varType)
                {
                    case Common.VarItem.Types.BuildIn:       { type = BTS.TagIDClass.eIDClass_Certain;       break; }
                    case Common.VarItem.Types.Custom:        { type = BTS.TagIDClass.eIDClass_Custom;        break; }
                    case Common.VarItem.Types.SMbusVar:      { type = BTS.TagIDClass.eIDClass_SMBUS;         break; }
                    case Common.VarItem.Types.GarravexVar:        { type = BTS.TagIDClass.eIDClass_GARRAVEX;           break; }
                    case Common.VarItem.Types.Middle:        { type = BTS.TagIDClass.eIDClass_InterMediate;  break; }
                }
                return type;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return type;
            }
        }

        /// <summary>
        /// 获取VarType对应的开始ID
        /// </summary>
        /// <param name="varType"></param>
        /// <returns></returns>
        public static uint GetStartID(Common.VarItem.Types varType)
        {
            uint nResult = 0;

            try
            {
                switch (varType)
                {
                    // Built-in IDs are not offset: the ID equals the TagID_Certain value.
                    case Common.VarItem.Types.BuildIn:       { nResult = 0;     break; }
                    // Custom IDs begin at 18896 (0x49D0), which is above the intermediate base of
                    // 17384. SMBus and GARRAVEX share base 16384, so their IDs are told apart only by
                    // the class byte.
                    case Common.VarItem.Types.Custom:        { nResult = 18896;     break; }
                    case Common.VarItem.Types.SMbusVar:      { nResult = 16384;     break; }
                    case Common.VarItem.Types.GarravexVar:        { nResult = 16384;     break; }
                    case Common.VarItem.Types.Middle:        { nResult = 17384;    break; }
                }

                return nResult;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return nResult;
            }
        }

        /// <summary>
        /// 三个部分
        /// 1. Tag类型，界面统计分为6中
        /// 2. Tag数据类型，5bit为表示描述
        /// 3. Tag ID，8个index段，8个hex位，低20bit区分
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="varType"></param>
        /// <param name="vT"></param>
        /// <param name="nVarID"></param>
        /// <param name="nAuxID"></param>
        /// <returns></returns>
        public static bool ToVarParam(uint nID, out Common.VarItem.Types varType, out Common.ValueType.Type vT, out uint nVarID, out uint nAuxID)
        {
            varType = Common.VarItem.Types.Undefine;
            vT = Common.ValueType.Type.Undefine;
            nVarID = 0;
            nAuxID = 0;

            try
            {
                // Var类型
                TagIDClass tagCls = (TagIDClass)((nID & (uint)EnumIDMask.eIDTypeNormalMask) >> 24);
                varType = ToVarItemType(tagCls);
                if (varType == Common.VarItem.Types.BuildIn)
                {
                    // Aux IDs start at AuxVolt1 (0x01700048) and are interleaved with a stride of
                    // 3 (volt, temp, and a third slot). The upper bound allows 256 channels, which
                    // matches the 256-iteration loop in AuxVarNameToStr.
                    if (nID >= (uint)AuxVoltID.eID_Certain_asAuxVolt1 && nID <= (uint)AuxTempID.eID_Certain_asAuxTemp1 + 255 * (uint)AuxParamNum.eAuxParamNum)
                    {
                        // 辅助盘上ID和内部var类型有差别
                        int tmp = (int)(nID - (uint)AuxVoltID.eID_Certain_asAuxVolt1) % (int)AuxParamNum.eAuxParamNum;
                        if (tmp == 0)
                        {
                            nVarID = (uint)Common.VarBuildIn.Type.AuxVolt;
                        }
                        else if (tmp == 1)
                        {
                            nVarID = (uint)Common.VarBuildIn.Type.AuxTemp;
                        }
                        // The aux channel number returned here is 1-based. Offset 0 gives channel
                        // 1.
                        nAuxID = (nID - (uint)AuxVoltID.eID_Certain_asAuxVolt1) / (uint)AuxParamNum.eAuxParamNum + 1;
                    }
                    else
                    {
                        nVarID = (uint)ToEnumVarBuildInType((TagID_Certain)nID);
                    }

                    // ValueType通过Common_VarType解析获取
                    vT = Common.VarBuildIn.GetValueType((Common.VarBuildIn.Type)nVarID);
                }
                else
                {
                    if (varType == Common.VarItem.Types.Custom)
                    {
                        // ValueType通过nID解析获取（存储机制需要，实际不需要）
                        byte oT = (byte)((nID & (uint)EnumIDMask.eIDSizeMask) >> 20);
                        vT = ToValueType((TagValueType)oT);

                        // ID去除类型中的偏移，获取VarID
                        nVarID = (nID & (uint)EnumIDMask.eIDTypeIDValue) - GetStartID(varType);
                    }
                    else
                    {
                        // ValueType通过nID解析获取（存储机制需要，实际不需要）
                        byte oT = (byte)((nID & (uint)EnumIDMask.eIDSizeMask) >> 20);
                        vT = ToValueType((TagValueType)oT);

                        // ID不变，获取VarID
                        nVarID = nID & (uint)EnumIDMask.eIDTypeIDValue;
                    }
                }



                return true;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return false;
            }
        }

        /// <summary>
        /// VarType,ValueType,VarID,AuxID到BTS_varid的转换
        /// </summary>
        /// <param name="varType"></param>
        /// <param name="vT"></param>
        /// <param name="nVarID"></param>
        /// <param name="nAuxID"></param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool VarParamToID(Common.VarItem.Types varType, Common.ValueType.Type vT, uint nVarID, uint nAuxID, out uint nID)
        {
            nID = 0;

            try
            {
                if (varType == Common.VarItem.Types.Undefine)
                {
                    return false;
                }
                else if (varType == Common.VarItem.Types.BuildIn)
                {
                    // 辅助通道电压温度盘上VarID没有ValueType区分
                    // 无法通过VarID区分, 需要加VareItem
                    Common.VarBuildIn.Type dwTemp = (Common.VarBuildIn.Type)nVarID;
                    if (dwTemp == Common.VarBuildIn.Type.Undefine || dwTemp == Common.VarBuildIn.Type.Count)
                    {
                        return false;
                    }
                    else if (dwTemp == Common.VarBuildIn.Type.AuxVolt)
                    {
                        // nAuxID is the 1-based aux channel number, as ToVarParam returns it, so
                        // channel 1 gives AuxVolt1.
                        nID = (uint)AuxVoltID.eID_Certain_asAuxVolt1 + (nAuxID - 1) * (uint)AuxParamNum.eAuxParamNum;
                    }
                    else if (dwTemp == Common.VarBuildIn.Type.AuxTemp)
                    {
                        nID = (uint)AuxTempID.eID_Certain_asAuxTemp1 + (nAuxID - 1) * (uint)AuxParamNum.eAuxParamNum;
                    }
                    else
                    {
                        //预留主通道参数
                        nID = (uint)ToEnumTagIDCertain((Common.VarBuildIn.Type)nVarID);
                    }
                }
                else if (varType == Common.VarItem.Types.Custom )
                {
                    uint nBase = GetStartID(varType);
                    uint dwTemp = nBase + nVarID;

                    // For example, custom var 5 stored as float (7) gives 0x04000000 | 0x00700000
                    // | (18896 + 5 = 0x49D5) = 0x047049D5. ToVarParam removes the 18896 base
                    // again.
                    nID = (uint)TagIDClass.eIDClass_Custom << 24 | (uint)(byte)BTS.ToTagValueType(vT) << 20 | dwTemp;
                }
                else
                {
                    // Non-built-in, non-custom classes produce ID 0, but the method still returns
                    // true. Callers cannot tell this case from success by the return value alone.
                    uint nBase = GetStartID(varType);
                    Common.LogFile.LogErr("未处理全局变量ID");
                    nID = 0;
                }

                return true;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return false;
            }
        }

        /// <summary>
        /// 曲线类型与内部VarBuildIn.Type的转换
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static Common.VarBuildIn.Type ToVarBuildInType(AxisType t)
        {
            Common.VarBuildIn.Type varType = Common.VarBuildIn.Type.Undefine;
            try
            {

                switch (t)
                {
                    case Common.Weltaren.Curve.AxisType.StepID: { varType = Common.VarBuildIn.Type.StepID; } break;
                    case Common.Weltaren.Curve.AxisType.StepType: { varType = Common.VarBuildIn.Type.StepType; } break;
                    case Common.Weltaren.Curve.AxisType.seqID: { varType = Common.VarBuildIn.Type.DFDataSerial; } break;
                    case Common.Weltaren.Curve.AxisType.totalTime: { varType = Common.VarBuildIn.Type.FlowTimer; } break;
                    case Common.Weltaren.Curve.AxisType.curr: { varType = Common.VarBuildIn.Type.Current; } break;
                    case Common.Weltaren.Curve.AxisType.volt: { varType = Common.VarBuildIn.Type.Voltage; } break;
                    case Common.Weltaren.Curve.AxisType.cap: { varType = Common.VarBuildIn.Type.Capacitance; } break;
                    case Common.Weltaren.Curve.AxisType.eng: { varType = Common.VarBuildIn.Type.Energy; } break;
                    case Common.Weltaren.Curve.AxisType.absTime: { varType = Common.VarBuildIn.Type.RtcTimer; } break;
                    case Common.Weltaren.Curve.AxisType.Chl: { varType = Common.VarBuildIn.Type.ChlID; } break;
                    case Common.Weltaren.Curve.AxisType.WorkStatus: { varType = Common.VarBuildIn.Type.WorkStatus; } break;
                    case Common.Weltaren.Curve.AxisType.StepTime: { varType = Common.VarBuildIn.Type.RunTimer; } break;
                    case Common.Weltaren.Curve.AxisType.ccap: { varType = Common.VarBuildIn.Type.CapSpecCC; } break;
                    case Common.Weltaren.Curve.AxisType.dcap: { varType = Common.VarBuildIn.Type.CapSpecDC; } break;
                    case Common.Weltaren.Curve.AxisType.pow: { varType = Common.VarBuildIn.Type.Power; } break;
                    case Common.Weltaren.Curve.AxisType.PlatTime1: { varType = Common.VarBuildIn.Type.PlatTime1; } break;
                    case Common.Weltaren.Curve.AxisType.PlatTime2: { varType = Common.VarBuildIn.Type.PlatTime2; } break;
                    case Common.Weltaren.Curve.AxisType.PlatTime3: { varType = Common.VarBuildIn.Type.PlatTime3; } break;
                    case Common.Weltaren.Curve.AxisType.PlatCap1: { varType = Common.VarBuildIn.Type.PlatCapacity1; } break;
                    case Common.Weltaren.Curve.AxisType.PlatCap2: { varType = Common.VarBuildIn.Type.PlatCapacity2; } break;
                    case Common.Weltaren.Curve.AxisType.PlatCap3: { varType = Common.VarBuildIn.Type.PlatCapacity3; } break;

                    case Common.Weltaren.Curve.AxisType.AuxMaxVolt: { varType = Common.VarBuildIn.Type.AuxVoltMax; } break;
                    case Common.Weltaren.Curve.AxisType.AuxMinVolt: { varType = Common.VarBuildIn.Type.AuxVoltMin; } break;
                    case Common.Weltaren.Curve.AxisType.AuxMaxTemp: { varType = Common.VarBuildIn.Type.AuxTempMax; } break;
                    case Common.Weltaren.Curve.AxisType.AuxMinTemp: { varType = Common.VarBuildIn.Type.AuxTempMin; } break;
                    case Common.Weltaren.Curve.AxisType.DfParam9sAuxTemp: { varType = Common.VarBuildIn.Type.AuxTemp; } break;
                    case Common.Weltaren.Curve.AxisType.DfParam9sAuxVolt: { varType = Common.VarBuildIn.Type.AuxVolt; } break;
                }
                // Only types in AllConvertType9s can be plotted. Mapped types outside it, such as
                // ChlID, WorkStatus and the PlatTime/PlatCap entries, return Undefine.
                if(!AllConvertType9s.Contains(varType))
                {
                    return Common.VarBuildIn.Type.Undefine;
                }

                return varType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return Common.VarBuildIn.Type.Undefine;
            }
        }

        /// <summary>
        /// 曲线类型与内部VarBuildIn.Type的转换
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static AxisType ToAxisType(Common.VarBuildIn.Type t)
        {
            AxisType axisType = AxisType.undefine;

            try
            {
                // The same list filters the input, so ToAxisType returns undefine for types
                // outside it even when the switch has a case for them.
                if (!AllConvertType9s.Contains(t))
                {
                    return axisType;
                }

                switch (t)
                {
                    case Common.VarBuildIn.Type.StepID: { axisType = Common.Weltaren.Curve.AxisType.StepID; } break;
                    case Common.VarBuildIn.Type.StepType: { axisType = Common.Weltaren.Curve.AxisType.StepType; } break;
                    case Common.VarBuildIn.Type.DFDataSerial: { axisType = Common.Weltaren.Curve.AxisType.seqID; } break;
                    case Common.VarBuildIn.Type.FlowTimer: { axisType = Common.Weltaren.Curve.AxisType.totalTime; } break;
                    case Common.VarBuildIn.Type.Current: { axisType = Common.Weltaren.Curve.AxisType.curr; } break;
                    case Common.VarBuildIn.Type.Voltage: { axisType = Common.Weltaren.Curve.AxisType.volt; } break;
                    case Common.VarBuildIn.Type.Capacitance: { axisType = Common.Weltaren.Curve.AxisType.cap; } break;
                    case Common.VarBuildIn.Type.Energy: { axisType = Common.Weltaren.Curve.AxisType.eng; } break;
                    case Common.VarBuildIn.Type.RtcTimer: { axisType = Common.Weltaren.Curve.AxisType.absTime; } break;
                    case Common.VarBuildIn.Type.ChlID: { axisType = Common.Weltaren.Curve.AxisType.Chl; } break;
                    case Common.VarBuildIn.Type.WorkStatus: { axisType = Common.Weltaren.Curve.AxisType.WorkStatus; } break;
                    case Common.VarBuildIn.Type.RunTimer: { axisType = Common.Weltaren.Curve.AxisType.StepTime; } break;
                    case Common.VarBuildIn.Type.CapSpecCC: { axisType = Common.Weltaren.Curve.AxisType.ccap; } break;
                    case Common.VarBuildIn.Type.CapSpecDC: { axisType = Common.Weltaren.Curve.AxisType.dcap; } break;
                    case Common.VarBuildIn.Type.Power: { axisType = Common.Weltaren.Curve.AxisType.pow; } break;
                    case Common.VarBuildIn.Type.PlatTime1: { axisType = Common.Weltaren.Curve.AxisType.PlatTime1; } break;
                    case Common.VarBuildIn.Type.PlatTime2: { axisType = Common.Weltaren.Curve.AxisType.PlatTime2; } break;
                    case Common.VarBuildIn.Type.PlatTime3: { axisType = Common.Weltaren.Curve.AxisType.PlatTime3; } break;
                    case Common.VarBuildIn.Type.PlatCapacity1: { axisType = Common.Weltaren.Curve.AxisType.PlatCap1; } break;
                    case Common.VarBuildIn.Type.PlatCapacity2: { axisType = Common.Weltaren.Curve.AxisType.PlatCap2; } break;
                    case Common.VarBuildIn.Type.PlatCapacity3: { axisType = Common.Weltaren.Curve.AxisType.PlatCap3; } break;

                    case Common.VarBuildIn.Type.AuxVoltMax: { axisType = Common.Weltaren.Curve.AxisType.AuxMaxVolt; } break;
                    case Common.VarBuildIn.Type.AuxVoltMin: { axisType = Common.Weltaren.Curve.AxisType.AuxMinVolt; } break;
                    case Common.VarBuildIn.Type.AuxTempMax: { axisType = Common.Weltaren.Curve.AxisType.AuxMaxTemp; } break;
                    case Common.VarBuildIn.Type.AuxTempMin: { axisType = Common.Weltaren.Curve.AxisType.AuxMinTemp; } break;
                    case Common.VarBuildIn.Type.AuxTemp: { axisType = Common.Weltaren.Curve.AxisType.DfParam9sAuxTemp; } break;
                    case Common.VarBuildIn.Type.AuxVolt: { axisType = Common.Weltaren.Curve.AxisType.DfParam9sAuxVolt; } break;
                }

                return axisType;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return axisType;
            }
        }

        /// <summary>
        /// ConvertType9s转化内部DataBase的Pos
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static int ToDfDataPos(Common.VarBuildIn.Type t)
        {
            int pos = new int();

            try
            {
                // RtcTimer is rejected even when it is in ListBuildInDf. Position 0 means "no
                // position", both for rejected types and for types with no case below.
                if (!DfCustom.ListBuildInDf.Contains(t) || t == Common.VarBuildIn.Type.RtcTimer)
                {
                    return 0;
                }

                switch (t)
                {
                    // These are fixed byte offsets within the record. For example, FlowTimer sits
                    // at 12 and spans 8 bytes up to Current at 20.
                    case Common.VarBuildIn.Type.StepID: { pos = 3; break; }
                    case Common.VarBuildIn.Type.StepType: { pos = 4; break; }
                    case Common.VarBuildIn.Type.DFDataSerial: { pos = 8; break; }
                    case Common.VarBuildIn.Type.FlowTimer: { pos = 12; break; }
                    case Common.VarBuildIn.Type.Current: { pos = 20; break; }
                    case Common.VarBuildIn.Type.Voltage: { pos = 24; break; }
                    case Common.VarBuildIn.Type.Capacitance: { pos = 28; break; }
                    case Common.VarBuildIn.Type.Energy: { pos = 32; break; }
                }

                return pos;
            }
            catch (Exception exc)
            {
                Common.LogFile.LogErr(exc.ToString());
                return 0;
            }
        }


        public enum AuxParamNum : uint
        {
            eAuxParamNum = 3,
        }

        public enum AuxTempID : uint
        {
            eID_Certain_asAuxTemp1 = 0x01700049,
        }

        public enum AuxVoltID : uint
        {
            eID_Certain_asAuxVolt1 = 0x01700048,
        }

        /// <summary>
        /// Each mask equals its field's width shifted by the matching eShift value. For example,
        /// eDataTypeMask 0xE000 is 3 bits at shift 13, and eBisCountMask 0x01FF0000 is 9 bits at
        /// shift 16. Both must change together.
        /// </summary>
        public enum GARRAVEXBisDataShiftSize : uint
        {
            eShift_StartBit = 0,
            eShift_FramType = 9,
            eShift_EnDian = 10,
            eShift_ReadAccess = 11,
            eShift_WriteAccess = 12,
            eShift_DataType = 13,
            eShift_BisCount = 16,
            eShift_FixPoint = 25,
            eStartBitMask = 0x000001FF,
            eFramTypeMask = 0x00000200,
            eEnDianMask = 0x00000400,
            eReadAccessMask = 0x00000800,
            eWriteAccessMask = 0x00001000,
            eDataTypeMask = 0x0000E000,
            eBisCountMask = 0x01FF0000,
            eFixPointMask = 0x3E000000,
        }

        /// <summary>
        /// The message ID is packed with the same shift/mask pairs. For example, the address is (id
        /// &amp; 0x00FF0000) &gt;&gt; 16, and bit 31 (eToWrite) marks a write.
        /// </summary>
        public enum GARRAVEXUnionMsgIDShiftSize : uint
        {
            eShift_MsgByte = 0,
            eShift_CmdID = 8,
            eShift_Address = 16,
            eShift_WriteExpand = 24,
            eShift_FreshRate = 29,
            eShift_ToWrite = 31,
            eMsgByteMask = 0x000000FF,
            eCmdIDMask = 0x0000FF00,
            eAddressMask = 0x00FF0000,
            eWriteExpandMask = 0x01000000,
            eFreshRateMask = 0x60000000,
            eToWriteMask = 0x80000000,
        }

        public enum GARRAVEXValueType : byte
        {
            eGARRAVEXValType_UnSigned = 0,
            eGARRAVEXValType_Signed = 1,
            eGARRAVEXValType_Float = 2,
            eGARRAVEXValType_Double = 3,
            eGARRAVEXValType_FixPoint = 4,
            eGARRAVEXValType_String = 5,
            eGARRAVEXValType_Binary = 6,
        }

        public enum EnumAuxSwitchVarID : uint
        {
            /// <summary>
            /// These are the two values under the eAuxSwitchID class prefix 0x20800000. Only the
            /// low bit differs.
            /// </summary>
            eAuxSwitchOff = 0x20800000,
            eAuxSwitchOn = 0x20800001,
        }

        public enum EnumChlState : int
        {
            eChlStat_Free = 0,
            eChlStat_Complete = 1,
            eChlStat_Inprocess = 2,
            eChlStat_UserStop = 3,
            eChlStat_Proct = 4,
            eChlStat_Suspend = 5,
            eChlStat_Pause = 6,
            eChlStat_Forbit = 7,
            eChlStat_Test = 8,
            eChlStat_Continue = 9,
            eChlStat_Skip = 10,
            eChlStat_Removal = 11,
            eChlStat_Start = 12,
            eChlStat_Default = 15,
        }

        public enum EnumChlType : int
        {
            eChlType_Invld = 0,
            eChlType_Main = 1,
            eChlType_Aux_TemptureVolt = 2,
            eChlType_Aux_Pressure = 3,
            AIR_CHL = eChlType_Main, AUX_CHL = eChlType_Aux_TemptureVolt, // 调用处 (Client9) 的写法 (别名, 推测)
        }

        public enum EnumCndStep_Operator : uint
        {
            CMP_Invld = 0,
            CMP_EQUEL = 1,
            CMP_NOT_EQUEL = 2,
            CMP_LARGE = 3,
            CMP_LARGE_EQUEL = 4,
            CMP_LESS = 5,
            CMP_LESS_EQUEL = 6,
        }

        public enum EnumConstomFun : uint
        {
            eFun_Invalid = 0,
            eFun_IF = 1,
            eFun_Max = 2,
            eFun_Min = 3,
            eFun_Avg = 4,
            eFun_Abs = 5,
            eFun_Ptr = 6,
            eFun_Ceil = 7,
            eFun_Cos = 8,
            eFun_Cotan = 9,
            eFun_Exp = 10,
            eFun_Floor = 11,
            eFun_Frac = 12,
            eFun_Ln = 13,
            eFun_Log = 14,
            eFun_Notbw = 15,
            eFun_Random = 16,
            eFun_Rnd = 17,
            eFun_Sin = 18,
            eFun_Sinh = 19,
            eFun_Sqr = 20,
            eFun_Sqrt = 21,
            eFun_Tan = 22,
            eFun_Trunc = 23,
            eFun_Andbw = 24,
            eFun_Intpow = 25,
            eFun_Logn = 26,
            eFun_Mod = 27,
            eFun_Orbw = 28,
            eFun_Pow = 29,
            /// <summary>
            /// The count shares its value with eFun_Pow, the last function. It is not one past the
            /// end.
            /// </summary>
            eFun_Count = 29,
        }

        public enum EnumDFDataType : int
        {
            eDFDataType_Invld = 0,
            eDFDataType_DF = 85,
            eDFDataType_PlatCap = 86,
            eDFDataType_StepEndVolt = 87,
            eDFDataType_StepEnd = 88,
            eDFDataType_OpenVolt = 89,
            eDFDataType_Aux = 97,
            eDFDataType_AuxWithTempture = 98,
            eDFDataType_AuxWithVolt = 99,
            eDFDataType_AuxWithCurr = 100,
            eDFDataType_AuxWithTemptureVolt = 101,
            eDFDataType_AuxWithTemptureCurr = 102,
            eDFDataType_AuxWithVoltCurr = 103,
            eDFDataType_AuxWithVoltCurrTempture = 104,
            eDFDataType_TestFinished = 106,
            eDFDataType_InfraredScanTempture = 107,
            eDFDataType_Status = 108,
            eDFDataType_DCIR = 109,
            eDataType_CHARACTER = 110,
            eDFDataType_DCR = 187,
            eDFDataType_Log = 170,
            eDFDataType_ClientLog = 171,
            eDFDataType_SvrcLog = 172,
            eDFDataType_AllLog = 174,
            eDFDataType_Broken = 204,
        }

        public enum EnumFunID : uint
        {
            eIDFun_IF = 0x0A000001,
            eIDFun_Max = 0x0A000002,
            eIDFun_Min = 0x0A000003,
            eIDFun_Avg = 0x0A000004,
            eIDFun_Abs = 0x0A000005,
            eIDFun_Ptr = 0x0A000006,
            eIDFun_Ceil = 0x0A000007,
            eIDFun_Cos = 0x0A000008,
            eIDFun_Cotan = 0x0A000009,
            eIDFun_Exp = 0x0A00000A,
            eIDFun_Floor = 0x0A00000B,
            eIDFun_Frac = 0x0A00000C,
            eIDFun_Ln = 0x0A00000D,
            eIDFun_Log = 0x0A00000E,
            eIDFun_Notbw = 0x0A00000F,
            eIDFun_Random = 0x0A000010,
            eIDFun_Rnd = 0x0A000011,
            eIDFun_Sin = 0x0A000012,
            eIDFun_Sinh = 0x0A000013,
            eIDFun_Sqr = 0x0A000014,
            eIDFun_Sqrt = 0x0A000015,
            eIDFun_Tan = 0x0A000016,
            eIDFun_Trunc = 0x0A000017,
            eIDFun_Andbw = 0x0A000018,
            eIDFun_Intpow = 0x0A000019,
            eIDFun_Logn = 0x0A00001A,
            eIDFun_Mod = 0x0A00001B,
            eIDFun_Orbw = 0x0A00001C,
            eIDFun_Pow = 0x0A00001D,
        }

        public enum EnumIDMask : uint
        {
            eInvld = 0,
            eIDTypeMin = 0x00010000,
            eIDExpandType = 0x40000000,
            eIDTypeNormalMask = 0xFF000000,
            eIDSizeMask = 0x00F00000,
            eIDTypeExpandMask = 0xFFF00000,
            eIDTypeIDValue = 0x000FFFFF,
        }

        public enum EnumOperator : uint
        {
            eOP_Invalid = 0,
            eOP_Add = 1,
            eOP_Sub = 2,
            eOP_Ride = 3,
            eOP_Divi = 4,
            eOP_Eq = 5,
            eOP_Gre = 6,
            eOP_Less = 7,
            eOP_EqEq = 8,
            eOP_Gre_Eq = 9,
            eOP_Less_Eq = 10,
            eOP_Neq = 11,
            eOP_And = 12,
            eOP_Or = 13,
            eOP_AndBw = 14,
            eOP_OrBw = 15,
            eOP_NotBw = 16,
            eOP_XORBw = 17,
            eOP_Mod = 18,
            /// <summary>
            /// The count equals the highest operator value, 18.
            /// </summary>
            eOP_Count = 18,
        }

        public enum EnumOperatorID : uint
        {
            eOP_Invalid = 0,
            eOPID_Add = 0x07000001,
            eOPID_Sub = 0x07000002,
            eOPID_Ride = 0x07000003,
            eOPID_Divi = 0x07000004,
            eOPID_Eq = 0x07000005,
            eOPID_Gre = 0x07000006,
            eOPID_Less = 0x07000007,
            eOPID_EqEq = 0x07000008,
            eOPID_Gre_Eq = 0x07000009,
            eOPID_Less_Eq = 0x0700000A,
            eOPID_Neq = 0x0700000B,
            eOPID_And = 0x0700000C,
            eOPID_Or = 0x0700000D,
            eOPID_AndBw = 0x0700000E,
            eOPID_OrBw = 0x0700000F,
            eOPID_NotBw = 0x07000010,
            eOPID_XORBw = 0x07000011,
            eOPID_Mod = 0x07000012,
            eOPID_Count = 18,
        }
        /// <summary>
        /// The operator IDs under the names Operator uses (the same values as EnumOperatorID).
        /// </summary>
        public enum EnumOptype : uint
        {
            eOpPlus = EnumOperatorID.eOPID_Add,
            eOpMinus = EnumOperatorID.eOPID_Sub,
            eOpMultiple = EnumOperatorID.eOPID_Ride,
            eOpDevide = EnumOperatorID.eOPID_Divi,
            eOpEqual = EnumOperatorID.eOPID_Eq,
            eOpBig = EnumOperatorID.eOPID_Gre,
            eOpSmall = EnumOperatorID.eOPID_Less,
            eOpEqualEx = EnumOperatorID.eOPID_EqEq,
            eOpBigEqual = EnumOperatorID.eOPID_Gre_Eq,
            eOpSmaEqual = EnumOperatorID.eOPID_Less_Eq,
            eOpNotEqual = EnumOperatorID.eOPID_Neq,
            eOpLogicAnd = EnumOperatorID.eOPID_And,
            eOpLogicOr = EnumOperatorID.eOPID_Or,
            eOpAnd = EnumOperatorID.eOPID_AndBw,
            eOpOr = EnumOperatorID.eOPID_OrBw,
            eOpNot = EnumOperatorID.eOPID_NotBw,
            eOpNoTAnd = EnumOperatorID.eOPID_XORBw,
            eOptMod = EnumOperatorID.eOPID_Mod,
        }

        public enum EnumSIMDefine : int
        {
            eSIM_MaxStepBufLen = 8388608,
            eSIM_MaxPointCnt = 1997287,
        }

        /// <summary>
        /// Most class values equal TagIDClass shifted left by 24. The 0x20x00000 entries also use
        /// bits 20 to 23 to subdivide class 0x20.
        /// </summary>
        public enum EnumTypeVarID : uint
        {
            eInvalidTypeID = 0,
            eCertainTypeID = 0x01000000,
            eSMBUSTypeID = 0x02000000,
            eCustomerVarTypeID = 0x04000000,
            eGARRAVEXVarTypeID = 0x03000000,
            eInterMediateVarTypeID = 0x05000000,
            eStepParaTypeID = 0x06000000,
            eOperatorTypeID = 0x07000000,
            eStdinTypeID = 0x08000000,
            eStdoutTypeID = 0x09000000,
            eFunctionTypeID = 0x0A000000,
            eConstTypeID = 0x0B000000,
            eExcutionTypeID = 0x0C000000,
            eCndExprTypeID = 0x20000000,
            ePulseTypeID = 0x20100000,
            eDCIRTypeID = 0x20200000,
            eDetailRecordTypeID = 0x20300000,
            eVoltWavyTypeID = 0x20400000,
            eCurrentWavyTypeID = 0x20500000,
            eSetSMBID = 0x20600000,
            eSIMFileID = 0x20700000,
            eAuxSwitchID = 0x20800000,
        }

        public enum ExportStatus : int
        {
            enStatus_Invaild = 0,
            enStatus_Run = 1,
            enStatus_Wait = 2,
            enStatus_Finish = 3,
        }

        public enum ExportType : int
        {
            enType_Invaild = 0,
            enType_Barcode = 1,
            enType_TestName = 2,
            enType_Model = 3,
            enType_Batch = 4,
            enType_UserName = 5,
            enType_Channel = 6,
            enType_Channel2 = 7,
        }

        public enum StepFileType : uint
        {
            Undefine = 255,
            Pro = 100,
            Job = 101,
        }

        public enum StepParaID : uint
        {
            eStepParaID_Begin = 0x06000000,
        }

        public enum StepVer : int
        {
            ver0 = 0,
            ver1 = 1,
            ver2 = 2,
            ver3 = 3,
            ver4 = 4,
            ver5 = 5,
            ver6 = 6,
            ver7 = 7,
        }

        public enum TagCondActType : uint
        {
            ENUM_COND_ACT_NOP = 0,
            ENUM_COND_ACT_JUMP = 1,
            ENUM_COND_ACT_NEXT_STEP = 2,
            ENUM_COND_ACT_PROTECT = 3,
            ENUM_COND_ACT_STOP = 4,
            ENUM_COND_ACT_SUSPEND = 5,
            ENUM_COND_ACT_COMPLETE = 6,
            ENUM_COND_ACT_GET_CAP = 7,
            ENUM_COND_ACT_AND = 8,
        }

        public enum eMIDDLETYPE : byte
        {
            eMIDDLETYPE_BGS = 1,
            eMIDDLETYPE_BTS = 2,
            eMIDDLETYPE_BTS8 = 3,
            eMIDDLETYPE_BTS67 = 7,
            eMIDDLETYPE_BTS612 = 8,
            eMIDDLETYPE_BTS613 = 9,
            eMIDDLETYPE_BTS70 = 11,
            eMIDDLETYPE_BTS71 = 12,
            eMIDDLETYPE_BTS72 = 13,
            eMIDDLETYPE_BTS73 = 14,
            eMIDDLETYPE_BTS74 = 15,
            eMIDDLETYPE_BTS75 = 16,
            eMIDDLETYPE_BTS76 = 17,
            eDevTypeNone = 0,
            eDevTypeTalvabex = 129,
            eDevTypeBts6 = 130,
            eDevTypeAux5 = 131,
            eDevTypeBts3 = 132,
            eDevTypeCali5 = 133,
            eDevTypeSmbus = 134,
            eDevTypeDcir = 135,
            eDevTypeAutoNeilsBed = 136,
            eDevTypeSplitTank = 137,
            eDevTypeCanbus = 138,
            eDevTypeClient = 160,
            eDevTypeDBBackup = 161,
            eDevTypeMaxCount = 162,
            eDevTypeDwnlClient = 163,
            eDevTypeDAClient = 164,
            eDevTypeAutoInterface = 165,
            eDevTypeExport = 166,
            eDevTypeExportReport = 167,
            eDevTypeMonitor = 168,
            eMIDDLETYPE_Client = 174,
            eMIDDLETYPE_BIS = 175,
            clOnlineClient_ips200 = eMIDDLETYPE_Client, // 调用处 (Client9) 的写法 (别名)
        }

        public enum VIRReg : uint
        {
            eVIRReg26 = 26,                                    // 0x1A
            eVIRReg27 = 27,                                    // 0x1B
            eVIRRegPSW = 28,                                    // 0x1C
            eVIRRegSP = 29,                                    // 0x1D
            eVIRRegLR = 30,                                    // 0x1E
            eVIRRegPC = 31,                                    // 0x1F
            /// <summary>
            /// eVIRNorRegCnt is 28 because registers 28 to 31 are the special PSW, SP, LR and PC
            /// registers. Registers 0 to 27 are general.
            /// </summary>
            eVIRNorRegCnt = 28           // Max normal reg count
        }

        public enum EnumInstructionMask : uint
        {
            eInvld = 0, // 0x00
            eInstCode = 0xFC000000,// 0xFC000000
            eInstCategory = 0xE0000000,// 0xE0000000
            eInstType = 0x1C000000,// 0x1C000000
            eInstDstRegMask = 0x003E0000,// 0x003E0000
            eInstSrcRegMask = 0x00001F000,// 0x00001F000
            eInstOffsetMask = 0x000001FF,// 0x000001FF
            eInstAddrModeMask = 0x00000C00,// 0x00000C00
            eInstWidthMask = 0x03000000,
            eInstSymbolOffsetMask = 0x000200,
            eInstLongAddressMask = 0x03FFFFFF,
            eInstILongAddressMask = 0x01FFFFFF,
        }

        public enum ShiftSize : uint
        {
            eShift_10 = 10,
            eShift_12 = 12,
            eShift_17 = 17,
            eShift_20 = 20,
            eShift_24 = 24,
            eShift_26 = 26,
            eShift_29 = 29,
            /// <summary>
            /// Addressing modes occupy bits 10 and 11 (eInstAddrModeMask 0xC00). eIndirectOffset
            /// deliberately has the same value as eIndirect. eIndirectMinusOffset adds bit 9
            /// (eInstSymbolOffsetMask 0x200) as a sign flag on the 9-bit offset.
            /// </summary>
            eDirect = 0x400,      // 直接寻址
            eIndirect = 0x800,      // 间接寻址
            eIndirectIncrease = 0xC00,      // 间接寻址增加
            eIndirectOffset = 0x800,   // 间接寻址偏移
            eIndirectMinusOffset = 0xA00,   // 间接寻址偏移
            eIndirectOffsetMaxSize = 0x1FF,
        }

        public enum witdhSize : uint
        {
            e8Witdh = 0,
            e16Witdh = 1,
            e32Witdh = 2,
            e64Witdh = 3,
        }

        /// <summary>
        /// The opcode sits in the top 6 bits (value &lt;&lt; 26; see eInstCode 0xFC000000). The top
        /// 3 of those bits are the category and match InstructionsType. For example, fAdd = 32
        /// &lt;&lt; 26 = 0x80000000, category 4, which is Float.
        /// </summary>
        public enum Instructions : uint
        {
            eInst_Invalid = 0,
            eInst_uAdd = 0 << 26,                   // 无符号指令：加法
            eInst_uSub = 1 << 26,                   // 无符号指令: 减法
            eInst_uMul = 2 << 26,                   // 无符号指令: 乘法
            eInst_uDiv = 3 << 26,                   // 无符号指令: 除法
            eInst_uCmp = 4 << 26,                   // 无符号指令: 比较

            eInst_Add = 8 << 26,                   // 有符号指令：加法
            eInst_Sub = 9 << 26,                   // 有符号指令: 减法
            eInst_Mul = 10 << 26,                   // 有符号指令: 乘法
            eInst_Div = 11 << 26,                   // 有符号指令: 除法
            eInst_Cmp = 12 << 26,                   // 有符号指令: 比较

            eInst_And = 16 << 26,                   // 逻辑指令:与
            eInst_Orr = 17 << 26,                   // 逻辑指令:或
            eInst_Not = 18 << 26,                   // 逻辑指令:非
            eInst_Cpl = 19 << 26,                   // 逻辑指令:取反
            eInst_Eor = 20 << 26,                   // 逻辑指令:异或
            eInst_Bic = 21 << 26,                   // 逻辑指令:取反后与
            eInst_Bit = 22 << 26,                   // 逻辑指令:测试指定位

            eInst_Lsh = 24 << 26,                   // 逻辑左移: 不带符号
            eInst_Ash = 25 << 26,                   // 算术左移: 带符号
            eInst_Rsh = 26 << 26,                   // 逻辑右移: 不带符号

            /// <summary>
            /// The u suffix makes values from 32 &lt;&lt; 26 onward uint. Without it, the int shift
            /// would overflow into the sign bit.
            /// </summary>
            eInst_fAdd = 32u << 26,                   // 浮点指令: 加法
            eInst_fSub = 33u << 26,                   // 浮点指令: 减法
            eInst_fMul = 34u << 26,                   // 浮点指令: 乘法
            eInst_fDiv = 35u << 26,                   // 浮点指令: 除法
            eInst_fCmp = 36u << 26,                   // 浮点指令: 比较
            eInst_fMod = 37u << 26,                   // 浮点指令: 求模

            eInst_Mov = 40u << 26,                   // 内核指令: 立即数到寄存器的数传
            eInst_Ldm = 41u << 26,                   // 内核指令: 内存到寄存器的数传
            eInst_Stm = 42u << 26,                   // 内核指令: 寄存器到内存的数传
            eInst_Swi = 43u << 26,                   // 内核指令: 系统中断
            eInst_Clear = 44u << 26,                   // 内核指令: 清除寄存器

            eInst_MovDRx = 48u << 26,                   // 无条件数据传，带DRx寄存器
            eInst_MovDRy = 49u << 26,                   // 无条件数据传，带DRy寄存器
            eInst_LdmRx = 50u << 26,                   // 无条件数据加载，带DRx寄存器
            eInst_LdmRy = 51u << 26,                   // 无条件数据加载，带DRy寄存器
            eInst_StmRx = 52u << 26,                   // 无条件数据存储，带DRx寄存器
            eInst_StmRy = 53u << 26,                   // 无条件数据存储，带DRy寄存器
            eInst_LdmL = 54u << 26,                   // 无条件长地址加载，带长地址寻址
            eInst_StmL = 55u << 26,                   // 无条件长地址存储，带长地址寻址

            /// <summary>
            /// Within a category, the low 3 opcode bits select the operation and line up with the
            /// TagOper* enums. B 56 is 0 (b), Bl 57 is 1 (bl), and Br 58 is 2 (br). So the values
            /// here are intentionally not in name order.
            /// </summary>
            eInst_B = 56u << 26,                   // 无条件跳转
            eInst_Br = 58u << 26,                   // 相对寻址无条件跳转
            eInst_Bl = 57u << 26,                   // 间跳转
            eInst_Beq = 59u << 26,                   // 条件跳转-1
            eInst_Bne = 60u << 26,
            eInst_Bge = 61u << 26,
            eInst_Blt = 62u << 26,
        }

        public enum InstructionsType : uint
        {
            eInstType_UArith = 0,
            eInstType_Arith = 1,
            eInstType_Logic = 2,
            eInstType_Shift = 3,
            eInstType_Float = 4,
            eInstType_System = 5,
            eInstType_Memory = 6,
            eInstType_Jump = 7
        }


        public enum TagBusType : byte
        {
            eModeInvalid = 0,    // 反查无效项
            eModeCanBus,         // canbus 方式
            eModeSMBus,          // smbus 方式
            eModeHDQ,            // hdq   方式
            eModeI2C,            // i2c   方式
            eModeRS485,          // rs485 方式
            eModeEthernet,       // eth   方式
            CAN_NO = eModeInvalid,
        }

        public enum TagValueType : byte
        {
            eValue_u8 = 0,       // uint8_t
            eValue_s16,          // s16 
            eValue_u16,          // uint16_t
            eValue_s32,          // int32_t
            eValue_u32,          // uint32_t
            eValue_u32u32,       // 2 * uint32_t
            eValue_u64,          // u64 
            eValue_float,        // f16.16
            eValue_double,       // double
            eValue_sRTC,         // 实时时钟表示，2字节年，高月日时分秒
            eValue_sz16,         // 字符串 16字节
            eValue_sz32,         // 字符串 32字节
            eValue_sz64,         // 字符串 64字节

            // Spellings of the same type codes (bits 20-23 of a variable ID) used by other callers
            eValue_U8 = eValue_u8, eValue_S16 = eValue_s16, eValue_U16 = eValue_u16, eValue_S32 = eValue_s32,
            eValue_U32 = eValue_u32, eValue_U64 = eValue_u64, eValue_i32 = eValue_s32, eValue_i64 = eValue_u64, eValue_s64 = eValue_u64,
            eValue_Bool = eValue_u8,
            // Register-width names of the code generator: 0 is the 8-bit width, 6 and 8 the 64-bit ones
            BOBOOL = eValue_u8, BOINT16 = eValue_s16, BOUINT16 = eValue_u16, BOINT32 = eValue_s32,
            BOUINT32 = eValue_u32, BOINT64 = eValue_u64, BOFLOAT = eValue_float, BODOUBLE = eValue_double,
            eValue_s8 = 13, eValue_INTL, eValue_2i64, eValue_3i64, eValue_4i64, eValue_Enum,
        }

        public enum TagIDClass : uint
        {
            eIDClass_Invalid = 0,
            eIDClass_Certain = 1,        // a. 驱动定义， 使用要考虑具体场合        
            eIDClass_SMBUS = 2,        // b. SMBus变量， 使用要考虑具体场合        
            eIDClass_GARRAVEX = 3,        // c. can dbc变量， 使用要考虑具体场合    
            eIDClass_Custom = 4,        // d. 自定义变量， 使用要考虑具体场合    
            eIDClass_InterMediate = 5, // 可写变量，Customer 中间量(定义非常量，才可写)
            eIDClass_StepPara = 6,
            eIDClass_Operator = 7,
            eIDClass_Stdin = 8,        // 标准输入
            eIDClass_Stdout = 9,        // 标准输出
            eIDClass_Function = 10,       // 自定义函数变量        
            eIDClass_Const = 11,       // 常量      
            eIDClass_Excution = 12,
            eIDClass_Cycle = 13,
            eIDClass_Step = 14,
            eIDClass_Record = 15,
            eIDClass_SpecPara = 32,
        }

        public enum EnumExcuteCodeType : uint
        {
            eExcu_Invalid = 0,
            eExcu_BinaryAssign = 1,       //两个变量赋值 
            eExcu_Assign = 2,       // 赋值 
            eExcu_Function = 3,       // 自定义函数计算赋值 
            eExcu_OneAssign = 4,  //单变量赋值
        }


        /// <summary>
        /// In each ID, bits 20 to 23 carry the TagValueType that GetValueType reports. 0x014xxxxx
        /// is u32 (4), 0x015xxxxx is u32u32 (5) and 0x017xxxxx is float (7). New IDs must keep this
        /// nibble consistent with their storage type.
        /// </summary>
        public enum TagID_Certain : uint
        {
            // 通道物理信息
            Invalid = 0,
            Alias = 0x01400000,     // 映射的逻辑通道号
            UnitID = 0x01400001,       // 单元号 1~32
            ChlID = 0x01400002,      // 通道号 1~8
            Type = 0x01400003,         // 通道类型: 1-主通道，6-电压温度辅助通道
            SlaveCnt = 0x01400004,       // 下属的辅助通道个数
            StepCnt = 0x01400005,       // 工步总个数

            // 步次流程信息
            StepID = 0x01400006,
            StepType = 0x01400007,
            WorkStatus = 0x01400008,     // 通道状态标志字
            TestID = 0x01400009,        // 本次启动编号
            DataSerial = 0x0140000A,      // 本次测试记录序号
            ProtectCode = 0x0140000B,      // 保护代码
            WarningCode = 0x0140000C,      // 告警代码
            PulseCnt = 0x0140000D,         // 脉冲计数值
            /// <summary>
            /// u32u32 entries take two ID slots, which is why the IDs step by 2 here (0x0E, 0x10,
            /// 0x12, 0x14) and for PlatTime.
            /// </summary>
            BreakPoint = 0x0150000E,      // 断点信息
            RunTimer = 0x01500010,         // 当前工步时间
            FlowTimer = 0x01500012,        // 测试流程时间
            RtcTimer = 0x01500014,         // 系统实时时间

            // 设定值信息 不开放
            VoltRange1 = 0x01700016,       // 电压量程1
            VoltRange2 = 0x01700017,       // 电压量程2
            VoltRange3 = 0x01700018,       // 电压量程3
            VoltRange4 = 0x01700019,       // 电压量程4
            CurrRange1 = 0x0170001A,       // 电流量程1
            CurrRange2 = 0x0170001B,       // 电流量程2
            CurrRange3 = 0x0170001C,       // 电流量程3
            CurrRange4 = 0x0170001D,       // 电流量程4

            CondCurr = 0x0170001E,        // 电流控制参数
            CondVolt = 0x0170001F,        // 电压控制参数
            CondPower = 0x01700020,       // 功率控制参数
            CondRes = 0x01700021,         // 恒阻控制参数
            CondTemp = 0x01700022,        // 温度控制参数

            // 测量值信息
            Current = 0x01700023,         // 通道当前电流
            Voltage = 0x01700024,         // 通道当前电压
            Power = 0x01700025,           // 通道当前充放电功率
            DCIR = 0x01700026,            // 测量到的直流内阻
            ACIR = 0x01700027,            // 测量到的交流内阻
            Temperature = 0x01700028,     // 通道测量得到的温度
            VoltTotal = 0x01700029,       // 通道总电压, 即全部辅助通道的电压之和

            // 积累值信息
            CapSpec = 0x0170002A,         // 电池标称容量 
            CapSpecCC = 0x0170002B,       // 测试中获取到的动态充电容量
            CapSpecDC = 0x0170002C,       // 测试中获取到的动态放电容量
            CapLastCC = 0x0170002D,       // 上个循环的充电容量
            CapLastDC = 0x0170002E,       // 上个循环的放电容量
            Capacitance = 0x0170002F,     // 通道当前工步的累积容量
            CapCC = 0x01700030,           // 当前循环的充电容量
            CapDC = 0x01700031,           // 当前循环的放电容量
            Energy = 0x01700032,          // 通道当前工步的累积能量
            EnergyCC = 0x01700033,        // 当前循环的充电能量
            EnergyDC = 0x01700034,        // 当前循环的放电能量

            // 循环工步统计信息
            CycleCnt = 0x01400035,        // 平面展开的充放电循环次数
            CycleGrade = 0x01400036,      // 循环识别编码
            /// <summary>
            /// CycleStack and CycleStack1 share a value, as do PlatTime/PlatTime1 and
            /// PlatCapacity/PlatCapacity1. A switch can list only one name of each pair, and that
            /// case also catches the other name.
            /// </summary>
            CycleStack = 0x01400037,    // 循环工步嵌套堆栈层1
            CycleStack1 = 0x01400037,   // 循环工步嵌套堆栈层1
            CycleStack2 = 0x01400038,   // 循环工步嵌套堆栈层2
            CycleStack3 = 0x01400039,   // 循环工步嵌套堆栈层3
            CycleStack4 = 0x0140003A,   // 循环工步嵌套堆栈层4

            // 平台点统计信息
            PlatTime = 0x0150003B,       // 平台点1的时间(s)
            PlatTime1 = 0x0150003B,      // 平台点1的时间(s)
            PlatTime2 = 0x0150003D,       // 平台点2的时间(s)
            PlatTime3 = 0x0150003F,       // 平台点3的时间(s)
            PlatTime4 = 0x01500041,       // 平台点4的时间(s)

            PlatCapacity = 0x01700043,   // 平台点1的容量
            PlatCapacity1 = 0x01700043,   // 平台点1的容量
            PlatCapacity2 = 0x01700044,  // 平台点2的容量
            PlatCapacity3 = 0x01700045,   // 平台点3的容量
            PlatCapacity4 = 0x01700046,   // 平台点4的容量

            //辅助通道分组
            AuxList = 0x01400047,

            // 辅助DBC信息不开放
            MaxVoltIndex = 0x01400347,    // 辅助电压最大值的通道序号
            MinVoltIndex = 0x01400348,    // 辅助电压最小值的通道序号
            MaxTempIndex = 0x01400349,    // 辅助温度最大值的通道序号
            MinTempIndex = 0x0140034A,    // 辅助温度最小值的通道序号

            MaxVoltValue = 0x0170034B,    // 辅助电压最大值
            MinVoltValue = 0x0170034C,    // 辅助电压最小值
            MaxTempValue = 0x0170034D,    // 辅助温度最大值
            MinTempValue = 0x0170034E,    // 辅助温度最小值

            ASoc = 0x0170034F,        // 绝对剩余电量百分比
            RSoc = 0x01700350,          // 相对剩余电量百分比
            ARate = 0x01700351,        // 绝对电流倍率
            RRate = 0x01700352,       // 相对电流倍率
            Fading = 0x01700353,      // 容量衰减率的百分比

            EndCond = 0x01700354,
            SMBUSState = 0x01700355,
            NGResult = 0x01700356,

            //新增float类型相关变量
            fRunTimer = 0x01700357,
            fFlowTimer = 0x01700358,

            // 辅助BMS相关变量
            SlaveSum = 0x01400359,
            SlaveValid = 0x0140035A,
            SlaveRunning = 0x0140035B,
            VoltSupper = 0x0170035C,
            SlaveGiven = 0x0170035D,
            SMB_GPI = 0x0140035E,
            PauseWait = 0x0140035F,

            ChamberCtrlParaEn = 0x01400976,
            ChamberCtrlTemperatureCtrl = 0x01700977,
            ChamberCtrlTemperatureUpper = 0x01700978,
            ChamberCtrlTemperatureLower = 0x01700979,
            ChamberCtrlHumidityCtrl = 0x0170097A,
            ChamberCtrlHumidityUpper = 0x0170097B,
            ChamberCtrlHumidityLower = 0x0170097C,
            ChamberCtrlSettlingTime = 0x0140097D,
            ChamberCtrlWaitTimeOut = 0x0140097E,
            ChamberSampParaEn = 0x0140097F,
            ChamberSampSettingTime = 0x01400980,
            ChamberSampTemperature1 = 0x01700981,
            ChamberSampTemperature2 = 0x01700982,
            ChamberSampTemperature3 = 0x01700983,
            ChamberSampTemperature4 = 0x01700984,
            ChamberSampHumidity1 = 0x01700985,
            ChamberSampHumidity2 = 0x01700986,
            fChamberSampReserved1 = 0x01700987,
            fChamberSampReserved2 = 0x01700988,
            fChamberSampReserved3 = 0x01700989,
            fChamberSampReserved4 = 0x01700988,//重复值与base值也重复
            unChamberSampReserved1 = 0x0140098B,
            unChamberSampReserved2 = 0x0140098C,
            unChamberSampReserved3 = 0x0140098D,
            unChamberSampReserved4 = 0x0140098E,

            Max,
            // Aux channel variables of CreateAuxChlVar: the first volt/temp channel and the shown max/min
            AuxVoltSelectStart = AuxVoltID.eID_Certain_asAuxVolt1, AuxTempSelectStart = AuxTempID.eID_Certain_asAuxTemp1,
            AuxVoltShowMax = MaxVoltValue, AuxVoltShowMin = MinVoltValue, AuxTempShowMax = MaxTempValue, AuxTempShowMin = MinTempValue,
            AuxVoltMUXCnt = 0x01400360, AuxVoltMUXChlID = 0x01400361, AuxTempMUXCnt = 0x01400362, AuxTempMUXChlID = 0x01400363,
        }

        /// <summary>
        /// Each entry marks the first ID of a value-type group in TagID_Certain. Range checks
        /// compare against these starting points.
        /// </summary>
        public enum TagID_Certain_Pre : uint
        {
            eID_Certain_Pre_Invalid = 0, // IO      //
            eID_Certain_Pre_u32 = TagID_Certain.Alias,     // U32     //
            eID_Certain_Pre_float = TagID_Certain.VoltRange1,   // Float     //
            eID_Certain_Pre_u32cyc = TagID_Certain.CycleCnt,
            eID_Certain_Pre_PrtPara = 0x01700400,
        }

        /// <summary>
        /// 新版本Tag群的内容
        /// </summary>
        public enum TagStepPara : uint
        {
            /// <summary>
            /// Step parameters are numbered one after another from 0x06000000, so member order is
            /// the wire value. Insert only before eStepPara_Max.
            /// </summary>
            eStepPara_OutputCurr = EnumTypeVarID.eStepParaTypeID,                         //恒流输出参数，单位mA
            eStepPara_OutputRateStatic,                                                             //恒流输出参数，相对容量静态倍率
            eStepPara_OutputRateDynamic,                                                              //恒流输出参数，相对容量动态倍率适应	
            eStepPara_OutputVolt,                                                             //恒压
            eStepPara_OutputPower,                                                            //恒功率
            eStepPara_OutputRes,                                                              //恒阻
            eStepPara_OutputTemp,                                                             //恒温
            eStepPara_StepFlag,                                                               //工步类型标识
            eStepPara_BeginStep,                                                              //循环工步起始
            eStepPara_CycleCnt,                                                               //循环工步次数
            eStepPara_CycleGrade,                                                             //循环识别编码
            eStepPara_EndTime,                                                                //截止时间
            eStepPara_EndCurr,                                                                //截止电流
            eStepPara_EndVolt,                                                                //截止电压
            eStepPara_EndVoltDelta,                                                           //截止电压变化
            eStepPara_EndVoltAux,                                                             //截止辅助电压
            eStepPara_EndVoltTotal,                                                           //截止总电压
            eStepPara_EndCap,                                                                 //截止容量
            eStepPara_EndEnergy,                                                              //截止能量
            eStepPara_RecordTime,                                                             //记录条件时间
            eStepPara_RecordCurr,                                                             //记录条件电流
            eStepPara_RecordVolt,                                                             //记录条件电压
            eStepPara_RecordTemp,                                                             //记录条件温度
            eStepPara_Plat_1,                                                                 //平台上下限，1状态，头部
            eStepPara_Plat_2,                                                                 //平台上下限，2状态，中部
            eStepPara_Plat_3,                                                                 //平台上下限，3状态，尾部
            eStepPara_WarCurrLower,                                                           //告警电流下限
            eStepPara_WarCurrUpper,                                                           //告警电流上限	
            eStepPara_WarVoltLower,                                                           //告警电压下限	
            eStepPara_WarVoltUpper,                                                           //告警电压上限	
            eStepPara_WarVoltAuxLower,                                                        //告警盘上电压下限	
            eStepPara_WarVoltAuxUpper,                                                        //告警盘上电压上限	
            eStepPara_WarVoltTotalLower,                                                      //告警总电压下限	
            eStepPara_WarVoltTotalUpper,                                                      //告警总电压上限	
            eStepPara_WarTempAuxLower,                                                        //告警控温下限	
            eStepPara_WarTempAuxUpper,                                                        //告警控温上限	
            eStepPara_WarDCIRLower,                                                           //告警直流内阻下限	
            eStepPara_WarDCIRUpper,                                                           //告警直流内阻上限	
            eStepPara_WarACIRLower,                                                           //告警交流内阻下限	
            eStepPara_WarACIRUpper,                                                           //告警交流内阻上限	
            eStepPara_WarVoltInspect,                                                         //告警电压抽检	
            eStepPara_WarCurrError,                                                           //告警电流偏差	
            eStepPara_WarVoltError,                                                           //告警电压偏差	
            eStepPara_WarPowerError,                                                          //告警功率偏差	
            eStepPara_WarCapUpper,                                                            //告警容量上限	
            eStepPara_WarEnergyUpper,                                                         //告警能量上限	
            eStepPara_PrtCurrLower,                                                           //保护电流下限	
            eStepPara_PrtCurrUpper,                                                           //保护电流上限	
            eStepPara_PrtVoltLower,                                                           //保护电压下限	
            eStepPara_PrtVoltUpper,                                                           //保护电压上限	
            eStepPara_PrtVoltAuxLower,                                                        //保护盘上压下限	
            eStepPara_PrtVoltAuxUpper,                                                        //保护盘上压上限	
            eStepPara_PrtVoltTotalLower,                                                      //保护总电压下限	
            eStepPara_PrtVoltTotalUpper,                                                      //保护总电压上限	
            eStepPara_PrtTempAuxLower,                                                        //保护控温下限	
            eStepPara_PrtTempAuxUpper,                                                        //保护控温上限	
            eStepPara_PrtDCIRLower,                                                           //保护直流内阻下限	
            eStepPara_PrtDCIRUpper,                                                           //保护直流内阻上限	
            eStepPara_PrtACIRLower,                                                           //保护交流内阻下限	
            eStepPara_PrtACIRUpper,                                                           //保护交流内阻上限	
            eStepPara_PrtVoltInspect,                                                         //保护电压抽检	
            eStepPara_PrtCurrError,                                                           //保护电流偏差	
            eStepPara_PrtVoltError,                                                           //保护电压偏差	
            eStepPara_PrtPowerError,                                                          //保护功率偏差	
            eStepPara_PrtCapUpper,                                                            //保护容量上限	
            eStepPara_PrtEnergyUpper,    //保护能量上限	
            eStepPara_Max
        }

        public enum TagStepParaSpec : uint
        {
            /// <summary>
            /// These sit in the low bits and pair with the 0x20x00000 class IDs in EnumTypeVarID.
            /// For example, Pulse 0x201 goes with ePulseTypeID 0x20100000.
            /// </summary>
            eStepParaSpec_Cond = 0x200,       // 表达式条件参数定义
            eStepParaSpec_Pulse = 0x201,       // 恒流工步 表达式条件参数定义
            eStepParaSpec_DCIR = 0x202,       // 停止工步 内阻模式参数
            eStepParaSpec_Record = 0x203,// 循环工步 
            eStepParaSpec_VoltWavy = 0x204,   // 电压参数的参数列表 
            eStepParaSpec_CurrWavy = 0x205,  //电流波形曲线参数的参数列表
            eStepParaSpec_SetSMB = 0x206,      // 设置BMS参数参数列表
            eStepParaSpec_SIMFile = 0x207,       // SIM工步文件相关工步参数
            eStepParaSpec_AuxSwitch = 0x208,       // 控制辅助通道工步模式参数
            eStepParaSpec_Max
        }

        /// <summary>
        /// 工步执行代码参数
        /// </summary>
        public enum EnumStepTPrmPos : byte
        {
            ePos_CtrlBitmap1 = 1,
            ePos_CtrParam,      //恒流工步-具体工步定义，由外到内
            ePos_CndVolt,       //截止条件-电压
            ePos_PrtVoltUpper,  //保护电压上限
            ePos_PrtVoltLower,  //保护电压下限

            ePos_PrtCurrUpper,  //保护电流上限
            ePos_PrtCurrLower,  //保护电流下限
            ePos_PrtCapUpper,   //保护容量上限
            ePos_PrtEngUpper,    //保护电能上限
            ePos_PrtVoltInspect,//电压抽检设定值

            ePos_PrtTemptureUpper,//保护温度上限
            ePos_PrtTemptureLower,//保护温度下限
            ePos_PrtSingleVoltUpper,//保护单体电压上限
            ePos_PrtSingleVoltLower,//保护单体电压下限
            ePos_PrtOpenVoltUpper,//保护开路电压上限

            ePos_PrtOpenVoltLower,//保护开路电压下限
            ePos_PrtVoltDiff,   //电压偏差参数
            ePos_PrtCurrDiff,    //电流偏差参数
            ePos_RcrTime,      //记录条件-记录时间
            ePos_RcrVolt,       //记录条件-依据的采样电压

            ePos_RcrCurr,       //记录条件-依据的采样电流
            ePos_CurrMode,      //电流模式
            ePos_CycLoopLayer,   //循环参数-需要的总层数

            ePos_DCRPrm,        //停止工步-内阻模式参数      
            ePos_PulsePrm,      //脉冲

            ePos_StopCondBit,   //截止条件位图

            ePos_CndExp,        //条件附参数

            ePos_RecordSet,     //详细数据设定


            ePos_SIMFileName,   //SIM 工步文件名称

            ePos_StepExcuteID,   //ePos_StepExcuteID,

            ePos_ProfPrtParam,       //保护参数DA 1.1.3
            ePos_WorkTempture
        }


        public enum EnumStepType : byte
        {
            stUndefined = 0,
            stChgCurr = 1,
            stDChgCurr = 2,
            stChgVolt = 3,        // 恒 充电 电压
            stRest = 4,        // 搁置
            stCycle = 5,        // 循环
            stStop = 6,
            stChgCurrVolt = 7,    // 恒流恒压 充电
            stDChgPower = 8,        // 恒功率 充电          
            stChgPower = 9,        // 恒功率 放电
            stDChgRes = 10,        // 恒阻 放电          
            stChgRes = 11,        // 恒阻 充电
            stMeasureRes = 12,        // 测量内阻
            stPause = 13,        // 辅助控制
            stLCCV = 14,       // 静置限压充电
            stLCCCCV = 15,       // 静置限流恒压充电	
            stPulse = 16,
            stSim = 17,        // SIM
            stPCCCV = 18,        // 脉冲恒压充电
            stDChgVolt = 19,        // 恒压 放电
            stDChgCurrVolt = 20,        // 恒流恒压 放电
            stChgPowerVolt = 21,        // 恒功率限压 充电
            stDChgPowerVolt = 22,        // 恒功率限压 放电
            stConstom = 23,        // 自定义
            /// <summary>
            /// This ends up as 24. The condition codes at 240 and above are outside the counted
            /// range.
            /// </summary>
            stStepType_COUNT,

            stCondition = 240,
            stConditionAdd = 241,
            Comment = (byte)StepType.type.MAX,    // first type code above the process steps
        }

        public enum EnumVarUpdateTime : byte
        {
            eVarUpdateTime_Invilad = 0,  //无效类型
            eVarUpdateTime_Auto = 1,  //自动刷新
            eVarUpdateTime_Call = 2,  //调用时刷新
        }

        public enum EnumVarDefineType : byte
        {
            eVarDefineStatus_Invilad = 0,  //无效类型
            eVarDefineStatus_UnDefine = 1,  //未定义
            eVarDefineStatus_HasDefine=2,    //已定义
            eVarDefineStatus_NotSet = 3,    //未设置
        }

        public enum EnumConstomType : byte
        {
            eConstomType_Invilad = 0,          // Invild
            eConstomType_Certain = 1,          // 基础变量定义
            eConstomType_ConstomerVar = 2,     // 自定义变量
            eConstomType_ConstomerFun = 3,     // 自定义函数
            eConstomType_ConstomerTransVir = 4,// 自定义函数,中间变量定义
            eConstomType_ConstomerResetDel = 5 // ResetDelay 变量定义
        }

        public enum LedStatus : int
        {
            Auto = 0,
            On,
            Off,
            Flash,
        }

        public enum TagOperSystem : uint
        {
            eOperSystem_mov = 0,
            eOperSystem_ldm = 1,
            eOperSystem_stm = 2,
            eOperSystem_swi = 3,
            eOperSystem_clear = 4,
        }

        public enum TagOperArith : uint
        {
            eOperArith_add = 0,           // 算术加
            eOperArith_sub = 1,           // 算术减
            eOperArith_mul = 2,           // 算术乘
            eOperArith_div = 3,           // 算术除
            eOperArith_cmp = 4,           // 算术比较
        }

        public enum TagOperMemory : uint
        {
            eOperMemory_movd0 = 0,
            eOperMemory_movd1 = 1,
            eOperMemory_ldm0 = 2,
            eOperMemory_ldm1 = 3,
            eOperMemory_stm0 = 4,
            eOperMemory_stm1 = 5,
            eOperMemory_ldml = 6,
            eOperMemory_stml = 7,
        }

        public enum TagOperJump : uint
        {
            eOperJump_b = 0,
            eOperJump_bl = 1,
            eOperJump_br = 2,
            eOperJump_beq = 3,
            eOperJump_bne = 4,
            eOperJump_bge = 5,
            eOperJump_blt = 6,
        }

        public enum TagOperLogic : uint
        {
            eOperLogic_and = 0,           // 逻辑"与"
            eOperLogic_orr = 1,           // 逻辑"或"
            eOperLogic_not = 2,           // 逻辑"非"
            eOperLogic_cpl = 3,           // 逻辑"补"
            eOperLogic_eor = 4,           // 逻辑"异或"
            eOperLogic_bic = 5,           // 逻辑"清零位"
            eOperLogic_bit = 6,           // 逻辑"测试位"
        }

        public enum TagOperShift : uint
        {
            eOperShift_lsh = 0,           // 逻辑左移
            eOperShift_ash = 1,           // 算术左移
            eOperShift_rsh = 2,           // 逻辑右移
        }

        public enum TagOperFloat : uint
        {
            eOperFloat_add = 0,           // 浮点,加法
            eOperFloat_sub = 1,           // 浮点,减法
            eOperFloat_mul = 2,           // 浮点,乘除             
            eOperFloat_div = 3,           // 浮点,除
            eOperFloat_cmp = 4,           // 浮点,比较
            eOperFloat_mod = 5,           // 浮点,求模
        }

        public enum TagParaType : uint
        {
            eParaType_None = 0,          // 无参数指令
            eParaType_sint = 1,          // Data + offset 有符号
            eParaType_uint = 2,          // Data + offset 无符合
            eParaType_u32u32 = 3,       // Data + offset 2 Uint32
            eParaType_float = 4,          // Data + offset Float
        }

        /// <summary>
        /// 刷新数据库的时的分段
        /// </summary>
        public enum Section : byte
        {
            Invalid = 0,
            CommonProp = 1,
            ConstValue = 2,
            Excution = 3,
            RecordField = 4,
            RTField = 5,
            Step = 6,
            SpecialPara = 7,
            GARRAVEX = 8,
            NGPara = 9,

            CompleteStepFile = 10,//skip
            SIMFile = 11,
            /// <summary>
            /// The count equals SIMFile, the last section.
            /// </summary>
            Count = 11
        }

        /// <summary>
        /// 系统版本
        /// </summary>
        public enum EnumVerSWJ : int
        {
            eVerSWJ_9_0_1 = 1,     // 软件版本
            eVerSWJ_9_0_2,
            eVerSWJ_9_0_3,

            //9_1   同时使用步次文件版本Ver5
            eVerSWJ_9_1_3,
            eVerSWJ_9_1_3_1,        // 工步DAV版本标记 1.3.1
            eVerSWJ_9_1_3_2,        // 工步DAV版本标记 1.3.2 表达式适配
            eVerSWJ_9_1_3_3,        // 工步DAV版本标记 1.3.3 BackUpPara Reduce to DByte; 

            //9_1   同时使用步次文件版本Ver6
            eVerSWJ_9_1_4_1,        // 工步DAV版本标记 1.4.1
            eVerSWJ_9_1_4_2,        // 工步DAV版本标记 1.4.2 增加工步带变量循环，循环次数带变量
            eVerSWJ_9_1_4_3,        // 工步DAV版本标记 1.4.3 增加工步温度控温 //  20180116 IDS-33 新增当前工步功率、AH、WH计算
            eVerSWJ_9_1_4_4,        // 工步DAV版本标记 1.4.4 增加辅助通道断线停止步次（BTS 3.0.0.0强制对付变量δT-Chl、BTS 3.1及以上对应变量频繁红字）
            eVerSWJ_9_1_4_5,        // 工步DAV版本标记 1.4.5 //  20180205 IDS-46 Hx + offset实现

            //9_1_5  同时使用步次文件版本Ver7
            eVerSWJ_9_1_5_1,        // 步次文件版本Ver7 内置函数的变种2，增加新的内置函数
            //9_1_5  同时使用步次文件版本Ver8
            eVerSWJ_9_1_5_2,        // 步次文件版本Ver8 增加 redis 变量类型定义

            /// <summary>
            /// eVerSWJ_HEAD is an alias of the newest version. It must be moved whenever a newer
            /// entry is added.
            /// </summary>
            eVerSWJ_HEAD = eVerSWJ_9_1_5_2,

            // 步次文件版本 Ver5, Ver7, Ver8: the step-file versions the groups above name.
            SWJV5 = eVerSWJ_9_1_3,
            SWJV7 = eVerSWJ_9_1_5_1,
            SWJV8 = eVerSWJ_9_1_5_2,
            // 通信协议版本 of the 9-series packets (PackDev, PackTestInfo): the plain number.
            eSwjWj9 = 9,
            eSwjWj10 = 10,
            eSwjWj13 = 13,
            // Versions that readers test for, named after later releases. The files this client
            // writes carry every field they gate (StopCondParam.Encode writes them at these versions), so they
            // stand at the newest version here.
            eVerSWJ_9_0_7 = eVerSWJ_HEAD,
            eVerSWJ_10_0_3 = eVerSWJ_HEAD,
            eVerSWJ_13_2_6 = eVerSWJ_HEAD,
            eVerSWJ_730 = eVerSWJ_HEAD,
            VERSWJ_095 = eVerSWJ_HEAD,
            SWJV9 = eVerSWJ_HEAD,
            VER_GF = eVerSWJ_HEAD,
            VER_MHZ = eVerSWJ_HEAD,
            VER_GUI = eVerSWJ_HEAD,
        }

        public enum EnumLogCode : uint
        {
            LOG_POWEROFF = 0,
            LOG_POWERON,
            LOG_EXIT,
            LOG_PROTECT,
            LOG_START,
            LOG_STOP,
            LOG_JUMP,
            LOG_SUSPEND,
            LOG_RESUME,
            LOG_FINISH,
            LOG_RESET_SETP,        /* 此处为顺应CAN协议增加，属于新的中间机参数复位指令*/
            LOG_DICONNECTED,              // 记录与客户端的连接断开
            LOG_CONNECTED,                // 记录与客户端的连接
            LOG_ETHERNET_FAULT,
            LOG_SMBUS_FAULT,
            LOG_UART_FAULT,
            LOG_QUERY_UNIT,
            LOG_SD_FAULT,
            LOG_CONFIG_RETRIVE,
            LOG_STEP_RETRIEVE,
            LOG_STEP_SAVE,
            LOG_STEP_TYPE,
            LOG_PULSE_PARA,
            LOG_STACK_OVERFLOW,
            LOG_SMOKE_ALARM,

            /// <summary>
            /// Warning and protection codes are pinned to 25 and 47. Inserting entries above them
            /// would shift every later device code.
            /// </summary>
            WARN_VOLT_LOWER = 25,                // 超出电压下限告警的记录
            WARN_VOLT_UPPER,                // 超出电压上限告警的记录
            WARN_CURR_LOWER,                // 超出电流下限告警的记录
            WARN_CURR_UPPER,                // 超出电流上限告警的记录
            WARN_CAP_UPPER,                // 超出容量上限告警的记录
            WARN_ENERGY_UPPER,                // 超出能量上限告警的记录
            WARN_TEMP_LOWER,                // 超出温度下限告警的记录
            WARN_TEMP_UPPER,                // 超出温度上限告警的记录
            WARN_VOLT_CELL_LOWER,                // 超出单体电压下限告警的记录
            WARN_VOLT_CELL_UPPER,                // 超出单体电压上限告警的记录
            WARN_VOLT_PACK_LOWER,                // 超出组容电压下限告警的记录
            WARN_VOLT_PACK_UPPER,                // 超出组容电压上限告警的记录
            WARN_VOLT_SLOPE_LOWER,                // 超出电压跌落斜率告警的记录
            WARN_VOLT_SLOPE_UPPER,                // 超出电压上跳斜率告警的记录
            WARN_DCIR_LOWER,                // 超出直流内阻下限告警的记录
            WARN_DCIR_UPPER,                // 超出直流内阻上限告警的记录
            WARN_ACIR_LOWER,                // 超出交流内阻下限告警的记录
            WARN_ACIR_UPPER,                // 超出交流内阻上限告警的记录
            WARN_VOLT_ERROR,                // 超出设定偏差门限, 电压偏差过大 
            WARN_CURR_ERROR,                // 超出设定偏差门限, 电流偏差过大 
            WARN_POWER_ERROR,                // 超出设定偏差门限, 功率偏差过大 
            WARN_VOLT_INSPECT,                // 电压抽检报警

            PROT_VOLT_LOWER = 47,                // 超出电压下限被保护的记录
            PROT_VOLT_UPPER,                // 超出电压上限被保护的记录
            PROT_CURR_LOWER,                // 超出电流下限被保护的记录
            PROT_CURR_UPPER,                // 超出电流上限被保护的记录
            PROT_CAP_UPPER,                // 超出容量上限被保护的记录
            PROT_ENERGY_UPPER,                // 超出能量上限被保护的记录
            PROT_TEMP_LOWER,                // 超出温度下限被保护的记录
            PROT_TEMP_UPPER,                // 超出温度上限被保护的记录
            PROT_VOLT_CELL_LOWER,                // 超出单体电压下限被保护的记录
            PROT_VOLT_CELL_UPPER,                // 超出单体电压上限被保护的记录
            PROT_VOLT_PACK_LOWER,                // 超出组容电压下限被保护的记录
            PROT_VOLT_PACK_UPPER,                // 超出组容电压上限被保护的记录
            PROT_VOLT_SLOPE_LOWER,                // 超出电压跌落斜率被保护的记录
            PROT_VOLT_SLOPE_UPPER,                // 超出电压上跳斜率被保护的记录
            PROT_DCIR_LOWER,                // 超出直流内阻下限被保护的记录
            PROT_DCIR_UPPER,                // 超出直流内阻上限被保护的记录
            PROT_ACIR_LOWER,                // 超出交流内阻下限被保护的记录
            PROT_ACIR_UPPER,                // 超出交流内阻上限被保护的记录
            PROT_VOLT_ERROR,                // 超出设定偏差门限, 电压偏差过大 
            PROT_CURR_ERROR,                // 超出设定偏差门限, 电流偏差过大 
            PROT_POWER_ERROR,                // 超出设定偏差门限, 功率偏差过大 
            PROT_CURR_FLUC,                // 无效电流被保护的记录, 电流稳定性检查
            PROT_VOLT_FLUC,                // 无效电压被保护的记录, 电压稳定性检查
            PROT_VOLT_INSPECT,                // 电压抽检被保护的记录
            PROT_VOLT_BEGIN,                // 电池开始电压被保护
            PROT_VOLT_STEP,                // 工步开始电压被保护 
            PROT_BATT_POLAR,                // 电池极性被保护
            PROT_STEP_COND,                // 工步条件被保护
            PROT_ADC_FAULT,                // 采集板ADC异常被保护
            PROT_RESET_FAULT,                // 缓冲失电保护
            PROT_START_STEP_FAULT,                // 不支持的起始工步类型

            /// <summary>
            /// Client log codes are 0xFFF00000 | n and server codes are 0xFFFF0000 | n. This keeps
            /// both far above the sequential device codes, which start at 0.
            /// </summary>
            LOG_C_DELDEV = 0xFFF00000 | 0x001,       //：与服务器的连接已断开",
            LOG_C_CONNECT_SVRC = 0xFFF00000 | 0x002,       //：建立与服务器的连接！ ",
            LOG_C_UPDATAMID = 0xFFF00000 | 0x003,       //：设备 %s 升级完成！ ",
            LOG_C_CALI = 0xFFF00000 | 0x004,       //：设备 %s 完成自校准！ ",
            LOG_C_SHOWVER = 0xFFF00000 | 0x005,       //：<getVersion> ",
            LOG_C_SOUND_LIGHT_ALARM_RESTART = 0xFFF00000 | 0x006,       //：<Restart sound light alarm> ",
            LOG_C_ENCODE_SVRC_LOG = 0xFFF00000 | 0x007,       //：<EncodeSvrcLog> ",
            LOG_C_START_CLNT = 0xFFF00000 | 0x008,       //：设备 %s 开始测试！ ",
            LOG_C_ALLSTART = 0xFFF00000 | 0x009,       //：%d 个通道开始测试！ ",
            LOG_C_JUMP = 0xFFF00000 | 0x00A,       //：设备 %s 被跳转到指定工步！ ",
            LOG_C_CONTINUE_CLNT = 0xFFF00000 | 0x00B,       //：设备 %s 恢复发送标定数据！ ",
            LOG_C_STOP = 0xFFF00000 | 0x00C,       //：设备 %s 被人为停止！ ",
            LOG_C_ALLSTOP = 0xFFF00000 | 0x00D,       //：%d 个通道被人为停止！ ",
            LOG_C_RESETMAP = 0xFFF00000 | 0x00E,       //：所有通道工步已全部复位 ",
            LOG_C_CHLINFO = 0xFFF00000 | 0x00F,       //：查询到设备 %s 的设备运行信息 ",
            LOG_C_RESETBARCODE = 0xFFF00000 | 0x011,       //：条码 ",
            LOG_C_VIEWLOG = 0xFFF00000 | 0x012,       //：%s 查看 Session 为 %s 的记录数据（查询条件：%s） ",
            LOG_C_DWND_WELTAREN = 0xFFF00000 | 0x013,       //：%s 下载文件%s 到本地%s ",
            LOG_C_DWND_WELTAREN_LAYE = 0xFFF00000 | 0x014,       //：%s 分层下载文件%s 到本地%s ",
            LOG_C_DWND_WELTAREN_RAW = 0xFFF00000 | 0x015,       //：%s 原始记录下载文件%s 到本地%s " ,
            LOG_C_SEARCH_HISTORY = 0xFFF00000 | 0x016,       //：%s 查询历史测试 " ,
            LOG_C_STEP_CONFIG = 0xFFF00000 | 0x017,       //：%s 更改了工步编辑条件 设备ID:%d 工步:%d ",
            LOG_C_DEV_LIST_HINT = 0xFFF00000 | 0x018,       //：%s 查看了通道列表！ ",
            LOG_C_SET_LANGUAGE_ENGLISH = 0xFFF00000 | 0x019,       //：%s 设置界面语言为英文 ",
            LOG_C_SET_LANGUAGE_CHINESE = 0xFFF00000 | 0x01A,       //：%s 设置界面语言为中文 ",
            LOG_C_SET_UNIT = 0xFFF00000 | 0x01B,       //：%s 调整量程（当前各量程为/Range：%s /Range：%s /Range：%s /Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s/Range：%s） ",
            LOG_C_SET_PERMISSION = 0xFFF00000 | 0x01C,       //：%s 修改权限（当前用户：[%s], 目标用户：%s）权限由 %s 修改为 %s ",
            LOG_C_STEP_MOVE = 0xFFF00000 | 0x01D,       //：工步移动 ",
            LOG_C_HIS_SEP = 0xFFF00000 | 0x01E,       //：%s 对设备 %s 的历史记录分手！ ",
            LOG_C_SET_COMBMAP = 0xFFF00000 | 0x01F,       //：%s 设置并联关系！ ",
            LOG_C_DEL_MAP = 0xFFF00000 | 0x020,       //：%s 删除工步！ ",
            LOG_C_CLEAR_BARCODE = 0xFFF00000 | 0x021,       //：%s 设置解除！ ",
            LOG_C_SET_ALARM = 0xFFF00000 | 0x022,       //：%s 设置电池%s报警状态为%s' ",
            LOG_C_CHL_SUSPEND = 0xFFF00000 | 0x023,       //：%s 通道退出系统 ",
            LOG_C_SEARCH_DEV = 0xFFF00000 | 0x024,       //：@ 查询通道列表 ",
            LOG_C_RESTART_GARVIMEX = 0xFFF00000 | 0x025,       //：nuid %s PC%s 的测试软件退出工作状态 ",
            LOG_C_ENCODE_CLIENT_LOG = 0xFFF00000 | 0x026,       //：Encode Client Log ",
            LOG_C_BARCODE_TYPE_DEFINE = 0xFFF00000 | 0x027,       //：@ 条码类型重定义 ",
            LOG_C_SET_PROCESSATL = 0xFFF00000 | 0x028,       //：%s：设置工序标识 ",
            LOG_C_SET_PROTECTATL = 0xFFF00000 | 0x029,       //：%s：设置安规标识 ",
            LOG_C_SYSTEM_SET = 0xFFF00000 | 0x02A,       //：%s：进入系统設定界面 ",
            LOG_C_QUIT = 0xFFF00000 | 0x02B,       //：@INFO:Bye-Bye ",
            LOG_C_STEP_MODIFY = 0xFFF00000 | 0x02C,       //：工步修改 ",
            LOG_C_CALI_WRN_BGN = 0xFFF00000 | 0x02D,       //：至少选择一个校准通道 ",
            LOG_C_CALI_ERR_DevError = 0xFFF00000 | 0x02E,       //：设备故障：[设备 %s 自校准失败 工步号为 %d 配置参数为 %s 实测参数为 %s ] " / UnitName,LayerID,Linear Setting Range,Step Data ",
            LOG_C_CALI_ERR_NetError = 0xFFF00000 | 0x02F,       //：通信故障：[设备 %s 通信错误 ] " / UnitName ",
            LOG_C_CALI_ERR_LogicError = 0xFFF00000 | 0x030,       //：逻辑错误：[设备 %s 校准流程错误 ] " / UnitName ",
            LOG_C_CALI_ERR_InvldPrm = 0xFFF00000 | 0x031,       //：非法参数：[设备 %s 收到非法数据 描述 %s] " [MsgID, nParam] / UnitName ",
            LOG_C_CALI_ERR_TimeOut = 0xFFF00000 | 0x032,       //：应答超时：[设备 %s 数据应答超时 ] " / UnitName ",
            LOG_C_CALI_ERR_DevBusy = 0xFFF00000 | 0x033,       //：设备忙：[设备 %s 被在线测试占用 ] " / UnitName ",
            LOG_C_CALI_ERR_DevLost = 0xFFF00000 | 0x034,       //：设备离线：[设备 %s 对应的 Unit 丢失] " / UnitName ",
            LOG_C_CALI_ERR_InvldData = 0xFFF00000 | 0x035,       //：采集异常：[设备 %s 采集到非法数据] / UnitName ",
            LOG_C_DWND_WELTAREN_LAYE_WITH_DETAIL = 0xFFF00000 | 0x036,       //：%s 分层详细下载文件%s 到本地%s ",
            LOG_C_DELAUXCHLMAP = 0xFFF00000 | 0x037,       //：%s 删除工步！ ",
            LOG_C_SETAUXCHLMAP = 0xFFF00000 | 0x038,       //：%s 设置辅助通道拓扑！ ",
            LOG_C_LIGHTEN = 0xFFF00000 | 0x039,       //：%s 点亮设备指示灯 ",
            LOG_C_DELETE_HISTDATA = 0xFFF00000 | 0x03A,       //：%s：删除测试 %s 数据 ",
            LOG_C_BACKUP_RECOVERY = 0xFFF00000 | 0x03B,       //：%s BTS数据库备份/恢复 ",
            LOG_C_LOGIN = 0xFFF00000 | 0x03C,       //：%s 登录 ",
            LOG_C_LOGOUT = 0xFFF00000 | 0x03D,       //：%s 退出 ",
            LOG_C_SETMAINCHLMAP = 0xFFF00000 | 0x03E,       //：%s 设置主通道拓扑！' ",
            LOG_C_DISABLE = 0xFFF00000 | 0x03F,      //：%s 禁用选择的通道'  ",
            LOG_C_ENABLE = 0xFFF00000 | 0x040,     //：%s　启用选择的通道'  ",
            LOG_C_HIST_CONTINUE = 0xFFF00000 | 0x041,      //：%s　历史回滚服务器工作状态  ",
            LOG_C_NO_DFDATA_UPDATE = 0xFFF00000 | 0x042,      //：客户端版本较低，无注入报文记录  ",
            LOG_C_CHL_MERGE = 0xFFF00000 | 0x043,      //：%s が%s 与 %s 合并  ",
            LOG_C_CHL_DEL_MERGE = 0xFFF00000 | 0x044,      //：%s が%s 合并关系の%s 被删除  ",

            LOG_S_HIT = 0xFFFF0000 | 0x001,
            LOG_S_WARN = 0xFFFF0000 | 0x002,
            LOG_S_ERROR = 0xFFFF0000 | 0x003,
            LOG_S_HIT_StartSerSucc = 0xFFFF0000 | 0x004,       //：%s：启动服务器成功！ ",
            LOG_S_HIT_CaliToolTimeOut = 0xFFFF0000 | 0x005,       //：校准工具 %T 被断开连接，原因：连接超时未活动 ",
            LOG_S_HIT_DisConnMidTimeOut = 0xFFFF0000 | 0x006,       //：中间机 %T 被断开连接，原因：连接超时未活动 ",
            LOG_S_HIT_DisConnMidConn = 0xFFFF0000 | 0x007,       //：中间机 %T 被断开连接，原因：REUSE_ADDR ",
            LOG_S_HIT_MidConnSucc = 0xFFFF0000 | 0x008,       //：连接中间机：%u.%u.%u.%u 成功 ",
            LOG_S_HIT_DisConnCloseMid = 0xFFFF0000 | 0x009,       //：断开连接中间机 " ,
            LOG_S_HIT_ExitSer = 0xFFFF0000 | 0x00A,       //：%s：退出服务！ ",
            LOG_S_HIT_CreConnSucc = 0xFFFF0000 | 0x00B,       //：创建连接成功！ ",
            LOG_S_HIT_RemConn = 0xFFFF0000 | 0x00C,       //：删除连接！ ",
            LOG_S_HIT_ExitLoginConn = 0xFFFF0000 | 0x00D,       //：退出登录连接线程成功！ ",
            LOG_S_HIT_RelCliConn = 0xFFFF0000 | 0x00E,       //：释放连接裁少羧 ",
            LOG_S_ERROR_CreConnFail = 0xFFFF0000 | 0x00F,       //：创建连接失败！ ",
            LOG_S_ERROR_LoginConnPrt = 0xFFFF0000 | 0x010,       //：开启登录连接线程成功！ ",
            LOG_S_WARN_DisConnCloseMidFail = 0xFFFF0000 | 0x011,       //：关闭名违劫某的读写读写锁失败！ ",
            LOG_S_WARN_InsufficientDiskSpace = 0xFFFF0000 | 0x012,    //: 磁盘空间不足
        }


        /// <summary>
        /// The value-type codes (bits 20-23 of a variable ID) as the expression compiler names them.
        /// </summary>
        public enum EnumValueType : byte
        {
            eU8 = TagValueType.eValue_u8, eS16 = TagValueType.eValue_s16, eU16 = TagValueType.eValue_u16,
            eS32 = TagValueType.eValue_s32, eU32 = TagValueType.eValue_u32, eU64 = TagValueType.eValue_u64,
            eFloat = TagValueType.eValue_float, eDouble = TagValueType.eValue_double,
        }

        /// <summary>
        /// Storage bytes of a value type.
        /// </summary>
        public enum TagValueSaveBytesCount : uint
        {
            eValue_Bool = 1, eValue_i32 = 4, eValue_u32 = 4, eValue_Enum = 4,
            eValue_i64 = 8, eValue_2i64 = 16, eValue_3i64 = 24, eValue_4i64 = 32,
        }

        /// <summary>
        /// Data type of a bus signal (bits 13-15 of its BisData), as the DBC parser writes it
        /// (GARRAVEXValueType: 0 unsigned, 1 signed, 2 float, 5 string). Compared with a byte, so constants.
        /// </summary>
        public static class AMBTSDataType
        {
            public const byte eDataType_Uint = 0;
            public const byte eDataType_Sint = 1;
            public const byte eDataType_Float = 2;
            public const byte eDataType_String = 5;
            public const byte eDataType_Bool = 7;
            public const byte eDataType_Enum = 8;
            public const byte eDataType_4AlgFloat = 9;
        }

        /// <summary>
        /// 数据类型(0:u,1:i,2:double,3.float,4.packed integer,5.ieee float, 6. 无符号定点小数)
        /// </summary>
        public enum TagVarType : byte
        {
            eVarTypeUnsignedInt = 0,
            eVarTypeSignedInt = 1,
            eVarTypeDouble = 2,
            eVarTypeFloat = 3,
            eVarTypePackedInteger = 4,
            eVarTypeIEEEFloat = 5,
            eVarTypeUnsignedFixedDataPoint = 6,
        }

        /// <summary>
        /// System arguments a step sets (IDRefValueID.dwValID): the step parameters of TagStepPara
        /// and the cycle stack counters of TagID_Certain.
        /// </summary>
        public enum EnumSysArgVarID : uint
        {
            srcControlCurr = TagStepPara.eStepPara_OutputCurr,
            srcChgControlSOC = TagStepPara.eStepPara_OutputRateStatic,
            radChgControlSOC = TagStepPara.eStepPara_OutputRateDynamic,
            srcControlVolt = TagStepPara.eStepPara_OutputVolt,
            srcControlPower = TagStepPara.eStepPara_OutputPower,
            srcControlRes = TagStepPara.eStepPara_OutputRes,
            srcCycleCount = TagStepPara.eStepPara_BeginStep,          // a cycle step's first value is its start step
            nsrcStackAddCycles = TagStepPara.eStepPara_CycleCnt,
            stackSrcCycleIndex = TagStepPara.eStepPara_CycleGrade,
            stepSrcCurrRange = TagStepPara.eStepPara_Max,
            nsrcStackSerialCycles = TagID_Certain.CycleStack1,        // + layer - 1 for layers 1..4
        }

        /// <summary>
        /// Bit positions in StepInfoT.dwCtrlDataBitmap1 (the ones Step9 sets: 5 C-rate, 6 auto rate).
        /// </summary>
        public enum EnumStepNumInfoEnableBit : uint
        {
            stControlPrm_BITPOS_CTRL_PRM0_FLAG = 0,
            stControlPrm_BITPOS_CTRL_PRM3_FLAG = 3,
            stControlPrm_BITPOS_SOC_CTRL = 5,
            stControlPrm_BITPOS_SOC_CTRL_RATE_FLAG = 6,
            stControlPrm_BITPOS_CTRL_PRM6_FLAG = 6,
        }

        public enum EnumVarFieldDef : uint
        {
            eVarFieldDef_CommMask = EnumIDMask.eIDTypeNormalMask,
            eVarFieldDef_Custom = EnumTypeVarID.eCustomerVarTypeID,
        }

        public enum EnumStandardFun : uint
        {
            eSysArg_ValueTypeMask = EnumIDMask.eIDSizeMask,
            eSysArg_ValueTypeMaskShift = ShiftSize.eShift_20,
        }

        /// <summary>
        /// Target type handed to ReversePolish.ExplainPoloshUseID for a float variable.
        /// </summary>
        public enum EnumLocalDef : byte
        {
            SIMPLEADD_SETFLOAT = EnumValueType.eFloat,
        }

        public enum EnumSpecEvent : uint
        {
            MSG_BUS_EX_SEND_SPECIFY_STEP_BY_STEPID_START = 1,
            MSG_BUS_EX_SEND_SPECIFY_STEP_BY_STEPINDEX_START = 2,
        }

        /// <summary>
        /// End condition codes (StopCondParam.endCond, a UnitType): 48 reads a variable.
        /// </summary>
        public enum EnumEndCondition : uint
        {
            enumEndCondCalcParam = UnitType.OtherVar,
        }

        public enum EndCondType : uint
        {
            stop_garravex = UnitType.OtherVar,
        }

        /// <summary>
        /// Function IDs the code generator treats itself (IF, ptr) and the run-time system calls.
        /// </summary>
        public enum E_RTSFunID : uint
        {
            eRTS_IF = EnumFunID.eIDFun_IF,
            eRTS_Ptr = EnumFunID.eIDFun_Ptr,
            eRTS_Exce = 0x0A00001E,
            eRTS_Calculate = 0x0A00001F,
            eRTS_DECODE = 0x0A000020,
        }

        /// <summary>
        /// Registers 26 and 27 hold the X and Y segment bases; 0..27 are the normal registers.
        /// </summary>
        public enum eLowReg : int
        {
            REG_X = (int)VIRReg.eVIRReg26,
            REG_Y = (int)VIRReg.eVIRReg27,
            REG_MAX = (int)VIRReg.eVIRNorRegCnt,
        }

        public enum RecordUnionIndexType : uint
        {
            RecItemValueIndex = 0,
        }

        public enum PotType : uint
        {
            PotX = 0,
            PotY = 1,
            PotXStatus = 2,
        }
    }
}
