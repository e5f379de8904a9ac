/*
 * Singleton MES log whose daily files go under the cticompleteProcessLotforEach subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_completeProcess : LogMesBase
    {
        static MesLog_completeProcess objInstance;
        public static MesLog_completeProcess GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_completeProcess();
            }
            return objInstance;
        }

        /// <summary>
        /// MesDevNo changes only for non-blank input, so the per-line call from WriteLine keeps the
        /// same device number.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("cticompleteProcessLotforEach");
        }
    }
}
