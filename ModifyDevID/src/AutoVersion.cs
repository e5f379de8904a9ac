namespace ModifyDevID
{
    /// <summary>
    /// 客户端自动更新版本类
    /// </summary>
    class AutoVersion
    {
        /// <summary>
        /// 版本编译日期
        /// </summary>
        public const string BUILD_DATA = "2021.04.27";

        /// <summary>
        /// The constructor does nothing; the build date lives in the constant.
        /// </summary>
        public AutoVersion()
        {
        }
    }
}
