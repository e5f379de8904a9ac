/*
 * Wraps a list of StepInfoExcute entries that starts empty and has no methods of its own.
 */
using System.Collections.Generic;
namespace TALVABEX
{
    /// <summary>
    /// 功能：用于存储在线界面二次开发步骤（考虑不等长工步情况，如控压充电，需要2条指令，而单个电流工步1条指令）
    /// </summary>
    public class StepInfoExcuteS
    {
        public List<StepInfoExcute> m_vcStep;
        public StepInfoExcuteS()
        {
            m_vcStep = new List<StepInfoExcute>();
        }


    }
}
