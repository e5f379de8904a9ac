/*
 * Singleton MES log that writes to the daily file in the CtiGetProcessFilePathAndStepByTrayId
 * subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_CapStep : LogMesBase
    {
        static MesLog_CapStep objInstance;
        public static MesLog_CapStep GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_CapStep();
            }
            return objInstance;
        }

        /// <summary>
        /// A non-blank argument replaces MesDevNo; the empty string that WriteLine passes keeps the
        /// previous one.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("CtiGetProcessFilePathAndStepByTrayId");
        }
    }
}
