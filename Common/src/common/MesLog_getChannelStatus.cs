/*
 * Singleton MES log that writes to the daily file in the getChannelStatus subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_getChannelStatus : LogMesBase
    {
        static MesLog_getChannelStatus objInstance;
        public static MesLog_getChannelStatus GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_getChannelStatus();
            }
            return objInstance;
        }

        /// <summary>
        /// Only a non-blank argument updates MesDevNo; the file path is rebuilt for today on every
        /// call.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("getChannelStatus");
        }
    }
}
