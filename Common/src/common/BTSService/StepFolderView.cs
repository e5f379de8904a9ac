using System.Collections.Generic;

namespace Common.BTSService
{
    /// <summary>
    /// 文件夹路径类型
    /// </summary>
    public class StepFolderView
    {

        /// <summary>
        /// 路径内容
        /// </summary>
        public List<StepFolerViewPath> Path { get; set; }

        /// <summary>
        /// 当前路径下内容列表
        /// </summary>
        public List<ResourcesView> list { get; set; }

    }


    /// <summary>
    /// One element of the folder breadcrumb path.
    /// </summary>
    public class StepFolerViewPath
    {

        /// <summary>
        /// 文件夹ID
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 文件夹名
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 是否可写,true为可写，false为只读（系统目录）
        /// </summary>
        public bool Sign { get; set; }
    }
}
