using System;

namespace ObdeTec.Device.PLC.Siemens.FetchWrite
{
    /// <summary>
    /// IO服务请求地址类
    /// </summary>
    public class Address : IAddress
    {
        /// <summary>
        /// 地址ASCII编码
        /// </summary>
        public string AddressAscii { get; set; }

        /// <summary>
        /// 地址区域
        /// </summary>
        public AddressZone AddressZone { get; set; }

        /// <summary>
        /// 地址偏移量
        /// </summary>
        public int AddressIndex { get; set; }

        /// <summary>
        /// DB数据块
        /// </summary>
        public UInt16 DBArea { get; set; }

        /// <summary>
        /// 数据长度
        /// </summary>
        public AddressLength AddressLength { get; set; }
    }
}
