 

namespace Common
{
    /// <summary>
    /// Plain settings holder with no validation.
    /// </summary>
    public class MergeCtrlParameter
    {
        /// <summary>
        /// &lt;0.01对应的压力值   For release 
        /// </summary>
        public double dPressDRelease { get; set; }

        /// <summary>
        /// &gt;0.09的压力  For high Pressure
        /// </summary>
        public double dPressDHigh { get; set; }

        /// <summary>
        /// &lt;0.01的压力  For Low preesure
        /// </summary>
        public double dPressDLow { get; set; }

        
        /// <summary>
        /// ctrl超时时间ms
        /// </summary>
        public double dTimeOut { get; set; }

        /// <summary>
        /// 控制响应延时
        /// </summary>
        public double dPressPrtDelayTime { get; set; }

        /// <summary>
        /// default range
        /// </summary>
        public double dPreDeviation { get; set; }

         /// <summary>
         /// ctrl wait timespan, 
         /// </summary>
        public uint nCtrlWaitTime      { get; set; }

        /// <summary>
        /// Limits are kept as strings, not numbers, and start empty rather than null, so callers
        /// can read them without a null check. Anything that needs numbers must parse them itself
        /// and deal with empty or malformed text.
        /// </summary>
        public string SlightL { get; set; } = string.Empty;
        public string SlightH { get; set; } = string.Empty;

        public string LowVacummL { get; set; } = string.Empty;
        public string LowVacummH { get; set; } = string.Empty;

        public string HighVacummL { get; set; } = string.Empty;
        public string HighVacummH { get; set; } = string.Empty;


        /// <summary>
        /// Both flags start true, so a fresh instance applies pressure and wait settings unless a
        /// caller turns them off.
        /// </summary>
        public bool IsSetCtrlPress { get; set; } = true;
        public bool IsSetCtrlWait { get; set; } = true;
        
    }
}
