/*
 * Holds constant-current charge protection parameters as raw strings, where empty means unset,
 * plus nested section objects and lists that are null or empty when unset. Clone makes a deep copy
 * so an edited step can be compared with its source. GetValidItemCount counts the set parameters,
 * grouping some related fields into one item. FindDifference walks the parameters in a fixed order
 * and appends one cc_chg ChangeInfoPrt for each change, formatting values through SystemUnit and
 * resource texts. A null, empty or whitespace value is shown as the Air resource text throughout.
 */
using System.Collections.Generic;
using System.Globalization;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// 恒流充电(CC charge)保护参数。字符串为空表示未设定，分段类参数为null表示未设定。
    /// </summary>
    [System.Serializable]
    public class TelletiaPrtCCChg
    {
        /// <summary>
        /// 充电时间
        /// </summary>
        public string chg_time = string.Empty;
        /// <summary>
        /// 主电压上下限
        /// </summary>
        public string prtTelletiaVoltH = string.Empty;
        public string prtTelletiaVoltL = string.Empty;
        /// <summary>
        /// 电流安全区保护绝对值与百分比
        /// </summary>
        public string prtCurrAbs = string.Empty;
        public string prtCurrPercent = string.Empty;
        /// <summary>
        /// 错误检测次数与检测时间
        /// </summary>
        public string prtErrCountValue = string.Empty;
        public string prtErrRange = string.Empty;
        /// <summary>
        /// 充电电压上升速度 各个segment依次排列
        /// </summary>
        public TelletiaVoltSectionPrt chgVoltRiseSpeed1;
        public TelletiaVoltSectionPrt chgVoltRiseSpeed2;
        public TelletiaVoltSectionPrt chgVoltRiseSpeed3;
        /// <summary>
        /// Starts as an empty list, so Clone can add to the copy's list without creating one;
        /// FindDifference compares it element by element with Equals.
        /// </summary>
        public List<SectionPrt> ListVoltRiseSpeed { get; set; } = new List<SectionPrt>();
        /// <summary>
        /// 电压波动保护1~3，与VoltDropErrCount的0~2号计数对应
        /// </summary>
        public TelletiaWaveSectionPrt voltWaveBias1;
        public TelletiaWaveSectionPrt voltWaveBias2;
        public TelletiaWaveSectionPrt voltWaveBias3;
        /// <summary>
        /// Passed with index 0, 1 or 2 to ErrorCount.GetDropErrCount and never dereferenced in this
        /// class, so null is handed on as is.
        /// </summary>
        public ErrorCount VoltDropErrCount;
        /// <summary>
        /// 相邻电压下降保护(各段依次排列)
        /// </summary>
        public List<TelletiaWaveSectionPrt> ListAdjacentVoltDrop = new List<TelletiaWaveSectionPrt>();
        /// <summary>
        /// 电压下降保护
        /// </summary>
        public string prtVoltDrop = string.Empty;
        public string VoltChange = string.Empty;
        /// <summary>
        /// 0:根据setting.ini的[Attribute]OpenNeedleBedWhenVoltChange的参数开夹具和翻转夹具
        /// 1: 电压跳档时才会根据setting.ini的[Attribute]OpenNeedleBedWhenVoltChange的参数开夹具和翻转夹具
        /// 2: 强制开夹具和翻转夹具
        /// </summary>
        public byte OpenNeedleBedWhenVoltChange;
        public string T4Temp = string.Empty;
        public string P2Press = string.Empty;
        /// <summary>
        /// CC电池安全区保护，"1"为启用
        /// </summary>
        public string PrtCurrSafe = string.Empty;
        /// <summary>
        /// 状态小于设定电压时的电压设定时间与电压下限
        /// </summary>
        public string SetVoltTime { get; set; } = string.Empty;
        public string SetVoltVoltL { get; set; } = string.Empty;
        /// <summary>
        /// 状态大于或等于设定的电压时电压的持续时间(毫秒)与电压上限
        /// </summary>
        public string MoreThanSetVoltTime { get; set; } = string.Empty;
        public string MoreThanSetVoltH { get; set; } = string.Empty;
        /// <summary>
        /// 电压跌落与保存充电曲线的容量区间
        /// </summary>
        public string VoltDip { get; set; } = string.Empty;
        public string StartCap { get; set; } = string.Empty;
        public string EndCap { get; set; } = string.Empty;
        /// <summary>
        /// 二级温度保护
        /// </summary>
        public SecondTempProtect SecondTempPrt;
        /// <summary>
        /// 第一段入口延时，"1"为启用，及入口延时时间、主辅板延时
        /// </summary>
        public string fristDelayEnable = "";
        public string delayStep = string.Empty;
        public string delayMainAux = string.Empty;
        /// <summary>
        /// 电池循环内阻及其辅板采样、主辅板差值、计算内阻差值的电流、延时与电流分段
        /// </summary>
        public string cycleIR = string.Empty;
        public string auxDiffVolt = string.Empty;
        public string mainAuxDiffVolt = string.Empty;
        public string DiffCurr = string.Empty;
        public string CycleIRDelay { get; set; } = string.Empty;
        /// <summary>
        /// Null means no current segments; Clone rebuilds its ListSections item by item instead of
        /// sharing it.
        /// </summary>
        public CycleIRCurrSection CurrSection = null;
        /// <summary>
        /// 电压跳变值、电压跳变差值与检测电压
        /// </summary>
        public string voltJumpValue = string.Empty;
        public string VoltJumpDiff = string.Empty;
        public string voltInspect = string.Empty;
        public string CCDCPortDiffVolt { get; set; } = string.Empty;

        /// <summary>
        /// Strings are shared because they are immutable, while the section objects, ErrorCount,
        /// SecondTempProtect and list items are cloned, so editing the copy leaves this instance
        /// unchanged.
        /// </summary>
        public TelletiaPrtCCChg Clone()
        {
            var retVal = new TelletiaPrtCCChg();
            retVal.chg_time = chg_time;
            retVal.prtTelletiaVoltH = prtTelletiaVoltH;
            retVal.prtTelletiaVoltL = prtTelletiaVoltL;
            retVal.prtCurrAbs = prtCurrAbs;
            retVal.prtCurrPercent = prtCurrPercent;
            retVal.prtErrCountValue = prtErrCountValue;
            retVal.prtErrRange = prtErrRange;
            retVal.chgVoltRiseSpeed1 = chgVoltRiseSpeed1 != null ? chgVoltRiseSpeed1.Clone() : null;
            retVal.chgVoltRiseSpeed2 = chgVoltRiseSpeed2 != null ? chgVoltRiseSpeed2.Clone() : null;
            retVal.chgVoltRiseSpeed3 = chgVoltRiseSpeed3 != null ? chgVoltRiseSpeed3.Clone() : null;
            retVal.voltWaveBias1 = voltWaveBias1 != null ? voltWaveBias1.Clone() : null;
            retVal.voltWaveBias2 = voltWaveBias2 != null ? voltWaveBias2.Clone() : null;
            retVal.voltWaveBias3 = voltWaveBias3 != null ? voltWaveBias3.Clone() : null;
            retVal.VoltDropErrCount = VoltDropErrCount != null ? VoltDropErrCount.Clone() : null;
            // Adds into the list the copy created through its initializer; if this list is null,
            // the copy keeps an empty list rather than null.
            if (ListVoltRiseSpeed != null)
            {
                foreach (var item in ListVoltRiseSpeed)
                {
                    retVal.ListVoltRiseSpeed.Add(item.Clone());
                }
            }
            if (ListAdjacentVoltDrop != null)
            {
                foreach (var item in ListAdjacentVoltDrop)
                {
                    retVal.ListAdjacentVoltDrop.Add(item.Clone());
                }
            }
            retVal.prtVoltDrop = prtVoltDrop;
            retVal.VoltChange = VoltChange;
            retVal.OpenNeedleBedWhenVoltChange = OpenNeedleBedWhenVoltChange;
            retVal.T4Temp = T4Temp;
            retVal.P2Press = P2Press;
            retVal.PrtCurrSafe = PrtCurrSafe;
            retVal.SetVoltTime = SetVoltTime;
            retVal.SetVoltVoltL = SetVoltVoltL;
            retVal.MoreThanSetVoltTime = MoreThanSetVoltTime;
            retVal.MoreThanSetVoltH = MoreThanSetVoltH;
            retVal.VoltDip = VoltDip;
            retVal.StartCap = StartCap;
            retVal.EndCap = EndCap;
            retVal.SecondTempPrt = SecondTempPrt != null ? SecondTempPrt.Clone() : null;
            retVal.fristDelayEnable = fristDelayEnable;
            retVal.delayStep = delayStep;
            retVal.delayMainAux = delayMainAux;
            retVal.cycleIR = cycleIR;
            retVal.auxDiffVolt = auxDiffVolt;
            retVal.mainAuxDiffVolt = mainAuxDiffVolt;
            retVal.DiffCurr = DiffCurr;
            retVal.CycleIRDelay = CycleIRDelay;
            // Copies CurrH, CurrL and IR into fresh items, so the copy's segments are separate
            // objects from the source's.
            if (CurrSection != null)
            {
                retVal.CurrSection = new CycleIRCurrSection();
                foreach (CycleIRCurrSectionItem item in CurrSection.ListSections)
                {
                    CycleIRCurrSectionItem newItem = new CycleIRCurrSectionItem();
                    newItem.CurrH = item.CurrH;
                    newItem.CurrL = item.CurrL;
                    newItem.IR = item.IR;
                    retVal.CurrSection.ListSections.Add(newItem);
                }
            }
            retVal.voltJumpValue = voltJumpValue;
            retVal.VoltJumpDiff = VoltJumpDiff;
            retVal.voltInspect = voltInspect;
            retVal.CCDCPortDiffVolt = CCDCPortDiffVolt;
            return retVal;
        }

        /// <summary>
        /// 返回设定的有效参数的数量
        /// </summary>
        public int GetValidItemCount()
        {
            // Each of the twelve standalone strings, each non-null rise-speed or wave section and
            // each non-empty list counts once. The set-voltage pair, the more-than pair, the dip
            // and capacity trio and all cycle-IR fields each count once when any member is set.
            // Example: chg_time "3600", SetVoltTime "500" with SetVoltVoltL empty, and cycleIR
            // plus DiffCurr set give 1 + 1 + 1 = 3.
            int iRet = 0;
            foreach (string value in new string[] { chg_time, prtTelletiaVoltH, prtTelletiaVoltL, prtCurrAbs, prtCurrPercent,
                prtErrCountValue, prtErrRange, prtVoltDrop, VoltChange, PrtCurrSafe, T4Temp, P2Press })
            {
                if (!string.IsNullOrWhiteSpace(value)) { iRet++; }
            }
            if (chgVoltRiseSpeed1 != null) { iRet++; }
            if (chgVoltRiseSpeed2 != null) { iRet++; }
            if (chgVoltRiseSpeed3 != null) { iRet++; }
            if (voltWaveBias1 != null) { iRet++; }
            if (voltWaveBias2 != null) { iRet++; }
            if (voltWaveBias3 != null) { iRet++; }
            if (ListVoltRiseSpeed != null && ListVoltRiseSpeed.Count > 0) { iRet++; }
            if (ListAdjacentVoltDrop != null && ListAdjacentVoltDrop.Count > 0) { iRet++; }
            if (!string.IsNullOrWhiteSpace(SetVoltTime) || !string.IsNullOrWhiteSpace(SetVoltVoltL)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(MoreThanSetVoltTime) || !string.IsNullOrWhiteSpace(MoreThanSetVoltH)) { iRet++; }
            if (!string.IsNullOrWhiteSpace(VoltDip) || !string.IsNullOrWhiteSpace(StartCap) || !string.IsNullOrWhiteSpace(EndCap)) { iRet++; }
            if (SecondTempPrt != null) { iRet++; }
            // 循环内阻的各项合计为1项
            if (!string.IsNullOrWhiteSpace(cycleIR) || !string.IsNullOrWhiteSpace(mainAuxDiffVolt) || !string.IsNullOrWhiteSpace(auxDiffVolt)
                || !string.IsNullOrWhiteSpace(DiffCurr) || !string.IsNullOrWhiteSpace(CycleIRDelay) || (CurrSection != null && CurrSection.ListSections.Count > 0)) { iRet++; }
            // The jump value, inspect voltage and CCDC port difference count one each, not as a
            // group like the cycle-IR fields.
            foreach (string value in new string[] { voltJumpValue, voltInspect, CCDCPortDiffVolt })
            {
                if (!string.IsNullOrWhiteSpace(value)) { iRet++; }
            }
            return iRet;
        }

        /// <summary>
        /// 比较当前工步的数据和输入的数据，找出其中的区别,
        /// 将区别用StepChangeInfo的格式返回
        /// </summary>
        public void FindDifference(TelletiaPrtCCChg cCChgNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // cCChgNew must be non-null because its fields are read directly. Entries are appended
            // in the order of these calls, so callers see changes in this fixed order; the list is
            // only added to, never cleared or reassigned.
            AddDifference(StepChangeInfo.PrtType.chg_time, chg_time, cCChgNew.chg_time, Unit.UnitIndex.s, "s", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtTelletiaVoltH, prtTelletiaVoltH, cCChgNew.prtTelletiaVoltH, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtTelletiaVoltL, prtTelletiaVoltL, cCChgNew.prtTelletiaVoltL, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtCurrAbs, prtCurrAbs, cCChgNew.prtCurrAbs, Unit.UnitIndex.mA, "mA", listChangeInfoPrt);
            // The percentage is formatted on both sides by StepChangeInfo.GetPrtPercent instead of
            // a unit conversion, so no unit suffix is appended here.
            if (prtCurrPercent != cCChgNew.prtCurrPercent)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.prtCurrPercent,
                    StepChangeInfo.GetPrtPercent(prtCurrPercent), StepChangeInfo.GetPrtPercent(cCChgNew.prtCurrPercent)));
            }
            // The error count is shown as its raw string, with a null, empty or whitespace side
            // shown as the Air resource text.
            if (prtErrCountValue != cCChgNew.prtErrCountValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.ErrCountValue,
                    string.IsNullOrWhiteSpace(prtErrCountValue) ? Resource.Resource.Air : prtErrCountValue,
                    string.IsNullOrWhiteSpace(cCChgNew.prtErrCountValue) ? Resource.Resource.Air : cCChgNew.prtErrCountValue));
            }
            AddDifference(StepChangeInfo.PrtType.ErrRange, prtErrRange, cCChgNew.prtErrRange, Unit.UnitIndex.s, "s", listChangeInfoPrt);

            // Rise-speed sections are compared by the text from
            // TelletiaVoltSectionPrt.GetChgVoltRiseSpeed, so two distinct objects that give the
            // same text count as unchanged.
            AddRiseSpeedDifference(StepChangeInfo.PrtType.chgVoltRiseSpeed1, chgVoltRiseSpeed1, cCChgNew.chgVoltRiseSpeed1, listChangeInfoPrt);
            AddRiseSpeedDifference(StepChangeInfo.PrtType.chgVoltRiseSpeed2, chgVoltRiseSpeed2, cCChgNew.chgVoltRiseSpeed2, listChangeInfoPrt);
            AddRiseSpeedDifference(StepChangeInfo.PrtType.chgVoltRiseSpeed3, chgVoltRiseSpeed3, cCChgNew.chgVoltRiseSpeed3, listChangeInfoPrt);
            // Indices 0 to 2 pair each wave section with the same slot of VoltDropErrCount;
            // cCChgNew is passed so the new side reads its own error counts.
            AddWaveDifference(StepChangeInfo.PrtType.voltWaveBias1, voltWaveBias1, cCChgNew.voltWaveBias1, 0, cCChgNew, listChangeInfoPrt);
            AddWaveDifference(StepChangeInfo.PrtType.voltWaveBias2, voltWaveBias2, cCChgNew.voltWaveBias2, 1, cCChgNew, listChangeInfoPrt);
            AddWaveDifference(StepChangeInfo.PrtType.voltWaveBias3, voltWaveBias3, cCChgNew.voltWaveBias3, 2, cCChgNew, listChangeInfoPrt);

            AddDifference(StepChangeInfo.PrtType.prtVoltDrop, prtVoltDrop, cCChgNew.prtVoltDrop, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.VoltChange, VoltChange, cCChgNew.VoltChange, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            // Only 0 shows as Unchecked, while 1 and 2 both show as Check, so a change from 1 to 2
            // is recorded with the same old and new text.
            if (OpenNeedleBedWhenVoltChange != cCChgNew.OpenNeedleBedWhenVoltChange)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.OpenNeedleBedWhenVoltChange,
                    (OpenNeedleBedWhenVoltChange == 0) ? Resource.Resource.Unchecked : Resource.Resource.Check,
                    (cCChgNew.OpenNeedleBedWhenVoltChange == 0) ? Resource.Resource.Unchecked : Resource.Resource.Check));
            }
            AddDifference(StepChangeInfo.PrtType.T4Temp, T4Temp, cCChgNew.T4Temp, Unit.UnitIndex.oC, "oC", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.P2Press, P2Press, cCChgNew.P2Press, Unit.UnitIndex.kPa, "kPa", listChangeInfoPrt);
            // Only "1" shows as Check. Empty or any other string shows as Unchecked, yet a raw
            // change such as "" to "0" still adds an entry.
            if (PrtCurrSafe != cCChgNew.PrtCurrSafe)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.PrtCurrSafe,
                    PrtCurrSafe == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked,
                    cCChgNew.PrtCurrSafe == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // A count mismatch marks the list as changed at once. Otherwise the elements are
            // compared in order with Equals until the first difference, and a null on either side
            // at an index counts as changed. Both lists are read without null checks, so both must
            // be non-null.
            bool diff = ListVoltRiseSpeed.Count != cCChgNew.ListVoltRiseSpeed.Count;
            for (int i = 0; !diff && i < ListVoltRiseSpeed.Count; i++)
            {
                diff = ListVoltRiseSpeed[i] == null || cCChgNew.ListVoltRiseSpeed[i] == null || !ListVoltRiseSpeed[i].Equals(cCChgNew.ListVoltRiseSpeed[i]);
            }
            if (diff)
            {
                // The whole list is reported as one entry, with each side rendered by
                // GetListChgVoltRiseSpeed.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.ChgVoltRiseSpeed,
                    GetListChgVoltRiseSpeed(), cCChgNew.GetListChgVoltRiseSpeed()));
            }

            AddDifference(StepChangeInfo.PrtType.SetVoltTime, SetVoltTime, cCChgNew.SetVoltTime, Unit.UnitIndex.ms, "ms", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.SetVoltVoltL, SetVoltVoltL, cCChgNew.SetVoltVoltL, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.MoreThanSetVoltTime, MoreThanSetVoltTime, cCChgNew.MoreThanSetVoltTime, Unit.UnitIndex.ms, "ms", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.MoreThanSetVoltH, MoreThanSetVoltH, cCChgNew.MoreThanSetVoltH, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.StartCap, StartCap, cCChgNew.StartCap, Unit.UnitIndex.mAh, "mAh", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.EndCap, EndCap, cCChgNew.EndCap, Unit.UnitIndex.mAh, "mAh", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.VoltDip, VoltDip, cCChgNew.VoltDip, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            // Uses the same rule as PrtCurrSafe: "1" is Check, and anything else is Unchecked.
            if (fristDelayEnable != cCChgNew.fristDelayEnable)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, StepChangeInfo.PrtType.fristStepEnable,
                    fristDelayEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked,
                    cCChgNew.fristDelayEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
            AddDifference(StepChangeInfo.PrtType.delayStep, delayStep, cCChgNew.delayStep, Unit.UnitIndex.ms, "ms", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.delayMainAux, delayMainAux, cCChgNew.delayMainAux, Unit.UnitIndex.ms, "ms", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.cycleIR, cycleIR, cCChgNew.cycleIR, Unit.UnitIndex.mOhm, "mΩ", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.auxDiffVolt, auxDiffVolt, cCChgNew.auxDiffVolt, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.mainAuxDiffVolt, mainAuxDiffVolt, cCChgNew.mainAuxDiffVolt, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.diffCurr, DiffCurr, cCChgNew.DiffCurr, Unit.UnitIndex.mA, "mA", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.CycleIRDelay, CycleIRDelay, cCChgNew.CycleIRDelay, Unit.UnitIndex.ms, "ms", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.voltJumpValue, voltJumpValue, cCChgNew.voltJumpValue, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.voltInspect, voltInspect, cCChgNew.voltInspect, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.CCDCPortDiffVolt, CCDCPortDiffVolt, cCChgNew.CCDCPortDiffVolt, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
        }

        /// <summary>
        /// Compares the raw strings ordinally, so "100" and "100.0" count as different even if they
        /// display alike. A null, empty or whitespace side shows as the Air resource text;
        /// otherwise SystemUnit.ToDisplayValue converts it for the unit index and strUnit is
        /// appended. Example: old "" and new "4200" with mV give Air and the displayed value of
        /// "4200" followed by "mV".
        /// </summary>
        private static void AddDifference(StepChangeInfo.PrtType prtType, string oldValue, string newValue, Unit.UnitIndex unit, string strUnit, List<ChangeInfoPrt> listChangeInfoPrt)
        {
            if (oldValue != newValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, prtType,
                    string.IsNullOrWhiteSpace(oldValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(oldValue, unit).ToString() + strUnit,
                    string.IsNullOrWhiteSpace(newValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(newValue, unit).ToString() + strUnit));
            }
        }

        /// <summary>
        /// The same text is used both to decide whether anything changed and as the recorded old
        /// and new values.
        /// </summary>
        private static void AddRiseSpeedDifference(StepChangeInfo.PrtType prtType, TelletiaVoltSectionPrt oldValue, TelletiaVoltSectionPrt newValue, List<ChangeInfoPrt> listChangeInfoPrt)
        {
            if (TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(oldValue) != TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(newValue))
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, prtType,
                    TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(oldValue), TelletiaVoltSectionPrt.GetChgVoltRiseSpeed(newValue)));
            }
        }

        /// <summary>
        /// 电压波动与同一子工步的错误计数一起比较，任一变化记一条
        /// </summary>
        private void AddWaveDifference(StepChangeInfo.PrtType prtType, TelletiaWaveSectionPrt oldValue, TelletiaWaveSectionPrt newValue, int nIndex, TelletiaPrtCCChg cCChgNew, List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // Each side is built as the wave text, a space and the error count for the same index,
            // so a change in either part gives one entry that holds both. The method is not static
            // because the old side reads this object's VoltDropErrCount.
            string strOld = TelletiaWaveSectionPrt.GetVoltWaveBias(oldValue) + " " + ErrorCount.GetDropErrCount(VoltDropErrCount, nIndex).ToString();
            string strNew = TelletiaWaveSectionPrt.GetVoltWaveBias(newValue) + " " + ErrorCount.GetDropErrCount(cCChgNew.VoltDropErrCount, nIndex).ToString();
            if (strOld != strNew)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.cc_chg, prtType, strOld, strNew));
            }
        }

        /// <summary>
        /// 获取一个表示ListVoltRiseSpeed的字符串
        /// </summary>
        public string GetListChgVoltRiseSpeed()
        {
            // A null list and an empty list both give an empty string. Otherwise segments are
            // numbered from 1 with invariant digits and joined by ";". For example, two items give
            // segmentID + "1:" + first + ";" + segmentID + "2:" + second, where each item's text
            // comes from its ToString.
            if (ListVoltRiseSpeed == null)
            {
                return string.Empty;
            }
            List<string> strList = new List<string>();
            for (int i = 0; i < ListVoltRiseSpeed.Count; i++)
            {
                strList.Add(string.Format("{0}{1}:{2}", Common.Resource.Resource.segmentID, (i + 1).ToString(CultureInfo.InvariantCulture), ListVoltRiseSpeed[i].ToString()));
            }
            return string.Join(";", strList);
        }
    }
}
