namespace Common.Milavia
{
    public class IGBT_ToolDefine
    {
        /// <summary>
        /// 工装状态
        /// </summary>
        public enum CaliMode
        {
            CaliClose = 0, //工装空闲
            CaliVolt,//电压校准
            CaliCurr,//电流校准
            CaliRelayClose //关闭继电器
        }

        /// <summary>
        /// 放电模式
        /// </summary>
        public enum DisChargeMode
        {
            CloseMode = 0,  //关放电模式
            OpenMode   //打开放电模式
        }

        /// <summary>
        /// 设置mode和chl指令
        /// </summary>
        public const ushort SetModeAndChl = 40000;
        /// <summary>
        /// 设置放电电流
        /// </summary>
        public const ushort SetDisChargeCurrMode = 40001;
        /// <summary>
        /// 设置放电电压上限
        /// </summary>
        public const ushort setVoltValueUp = 40002;
        /// <summary>
        /// 设置放电电压下限
        /// </summary>
        public const ushort setVoltValueDown = 40003;
        /// <summary>
        /// 设置分流器
        /// </summary>
        public const ushort setSplitFlow = 40004;
        /// <summary>
        /// 工装版本号查询
        /// </summary>

        public const ushort QueryVer = 30000;
        /// <summary>
        /// 工装状态查询
        /// </summary>

        public const ushort QueryToolStatus = 30001;
        /// <summary>
        /// 设置chl通道
        /// </summary>

        public const ushort setChlIndex = 0x0002;

        /// <summary>
        /// 工装状态
        /// </summary>
        public enum ToolStatus
        {
            ZeroStatus = 0,
            CaliVoltStatus = 1, // 校准电压
            CaliCurrStatus, // 校准电流
            DisChargeCurrStatus, // 放电电流
            CloseStatus // 关闭
        }
    }
}
