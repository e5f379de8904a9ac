using System;

namespace Common
{
    /// <summary>
    /// 实时数据写入通道时使用的标记与数值 (010_Network 的客户端写入)
    /// </summary>
    public partial class Channel
    {
        /// <summary>
        /// 需要重新查询通道信息 (测试ID变化或辅助通道信息新建时置位)
        /// </summary>
        public bool bRequery { get; set; }
        /// <summary>
        /// 测试ID有变化 (新测试开始)
        /// </summary>
        public bool bTestIDChange { get; set; }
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
    }
}
