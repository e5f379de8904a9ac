namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// Numbered 0-4 in order.
    /// </summary>
    public enum BottomRightButtonItem
    {
        //统计
        Statistical,
        //查看Mes锁
        QueryMesLock,
        //日志
        Log,
        //Mes事件日志
        ItemFire,

        MesErrList
    }

    /// <summary>
    /// 主窗体底部中间面板展示类型
    /// </summary>
    public enum MainOutShowItem
    {
        /// <summary>
        /// 非Mes+DPL+异常通道列表输出数据
        /// </summary>
        ItemOutput = 0,
        /// <summary>
        /// Mes数据列表
        /// </summary>
        ItemMES = 1,
        /// <summary>
        /// DPL数据列表
        /// </summary>
        ItemDPL = 2,
        /// <summary>
        /// 异常通道列表
        /// </summary>
        ItemAbnormalInfo = 3,
        /// <summary>
        /// 夹具异常列表
        /// </summary>
        ItemFixErrorInfo = 4,
        /// <summary>
        /// Mes事件日志
        /// </summary>
        ItemFire = 5,
        /// <summary>
        /// 温度显示
        /// </summary>
        ItemFloorTemp = 6,
    }

    /// <summary>
    /// The ordinals shown in the line comments are relied on, so the order must be kept.
    /// </summary>
    [System.SerializableAttribute()]
    public enum DCRAttributes
    {
        V1,//0
        V2,//1

        I1,//2
        I2,//3
    }

    /// <summary>
    /// Which record's value to take for a DCR attribute.
    /// </summary>
    [System.SerializableAttribute()]
    public enum DCRAttributesValuesType
    {
        First,
        Thelastone,
        articleRecords,
        msRecord,
        Firstone = First
    }

    /// <summary>
    /// Sends text tagged with the fixture ID, either to the tip log or the DPL log.
    /// </summary>
    public interface ILogInfo
    {
        void SendTip(int nFixID, Log.Leaver leaver, string strMsg);
        void SendDpl(int nFixID, Log.Leaver leaver, string strMsg);
    }
}
