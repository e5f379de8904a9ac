/*
 * Holds MES interface names, used as the file names of each interface's log, and a string
 * extension. Because IsNullOrWhiteSpace is an extension method, a null string reference can call
 * it and gets true instead of a NullReferenceException.
 */
namespace Common
{
    /// <summary>
    /// MES接口名(各接口日志的文件名)与字符串扩展方法
    /// </summary>
    public static class DealStr
    {
        /// <summary>
        /// Changing one of these values also renames that interface's log file.
        /// </summary>
        public const string getCellTestResult = "getCellTestResultByTrayId";
        public const string completeProcess = "cticompleteProcessLotforEach";
        public const string DataCollectForProcess = "miDataCollectForProcessLotForEach";
        public const string start = "start";
        public const string getChannelStatus = "getChannelStatus";
        public const string dataCollectForSfcEx = "dataCollectForSfcEx";
        public const string nonConformanceForSfc = "nonConformanceForSfc";
        public const string ctiGetSortingInfo = "ctiGetSortingInfo";

        /// <summary>
        /// 与string.IsNullOrWhiteSpace相同
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }
    }
}
