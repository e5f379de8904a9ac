/*
 * Contract for controls holding a StepValue: Set loads one under a SystemUnit, and Get builds one
 * for a step type, with range defaulting to 1000.
 */
using Common;

namespace CommonCtrl
{
    public interface lblTextBase
    {
        void Set(StepValue stepValue, SystemUnit sysUnit);
        StepValue Get(StepType.type stepType, SystemUnit sysUnit, float fCurrRange = 1000f);
        string OnApply();
        /// <summary>
        /// 给控件设置错误提示
        /// </summary>
        void SetErrFocus();
    }
}
