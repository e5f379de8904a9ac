/*
 * Holds the protection settings of a stepped constant-current discharge step: most values are raw
 * strings, while the per-sub-step voltage-descent and wave-bias checks, the drop error counts and
 * the internal-resistance current table are nested objects. Clone builds a copy whose nested
 * objects come from their own Clone methods or, for the current table, from newly built items.
 * GetValidItemCount tallies filled-in protection entries and merges some related fields into one
 * entry. FindDifference treats this instance as the old settings and a second one as the new
 * settings, and adds a display-ready ChangeInfoPrt to the caller's list for each setting that
 * differs.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 阶梯ccdchg保护参数
    /// </summary>
    [Serializable/*标记对象可以序列化*/]
    public class TelletiaPrtCCDChg
    {
        /// <summary>
        /// 子工步1的电压下降保护
        /// </summary>
        public TelletiaVoltSectionPrt dchgVoltDescend1 = null;
        /// <summary>
        /// 子工步2的电压下降保护
        /// </summary>
        public TelletiaVoltSectionPrt dchgVoltDescend2 = null;
        /// <summary>
        /// 子工步3的电压下降保护
        /// </summary>
        public TelletiaVoltSectionPrt dchgVoltDescend3 = null;
        /// <summary>
        /// 子工步1的壁压波动保护
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias1 = null;
        /// <summary>
        /// 子工步2的壁压波动保护
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias2 = null;
        /// <summary>
        /// 子工步3的壁压波动保护
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias3 = null;
        /// <summary>
        /// 段跳转判断错误后的错误计数，可用于判断电压波动，电压下降
        /// </summary>
        public ErrorCount VoltRiseErrCount = null;
        #region 电流安全区
        /// <summary>
        /// 电流安全区保护绝对值，0 Air Adl
        /// </summary>
        public string prtCurrAbs = string.Empty;
        /// <summary>
        /// 电流安全区保护百分比，Percent Adl
        /// </summary>
        public string prtCurrPercent = string.Empty;
        #endregion

        #region 错误计数
        /// <summary>
        /// 错误检测次数
        /// </summary>
        public string prtErrCountValue = string.Empty;
        /// <summary>
        /// 错误检测时间
        /// </summary>
        public string prtErrRange = string.Empty;
        #endregion

        #region 电压涨保护
        /// <summary>
        /// 电压上涨保护
        /// </summary>
        public string prtVoltRise = string.Empty;
        /// <summary>
        /// 电压下降保护
        /// </summary>
        public string prtVoltL = string.Empty;
        #endregion
        #region 总保护
        /// <summary>
        /// 设备T4温度
        /// </summary>
        public string T4Temp = string.Empty;
        /// <summary>
        /// 设备P2压力
        /// </summary>
        public string P2Press = string.Empty;
        /// <summary>
        /// CC电池安全区保护
        /// </summary>
        public string PrtCurrSafe = string.Empty;
        #endregion

        #region 第一段延时
        /// <summary>
        /// 第一段入口延时，0 禁用， 1 启用
        /// </summary>
        public string fristDelayEnable = "";
        /// <summary>
        /// 入口延时时间
        /// </summary>
        public string delayStep = string.Empty;
        #endregion

        #region CCDC
        /// <summary>
        /// 主辅板延时
        /// </summary>
        public string delayMainAux = string.Empty;
        #endregion

        #region 电池循环内阻
        /// <summary>
        /// 电池循环内阻
        /// </summary>
        public string cycleIR = string.Empty;
        /// <summary>
        /// 辅板采样
        /// </summary>
        public string auxDiffVolt = string.Empty;
        /// <summary>
        /// 主辅板差值
        /// </summary>
        public string mainAuxDiffVolt = string.Empty;
        /// <summary>
        /// 电压跳变值
        /// </summary>
        public string voltJumpValue = string.Empty;
        /// <summary>
        /// 电压跳变差值
        /// </summary>
        public string VoltJumpDiff = string.Empty;
        /// <summary>
        /// 计算内阻差值的电流配置
        /// </summary>
        public string DiffCurr = string.Empty;
        /// <summary>
        /// 计算内阻的电流数据分段信息
        /// </summary>
        public CycleIRCurrSection CurrSection = null;
        /// <summary>
        /// 起始容量
        /// </summary>
        public string StartCap { get; set; } = string.Empty;
        /// <summary>
        /// 截止容量
        /// </summary>
        public string EndCap { get; set; } = string.Empty;
        /// <summary>
        /// 电压跳变值
        /// </summary>
        public string VoltDip { get; set; } = string.Empty;
        /// <summary>
        /// 检测电压
        /// </summary>
        public string voltInspect = string.Empty;

        /// <summary>
        /// Delay that belongs with the cycle internal-resistance settings; an empty or whitespace
        /// value means unset. It counts toward the single cycle-IR entry in GetValidItemCount, and
        /// FindDifference shows it converted for the ms unit.
        /// </summary>
        public string CycleIRDelay { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// Port voltage difference limit; an empty or whitespace value means unset.
        /// GetValidItemCount counts it as its own entry, and FindDifference shows it converted for
        /// the mV unit with an "mV" suffix.
        /// </summary>
        public string CCDCPortDiffVolt { get; set; } = string.Empty;

        /// <summary>
        /// Returns a new instance that takes over the value of every field. String fields are
        /// assigned directly, which is enough because .NET strings are immutable. The nested
        /// objects go through their own Clone methods below instead of being assigned by reference.
        /// </summary>
        public TelletiaPrtCCDChg Clone()
        {
            // The new object starts from the field initializers, which are empty strings and null
            // references, and every one of those values is overwritten below.
            TelletiaPrtCCDChg pCCCVChg = new TelletiaPrtCCDChg();
            pCCCVChg.prtCurrAbs = prtCurrAbs;
            pCCCVChg.prtCurrPercent = prtCurrPercent;
            pCCCVChg.prtErrCountValue = prtErrCountValue;
            pCCCVChg.prtErrRange = prtErrRange;
            // Each of the three sub-step voltage-descent settings is copied through its own Clone
            // when it is present. A null source leaves null in the copy, so an absent sub-step
            // stays absent.
            if (dchgVoltDescend1 != null)
            {
                pCCCVChg.dchgVoltDescend1 = dchgVoltDescend1.Clone();
            }
            else
            {
                pCCCVChg.dchgVoltDescend1 = null;
            }
            if (dchgVoltDescend2 != null)
            {
                pCCCVChg.dchgVoltDescend2 = dchgVoltDescend2.Clone();
            }
            else
            {
                pCCCVChg.dchgVoltDescend2 = null;
            }
            if (dchgVoltDescend3 != null)
            {
                pCCCVChg.dchgVoltDescend3 = dchgVoltDescend3.Clone();
            }
            else
            {
                pCCCVChg.dchgVoltDescend3 = null;
            }

            // The wave-bias settings for sub-steps 1 to 3 follow the same rule: they are cloned
            // when set and left null otherwise.
            if (voltWaveBias1 != null)
            {
                pCCCVChg.voltWaveBias1 = voltWaveBias1.Clone();
            }
            else
            {
                pCCCVChg.voltWaveBias1 = null;
            }

            if (voltWaveBias2 != null)
            {
                pCCCVChg.voltWaveBias2 = voltWaveBias2.Clone();
            }
            else
            {
                pCCCVChg.voltWaveBias2 = null;
            }
            if (voltWaveBias3 != null)
            {
                pCCCVChg.voltWaveBias3 = voltWaveBias3.Clone();
            }
            else
            {
                pCCCVChg.voltWaveBias3 = null;
            }
            // FindDifference reads indices 0, 1 and 2 of this single error-count object for the
            // three wave-bias rows, so it is cloned as one unit and not per sub-step.
            if (VoltRiseErrCount != null)
            {
                pCCCVChg.VoltRiseErrCount = VoltRiseErrCount.Clone();
            }
            else
            {
                pCCCVChg.VoltRiseErrCount = null;
            }

            // The voltage rise and low-voltage limits, the T4 temperature, the P2 pressure and the
            // current safe-zone flag are plain strings and are copied as they are.
            pCCCVChg.prtVoltRise = prtVoltRise;
            pCCCVChg.prtVoltL = prtVoltL;
            pCCCVChg.T4Temp = T4Temp;
            pCCCVChg.P2Press = P2Press;
            pCCCVChg.PrtCurrSafe = PrtCurrSafe;

            // This block copies the cycle internal-resistance group, the voltage-jump values, the
            // first-section delay flag and time, and the main/aux delay.
            pCCCVChg.cycleIR = cycleIR;
            pCCCVChg.mainAuxDiffVolt = mainAuxDiffVolt;
            pCCCVChg.auxDiffVolt = auxDiffVolt;
            pCCCVChg.DiffCurr = DiffCurr;
            pCCCVChg.CycleIRDelay = CycleIRDelay;
            pCCCVChg.voltJumpValue = voltJumpValue;
            pCCCVChg.VoltJumpDiff = VoltJumpDiff;
            pCCCVChg.fristDelayEnable = fristDelayEnable;
            pCCCVChg.delayStep = delayStep;
            pCCCVChg.delayMainAux = delayMainAux;
            // The current table is rebuilt item by item instead of being cloned. With a null
            // CurrSection the copy keeps null. With a CurrSection whose ListSections is null, the
            // copy still gets a new CycleIRCurrSection, holding whatever list its constructor
            // supplies, and no items are added.
            if (CurrSection != null)
            {
                pCCCVChg.CurrSection = new CycleIRCurrSection();
                if (CurrSection.ListSections != null)
                {
                    foreach (CycleIRCurrSectionItem item in CurrSection.ListSections)
                    {
                        // Each item becomes a new CycleIRCurrSectionItem with its CurrH, CurrL and
                        // IR values copied, so editing an item in the copy's list leaves the
                        // source's item untouched. Items keep their source order. The Add call
                        // relies on the new section's ListSections already existing after
                        // construction.
                        CycleIRCurrSectionItem newItem = new CycleIRCurrSectionItem();
                        newItem.CurrH = item.CurrH;
                        newItem.CurrL = item.CurrL;
                        newItem.IR = item.IR;

                        pCCCVChg.CurrSection.ListSections.Add(newItem);
                    }
                }
            }
            // StartCap, EndCap and VoltDip form one entry in GetValidItemCount, but FindDifference
            // compares them one by one.
            pCCCVChg.VoltDip = VoltDip;
            pCCCVChg.StartCap = StartCap;
            pCCCVChg.EndCap = EndCap;
            pCCCVChg.voltInspect = voltInspect;
            pCCCVChg.CCDCPortDiffVolt = CCDCPortDiffVolt;
            return pCCCVChg;
        }
        /// <summary>
        /// 获取有效配置参数的条目数量
        /// </summary>
        /// <returns></returns>
        public int GetValidItemCount()
        {
            // A string setting counts when it is not null, empty or whitespace, so a flag stored
            // as "0" still counts. A nested section counts whenever its reference is set, whatever
            // it holds. The result ranges from 0 to 20. Example: prtCurrAbs "100", cycleIR "5",
            // DiffCurr "10" and a non-null voltWaveBias1 give 3, because cycleIR and DiffCurr
            // share one entry.
            int count = 0;
            if (!string.IsNullOrWhiteSpace(this.prtCurrAbs))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(this.prtCurrPercent))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(this.prtErrCountValue))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(this.prtErrRange))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(this.prtVoltRise))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(this.prtVoltL))
            {
                count++;
            }
            // The three wave-bias sections and the three voltage-descent sections add one each, so
            // this block contributes up to six entries.
            if (this.voltWaveBias1 != null)
            {
                count++;
            }
            if (this.voltWaveBias2 != null)
            {
                count++;
            }
            if (this.voltWaveBias3 != null)
            {
                count++;
            }
            if (this.dchgVoltDescend1 != null)
            {
                count++;
            }
            if (this.dchgVoltDescend2 != null)
            {
                count++;
            }
            if (this.dchgVoltDescend3 != null)
            {
                count++;
            }

            // PrtCurrSafe counts whenever it holds any text, including a value that FindDifference
            // would show as Unchecked.
            if (!string.IsNullOrWhiteSpace(PrtCurrSafe))
            {
                count++;
            }
            // Any one of the cycle internal-resistance fields, or a current table with at least
            // one item, adds a single entry, and filling several of them still adds only one. The
            // table test reads ListSections.Count, so ListSections must be set whenever
            // CurrSection is.
            if (!string.IsNullOrWhiteSpace(this.cycleIR) || !string.IsNullOrWhiteSpace(this.mainAuxDiffVolt) || !string.IsNullOrWhiteSpace(this.auxDiffVolt) || !string.IsNullOrWhiteSpace(DiffCurr) || !string.IsNullOrWhiteSpace(CycleIRDelay)
                    || (CurrSection != null && CurrSection.ListSections.Count > 0))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(voltJumpValue))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(T4Temp))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(P2Press))
            {
                count++;
            }
            
            // StartCap, EndCap and VoltDip together make one entry: any non-blank value among them
            // adds 1, and all three set still add only 1.
            if (!string.IsNullOrWhiteSpace(VoltDip) || !string.IsNullOrWhiteSpace(StartCap) || !string.IsNullOrWhiteSpace(EndCap))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(voltInspect))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(CCDCPortDiffVolt))
            {
                count++;
            }
            // VoltRiseErrCount, fristDelayEnable, delayStep, delayMainAux and VoltJumpDiff are not
            // examined here, so an instance with only those filled returns 0.
            return count;
        }

        /// <summary>
        /// Compares this instance (old) with cCDChgNew (new) field by field and appends one entry
        /// to listChangeInfoPrt for each difference. Nothing is removed from the list, so new
        /// entries follow the order of the checks below. String fields use C# string equality,
        /// which is ordinal. As a result, "10" and "10.0" count as different, and a null and an
        /// empty string also differ even though both display as Air. cCDChgNew must not be null.
        /// </summary>
        public void FindDifference(TelletiaPrtCCDChg cCDChgNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // A blank value displays as Resource.Air. Any other value goes through
            // SystemUnit.ToDisplayValue for the mA unit and gets an "mA" suffix. Most string
            // fields below use the same pattern with their own unit.
            if (this.prtCurrAbs != cCDChgNew.prtCurrAbs)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.prtCurrAbs, string.IsNullOrWhiteSpace(this.prtCurrAbs) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCurrAbs, Unit.UnitIndex.mA).ToString() + "mA", string.IsNullOrWhiteSpace(cCDChgNew.prtCurrAbs) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.prtCurrAbs, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            // StepChangeInfo.GetPrtPercent formats both sides of the percentage, in place of the
            // inline blank check.
            if (this.prtCurrPercent != cCDChgNew.prtCurrPercent)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.prtCurrPercent, StepChangeInfo.GetPrtPercent(this.prtCurrPercent), StepChangeInfo.GetPrtPercent(cCDChgNew.prtCurrPercent)));
            }
            // The error count appears as its raw text with no unit conversion, while the error
            // range that follows is converted for the s unit.
            if (this.prtErrCountValue != cCDChgNew.prtErrCountValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.ErrCountValue, string.IsNullOrWhiteSpace(this.prtErrCountValue) ? Resource.Resource.Air : this.prtErrCountValue, string.IsNullOrWhiteSpace(cCDChgNew.prtErrCountValue) ? Resource.Resource.Air : cCDChgNew.prtErrCountValue));
            }
            if (this.prtErrRange != cCDChgNew.prtErrRange)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.ErrRange, string.IsNullOrWhiteSpace(this.prtErrRange) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtErrRange, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(cCDChgNew.prtErrRange) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.prtErrRange, Unit.UnitIndex.s).ToString() + "s"));
            }
            // Voltage-descent sections are compared through the text that
            // TelletiaVoltSectionPrt.GetChgVoltRiseSpeed returns for them, and the field passed in
            // may be null. A change that leaves that text the same is therefore not reported.
            // Sub-steps 1 to 3 map to PrtType.dchgVoltDescend1 to dchgVoltDescend3.
            if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend1) != TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend1))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.dchgVoltDescend1, TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend1), TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend1)));
            }
            if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend2) != TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend2))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.dchgVoltDescend2, TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend2), TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend2)));
            }
            if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend3) != TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend3))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.dchgVoltDescend3, TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.dchgVoltDescend3), TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCDChgNew.dchgVoltDescend3)));
            }
            // A wave-bias row is reported when either the sub-step's bias text or its drop error
            // count differs. Sub-step 1 reads index 0 of VoltRiseErrCount. Both parts are shown
            // joined by one space, so bias text B with count 2 on the old side and 3 on the new
            // side appears as "B 2" against "B 3".
            if (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias1) != TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias1) || ErrorCount.GetDropErrCount(VoltRiseErrCount, 0) != ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 0))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.voltWaveriseBias1, TelletiaWaveSectionPrt.GetVoltWaveBias(voltWaveBias1) + " " + ErrorCount.GetDropErrCount(VoltRiseErrCount, 0).ToString(), TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias1) + " " + ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 0).ToString()));
            }
            // Sub-step 2 follows the same rule with error-count index 1.
            if (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias2) != TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias2) || ErrorCount.GetDropErrCount(VoltRiseErrCount, 1) != ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 1))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.voltWaveriseBias2, TelletiaWaveSectionPrt.GetVoltWaveBias(voltWaveBias2) + " " + ErrorCount.GetDropErrCount(VoltRiseErrCount, 1).ToString(), TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias2) + " " + ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 1).ToString()));
            }
            // Sub-step 3 follows the same rule with error-count index 2.
            if (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias3) != TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias3) || ErrorCount.GetDropErrCount(VoltRiseErrCount, 2) != ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 2))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.voltWaveriseBias3, TelletiaWaveSectionPrt.GetVoltWaveBias(voltWaveBias3) + " " + ErrorCount.GetDropErrCount(VoltRiseErrCount, 2).ToString(), TelletiaWaveSectionPrt.GetVoltWaveBias(cCDChgNew.voltWaveBias3) + " " + ErrorCount.GetDropErrCount(cCDChgNew.VoltRiseErrCount, 2).ToString()));
            }
            // The voltage rise limit and the low-voltage limit are both converted for the mV unit.
            if (this.prtVoltRise != cCDChgNew.prtVoltRise)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.prtVoltRise, string.IsNullOrWhiteSpace(this.prtVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltRise, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.prtVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.prtVoltRise, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.prtVoltL != cCDChgNew.prtVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.prtVoltL, string.IsNullOrWhiteSpace(this.prtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltL, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.prtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.prtVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // Temperature uses the oC unit and suffix, and pressure below uses kPa.
            if (this.T4Temp != cCDChgNew.T4Temp)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.T4Temp, string.IsNullOrWhiteSpace(this.T4Temp) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.T4Temp, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(cCDChgNew.T4Temp) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.T4Temp, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            if (this.P2Press != cCDChgNew.P2Press)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.P2Press, string.IsNullOrWhiteSpace(this.P2Press) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(cCDChgNew.P2Press) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }

            // Exactly "1" shows as Check, and every other value, blank included, shows as
            // Unchecked. Because the test runs on the raw strings, "" against "0" is still
            // reported, with Unchecked on both sides.
            if (this.PrtCurrSafe != cCDChgNew.PrtCurrSafe)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.PrtCurrSafe, this.PrtCurrSafe == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, cCDChgNew.PrtCurrSafe == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
            // The first-section entry delay flag uses the same Check/Unchecked display, while its
            // delay time and the main/aux delay below are shown in ms.
            if (this.fristDelayEnable != cCDChgNew.fristDelayEnable)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.fristStepEnable, this.fristDelayEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, cCDChgNew.fristDelayEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
            if (this.delayStep != cCDChgNew.delayStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.delayStep, string.IsNullOrWhiteSpace(this.delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayStep, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(cCDChgNew.delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.delayStep, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            if (this.delayMainAux != cCDChgNew.delayMainAux)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.delayMainAux, string.IsNullOrWhiteSpace(this.delayMainAux) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(cCDChgNew.delayMainAux) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // FindDifference reports the cycle internal-resistance fields separately, although
            // GetValidItemCount merges them into one entry. Voltages are in mV, DiffCurr in mA,
            // cycleIR in mΩ and CycleIRDelay in ms. This method does not compare the current table
            // or VoltJumpDiff.
            if (this.auxDiffVolt != cCDChgNew.auxDiffVolt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.auxDiffVolt, string.IsNullOrWhiteSpace(this.auxDiffVolt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.auxDiffVolt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.mainAuxDiffVolt != cCDChgNew.mainAuxDiffVolt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.mainAuxDiffVolt, string.IsNullOrWhiteSpace(this.mainAuxDiffVolt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.mainAuxDiffVolt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.DiffCurr != cCDChgNew.DiffCurr)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.diffCurr, string.IsNullOrWhiteSpace(this.DiffCurr) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.DiffCurr, Unit.UnitIndex.mA).ToString() + "mA", string.IsNullOrWhiteSpace(cCDChgNew.DiffCurr) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.DiffCurr, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            if (this.cycleIR != cCDChgNew.cycleIR)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.cycleIR, string.IsNullOrWhiteSpace(this.cycleIR) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ", string.IsNullOrWhiteSpace(cCDChgNew.cycleIR) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ"));
            }
            if (this.CycleIRDelay != cCDChgNew.CycleIRDelay)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.CycleIRDelay, string.IsNullOrWhiteSpace(this.CycleIRDelay) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(cCDChgNew.CycleIRDelay) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            if (this.voltJumpValue != cCDChgNew.voltJumpValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.voltJumpValue, string.IsNullOrWhiteSpace(this.voltJumpValue) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.voltJumpValue, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.voltJumpValue) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.voltJumpValue, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // StartCap and EndCap are capacities shown in mAh and tagged VoltRiseStartCap and
            // VoltRiseEndCap.
            if (this.StartCap != cCDChgNew.StartCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.VoltRiseStartCap, string.IsNullOrWhiteSpace(this.StartCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.StartCap, Unit.UnitIndex.mAh).ToString() + "mAh", string.IsNullOrWhiteSpace(cCDChgNew.StartCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.StartCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            if (this.EndCap != cCDChgNew.EndCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.VoltRiseEndCap, string.IsNullOrWhiteSpace(this.EndCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.EndCap, Unit.UnitIndex.mAh).ToString() + "mAh", string.IsNullOrWhiteSpace(cCDChgNew.EndCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.EndCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // VoltDip is tagged PrtType.VoltRiseVolt and shown converted for the mV unit.
            if (this.VoltDip != cCDChgNew.VoltDip)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.VoltRiseVolt, string.IsNullOrWhiteSpace(this.VoltDip) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.VoltDip, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.VoltDip) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.VoltDip, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.voltInspect != cCDChgNew.voltInspect)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.voltInspect, string.IsNullOrWhiteSpace(this.voltInspect) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.voltInspect, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.voltInspect) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.voltInspect, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // The port voltage difference is the last check, shown in mV. The method returns
            // nothing; its only output is the entries added to the caller's list.
            if (this.CCDCPortDiffVolt != cCDChgNew.CCDCPortDiffVolt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_dchg, StepChangeInfo.PrtType.CCDCPortDiffVolt, string.IsNullOrWhiteSpace(this.CCDCPortDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CCDCPortDiffVolt, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(cCDChgNew.CCDCPortDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCDChgNew.CCDCPortDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }

        }
    }
}
