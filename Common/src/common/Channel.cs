/*
 * Keeps the state of one channel: its identity and status flags, ranges, parallel and combination
 * links, barcodes, bound boxes, latest realtime values and reserved-pause settings. Most members
 * are auto-properties that start as empty strings or empty lists, so readers need not check them
 * for null. SubStepID and PrtValue start null. The computed properties work their answer out again
 * on every read: the work state comes from WorkStatus or the raw WorkType, and the range facts
 * come from ChgCurrRange and ParallChls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 通道: 服务器下的一个通道, 保存网络客户端收到的设备信息和实时数据
    /// </summary>
    [Serializable]
    public partial class Channel : ChlBase
    {
        public string SvrIP { get; set; } = string.Empty;
        public uint TestID { get; set; }
        /// <summary>
        /// 实时数据中的测试ID
        /// </summary>
        public uint RtTestID { get; set; }
        public int Index { get; set; }
        public bool IsOnline { get; set; }
        /// <summary>
        /// Starts true, unlike IsOnline, so a channel counts as aux-online until something sets it
        /// to false.
        /// </summary>
        public bool IsAuxOnline { get; set; } = true;
        public bool IsCaling { get; set; }
        public bool IsUploadingDF { get; set; }
        public bool ForbidResume { get; set; }
        public uint VoiceLightState { get; set; }
        public bool Locked { get; set; }
        public bool IsSelect { get; set; }
        public bool IsMouseIn { get; set; }
        public bool IsLighted { get; set; }

        #region 量程
        public uint VoltRange { get; set; }
        public uint TempRange { get; set; }
        public uint IrRange { get; set; }
        public float ChgCurrRange { get; set; }
        public float DchgCurrRange { get; set; }
        public List<float> ListStepRange { get; set; } = new List<float>();
        /// <summary>
        /// 负数量程代表小量程 (万分之一精度)
        /// </summary>
        public bool Is10000Accuracy
        {
            // Zero and positive values count as the normal range. Only a strictly negative charge
            // range, such as -5, marks the small range.
            get { return ChgCurrRange < 0; }
        }
        /// <summary>
        /// 并联后的充电电流量程: 主通道和并联通道的量程之和
        /// </summary>
        public float ChgParalRange
        {
            get
            {
                // With no parallel channels the raw value is returned unconverted, sign included.
                // Otherwise Unit.GetCurrRange is applied first and the result is multiplied by the
                // number of channels in the group. For example, two parallel channels give 3 times
                // the converted range.
                if (ParallChls.Count == 0) return ChgCurrRange;
                return (float)(Unit.GetCurrRange(ChgCurrRange) * (ParallChls.Count + 1));
            }
        }
        #endregion

        #region 并联
        /// <summary>
        /// Starts as an empty list, so ChgParalRange can read Count without a null check.
        /// </summary>
        public List<Channel> ParallChls { get; set; } = new List<Channel>();
        public Channel ParallMainChl { get; set; }
        #endregion

        #region 组合
        public int CombUnitID { get; set; }
        public int CombChlID { get; set; }
        #endregion

        #region 条码
        public string Barcode { get; set; } = string.Empty;
        public string BdmsBarcode { get; set; } = string.Empty;
        public string StartRemark { get; set; } = string.Empty;
        public string AutoLineStatus { get; set; } = string.Empty;
        #endregion

        #region 绑定的箱体
        public List<string> ListMac { get; set; } = new List<string>();
        public List<string> ListBoxIP { get; set; } = new List<string>();
        #endregion

        #region 实时数据
        /// <summary>
        /// 设备上报的工作状态原始值
        /// </summary>
        public uint WorkType { get; set; }
        /// <summary>
        /// 工作状态 (Plus机种与其他机种的编码不同; 9系列通道的状态字在 WorkStatus 中, Client9 的实时数据写入)
        /// </summary>
        public WorkType.type WorkTypee
        {
            // Precedence order: a non-null WorkStatus wins; otherwise a Plus device type decodes
            // WorkType with ToPlusType; every other type decodes it with ToType.
            get { return WorkStatus != null ? WorkStatus.WorkType : Common.DevType.IsPlus(DevType) ? Common.WorkType.ToPlusType(WorkType) : Common.WorkType.ToType(WorkType); }
        }
        public bool IsRunning
        {
            // IsRunning and IsPause both follow WorkTypee, so they use the same precedence. For
            // any state other than running or pause, both are false.
            get { return WorkTypee == Common.WorkType.type.running; }
        }
        public bool IsPause
        {
            get { return WorkTypee == Common.WorkType.type.pause; }
        }
        public uint Cycle { get; set; }
        public uint CycleID { get; set; }
        public uint StepID { get; set; }
        /// <summary>
        /// Null until assigned, as is PrtValue. Unlike the List members, these arrays get no
        /// default instance.
        /// </summary>
        public uint[] SubStepID { get; set; }
        public uint SeqID { get; set; }
        public uint CurrSeqID { get; set; }
        public ulong TestTime { get; set; }
        public ulong TotalTime { get; set; }
        public double Volt { get; set; }
        public double Curr { get; set; }
        public double IR { get; set; }
        public double Temp { get; set; }
        public double CCap { get; set; }
        public double DCap { get; set; }
        public double CEng { get; set; }
        public double DEng { get; set; }
        public double TotalCap { get; set; }
        public double TotalEng { get; set; }
        public float CurrStepRange { get; set; }
        public byte DataFlag { get; set; }
        public uint PrtCode { get; set; }
        public float[] PrtValue { get; set; }
        public uint WarningCode { get; set; }
        /// <summary>
        /// Starts empty rather than null, like the other list members.
        /// </summary>
        public List<byte> ListRtValue9 { get; set; } = new List<byte>();
        #endregion

        #region 预约暂停
        public uint ReservePauseType { get; set; }
        public uint ReservePauseStep { get; set; }
        public uint ReservePauseCycle { get; set; }
        public uint ReservePauseTime { get; set; }
        public uint ReservePauseTimeOut { get; set; }
        #endregion
    }
}
