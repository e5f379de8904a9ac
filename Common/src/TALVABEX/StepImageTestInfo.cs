using System.Windows.Forms;
namespace TALVABEX
{
    /// <summary>
    /// 功能：存储驱动过来的工步 + 测试信息
    /// </summary>
    public class StepImageTestInfo
    { 
        public Common.Step9 Step;            // 工步
        public SqlStartInfo9 TestInfo;         // 测试信息
        /// <summary>
        /// Raw buffer from the driver that Step and TestInfo go with.
        /// </summary>
        public byte[] ChlImageBuf;           // 原始驱动数据
    }
}
