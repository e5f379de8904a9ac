/*
 * Adds to Channel its device, step type, signal definitions, SMBUS and adapter data, plus the NG
 * flag and port lists. Only the three lists start with instances; the other reference members stay
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 通道中由设备、工步类型、信号定义、SMBUS 和转接板描述的部分
    /// </summary>
    public partial class Channel
    {
        public Device Dev { get; set; }
        public StepType.type StepType { get; set; }
        public List<GARRAVEX> ListGarravex { get; set; } = new List<GARRAVEX>();
        public SMBUS Smbus { get; set; }
        public AdapterRtDf AdapterRt { get; set; }
        /// <summary>通道判定NG (FlowType 2 为DCR工序)</summary>
        public bool chlNG { get; set; }
        /// <summary>
        /// chlNG is read together with this value; per the note above, 2 marks the DCR process.
        /// </summary>
        public int FlowType { get; set; }
        /// <summary>通道所用的CAN口与485口</summary>
        public List<int> ListCan { get; set; } = new List<int>();
        public List<int> ListRs485 { get; set; } = new List<int>();
    }
}
