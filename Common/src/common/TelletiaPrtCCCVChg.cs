/*
 * Holds the settings for one charge step of type cccv_chg and reports how two versions of those
 * settings differ. Most scalar settings are strings, and an empty or whitespace string means the
 * setting is off. Some settings are nested section or counter objects, where null means off. Clone
 * copies every setting into a new instance. GetValidItemCount counts how many setting groups are
 * switched on. FindDifference compares this instance with another one and appends before/after
 * records to a caller's list, with values formatted for display. GetListChgVoltRiseSpeed turns the
 * section list into one string for those records.
 */
using System.Collections.Generic;
using System.Globalization;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// Every string setting follows one rule. A null, empty or whitespace value means the setting
    /// is off: GetValidItemCount skips it, and FindDifference shows it as Resource.Air instead of a
    /// number with a unit. The Serializable attribute lets the whole object, with its nested
    /// section and counter objects, go through .NET serialization.
    /// </summary>
    [System.Serializable]
    public class TelletiaPrtCCCVChg
    {
        /// <summary>
        /// Absolute voltage limit. FindDifference passes it to SystemUnit.ToDisplayValue with unit
        /// index mV and appends "mV". GetValidItemCount counts it by itself when it is not blank.
        /// </summary>
        public string prtVoltAbs = string.Empty;


        /// <summary>
        /// Percentage voltage limit. Unlike the absolute value, it is formatted by
        /// StepChangeInfo.GetPrtPercent and not by SystemUnit.
        /// </summary>
        public string prtVoltPercent = string.Empty;
        
        /// <summary>
        /// First of three current wave-bias sections. FindDifference pairs it with slot 0 of
        /// CurrRiseErrCount and reports one change if either the bias text or that count differs.
        /// It may be null, and Clone keeps it null.
        /// </summary>
        public TelletiaWaveSectionPrt currWaveBias1;

        /// <summary>
        /// Second current wave-bias section, paired with slot 1 of CurrRiseErrCount in
        /// FindDifference.
        /// </summary>
        public TelletiaWaveSectionPrt currWaveBias2;

        /// <summary>
        /// Third current wave-bias section, paired with slot 2 of CurrRiseErrCount in
        /// FindDifference.
        /// </summary>
        public TelletiaWaveSectionPrt currWaveBias3;

        /// <summary>
        /// Counter shared by the three current wave-bias sections. FindDifference reads slots 0, 1
        /// and 2 through ErrorCount.GetDropErrCount and prints each one after its section's bias
        /// text, with a space between. GetValidItemCount does not count it by itself.
        /// </summary>
        public ErrorCount CurrRiseErrCount;

        /// <summary>
        /// Current rise limit, shown with unit index mA and an "mA" suffix. It is counted by itself
        /// when not blank.
        /// </summary>
        public string prtCurrRise = string.Empty;

        /// <summary>
        /// Temperature setting, shown with unit index oC and an "oC" suffix. It is counted by
        /// itself when not blank.
        /// </summary>
        public string T4Temp = string.Empty;

        /// <summary>
        /// Pressure setting, shown with unit index kPa and a "kPa" suffix. It is counted by itself
        /// when not blank.
        /// </summary>
        public string P2Press = string.Empty;

        /// <summary>
        /// Step time, shown in FindDifference with unit index s and an "s" suffix.
        /// </summary>
        public string chg_time = string.Empty;

        /// <summary>
        /// Upper and lower voltage bounds. Each one is compared, shown in mV and counted
        /// separately, so changing both gives two change records.
        /// </summary>
        public string prtTelletiaVoltH = string.Empty;
        public string prtTelletiaVoltL = string.Empty;

        /// <summary>
        /// Absolute and percentage current limits, handled like the voltage pair: the absolute
        /// value goes through SystemUnit with mA, and the percentage through GetPrtPercent.
        /// </summary>
        public string prtCurrAbs = string.Empty;
        public string prtCurrPercent = string.Empty;

        /// <summary>
        /// 充电上升速度 各个segment依次排列
        /// </summary>
        public TelletiaVoltSectionPrt chgVoltRiseSpeed1;
        /// <summary>
        /// 充电上升速度 各个segment依次排列
        /// </summary>
        public TelletiaVoltSectionPrt chgVoltRiseSpeed2;
        /// <summary>
        /// 充电上升速度 各个segment依次排列
        /// </summary>
        public TelletiaVoltSectionPrt chgVoltRiseSpeed3;
        /// <summary>
        /// 充电上升速度 各个segment依次排列
        /// </summary>
        public List<SectionPrt> ListVoltRiseSpeed { get; set; } = new List<SectionPrt>();

        /// <summary>
        /// First of three voltage wave-bias sections. FindDifference reads it through
        /// GetVoltWaveBias, not GetCurrWaveBias, and pairs it with slot 0 of VoltDropErrCount.
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias1;

        /// <summary>
        /// Second voltage wave-bias section, paired with slot 1 of VoltDropErrCount.
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias2;

        /// <summary>
        /// Third voltage wave-bias section, paired with slot 2 of VoltDropErrCount.
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias3;

        /// <summary>
        /// Counter shared by the three voltage wave-bias sections. Its slots 0 to 2 are read
        /// through ErrorCount.GetDropErrCount, and it is compared only as part of those sections'
        /// records.
        /// </summary>
        public ErrorCount VoltDropErrCount;

        /// <summary>
        /// Voltage drop limit, shown in mV and counted by itself when not blank.
        /// </summary>
        public string prtVoltDrop = string.Empty;

        /// <summary>
        /// Voltage change value, shown in mV and counted by itself when not blank.
        /// </summary>
        public string VoltChange = string.Empty;
        /// <summary>
        /// 0:根据setting.ini的[Attribute]OpenNeedleBedWhenVoltChange的参数开夹具和翻转夹具
        /// 1: 电压跳档时才会根据setting.ini的[Attribute]OpenNeedleBedWhenVoltChange的参数开夹具和翻转夹具
        /// 2: 强制开夹具和翻转夹具
        /// </summary>
        public byte OpenNeedleBedWhenVoltChange;
        /// <summary>
        /// Flag stored as a string. FindDifference shows "1" as Check and every other value as
        /// Unchecked. GetValidItemCount counts any value that is not blank, so "0" also adds one to
        /// the count.
        /// </summary>
        public string PrtCurrSafe = string.Empty;

        /// <summary>
        /// "1" means enabled. This field is compared in FindDifference and copied in Clone.
        /// </summary>
        public string fristDelayEnable = "";

        /// <summary>
        /// Step delay, shown with unit index ms. GetValidItemCount does not count it.
        /// </summary>
        public string delayStep = string.Empty;

        /// <summary>
        /// Delay between the main and aux measurements, shown in ms. GetValidItemCount does not
        /// count it.
        /// </summary>
        public string delayMainAux = string.Empty;

        /// <summary>
        /// IR value, shown with unit index mOhm and an "mΩ" suffix. It belongs to the IR group,
        /// which adds at most one to GetValidItemCount.
        /// </summary>
        public string cycleIR = string.Empty;

        /// <summary>
        /// IR delay, shown in ms. It belongs to the same IR group as cycleIR for counting.
        /// </summary>
        public string CycleIRDelay { get; set; } = string.Empty;

        /// <summary>
        /// Aux voltage difference, shown in mV. It belongs to the IR group for counting.
        /// </summary>
        public string auxDiffVolt = string.Empty;

        /// <summary>
        /// Main/aux voltage difference, shown in mV. It belongs to the IR group for counting.
        /// </summary>
        public string mainAuxDiffVolt = string.Empty;

        /// <summary>
        /// Current difference, shown in mA with PrtType.diffCurr. It belongs to the IR group for
        /// counting.
        /// </summary>
        public string DiffCurr = string.Empty;

        /// <summary>
        /// CycleIRCurrSection列表，用于将IR测试分为多段，每段的IR测试条件不同，并且IR阀值可以不同
        /// </summary>
        public CycleIRCurrSection CurrSection;

        /// <summary>
        /// 状态小于设定电压时的电压设定时间
        /// </summary>
        public string SetVoltTime { get; set; } = string.Empty;

        /// <summary>
        /// 状态小于设定电压时的电压下限
        /// </summary>
        public string SetVoltVoltL { get; set; } = string.Empty;


        /// <summary>
        /// 状态大于或等于设定的电压时电压的持续时间 单位是毫秒
        /// </summary>
        public string MoreThanSetVoltTime { get; set; } = string.Empty;

        /// <summary>
        /// 电池电压升到设定的电压不低于该值电压维持一段时间 停止工步
        /// </summary>
        public string MoreThanSetVoltH { get; set; } = string.Empty;
        /// <summary>
        /// 充电过程中的测试状态中电池电压与起始电压差ΔV
        /// </summary>
        public string VoltDip { get; set; } = string.Empty;

        /// <summary>
        /// 开始保存充电曲线的容量
        /// </summary>
        public string StartCap { get; set; } = string.Empty;

        /// <summary>
        /// 结束保存充电曲线的容量
        /// </summary>
        public string EndCap { get; set; } = string.Empty;

        /// <summary>
        /// 开始探测电流跳变
        /// </summary>
        public string CurrJumpStartCap { get; set; } = string.Empty;

        /// <summary>
        /// 结束探测电流跳变
        /// </summary>
        public string CurrJumpEndCap { get; set; } = string.Empty;

        /// <summary>
        /// 电流跳变值 单位:mA 为0则不进行探测
        /// </summary>
        public string CurrJump { get; set; } = string.Empty;

        /// <summary>
        /// 第二温度检测的参数
        /// </summary>
        public SecondTempProtect SecondTempPrt;

        /// <summary>
        /// Copies every setting into a new instance. Strings are assigned directly, which is enough
        /// because .NET strings are immutable. Each nested object that is not null is replaced by
        /// the result of its own Clone, and nulls stay null. CurrSection and ListVoltRiseSpeed are
        /// rebuilt item by item instead.
        /// </summary>
        public TelletiaPrtCCCVChg Clone()
        {
            // A new instance starts with empty strings, an empty ListVoltRiseSpeed and null nested
            // objects. Fields that are skipped below keep those defaults.
            var retVal = new TelletiaPrtCCCVChg();

            retVal.prtVoltAbs = this.prtVoltAbs;
            retVal.prtVoltPercent = this.prtVoltPercent;

            // Each nested section is cloned only when it exists, because calling Clone on a null
            // field would throw NullReferenceException. The else branches keep the null in the
            // copy.
            if (currWaveBias1 != null)
            {
                retVal.currWaveBias1 = currWaveBias1.Clone();
            }
            else
            {
                retVal.currWaveBias1 = null;
            }
            if (currWaveBias2 != null)
            {
                retVal.currWaveBias2 = currWaveBias2.Clone();
            }
            else
            {
                retVal.currWaveBias2 = null;
            }
            if (currWaveBias3 != null)
            {
                retVal.currWaveBias3 = currWaveBias3.Clone();
            }
            else
            {
                retVal.currWaveBias3 = null;
            }
            // Cloning the counter keeps the per-slot counts that FindDifference later reads for
            // slots 0 to 2.
            if (CurrRiseErrCount != null)
            { retVal.CurrRiseErrCount = CurrRiseErrCount.Clone(); }
            else
            {
                retVal.CurrRiseErrCount = null;
            }
            retVal.prtCurrAbs = prtCurrAbs;
            retVal.T4Temp = T4Temp;
            retVal.P2Press = P2Press;
            retVal.chg_time = chg_time;
            retVal.prtTelletiaVoltH = this.prtTelletiaVoltH;
            retVal.prtTelletiaVoltL = this.prtTelletiaVoltL;
            retVal.prtCurrAbs = this.prtCurrAbs;
            retVal.prtCurrPercent = this.prtCurrPercent;
            // The three voltage rise speed sections follow the same null check and clone pattern.
            if (chgVoltRiseSpeed1 != null)
            {
                retVal.chgVoltRiseSpeed1 = chgVoltRiseSpeed1.Clone();
            }
            else
            {
                retVal.chgVoltRiseSpeed1 = null;
            }
            if (chgVoltRiseSpeed2 != null)
            {
                retVal.chgVoltRiseSpeed2 = chgVoltRiseSpeed2.Clone();
            }
            else
            {
                retVal.chgVoltRiseSpeed2 = null;
            }
            if (chgVoltRiseSpeed3 != null)
            {
                retVal.chgVoltRiseSpeed3 = chgVoltRiseSpeed3.Clone();
            }
            else
            {
                retVal.chgVoltRiseSpeed3 = null;
            }
            // The three voltage wave-bias sections, cloned the same way, so the pairing with
            // VoltDropErrCount still holds in the copy.
            if (voltWaveBias1 != null)
            {
                retVal.voltWaveBias1 = voltWaveBias1.Clone();
            }
            else
            {
                retVal.voltWaveBias1 = null;
            }
            if (voltWaveBias2 != null)
            {
                retVal.voltWaveBias2 = voltWaveBias2.Clone();
            }
            else
            {
                retVal.voltWaveBias2 = null;
            }
            if (voltWaveBias3 != null)
            {
                retVal.voltWaveBias3 = voltWaveBias3.Clone();
            }
            else
            {
                retVal.voltWaveBias3 = null;
            }
            // The voltage drop counter is cloned separately from the sections it goes with, so
            // each one is copied or left null on its own.
            if (VoltDropErrCount != null)
            {
                retVal.VoltDropErrCount = VoltDropErrCount.Clone();
            }
            else
            {
                retVal.VoltDropErrCount = null;
            }
            retVal.prtVoltDrop = prtVoltDrop;
            retVal.VoltChange = VoltChange;
            // A byte is copied by value, so the 0/1/2 mode carries over exactly.
            retVal.OpenNeedleBedWhenVoltChange = OpenNeedleBedWhenVoltChange;
            // The second temperature settings are cloned only when present, like the sections.
            if (SecondTempPrt != null)
            {
                retVal.SecondTempPrt = SecondTempPrt.Clone();
            }
            else
            {
                retVal.SecondTempPrt = null;
            }
            retVal.prtCurrRise = prtCurrRise;
            retVal.PrtCurrSafe = PrtCurrSafe;
            retVal.fristDelayEnable = fristDelayEnable;
            retVal.delayStep = delayStep;
            retVal.delayMainAux = delayMainAux;
            retVal.cycleIR = cycleIR;
            retVal.mainAuxDiffVolt = mainAuxDiffVolt;
            retVal.DiffCurr = DiffCurr;

            // CycleIRDelay is a property but is copied the same way as the string fields.
            retVal.CycleIRDelay = CycleIRDelay;

            // CurrSection is rebuilt instead of cloned. A new CycleIRCurrSection is created, and
            // each item's CurrH, CurrL and IR are copied into a new CycleIRCurrSectionItem in the
            // same order. Changing the copy's items therefore does not change the source's items.
            // If the source has no CurrSection, the copy's stays null.
            if (CurrSection != null)
            {
                retVal.CurrSection = new CycleIRCurrSection();

                foreach (CycleIRCurrSectionItem item in CurrSection.ListSections)
                {
                    CycleIRCurrSectionItem newCurrItem = new CycleIRCurrSectionItem();
                    newCurrItem.CurrH = item.CurrH;
                    newCurrItem.CurrL = item.CurrL;
                    newCurrItem.IR = item.IR;
                    retVal.CurrSection.ListSections.Add(newCurrItem);
                }
            }
            retVal.auxDiffVolt = auxDiffVolt;

            // If the source list is null or empty, the copy keeps the empty list from the property
            // initializer, so a null list comes back as an empty one. Otherwise a new list
            // receives a Clone of each item, in the same order.
            if (ListVoltRiseSpeed != null && ListVoltRiseSpeed.Count > 0)
            {
                retVal.ListVoltRiseSpeed = new List<SectionPrt>();
                foreach (var item in ListVoltRiseSpeed)
                {
                    retVal.ListVoltRiseSpeed.Add(item.Clone());
                }
            }

            // The set-voltage and more-than-set-voltage pairs are plain strings, copied directly.
            retVal.SetVoltTime = SetVoltTime;
            retVal.SetVoltVoltL = SetVoltVoltL;
            retVal.MoreThanSetVoltTime = MoreThanSetVoltTime;
            retVal.MoreThanSetVoltH = MoreThanSetVoltH;

            retVal.VoltDip = VoltDip;
            retVal.StartCap = StartCap;
            retVal.EndCap = EndCap;

            // The three current-jump settings are copied last. Their order here does not matter,
            // because each assignment is independent.
            retVal.CurrJumpStartCap = CurrJumpStartCap;
            retVal.CurrJumpEndCap = CurrJumpEndCap;
            retVal.CurrJump = CurrJump;

            // The caller owns the returned instance. No reference is kept here.
            return retVal;
        }

        /// <summary>
        /// 返回设定的有效参数的数量
        /// </summary>
        /// <returns></returns>
        public int GetValidItemCount()
        {
            // Counts the setting groups that are switched on. Each nested section that is not null
            // counts one. Most string settings count one each when they are not blank. Some
            // related fields are folded so that the whole group adds just one. Example: prtVoltAbs
            // "4200", cycleIR "5", DiffCurr "10" and StartCap "100", with everything else blank or
            // null, gives 1 (voltage) + 1 (IR group) + 1 (capacity group) = 3.
            int iRet = 0;
            // IsNullOrWhiteSpace treats null, "" and "   " all as off, so a value of only spaces
            // never adds to the count.
            if (!string.IsNullOrWhiteSpace(prtVoltAbs)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(prtVoltPercent)) { iRet++; }
            // Wave-bias sections count by presence alone. Their content and the related error
            // counters are not checked.
            if (currWaveBias1 != null) { iRet++; }
            if (currWaveBias2 != null) { iRet++; }
            if (currWaveBias3 != null) { iRet++; }
            if (!string.IsNullOrWhiteSpace(chg_time)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(prtTelletiaVoltH)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(prtTelletiaVoltL)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(prtCurrAbs)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(prtCurrPercent)) { iRet++; }

            if (!string.IsNullOrWhiteSpace(prtVoltDrop)) { iRet++; }

            // Each voltage rise speed section that is not null adds one, so all three set gives 3.
            if (chgVoltRiseSpeed1 != null) { iRet++; }
            if (chgVoltRiseSpeed2 != null) { iRet++; }
            if (chgVoltRiseSpeed3 != null) { iRet++; }

            if (voltWaveBias1 != null) { iRet++; }
            if (voltWaveBias2 != null) { iRet++; }
            if (voltWaveBias3 != null) { iRet++; }
            // VoltChange counts by itself. OpenNeedleBedWhenVoltChange, the byte that goes with
            // it, is never counted.
            if (!string.IsNullOrWhiteSpace(VoltChange)) { iRet++; }

            if (!string.IsNullOrWhiteSpace(prtCurrRise)) { iRet++; }

            // Any text that is not blank counts, including "0", even though FindDifference shows
            // "0" as Unchecked.
            if (!string.IsNullOrWhiteSpace(PrtCurrSafe)) { iRet++; }
            // IR group: if any of cycleIR, mainAuxDiffVolt, auxDiffVolt, DiffCurr or CycleIRDelay
            // is not blank, or CurrSection holds at least one item, the group adds exactly one. A
            // CurrSection that exists but has no items does not trigger it.
            if (!string.IsNullOrWhiteSpace(cycleIR)
                || !string.IsNullOrWhiteSpace(mainAuxDiffVolt)
                || !string.IsNullOrWhiteSpace(auxDiffVolt)
                || !string.IsNullOrWhiteSpace(DiffCurr)
                | !string.IsNullOrWhiteSpace(CycleIRDelay)
                || ((CurrSection != null) && (CurrSection.ListSections.Count > 0)))
            {
                iRet++;
            }
            // Temperature and pressure each count separately.
            if (!string.IsNullOrWhiteSpace(T4Temp)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(P2Press)) { iRet++; }

            // The section list adds one in total, whether it holds one section or ten.
            if (ListVoltRiseSpeed != null && ListVoltRiseSpeed.Count > 0) { iRet++; }

            // SetVoltTime and SetVoltVoltL together add at most one.
            if (!string.IsNullOrWhiteSpace(SetVoltTime) ||
                !string.IsNullOrWhiteSpace(SetVoltVoltL)
                ) { iRet++; }
            // MoreThanSetVoltTime and MoreThanSetVoltH together add at most one.
            if (!string.IsNullOrWhiteSpace(MoreThanSetVoltTime) ||
                !string.IsNullOrWhiteSpace(MoreThanSetVoltH)
                ) { iRet++; }
            // VoltDip, StartCap and EndCap together add at most one.
            if (!string.IsNullOrWhiteSpace(VoltDip) ||
                !string.IsNullOrWhiteSpace(StartCap) ||
                !string.IsNullOrWhiteSpace(EndCap)
                ) { iRet++; }
            // The three current-jump settings together add at most one.
            if (!string.IsNullOrWhiteSpace(CurrJumpStartCap) ||
                !string.IsNullOrWhiteSpace(CurrJumpEndCap) ||
                !string.IsNullOrWhiteSpace(CurrJump)
                ) { iRet++; }
            // The result is a group count, not a field count. With every setting on, it is smaller
            // than the number of fields.
            return iRet;
        }

        /// <summary>
        /// 比较当前工步的数据和输入的数据，找出其中的区别,
        /// 将区别用StepChangeInfo的格式返回
        /// </summary>
        /// <param name="cCCVChgNew">需要比较的数据</param>
        /// <param name="listChangeInfoPrt">将区别放在这个list中返回出去</param>
        public void FindDifference(TelletiaPrtCCCVChg cCCVChgNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {

            // Appends one change record for each setting that differs, in a fixed order. The list
            // is never cleared, so records from earlier calls stay, and it must not be null, nor
            // may cCCVChgNew. String settings are compared by ordinal inequality, so "4200"
            // against "4200.0" counts as a change. Null against "" also counts as a change, and
            // then both sides show Resource.Air.
            if (this.chg_time != cCCVChgNew.chg_time)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.chg_time,
                    (string.IsNullOrWhiteSpace(this.chg_time)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.chg_time, Unit.UnitIndex.s).ToString() + "s",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.chg_time)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.chg_time, Unit.UnitIndex.s).ToString() + "s"));
            }
            // The upper bound is shown in mV. A blank side shows Resource.Air, not "0mV".
            if (this.prtTelletiaVoltH != cCCVChgNew.prtTelletiaVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtTelletiaVoltH,
                    (string.IsNullOrWhiteSpace(this.prtTelletiaVoltH)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtTelletiaVoltH, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.prtTelletiaVoltH)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtTelletiaVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // The lower bound is checked separately, so changing both bounds gives two records.
            if (this.prtTelletiaVoltL != cCCVChgNew.prtTelletiaVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtTelletiaVoltL,
                    (string.IsNullOrWhiteSpace(this.prtTelletiaVoltL)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtTelletiaVoltL, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.prtTelletiaVoltL)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtTelletiaVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // The absolute current limit is shown in mA.
            if (this.prtCurrAbs != cCCVChgNew.prtCurrAbs)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtCurrAbs,
                    (string.IsNullOrWhiteSpace(this.prtCurrAbs)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCurrAbs, Unit.UnitIndex.mA).ToString() + "mA",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.prtCurrAbs)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtCurrAbs, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            // The percentage is formatted by GetPrtPercent. Blank values are not checked here
            // first, so GetPrtPercent handles them.
            if (this.prtCurrPercent != cCCVChgNew.prtCurrPercent)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtCurrPercent,
                    StepChangeInfo.GetPrtPercent(this.prtCurrPercent),
                    StepChangeInfo.GetPrtPercent(cCCVChgNew.prtCurrPercent)));
            }

            //充电电压上升速度
            {
                // The rise speed sections are compared by the text GetChgVoltRiseSpeed produces
                // for each side. A difference that leaves that text unchanged is not reported. The
                // same text is used for display.
                if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed1) !=
                     TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed1))
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.chgVoltRiseSpeed1,
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed1),
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed1)));
                }

                // Second rise speed section, compared the same way.
                if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed2) !=
                     TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed2))
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.chgVoltRiseSpeed2,
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed2),
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed2)));
                }

                // Third rise speed section, compared the same way.
                if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed3) !=
                     TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed3))
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.chgVoltRiseSpeed3,
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(this.chgVoltRiseSpeed3),
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(cCCVChgNew.chgVoltRiseSpeed3)));
                }
                // Bias section 1 and slot 0 of VoltDropErrCount are reported together as one
                // voltWaveBias1 record. Example: the bias text is "X" on both sides and the counts
                // are 3 and 5, so one record is added, showing "X 3" before and "X 5" after.
                if ((TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias1) !=
                    TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias1))
                    ||
                    ErrorCount.GetDropErrCount(this.VoltDropErrCount, 0)
                    !=
                    ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 0)
                    )
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.voltWaveBias1,
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias1)) + " " + ErrorCount.GetDropErrCount(this.VoltDropErrCount, 0).ToString(),
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias1)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 0).ToString()));
                }
                // Same check for bias section 2 and counter slot 1.
                if ((TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias2) !=
                    TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias2))
                       ||
                    ErrorCount.GetDropErrCount(this.VoltDropErrCount, 1)
                    !=
                    ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 1))
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.voltWaveBias2,
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias2)) + " " + ErrorCount.GetDropErrCount(this.VoltDropErrCount, 1).ToString(),
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias2)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 1).ToString()));
                }
                // Same check for bias section 3 and counter slot 2.
                if ((TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias3) !=
                TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias3))

                   ||
                ErrorCount.GetDropErrCount(this.VoltDropErrCount, 2)
                !=
                ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 2))
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.voltWaveBias3,
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(this.voltWaveBias3)) + " " + ErrorCount.GetDropErrCount(this.VoltDropErrCount, 2).ToString(),
                   (TelletiaWaveSectionPrt.GetVoltWaveBias(cCCVChgNew.voltWaveBias3)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.VoltDropErrCount, 2).ToString()));
                }
                // The voltage drop limit is shown in mV.
                if (this.prtVoltDrop != cCCVChgNew.prtVoltDrop)
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                        StepChangeInfo.PrtType.prtVoltDrop,
                        (string.IsNullOrWhiteSpace(this.prtVoltDrop)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltDrop, Unit.UnitIndex.mV).ToString() + "mV",
                        (string.IsNullOrWhiteSpace(cCCVChgNew.prtVoltDrop)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtVoltDrop, Unit.UnitIndex.mV).ToString() + "mV"));
                }

                // The voltage change value is shown in mV.
                if (this.VoltChange != cCCVChgNew.VoltChange)
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                        StepChangeInfo.PrtType.VoltChange,
                        (string.IsNullOrWhiteSpace(this.VoltChange)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.VoltChange, Unit.UnitIndex.mV).ToString() + "mV",
                        (string.IsNullOrWhiteSpace(cCCVChgNew.VoltChange)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.VoltChange, Unit.UnitIndex.mV).ToString() + "mV"));
                }

                // The display shows only on or off. 0 shows Unchecked, and 1 and 2 both show
                // Check. A change from 1 to 2 is still reported, with Check on both sides.
                if (this.OpenNeedleBedWhenVoltChange != cCCVChgNew.OpenNeedleBedWhenVoltChange)
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                        StepChangeInfo.PrtType.OpenNeedleBedWhenVoltChange,
                        (this.OpenNeedleBedWhenVoltChange == 0) ? Common.Resource.Resource.Unchecked : Common.Resource.Resource.Check,
                        (cCCVChgNew.OpenNeedleBedWhenVoltChange == 0) ? Common.Resource.Resource.Unchecked : Common.Resource.Resource.Check));
                }
                // Only "1" shows Check. A change from "" to "0" is reported, with Unchecked on
                // both sides.
                if (this.PrtCurrSafe != cCCVChgNew.PrtCurrSafe)
                {
                    listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                        StepChangeInfo.PrtType.PrtCurrSafe,
                        (this.PrtCurrSafe == "1") ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked,
                        (cCCVChgNew.PrtCurrSafe == "1") ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked));
                }

            }

            // The absolute voltage limit is checked here, after the voltage-related block, which
            // sets its place in the output order.
            if (this.prtVoltAbs != cCCVChgNew.prtVoltAbs)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtVoltAbs,
                    (string.IsNullOrWhiteSpace(this.prtVoltAbs)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltAbs, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.prtVoltAbs)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtVoltAbs, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // The voltage percentage uses GetPrtPercent, like the current percentage.
            if (this.prtVoltPercent != cCCVChgNew.prtVoltPercent)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtVoltPercent,
                    StepChangeInfo.GetPrtPercent(this.prtVoltPercent),
                    StepChangeInfo.GetPrtPercent(cCCVChgNew.prtVoltPercent)));
            }

            // Current bias section 1 and slot 0 of CurrRiseErrCount are reported together. The
            // counter is also read through GetDropErrCount. Each value is shown as "<bias>
            // <count>".
            if ((TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias1) !=
                TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias1))
                ||
                ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 0)
                !=
                ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 0)
                )
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
               StepChangeInfo.PrtType.currWaveBias1,
               (TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias1)) + " " + ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 0).ToString(),
               (TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias1)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 0).ToString()));
            }
            // Same check for current bias section 2 and counter slot 1.
            if ((TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias2) !=
                TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias2))
                ||
                ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 1)
                !=
                ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 1)
                )
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
               StepChangeInfo.PrtType.currWaveBias2,
               (TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias2)) + " " + ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 1).ToString(),
               (TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias2)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 1).ToString()));
            }
            // Same check for current bias section 3 and counter slot 2.
            if ((TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias3) !=
                TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias3))
                ||
                ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 2)
                !=
                ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 2))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
               StepChangeInfo.PrtType.currWaveBias3,
               (TelletiaWaveSectionPrt.GetCurrWaveBias(this.currWaveBias3)) + " " + ErrorCount.GetDropErrCount(this.CurrRiseErrCount, 2).ToString(),
               (TelletiaWaveSectionPrt.GetCurrWaveBias(cCCVChgNew.currWaveBias3)) + " " + ErrorCount.GetDropErrCount(cCCVChgNew.CurrRiseErrCount, 2).ToString()));
            }

            // The current rise limit is shown in mA.
            if (this.prtCurrRise != cCCVChgNew.prtCurrRise)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.prtCurrRise,
                    (string.IsNullOrWhiteSpace(this.prtCurrRise)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCurrRise, Unit.UnitIndex.mA).ToString() + "mA",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.prtCurrRise)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.prtCurrRise, Unit.UnitIndex.mA).ToString() + "mA"));
            }

            // Temperature is shown with unit index oC.
            if (this.T4Temp != cCCVChgNew.T4Temp)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.T4Temp,
                    (string.IsNullOrWhiteSpace(this.T4Temp)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.T4Temp, Unit.UnitIndex.oC).ToString() + "oC",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.T4Temp)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.T4Temp, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            // Pressure is shown with unit index kPa.
            if (this.P2Press != cCCVChgNew.P2Press)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.P2Press,
                    (string.IsNullOrWhiteSpace(this.P2Press)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.P2Press)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // This field is reported under PrtType.fristStepEnable. Only "1" shows Check.
            if (this.fristDelayEnable != cCCVChgNew.fristDelayEnable)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.fristStepEnable,
                    (this.fristDelayEnable == "1") ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked,
                    (cCCVChgNew.fristDelayEnable == "1") ? Common.Resource.Resource.Check : Common.Resource.Resource.Unchecked));
            }
            // The step delay is shown in ms.
            if (this.delayStep != cCCVChgNew.delayStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.delayStep,
                    (string.IsNullOrWhiteSpace(this.delayStep)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayStep, Unit.UnitIndex.ms).ToString() + "ms",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.delayStep)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.delayStep, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // The main/aux delay is shown in ms.
            if (this.delayMainAux != cCCVChgNew.delayMainAux)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.delayMainAux,
                    (string.IsNullOrWhiteSpace(this.delayMainAux)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.delayMainAux)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // The aux voltage difference is shown in mV.
            if (this.auxDiffVolt != cCCVChgNew.auxDiffVolt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.auxDiffVolt,
                    (string.IsNullOrWhiteSpace(this.auxDiffVolt)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.auxDiffVolt)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.auxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // The main/aux voltage difference is shown in mV.
            if (this.mainAuxDiffVolt != cCCVChgNew.mainAuxDiffVolt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.mainAuxDiffVolt,
                    (string.IsNullOrWhiteSpace(this.mainAuxDiffVolt)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.mainAuxDiffVolt)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.mainAuxDiffVolt, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // Reported under PrtType.diffCurr and shown in mA.
            if (DiffCurr != cCCVChgNew.DiffCurr)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.diffCurr,
                    (string.IsNullOrWhiteSpace(this.DiffCurr)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.DiffCurr, Unit.UnitIndex.mA).ToString() + "mA",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.DiffCurr)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.DiffCurr, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            // IR is shown with unit index mOhm and the "mΩ" symbol.
            if (this.cycleIR != cCCVChgNew.cycleIR)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.cycleIR,
                    (string.IsNullOrWhiteSpace(this.cycleIR)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.cycleIR)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.cycleIR, Unit.UnitIndex.mOhm).ToString() + "mΩ"));
            }
            // The IR delay is shown in ms. CurrSection contents are not compared here.
            if (this.CycleIRDelay != cCCVChgNew.CycleIRDelay)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.CycleIRDelay,
                    (string.IsNullOrWhiteSpace(this.CycleIRDelay)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.CycleIRDelay)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.CycleIRDelay, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            #region 充电电压上升速度

            // Set when the two section lists differ in any way. The whole list then gives a single
            // record.
            bool diff = false;

            // A different count is enough. Items are compared only when the counts match. Both
            // lists must be non-null, because Count is read on each.
            if (ListVoltRiseSpeed.Count != cCCVChgNew.ListVoltRiseSpeed.Count)
            {
                diff = true;
            }
            else
            {
                // Items are compared pairwise by index, so the same sections in another order
                // count as a change. A null on either side at an index counts as a difference,
                // even when both sides are null. Otherwise SectionPrt.Equals decides.
                var sectionCount = ListVoltRiseSpeed.Count;
                for (int i = 0; i < sectionCount; i++)
                {
                    // newItem comes from this instance and oldItem from cCCVChgNew.
                    SectionPrt newItem = ListVoltRiseSpeed[i];
                    SectionPrt oldItem = cCCVChgNew.ListVoltRiseSpeed[i];
                    if (newItem == null || oldItem == null || !newItem.Equals(oldItem))
                    {
                        diff = true;
                        // The first mismatch settles the result, so the rest are not checked.
                        break;
                    }
                }
            }

            // One ChgVoltRiseSpeed record, with both whole lists shown by GetListChgVoltRiseSpeed.
            if (diff)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                   StepChangeInfo.PrtType.ChgVoltRiseSpeed,
                    GetListChgVoltRiseSpeed(),
                    cCCVChgNew.GetListChgVoltRiseSpeed()));
            #endregion

            // SetVoltTime is shown in ms.
            if (this.SetVoltTime != cCCVChgNew.SetVoltTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.SetVoltTime,
                    (string.IsNullOrWhiteSpace(this.SetVoltTime)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.SetVoltTime, Unit.UnitIndex.ms).ToString() + "ms",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.SetVoltTime)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.SetVoltTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // SetVoltVoltL is shown in mV.
            if (this.SetVoltVoltL != cCCVChgNew.SetVoltVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.SetVoltVoltL,
                    (string.IsNullOrWhiteSpace(this.SetVoltVoltL)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.SetVoltVoltL, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.SetVoltVoltL)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.SetVoltVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // MoreThanSetVoltTime is shown in ms.
            if (this.MoreThanSetVoltTime != cCCVChgNew.MoreThanSetVoltTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.MoreThanSetVoltTime,
                    (string.IsNullOrWhiteSpace(this.MoreThanSetVoltTime)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.MoreThanSetVoltTime, Unit.UnitIndex.ms).ToString() + "ms",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.MoreThanSetVoltTime)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.MoreThanSetVoltTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // MoreThanSetVoltH is shown in mV.
            if (this.MoreThanSetVoltH != cCCVChgNew.MoreThanSetVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.MoreThanSetVoltH,
                    (string.IsNullOrWhiteSpace(this.MoreThanSetVoltH)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.MoreThanSetVoltH, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.MoreThanSetVoltH)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.MoreThanSetVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // StartCap is shown with unit index mAh.
            if (this.StartCap != cCCVChgNew.StartCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.StartCap,
                    (string.IsNullOrWhiteSpace(this.StartCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.StartCap, Unit.UnitIndex.mAh).ToString() + "mAh",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.StartCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.StartCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // EndCap is shown in mAh.
            if (this.EndCap != cCCVChgNew.EndCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.EndCap,
                    (string.IsNullOrWhiteSpace(this.EndCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.EndCap, Unit.UnitIndex.mAh).ToString() + "mAh",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.EndCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.EndCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // VoltDip is shown in mV. It comes after the capacity pair here, although
            // GetValidItemCount groups all three.
            if (this.VoltDip != cCCVChgNew.VoltDip)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.VoltDip,
                    (string.IsNullOrWhiteSpace(this.VoltDip)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.VoltDip, Unit.UnitIndex.mV).ToString() + "mV",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.VoltDip)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.VoltDip, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // CurrJumpStartCap is shown in mAh.
            if (this.CurrJumpStartCap != cCCVChgNew.CurrJumpStartCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.CurrJumpStartCap,
                    (string.IsNullOrWhiteSpace(this.CurrJumpStartCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CurrJumpStartCap, Unit.UnitIndex.mAh).ToString() + "mAh",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.CurrJumpStartCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.CurrJumpStartCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // CurrJumpEndCap is shown in mAh.
            if (this.CurrJumpEndCap != cCCVChgNew.CurrJumpEndCap)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.CurrJumpEndCap,
                    (string.IsNullOrWhiteSpace(this.CurrJumpEndCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CurrJumpEndCap, Unit.UnitIndex.mAh).ToString() + "mAh",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.CurrJumpEndCap)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.CurrJumpEndCap, Unit.UnitIndex.mAh).ToString() + "mAh"));
            }
            // CurrJump is shown in mA. This is the last record, so it always comes last in the
            // appended output.
            if (this.CurrJump != cCCVChgNew.CurrJump)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cccv_chg,
                    StepChangeInfo.PrtType.CurrJump,
                    (string.IsNullOrWhiteSpace(this.CurrJump)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(this.CurrJump, Unit.UnitIndex.mA).ToString() + "mA",
                    (string.IsNullOrWhiteSpace(cCCVChgNew.CurrJump)) ? Common.Resource.Resource.Air : SystemUnit.ToDisplayValue(cCCVChgNew.CurrJump, Unit.UnitIndex.mA).ToString() + "mA"));
            }
        }
        /// <summary>
        /// 获取一个表示ListVoltRiseSpeed的字符串
        /// </summary>
        /// <returns></returns>
        public string GetListChgVoltRiseSpeed()
        {
            // Builds one entry per section from segmentID, the section's 1-based index, ":" and
            // the section's ToString(), joined with ";". Example: with two sections the result is
            // "<segmentID>1:<first>;<segmentID>2:<second>". A null list and an empty list both
            // return an empty string.
            string retValue = string.Empty;
            if (ListVoltRiseSpeed == null)
            {
                return retValue;
            }
            List<string> strList = new List<string>();
            // The count is read once before the loop. The invariant culture keeps the index digits
            // the same under any locale.
            for (int i = 0, count = ListVoltRiseSpeed.Count; i < count; i++)
            {
                strList.Add(string.Format("{0}{1}:{2}",
                    Common.Resource.Resource.segmentID,
                    (i + 1).ToString(CultureInfo.InvariantCulture),
                    ListVoltRiseSpeed[i].ToString()));
            }
            // string.Join puts a separator only between entries, so a single section gives no
            // trailing ";".
            retValue = string.Join(";", strList);
            return retValue;
        }


    }
}
