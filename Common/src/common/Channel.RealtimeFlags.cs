using System;

namespace Common
{
    /// <summary>
    /// 实时数据写入通道时使用的标记与数值 (Network 的客户端写入)
    /// </summary>
    public partial class Channel
    {
        /// <summary>
        /// 上传的原始充电/放电能量
        /// </summary>
        public double nCEng { get; set; }
        public double nDEng { get; set; }
        /// <summary>
        /// 9系列上传的容量
        /// </summary>
        public float Cap { get; set; }
        /// <summary>
        /// 通道有异常数据类型的辅助通道映射
        /// </summary>
        public bool isMaped { get; set; }
        /// <summary>
        /// 自定义变量组
        /// </summary>
        public Grouping CusVarGroup { get; set; } = new Grouping();
        /// <summary>
        /// 通道的辅助/虚拟辅助信息须重新询问; 实时数据带来了新的测试ID
        /// </summary>
        public bool bRequery { get; set; }
        public bool bTestIDChange { get; set; }
    }
}
