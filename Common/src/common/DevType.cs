/*
 * Defines the numeric device-type codes used across the program, their display names and a few
 * classification helpers. Text and TextToType translate between codes and names through two paired
 * switch statements. A code added to one switch but not the other prints as an empty string and
 * parses back as BTS. Is9S, IsPlus and Is4SNormal each have a type overload and a byte overload,
 * so raw codes held as bytes can be tested without a cast. The two HisSearchDevType lists are
 * shared static state.
 */
using System.Collections.Generic;


namespace Common
{
    public partial class DevType
    {
        /// <summary>
        /// 机种类型
        /// </summary>
        public enum type
        {
            /// <summary>
            /// Codes are explicit and not contiguous: 4 and 5 are unused, and 19 is skipped between
            /// BTS77 (18) and BTS78 (20). A code therefore cannot be computed by adding an offset
            /// to another one.
            /// </summary>
            BTS = 0,//MOMPS
            BGS = 1,//内阻仪
            BTS_CLIENT = 2,
            BGS_CLIENT = 3,
            BTS8 = 6,//8路PS
            BFGS = 7,//功能检查仪
            BTS612 = 8,
            BTS613 = 9,
            BTSMISC = 10,//ZJPS装置？
            BTS70 = 11,
            BTS71 = 12,
            BTS72 = 13,
            BTS73 = 14,
            BTS74 = 15,
            BTS75 = 16,
            BTS76 = 17,
            BTS77 = 18,
            BTS78 = 20,
            BTS79 = 21,
            BTS80 = 22,
            BTS81 = 23,
            BTS82 = 24,
            BTS83 = 25,
            BTS84 = 26,
            BTS85 = 27,
            /// <summary>
            /// Max4SDevType resolves to 28, one past BTS85 (27). FTP3000 and FTP3010 below reuse
            /// this value, so at run time the three cannot be told apart.
            /// </summary>
            Max4SDevType = BTS85 + 1,
            UPZWJ = 203,//上云中位机
            DFRT = 204,//MI
            UPSVR = 207,//MesDataTransfer捕获MESClient服务器，便于上层固定的发送MIService则可切换不同SVR
            TALVABEX = 241,
            BTS9Vir = 242,
            BTSV = 255,
            BTSN = 254,
            BTSG = 253,
            // 不限机种 (查找全部设备)
            unknown = -1, Null = unknown, NULL = unknown, None = unknown, company = unknown, unknown_2 = -2,
            /// <summary>
            /// LBT_21020 is 29 and UPGRADE_GARVIMEX is 205. The aliases unknown, Null, NULL, None
            /// and company all equal -1, so comparing against any of them gives the same result.
            /// </summary>
            UPGRADE_GARVIMEX = 205, LBT_21020 = 29, FTP3000 = Max4SDevType, FTP3010 = Max4SDevType,
            // 从此起的机种总是支持 (即 TALVABEX 起的 9 系列)
            BTS720 = TALVABEX - 1,
            // 其他产品线的机种 (本程序的设备不上报这些编号)
            AndBTS = 100, BtsRTUMachine, BTS793, VeldedorBTS, WBCS8000, RK, P16S80V512ACIM, BDM, BMDSServer, BTSServer,
            /// <summary>
            /// This run continues the auto-numbering from AndBTS = 100 on the previous line, so
            /// these members are 110 through 116 (IC). Inserting a name anywhere in the run shifts
            /// every later code.
            /// </summary>
            DigSignalMachine, DigTeperMachine, CC, CE, MCFC, MC, IC,
        }

        /// <summary>
        /// 特殊的机种
        /// </summary>
        public enum SpecialTypes
        {
            /// <summary>
            /// MISC is 26, the same number as type.BTS84, so a cast between the two enums maps one
            /// onto the other. EX_DOWNLOAD and EX_DOWNLOAD_V2 follow as 27 and 28.
            /// </summary>
            MISC = 26,
            EX_DOWNLOAD, EX_DOWNLOAD_V2, // 下载客户端 (编号无出处, 取下一个值)
            unknow = -1 // guess: as type.unknown
        }

        /// <summary>
        /// 转接板类型
        /// </summary>
        public enum AdapterTypes : byte
        {
            NormalGarvimex = 0,
            ConvertGarvimex,
            ConnectGarvimex,
            /// <summary>
            /// Count equals 3, the number of adapter kinds listed before it, and is not itself an
            /// adapter type.
            /// </summary>
            Count
        }

        /// <summary>
        /// Types whose history is searched the 4S way; TALVABEX has its own list below.
        /// </summary>
        public static List<type> HisSearchDevType = new List<type> { type.BTS80, type.BTS81, type.BTS82, type.BTS83 ,type.BTS84,type.BTS85 };
        /// <summary>
        /// Both lists are public, static and modifiable, so a caller that edits one changes what
        /// every later reader sees.
        /// </summary>
        public static List<type> HisSearchDevType9 = new List<type> { type.TALVABEX };

        /// <summary>
        /// Returns the member's name for the codes listed in the switch and an empty string for any
        /// other, such as BTSN, BTSG, UPZWJ or unknown.
        /// </summary>
        public static string Text(type t)
        {
            string tmp = string.Empty;
            switch (t)
            {
                case type.BTSV: tmp = "BTSV"; break;
                case type.BGS: tmp = "BGS"; break;
                case type.BTS: tmp = "BTS"; break;
                case type.BTS8: tmp = "BTS8"; break;
                case type.BFGS: tmp = "BFGS"; break;
                case type.BTS612: tmp = "BTS612"; break;
                case type.BTS613: tmp = "BTS613"; break;
                case type.BTSMISC: tmp = "BTSMISC"; break;

                case type.BTS70: tmp = "BTS70"; break;
                case type.BTS71: tmp = "BTS71"; break;
                case type.BTS72: tmp = "BTS72"; break;
                case type.BTS73: tmp = "BTS73"; break;
                case type.BTS74: tmp = "BTS74"; break;
                case type.BTS75: tmp = "BTS75"; break;
                case type.BTS76: tmp = "BTS76"; break;
                case type.BTS77: tmp = "BTS77"; break;
                case type.BTS78: tmp = "BTS78"; break;
                case type.BTS79: tmp = "BTS79"; break;
                case type.BTS80: tmp = "BTS80"; break;
                case type.BTS81: tmp = "BTS81"; break;
                case type.BTS82: tmp = "BTS82"; break;
                case type.BTS83: tmp = "BTS83"; break;
                case type.BTS84: tmp = "BTS84"; break;
                case type.BTS85: tmp = "BTS85"; break;

                case type.TALVABEX: tmp = "TALVABEX"; break;

                case type.BTS9Vir: tmp = "BTS9Vir"; break;
            }
            return tmp;
        }

        /// <summary>
        /// Only MISC has a name; EX_DOWNLOAD, EX_DOWNLOAD_V2 and unknow all return an empty string.
        /// </summary>
        public static string Text(SpecialTypes t)
        {
            string tmp = string.Empty;
            switch (t)
            {
                case SpecialTypes.MISC: tmp = "MISC"; break;
            }
            return tmp;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any unlisted text, including null or lowercase
        /// "bts", falls through to the BTS default.
        /// </summary>
        public static type TextToType(string str)
        {
            type tmp = type.BTS;
            switch (str)
            {
                case "BTSV": tmp = type.BTSV; break;
                case "BGS": tmp = type.BGS; break;
                case "BTS": tmp = type.BTS; break;
                case "BTS8": tmp = type.BTS8; break;
                case "BFGS": tmp = type.BFGS; break;
                case "BTS612": tmp = type.BTS612; break;
                case "BTS613": tmp = type.BTS613; break;
                case "BTSMISC": tmp = type.BTSMISC; break;

                case "BTS70": tmp = type.BTS70; break;
                case "BTS71": tmp = type.BTS71; break;
                case "BTS72": tmp = type.BTS72; break;
                case "BTS73": tmp = type.BTS73; break;
                case "BTS74": tmp = type.BTS74; break;
                case "BTS75": tmp = type.BTS75; break;
                case "BTS76": tmp = type.BTS76; break;
                case "BTS77": tmp = type.BTS77; break;
                case "BTS78": tmp = type.BTS78; break;
                case "BTS79": tmp = type.BTS79; break;
                case "BTS80": tmp = type.BTS80; break;
                case "BTS81": tmp = type.BTS81; break;
                case "BTS82": tmp = type.BTS82; break;
                case "BTS83": tmp = type.BTS83; break;
                case "BTS84": tmp = type.BTS84; break;
                case "BTS85": tmp = type.BTS85; break;

                case "TALVABEX": tmp = type.TALVABEX; break;

                case "BTS9Vir": tmp = type.BTS9Vir; break;
            }
            return tmp;
        }

        /// <summary>
        /// True only for TALVABEX (241).
        /// </summary>
        public static bool Is9S(type t)
        {
            if (t == type.TALVABEX)
                return true;
            return false;
        }

        /// <summary>
        /// Byte overload for raw codes read from devices; TALVABEX is 241, which fits in a byte.
        /// </summary>
        public static bool Is9S(byte t)
        {
            if (t == (byte)type.TALVABEX)
                return true;
            return false;
        }

        /// <summary>
        /// Only BTS85 counts as Plus, in both overloads.
        /// </summary>
        public static bool IsPlus(type t)
        {
            if (t== type.BTS85)
                return true;
            return false;
        }

        public static bool IsPlus(byte t)
        {
            if (t == (byte)type.BTS85)
                return true;
            return false;
        }

        /// <summary>
        /// Any code numerically below BTS85 (27) qualifies, including the negative unknown (-1) and
        /// unknown_2 (-2). BTS85 itself and every higher code return false.
        /// </summary>
        public static bool Is4SNormal(type t)
        {
            if (t < type.BTS85)
                return true;
            return false;
        }

        /// <summary>
        /// A byte cannot be negative, so here the true range is 0 to 26: 26 (BTS84) gives true, and
        /// 27 (BTS85) gives false.
        /// </summary>
        public static bool Is4SNormal(byte t)
        {
            if (t < (int)type.BTS85)
                return true;
            return false;
        }

    }
}
