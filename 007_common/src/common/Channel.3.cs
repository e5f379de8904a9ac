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
    }
}
