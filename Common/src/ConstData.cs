/*
 * Holds only constants for the server database: the server version that marks history data split
 * into tables by name suffix, and the column names of the monthly step-scheme tables; nothing here
 * has state or logic.
 */
namespace Common
{
    /// <summary>
    /// 常量数据
    /// </summary>
    public class ConstData
    {
        /// <summary>
        /// 服务器数据库(bts63)
        /// </summary>
        public class BTDB
        {
            /// <summary>
            /// 数据库相关取值
            /// </summary>
            public class VALUE
            {
                /// <summary>
                /// 8.0.0服务器: 历史数据按表名后缀分表存放
                /// </summary>
                public const Common.Version.ServerVersion SVRVERSION_800 = Common.Version.ServerVersion.Server800;
            }

            /// <summary>
            /// 工步方案表(按月分表)的字段名
            /// </summary>
            public class FIELD
            {
                /// <summary>
                /// Each value is the exact column name text, in lower case with underscores; the
                /// identifier is its upper-case form.
                /// </summary>
                public const string TEST_ID = "test_id";
                public const string DEV_UID = "dev_uid";
                public const string UNIT_ID = "unit_id";
                public const string CHL_ID = "chl_id";
                public const string MODIFY_ID = "modify_id";
                public const string STEP_NAME = "step_name";
                public const string STEP = "step";
                public const string ADVANCED_PRT = "advanced_prt";
                public const string OTHER = "other";
                public const string ADAPTER_INFO = "adapter_info";
                public const string ADAPTER_DF = "adapter_df";
            }
        }
    }
}
