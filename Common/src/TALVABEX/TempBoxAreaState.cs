using System;

namespace TALVABEX
{
    /// <summary>
    /// 温区当前状态, built from the raw status value of a temperature area (TempBoxArea.StatusValue).
    /// </summary>
    public class TempBoxAreaState
    {
        public UInt32 Value { get; private set; }

        public TempBoxAreaState(UInt32 value = 0)
        {
            Value = value;
        }
    }

    /// <summary>
    /// 设定参数使能, built from the raw parameter-enable value of a temperature area
    /// (TempBoxArea.ParamEnValue).
    /// </summary>
    public class TempBoxParaEn
    {
        public UInt32 Value { get; private set; }

        public TempBoxParaEn(UInt32 value = 0)
        {
            Value = value;
        }
    }
}
