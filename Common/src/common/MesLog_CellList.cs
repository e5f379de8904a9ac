/*
 * Singleton MES log whose daily files go under the getCellListByTrayId subfolder.
 */
namespace Common
{
    /// <summary>
    /// 类型名+log组成文件名
    /// </summary>
    internal class MesLog_CellList : LogMesBase
    {
        static MesLog_CellList objInstance;
        public static MesLog_CellList GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_CellList();
            }
            return objInstance;
        }

        /// <summary>
        /// Non-blank input sets the device number used in the file name; blank input leaves it
        /// unchanged.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
                MesDevNo = strFileName;
            CreateMesLogFile("getCellListByTrayId");
        }
    }
}
