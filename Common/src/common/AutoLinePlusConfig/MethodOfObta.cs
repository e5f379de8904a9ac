/*
 * Static method pairs convert each configuration enum nested in MethodOfObta to a display label
 * and back, so a setting can be shown and saved as text and later parsed into its member. Each
 * ...Text method maps every defined member to a fixed string and returns "" for any other value
 * cast into the enum. Each TextTo... method does the reverse with exact, case-sensitive matching,
 * and returns a fixed fallback member for unknown, empty or null text without reporting it. The
 * methods share no state and can be called in any order, but the labels in each pair must stay
 * identical in both directions or saved text stops parsing back. ExPortData is the only enum here
 * without such a pair.
 */
using Resource = Common.Resource.Resource;

namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// 其他方法汇总
    /// </summary>
    public class MethodOfObta
    {
        #region 获取通道方式
        /// <summary>
        /// 获取通道方式
        /// </summary>
        public enum GetBarcodeTheWay
        {
            /// <summary>
            /// 单路径
            /// </summary>
            SinglePath = 0,
            /// <summary>
            /// 多路径
            /// </summary>
            MultiPath = 1,
            /// <summary>
            /// MES
            /// </summary>
            MES = 2,
            /// <summary>
            /// PLC
            /// </summary>
            PLC = 3,
            /// <summary>
            /// WCF
            /// </summary>
            WCF = 4

        }

        /// <summary>
        /// 获取测试通道方式转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetBarcodeTheWayText(GetBarcodeTheWay t)
        {
            // Starting from "" means an undefined value, such as (GetBarcodeTheWay)7 cast from an
            // int, hits the empty default branch and returns "".
            string str = "";
            switch (t)
            {
                case GetBarcodeTheWay.SinglePath:
                    // These labels must match the case labels in TextToGetBarcodeTheWay character
                    // for character, or a saved label will not parse back to its member.
                    str = "单路径";
                    break;
                case GetBarcodeTheWay.MultiPath:
                    str = "多路径";
                    break;
                case GetBarcodeTheWay.MES:
                    str = "MES";
                    break;
                case GetBarcodeTheWay.PLC:
                    str = "PLC";
                    break;
                case GetBarcodeTheWay.WCF:
                    str = "WCF";
                    break;

                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为获取条码方式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static GetBarcodeTheWay TextToGetBarcodeTheWay(string str)
        {
            // This is the fallback for text that matches no case: null, "", "mes" or " MES" all
            // return SinglePath, so a bad setting silently reads as the first member.
            GetBarcodeTheWay t = GetBarcodeTheWay.SinglePath;
            // A switch on a string compares ordinally and case-sensitively, and a null string
            // matches no case label and goes to default.
            switch (str)
            {
                case "单路径":
                    t = GetBarcodeTheWay.SinglePath;
                    break;

                case "多路径":
                    t = GetBarcodeTheWay.MultiPath;
                    break;
                case "MES":
                    t = GetBarcodeTheWay.MES;
                    break;
                case "PLC":
                    t = GetBarcodeTheWay.PLC;
                    break;
                case "WCF":
                    t = GetBarcodeTheWay.WCF;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 获取通道方式

        #region 获取工序方式
        /// <summary>
        /// 获取工序方式
        /// </summary>
        public enum GetStepTheWay
        {
            /// <summary>
            /// 单路径
            /// </summary>
            SinglePath = 0,
            /// <summary>
            /// 多路径
            /// </summary>
            MultiPath = 1,
            /// <summary>
            /// Numbers and labels mirror GetBarcodeTheWay member for member, but the two are
            /// separate types, so moving a value between them needs an explicit cast or a round
            /// trip through their text methods.
            /// </summary>
            MES = 2,
            /// <summary>
            /// PLC
            /// </summary>
            PLC = 3,
            /// <summary>
            /// WCF
            /// </summary>
            WCF = 4

        }

        /// <summary>
        /// 获取工序方式转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetStepTheWayText(GetStepTheWay t)
        {
            // Same scheme as GetBarcodeTheWayText: members outside 0 to 4 fall to default and
            // return "".
            string str = "";
            switch (t)
            {
                case GetStepTheWay.SinglePath:
                    str = "单路径";
                    break;
                case GetStepTheWay.MultiPath:
                    str = "多路径";
                    break;
                case GetStepTheWay.MES:
                    str = "MES";
                    break;
                case GetStepTheWay.PLC:
                    str = "PLC";
                    break;
                case GetStepTheWay.WCF:
                    str = "WCF";
                    break;

                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为获取工序方式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static GetStepTheWay TextToGetStepTheWay(string str)
        {
            // Unknown or null text gives SinglePath, as in TextToGetBarcodeTheWay.
            GetStepTheWay t = GetStepTheWay.SinglePath;
            switch (str)
            {
                case "单路径":
                    t = GetStepTheWay.SinglePath;
                    break;

                case "多路径":
                    t = GetStepTheWay.MultiPath;
                    break;
                case "MES":
                    t = GetStepTheWay.MES;
                    break;
                case "PLC":
                    t = GetStepTheWay.PLC;
                    break;
                case "WCF":
                    t = GetStepTheWay.WCF;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 获取工序方式

        #region 获取测试结果方式
        /// <summary>
        /// 获取测试结果方式
        /// <para/>自定义是用户自己读写文件的方式获得判定结果
        /// </summary>
        public enum GetResult
        {
            /// <summary>
            /// 自定义
            /// </summary>
            Customiz = 0,

            /// <summary>
            /// MES
            /// </summary>
            MES = 1,
        }

        /// <summary>
        /// 获取测试结果方式转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetResultText(GetResult t)
        {
            string str = "";
            switch (t)
            {
                case GetResult.Customiz:
                    // FixtureProcessTypeText returns this same label for
                    // FixtureProcessType.Customiz, so a saved label alone does not show which enum
                    // it came from.
                    str = "自定义";
                    break;
                case GetResult.MES:
                    str = "MES";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为获取结果方式 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static GetResult TextToGetResult(string str)
        {
            // Unmatched text, including null, falls back to Customiz.
            GetResult t = GetResult.Customiz;
            switch (str)
            {
                case "自定义":
                    t = GetResult.Customiz;
                    break;
                case "MES":
                    t = GetResult.MES;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 获取测试结果方式

        #region 治具流程模式
        /// <summary>
        /// 工治具流程方式
        /// </summary>
        public enum FixtureProcessType
        {
            /// <summary>
            /// 自定义
            /// </summary>
            Customiz = 0,
            /// <summary>
            /// PLC
            /// </summary>
            plc = 1,

        }

        /// <summary>
        /// 治具流程方式转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string FixtureProcessTypeText(FixtureProcessType t)
        {
            string str = "";
            switch (t)
            {
                case FixtureProcessType.Customiz:
                    str = "自定义";
                    break;
                case FixtureProcessType.plc:
                    // The label is "根据PLC", not "PLC", so passing "PLC" to
                    // TextToFixtureProcessType returns Customiz rather than plc.
                    str = "根据PLC";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为治具流程方式 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static FixtureProcessType TextToFixtureProcessType(string str)
        {
            // Any text other than the two labels, including null, gives Customiz.
            FixtureProcessType t = FixtureProcessType.Customiz;
            switch (str)
            {
                case "自定义":
                    t = FixtureProcessType.Customiz;
                    break;
                case "根据PLC":
                    t = FixtureProcessType.plc;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 治具流程模式

        #region MES系统类型

        /// <summary>
        /// MES系统类型
        /// </summary>
        public enum MESType
        {
            /// <summary>
            /// R7MES
            /// </summary>
            R7MES = 0,
        }

        /// <summary>
        /// MES系统类型转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string MESTypeText(MESType t)
        {
            string str = "";
            switch (t)
            {
                case MESType.R7MES:
                    str = "R7MES";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为MES系统类型 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static MESType TextToMESType(string str)
        {
            // With one member, every input returns R7MES whether or not it matches, so the switch
            // does not change the outcome.
            MESType t = MESType.R7MES;
            switch (str)
            {
                case "R7MES":
                    t = MESType.R7MES;
                    break;

                default:
                    break;
            }
            return t;
        }

        #endregion MES系统类型

        #region 客户定制类型

        /// <summary>
        /// 客户定制类型
        /// </summary>
        public enum eCustomCodes
        {
            /// <summary>
            /// eCustomCodesText returns these names through ToString, so renaming a member changes
            /// its saved text, and the literal in TexteCustomCodes has to change with it.
            /// </summary>
            SBDNY17 = 0,
            JSWL01 = 1,
        }

        /// <summary>
        /// 客户定制类型转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string eCustomCodesText(eCustomCodes t)
        {
            string str = "";
            switch (t)
            {
                case eCustomCodes.SBDNY17:
                    str = eCustomCodes.SBDNY17.ToString();
                    break;
                case eCustomCodes.JSWL01:
                    str = eCustomCodes.JSWL01.ToString();
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为客户定制类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static eCustomCodes TexteCustomCodes(string str)
        {
            // Unmatched text gives SinglePath's counterpart here, SBDNY17, the member with value
            // 0.
            eCustomCodes t = eCustomCodes.SBDNY17;
            switch (str)
            {
                case "SBDNY17":
                    t = eCustomCodes.SBDNY17;
                    break;
                case "JSWL01":
                    t = eCustomCodes.JSWL01;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 客户定制类型

        #region 抛压降子方式

        /// <summary>
        /// 抛压降子方式
        /// </summary>
        public enum ThrowUpType
        {
            /// <summary>
            /// MES
            /// </summary>
            MES = 0,
            /// <summary>
            /// sql
            /// </summary>
            Sql = 1,
            /// <summary>
            /// WCF
            /// </summary>
            WCF = 2

        }

        /// <summary>
        /// 抛压降子方式转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ThrowUpTypeText(ThrowUpType t)
        {
            string str = "";
            switch (t)
            {
                case ThrowUpType.MES:
                    str = "MES";
                    break;
                case ThrowUpType.Sql:
                    // The label is "Sql" with that exact casing; "sql" or "SQL" passed back to
                    // TextToThrowUpType falls through to MES.
                    str = "Sql";
                    break;
                case ThrowUpType.WCF:
                    str = "WCF";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为抛压降子方式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ThrowUpType TextToThrowUpType(string str)
        {
            // MES, value 0, is the fallback for unmatched or null text.
            ThrowUpType t = ThrowUpType.MES;
            switch (str)
            {
                case "MES":
                    t = ThrowUpType.MES;
                    break;

                case "Sql":
                    t = ThrowUpType.Sql;
                    break;

                case "WCF":
                    t = ThrowUpType.WCF;
                    break;
                default:
                    break;
            }
            return t;
        }

        #endregion 抛压降子方式

        #region WCF系统类型

        /// <summary>
        /// WCF系统类型
        /// </summary>
        public enum WCFType
        {
            /// <summary>
            /// R7WCF
            /// </summary>
            R7WCF = 0,
        }

        /// <summary>
        /// WCF系统类型转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string WCFTypeText(WCFType t)
        {
            string str = "";
            switch (t)
            {
                case WCFType.R7WCF:
                    str = "R7WCF";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为WCF系统类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static WCFType TextToWCFType(string str)
        {
            // As with MESType, a single member means every input returns R7WCF.
            WCFType t = WCFType.R7WCF;
            switch (str)
            {
                case "R7WCF":
                    t = WCFType.R7WCF;
                    break;

                default:
                    break;
            }
            return t;
        }

        #endregion WCF系统类型

        #region 通道状态
        /// <summary>
        /// 通道状态
        /// </summary>
        public enum ChlStates
        {
            /// <summary>
            /// Values run from 0 to 2; ChlStatesText returns "" for anything else cast into this
            /// type.
            /// </summary>
            No = 0,
            MES = 1,
            WCF = 2
        }

        public static string ChlStatesText(ChlStates t)
        {
            string str = "";
            switch (t)
            {
                case ChlStates.No:
                    // This is the only label in the class that is read from Resource.Resource.Nix
                    // rather than written as a literal, so the text for No follows that resource
                    // string.
                    str = Resource.Resource.Nix;
                    break;
                case ChlStates.MES:
                    str = "MES";
                    break;
                case ChlStates.WCF:
                    str = "WCF";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为通道状态
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ChlStates TextToChlStates(string str)
        {
            // Checks run in order Nix, then "MES", then "WCF" with ordinal ==. Null text ends as
            // No whichever way it goes: it either equals Nix or matches neither literal.
            ChlStates t = ChlStates.No;
            if (str == Resource.Resource.Nix)
                t = ChlStates.No;
            else if (str == "MES")
                t = ChlStates.MES;
            else if (str == "WCF")
                t = ChlStates.WCF;

            return t;
        }
        #endregion

        #region 数据库类型
        /// <summary>
        /// 数据库类型
        /// </summary>
        public enum DatabaseType
        {
            /// <summary>
            /// mysql
            /// </summary>
            mysql = 0,
            /// <summary>
            /// sqlserver
            /// </summary>
            sqlserver = 1,

            /// <summary>
            /// 无
            /// </summary>
            no = 2,
        }
        /// <summary>
        /// 数据库类型转化为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string DatabaseTypeText(DatabaseType t)
        {
            string str = "";
            switch (t)
            {
                case DatabaseType.mysql:
                    str = "mysql";
                    break;
                case DatabaseType.sqlserver:
                    str = "sqlserver";
                    break;
                case DatabaseType.no:
                    // The label "无" here must match the case in TextToDatabaseType for no to
                    // round-trip.
                    str = "无";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为数据库类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DatabaseType TextToDatabaseType(string str)
        {
            // Unmatched text gives mysql, not no, so an empty or misspelled database setting reads
            // as mysql rather than as no database.
            DatabaseType t = DatabaseType.mysql;
            switch (str)
            {
                case "mysql":
                    t = DatabaseType.mysql;
                    break;
                case "sqlserver":
                    t = DatabaseType.sqlserver;
                    break;
                case "无":
                    t = DatabaseType.no;
                    break;
                default:
                    break;
            }

            return t;
        }
        #endregion 数据库类型

        #region 导出数据类型
        /// <summary>
        /// 导出数据类型
        /// </summary>
        public enum ExPortData
        {
            /// <summary>
            /// 自定义
            /// </summary>
            Customiz = 0,
            /// <summary>
            /// Unlike every other enum in this class, ExPortData has no text converters.
            /// </summary>
            Other = 1

        }
        #endregion 导出数据类型
    }

}
