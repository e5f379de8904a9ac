namespace Common.BTSService
{
    /// <summary>
    /// 复制移动文件、目录 请求实体
    /// </summary>
    public class CopyMove
    {
        /// <summary>
        /// 类型
        /// </summary>
        public FileType file_or_folder { get; set; }
        /// <summary>
        /// 操作类，1-复制，2-移动
        /// </summary>
        public CopyMoveType copy_or_move { get; set; }
        /// <summary>
        ///  文件ID或目录ID
        /// </summary>
        public string resources_id { get; set; }
        /// <summary>
        /// 目标目录ID
        /// </summary>
        public string to_folder { get; set; }

    }
}
