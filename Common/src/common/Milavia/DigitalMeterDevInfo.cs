/*
 * Extends DevInfo with a digital meter's data: voltage and current uncertainty tables, three
 * integration-time tables, calibration records and a flag for PPM uncertainty units; each list
 * starts empty, not null.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia
{
    [Serializable]
    public class DigitalMeterDevInfo:DevInfo
    {

        /// <summary>
        /// 数字表的不确定度，单位：uV
        /// </summary>
        public List< MeterUncert> UncDCV { set; get; } = new List<MeterUncert>();
        /// <summary>
        /// 不确定度，单位：nA
        /// </summary>
        public List< MeterUncert> UncDCC { set; get; }= new List<MeterUncert>();
        /// <summary>
        /// 积分时间
        /// </summary>
        public List<MeterNPLC> NPLC { set; get; }= new List<MeterNPLC>();
        /// <summary>
        /// 电压积分时间
        /// </summary>
        public List<MeterVoltNPLC> VoltNPLC { set; get; }= new List<MeterVoltNPLC>();
        /// <summary>
        /// 电流积分时间
        /// </summary>
        public List<MeterCurNPLC> CurNPLC { set; get; }= new List<MeterCurNPLC>();

        /// <summary>
        /// Calibration records, each a MeterCalInfo carrying its own voltage and current
        /// calibration uncertainty lists.
        /// </summary>
        public List<MeterCalInfo> lCalInfo { set; get; } = new List<MeterCalInfo>();

        /// <summary>
        /// 不确定度单位是否为PPM
        /// </summary>
        public bool UnitIsPPM { get; set; }
    }
}
