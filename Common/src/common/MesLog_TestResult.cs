/*
 * Singleton MES log that writes to the daily file in the getCellTestResultByTrayId subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_TestResult : LogMesBase
    {
        static MesLog_TestResult objInstance;
        public static MesLog_TestResult GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_TestResult();
            }
            return objInstance;
        }

        /// <summary>
        /// Blank input keeps the current MesDevNo; any other input replaces it before the path is
        /// rebuilt.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("getCellTestResultByTrayId");
        }
    }
}
