/*
 * Singleton MES log whose daily files sit in the dataCollectForSfcEx subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_dataCollectForSfcEx : LogMesBase
    {
        static MesLog_dataCollectForSfcEx objInstance;
        public static MesLog_dataCollectForSfcEx GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_dataCollectForSfcEx();
            }
            return objInstance;
        }

        /// <summary>
        /// Non-blank input replaces the device number in the file name; blank input, as sent by
        /// WriteLine, keeps it.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("dataCollectForSfcEx");
        }
    }
}
