namespace Common
{
    // 详细日志的日志码: 各枚举以其日志码命名, 成员值即该日志码 (参见 Ndc/LogData.cs)

    /// <summary>100372: 数据</summary>
    public enum EnumLog100372Code : uint { Data = 100372 }

    /// <summary>100284: 预操作捕获 (读取并应用)</summary>
    public enum EnumLog100284Code : uint { ReadAndApply = 100284 }

    /// <summary>100480: 数据 (Value1 为PLC状态条件)</summary>
    public enum EnumLog100480Code : uint { Data = 100480 }

    /// <summary>100528: RS485_2转换</summary>
    public enum EnumLog100528Code : uint { Data = 100528 }

    /// <summary>100534: RS485_2适配器透传 (配方查询)</summary>
    public enum EnumLog100534Code : uint { RecipeQuery = 100534 }

    /// <summary>100544: 数据 (16字节)</summary>
    public enum EnumLog100544Code : uint { Data = 100544 }

    /// <summary>100545: 数据 (16字节)</summary>
    public enum EnumLog100545Code : uint { Data = 100545 }
}
