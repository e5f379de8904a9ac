/*
 * Defines the enums this program uses to name interface calls, measured parameters and message
 * IDs, and pairs each enum with static converters between a member and its text. Each to-text
 * method is a switch that starts from string.Empty and returns it for any value that is not a
 * declared member. Each text-to-enum method is an if/else chain that keeps a fixed fallback member
 * when nothing matches. Some texts are literals; others are read from Common.Resource.Resource on
 * every call, so a stored text maps back only while that resource still returns the same string.
 * The nested classes hold settings whose properties carry IniJsonSerializeAttributes. The public
 * static arrays hold preset member lists.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 迷你电芯厂使用的配置
    /// </summary>
    [Serializable]
    public class MiniCellConfig
    {
        #region BIS相关

        /// <summary>
        /// The five members take the values 0 to 4, with Undefined as 0, so an unset
        /// BISInterfaceType field reads as Undefined. Every member's text comes from its own
        /// resource property.
        /// </summary>
        public enum BISInterfaceType
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefined,

            /// <summary>
            /// 无DBF
            /// </summary>
            NoDBF,

            /// <summary>
            /// 有DBF
            /// </summary>
            BeDBF,

            /// <summary>
            /// 旧接口
            /// </summary>
            OldInterface,
            /// <summary>
            /// 数据库
            /// </summary>
            DataBase
        }

        /// <summary>
        /// BIS接口文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string BISInterfaceTypeText(BISInterfaceType t)
        {
            string id = string.Empty;
            // Each case reads its resource property when called, so the returned text can change
            // with that resource. A value outside 0 to 4, such as (BISInterfaceType)7, hits
            // default and returns string.Empty rather than throwing.
            switch (t)
            {
                case BISInterfaceType.Undefined:
                    id = Common.Resource.Resource.undefine;
                    break;
                case BISInterfaceType.NoDBF:
                    id = Common.Resource.Resource.NoDBF;
                    break;
                case BISInterfaceType.BeDBF:
                    id = Common.Resource.Resource.BeDBF;
                    break;
                case BISInterfaceType.OldInterface:
                    id = Common.Resource.Resource.OldInterface;
                    break;
                case BISInterfaceType.DataBase:
                    id = Common.Resource.Resource.DataBase;
                    break;
                default:
                    break;
            }
            return id;
        }
        /// <summary>
        /// 文本转成BIS接口
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static BISInterfaceType TextBISInterfaceType(string str)
        {
            // Undefined is the start value and also the answer for any text that matches none of
            // the four resource strings, so it needs no branch of its own. str must not be null,
            // because Equals is called on it.
            BISInterfaceType id = BISInterfaceType.Undefined;
            // string.Equals here is ordinal and case-sensitive. The branches run in declaration
            // order, so if two resources ever returned the same text, only the earlier member
            // could be recovered from it.
            if (str.Equals(Common.Resource.Resource.NoDBF))
            {
                id = BISInterfaceType.NoDBF;
            }
            else if (str.Equals(Common.Resource.Resource.BeDBF))
            {
                id = BISInterfaceType.BeDBF;
            }
            else if (str.Equals(Common.Resource.Resource.OldInterface))
            {
                id = BISInterfaceType.OldInterface;
            }
            else if (str.Equals(Common.Resource.Resource.DataBase))
            {
                id = BISInterfaceType.DataBase;
            }
            return id;
        }
        #endregion

        #region 条码/工序接口
        /// <summary>
        /// GetBarCode to GetResult take the values 0 to 3. Their texts are fixed literals and do
        /// not depend on Common.Resource.Resource. WELNOTROInterfaceTypeText and
        /// TextZALVADORInterfaceType must hold the same four strings for each member to round-trip.
        /// </summary>
        [Serializable]
        public enum DevRemark
        {
            /// <summary>
            /// 获取条码
            /// </summary>
            GetBarCode,
            /// <summary>
            /// 获取当前工序信息
            /// </summary>
            GetProcess,
            /// <summary>
            /// 上传数据
            /// </summary>
            UploadData,
            /// <summary>
            /// 获取数据
            /// </summary>
            GetResult
        }

        /// <summary>
        /// 接口文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string WELNOTROInterfaceTypeText(DevRemark t)
        {
            string id = string.Empty;
            // Each member maps to one literal; for example GetProcess gives "ACTLoadFlow" and
            // GetResult gives "ACTResultQuery". A cast value outside 0 to 3 returns string.Empty.
            switch (t)
            {
                case DevRemark.GetBarCode:
                    id = "ACTBarcodesQuery";
                    break;
                case DevRemark.GetProcess:
                    id = "ACTLoadFlow";
                    break;
                case DevRemark.UploadData:
                    id = "ACTResultData";
                    break;
                case DevRemark.GetResult:
                    id = "ACTResultQuery";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本转换成接口类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DevRemark TextZALVADORInterfaceType(string str)
        {
            // Unmatched text falls back to GetBarCode, so from the result alone a caller cannot
            // tell "ACTBarcodesQuery" apart from an unknown or misspelled name. A null str throws,
            // since Equals is called on it.
            DevRemark id = DevRemark.GetBarCode;
            if (str.Equals("ACTBarcodesQuery"))
            {
                id = DevRemark.GetBarCode;
            }
            else if (str.Equals("ACTLoadFlow"))
            {
                id = DevRemark.GetProcess;
            }
            else if (str.Equals("ACTResultData"))
            {
                id = DevRemark.UploadData;
            }
            else if (str.Equals("ACTResultQuery"))
            {
                id = DevRemark.GetResult;
            }
            return id;
        }
        #endregion

        #region MES 接口
        /// <summary>
        /// MES的接口
        /// </summary>
        [Serializable]
        public enum HZHPMESInterface
        {
            /// <summary>
            /// The four members are 0 to 3 in this order. HZHPMESInterfaceTypeText returns each
            /// member's own identifier as its text, so for these four the text equals what ToString
            /// would produce.
            /// </summary>
            deviceProcessParameter,
            deviceProcessParameterRealTimeUpload,
            workCertificateValidate,
            getRespCapacityParamDownloadByTaskNo
        }

        /// <summary>
        /// MES的接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string HZHPMESInterfaceTypeText(HZHPMESInterface t)
        {
            string id = string.Empty;
            // For a declared member this gives the same text as Enum.ToString. The difference is
            // that an undeclared numeric value returns string.Empty instead of its number as text.
            switch (t)
            {
                case HZHPMESInterface.deviceProcessParameter:
                    id = "deviceProcessParameter";
                    break;
                case HZHPMESInterface.deviceProcessParameterRealTimeUpload:
                    id = "deviceProcessParameterRealTimeUpload";
                    break;
                case HZHPMESInterface.workCertificateValidate:
                    id = "workCertificateValidate";
                    break;
                case HZHPMESInterface.getRespCapacityParamDownloadByTaskNo:
                    id = "getRespCapacityParamDownloadByTaskNo";
                    break;
                default:
                    break;
            }
            return id;
        }


        /// <summary>
        /// 文本装换成接口的类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static HZHPMESInterface TextHZHPMESInterfaceType(string str)
        {
            // The comparison is exact and case-sensitive, so "DeviceProcessParameter" with a
            // capital D does not match and falls back to deviceProcessParameter. Enum.Parse throws
            // on an unknown name; this method returns that fallback for any unmatched non-null
            // text.
            HZHPMESInterface id = HZHPMESInterface.deviceProcessParameter;
            if (str.Equals("deviceProcessParameter"))
            {
                id = HZHPMESInterface.deviceProcessParameter;
            }
            else if (str.Equals("deviceProcessParameterRealTimeUpload"))
            {
                id = HZHPMESInterface.deviceProcessParameterRealTimeUpload;
            }
            else if (str.Equals("workCertificateValidate"))
            {
                id = HZHPMESInterface.workCertificateValidate;
            }
            else if (str.Equals("getRespCapacityParamDownloadByTaskNo"))
            {
                id = HZHPMESInterface.getRespCapacityParamDownloadByTaskNo;
            }
            return id;
        }

        #endregion

        #region CTE接口

        /// <summary>
        /// accessPath is 0 and WipTest is 3. As with the MES interfaces, each member's text is its
        /// own identifier. The spelling in CTEInterfaceTypeText and TextCTEInterfaceType must match
        /// letter for letter for a member to round-trip.
        /// </summary>
        [Serializable]
        public enum CTEDevRemark
        {
            /// <summary>
            /// 前置路径验证
            /// </summary>
            accessPath,
            /// <summary>
            /// 成组测试
            /// </summary>
            GroupTest,
            /// <summary>
            /// 离线数据文件上传
            /// </summary>
            OfflineUploadData,
            /// <summary>
            /// WIP_TEST
            /// </summary>
            WipTest
        }

        /// <summary>
        /// 接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string CTEInterfaceTypeText(CTEDevRemark t)
        {
            string id = string.Empty;
            // Returns string.Empty only for a value that is not one of the four declared members.
            // accessPath keeps its lower-case first letter in the text.
            switch (t)
            {
                case CTEDevRemark.accessPath:
                    id = "accessPath";
                    break;
                case CTEDevRemark.GroupTest:
                    id = "GroupTest";
                    break;
                case CTEDevRemark.OfflineUploadData:
                    id = "OfflineUploadData";
                    break;
                case CTEDevRemark.WipTest:
                    id = "WipTest";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本装换成接口的类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static CTEDevRemark TextCTEInterfaceType(string str)
        {
            // Unmatched non-null text yields accessPath, the member with value 0. A null str
            // throws on the Equals call.
            CTEDevRemark id = CTEDevRemark.accessPath;
            if (str.Equals("accessPath"))
            {
                id = CTEDevRemark.accessPath;
            }
            else if (str.Equals("GroupTest"))
            {
                id = CTEDevRemark.GroupTest;
            }
            else if (str.Equals("OfflineUploadData"))
            {
                id = CTEDevRemark.OfflineUploadData;
            }
            else if (str.Equals("WipTest"))
            {
                id = CTEDevRemark.WipTest;
            }
            return id;
        }


        /// <summary>
        /// Volt1 to PortVolt take the values 0 to 4. The texts for Volt1, Volt2, Temp1 and Temp2
        /// are built the same way as for the members of the same names in GARDELIX_GARRAVEXData, so
        /// either text-to-enum method decodes them to a member of that name. PortVolt has no
        /// counterpart there.
        /// </summary>
        [Serializable]
        public enum GARRAVEXData
        {
            /// <summary>
            /// 电压1
            /// </summary>
            Volt1,
            /// <summary>
            /// 电压2
            /// </summary>
            Volt2,
            Temp1,
            Temp2,
            PortVolt
        }

        /// <summary>
        /// The four numbered texts are a resource prefix plus a digit; for example Volt2 gives the
        /// volt resource text followed by "2". PortVolt uses the PortVoltage resource text
        /// unchanged. An undeclared value returns string.Empty.
        /// </summary>
        public static string CTEDBCDataText(GARRAVEXData t)
        {
            string id = string.Empty;
            switch (t)
            {
                case GARRAVEXData.Volt1:
                    id = Common.Resource.Resource.volt + "1";
                    break;
                case GARRAVEXData.Volt2:
                    id = Common.Resource.Resource.volt + "2";
                    break;
                case GARRAVEXData.Temp1:
                    id = Common.Resource.Resource.temp + "1";
                    break;
                case GARRAVEXData.Temp2:
                    id = Common.Resource.Resource.temp + "2";
                    break;
                case GARRAVEXData.PortVolt:
                    id = Common.Resource.Resource.PortVoltage;
                    break;
                default:
                    break;
            }
            return id;
        }


        /// <summary>
        /// Unmatched text falls back to Volt1. The prefix-plus-digit strings are rebuilt on each
        /// call, so a match needs the volt and temp resources to return the same text as when the
        /// string was produced.
        /// </summary>
        public static GARRAVEXData TextCTEDBCDataType(string str)
        {
            GARRAVEXData id = GARRAVEXData.Volt1;
            if (str.Equals(Common.Resource.Resource.volt + "1"))
            {
                id = GARRAVEXData.Volt1;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "2"))
            {
                id = GARRAVEXData.Volt2;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "1"))
            {
                id = GARRAVEXData.Temp1;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "2"))
            {
                id = GARRAVEXData.Temp2;
            }
            else if (str.Equals(Common.Resource.Resource.PortVoltage))
            {
                id = GARRAVEXData.PortVolt;
            }

            return id;
        }


        #endregion


        #region AGV


        /// <summary>
        /// Volt1 to Volt8 take the values 0 to 7 and Temp1 to Temp8 take 8 to 15. The digit in each
        /// text is the channel number, not the enum value: Temp1 has value 8, but its text ends in
        /// "1".
        /// </summary>
        [Serializable]
        public enum GARDELIX_GARRAVEXData
        {
            /// <summary>
            /// 电压1
            /// </summary>
            Volt1,
            /// <summary>
            /// 电压2
            /// </summary>
            Volt2,
            /// <summary>
            /// 电压3
            /// </summary>
            Volt3,
            /// <summary>
            /// 电压4
            /// </summary>
            Volt4,
            /// <summary>
            /// 电压5
            /// </summary>
            Volt5,
            /// <summary>
            /// 电压6
            /// </summary>
            Volt6,
            /// <summary>
            /// 电压7
            /// </summary>
            Volt7,
            /// <summary>
            /// 电压8
            /// </summary>
            Volt8,

            /// <summary>
            /// 温度1
            /// </summary>
            Temp1,
            /// <summary>
            /// 温度2
            /// </summary>
            Temp2,
            /// <summary>
            /// 温度3
            /// </summary>
            Temp3,
            /// <summary>
            /// 温度4
            /// </summary>
            Temp4,
            /// <summary>
            /// 温度5
            /// </summary>
            Temp5,
            /// <summary>
            /// 温度6
            /// </summary>
            Temp6,
            /// <summary>
            /// 温度7
            /// </summary>
            Temp7,
            /// <summary>
            /// 温度8
            /// </summary>
            Temp8,
        }

        /// <summary>
        /// Builds each text as the volt or temp resource text plus the channel digit. For example
        /// Volt5, value 4, gives the volt text followed by "5". A value outside 0 to 15 keeps
        /// string.Empty.
        /// </summary>
        public static string GARDELIX_GARRAVEXDataText(GARDELIX_GARRAVEXData t)
        {
            string id = string.Empty;
            switch (t)
            {
                case GARDELIX_GARRAVEXData.Volt1:
                    id = Common.Resource.Resource.volt + "1";
                    break;
                case GARDELIX_GARRAVEXData.Volt2:
                    id = Common.Resource.Resource.volt + "2";
                    break;
                case GARDELIX_GARRAVEXData.Volt3:
                    id = Common.Resource.Resource.volt + "3";
                    break;
                case GARDELIX_GARRAVEXData.Volt4:
                    id = Common.Resource.Resource.volt + "4";
                    break;
                case GARDELIX_GARRAVEXData.Volt5:
                    id = Common.Resource.Resource.volt + "5";
                    break;
                case GARDELIX_GARRAVEXData.Volt6:
                    id = Common.Resource.Resource.volt + "6";
                    break;
                case GARDELIX_GARRAVEXData.Volt7:
                    id = Common.Resource.Resource.volt + "7";
                    break;
                case GARDELIX_GARRAVEXData.Volt8:
                    id = Common.Resource.Resource.volt + "8";
                    break;
                case GARDELIX_GARRAVEXData.Temp1:
                    id = Common.Resource.Resource.temp + "1";
                    break;
                case GARDELIX_GARRAVEXData.Temp2:
                    id = Common.Resource.Resource.temp + "2";
                    break;
                case GARDELIX_GARRAVEXData.Temp3:
                    id = Common.Resource.Resource.temp + "3";
                    break;
                case GARDELIX_GARRAVEXData.Temp4:
                    id = Common.Resource.Resource.temp + "4";
                    break;
                case GARDELIX_GARRAVEXData.Temp5:
                    id = Common.Resource.Resource.temp + "5";
                    break;
                case GARDELIX_GARRAVEXData.Temp6:
                    id = Common.Resource.Resource.temp + "6";
                    break;
                case GARDELIX_GARRAVEXData.Temp7:
                    id = Common.Resource.Resource.temp + "7";
                    break;
                case GARDELIX_GARRAVEXData.Temp8:
                    id = Common.Resource.Resource.temp + "8";
                    break;
                default:
                    break;
            }
            return id;
        }


        /// <summary>
        /// Checks the eight voltage texts first, then the eight temperature texts, and returns
        /// Volt1 when none match. Both the real Volt1 text and an unknown text therefore give
        /// Volt1. str must not be null.
        /// </summary>
        public static GARDELIX_GARRAVEXData TextGARDELIX_GARRAVEXDataType(string str)
        {
            GARDELIX_GARRAVEXData id = GARDELIX_GARRAVEXData.Volt1;
            if (str.Equals(Common.Resource.Resource.volt + "1"))
            {
                id = GARDELIX_GARRAVEXData.Volt1;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "2"))
            {
                id = GARDELIX_GARRAVEXData.Volt2;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "3"))
            {
                id = GARDELIX_GARRAVEXData.Volt3;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "4"))
            {
                id = GARDELIX_GARRAVEXData.Volt4;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "5"))
            {
                id = GARDELIX_GARRAVEXData.Volt5;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "6"))
            {
                id = GARDELIX_GARRAVEXData.Volt6;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "7"))
            {
                id = GARDELIX_GARRAVEXData.Volt7;
            }
            else if (str.Equals(Common.Resource.Resource.volt + "8"))
            {
                id = GARDELIX_GARRAVEXData.Volt8;
            }

            else if (str.Equals(Common.Resource.Resource.temp + "1"))
            {
                id = GARDELIX_GARRAVEXData.Temp1;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "2"))
            {
                id = GARDELIX_GARRAVEXData.Temp2;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "3"))
            {
                id = GARDELIX_GARRAVEXData.Temp3;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "4"))
            {
                id = GARDELIX_GARRAVEXData.Temp4;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "5"))
            {
                id = GARDELIX_GARRAVEXData.Temp5;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "6"))
            {
                id = GARDELIX_GARRAVEXData.Temp6;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "7"))
            {
                id = GARDELIX_GARRAVEXData.Temp7;
            }
            else if (str.Equals(Common.Resource.Resource.temp + "8"))
            {
                id = GARDELIX_GARRAVEXData.Temp8;
            }

            return id;
        }

        /// <summary>
        /// Holds two double lower limits, CapMin and EngeryMin. They are 0 on a new instance, and
        /// nothing in this class reads or checks them.
        /// </summary>
        [Serializable]
        public class SortData_GARDELIX
        {
            [IniJsonSerializeAttributes]
            public double CapMin { get; set; }
            [IniJsonSerializeAttributes]
            public double EngeryMin { get; set; }
        }

        /// <summary>
        /// Two path strings that start as null. Nothing here checks that they exist, are well
        /// formed, or relate to each other.
        /// </summary>
        [Serializable]
        public class StepData_GARDELIX
        {
            [IniJsonSerializeAttributes]
            public string StepFilePath { get; set; }

            [IniJsonSerializeAttributes]
            public string WorkStepFile { get; set; }
        }

        /// <summary>
        /// Five string settings that start as null. Temperature is kept as text, so any numeric
        /// reading of it is left to the code that consumes this object.
        /// </summary>
        [Serializable]
        public class QuabeDorUploadSet
        {
            [IniJsonSerializeAttributes]
            public string Project { get; set; }

            [IniJsonSerializeAttributes]
            public string TestId { get; set; }

            [IniJsonSerializeAttributes]
            public string Stage { get; set; }

            [IniJsonSerializeAttributes]
            public string BatteryFactory { get; set; }

            [IniJsonSerializeAttributes]
            public string Temperature { get; set; }
        }


        #endregion


        #region 10PPM接口
        /// <summary>
        /// GetListFormByID is 0, GetTrayInfo is 1 and UpdateDetailResult is 2. Each member's text
        /// in Interface10PPMTypeText and Text10PPMInterfaceType is its own identifier.
        /// </summary>
        [Serializable]
        public enum DInterfaceRemark
        {
            /// <summary>
            /// 获取托盘任务
            /// </summary>
            GetListFormByID,

            /// <summary>
            /// 获取托盘的基本信息
            /// </summary>
            GetTrayInfo,

            /// <summary>
            /// 调用这个API进行修改的话，会把我们刚才上传的所有数据清空，因此请您先将全部控件的电池号与ID全部登记完成且通过ValidateTrayBins校验再进行批量上传
            /// </summary>
            UpdateDetailResult
        }

        /// <summary>
        /// 接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Interface10PPMTypeText(DInterfaceRemark t)
        {
            string id = string.Empty;
            // Returns string.Empty for any value other than 0, 1 or 2.
            switch (t)
            {
                case DInterfaceRemark.GetListFormByID:
                    id = "GetListFormByID";
                    break;
                case DInterfaceRemark.GetTrayInfo:
                    id = "GetTrayInfo";
                    break;
                case DInterfaceRemark.UpdateDetailResult:
                    id = "UpdateDetailResult";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本装换成接口的类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DInterfaceRemark Text10PPMInterfaceType(string str)
        {
            // Unmatched text, including a name that differs only in case, maps to GetListFormByID.
            // UpdateDetailResult is reached only by an exact "UpdateDetailResult", so a misspelled
            // name never selects it.
            DInterfaceRemark id = DInterfaceRemark.GetListFormByID;
            if (str.Equals("GetListFormByID"))
            {
                id = DInterfaceRemark.GetListFormByID;
            }
            else if (str.Equals("GetTrayInfo"))
            {
                id = DInterfaceRemark.GetTrayInfo;
            }
            else if (str.Equals("UpdateDetailResult"))
            {
                id = DInterfaceRemark.UpdateDetailResult;
            }

            return id;
        }
        #endregion

        #region DESAI接口

        /// <summary>
        /// Has one member, Internal_Post, with value 0, so default(JALDELINDevRemark) is already
        /// Internal_Post.
        /// </summary>
        [Serializable]
        public enum JALDELINDevRemark
        {
            /// <summary>
            /// 内部消息
            /// </summary>
            Internal_Post
        }

        /// <summary>
        /// 接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string JALDELINInterfaceTypeText(JALDELINDevRemark t)
        {
            string id = string.Empty;
            // Any value other than 0 returns string.Empty.
            switch (t)
            {
                case JALDELINDevRemark.Internal_Post:
                    id = "Internal_Post";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本装换成接口的类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static JALDELINDevRemark TextJALDELINInterfaceType(string str)
        {
            // The match branch and the fallback both give Internal_Post, so any non-null str
            // returns Internal_Post. The comparison only matters in that a null str throws a
            // NullReferenceException on Equals.
            JALDELINDevRemark id = JALDELINDevRemark.Internal_Post;
            if (str.Equals("Internal_Post"))
            {
                id = JALDELINDevRemark.Internal_Post;
            }
            return id;
        }


        /// <summary>
        /// Keeps a sort file's name and its directory as two separate strings, both null until set.
        /// Nothing here joins them into a path.
        /// </summary>
        [Serializable]
        public class SortData_JALDELIN
        {
            [IniJsonSerializeAttributes]
            public string SortFileName { get; set; }
            [IniJsonSerializeAttributes]
            public string SortFileDir { get; set; }
        }


        #endregion


        #region Shorting接口
        /// <summary>
        /// 接口类
        /// </summary>
        [Serializable]
        public enum DALRONO_ShortingDevRemark
        {
            /// <summary>
            /// device->PPD_BDManager账号验证
            /// </summary>
            LoginCheck,

            /// <summary>
            /// device->PPD_WebServices获取托盘接口/获取ECell底框功能
            /// </summary>
            GetTaryBarcode,

            /// <summary>
            /// ProductionGroupInfo has value 2 and DeviceStatus has 3, after LoginCheck 0 and
            /// GetTaryBarcode 1. Inserting a member above one of them would shift the numeric
            /// values of all members after it.
            /// </summary>
            ProductionGroupInfo,

            /// <summary>
            /// device->PPD_WebServices设备状态上报(接口调用)
            /// </summary>
            DeviceStatus,
        }


        /// <summary>
        /// Each member returns its own identifier as text, keeping the spelling of GetTaryBarcode.
        /// A value outside 0 to 3 returns string.Empty.
        /// </summary>
        public static string DALRONO_ShortingInterfaceTypeText(DALRONO_ShortingDevRemark t)
        {
            string id = string.Empty;
            switch (t)
            {
                case DALRONO_ShortingDevRemark.LoginCheck:
                    id = "LoginCheck";
                    break;
                case DALRONO_ShortingDevRemark.GetTaryBarcode:
                    id = "GetTaryBarcode";
                    break;
                case DALRONO_ShortingDevRemark.ProductionGroupInfo:
                    id = "ProductionGroupInfo";
                    break;
                case DALRONO_ShortingDevRemark.DeviceStatus:
                    id = "DeviceStatus";
                    break;
                default:
                    break;
            }
            return id;
        }


        public static DALRONO_ShortingDevRemark TextDALRONO_ShortingInterfaceType(string str)
        {
            // Unmatched text falls back to LoginCheck. Each name, including "GetTaryBarcode", is
            // compared letter for letter. The spelling here and in
            // DALRONO_ShortingInterfaceTypeText must stay identical, or that member no longer
            // round-trips.
            DALRONO_ShortingDevRemark id = DALRONO_ShortingDevRemark.LoginCheck;
            if (str.Equals("LoginCheck"))
            {
                id = DALRONO_ShortingDevRemark.LoginCheck;
            }
            else if (str.Equals("GetTaryBarcode"))
            {
                id = DALRONO_ShortingDevRemark.GetTaryBarcode;
            }
            else if (str.Equals("ProductionGroupInfo"))
            {
                id = DALRONO_ShortingDevRemark.ProductionGroupInfo;
            }
            else if (str.Equals("DeviceStatus"))
            {
                id = DALRONO_ShortingDevRemark.DeviceStatus;
            }


            return id;
        }
        #endregion

        #region DZDS接口
        /// <summary>
        /// 接口类
        /// </summary>
        [Serializable]
        public enum DZDSnterfaceRemark
        {
            /// <summary>
            /// 条码扫描
            /// </summary>
            QueryBatteryLst,

            /// <summary>
            /// 内阻设备数据下发
            /// </summary>
            DCIRResultUp,
            /// <summary>
            /// 设备状态信息上传
            /// </summary>
            DevStatusUp,
            /// <summary>
            /// 化成分容调度发送料盘数据
            /// </summary>
            BatteryList,
            /// <summary>
            /// ADR向调度服务器上报测试结果
            /// </summary>
            ReportTestResult,
            /// <summary>
            /// ADR向调度服务器上报设备状态
            /// </summary>
            ReportDeviceStatus,
        }

        /// <summary>
        /// 接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string InterfaceDRALARATypeText(DZDSnterfaceRemark t)
        {
            // Each of the six members, QueryBatteryLst 0 to ReportDeviceStatus 5, maps to its own
            // identifier. Any other value returns string.Empty.
            string id = string.Empty;
            switch (t)
            {
                case DZDSnterfaceRemark.QueryBatteryLst:
                    id = "QueryBatteryLst";
                    break;
                case DZDSnterfaceRemark.DCIRResultUp:
                    id = "DCIRResultUp";
                    break;
                case DZDSnterfaceRemark.DevStatusUp:
                    id = "DevStatusUp";
                    break;
                case DZDSnterfaceRemark.BatteryList:
                    id = "BatteryList";
                    break;
                case DZDSnterfaceRemark.ReportTestResult:
                    id = "ReportTestResult";
                    break;
                case DZDSnterfaceRemark.ReportDeviceStatus:
                    id = "ReportDeviceStatus";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本转成接口
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DZDSnterfaceRemark TextDRALARAInterfaceType(string str)
        {
            // Unmatched text gives QueryBatteryLst, value 0, so an unknown name is
            // indistinguishable from a real "QueryBatteryLst". str must not be null.
            DZDSnterfaceRemark id = DZDSnterfaceRemark.QueryBatteryLst;
            if (str.Equals("QueryBatteryLst"))
            {
                id = DZDSnterfaceRemark.QueryBatteryLst;
            }
            else if (str.Equals("DCIRResultUp"))
            {
                id = DZDSnterfaceRemark.DCIRResultUp;
            }
            else if (str.Equals("DevStatusUp"))
            {
                id = DZDSnterfaceRemark.DevStatusUp;
            }
            else if (str.Equals("BatteryList"))
            {
                id = DZDSnterfaceRemark.BatteryList;
            }
            else if (str.Equals("ReportTestResult"))
            {
                id = DZDSnterfaceRemark.ReportTestResult;
            }
            else if (str.Equals("ReportDeviceStatus"))
            {
                id = DZDSnterfaceRemark.ReportDeviceStatus;
            }
            return id;
        }

        #endregion

        #region PRIVATOR_Auto接口
        /// <summary>
        /// 结果上报接口类
        /// </summary>
        [Serializable]
        public enum PRIVATOR_AutoInterfaceRemark
        {
            /// <summary>
            /// 单个结果上报
            /// </summary>
            SendResultData,

            /// <summary>
            /// 多个结果上报
            /// </summary>
            SendMultResultData,
        }

        /// <summary>
        /// 结果上报接口类型文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string InterfacePRIVATOR_AutoTypeText(PRIVATOR_AutoInterfaceRemark t)
        {
            // SendResultData is 0 and SendMultResultData is 1, and each maps to its own
            // identifier. Other values return string.Empty.
            string id = string.Empty;
            switch (t)
            {
                case PRIVATOR_AutoInterfaceRemark.SendResultData:
                    id = "SendResultData";
                    break;
                case PRIVATOR_AutoInterfaceRemark.SendMultResultData:
                    id = "SendMultResultData";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 文本转成接口
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static PRIVATOR_AutoInterfaceRemark TextPRIVATOR_AutoInterfaceType(string str)
        {
            // Unmatched non-null text falls back to SendResultData, the single-result member, so
            // an unknown name never selects the multi-result one.
            PRIVATOR_AutoInterfaceRemark id = PRIVATOR_AutoInterfaceRemark.SendResultData;
            if (str.Equals("SendResultData"))
            {
                id = PRIVATOR_AutoInterfaceRemark.SendResultData;
            }
            else if (str.Equals("SendMultResultData"))
            {
                id = PRIVATOR_AutoInterfaceRemark.SendMultResultData;
            }
            return id;
        }

        /// <summary>
        /// AllCheck is 0 and SpotCheck is 1. Their display texts come from the fullCheck and
        /// spotCheck resources through GetTestTypeToText.
        /// </summary>
        [Serializable]
        public enum TestType
        {
            /// <summary>
            /// 全检
            /// </summary>
            AllCheck,
            /// <summary>
            /// 抽检
            /// </summary>
            SpotCheck
        }

        /// <summary>
        /// readonly stops the field from being given a new array, but both elements can still be
        /// overwritten through it. It lists the two TestType members in declaration order.
        /// </summary>
        public static readonly TestType[] PRIVATOR_AutoTestType = new TestType[]
        {
            TestType.AllCheck,
            TestType.SpotCheck
        };

        /// <summary>
        /// A value other than 0 or 1 returns string.Empty.
        /// </summary>
        public static string GetTestTypeToText(TestType t)
        {
            string id = string.Empty;
            switch (t)
            {
                case TestType.AllCheck:
                    id = Common.Resource.Resource.fullCheck;
                    break;
                case TestType.SpotCheck:
                    id = Common.Resource.Resource.spotCheck;
                    break;
                default:
                    break;
            }
            return id;
        }


        /// <summary>
        /// Uses the == operator rather than Equals, so a null str returns the AllCheck fallback
        /// instead of throwing. Text matching neither resource string also yields AllCheck.
        /// </summary>
        public static TestType GetTestTypeFromText(string str)
        {
            TestType id = TestType.AllCheck;
            if (str == Common.Resource.Resource.fullCheck)
            {
                id = TestType.AllCheck;
            }
            else if (str == Common.Resource.Resource.spotCheck)
            {
                id = TestType.SpotCheck;
            }
            return id;
        }

        /// <summary>
        /// Holds one judging rule: the value kind, the name used for upload, a step, an on/off flag
        /// and two limits. Max and Min are strings, and this class neither parses them nor checks
        /// that Min is below Max.
        /// </summary>
        [Serializable]
        public class JudgData_PRIVATOR_Auto
        {
            [IniJsonSerializeAttributes]
            //所要判定的值
            public Common.BTSJudgOKNG.BTSJudgOKNG.type JudgType { get; set; }
            [IniJsonSerializeAttributes]
            //上传MES的指标类型
            public string MesName { get; set; }
            [IniJsonSerializeAttributes]
            //工步
            public string Step { get; set; }
            [IniJsonSerializeAttributes]
            //是否开启判定
            public bool IsJudg { get; set; }
            [IniJsonSerializeAttributes]
            //最大值
            public string Max { get; set; }
            [IniJsonSerializeAttributes]
            //最小值
            public string Min { get; set; }

        }
        #endregion


        #region SZ_GY参数
        /// <summary>
        /// MaxVolt is 0, MinVolt 1 and VoltDiff 2; T1 to T4 follow as 3 to 6.
        /// </summary>
        [Serializable]
        public enum GARRIVANParamName
        {
            /// <summary>
            /// 最大电压值
            /// </summary>
            MaxVolt,
            /// <summary>
            /// 最小电压值
            /// </summary>
            MinVolt,
            /// <summary>
            /// 电压差值
            /// </summary>
            VoltDiff,
            /// <summary>
            /// 温度1
            /// </summary>
            T1,
            /// <summary>
            /// 温度2
            /// </summary>
            T2,
            /// <summary>
            /// 温度3
            /// </summary>
            T3,
            /// <summary>
            /// 温度4
            /// </summary>
            T4
        }


        public static string GARRIVANParamNameToText(GARRIVANParamName t)
        {
            // MaxVolt, MinVolt and VoltDiff each use their own resource text. T1 to T4 are the
            // cell resource text followed by the literal, for example the cell text plus "T3".
            // TextToGARRIVANParamName rebuilds the same concatenations.
            string id = string.Empty;
            switch (t)
            {
                case GARRIVANParamName.MaxVolt:
                    id = Common.Resource.Resource.maxVolt;
                    break;
                case GARRIVANParamName.MinVolt:
                    id = Common.Resource.Resource.minVolt;
                    break;
                case GARRIVANParamName.VoltDiff:
                    id = Common.Resource.Resource.diffVolt;
                    break;
                case GARRIVANParamName.T1:
                    id = Common.Resource.Resource.cell + "T1";
                    break;
                case GARRIVANParamName.T2:
                    id = Common.Resource.Resource.cell + "T2";
                    break;
                case GARRIVANParamName.T3:
                    id = Common.Resource.Resource.cell + "T3";
                    break;
                case GARRIVANParamName.T4:
                    id = Common.Resource.Resource.cell + "T4";
                    break;
                default:
                    break;
            }
            return id;
        }


        public static GARRIVANParamName TextToGARRIVANParamName(string str)
        {
            // Unmatched text falls back to MaxVolt. The diffVolt resource also gives VOL_DIFF in
            // TextToSOLDENEXParamName, so the same text decodes to VoltDiff here and to VOL_DIFF
            // there.
            GARRIVANParamName id = GARRIVANParamName.MaxVolt;
            if (str.Equals(Common.Resource.Resource.maxVolt))
            {
                id = GARRIVANParamName.MaxVolt;
            }
            else if (str.Equals(Common.Resource.Resource.minVolt))
            {
                id = GARRIVANParamName.MinVolt;
            }
            else if (str.Equals(Common.Resource.Resource.diffVolt))
            {
                id = GARRIVANParamName.VoltDiff;
            }
            else if (str.Equals(Common.Resource.Resource.cell + "T1"))
            {
                id = GARRIVANParamName.T1;
            }
            else if (str.Equals(Common.Resource.Resource.cell + "T2"))
            {
                id = GARRIVANParamName.T2;
            }
            else if (str.Equals(Common.Resource.Resource.cell + "T3"))
            {
                id = GARRIVANParamName.T3;
            }
            else if (str.Equals(Common.Resource.Resource.cell + "T4"))
            {
                id = GARRIVANParamName.T4;
            }

            return id;
        }
        /// <summary>
        /// Twelve members, ChgDataStep 0 through DChgCapStep 11. Each has its own resource text in
        /// GARRIVANValueTypeToText, and TextToGARRIVANValueType compares against the same
        /// resources.
        /// </summary>
        [Serializable]
        public enum GARRIVANValueType
        {
            /// <summary>
            /// 设定充电工步(使用数据工步)
            /// </summary>
            ChgDataStep,
            /// <summary>
            /// 设定放电工步(使用数据工步)
            /// </summary>
            DChgDataStep,
            /// <summary>
            /// 设定静置工步(使用数据工步)
            /// </summary>
            RChgDataStep,
            /// <summary>
            /// 设定出厂电压工步
            /// </summary>
            FactaryVoltStep,
            /// <summary>
            /// 设定充电冲击工步
            /// </summary>
            ChgShockStep,
            /// <summary>
            /// 设定放电冲击工步
            /// </summary>
            DChgShockStep,
            /// <summary>
            /// 设定初始工步
            /// </summary>
            InitStep,
            /// <summary>
            /// 设定充电起始工步
            /// </summary>
            ChgStartStep,
            /// <summary>
            /// 设定充电截止工步
            /// </summary>
            ChgEndStep,
            /// <summary>
            /// 设定放电起始工步
            /// </summary>
            DChgStartStep,
            /// <summary>
            /// 设定放电截止工步
            /// </summary>
            DChgEndStep,
            /// <summary>
            /// 设定容量计算工步
            /// </summary>
            DChgCapStep
        }

        /// <summary>
        /// Holds ten of the twelve members, leaving out ChgDataStep and DChgDataStep. The order
        /// differs from the declaration: the five start, end and capacity steps come first, then
        /// RChgDataStep, FactaryVoltStep, the two shock steps and InitStep.
        /// </summary>
        private static GARRIVANValueType[] _defaultGARRIVANValueType = new GARRIVANValueType[]
        {
            GARRIVANValueType.ChgStartStep,
            GARRIVANValueType.ChgEndStep,
            GARRIVANValueType.DChgStartStep,
            GARRIVANValueType.DChgEndStep,
            GARRIVANValueType.DChgCapStep,
            GARRIVANValueType.RChgDataStep,
            GARRIVANValueType.FactaryVoltStep,
            GARRIVANValueType.ChgShockStep,
            GARRIVANValueType.DChgShockStep,
            GARRIVANValueType.InitStep
        };

        /// <summary>
        /// Returns the same array instance on every call, not a copy. An element changed by one
        /// caller is therefore seen by every later caller.
        /// </summary>
        public static GARRIVANValueType[] DefaultGARRIVANValueType
        {
            get
            {
                return _defaultGARRIVANValueType;
            }
        }

        public static string GARRIVANValueTypeToText(GARRIVANValueType t)
        {
            string id = string.Empty;

            // The cases follow declaration order, and each reads its resource at call time. An
            // undeclared value returns string.Empty.
            switch (t)
            {
                case GARRIVANValueType.ChgDataStep:
                    id = Common.Resource.Resource.ChgDataAssignedStep;
                    break;
                case GARRIVANValueType.DChgDataStep:
                    id = Common.Resource.Resource.DChgDataAssignedStep;
                    break;
                case GARRIVANValueType.RChgDataStep:
                    id = Common.Resource.Resource.RChgDataAssignedStep;
                    break;
                case GARRIVANValueType.FactaryVoltStep:
                    id = Common.Resource.Resource.FactoryVoltAssignedStep;
                    break;
                case GARRIVANValueType.ChgShockStep:
                    id = Common.Resource.Resource.ChgShockAssignedStep;
                    break;
                case GARRIVANValueType.DChgShockStep:
                    id = Common.Resource.Resource.DChgShockAssignedStep;
                    break;
                case GARRIVANValueType.InitStep:
                    id = Common.Resource.Resource.InitialAssignedStep;
                    break;
                case GARRIVANValueType.ChgStartStep:
                    id = Common.Resource.Resource.ChgStartAssignedStep;
                    break;
                case GARRIVANValueType.ChgEndStep:
                    id = Common.Resource.Resource.ChgEndAssignedStep;
                    break;
                case GARRIVANValueType.DChgStartStep:
                    id = Common.Resource.Resource.DChgStartAssignedStep;
                    break;
                case GARRIVANValueType.DChgEndStep:
                    id = Common.Resource.Resource.DChgEndAssignedStep;
                    break;
                case GARRIVANValueType.DChgCapStep:
                    id = Common.Resource.Resource.DChgCapAssignedStep;
                    break;
                default:
                    break;
            }

            return id;
        }

        public static GARRIVANValueType TextToGARRIVANValueType(string str)
        {
            // Unmatched text yields ChgDataStep, which is not in DefaultGARRIVANValueType, so
            // unknown text decodes to a member outside that preset list. The resources are
            // compared in declaration order; if two returned the same string, only the earlier
            // member could be recovered.
            GARRIVANValueType id = GARRIVANValueType.ChgDataStep;
            if (str.Equals(Common.Resource.Resource.ChgDataAssignedStep))
            {
                id = GARRIVANValueType.ChgDataStep;
            }
            else if (str.Equals(Common.Resource.Resource.DChgDataAssignedStep))
            {
                id = GARRIVANValueType.DChgDataStep;
            }
            else if (str.Equals(Common.Resource.Resource.RChgDataAssignedStep))
            {
                id = GARRIVANValueType.RChgDataStep;
            }
            else if (str.Equals(Common.Resource.Resource.FactoryVoltAssignedStep))
            {
                id = GARRIVANValueType.FactaryVoltStep;
            }
            else if (str.Equals(Common.Resource.Resource.ChgShockAssignedStep))
            {
                id = GARRIVANValueType.ChgShockStep;
            }
            else if (str.Equals(Common.Resource.Resource.DChgShockAssignedStep))
            {
                id = GARRIVANValueType.DChgShockStep;
            }
            else if (str.Equals(Common.Resource.Resource.InitialAssignedStep))
            {
                id = GARRIVANValueType.InitStep;
            }
            else if (str.Equals(Common.Resource.Resource.ChgStartAssignedStep))
            {
                id = GARRIVANValueType.ChgStartStep;
            }
            else if (str.Equals(Common.Resource.Resource.ChgEndAssignedStep))
            {
                id = GARRIVANValueType.ChgEndStep;
            }
            else if (str.Equals(Common.Resource.Resource.DChgStartAssignedStep))
            {
                id = GARRIVANValueType.DChgStartStep;
            }
            else if (str.Equals(Common.Resource.Resource.DChgEndAssignedStep))
            {
                id = GARRIVANValueType.DChgEndStep;
            }
            else if (str.Equals(Common.Resource.Resource.DChgCapAssignedStep))
            {
                id = GARRIVANValueType.DChgCapStep;
            }
            return id;
        }

        #endregion


        #region GD_HC接口
        /// <summary>
        /// ProcessCheckBurnIn is 0 and UploadBurnInResultData is 1. Each text is the member's own
        /// identifier.
        /// </summary>
        [Serializable]
        public enum SOLDENEXInterface
        {
            /// <summary>
            /// 工序查询
            /// </summary>
            ProcessCheckBurnIn,

            /// <summary>
            /// 上传MES数据
            /// </summary>
            UploadBurnInResultData,
        }

        /// <summary>
        /// Any value other than 0 or 1 returns string.Empty.
        /// </summary>
        public static string SOLDENEXInterfaceTypeText(SOLDENEXInterface t)
        {
            string id = string.Empty;
            switch (t)
            {
                case SOLDENEXInterface.ProcessCheckBurnIn:
                    id = "ProcessCheckBurnIn";
                    break;
                case SOLDENEXInterface.UploadBurnInResultData:
                    id = "UploadBurnInResultData";
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// Unmatched non-null text falls back to ProcessCheckBurnIn, value 0.
        /// </summary>
        public static SOLDENEXInterface TextSOLDENEXInterfaceType(string str)
        {
            SOLDENEXInterface id = SOLDENEXInterface.ProcessCheckBurnIn;
            if (str.Equals("ProcessCheckBurnIn"))
            {
                id = SOLDENEXInterface.ProcessCheckBurnIn;
            }
            else if (str.Equals("UploadBurnInResultData"))
            {
                id = SOLDENEXInterface.UploadBurnInResultData;
            }
            return id;
        }

        /// <summary>
        /// V_ALL为总压，其余为单电压
        /// </summary>
        [Serializable]
        public enum SOLDENEXParamName
        {
            /// <summary>
            /// V_ALL takes value 0, so V1 to V24 take 1 to 24 and each value equals the digits in
            /// its text; for example V7 is 7 with text "V7". VOL_DIFF to MOS_TEMP follow as 25 to
            /// 28.
            /// </summary>
            V_ALL,
            V1,
            V2,
            V3,
            V4,
            V5,
            V6,
            V7,
            V8,
            V9,
            V10,
            V11,
            V12,
            V13,
            V14,
            V15,
            V16,
            V17,
            V18,
            V19,
            V20,
            V21,
            V22,
            V23,
            V24,
            /// <summary>
            /// 单体压差
            /// </summary>
            VOL_DIFF,
            /// <summary>
            /// 电芯温度
            /// </summary>
            CELL_TEMP,
            /// <summary>
            /// 环境温度
            /// </summary>
            ENVIRONMENT_TEMP,
            /// <summary>
            /// MOS温度
            /// </summary>
            MOS_TEMP
        }

        public static string SOLDENEXParamNameToText(SOLDENEXParamName t)
        {
            // V1 to V24 are fixed literals and do not change with the resource strings. V_ALL,
            // VOL_DIFF and the three temperatures are built from Common.Resource.Resource.
            // CELL_TEMP appends "(/)", and MOS_TEMP puts "MOS " with a trailing space before the
            // temp text. TextToSOLDENEXParamName builds the same strings, so both methods have to
            // change together.
            string id = string.Empty;
            switch (t)
            {
                case SOLDENEXParamName.V1:
                    id = "V1";
                    break;
                case SOLDENEXParamName.V2:
                    id = "V2";
                    break;
                case SOLDENEXParamName.V3:
                    id = "V3";
                    break;
                case SOLDENEXParamName.V4:
                    id = "V4";
                    break;
                case SOLDENEXParamName.V5:
                    id = "V5";
                    break;
                case SOLDENEXParamName.V6:
                    id = "V6";
                    break;
                case SOLDENEXParamName.V7:
                    id = "V7";
                    break;
                case SOLDENEXParamName.V8:
                    id = "V8";
                    break;
                case SOLDENEXParamName.V9:
                    id = "V9";
                    break;
                case SOLDENEXParamName.V10:
                    id = "V10";
                    break;
                case SOLDENEXParamName.V11:
                    id = "V11";
                    break;
                case SOLDENEXParamName.V12:
                    id = "V12";
                    break;
                case SOLDENEXParamName.V13:
                    id = "V13";
                    break;
                case SOLDENEXParamName.V14:
                    id = "V14";
                    break;
                case SOLDENEXParamName.V15:
                    id = "V15";
                    break;
                case SOLDENEXParamName.V16:
                    id = "V16";
                    break;
                case SOLDENEXParamName.V17:
                    id = "V17";
                    break;
                case SOLDENEXParamName.V18:
                    id = "V18";
                    break;
                case SOLDENEXParamName.V19:
                    id = "V19";
                    break;
                case SOLDENEXParamName.V20:
                    id = "V20";
                    break;
                case SOLDENEXParamName.V21:
                    id = "V21";
                    break;
                case SOLDENEXParamName.V22:
                    id = "V22";
                    break;
                case SOLDENEXParamName.V23:
                    id = "V23";
                    break;
                case SOLDENEXParamName.V24:
                    id = "V24";
                    break;
                case SOLDENEXParamName.V_ALL:
                    id = Common.Resource.Resource.SumVolt;
                    break;
                case SOLDENEXParamName.VOL_DIFF:
                    id = Common.Resource.Resource.diffVolt;
                    break;
                case SOLDENEXParamName.CELL_TEMP:
                    id = Common.Resource.Resource.CellTemp + "(/)";
                    break;
                case SOLDENEXParamName.ENVIRONMENT_TEMP:
                    id = Common.Resource.Resource.EnvironmentTemp;
                    break;
                case SOLDENEXParamName.MOS_TEMP:
                    id = "MOS " + Common.Resource.Resource.temp;
                    break;
                default:
                    break;
            }
            return id;
        }


        public static SOLDENEXParamName TextToSOLDENEXParamName(string str)
        {
            // Unmatched text falls back to V1, not V_ALL, even though V_ALL has value 0. The fixed
            // "V" texts are checked before the resource-based ones, so a resource that returned
            // one of "V1" to "V24" would decode to that voltage member.
            SOLDENEXParamName id = SOLDENEXParamName.V1;
            if (str.Equals("V1"))
            {
                id = SOLDENEXParamName.V1;
            }
            else if (str.Equals("V2"))
            {
                id = SOLDENEXParamName.V2;
            }
            else if (str.Equals("V3"))
            {
                id = SOLDENEXParamName.V3;
            }
            else if (str.Equals("V4"))
            {
                id = SOLDENEXParamName.V4;
            }
            else if (str.Equals("V5"))
            {
                id = SOLDENEXParamName.V5;
            }
            else if (str.Equals("V6"))
            {
                id = SOLDENEXParamName.V6;
            }
            else if (str.Equals("V7"))
            {
                id = SOLDENEXParamName.V7;
            }
            else if (str.Equals("V8"))
            {
                id = SOLDENEXParamName.V8;
            }
            else if (str.Equals("V9"))
            {
                id = SOLDENEXParamName.V9;
            }
            else if (str.Equals("V10"))
            {
                id = SOLDENEXParamName.V10;
            }
            else if (str.Equals("V11"))
            {
                id = SOLDENEXParamName.V11;
            }
            else if (str.Equals("V12"))
            {
                id = SOLDENEXParamName.V12;
            }
            else if (str.Equals("V13"))
            {
                id = SOLDENEXParamName.V13;
            }
            else if (str.Equals("V14"))
            {
                id = SOLDENEXParamName.V14;
            }
            else if (str.Equals("V15"))
            {
                id = SOLDENEXParamName.V15;
            }
            else if (str.Equals("V16"))
            {
                id = SOLDENEXParamName.V16;
            }
            else if (str.Equals("V17"))
            {
                id = SOLDENEXParamName.V17;
            }
            else if (str.Equals("V18"))
            {
                id = SOLDENEXParamName.V18;
            }
            else if (str.Equals("V19"))
            {
                id = SOLDENEXParamName.V19;
            }
            else if (str.Equals("V20"))
            {
                id = SOLDENEXParamName.V20;
            }
            else if (str.Equals("V21"))
            {
                id = SOLDENEXParamName.V21;
            }
            else if (str.Equals("V22"))
            {
                id = SOLDENEXParamName.V22;
            }
            else if (str.Equals("V23"))
            {
                id = SOLDENEXParamName.V23;
            }
            else if (str.Equals("V24"))
            {
                id = SOLDENEXParamName.V24;
            }
            else if (str.Equals(Common.Resource.Resource.SumVolt))
            {
                id = SOLDENEXParamName.V_ALL;
            }
            else if (str.Equals(Common.Resource.Resource.diffVolt))
            {
                id = SOLDENEXParamName.VOL_DIFF;
            }
            else if (str.Equals(Common.Resource.Resource.CellTemp + "(/)"))
            {
                id = SOLDENEXParamName.CELL_TEMP;
            }
            else if (str.Equals(Common.Resource.Resource.EnvironmentTemp))
            {
                id = SOLDENEXParamName.ENVIRONMENT_TEMP;
            }
            else if (str.Equals("MOS " + Common.Resource.Resource.temp))
            {
                id = SOLDENEXParamName.MOS_TEMP;
            }
            return id;
        }

        #endregion

        #region MTW控制类型
        /// <summary>
        /// Smoke is set to 1 and the rest follow, so FixLock is 16 and no member has value 0.
        /// Unlike the other enums here it is not marked Serializable and has no text converter in
        /// this class.
        /// </summary>
        public enum MTWControlType
        {
            Smoke = 1,
            NedlOpen,
            ForeDoor,
            FireOpen,
            ClearVoltChange,
            ClearBarCodeTempAlarm,
            ClearBarCodesTempAlarm,
            ClearBarCodeSuperPresetTemp,
            OnOffTest,
            ClearVoltUpPrt,
            StartPressBed,
            StopPressBed,
            FixTestFinish,
            FixTestStart,
            MilaviaStatus,
            FixLock,
        }
        #endregion

        #region CNNE参数
        /// <summary>
        /// Fifteen members, beforeVoltage 0 to resistance 14. ELTENOFormType takes the first six
        /// values, 0 to 5, and ELTENOCapType takes the last nine, 6 to 14.
        /// </summary>
        [Serializable]
        public enum ELTENO
        {
            /// <summary>
            /// 充电前电压
            /// </summary>
            beforeVoltage,
            /// <summary>
            /// 容量
            /// </summary>
            capacity,
            /// <summary>
            /// 电池温度
            /// </summary>
            batteryTemperature,
            /// <summary>
            /// 电池终止温度
            /// </summary>
            batteryEndTemperature,
            /// <summary>
            /// 充电后电压
            /// </summary>
            afterVoltage,
            /// <summary>
            /// 充电能量
            /// </summary>
            energy_charge,
            /// <summary>
            /// 放电容量
            /// </summary>
            dividedCapacity,
            /// <summary>
            /// 放电能量
            /// </summary>
            energy,
            /// <summary>
            /// 恒流占比
            /// </summary>
            chargeratio,
            /// <summary>
            /// 中位电压
            /// </summary>
            medianVoltage,
            /// <summary>
            /// 电池温度
            /// </summary>
            temperature,
            /// <summary>
            /// 生效计算
            /// </summary>
            effectCalculation,
            /// <summary>
            /// 恒流容量
            /// </summary>
            cccapacity,
            /// <summary>
            /// 分切电压
            /// </summary>
            separateVoltage,
            /// <summary>
            /// 内阻
            /// </summary>
            resistance
        }

        public static string ELTENO_ParamNameToText(ELTENO t)
        {
            // Several members use a resource whose name differs from their own: capacity uses
            // FormCap, dividedCapacity uses cap, batteryTemperature uses startTemp, temperature
            // uses EnvironmentTemp and separateVoltage uses endVolt. TextELTENOInterfaceType
            // matches against the same resources, so a change here has to be repeated there.
            string id = string.Empty;
            switch (t)
            {
                case ELTENO.beforeVoltage:
                    id = Common.Resource.Resource.beforeVoltage;
                    break;
                case ELTENO.capacity:
                    id = Common.Resource.Resource.FormCap;
                    break;
                case ELTENO.batteryTemperature:
                    id = Common.Resource.Resource.startTemp;
                    break;
                case ELTENO.batteryEndTemperature:
                    id = Common.Resource.Resource.endTemp;
                    break;
                case ELTENO.afterVoltage:
                    id = Common.Resource.Resource.afterVoltage;
                    break;
                case ELTENO.energy_charge:
                    id = Common.Resource.Resource.ceng;
                    break;
                case ELTENO.dividedCapacity:
                    id = Common.Resource.Resource.cap;
                    break;
                case ELTENO.energy:
                    id = Common.Resource.Resource.eng;
                    break;
                case ELTENO.chargeratio:
                    id = Common.Resource.Resource.chgCCPercent;
                    break;
                case ELTENO.medianVoltage:
                    id = Common.Resource.Resource.dchgMidVolt;
                    break;
                case ELTENO.temperature:
                    id = Common.Resource.Resource.EnvironmentTemp;
                    break;
                case ELTENO.effectCalculation:
                    id = Common.Resource.Resource.effectCalculation;
                    break;
                case ELTENO.cccapacity:
                    id = Common.Resource.Resource.ccap;
                    break;
                case ELTENO.separateVoltage:
                    id = Common.Resource.Resource.endVolt;
                    break;
                case ELTENO.resistance:
                    id = Common.Resource.Resource.ir;
                    break;
                default:
                    break;
            }
            return id;
        }


        public static ELTENO TextELTENOInterfaceType(string str)
        {
            // The fallback is afterVoltage, value 4, not the first member, so unknown text gives
            // the same result as the afterVoltage resource text. The EnvironmentTemp resource also
            // decodes to ENVIRONMENT_TEMP in TextToSOLDENEXParamName, and ccap decodes to CCap in
            // UploadParam.TextToType.
            ELTENO id = ELTENO.afterVoltage;
            if (str.Equals(Common.Resource.Resource.beforeVoltage))
            {
                id = ELTENO.beforeVoltage;
            }
            else if (str.Equals(Common.Resource.Resource.FormCap))
            {
                id = ELTENO.capacity;
            }
            else if (str.Equals(Common.Resource.Resource.startTemp))
            {
                id = ELTENO.batteryTemperature;
            }
            else if (str.Equals(Common.Resource.Resource.endTemp))
            {
                id = ELTENO.batteryEndTemperature;
            }
            else if (str.Equals(Common.Resource.Resource.afterVoltage))
            {
                id = ELTENO.afterVoltage;
            }
            else if (str.Equals(Common.Resource.Resource.ceng))
            {
                id = ELTENO.energy_charge;
            }
            else if (str.Equals(Common.Resource.Resource.cap))
            {
                id = ELTENO.dividedCapacity;
            }
            else if (str.Equals(Common.Resource.Resource.eng))
            {
                id = ELTENO.energy;
            }
            else if (str.Equals(Common.Resource.Resource.chgCCPercent))
            {
                id = ELTENO.chargeratio;
            }
            else if (str.Equals(Common.Resource.Resource.dchgMidVolt))
            {
                id = ELTENO.medianVoltage;
            }
            else if (str.Equals(Common.Resource.Resource.EnvironmentTemp))
            {
                id = ELTENO.temperature;
            }
            else if (str.Equals(Common.Resource.Resource.effectCalculation))
            {
                id = ELTENO.effectCalculation;
            }
            else if (str.Equals(Common.Resource.Resource.ccap))
            {
                id = ELTENO.cccapacity;
            }
            else if (str.Equals(Common.Resource.Resource.endVolt))
            {
                id = ELTENO.separateVoltage;
            }
            else if (str.Equals(Common.Resource.Resource.ir))
            {
                id = ELTENO.resistance;
            }
            return id;
        }

        /// <summary>
        /// The form list holds 6 members and the capacity list below holds the other 9. Together
        /// they cover all 15 ELTENO members, each exactly once. Both are non-readonly public
        /// static fields, so any caller can replace the array or change its elements.
        /// </summary>
        public static ELTENO[] ELTENOFormType = new ELTENO[]
        {
            ELTENO.beforeVoltage,
            ELTENO.capacity,
            ELTENO.batteryTemperature,
            ELTENO.batteryEndTemperature,
            ELTENO.afterVoltage,
            ELTENO.energy_charge
        };

        /// <summary>
        /// This list runs from dividedCapacity to resistance, in declaration order. None of these
        /// members also appears in ELTENOFormType.
        /// </summary>
        public static ELTENO[] ELTENOCapType = new ELTENO[]
        {
            ELTENO.dividedCapacity,
            ELTENO.energy,
            ELTENO.chargeratio,
            ELTENO.medianVoltage,
            ELTENO.temperature,
            ELTENO.effectCalculation,
            ELTENO.cccapacity,
            ELTENO.separateVoltage,
            ELTENO.resistance
        };
        #endregion

        #region QMS消息

        /// <summary>
        /// Twenty-three members, 0 to 22. Most plain IDs are followed by an _R member, but
        /// PacketEWPD, PacketECTO and PacketTMSV have none, so _R members do not always fall on odd
        /// values; PacketEAPD_R is 14.
        /// </summary>
        public enum TORVAREXMessageIDType
        {
            PacketEERR = 0,
            PacketEERR_R,
            PacketELNK,
            PacketELNK_R,
            PacketEIIR,
            PacketEIIR_R,
            PacketEISR,
            PacketEISR_R,
            PacketESER,
            PacketESER_R,
            PacketECSR,
            PacketECSR_R,
            PacketEWPD,
            PacketEAPD,
            PacketEAPD_R,
            PacketEDNT,
            PacketEDNT_R,
            PacketECTO,
            PacketTMSV,
            PacketEUMR,
            PacketEUMR_R,
            PacketCCMR,
            PacketCCMR_R
        }


        public static string TORVAREXMessageIDTypeToText(TORVAREXMessageIDType t)
        {
            string s = string.Empty;
            // Every returned text is six characters. Four-letter IDs are padded with two trailing
            // spaces, so PacketEERR gives "EERR  ", while _R members fill the six characters with
            // the suffix, as in "EERR_R". Trimming the spaces changes that width. An undeclared
            // value returns string.Empty, which has length 0.
            switch (t)
            {
                case TORVAREXMessageIDType.PacketEERR:
                    s = "EERR  ";
                    break;
                case TORVAREXMessageIDType.PacketEERR_R:
                    s = "EERR_R";
                    break;
                case TORVAREXMessageIDType.PacketELNK:
                    s = "ELNK  ";
                    break;
                case TORVAREXMessageIDType.PacketELNK_R:
                    s = "ELNK_R";
                    break;
                case TORVAREXMessageIDType.PacketEIIR:
                    s = "EIIR  ";
                    break;
                case TORVAREXMessageIDType.PacketEIIR_R:
                    s = "EIIR_R";
                    break;
                case TORVAREXMessageIDType.PacketEISR:
                    s = "EISR  ";
                    break;
                case TORVAREXMessageIDType.PacketEISR_R:
                    s = "EISR_R";
                    break;
                case TORVAREXMessageIDType.PacketESER:
                    s = "ESER  ";
                    break;
                case TORVAREXMessageIDType.PacketESER_R:
                    s = "ESER_R";
                    break;
                case TORVAREXMessageIDType.PacketECSR:
                    s = "ECSR  ";
                    break;
                case TORVAREXMessageIDType.PacketECSR_R:
                    s = "ECSR_R";
                    break;
                case TORVAREXMessageIDType.PacketEWPD:
                    s = "EWPD  ";
                    break;
                case TORVAREXMessageIDType.PacketEAPD:
                    s = "EAPD  ";
                    break;
                case TORVAREXMessageIDType.PacketEAPD_R:
                    s = "EAPD_R";
                    break;
                case TORVAREXMessageIDType.PacketEDNT:
                    s = "EDNT  ";
                    break;
                case TORVAREXMessageIDType.PacketEDNT_R:
                    s = "EDNT_R";
                    break;
                case TORVAREXMessageIDType.PacketECTO:
                    s = "ECTO  ";
                    break;
                case TORVAREXMessageIDType.PacketTMSV:
                    s = "TMSV  ";
                    break;
                case TORVAREXMessageIDType.PacketEUMR:
                    s = "EUMR  ";
                    break;
                case TORVAREXMessageIDType.PacketEUMR_R:
                    s = "EUMR_R";
                    break;
                case TORVAREXMessageIDType.PacketCCMR:
                    s = "CCMR  ";
                    break;
                case TORVAREXMessageIDType.PacketCCMR_R:
                    s = "CCMR_R";
                    break;
                default:
                    break;
            }
            return s;
        }
        #endregion




        #region 上传参数
        /// <summary>
        /// Plays two roles. Through its static members it holds preset type lists and helpers over
        /// UploadParamType. Through its instance properties it describes one configured upload
        /// field: type, name, step, unit, judging flag, limits and four DcrCndParam values.
        /// </summary>
        [Serializable]
        public class UploadParam
        {

            /// <summary>
            /// Undefine is 0, so a new UploadParam has ParamType Undefine until it is set. Cap to
            /// EndCurr are 1 to 6, and Barcode to DCIR are 7 to 18.
            /// </summary>
            public enum UploadParamType
            {
                /// <summary>
                /// 未定义的类别
                /// </summary>
                Undefine,

                /// <summary>
                /// 容量
                /// </summary>
                Cap,

                /// <summary>
                /// 能量
                /// </summary>
                Eng,

                /// <summary>
                /// 起始电压
                /// </summary>
                StartVolt,

                /// <summary>
                /// 截止电压
                /// </summary>
                EndVolt,

                /// <summary>
                /// 起始电流
                /// </summary>
                StartCurr,

                /// <summary>
                /// 截止电流
                /// </summary>
                EndCurr,

                /// <summary>
                /// 电池条码
                /// </summary>
                Barcode,

                /// <summary>
                /// 上传时间
                /// </summary>
                UploadTime,

                /// <summary>
                /// 步次时间
                /// </summary>
                StepTime,

                /// <summary>
                /// 充电容量
                /// </summary>
                CCap,

                /// <summary>
                /// 放电容量
                /// </summary>
                DCap,
                /// <summary>
                /// 充电能量
                /// </summary>
                CEng,
                /// <summary>
                /// 放电能量
                /// </summary>
                DEng,
                /// <summary>
                /// 电流
                /// </summary>
                Curr,
                /// <summary>
                /// 单体电压
                /// </summary>
                SingleVolt,
                /// <summary>
                /// 单体电压范围
                /// </summary>
                SingleVoltRange,
                /// <summary>
                /// 总压
                /// </summary>
                TotalVolt,
                /// <summary>
                /// DCIR
                /// </summary>
                DCIR
            }


            /// <summary>
            /// Holds only the six members Cap to EndCurr, values 1 to 6; Undefine and the members
            /// from Barcode onward are not in it. The field is public static without readonly, so
            /// any caller can replace the array or change its elements.
            /// </summary>
            public static UploadParamType[] AllUploadParamType = new UploadParamType[]
            {
                UploadParamType.Cap,
                UploadParamType.Eng,
                UploadParamType.StartVolt,
                UploadParamType.EndVolt,
                UploadParamType.StartCurr,
                UploadParamType.EndCurr
            };


            /// <summary>
            /// 人工录入的参数类型。
            /// </summary>
            public static UploadParamType[] UploadParamTypeDRALARA_Manual = new UploadParamType[]
            {
                UploadParamType.Cap
            };

            /// <summary>
            /// 人工录入的参数类型。
            /// </summary>
            public static UploadParamType[] UploadParamTypeQT_Manual = new UploadParamType[]
            {
                UploadParamType.Barcode,
                UploadParamType.UploadTime,
                UploadParamType.StepTime,
                UploadParamType.CCap,
                UploadParamType.DCap,
                UploadParamType.CEng,
                UploadParamType.DEng,
                UploadParamType.Curr,
                UploadParamType.SingleVolt,
                UploadParamType.SingleVoltRange,
                UploadParamType.TotalVolt,
                UploadParamType.DCIR
            };

            /// <summary>
            /// Maps the parameter type to its unit kind with TypeToUnitType and passes that to
            /// Unit.GetAllUnitIndex; for example StartVolt becomes Unit.type.volt. Undefine,
            /// Barcode and UploadTime reach Unit as Unit.type.undefine.
            /// </summary>
            public static List<Unit.UnitIndex> GetUnitIndex(UploadParamType type)
            {
                return Unit.GetAllUnitIndex(TypeToUnitType(type));
            }

            /// <summary>
            /// Takes the same route as GetUnitIndex but asks Unit for display texts, so for a given
            /// type both lists come from the same unit kind.
            /// </summary>
            public static List<string> GetUnitIndexStr(UploadParamType type)
            {
                return Unit.GetAllUnitText(TypeToUnitType(type));
            }

            /// <summary>
            /// 参数类型转换为该数据之单位类型
            /// </summary>
            /// <param name="type"></param>
            /// <returns></returns>
            public static Unit.type TypeToUnitType(UploadParamType type)
            {
                // Starts at undefine, which Undefine, Barcode and UploadTime keep because they
                // have no case. Several types share a kind: StartVolt, EndVolt, SingleVolt,
                // SingleVoltRange and TotalVolt all map to volt, and Cap, CCap and DCap map to
                // cap.
                Unit.type t = Unit.type.undefine;

                switch (type)
                {
                    case UploadParamType.Cap:
                        t = Unit.type.cap;
                        break;
                    case UploadParamType.Eng:
                        t = Unit.type.eng;
                        break;
                    case UploadParamType.StartVolt:
                        t = Unit.type.volt;
                        break;
                    case UploadParamType.EndVolt:
                        t = Unit.type.volt;
                        break;
                    case UploadParamType.StartCurr:
                        t = Unit.type.curr;
                        break;
                    case UploadParamType.EndCurr:
                        t = Unit.type.curr;
                        break;
                    case UploadParamType.StepTime:
                        t = Unit.type.time;
                        break;
                    case UploadParamType.CCap:
                        t = Unit.type.cap;
                        break;
                    case UploadParamType.DCap:
                        t = Unit.type.cap;
                        break;
                    case UploadParamType.CEng:
                        t = Unit.type.eng;
                        break;
                    case UploadParamType.DEng:
                        t = Unit.type.eng;
                        break;
                    case UploadParamType.Curr:
                        t = Unit.type.curr;
                        break;
                    case UploadParamType.SingleVolt:
                        t = Unit.type.volt;
                        break;
                    case UploadParamType.SingleVoltRange:
                        t = Unit.type.volt;
                        break;
                    case UploadParamType.TotalVolt:
                        t = Unit.type.volt;
                        break;
                    case UploadParamType.DCIR:
                        t = Unit.type.ir;
                        break;
                    default:
                        break;
                }

                return t;
            }

            public static string Text(UploadParamType type)
            {
                // Some members use resources with other names: EndVolt uses endVoltage, EndCurr
                // uses endCurrent, DCap uses dchgCap, DCIR uses dcirVal and TotalVolt uses
                // SumVolt. TextToType compares against the same resources, so a change must be
                // made in both. Undefine returns string.Empty.
                string s = string.Empty;
                switch (type)
                {
                    case UploadParamType.Cap:
                        s = Common.Resource.Resource.cap;
                        break;
                    case UploadParamType.Eng:
                        s = Common.Resource.Resource.eng;
                        break;
                    case UploadParamType.StartVolt:
                        s = Common.Resource.Resource.startVolt;
                        break;
                    case UploadParamType.EndVolt:
                        s = Common.Resource.Resource.endVoltage;
                        break;
                    case UploadParamType.StartCurr:
                        s = Common.Resource.Resource.startCurr;
                        break;
                    case UploadParamType.EndCurr:
                        s = Common.Resource.Resource.endCurrent;
                        break;
                    case UploadParamType.Barcode:
                        s = Common.Resource.Resource.barcode;
                        break;
                    case UploadParamType.UploadTime:
                        s = Common.Resource.Resource.UploadTime;
                        break;
                    case UploadParamType.StepTime:
                        s = Common.Resource.Resource.stepTime;
                        break;
                    case UploadParamType.CCap:
                        s = Common.Resource.Resource.ccap;
                        break;
                    case UploadParamType.DCap:
                        s = Common.Resource.Resource.dchgCap;
                        break;
                    case UploadParamType.CEng:
                        s = Common.Resource.Resource.ceng;
                        break;
                    case UploadParamType.DEng:
                        s = Common.Resource.Resource.deng;
                        break;
                    case UploadParamType.Curr:
                        s = Common.Resource.Resource.curr;
                        break;
                    case UploadParamType.SingleVolt:
                        s = Common.Resource.Resource.singleVolt;
                        break;
                    case UploadParamType.SingleVoltRange:
                        s = Common.Resource.Resource.singleVoltRange;
                        break;
                    case UploadParamType.TotalVolt:
                        s = Common.Resource.Resource.SumVolt;
                        break;
                    case UploadParamType.DCIR:
                        s = Common.Resource.Resource.dcirVal;
                        break;
                    default:
                        break;
                }
                return s;
            }

            public static UploadParamType TextToType(string str)
            {
                // Uses ==, so a null str returns Undefine instead of throwing. Unmatched text also
                // returns Undefine, which HaveUnit and HaveStepNum both answer with false.
                UploadParamType s = UploadParamType.Undefine;
                if (str == Common.Resource.Resource.cap)
                {
                    s = UploadParamType.Cap;
                }
                else if (str == Common.Resource.Resource.eng)
                {
                    s = UploadParamType.Eng;
                }
                else if (str == Common.Resource.Resource.startVolt)
                {
                    s = UploadParamType.StartVolt;
                }
                else if (str == Common.Resource.Resource.endVoltage)
                {
                    s = UploadParamType.EndVolt;
                }
                else if (str == Common.Resource.Resource.startCurr)
                {
                    s = UploadParamType.StartCurr;
                }
                else if (str == Common.Resource.Resource.endCurrent)
                {
                    s = UploadParamType.EndCurr;
                }
                else if (str == Common.Resource.Resource.barcode)
                {
                    s = UploadParamType.Barcode;
                }
                else if (str == Common.Resource.Resource.UploadTime)
                {
                    s = UploadParamType.UploadTime;
                }
                else if (str == Common.Resource.Resource.stepTime)
                {
                    s = UploadParamType.StepTime;
                }
                else if (str == Common.Resource.Resource.ccap)
                {
                    s = UploadParamType.CCap;
                }
                else if (str == Common.Resource.Resource.dchgCap)
                {
                    s = UploadParamType.DCap;
                }
                else if (str == Common.Resource.Resource.ceng)
                {
                    s = UploadParamType.CEng;
                }
                else if (str == Common.Resource.Resource.deng)
                {
                    s = UploadParamType.DEng;
                }
                else if (str == Common.Resource.Resource.curr)
                {
                    s = UploadParamType.Curr;
                }
                else if (str == Common.Resource.Resource.singleVolt)
                {
                    s = UploadParamType.SingleVolt;
                }
                else if (str == Common.Resource.Resource.singleVoltRange)
                {
                    s = UploadParamType.SingleVoltRange;
                }
                else if (str == Common.Resource.Resource.SumVolt)
                {
                    s = UploadParamType.TotalVolt;
                }
                else if (str == Common.Resource.Resource.dcirVal)
                {
                    s = UploadParamType.DCIR;
                }

                return s;
            }

            public static bool HaveUnit(UploadParamType type)
            {
                // Returns false for the same three members that TypeToUnitType leaves at
                // Unit.type.undefine: Undefine, Barcode and UploadTime. A new member without a
                // unit must be listed in both places to keep them in step.
                switch (type)
                {
                    case UploadParamType.Undefine:
                    case UploadParamType.Barcode:
                    case UploadParamType.UploadTime:
                        return false;
                    default:
                        return true;
                }
            }

            /// <summary>
            /// 有步数选择的类型
            /// </summary>
            /// <param name="type"></param>
            /// <returns></returns>
            public static bool HaveStepNum(UploadParamType type)
            {
                // Adds StepTime and DCIR to the three types without a unit, so five members return
                // false and the other fourteen return true. For example Cap returns true, and DCIR
                // returns false even though HaveUnit gives true for it.
                switch (type)
                {
                    case UploadParamType.Undefine:
                    case UploadParamType.Barcode:
                    case UploadParamType.UploadTime:
                    case UploadParamType.StepTime:
                    case UploadParamType.DCIR:
                        return false;
                    default:
                        return true;
                }
            }


            /// <summary>
            /// The static helpers above take the type as a parameter rather than reading this
            /// property. The instance keeps no link between ParamType and UnitType, so changing one
            /// does not update the other.
            /// </summary>
            [IniJsonSerializeAttributes]
            public UploadParamType ParamType { get; set; }

            [IniJsonSerializeAttributes]
            public string FieldName { get; set; }

            /// <summary>
            /// Kept as text. Nothing in this class checks it against HaveStepNum(ParamType) or
            /// parses it as a number.
            /// </summary>
            [IniJsonSerializeAttributes]
            public string Step { get; set; }

            [IniJsonSerializeAttributes]
            public Unit.UnitIndex UnitType { get; set; }

            [IniJsonSerializeAttributes]
            public bool IsJudg { get; set; }

            /// <summary>
            /// Max and Min are strings, as in JudgData_PRIVATOR_Auto, and are neither parsed nor
            /// compared here. Whether they apply is recorded separately in IsJudg.
            /// </summary>
            [IniJsonSerializeAttributes]
            public string Max { get; set; }
            [IniJsonSerializeAttributes]
            public string Min { get; set; }

            /// <summary>
            /// Two voltage and two current DcrCndParam settings, named V1, V2, I1 and I2. This
            /// class gives them no initial value and does not check them against ParamType.
            /// </summary>
            [IniJsonSerializeAttributes]
            public Common.SysSet.DcrCndParam DcrParamV1 { get; set; }

            [IniJsonSerializeAttributes]
            public Common.SysSet.DcrCndParam DcrParamV2 { get; set; }

            [IniJsonSerializeAttributes]
            public Common.SysSet.DcrCndParam DcrParamI1 { get; set; }

            [IniJsonSerializeAttributes]
            public Common.SysSet.DcrCndParam DcrParamI2 { get; set; }
        }
        #endregion

    }
}
