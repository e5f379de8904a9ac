using System;
using System.Collections.Generic;
using System.Drawing;

namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// plc状态信号
    /// </summary>
    [Serializable]
    public class PlcStateSignal
    {
        /// <summary>
        /// This signal number is the first comma-separated field of ToString.
        /// </summary>
        public int nSignal { get; set; }
        /// <summary>
        /// 信号文本 用逗号隔开 
        /// </summary>
        public string strSignalField { get; set; } = "无信号";

        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color FontColor { get; set; } = Color.Green;
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackgroundColor { get; set; } = Color.White;


        public override string ToString()
        {
            // With defaults and nSignal 3 this gives "3,无信号,F_Green,B_White". strSignalField may
            // itself contain commas, so the colour fields are not at fixed positions when the
            // result is split.
            return $"{nSignal},{strSignalField},F_{FontColor.Name},B_{BackgroundColor.Name}";
        }
    }


    /// <summary>
    /// plc状态 
    /// </summary>
    public class PlcProCnd
    {
        /// <summary>
        ///  掉线原因  key为plcID
        /// </summary>
        public Dictionary<int, string> dicDisconnectionReason { get; set; } = new Dictionary<int, string>();

        /// <summary>
        ///  最后链接时间
        /// </summary>
        public DateTime LastPlcConnectionTime { get; set; } = DateTime.MinValue;

        /// <summary>
        /// 是否连接 字典以PLC技术器id为key
        /// </summary>
        public Dictionary<int, bool> bPlcConnection { get; set; } = new Dictionary<int, bool>();

    }

}
