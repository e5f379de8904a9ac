namespace Common.BTSService
{
    /// <summary>
    /// 创建流程需要的文件内容
    /// </summary>
    public class FileContent
    {
        /// <summary>
        /// 流程唯一标识ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程文件名称
        /// </summary>
        public string file_name { get; set; }

        /// <summary>
        /// 存储流程文件的目录ID
        /// </summary>
        public string folder_id { get; set; }
        /// <summary>
        /// 流程文件配置文本
        /// </summary>
        public string config_text { get; set; }

    }
}
