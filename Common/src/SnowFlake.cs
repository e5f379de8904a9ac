using System;

namespace Common
{
    /// <summary>
    /// Ids are built as (milliseconds since ZeroDateUtc minus twepoch) shifted left 15 bits,
    /// then the worker id shifted left 10, then a 10-bit sequence.
    /// </summary>
    public class SnowFlake
    {
        private static long twepoch = 68788800L; //唯一时间，这是一个避免重复的随机量，自行设定不要大于当前时间戳
        private long sequence = 0L;
        private static int workerIdBits = 5; //机器码位数，5位用来保存机器码
        /// <summary>
        /// -1 ^ (-1 &lt;&lt; 5) leaves the low five bits set: 31.
        /// </summary>
        public static readonly long maxWorkerId = -1L ^ -1L << SnowFlake.workerIdBits; //最大能够分配的workerid =31
        private static int sequenceBits = 10; //计数器位数，10位用来保存计数码
        /// <summary>
        /// Per instance, so each generator keeps the worker id it was created with.
        /// </summary>
        private long workerId;
        private static int workerIdShift = SnowFlake.sequenceBits;
        private static int timestampLeftShift = SnowFlake.sequenceBits + SnowFlake.workerIdBits;
        /// <summary>
        /// Low ten bits set: 1023, so up to 1024 ids share one timestamp.
        /// </summary>
        public static long sequenceMask = (-1L ^ (-1L << SnowFlake.sequenceBits));
        private long lastTimestamp = -1L;

        /// <summary>
        /// Timestamps count milliseconds from this date.
        /// </summary>
        public DateTime ZeroDateUtc = new DateTime(2023, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public SnowFlake(int workerId)
        {
            if (workerId > SnowFlake.maxWorkerId || workerId < 0)
            {
                throw new Exception(string.Format("worker Id can't be greater than {0} or less than 0 ", SnowFlake.maxWorkerId));
            }
            this.workerId = workerId;
        }

        public long NextID() 
        {
            try
            {
                // Locking this serialises one instance, which owns its own sequence and workerId.
                lock (this)
                {
                    long timestamp = timeGen();
                    if (this.lastTimestamp == timestamp)
                    { //同一时间戳中生成ID
                        // Going from 1023 to 1024 masks back to 0, which means this timestamp is
                        // used up.
                        sequence = (sequence + 1) & SnowFlake.sequenceMask; //用&运算计算该时间戳内产生的计数是否已经到达上限
                        if (sequence == 0)
                        {
                            timestamp = tillNextMillis(lastTimestamp); //该时间戳内产生的ID计数已达上限，等待下一个时间戳
                        }
                    }
                    else
                    {
                        //不同时间戳内产生的ID，把计数设置为0
                        sequence = 0;
                    }
                    // A clock moved backwards makes the call fail; the catch below logs it and
                    // returns 0, so 0 means no id was made.
                    if (timestamp < lastTimestamp)
                    {
                        throw new Exception(string.Format("系统时钟回退，生成ID失败！", (lastTimestamp - timestamp)));
                    }
                    this.lastTimestamp = timestamp; //把当前时间戳保存为最后生成ID的时间戳

                    // The time part shifted left 15 bits reaches the sign bit only after 2^48
                    // milliseconds, thousands of years after ZeroDateUtc plus twepoch.
                    long nextId = ((timestamp - SnowFlake.twepoch) << SnowFlake.timestampLeftShift)
                                            | (this.workerId << SnowFlake.workerIdShift)
                                            | this.sequence;

                    return nextId;
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        private long tillNextMillis(long lastTimestamp)
        {
            long timestamp = timeGen(); ;
            // Busy-waits until the clock moves past the last value used; this does not sleep.
            while (timestamp <= lastTimestamp)
            {
                timestamp = timeGen();
            }
            return timestamp;
        }


        private long timeGen()
        { //生成当前时间戳
            return (long)(DateTime.UtcNow - ZeroDateUtc).TotalMilliseconds;
        }
    }
}
