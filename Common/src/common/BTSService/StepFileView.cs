namespace Common.BTSService
{
    /// <summary>
    /// 文件路径类型
    /// </summary>
    public class StepFileView
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string file_name { get; set; }
        /// <summary>
        /// 文件所在文件夹
        /// </summary>
        public long folder_id { get; set; }

        /// <summary>
        /// relative_path has no description; it holds the path as the server sends it.
        /// </summary>
        public string relative_path { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long byte_length { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public long update_time { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string update_user { get; set; }

    }
}
