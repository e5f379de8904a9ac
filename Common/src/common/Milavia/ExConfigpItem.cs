using System;

namespace Common.Milavia
{
    /// <summary>
    /// 数据显示类型
    /// </summary>
    [Serializable]
    public class ExConfigpItem
    {
        /// <summary>
        /// 数据显示类型
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.CaliTestType caliTestType { get; set; }

        /// <summary>
        /// 输出文件类型
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.eExportType exportType { get; set; }

        /// <summary>
        /// 自定义模板选择
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.CustomExpTemplate customExpTemplate { get; set; }

        /// <summary>
        /// 文件输出路径
        /// </summary>
        [IniConventionalAttributes]
        public string dirName { get; set; }

        /// <summary>
        /// 文件输出命名
        /// </summary>
        [IniConventionalAttributes]
        public string fileName { get; set; }

        /// <summary>
        /// 仪器调偏方式
        /// </summary>
        [IniConventionalAttributes]
        public MilaviaEnum.AutoCaliType AutoCaliTestType { get; set; }
    }
}
