/*
 * Holds a step's point count, checksum, start index, record count and a float buffer, with no
 * reading or writing of its own.
 */
using System;
namespace TALVABEX
{
    public class SIMDesSt
    {
        public Int32 m_nTransCnt;//SIM点数
        public UInt32 m_nSIMCRC;//SIM求CRC值
        public UInt32 nBeginIndex;//起点地址
        public UInt32 nRecordCount; //记录数，对应工步描述中SIM点数 nTransCnt
        // 数据采用普通继承，是为兼容7000，且一个SIM点的数据量大于5000Byte 几率比较小，个别工步SIM数据量大于5000Byte，多余的数据参数将省掉，而非导致解析错误
        public float[] m_fSIMData;          //存储8-n工步返回的数据
        public SIMDesSt()
        {
            m_nSIMCRC = 0;
            m_nTransCnt = 0;
            nBeginIndex = 0;
            nRecordCount = 0;
            // Same 1,997,287-float capacity as SIMBuf's buffer.
            m_fSIMData = new float[1997287];
        }
    }
}
