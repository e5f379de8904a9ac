using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// 通道堆栈状态: step time and the last/integrated capacities of one channel, as
    /// PacketSetChlStatus sends them (dwS, dwNS, fCapCCLast, fCapDCLast, dCapCCInteg, dCapDCInteg).
    /// </summary>
    public class StackStatus
    {
        public TimeNS step_time = new TimeNS();
        public float fCapCCLast = 0;
        public float fCapDCLast = 0;
        public double dCapCCInteg = 0;
        public double dCapDCInteg = 0;
    }

    /// <summary>
    /// 一条df数据记录, in the field order PacketSetChlStatus writes it.
    /// </summary>
    public class DFData
    {
        public byte btDataFlag = 0;
        public byte btReserved = 0;
        public byte btStepID = 0;
        public byte btStepType = 0;
        public UInt32 dwTestID = 0;
        public UInt32 dwTestDataSN = 0;
        public TimeNS u64StepTime = new TimeNS();
        public float fCurr = 0;
        public float fVolt = 0;
        public float fCapacitance = 0;
        public float fEnergy = 0;
    }

    /// <summary>
    /// 通道df数据: the channel's address, record size and node ids, followed by its df records.
    /// </summary>
    public class DFDataS
    {
        public byte btDevType = 0;
        public byte btUnitID = 0;
        public byte btPhyChlID = 0;
        public byte[] btReserved = new byte[3];
        public UInt16 wRecordSize = 0;
        public UInt32 dwMidNUID = 0;
        public UInt32 dwUnitNUID = 0;
        public List<DFData> m_dfData = new List<DFData>();
    }
}
