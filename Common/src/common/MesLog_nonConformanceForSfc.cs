/*
 * Singleton MES log whose daily files go under the nonConformanceForSfc subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_nonConformanceForSfc : LogMesBase
    {
        static MesLog_nonConformanceForSfc objInstance;
        public static MesLog_nonConformanceForSfc GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_nonConformanceForSfc();
            }
            return objInstance;
        }

        /// <summary>
        /// A blank argument leaves MesDevNo as it was; otherwise it becomes the device number in
        /// the file name.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("nonConformanceForSfc");
        }
    }
}
