namespace Common.Milavia
{
    /// <summary>
    /// Order gives the ordinals 0-8 used to index box configuration items.
    /// </summary>
    public enum eboxConfig
    {
        BoxID,//总箱ID
        VoltRange,//总箱的电压量程                    
        CurrRange,//总箱的电流量程
        currEffectiveRangeID,//总箱容量绑定量程组信息
        VoltSection,//电压网点
        CurrSection,//电流网点
        MainZaldemexSet,///总箱的主通道绑定辅助温度通道信息
        AuxTempType,///总箱绑定的温度探头类型
        ToolChlSet///总箱的工装板通道设置信息

    }
}
