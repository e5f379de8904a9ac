/*
 * Wraps one step-layer record (NdcDefine.StepInfo) and exposes its fields, converting times with
 * NdcDefine.ToUnit64 and dates with ToDateTime. It also carries cycle and running-total fields,
 * which callers set while they do cycle statistics. Feature values such as mid voltage, the CC/CV
 * split, plateau points and super-capacitor capacity come from scanning this step's own records in
 * an IBTSFile. ScanRecords does the scan: it walks sequence IDs StartSeqID..EndSeqID on aux key 0
 * and hands each valid record to a predicate. Afterwards it puts the file back at the position it
 * had before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Ndc;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 工步统计: 一个工步层记录(NdcDefine.StepInfo)及循环统计时累加的值
        /// </summary>
        public class StepParam
        {
            /// <summary>
            /// Held as given; every read-only property below reads straight from this record, so a
            /// StepParam never changes its source values.
            /// </summary>
            private readonly NdcDefine.StepInfo _step;

            /// <summary>
            /// CycleID starts as the record's cycle number and callers may overwrite it with the
            /// counted cycle, while RealCycleID keeps returning the record's value; StepIndex is
            /// whatever the caller supplies.
            /// </summary>
            public StepParam(NdcDefine.StepInfo step, int nStepIndex)
            {
                _step = step;
                StepIndex = nStepIndex;
                CycleID = step.nCycleID;
            }

            /// <summary>工步层原始记录</summary>
            public NdcDefine.StepInfo StepStruct { get { return _step; } }
            /// <summary>工步序号(在测试中从1起)</summary>
            public int StepIndex { get; set; }
            /// <summary>统计后的循环号</summary>
            public uint CycleID { get; set; }
            /// <summary>记录中的循环号</summary>
            public uint RealCycleID { get { return _step.nCycleID; } }
            public uint StepID { get { return _step.nStepID; } }
            /// <summary>
            /// The byte btStepType is cast to StepType.type with no range check; Cap relies on it
            /// to pick DCap for discharge steps and CCap for everything else.
            /// </summary>
            public StepType.type StepTypee { get { return (StepType.type)_step.btStepType; } }
            /// <summary>
            /// StartSeqID and EndSeqID bound the records ScanRecords visits, inclusive at both
            /// ends.
            /// </summary>
            public uint StartSeqID { get { return _step.nStartSeqID; } }
            public uint EndSeqID { get { return _step.nEndSeqID; } }

            /// <summary>工步时间</summary>
            public double TestTime { get { return NdcDefine.ToUnit64(_step.TestTime); } }
            /// <summary>总时间: 之前各工步的总时间加本工步时间</summary>
            public double TotalTime { get { return NdcDefine.ToUnit64(_step.LastStepTotalTime) + TestTime; } }
            /// <summary>之前各工步的总时间</summary>
            public double LastStepTotalTime { get { return NdcDefine.ToUnit64(_step.LastStepTotalTime); } }
            /// <summary>
            /// Charge and discharge times go through the same NdcDefine.ToUnit64 conversion as
            /// TestTime, so all three share one time unit.
            /// </summary>
            public double ChgTime { get { return NdcDefine.ToUnit64(_step.nChgTime); } }
            public double DChgTime { get { return NdcDefine.ToUnit64(_step.nDChgTime); } }

            public double StartVolt { get { return _step.dStartVolt; } }
            public double EndVolt { get { return _step.dEndVolt; } }
            public double MaxVolt { get { return _step.dMaxVolt; } }
            public double StartCurr { get { return _step.dStartCurr; } }
            public double EndCurr { get { return _step.dEndCurr; } }
            public double MaxChgCurr { get { return _step.dMaxChgCurr; } }
            public double MinChgCurr { get { return _step.dMinChgCurr; } }
            public double MaxDchgCurr { get { return _step.dMaxDChgCurr; } }
            public double MinDchgCurr { get { return _step.dMinDChgCurr; } }
            public double MaxChgPow { get { return _step.dMaxChgPow; } }
            public double MinChgPow { get { return _step.dMinChgPow; } }
            public double MaxDchgPow { get { return _step.dMaxDChgPow; } }
            public double MinDchgPow { get { return _step.dMinDChgPow; } }

            public double CCap { get { return _step.dCCap; } }
            public double DCap { get { return _step.dDCap; } }
            public double CEng { get { return _step.dCEng; } }
            public double DEng { get { return _step.dDEng; } }
            /// <summary>工步容量: 放电工步为放电容量, 其余为充电容量</summary>
            public double Cap { get { return StepType.IsDisCharge(StepTypee) ? DCap : CCap; } }

            /// <summary>开始绝对时间</summary>
            public DateTime StartATime
            {
                // Built from the separate start fields; a record whose date parts don't form a
                // valid date yields DateTime.MinValue instead of throwing.
                get { return ToDateTime(_step.wStartYear, _step.btStartMonth, _step.btStartDay, _step.btStartHour, _step.btStartMin, _step.btStartSec); }
            }

            /// <summary>结束绝对时间</summary>
            public DateTime EndATime
            {
                get { return ToDateTime(_step.wYear, _step.btMonth, _step.btDay, _step.btHour, _step.btMin, _step.btSec); }
            }

            /// <summary>各温度通道(辅助通道key)的结束温度</summary>
            public Dictionary<Int64, double> DicEndTemp { get; set; }

            /// <summary>结束温度: 第一个温度通道的结束温度</summary>
            public double EndTemp
            {
                // Takes whichever value the dictionary enumerates first; a null or empty
                // dictionary gives 0.
                get { return DicEndTemp != null && DicEndTemp.Count > 0 ? DicEndTemp.Values.First() : 0; }
            }

            /// <summary>累计的充放电容量能量(整个测试或本循环内)</summary>
            public double TotalCCap { get; set; }
            public double TotalDCap { get; set; }
            public double TotalCEng { get; set; }
            public double TotalDEng { get; set; }

            /// <summary>同方向的前面工步累计的容量能量</summary>
            public double LastStepCap { get; set; }
            public double LastStepEng { get; set; }
            /// <summary>搁置等工步所在处的循环累计容量</summary>
            public double AccumulationCapInCycle { get; set; }
            /// <summary>自动线跨循环的同方向累计容量能量</summary>
            public double AutolineAccStepCap { get; set; }
            public double AutolineAccStepEng { get; set; }

            #region 由本工步的数据记录统计的特征值(容量为基本单位, 时间同TestTime)

            /// <summary>
            /// 按序号读本工步的记录, 交给match直到它返回true; 读位置事后复原
            /// </summary>
            private bool ScanRecords(IBTSFile file, Func<IBTSFile, bool> match)
            {
                // The current aux key and sequence ID are saved first so the finally block can
                // return the file to where the caller had it.
                long curAux = file.CurrAuxKey();
                uint seq = file.SeqID(true);
                try
                {
                    // A StartSeqID of 0 scans nothing; the i != 0 test also ends the loop if i++
                    // wraps past uint.MaxValue. Every record is reached with aux key 0.
                    for (uint i = StartSeqID; i != 0 && i <= EndSeqID; i++)
                    {
                        file.Seek(0, i);
                        // A record that fails IsOK after Seek is skipped and the scan goes on; it
                        // does not end the scan.
                        if (!file.IsOK())
                            continue;
                        if (match(file))
                            return true;
                    }
                    return false;
                }
                finally
                {
                    // The position is restored only when a sequence ID was current and the file is
                    // still open; with seq 0 the file stays on the last record scanned.
                    if (seq != 0 && file.IsOpened)
                    {
                        file.Seek(curAux, seq);
                    }
                }
            }

            private static double VoltBase(IBTSFile file)
            {
                // Reads volts in V and converts them to the base value, so every voltage threshold
                // in the predicates below is in base units.
                return SystemUnit.ToBaseValue(file.Volt(Unit.UnitIndex.V), Unit.UnitIndex.V);
            }

            private static double CapBase(IBTSFile file)
            {
                // Reads capacity in mAh and converts it to the base value; the CV and plateau
                // results are therefore base-unit capacities.
                return SystemUnit.ToBaseValue(file.Cap(Unit.UnitIndex.mAh), Unit.UnitIndex.mAh);
            }

            /// <summary>
            /// 工步容量达到dCap(mAh)的第一条记录的电压; 达不到时为0
            /// </summary>
            public double GetMidVolt(IBTSFile file, double dCap)
            {
                double dVolt = 0;
                ScanRecords(file, f =>
                {
                    // The absolute value makes the test ignore the sign of the recorded capacity;
                    // dCap is compared in display mAh, not in base units.
                    if (Math.Abs(f.Cap(Unit.UnitIndex.mAh)) < dCap)
                        return false;
                    dVolt = VoltBase(f);
                    return true;
                });
                return dVolt;
            }

            /// <summary>
            /// 充电中点电压: 充电容量一半处的电压
            /// </summary>
            public double GetChgMidVolt(IBTSFile file)
            {
                // The half capacity is converted to display mAh to match GetMidVolt's comparison;
                // a CCap that shows as 2000 mAh gives a target of 1000, and the first record
                // reaching 1000 supplies the voltage.
                return GetMidVolt(file, SystemUnit.ToDisplayValue(CCap / 2, Unit.UnitIndex.mAh));
            }

            /// <summary>
            /// 放电中点电压: 放电容量一半处的电压
            /// </summary>
            public double GetDChgMidVolt(IBTSFile file)
            {
                return GetMidVolt(file, SystemUnit.ToDisplayValue(DCap / 2, Unit.UnitIndex.mAh));
            }

            /// <summary>
            /// 恒流转恒压点: 电压第一次到达恒压值(工步设定电压, 未设定时为本工步最高电压)减dVoltRange的记录
            /// </summary>
            private bool GetCVPoint(Step step, IBTSFile file, double dVoltRange, out double dCap, out double dTime)
            {
                // The default CV voltage is this step's highest voltage; it is replaced only when
                // StepID (1-based) indexes an entry in step.ListStep.
                double dCVVolt = MaxVolt;
                if (step != null && StepID >= 1 && StepID <= step.ListStep.Count)
                {
                    double dLimit;
                    // limitVolt is a string; an empty, non-numeric or non-positive limit keeps
                    // MaxVolt.
                    if (double.TryParse(step.ListStep[(int)StepID - 1].Limit.limitVolt, out dLimit) && dLimit > 0)
                    {
                        dCVVolt = dLimit;
                    }
                }

                double cap = 0, time = 0;
                bool bFind = ScanRecords(file, f =>
                {
                    // With dCVVolt 4.2 and dVoltRange 0.01, the first record at or above 4.19
                    // counts as the CV point, and its absolute capacity and test time are kept.
                    if (VoltBase(f) < dCVVolt - dVoltRange)
                        return false;
                    cap = Math.Abs(CapBase(f));
                    time = f.TestTime();
                    return true;
                });
                dCap = cap;
                dTime = time;
                return bFind;
            }

            /// <summary>
            /// 恒流段容量: 没有转恒压时为整个充电容量
            /// </summary>
            public double GetCCCap(Step step, IBTSFile file, double dVoltRange)
            {
                double dCap, dTime;
                // When no record reaches the CV threshold, the whole charge capacity is counted as
                // constant-current.
                return GetCVPoint(step, file, dVoltRange, out dCap, out dTime) ? dCap : CCap;
            }

            /// <summary>
            /// 恒压段容量
            /// </summary>
            public double GetCVCap(Step step, IBTSFile file, double dVoltRange)
            {
                double dCap, dTime;
                // With CCap 1000 and the CV point at 800, the CV capacity is 200; with no CV point
                // it is 0.
                return GetCVPoint(step, file, dVoltRange, out dCap, out dTime) ? CCap - dCap : 0;
            }

            /// <summary>
            /// 恒压段时间
            /// </summary>
            public double GetCVTime(Step step, IBTSFile file, double dVoltRange)
            {
                double dCap, dTime;
                // With TestTime 3600 and the CV point at 2400, the CV time is 1200.
                return GetCVPoint(step, file, dVoltRange, out dCap, out dTime) ? TestTime - dTime : 0;
            }

            /// <summary>
            /// 平台点: 电压第一次落在dPlatVolt±dPlatVoltRange内的记录, 得到该处的工步时间和容量
            /// </summary>
            public bool GetPlatCatchNF(IBTSFile file, double dPlatVolt, double dPlatVoltRange, ref double dTime, ref double dCap)
            {
                double cap = 0, time = 0;
                bool bFind = ScanRecords(file, f =>
                {
                    // With dPlatVolt 3.6 and dPlatVoltRange 0.05, a record at 3.62 matches
                    // (difference 0.02) and one at 3.66 does not.
                    if (Math.Abs(VoltBase(f) - dPlatVolt) > dPlatVoltRange)
                        return false;
                    cap = Math.Abs(CapBase(f));
                    time = f.TestTime();
                    return true;
                });
                // The ref values are written only when a record matches, so callers that start
                // them at 0 get 0 when there is no plateau.
                if (bFind)
                {
                    dTime = time;
                    dCap = cap;
                }
                return bFind;
            }

            /// <summary>
            /// 平台容量(平台电压1/2/3): 到平台点的容量; 未到时为0
            /// </summary>
            public double GetPlatCap(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                double dTime = 0, dCap = 0;
                GetPlatCatchNF(file, dPlatVolt, dPlatVoltRange, ref dTime, ref dCap);
                return dCap;
            }

            /// <summary>
            /// Same calculation as GetPlatCap; the second and third plateaus differ only in the
            /// voltage and range the caller passes.
            /// </summary>
            public double GetPlatCap2(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                return GetPlatCap(file, dPlatVolt, dPlatVoltRange);
            }

            public double GetPlatCap3(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                return GetPlatCap(file, dPlatVolt, dPlatVoltRange);
            }

            /// <summary>
            /// 平台时间(平台电压1/2/3): 到平台点的工步时间; 未到时为0
            /// </summary>
            public double GetPlatTime(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                double dTime = 0, dCap = 0;
                GetPlatCatchNF(file, dPlatVolt, dPlatVoltRange, ref dTime, ref dCap);
                return dTime;
            }

            /// <summary>
            /// Same calculation as GetPlatTime for the second plateau voltage and range.
            /// </summary>
            public double GetPlatTime2(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                return GetPlatTime(file, dPlatVolt, dPlatVoltRange);
            }

            public double GetPlatTime3(IBTSFile file, double dPlatVolt, double dPlatVoltRange)
            {
                return GetPlatTime(file, dPlatVolt, dPlatVoltRange);
            }

            /// <summary>
            /// 超级电容容量: 电压在SupperCapL~SupperCapH(测试的配置文件, 没有时为其缺省值)之间走过的容量
            /// </summary>
            public double GetSupperCap(IBTSFile file, SystemDA sysDa, XmlNdaxConfig ndaxConfig)
            {
                // A null config falls back to a new XmlNdaxConfig, so the default SupperCapL and
                // SupperCapH bounds apply.
                XmlNdaxConfig config = ndaxConfig ?? new XmlNdaxConfig();
                // The sentinels let the first in-window record set both extremes.
                double dMin = double.MaxValue, dMax = double.MinValue;
                ScanRecords(file, f =>
                {
                    double v = VoltBase(f);
                    if (v >= config.SupperCapL && v <= config.SupperCapH)
                    {
                        double c = Math.Abs(CapBase(f));
                        dMin = Math.Min(dMin, c);
                        dMax = Math.Max(dMax, c);
                    }
                    // Always returning false makes ScanRecords visit every record of the step
                    // instead of stopping at a match.
                    return false;
                });
                // With in-window capacities from 120 to 470 the result is 350; with no records or
                // a single record in the window it is 0.
                return dMax > dMin ? dMax - dMin : 0;
            }

            #endregion

            private static DateTime ToDateTime(short wYear, byte btMonth, byte btDay, byte btHour, byte btMin, byte btSec)
            {
                try
                {
                    // Any field out of range (month 0, day 32, year 0) makes the constructor
                    // throw, and the catch turns that into DateTime.MinValue.
                    return new DateTime(wYear, btMonth, btDay, btHour, btMin, btSec);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return DateTime.MinValue;
                }
            }
        }
    }
}
