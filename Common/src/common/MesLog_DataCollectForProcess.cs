/*
 * Singleton MES log that writes to the daily file in the miDataCollectForProcessLotForEach
 * subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_DataCollectForProcess : LogMesBase
    {
        static MesLog_DataCollectForProcess objInstance;
        public static MesLog_DataCollectForProcess GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_DataCollectForProcess();
            }
            return objInstance;
        }

        /// <summary>
        /// Only a non-blank argument changes MesDevNo. WriteLine's empty argument just rebuilds the
        /// path for the current day.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("miDataCollectForProcessLotForEach");
        }
    }
}
