/*
 * Singleton MES log whose daily files sit in the getProcessFilePathByTrayId subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_FormStep : LogMesBase
    {
        static MesLog_FormStep objInstance;
        public static MesLog_FormStep GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_FormStep();
            }
            return objInstance;
        }

        /// <summary>
        /// A non-blank argument becomes MesDevNo; a blank one keeps the earlier value before the
        /// file is created.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("getProcessFilePathByTrayId");
        }
    }
}
