/*
 * Singleton MES log that writes to the daily file in the ctiGetSortingInfo subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_ctiGetSortingInfo : LogMesBase
    {
        static MesLog_ctiGetSortingInfo objInstance;
        public static MesLog_ctiGetSortingInfo GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_ctiGetSortingInfo();
            }
            return objInstance;
        }

        /// <summary>
        /// A non-blank argument sets MesDevNo; the empty string from WriteLine only refreshes the
        /// file for the current day.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("ctiGetSortingInfo");
        }
    }
}
