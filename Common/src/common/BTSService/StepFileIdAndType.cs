namespace Common.BTSService
{
    /// <summary>
    /// 文件ID与类型
    /// </summary>
    public class StepFileIdAndType
    {
        /// <summary>
        /// 类型
        /// </summary>
        public FileType file_or_folder { get; set; }
        /// <summary>
        /// 文件ID或目录ID
        /// </summary>
        public string id { set; get; }

    }
}
