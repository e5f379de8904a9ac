/*
 * Adds to Channel the members that point at other model types. Each list and dictionary starts as
 * an empty instance, so callers can add to them without a null check. Garvimex, LockInfo,
 * ChlRtParam9 and WorkStatus stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 通道中由其他类描述的部分: 中位机、辅助通道、工步类型、锁定信息、实时曲线等
    /// </summary>
    public partial class Channel
    {
        public GarvimexItem Garvimex { get; set; }
        public ChlLock LockInfo { get; set; }

        #region 辅助通道
        public List<AuxChl> ListAuxChl { get; set; } = new List<AuxChl>();
        /// <summary>
        /// 辅助通道号 → 辅助通道
        /// </summary>
        public Dictionary<int, AuxChl> DicAuxChl { get; set; } = new Dictionary<int, AuxChl>();
        public Dictionary<string, AuxChl> DicAuxChlPlus { get; set; } = new Dictionary<string, AuxChl>();
        public List<VirtualAuxChl> ListVirtualAuxChl { get; set; } = new List<VirtualAuxChl>();
        public List<CLabVirtualAuxChl> ListCLabVirtualAuxChl { get; set; } = new List<CLabVirtualAuxChl>();
        #endregion

        public List<RtCurveItem> ListRtCurveData { get; set; } = new List<RtCurveItem>();
        public ChlRtParam ChlRtParam9 { get; set; }
        /// <summary>
        /// When this is non-null, Channel.WorkTypee takes the work type from here instead of
        /// decoding the raw WorkType value.
        /// </summary>
        public TALVABEX.WorkStatus WorkStatus { get; set; }
    }
}
