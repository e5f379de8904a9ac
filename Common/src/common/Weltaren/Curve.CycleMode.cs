namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 循环划分方式: 先放后充, 先充后放, 按工步范围
        /// </summary>
        public enum CycleMode
        {
            DC_CC, CC_DC, StepRange,
        }
    }
}
