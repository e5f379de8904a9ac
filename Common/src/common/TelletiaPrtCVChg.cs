/*
 * Holds the protection settings of a constant-voltage charge step. Most are strings, where blank
 * means not set; the rest are a current-section list, three wave-bias sections, an error-count
 * object and an internal-resistance section table. Clone builds a new instance, copying strings
 * and cloning nested objects that are non-null. GetValidItemCount counts configured items and
 * merges some related fields into single items. FindDifference treats this instance as the old
 * value and another instance as the new one. For each item that differs, it appends one change
 * record to the caller's list, with each value converted for display and given its unit suffix, or
 * shown as an empty marker when blank.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 恒压充电参数。
    /// </summary>
    [System.SerializableAttribute()]
    public class TelletiaPrtCVChg
    {
        // 绝对值
        /// <summary>
        /// 终止电压。
        /// </summary>
        public string prtVoltAbs = string.Empty;
        // 百分比
        /// <summary>
        /// 终止电压。
        /// </summary>
        public string prtVoltPercent = string.Empty;
        //电流段
        private List<TelletiaCurrSectionPrt> _listCurrRiseSpeed = new List<TelletiaCurrSectionPrt>();
        /// <summary>
        /// 终止电流。
        /// </summary>
        public string prtCurrRise = string.Empty;
        // 终止电流百分比
        /// <summary>
        /// 终止电流。
        /// </summary>
        public string prtCurrRisePer = string.Empty;
        //环境保护条件
        /// <summary>
        /// 环境保护条件。
        /// </summary>
        public TelletiaWaveSectionPrt currWaveBias1;
        //环境保护条件

        public TelletiaWaveSectionPrt currWaveBias2;
        //环境保护条件

        public TelletiaWaveSectionPrt currWaveBias3;
        //T4温度保护
        public string T4Temp = string.Empty;


        //P2压力安全保护
        public string P2Press = string.Empty;
        /// <summary>
        /// Read by index 0, 1 and 2 through ErrorCount.GetDropErrCount. FindDifference pairs index
        /// k with wave-bias section k+1, so a change in either half of a pair is reported under
        /// that wave-bias item.
        /// </summary>
        public ErrorCount CurrRiseErrCount;
        //终止电流安全保护
        public string PrtCurrSafe = string.Empty;

        /// <summary>
        /// Compared against "1" when displayed: "1" shows as checked, and any other value, empty
        /// included, shows as unchecked.
        /// </summary>
        public string fristDelayEnable = "";//是否启用首段延时

        /// <summary>
        /// Shown in ms through SystemUnit.ToDisplayValue when differences are listed; blank shows
        /// as the Air resource text.
        /// </summary>
        public string delayStep = string.Empty;//恒流恒压延时步骤

        /// <summary>
        /// Also shown in ms in change records, with blank shown as the Air resource text.
        /// </summary>
        public string delayMainAux = string.Empty;//特殊工步时间

        //恒压内阻测试

        public string cycleIR = string.Empty;//恒压内阻

        /// <summary>
        /// Shown in mV in change records. Together with mainAuxDiffVolt, DiffCurr, cycleIR,
        /// CycleIRDelay and CurrSection it forms a single item in GetValidItemCount.
        /// </summary>
        public string auxDiffVolt = string.Empty;//主辅回路压差

        /// <summary>
        /// Shown in mV in change records; it belongs to the internal-resistance group that
        /// GetValidItemCount counts once.
        /// </summary>
        public string mainAuxDiffVolt = string.Empty;//辅主回路压差

        /// <summary>
        /// Shown in mA in change records; it is part of the same internal-resistance group.
        /// </summary>
        public string DiffCurr = string.Empty;//压采回路电流差

        /// <summary>
        /// Capacity shown in mAh. With CurrJumpEndCap and CurrJump it is counted as one item when
        /// any of the three is non-blank.
        /// </summary>
        public string CurrJumpStartCap { get; set; } = string.Empty;

        /// <summary>
        /// Shown in mAh in change records; it is part of the current-jump group.
        /// </summary>
        public string CurrJumpEndCap { get; set; } = string.Empty;

        /// <summary>
        /// Shown in mA in change records; it is part of the current-jump group.
        /// </summary>
        public string CurrJump { get; set; } = string.Empty;

        /// <summary>
        /// Null by default. When set, Clone rebuilds its ListSections row by row, and
        /// GetValidItemCount counts it only if the list has at least one row.
        /// </summary>
        public CycleIRCurrSection CurrSection;

        /// <summary>
        /// 额外的内阻延时时间
        /// </summary>
        public string CycleIRDelay { get; set; } = string.Empty;

        /// <summary>
        /// Returns and replaces the same list that Clone and GetValidItemCount read through the
        /// backing field. Assigning null would make both throw when they enumerate or count it, so
        /// assign only a list.
        /// </summary>
        public List<TelletiaCurrSectionPrt> ListCurrRiseSpeed
        {
            get { return _listCurrRiseSpeed; }
            set { _listCurrRiseSpeed = value; }
        }

        /// <summary>
        /// 从深复制剥离出来的方法只复制基本类型的属性。
        /// </summary>
        /// <returns>初始化了基本类的AtlPrtCVChg类实例。</returns>
        public TelletiaPrtCVChg Clone()
        {
            // The new instance starts with its own empty list from the field initializer and with
            // null nested references, so the steps below fill it in.
            TelletiaPrtCVChg cVChgNew = new TelletiaPrtCVChg();

            //string类型(Clone出来的)
            cVChgNew.prtVoltAbs = this.prtVoltAbs;
            // Strings are immutable, so sharing the reference gives the copy a value that later
            // edits to the source cannot change.
            cVChgNew.prtVoltPercent = this.prtVoltPercent;
            //引用类型 如果存在
            if (this.currWaveBias1 != null)
                cVChgNew.currWaveBias1 = this.currWaveBias1.Clone();
            else
                cVChgNew.currWaveBias1 = null;
            // Each wave-bias section is copied through its own Clone; a null section stays null in
            // the copy.
            if (this.currWaveBias2 != null)
                cVChgNew.currWaveBias2 = this.currWaveBias2.Clone();
            else
                cVChgNew.currWaveBias2 = null;
            if (this.currWaveBias3 != null)
                cVChgNew.currWaveBias3 = this.currWaveBias3.Clone();
            else
                cVChgNew.currWaveBias3 = null;
            //引用类型 如果存在
            if (this.CurrRiseErrCount != null)
                cVChgNew.CurrRiseErrCount = this.CurrRiseErrCount.Clone();
            else
                cVChgNew.CurrRiseErrCount = null;

            //string类型(Clone出来的)
            cVChgNew.prtCurrRise = this.prtCurrRise;
            cVChgNew.prtCurrRisePer = this.prtCurrRisePer;

            //环境保护 
            cVChgNew.T4Temp = this.T4Temp;
            //气压保护
            cVChgNew.P2Press = this.P2Press;

            // Items are cloned one by one into the new instance's own list. The copy keeps the
            // order and count but does not reuse the source's item objects.
            foreach (var cs in _listCurrRiseSpeed)
            {
                cVChgNew.ListCurrRiseSpeed.Add(cs.Clone());
            }

            //string类型(Clone出来的)
            cVChgNew.PrtCurrSafe = this.PrtCurrSafe;
            cVChgNew.cycleIR = this.cycleIR;
            cVChgNew.mainAuxDiffVolt = this.mainAuxDiffVolt;
            cVChgNew.DiffCurr = this.DiffCurr;
            cVChgNew.CycleIRDelay = this.CycleIRDelay;
            cVChgNew.auxDiffVolt = this.auxDiffVolt;
            // A section table is built only when the source has one; otherwise the copy's
            // CurrSection keeps its default null.
            if (this.CurrSection != null)
            {
                cVChgNew.CurrSection = new CycleIRCurrSection();
                foreach (var temp in this.CurrSection.ListSections)
                {
                    // Each row is recreated with its CurrH, CurrL and IR copied, so editing the
                    // copy's rows leaves the source rows unchanged.
                    CycleIRCurrSectionItem tempclone = new CycleIRCurrSectionItem();
                    tempclone.CurrH = temp.CurrH;
                    tempclone.CurrL = temp.CurrL;
                    tempclone.IR = temp.IR;
                    cVChgNew.CurrSection.ListSections.Add(tempclone);
                }
            }
            cVChgNew.CurrJumpStartCap = this.CurrJumpStartCap;
            cVChgNew.CurrJumpEndCap = this.CurrJumpEndCap;
            cVChgNew.CurrJump = this.CurrJump;

            cVChgNew.fristDelayEnable = this.fristDelayEnable;
            cVChgNew.delayStep = this.delayStep;
            cVChgNew.delayMainAux = this.delayMainAux;
            return cVChgNew;
        }

        /// <summary>
        /// Counts configured protection items. Each non-blank string and each non-null wave section
        /// adds one, each current-section entry adds one, and the internal-resistance and
        /// current-jump groups add one apiece if any member is set. Example: prtVoltAbs "4200", two
        /// list entries, and cycleIR plus DiffCurr set gives 1 + 2 + 1 = 4.
        /// </summary>
        public int GetValidItemCount()
        {
            int i = 0;
            if (!string.IsNullOrWhiteSpace(prtVoltAbs))
                i++;
            if (!string.IsNullOrWhiteSpace(prtVoltPercent))
                i++;
            if (!string.IsNullOrWhiteSpace(prtCurrRise))
                i++;
            if (!string.IsNullOrWhiteSpace(prtCurrRisePer))
                i++;
            if (currWaveBias1 != null)
                i++;
            if (currWaveBias2 != null)
                i++;
            if (currWaveBias3 != null)
                i++;

            // Every entry counts whatever its contents, so an empty list adds zero.
            i += _listCurrRiseSpeed.Count;

            if (!string.IsNullOrWhiteSpace(PrtCurrSafe))
                i++;
            // Six settings collapse into one item: setting cycleIR alone or setting all six adds
            // exactly one.
            if (!string.IsNullOrWhiteSpace(cycleIR) || !string.IsNullOrWhiteSpace(mainAuxDiffVolt) || !string.IsNullOrWhiteSpace(auxDiffVolt) || !string.IsNullOrWhiteSpace(DiffCurr) ||
                !string.IsNullOrWhiteSpace(CycleIRDelay) || (CurrSection != null && CurrSection.ListSections.Count > 0))
                i++;
            if (!string.IsNullOrWhiteSpace(T4Temp))
                i++;
            if (!string.IsNullOrWhiteSpace(P2Press))
                i++;
            if (!string.IsNullOrWhiteSpace(CurrJumpStartCap) || !string.IsNullOrWhiteSpace(CurrJumpEndCap) || !string.IsNullOrWhiteSpace(CurrJump))
                i++;
            return i;
        }

        /// <summary>
        /// Compares this instance, as the old value, with cVChgNew, as the new one, and appends one
        /// record per differing item to listChangeInfoPrt; existing entries are kept, and cVChgNew
        /// must not be null. Strings are compared by value, so "4200" and "4200.0" count as a
        /// change.
        /// </summary>
        public void FindDifference(TelletiaPrtCVChg cVChgNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            //恒压充电参数
            if (prtVoltAbs != cVChgNew.prtVoltAbs)
            {
                // A blank side displays as the Air resource text. Otherwise ToDisplayValue
                // converts the stored string for the mV unit, and "mV" is appended.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.prtVoltAbs
                    , string.IsNullOrWhiteSpace(prtVoltAbs) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(prtVoltAbs, Unit.UnitIndex.mV).ToString() + "mV"
                    , string.IsNullOrWhiteSpace(cVChgNew.prtVoltAbs) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.prtVoltAbs, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (prtVoltPercent != cVChgNew.prtVoltPercent)
            {
                // Both sides are formatted by StepChangeInfo.GetPrtPercent instead of the unit
                // conversion used for the absolute voltage.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.prtVoltPercent
                    , StepChangeInfo.GetPrtPercent(prtVoltPercent)
                    , StepChangeInfo.GetPrtPercent(cVChgNew.prtVoltPercent)));
            }
            // Wave bias 1 and error count index 0 are reported together as one record. Its text is
            // the bias text, a space and the count, so a change in either half puts the full pair
            // on both sides.
            if (TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias1) != TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias1)
                || ErrorCount.GetDropErrCount(CurrRiseErrCount, 0) != ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 0))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.currWaveBias1
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias1) + " " + ErrorCount.GetDropErrCount(CurrRiseErrCount, 0).ToString()
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias1) + " " + ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 0).ToString()));
            }
            // Same pairing for section 2, using error count index 1.
            if (TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias2) != TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias2)
                || ErrorCount.GetDropErrCount(CurrRiseErrCount, 1) != ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 1))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.currWaveBias2
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias2) + " " + ErrorCount.GetDropErrCount(CurrRiseErrCount, 1).ToString()
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias2) + " " + ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 1).ToString()));
            }
            // Same pairing for section 3, using error count index 2.
            if (TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias3) != TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias3)
                || ErrorCount.GetDropErrCount(CurrRiseErrCount, 2) != ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 2))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.currWaveBias3
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(currWaveBias3) + " " + ErrorCount.GetDropErrCount(CurrRiseErrCount, 2).ToString()
                    , TelletiaWaveSectionPrt.GetCurrWaveBias(cVChgNew.currWaveBias3) + " " + ErrorCount.GetDropErrCount(cVChgNew.CurrRiseErrCount, 2).ToString()));
            }

            //恒压充电末电流递减速率
            string strOldTemp = "";
            string strNewTemp = "";
            // Only the first three positions are checked, and only where both lists have that
            // index, so an entry present in one list only adds nothing. Example: old [A, B] and
            // new [A, C, D]: j=0 is equal, j=1 adds "2 B;" and "2 C;", and j=2 is skipped.
            for (int j = 0; j < 3; j++)
            {
                if ((ListCurrRiseSpeed.Count > j) && (cVChgNew.ListCurrRiseSpeed.Count > j))
                {
                    // Entries are compared by their ToString text, not by reference.
                    if (ListCurrRiseSpeed[j].ToString() != cVChgNew.ListCurrRiseSpeed[j].ToString())
                    {
                        // Each differing entry is prefixed with its 1-based position and ends with
                        // a semicolon, so several differences build up into one string per side.
                        strOldTemp += string.Format("{0} {1};", j + 1, ListCurrRiseSpeed[j].ToString());
                        strNewTemp += string.Format("{0} {1};", j + 1, cVChgNew.ListCurrRiseSpeed[j].ToString());
                    }
                }
            }
            // Old and new strings grow together, so checking the old side alone tells whether any
            // entry differed. A single record then covers all differences.
            if (!string.IsNullOrWhiteSpace(strOldTemp))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.ListCurrRiseSpeed
                    , strOldTemp
                    , strNewTemp));
            }
            // Shown in mA, with blank sides shown as the Air resource text.
            if (prtCurrRise != cVChgNew.prtCurrRise)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.prtCurrRise
                    , string.IsNullOrWhiteSpace(prtCurrRise) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(prtCurrRise, Unit.UnitIndex.mA).ToString() + "mA"
                    , string.IsNullOrWhiteSpace(cVChgNew.prtCurrRise) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.prtCurrRise, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            // Converted with the humidity unit index and shown with a percent sign.
            if (prtCurrRisePer != cVChgNew.prtCurrRisePer)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                     , StepChangeInfo.PrtType.prtCurrRisePer
                     , string.IsNullOrWhiteSpace(prtCurrRisePer) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(prtCurrRisePer, Unit.UnitIndex.humidity).ToString() + "%"
                     , string.IsNullOrWhiteSpace(cVChgNew.prtCurrRisePer) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.prtCurrRisePer, Unit.UnitIndex.humidity).ToString() + "%"));
            }
            // Converted with the oC unit index, and "oC" is appended.
            if (T4Temp != cVChgNew.T4Temp)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                     , StepChangeInfo.PrtType.T4Temp
                     , string.IsNullOrWhiteSpace(T4Temp) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(T4Temp, Unit.UnitIndex.oC).ToString() + "oC"
                     , string.IsNullOrWhiteSpace(cVChgNew.T4Temp) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.T4Temp, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            // Converted with the kPa unit index, and "kPa" is appended.
            if (P2Press != cVChgNew.P2Press)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                 , StepChangeInfo.PrtType.P2Press
                 , string.IsNullOrWhiteSpace(P2Press) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(P2Press, Unit.UnitIndex.kPa).ToString() + "kPa"
                 , string.IsNullOrWhiteSpace(cVChgNew.P2Press) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // Any value other than "1", empty included, displays as Unchecked. A change between
            // two such values, such as "" to "0", still adds a record with the same text on both
            // sides.
            if (PrtCurrSafe != cVChgNew.PrtCurrSafe)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.PrtCurrSafe
                    , PrtCurrSafe == "1" ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked
                    , cVChgNew.PrtCurrSafe == "1" ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked));
            }

            //是否首段延时
            if (fristDelayEnable != cVChgNew.fristDelayEnable)
            {
                // Recorded under the fristStepEnable type, with the same rule that "1" means
                // checked as PrtCurrSafe.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.fristStepEnable
                    , fristDelayEnable == "1" ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked
                    , cVChgNew.fristDelayEnable == "1" ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked));
            }
            //恒流恒压延时步骤
            if (delayStep != cVChgNew.delayStep)
            {
                // Delay values are converted with the ms unit index on both sides.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.delayStep
                    , string.IsNullOrWhiteSpace(delayStep) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(delayStep, Unit.UnitIndex.ms).ToString() + "ms"
                    , string.IsNullOrWhiteSpace(cVChgNew.delayStep) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.delayStep, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            //特殊工步时间
            if (delayMainAux != cVChgNew.delayMainAux)
            {
                // Converted with the ms unit index, like delayStep.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.delayMainAux
                    , string.IsNullOrWhiteSpace(delayMainAux) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(delayMainAux, Unit.UnitIndex.ms).ToString() + "ms"
                    , string.IsNullOrWhiteSpace(cVChgNew.delayMainAux) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms"));
            }

            //恒压内阻
            if (auxDiffVolt != cVChgNew.auxDiffVolt)
            {
                // Internal-resistance group settings follow; each one is compared and reported
                // separately here, although GetValidItemCount counts the group as one item.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.auxDiffVolt
                    , string.IsNullOrWhiteSpace(auxDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"
                    , string.IsNullOrWhiteSpace(cVChgNew.auxDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            //恒压内阻
            if (mainAuxDiffVolt != cVChgNew.mainAuxDiffVolt)
            {
                // Shown in mV, like auxDiffVolt.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.mainAuxDiffVolt
                    , string.IsNullOrWhiteSpace(mainAuxDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"
                    , string.IsNullOrWhiteSpace(cVChgNew.mainAuxDiffVolt) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            //恒压内阻
            if (DiffCurr != cVChgNew.DiffCurr)
            {
                // Recorded under the diffCurr type and shown in mA.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.diffCurr
                    , string.IsNullOrWhiteSpace(DiffCurr) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(DiffCurr, Unit.UnitIndex.mA).ToString() + "mA"
                    , string.IsNullOrWhiteSpace(cVChgNew.DiffCurr) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.DiffCurr, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            //恒压内阻 
            if (cycleIR != cVChgNew.cycleIR)
            {
                // Converted with the mOhm unit index and shown with an "mΩ" suffix.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.cycleIR
                    , string.IsNullOrWhiteSpace(cycleIR) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ"
                    , string.IsNullOrWhiteSpace(cVChgNew.cycleIR) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ"));
            }

            // Shown in ms, like the other delay values.
            if (CycleIRDelay != cVChgNew.CycleIRDelay)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.CycleIRDelay
                    , string.IsNullOrWhiteSpace(CycleIRDelay) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms"
                    , string.IsNullOrWhiteSpace(cVChgNew.CycleIRDelay) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms"));
            }


            // Current-jump settings are reported one record per field; the two capacities are
            // converted with the mAh unit index.
            if (CurrJumpStartCap != cVChgNew.CurrJumpStartCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.CurrJumpStartCap
                    , string.IsNullOrWhiteSpace(CurrJumpStartCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(CurrJumpStartCap, Unit.UnitIndex.mAh).ToString() + "mAh"
                    , string.IsNullOrWhiteSpace(cVChgNew.CurrJumpStartCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.CurrJumpStartCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            if (CurrJumpEndCap != cVChgNew.CurrJumpEndCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.CurrJumpEndCap
                    , string.IsNullOrWhiteSpace(CurrJumpEndCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(CurrJumpEndCap, Unit.UnitIndex.mAh).ToString() + "mAh"
                    , string.IsNullOrWhiteSpace(cVChgNew.CurrJumpEndCap) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.CurrJumpEndCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // The jump current itself is shown in mA.
            if (CurrJump != cVChgNew.CurrJump)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cv_chg
                    , StepChangeInfo.PrtType.CurrJump
                    , string.IsNullOrWhiteSpace(CurrJump) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(CurrJump, Unit.UnitIndex.mA).ToString() + "mA"
                    , string.IsNullOrWhiteSpace(cVChgNew.CurrJump) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cVChgNew.CurrJump, Unit.UnitIndex.mA).ToString() + "mA"));
            }
        }
    }
}
