/*
 * Singleton MES log whose daily files sit in the start subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_start : LogMesBase
    {
        static MesLog_start objInstance;
        public static MesLog_start GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_start();
            }
            return objInstance;
        }

        /// <summary>
        /// MesDevNo changes only for non-blank input; each call recreates today's file path.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("start");
        }
    }
}
