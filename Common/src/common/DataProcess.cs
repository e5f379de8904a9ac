/*
 * Holds how a register read or write is repeated: a processing mode, a repeat count and an
 * interval. ReadData adds a length and WriteData the bytes to send. Both constructors default to
 * mode Many, one repetition and an interval of 100.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    ///  数据处理
    /// </summary>
    [Serializable]
    public class DataProcess
    {
        /// 处理模式
        public enum Mode : byte
        {
            Many = 0, // 多发一收
            Cycle, //周期收发
            /// <summary>
            /// The remaining names are aliases that share the two values 0 and 1, so they compare
            /// equal to Many or Cycle.
            /// </summary>
            ByPolling = Many,
            BySignal = Cycle,
            nByTime = Many,
            nByFrame = Cycle,
            BitSelect0 = Many,
        }

        public Mode ProcessMode { get; set; }
        /// <summary>
        ///  处理次数[多发一收]
        /// </summary>
        public uint Number { get; set; }
        /// <summary>
        /// 间隔时间[多发一收]
        /// </summary>
        public uint Interval { get; set; }
    }

    /// <summary>
    /// 读数据
    /// </summary>
    [Serializable]
    public class ReadData : DataProcess
    {
        /// <summary>
        /// 长度
        /// </summary>
        public uint Len { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        public ReadData()
        {
            this.ProcessMode = Mode.Many;
            this.Number = 1;
            this.Interval = 100;
            this.Len = 1;
        }
    }

    /// <summary>
    /// 写数据
    /// </summary>
    [Serializable]
    public class WriteData : DataProcess
    {
        /// <summary>
        /// 数据列表
        /// </summary>
        public List<byte> ListData { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        public WriteData()
        {
            this.ProcessMode = Mode.Many;
            this.Number = 1;
            this.Interval = 100;
            // The byte list starts empty rather than null.
            this.ListData = new List<byte>();
        }
    }
}
