/*
 * Singleton MES log that writes to the daily file in the MipostICResult subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_postICResult : LogMesBase
    {
        static MesLog_postICResult objInstance;
        public static MesLog_postICResult GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_postICResult();
            }
            return objInstance;
        }

        /// <summary>
        /// A non-blank argument becomes MesDevNo; the empty string from WriteLine keeps the
        /// previous value.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("MipostICResult");
        }
    }
}
