/*
 * Holds curve-line data and per-cycle summaries built from charge and discharge step records.
 * CurveDatas pairs one CurveLineParam with value lists and key lists, and its static
 * LookForLineData finds an existing entry in a list either by NdfAux string key or by axis, aux
 * key, aux type and cycle layer together. CycleParam owns an ordered list of StepParam and works
 * out each cycle figure from it on every read, with nothing cached: sums over steps, the first or
 * last step of a kind, adjacent-step patterns, or max/min spreads. Its ToDisplayValue overloads
 * and ToDisplayValueStr map an AxisType to one of those figures and run it through unit conversion
 * for display, and GetChgDchgEff turns capacities into a percentage ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// Container for one curve line: the CurveLineParam given at construction plus collections
        /// that callers fill through the read-only properties. Each collection is created once in
        /// its initializer and never reassigned in this class, so a reference taken from a property
        /// stays valid for the object's lifetime.
        /// </summary>
        public class CurveDatas
        {
            #region 成员变量

            /// <summary>
            /// Assigned only by the constructor and exposed without a setter, so the line fields
            /// that LookForLineData compares stay tied to this object once it is created.
            /// </summary>
            private CurveLineParam _line;
            /// <summary>
            /// _listData holds plain values and _dicData holds value lists keyed by string; both
            /// start empty and are filled by callers through ListData and DicData.
            /// </summary>
            private List<double> _listData = new List<double>();
            private Dictionary<string,List<double>> _dicData = new Dictionary<string, List<double>>();
            /// <summary>
            /// Each key pairs a long aux key with its AuxDataType.type; nothing in this class
            /// checks for duplicate pairs.
            /// </summary>
            private List<Tuple<long, AuxDataType.type>> _listAuxDataKey = new List<Tuple<long, AuxDataType.type>>();
            /// <summary>
            /// Custom aux keys of two item types from DataFlag are kept in separate lists; this
            /// class only creates and exposes them.
            /// </summary>
            private List<DataFlag.CustomItem> _listCustomAuxDataKey = new List<DataFlag.CustomItem>();
            private List<DataFlag.CustomDItem> _listCustomDAuxDataKey = new List<DataFlag.CustomDItem>();
            /// <summary>
            /// Four separate lists of AxisType keys, each reached only through its matching
            /// property; they start empty and this class never reads them.
            /// </summary>
            private List<AxisType> _listGarravexKey = new List<AxisType>();
            private List<AxisType> _listSmbusKey = new List<AxisType>();
            private List<AxisType> _listCustomVarKey = new List<AxisType>();
            private List<AxisType> _listAdapterKey = new List<AxisType>();

            #endregion

            #region 公共属性

            /// <summary>
            /// Read-only view of the line set at construction; LookForLineData reads AxisType,
            /// AuxKey, AuxDataType and NdfAuxKey from it.
            /// </summary>
            public CurveLineParam Line
            {
                get { return _line; }
            }

            /// <summary>
            /// Each collection property returns the live instance rather than a copy, so a change
            /// made through it is seen by every holder of this CurveDatas.
            /// </summary>
            public List<double> ListData
            {
                get { return _listData; }
            }

            public Dictionary<string,List<double>> DicData
            {
                get { return _dicData; }
            }

            public List<Tuple<long, AuxDataType.type>> ListAuxDataKey
            {
                get { return _listAuxDataKey; }
            }

            public List<DataFlag.CustomItem> ListCustomAuxDataKey
            {
                get { return _listCustomAuxDataKey; }
            }

            public List<DataFlag.CustomDItem> ListCustomDAuxDataKey
            {
                get { return _listCustomDAuxDataKey; }
            }

            public List<AxisType> ListGarravexKey
            {
                get { return _listGarravexKey; }
            }

            public List<AxisType> ListSmbusKey
            {
                get { return _listSmbusKey; }
            }

            public List<AxisType> ListCustomVarKey
            {
                get { return _listCustomVarKey; }
            }

            public List<AxisType> ListAdapterKey
            {
                get { return _listAdapterKey; }
            }

            /// <summary>
            /// Compared in LookForLineData for every aux type except NdfAux, so two entries with
            /// the same axis and aux key can coexist when one is a cycle layer and the other is
            /// not.
            /// </summary>
            public bool IsCycleLayer { get; set; }

            #endregion

            /// <summary>
            /// The line is stored as given with no null check; LookForLineData later reads
            /// item.Line members directly.
            /// </summary>
            public CurveDatas(CurveLineParam line)
            {
                _line = line;
            }

            /// <summary>
            /// Returns the first entry in listCurveData that matches, or null when none does or the
            /// list is empty. The rule depends on auxDataType: NdfAux lookups compare only the
            /// string key, while every other lookup compares axis, numeric aux key, aux type and
            /// cycle layer together. Order matters because the scan stops at the first hit and
            /// later duplicates are never reached.
            /// </summary>
            public static CurveDatas LookForLineData(List<CurveDatas> listCurveData, AxisType axis, long nAuxKey, AuxDataType.type auxDataType,
                bool bIsCycleLayer,string strNdfAuxKey)
            {
                foreach (CurveDatas item in listCurveData)
                {
                    // NdfAux branch: axis, nAuxKey and bIsCycleLayer are ignored, so an NdfAux
                    // line is identified by strNdfAuxKey alone. For example, two NdfAux entries
                    // with different axes but the same key both match, and the one earlier in the
                    // list is returned.
                    if (auxDataType== AuxDataType.type.NdfAux)
                    {
                        if (item.Line.AuxDataType == AuxDataType.type.NdfAux)
                        {
                            if (item.Line.NdfAuxKey== strNdfAuxKey)
                            {
                                return item;
                            }
                        }
                        // During an NdfAux lookup, continue skips the general comparison below for
                        // every item, so a non-NdfAux entry can never be returned for it.
                        continue;
                    }
                    // Here auxDataType is not NdfAux, so an entry whose line is NdfAux fails the
                    // aux-type test, and strNdfAuxKey plays no part in the match.
                    if (item.Line.AxisType == axis && item.Line.AuxKey == nAuxKey && item.Line.AuxDataType == auxDataType
                        && item.IsCycleLayer == bIsCycleLayer)
                    {
                        return item;
                    }
                }
                // null means no entry matched; callers must check for it before using the result.
                return null;
            }
        }

        //用于存储一个Cycle, 包含下面所有的Step
        public partial class CycleParam
        {
            /// <summary>
            /// 充放电方向(累计容量用)
            /// </summary>
            public enum ChargeType
            {
                /// <summary>
                /// eUndef is 0, the enum's default value, so a ChargeType field that was never set
                /// reads as eUndef.
                /// </summary>
                eUndef = 0,
                eCharge,
                eDisCharge,
            }

            /// <summary>
            /// The single source for every cycle figure below. The properties treat index 0 as the
            /// cycle's start and the last index as its end, so steps need to be added in time
            /// order.
            /// </summary>
            private List<StepParam> _listStep = new List<StepParam>();

            #region 公有属性

            /// <summary>
            /// Returned raw, with no unit conversion, by ToDisplayValue and ToDisplayValueStr for
            /// the cycle and CycleID axes.
            /// </summary>
            public uint CycleID { get; set; }
            public uint RealCycleID { get; set; }//sTEP去除NCC步被过滤后, 添加循环的原始ID

            /// <summary>
            /// Returns the live list, so callers add steps directly. Every derived property rescans
            /// it on each read, so a step added later is reflected immediately.
            /// </summary>
            public List<StepParam> ListStep
            {
                get { return _listStep; }
            }

            /// <summary>
            /// 起始序列ID
            /// </summary>
            public uint StartSeqID
            {
                // An empty cycle reports 0, which cannot be told apart from a real sequence ID of
                // 0.
                get { return ListStep.Count > 0 ? ListStep[0].StartSeqID : 0; }
            }

            /// <summary>
            /// 结束序列ID
            /// </summary>
            public uint EndSeqID
            {
                // Last step's EndSeqID, or 0 when there are no steps.
                get { return ListStep.Count > 0 ? ListStep[ListStep.Count - 1].EndSeqID : 0; }
            }

            /// <summary>
            /// 充电段，起始SeqId
            /// </summary>
            public uint ChgStartSeqID
            {
                // Scans forward for the first step that StepType.IsCharge accepts and returns its
                // StartSeqID. Steps [rest, charge starting at 11, charge starting at 20] give 11.
                // With no charge step, or no steps at all, the result is 0.
                get
                {
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                            return ListStep[i].StartSeqID;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// 充电段结尾SeqID
            /// </summary>
            public uint ChgEndSeqID
            {
                // Scans backward so the last charge step wins: with charge steps ending at 15 and
                // 30, it returns 30 even if a non-charge step lies between them. 0 when there is
                // no charge step.
                get
                {
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                            return ListStep[i].EndSeqID;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// 放电段，起始SeqId
            /// </summary>
            public uint DChgStartSeqID
            {
                // Discharge counterpart of ChgStartSeqID: the StartSeqID of the first step
                // accepted by IsDisCharge, else 0.
                get
                {
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                            return ListStep[i].StartSeqID;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// 放电段，结束SeqID
            /// </summary>
            public uint DChgEndSeqID
            {
                // Backward scan for the last discharge step's EndSeqID, else 0.
                get
                {
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                            return ListStep[i].EndSeqID;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Sums CCap only for steps whose type is exactly cc_chg. Unlike CCap below, which
            /// filters with HaveCap, this uses an exact type match.
            /// </summary>
            public double CC_TotalCap
            {
                get
                {
                    var cc_totalCap = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (step.StepTypee == StepType.type.cc_chg)
                            cc_totalCap += step.CCap;
                    }
                    return cc_totalCap;
                }
            }

            /// <summary>
            /// 循环充电容量
            /// </summary>
            public double CCap
            {
                // Adds the step's CCap for each step that StepType.HaveCap accepts, except cv
                // steps. Step direction is not checked, so any accepted step's CCap counts.
                // Example: accepted steps with 1.0 and 0.2 plus a cv step with 0.3 give 1.2.
                get
                {
                    var cCap = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.HaveCap(step.StepTypee) && StepType.type.cv != step.StepTypee)
                            cCap += step.CCap;
                    }
                    return cCap;
                }
            }

            /// <summary>
            /// 取得当前循环里限制的最大容量
            /// </summary>
            public double CCap_max
            {
                // Largest CCap among charge steps. stepCCap keeps the last charge value while
                // non-charge steps are passed, so those steps only re-compare a value already seen
                // and never change the result. Charge 1.1, rest, charge 0.9 gives 1.1. The result
                // starts at 0, so with no charge step, or only negative values, it stays 0.
                get
                {
                    double nMaxCap = 0;
                    var stepCCap = 0d;

                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsCharge(step.StepTypee))
                        {
                            stepCCap = step.CCap;
                        }

                        if (stepCCap > nMaxCap)
                        {
                            nMaxCap = stepCCap;
                        }
                    }

                    return nMaxCap;
                }
            }

            /// <summary>
            /// 循环放电容量
            /// </summary>
            public double DCap
            {
                // Uses the same step filter as CCap but sums each step's DCap, so ChgDchgDff and
                // GetChgDchgEff compare totals taken from the same step set.
                get
                {
                    var dCap = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.HaveCap(step.StepTypee) && StepType.type.cv != step.StepTypee)
                            dCap += step.DCap;
                    }
                    return dCap;
                }
            }

            /// <summary>
            /// 取得当前循环里限制的最大容量
            /// </summary>
            public double DCap_max
            {
                // Mirrors CCap_max over discharge steps and their DCap, with the same
                // carry-forward of the last discharge value and a floor of 0.
                get
                {
                    double nMaxCap = 0;
                    var stepDCap = 0d;

                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsDisCharge(step.StepTypee))
                        {
                            stepDCap = step.DCap;
                        }

                        if (stepDCap > nMaxCap)
                        {
                            nMaxCap = stepDCap;
                        }
                    }

                    return nMaxCap;
                }
            }

            /// <summary>
            /// 循环充电能量
            /// </summary>
            public double CEng
            {
                // Charge energy over exactly the steps CCap uses, so ChgAvgVolt divides energy by
                // capacity taken from the same steps.
                get
                {
                    var cEng = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.HaveCap(step.StepTypee) && StepType.type.cv != step.StepTypee)//CV也会有容量,但是CV不算是容量
                            cEng += step.CEng;
                    }
                    return cEng;
                }
            }

            /// <summary>
            /// 取得当前循环里限制的最大能量
            /// </summary>
            public double CEng_max
            {
                // Same carry-forward scan as CCap_max, applied to CEng of charge steps; 0 when
                // there is none.
                get
                {
                    double nMaxCap = 0;
                    var stepCEng = 0d;

                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsCharge(step.StepTypee))
                        {
                            stepCEng = step.CEng;
                        }

                        if (stepCEng > nMaxCap)
                        {
                            nMaxCap = stepCEng;
                        }
                    }

                    return nMaxCap;
                }
            }

            /// <summary>
            /// 循环放电能量
            /// </summary>
            public double DEng
            {
                // Discharge energy over the same steps as DCap; DisAvgVolt divides it by DCap.
                get
                {
                    var dEng = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.HaveCap(step.StepTypee) && StepType.type.cv != step.StepTypee)//CV也会有容量,但是CV不算是容量
                            dEng += step.DEng;
                    }
                    return dEng;
                }
            }

            /// <summary>
            /// 取得当前循环里限制的最大能量
            /// </summary>
            public double DEng_max
            {
                // Mirrors CEng_max for discharge steps and their DEng.
                get
                {
                    double nMaxCap = 0;
                    var stepDEng = 0d;

                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsDisCharge(step.StepTypee))
                        {
                            stepDEng = step.DEng;
                        }

                        if (stepDEng > nMaxCap)
                        {
                            nMaxCap = stepDEng;
                        }
                    }

                    return nMaxCap;
                }
            }

            /// <summary>
            /// 循环真实开始电压
            /// </summary>
            public double StartVolt
            {
                // First step's StartVolt; startVolt is only the 0 fallback for an empty cycle.
                get
                {
                    var startVolt = 0d;
                    if (ListStep.Count > 0)
                        return ListStep[0].StartVolt;
                    return startVolt;
                }
            }

            /// <summary>
            /// 充电段 开始电压
            /// </summary>
            public double ChgStartVolt
            {
                // StartVolt of the first charge step; 0 when there is none, which cannot be told
                // from a real reading of 0.
                get
                {
                    var chgvolt = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsCharge(step.StepTypee))
                        {
                            chgvolt = step.StartVolt;
                            break;
                        }
                    }
                    return chgvolt;
                }
            }

            /// <summary>
            /// 放电段 开始电压
            /// </summary>
            public double DChgStartVolt
            {
                // StartVolt of the first discharge step, with the same 0 fallback as ChgStartVolt.
                get
                {
                    var dchgVolt = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        if (StepType.IsDisCharge(step.StepTypee))
                        {
                            dchgVolt = step.StartVolt;
                            break;
                        }
                    }
                    return dchgVolt;
                }
            }

            /// <summary>
            /// 循环真实结束电压
            /// </summary>
            public double EndVolt
            {
                // Last step's EndVolt, or 0 for an empty cycle.
                get
                {
                    var endvolt = 0d;
                    if (ListStep.Count > 0)
                        return ListStep[ListStep.Count - 1].EndVolt;
                    return endvolt;
                }
            }

            /// <summary>
            /// 充电段 结束电压
            /// </summary>
            public double ChgEndVolt
            {
                // Walks backward so a later charge step wins over an earlier one; 0 when there is
                // none.
                get
                {
                    var chgvolt = 0d;
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                        {
                            chgvolt = ListStep[i].EndVolt;
                            break;
                        }
                    }
                    return chgvolt;
                }
            }

            /// <summary>
            /// 放电段 结束电压
            /// </summary>
            public double DChgEndVolt
            {
                // EndVolt of the last discharge step, found by a backward walk; 0 when there is
                // none.
                get
                {
                    var dchgVolt = 0d;
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                        {
                            dchgVolt = ListStep[i].EndVolt;
                            break;
                        }
                    }
                    return dchgVolt;
                }
            }

            /// <summary>
            /// 放电最后静置电压，即dchg步骤后一步静置步骤结束电压
            /// </summary>
            public double RestEndVoltDchg
            {
                // Checks only adjacent pairs: the first discharge step directly followed by a rest
                // step gives that rest's EndVolt. The loop stops at Count - 1 so ListStep[i + 1]
                // stays in range. A discharge in last place, or one followed by a non-rest step,
                // is skipped. Example: [dchg, rest ending at 3.4, dchg, rest ending at 3.3]
                // returns 3.4. With no such pair the result is 0, so use HaveRestEndVoltDchg to
                // tell the cases apart.
                get
                {
                    var endVoltDchg = 0d;
                    for (int i = 0; i < ListStep.Count - 1; i++)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                        {
                            if (ListStep[i + 1].StepTypee == StepType.type.rest)
                            {
                                return ListStep[i + 1].EndVolt;
                            }
                        }
                    }
                    return endVoltDchg;
                }
            }

            /// <summary>
            /// Runs the same discharge-then-rest pair test as RestEndVoltDchg and reports whether a
            /// pair exists, so a real 0 can be told from no pair at all.
            /// </summary>
            public bool HaveRestEndVoltDchg
            {
                get
                {
                    for (int i = 0; i < ListStep.Count - 1; i++)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                        {
                            if (ListStep[i + 1].StepTypee == StepType.type.rest)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }


            /// <summary>
            /// 充电段 日历时间
            /// </summary>
            public double ChgTime
            {
                // Adds every step's ChgTime with no step-type filter, so charge time reported by
                // any step is included.
                get
                {
                    var chgTime = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        chgTime += step.ChgTime;
                    }
                    return chgTime;
                }
            }

            /// <summary>
            /// 放电段 日历时间
            /// </summary>
            public double DChgTime
            {
                // Adds every step's DChgTime, also without filtering by step type.
                get
                {
                    var dchgTime = 0d;
                    foreach (StepParam step in ListStep)
                    {
                        dchgTime += step.DChgTime;
                    }
                    return dchgTime;
                }
            }

            /// <summary>
            /// 取得当前循环中的最大电压
            /// </summary>
            public double MaxVolt
            {
                get
                {
                    // Starts at Double.MinValue so any step value beats it; an empty cycle
                    // therefore returns Double.MinValue rather than 0.
                    double maxVolt = Double.MinValue;
                    foreach (StepParam step in ListStep)
                    {
                        maxVolt = Math.Max(maxVolt, step.MaxVolt);
                    }
                    return maxVolt;
                }
            }

            /// <summary>
            /// 循环充电中值电压
            /// </summary>
            public double ChgAvgVolt
            {
                get
                {
                    // Energy divided by capacity, scaled by Unit.GetScale for volts; the CCap
                    // check returns 0 instead of dividing by zero. Example: CEng 3.7 and CCap 1.0
                    // give 3.7 times that scale. CCap and CEng each rescan the steps, so one read
                    // walks the list three times.
                    return CCap != 0 ? (CEng / CCap) * Unit.GetScale(Unit.UnitIndex.V) : 0;
                }
            }

            /// <summary>
            /// 循环放电中值电压
            /// </summary>
            public double DisAvgVolt
            {
                get
                {
                    // Discharge counterpart of ChgAvgVolt, guarded on DCap and scaled the same
                    // way.
                    return DCap != 0 ? (DEng / DCap) * Unit.GetScale(Unit.UnitIndex.V) : 0;
                }
            }

            /// <summary>
            /// 真实结束电流
            /// </summary>
            public double EndCurr
            {
                // Last step's EndCurr, or 0 for an empty cycle.
                get { return ListStep.Count > 0 ? ListStep[ListStep.Count - 1].EndCurr : 0; }
            }

            /// <summary>
            /// 充电段，结束电流
            /// </summary>
            public double ChgEndCurr
            {
                // EndCurr of the last charge step, found by a backward walk; 0 when there is none.
                get
                {
                    var chgCurr = 0d;
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                        {
                            chgCurr = ListStep[i].EndCurr;
                            break;
                        }
                    }
                    return chgCurr;
                }
            }

            /// <summary>
            /// 放电段，结束电流
            /// </summary>
            public double DChgEndCurr
            {
                // EndCurr of the last discharge step, found by a backward walk; 0 when there is
                // none.
                get
                {
                    var dchgCurr = 0d;
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                        {
                            dchgCurr = ListStep[i].EndCurr;
                            break;
                        }
                    }
                    return dchgCurr;
                }
            }

            /// <summary>
            /// 真实开始电流
            /// </summary>
            public double StartCurr
            {
                // First step's StartCurr, or 0 for an empty cycle.
                get { return ListStep.Count > 0 ? ListStep[0].StartCurr : 0; }
            }

            /// <summary>
            /// 充电段，开始电流
            /// </summary>
            public double ChgStartCurr
            {
                // StartCurr of the first charge step; 0 when there is none.
                get
                {
                    var chgCurr = 0d;
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                        {
                            chgCurr = ListStep[i].StartCurr;
                            break;
                        }
                    }
                    return chgCurr;
                }
            }

            /// <summary>
            /// 放电段，开始电流
            /// </summary>
            public double DChgStartCurr
            {
                // StartCurr of the first discharge step. ToDisplayValue and ToDisplayValueStr
                // expose it through the dchgStartCurr axis.
                get
                {
                    var dchgCurr = 0d;
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                        {
                            dchgCurr = ListStep[i].StartCurr;
                            break;
                        }
                    }
                    return dchgCurr;
                }
            }

            /// <summary>
            /// 总时间
            /// </summary>
            public double TotalTime
            {
                // Uses the last step's TotalTime as the cycle's value rather than a sum; TestTime
                // below sums instead.
                get { return ListStep.Count > 0 ? ListStep[ListStep.Count - 1].TotalTime : 0; }
            }

            /// <summary>
            /// 测试时间
            /// </summary>
            public double TestTime
            {
                // Sums every step's TestTime. It reads _listStep directly, the same list that
                // ListStep returns.
                get
                {
                    double testTime = 0;
                    foreach (StepParam step in _listStep)
                    {
                        testTime += step.TestTime;
                    }
                    return testTime;
                }
            }

            /// <summary>
            /// 结束绝对时间
            /// </summary>
            public DateTime EndATime
            {
                // DateTime.MinValue marks an empty cycle; the charge and discharge time properties
                // below use the same marker when no matching step exists.
                get { return ListStep.Count > 0 ? ListStep[ListStep.Count - 1].EndATime : DateTime.MinValue; }
            }

            /// <summary>
            /// 结束时温度
            /// </summary>
            public double EndTemp
            {
                // Last step's EndTemp, or 0 for an empty cycle.
                get { return ListStep.Count > 0 ? ListStep[ListStep.Count - 1].EndTemp : 0; }
            }

            /// <summary>
            /// 充放电效率
            /// </summary>
            public double ChgDchgDff
            {
                // Discharge capacity as a percentage of charge capacity; 0 when CCap is exactly 0.
                // Example: DCap 0.95 and CCap 1.0 give 95. GetChgDchgEff does the same ratio with
                // a BTS.IsZero test instead of an exact comparison.
                get
                {
                    if (CCap == 0)
                        return 0;
                    else
                        return (DCap * 100) / CCap;
                }
            }

            /// <summary>
            /// 开始绝对时间
            /// </summary>
            public DateTime StartATime
            {
                // First step's StartATime, or DateTime.MinValue for an empty cycle.
                get { return ListStep.Count > 0 ? ListStep[0].StartATime : DateTime.MinValue; }
            }

            /// <summary>
            /// 充电段 开始绝对时间
            /// </summary>
            public DateTime ChgStartATime
            {
                // StartATime of the first charge step; DateTime.MinValue when there is none.
                get
                {
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                            return ListStep[i].StartATime;
                    }
                    return DateTime.MinValue;
                }
            }

            /// <summary>
            /// 充电段 结束绝对时间
            /// </summary>
            public DateTime ChgEndATime
            {
                // EndATime of the last charge step, found by a backward walk; DateTime.MinValue
                // when there is none.
                get
                {
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsCharge(ListStep[i].StepTypee))
                            return ListStep[i].EndATime;
                    }
                    return DateTime.MinValue;
                }
            }

            /// <summary>
            /// 放电段 开始绝对时间
            /// </summary>
            public DateTime DChgStartATime
            {
                // StartATime of the first discharge step; DateTime.MinValue when there is none.
                get
                {
                    for (int i = 0; i < ListStep.Count; i++)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                            return ListStep[i].StartATime;
                    }
                    return DateTime.MinValue;
                }
            }

            /// <summary>
            /// 放电段 结束绝对时间
            /// </summary>
            public DateTime DChgEndATime
            {
                // EndATime of the last discharge step; DateTime.MinValue when there is none.
                get
                {
                    for (int i = ListStep.Count - 1; i >= 0; i--)
                    {
                        if (StepType.IsDisCharge(ListStep[i].StepTypee))
                            return ListStep[i].EndATime;
                    }
                    return DateTime.MinValue;
                }
            }

            /// <summary>
            /// 充电功率差
            /// </summary>
            public double ChgDiffPow
            {
                // Spread of charge power across the cycle: the highest MaxChgPow and the lowest
                // MinChgPow over all charge steps, both seeded from the first charge step.
                // Example: steps with (max 12, min 3) and (max 10, min 2) give 12 - 2 = 10. No
                // charge step gives 0, and Math.Abs keeps the result non-negative.
                get
                {
                    List<StepParam> listStep =
                        ListStep.Where(table => StepType.IsCharge(table.StepTypee))
                            .ToList();
                    // The early return keeps listStep[0] below from throwing when the cycle has no
                    // matching step.
                    if (listStep.Count <= 0)
                        return 0;
                    double nMax = listStep[0].MaxChgPow;
                    double nMin = listStep[0].MinChgPow;
                    foreach (var step in listStep)
                    {
                        if (step.MaxChgPow > nMax)
                        {
                            nMax = step.MaxChgPow;
                        }

                        if (step.MinChgPow < nMin)
                        {
                            nMin = step.MinChgPow;
                        }
                    }

                    return Math.Abs(nMax - nMin);
                }
            }

            /// <summary>
            /// 放电功率差
            /// </summary>
            public double DChgDiffPow
            {
                // Same spread over discharge steps using MaxDchgPow and MinDchgPow; 0 when there
                // is none.
                get
                {
                    List<StepParam> listStep =
                        ListStep.Where(table => StepType.IsDisCharge(table.StepTypee))
                            .ToList();
                    if (listStep.Count <= 0)
                        return 0;
                    double nMax = listStep[0].MaxDchgPow;
                    double nMin = listStep[0].MinDchgPow;
                    foreach (var step in listStep)
                    {
                        if (step.MaxDchgPow > nMax)
                        {
                            nMax = step.MaxDchgPow;
                        }

                        if (step.MinDchgPow < nMin)
                        {
                            nMin = step.MinDchgPow;
                        }
                    }

                    return Math.Abs(nMax - nMin);
                }
            }

            /// <summary>
            /// 充电电流差
            /// </summary>
            public double ChgDiffCurr
            {
                // Same spread for charge current using MaxChgCurr and MinChgCurr. Example: (max
                // 2.0, min 0.1) and (max 1.5, min 0.05) give 1.95.
                get
                {
                    List<StepParam> listStep =
                        ListStep.Where(table => StepType.IsCharge(table.StepTypee))
                            .ToList();
                    if (listStep.Count <= 0)
                        return 0;
                    double nMax = listStep[0].MaxChgCurr;
                    double nMin = listStep[0].MinChgCurr;
                    foreach (var step in listStep)
                    {
                        if (step.MaxChgCurr > nMax)
                        {
                            nMax = step.MaxChgCurr;
                        }

                        if (step.MinChgCurr < nMin)
                        {
                            nMin = step.MinChgCurr;
                        }
                    }

                    return Math.Abs(nMax - nMin);
                }
            }

            /// <summary>
            /// 放电电流差
            /// </summary>
            public double DChgDiffCurr
            {
                // Same spread for discharge current using MaxDchgCurr and MinDchgCurr; 0 when no
                // discharge step exists.
                get
                {
                    List<StepParam> listStep =
                        ListStep.Where(table => StepType.IsDisCharge(table.StepTypee))
                            .ToList();
                    if (listStep.Count <= 0)
                        return 0;
                    double nMax = listStep[0].MaxDchgCurr;
                    double nMin = listStep[0].MinDchgCurr;
                    foreach (var step in listStep)
                    {
                        if (step.MaxDchgCurr > nMax)
                        {
                            nMax = step.MaxDchgCurr;
                        }

                        if (step.MinDchgCurr < nMin)
                        {
                            nMin = step.MinDchgCurr;
                        }
                    }

                    return Math.Abs(nMax - nMin);
                }
            }

            /// <summary>
            /// 1.25 放电起点电压
            /// </summary>
            public double DchgStepStartVolt
            {
                // Finds the first rest step directly followed by a discharge step and returns the
                // rest's EndVolt, the voltage just before discharge begins. The loop starts at 1
                // so ListStep[i - 1] is always valid. Unlike most properties here it returns NaN,
                // not 0, when no such pair exists.
                get
                {
                    for (int i = 1; i < ListStep.Count; i++)
                    {
                        if (ListStep[i - 1].StepTypee == StepType.type.rest)
                        {
                            if (StepType.IsDisCharge(ListStep[i].StepTypee))
                            {
                                return ListStep[i - 1].EndVolt;
                            }
                        }
                    }
                    return double.NaN;
                }
            }

            /// <summary>
            /// 1.25 充电起点电压
            /// </summary>
            public double ChgStepStartVolt
            {
                // Charge counterpart of DchgStepStartVolt: EndVolt of the rest step in the first
                // rest-then-charge pair, or NaN if there is none.
                get
                {
                    for (int i = 1; i < ListStep.Count; i++)
                    {
                        if (ListStep[i - 1].StepTypee == StepType.type.rest)
                        {
                            if (StepType.IsCharge(ListStep[i].StepTypee))
                            {
                                return ListStep[i - 1].EndVolt;
                            }
                        }
                    }
                    return double.NaN;
                }
            }

            /// <summary>
            /// 1.25 放电第一个电压
            /// </summary>
            public double DchgFirstVolt
            {
                // StartVolt of the first discharge step itself, whatever comes before it. NaN when
                // there is none, whereas DChgStartVolt returns 0 for the same case.
                get
                {
                    foreach (var step in ListStep)
                    {
                        if (StepType.IsDisCharge(step.StepTypee))
                        {
                            return step.StartVolt;
                        }
                    }
                    return double.NaN;
                }
            }

            #endregion

            #region 公用函数

            /// <summary>
            /// Static-unit overload: converts through SystemUnit.ToDisplayValue with an explicit
            /// UnitIndex and covers only seven axes; any other AxisType returns 0. For cycle, u is
            /// ignored and CycleID is returned as is.
            /// </summary>
            public double ToDisplayValue(AxisType t, Unit.UnitIndex u)
            {
                var value = 0d;
                switch (t)
                {
                    case AxisType.ccap:
                        value = SystemUnit.ToDisplayValue(CCap, u);
                        break;
                    case AxisType.dcap:
                        value = SystemUnit.ToDisplayValue(DCap, u);
                        break;
                    case AxisType.ceng:
                        value = SystemUnit.ToDisplayValue(CEng, u);
                        break;
                    case AxisType.deng:
                        value = SystemUnit.ToDisplayValue(DEng, u);
                        break;
                    case AxisType.cycle:
                        value = CycleID;
                        break;
                    case AxisType.startVolt:
                        value = SystemUnit.ToDisplayValue(StartVolt, u);
                        break;
                    case AxisType.endVolt:
                        value = SystemUnit.ToDisplayValue(EndVolt, u);
                        break;
                }
                return value;
            }

            /// <summary>
            /// The rate type comes from config and the optional step, and UnitType picks the target
            /// unit for t from it. Most axes convert through sysUnit with that unit. Rate axes
            /// return immediately through GetRate. The net, spread, start-current and step-start
            /// axes use sysUnit's typed helpers and ignore u. Axes not listed return 0.
            /// </summary>
            public double ToDisplayValue(AxisType t, SystemUnit sysUnit, XmlNdaxConfig config,Step step = null)
            {
                var value = 0d;
                var nRateType = XmlNdaxConfig.GetRateType(config,step);
                Unit.type u = UnitType(t, nRateType);
                switch (t)
                {
                    case AxisType.ccap:
                        value = sysUnit.ToDisplayValue(CCap, u);
                        break;
                    case AxisType.dcap:
                        value = sysUnit.ToDisplayValue(DCap, u);
                        break;
                    // Rate axes fix capacity to mAh, and energy to mWh below, before calling
                    // GetRate, so GetRate always gets a known unit; the final argument is true for
                    // capacity and false for energy.
                    case AxisType.chgRateCap:
                        return GetRate(SystemUnit.ToDisplayValue(CCap, Unit.UnitIndex.mAh), config, step, sysUnit, true);
                    case AxisType.dchgRateCap:
                        return GetRate(SystemUnit.ToDisplayValue(DCap, Unit.UnitIndex.mAh), config, step, sysUnit, true);
                    case AxisType.ceng:
                        value = sysUnit.ToDisplayValue(CEng, u);
                        break;
                    case AxisType.deng:
                        value = sysUnit.ToDisplayValue(DEng, u);
                        break;
                    case AxisType.cengRate:
                        return GetRate(SystemUnit.ToDisplayValue(CEng, Unit.UnitIndex.mWh), config, step, sysUnit, false);
                    case AxisType.dengRage:
                        return GetRate(SystemUnit.ToDisplayValue(DEng, Unit.UnitIndex.mWh), config, step, sysUnit, false);
                    case AxisType.cycle:
                        value = CycleID;
                        break;
                    case AxisType.startVolt:
                        value = sysUnit.ToDisplayValue(StartVolt, u);
                        break;
                    case AxisType.endVolt:
                        value = sysUnit.ToDisplayValue(EndVolt, u);
                        break;
                    case AxisType.chgStartVolt:
                        value = sysUnit.ToDisplayValue(ChgStartVolt, u);
                        break;
                    case AxisType.dchgStartVolt:
                        value = sysUnit.ToDisplayValue(DChgStartVolt, u);
                        break;
                    case AxisType.chgEndVolt:
                        value = sysUnit.ToDisplayValue(ChgEndVolt, u);
                        break;
                    case AxisType.dchgEndVolt:
                        value = sysUnit.ToDisplayValue(DChgEndVolt, u);
                        break;
                    case AxisType.chgTime:
                        value = sysUnit.ToDisplayValue(ChgTime, u);
                        break;
                    case AxisType.dchgTime:
                        value = sysUnit.ToDisplayValue(DChgTime, u);
                        break;
                    case AxisType.disAvgVolt:
                        value = sysUnit.ToDisplayValue(DisAvgVolt, u);
                        break;
                    case AxisType.chgAvgVolt:
                        value = sysUnit.ToDisplayValue(ChgAvgVolt, u);
                        break;
                    case AxisType.endTemp:
                        value = sysUnit.ToDisplayValue(EndTemp, u);
                        break;
                    // CycleID returns the same raw number as the cycle axis above.
                    case AxisType.CycleID:
                        value = CycleID;
                        break;
                    // Net discharge is DCap - CCap, positive when more came out than went in; for
                    // example, DCap 1.2 and CCap 1.0 give 0.2 before conversion.
                    case AxisType.NetDChgCap:
                        value = sysUnit.ToDisplayCap(DCap - CCap);
                        break;
                    case AxisType.NetDChgEng:
                        value = sysUnit.ToDisplayEng(DEng - CEng);
                        break;
                    case AxisType.ChgDiffPow:
                        value = sysUnit.ToDisplayPow(ChgDiffPow);
                        break;
                    case AxisType.DchgDiffPow:
                        value = sysUnit.ToDisplayPow(DChgDiffPow);
                        break;
                    case AxisType.ChgDiffCurr:
                        value = sysUnit.ToDisplayCurr(ChgDiffCurr);
                        break;
                    case AxisType.DchgDiffCurr:
                        value = sysUnit.ToDisplayCurr(DChgDiffCurr);
                        break;
                    // These voltages are NaN when no matching step exists, and that NaN is passed
                    // straight to ToDisplayVolt.
                    case AxisType.DchgStepStartVolt:
                        value = sysUnit.ToDisplayVolt(DchgStepStartVolt);
                        break;
                    case AxisType.DchgFirstVolt:
                        value = sysUnit.ToDisplayVolt(DchgFirstVolt);
                        break;
                    case AxisType.ChgStepStartVolt:
                        value = sysUnit.ToDisplayVolt(ChgStepStartVolt);
                        break;
                    case AxisType.dchgStartCurr:
                        value = sysUnit.ToDisplayCurr(DChgStartCurr);
                        break;
                }
                return value;
            }

            /// <summary>
            /// String form of the previous overload over the same axes with the same unit choice;
            /// fCurrRange and bTrim go to each sysUnit formatter. Axes not listed return
            /// string.Empty rather than a zero.
            /// </summary>
            public string ToDisplayValueStr(AxisType t, SystemUnit sysUnit, bool bTrim, XmlNdaxConfig config,
                Step step = null,float fCurrRange=1000)
            {
                string value = string.Empty;
                var nRateType = XmlNdaxConfig.GetRateType(config, step);
                Unit.type u = UnitType(t, nRateType);
                switch (t)
                {
                    case AxisType.ccap:
                        value = sysUnit.ToDisplayValueStr(CCap, u, fCurrRange, bTrim);
                        break;
                    case AxisType.dcap:
                        value = sysUnit.ToDisplayValueStr(DCap, u, fCurrRange, bTrim);
                        break;
                    case AxisType.chgRateCap:
                        value = GetRateStr(SystemUnit.ToDisplayValue(CCap, Unit.UnitIndex.mAh), config, step, sysUnit, true, bTrim);
                        // bTrim strips trailing zeros, then a trailing '.', then a trailing ','.
                        // For example, "2.500" becomes "2.5" and "3.000" becomes "3". The rate
                        // strings are trimmed here as well as being passed bTrim.
                        if (bTrim)
                            value = value.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        break;
                    case AxisType.dchgRateCap:
                        value = GetRateStr(SystemUnit.ToDisplayValue(DCap, Unit.UnitIndex.mAh), config, step, sysUnit, true, bTrim);
                        if (bTrim)
                            value = value.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        break;
                    case AxisType.ceng:
                        value = sysUnit.ToDisplayValueStr(CEng, u, fCurrRange, bTrim);
                        break;
                    case AxisType.deng:
                        value = sysUnit.ToDisplayValueStr(DEng, u, fCurrRange, bTrim);
                        break;
                    case AxisType.cengRate:
                        value = GetRateStr(SystemUnit.ToDisplayValue(CEng, Unit.UnitIndex.mWh), config, step, sysUnit, false, bTrim);
                        if (bTrim)
                            value = value.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        break;
                    case AxisType.dengRage:
                        value = GetRateStr(SystemUnit.ToDisplayValue(DEng, Unit.UnitIndex.mWh), config, step, sysUnit, false, bTrim);
                        if (bTrim)
                            value = value.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        break;
                    case AxisType.cycle:
                        // The cycle number is written raw, so neither bTrim nor the unit affects
                        // it.
                        value = CycleID.ToString();
                        break;
                    case AxisType.startVolt:
                        value = sysUnit.ToDisplayValueStr(StartVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.endVolt:
                        value = sysUnit.ToDisplayValueStr(EndVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.chgStartVolt:
                        value = sysUnit.ToDisplayValueStr(ChgStartVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.dchgStartVolt:
                        value = sysUnit.ToDisplayValueStr(DChgStartVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.chgEndVolt:
                        value = sysUnit.ToDisplayValueStr(ChgEndVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.dchgEndVolt:
                        value = sysUnit.ToDisplayValueStr(DChgEndVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.chgTime:
                        // Time axes ignore u and use Unit.type.DisplayTime, so the rate type has
                        // no effect on them.
                        value = sysUnit.ToDisplayValueStr(ChgTime, Unit.type.DisplayTime, fCurrRange, bTrim);
                        break;
                    case AxisType.dchgTime:
                        value = sysUnit.ToDisplayValueStr(DChgTime, Unit.type.DisplayTime, fCurrRange, bTrim);
                        break;
                    case AxisType.disAvgVolt:
                        value = sysUnit.ToDisplayValueStr(DisAvgVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.chgAvgVolt:
                        value = sysUnit.ToDisplayValueStr(ChgAvgVolt, u, fCurrRange, bTrim);
                        break;
                    case AxisType.endTemp:
                        value = sysUnit.ToDisplayValueStr(EndTemp, u, fCurrRange, bTrim);
                        break;
                    case AxisType.CycleID:
                        value = CycleID.ToString();
                        break;
                    case AxisType.NetDChgCap:
                        // Net, spread, step-start and start-current values are passed to the Str
                        // formatters as ToString() text rather than as doubles.
                        value = sysUnit.ToDisplayCapStr((DCap - CCap).ToString(), fCurrRange, bTrim);
                        break;
                    case AxisType.NetDChgEng:
                        value = sysUnit.ToDisplayEngStr((DEng - CEng).ToString(), fCurrRange, bTrim);
                        break;
                    case AxisType.ChgDiffPow:
                        value = sysUnit.ToDisplayPowStr(ChgDiffPow.ToString(),fCurrRange, bTrim);
                        break;
                    case AxisType.DchgDiffPow:
                        value = sysUnit.ToDisplayPowStr(DChgDiffPow.ToString(), fCurrRange, bTrim);
                        break;
                    case AxisType.ChgDiffCurr:
                        value = sysUnit.ToDisplayCurrStr(ChgDiffCurr.ToString(), fCurrRange, bTrim);
                        break;
                    case AxisType.DchgDiffCurr:
                        value = sysUnit.ToDisplayCurrStr(DChgDiffCurr.ToString(), fCurrRange, bTrim);
                        break;
                    case AxisType.DchgStepStartVolt:
                        value = sysUnit.ToDisplayVoltStr(DchgStepStartVolt.ToString(), bTrim);
                        break;
                    case AxisType.DchgFirstVolt:
                        value = sysUnit.ToDisplayVoltStr(DchgFirstVolt.ToString(), bTrim);
                        break;
                    case AxisType.ChgStepStartVolt:
                        value = sysUnit.ToDisplayVoltStr(ChgStepStartVolt.ToString(), bTrim);
                        break;
                    case AxisType.dchgStartCurr:
                        value = sysUnit.ToDisplayCurrStr(DChgStartCurr.ToString(), fCurrRange, bTrim);
                        break;
                }
                return value;
            }

            /// <summary>
            /// With bChgDchg true the result is CCap / DCap, and with false it is DCap / CCap, both
            /// times 100. The divisor is tested with BTS.IsZero, and when that test holds value
            /// stays 0. Example: false with DCap 0.95 and CCap 1.0 gives 95, the same as
            /// ChgDchgDff.
            /// </summary>
            public double GetChgDchgEff(bool bChgDchg)
            {
                double value = 0;
                if (bChgDchg)
                {
                    if (!BTS.IsZero(DCap))
                    {
                        value = CCap / DCap;
                    }
                }
                else
                {
                    if (!BTS.IsZero(CCap))
                    {
                        value = DCap / CCap;
                    }
                }

                // The multiplication also turns the zero-divisor case into 0 * 100 = 0.
                return value * 100;
            }
            #endregion
        }
    }
}
