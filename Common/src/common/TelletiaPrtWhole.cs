/*
 * Holds one recipe's whole-process protection settings, mostly as text, together with two boolean
 * switches and a nested SecondVoltPrt object. Clone copies an instance field by field, and
 * GetValidItemCount reports how many protection items are set, grouping some related fields into
 * one item. The FindDifference overload that takes a ChangeInfoPrt list compares this instance, as
 * the old side, with another one and appends readable old and new texts with units or resource
 * texts. The two overloads that take ToTOMData lists append either a fixed snapshot of twenty
 * fields or only the new values of those same fields that changed. Callers own the lists, and
 * these methods only append to them.
 */
namespace Common
{
    using Common.Resource;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Whole-process protection limits for one recipe. Each limit is held as a string, and an empty
    /// or whitespace-only string means the limit is not set. The class is marked Serializable, so
    /// renaming or removing a field can affect saved recipes that are read back.
    /// </summary>
    [Serializable]
    public class TelletiaPrtWhole
    {
        /// <summary>
        /// Boolean switch with no text form. GetValidItemCount counts it when true, the display
        /// comparison shows it as the Check or Unchecked resource text, and both TOM overloads send
        /// it as "True" or "False".
        /// </summary>
        public bool UsingTempRange;
        /// <summary>
        /// Gates the two pressPrtSecondJudg times in GetValidItemCount only. The display comparison
        /// shows the switch itself through bool.ToString, and neither TOM list carries it.
        /// </summary>
        public bool enablePressPrtSecondJudg;
        /// <summary>
        /// Nested object that may be null. Clone gives the copy its own instance through
        /// SecondVoltPrt.Clone, while GetValidItemCount and all three FindDifference methods never
        /// read it, so a change inside it never shows up in any list built here.
        /// </summary>
        public SecondVoltProtect SecondVoltPrt;
        /// <summary>
        /// Passed as the range argument to every SystemUnit.ToDisplayValueStr call in the TOM
        /// overloads. 0x7d0 is 2000 in decimal. Nothing in this class ever changes it, so every
        /// instance converts with the same value.
        /// </summary>
        private int _currRange = 0x7d0;
        /// <summary>
        /// Displayed in seconds through UnitIndex.s and counted as its own item. Of the two TOM
        /// overloads, only the snapshot one sends it, as the stored text with no unit conversion.
        /// </summary>
        public string delayTime = string.Empty;
        /// <summary>
        /// Also displayed in seconds and counted on its own. Only the change-only TOM overload
        /// sends it, as the raw text taken from the new instance.
        /// </summary>
        public string delayStep = string.Empty;
        /// <summary>
        /// Voltage limits shown in mV. High and low count as two separate items, unlike TempH/TempL
        /// or ScramVoltH/ScramVoltL, which count once as a pair.
        /// </summary>
        public string prtVoltH = string.Empty;
        /// <summary>
        /// Tagged as PrtType.prtVoltL2 in every list this class builds, so an entry for this field
        /// is found under that key and not under prtVoltL.
        /// </summary>
        public string prtVoltL = string.Empty;
        /// <summary>
        /// The two voltage deviation limits are copied by Clone and read by no other method here.
        /// They are never counted and never produce a change entry or a TOM entry.
        /// </summary>
        public string prtDeviationVoltH = string.Empty;
        public string PrtDeviationVoltL = string.Empty;
        /// <summary>
        /// Displayed in mV and sent to TOM with the same mV conversion, range and decimals as the
        /// voltage limits.
        /// </summary>
        public string voltInspect = string.Empty;
        /// <summary>
        /// Copied by Clone only. No count, comparison or TOM entry reads it.
        /// </summary>
        public string VoltWiringPrt = string.Empty;
        /// <summary>
        /// Current limits converted by SystemUnit with UnitIndex.mA, both for display and for TOM.
        /// FreeCurrH and FreeCurrL, by contrast, are shown as raw text.
        /// </summary>
        public string prtCurrH = string.Empty;
        public string prtCurrL = string.Empty;
        /// <summary>
        /// Like the voltage deviation limits, these two are only copied by Clone and have no other
        /// effect in this class.
        /// </summary>
        public string prtDeviationCurrH = string.Empty;
        public string PrtDeviationCurrL = string.Empty;
        /// <summary>
        /// Displayed in mV and counted, but not part of either TOM list.
        /// </summary>
        public string poVoltH = string.Empty;
        public string poVoltL = string.Empty;
        /// <summary>
        /// Capacity multiplier kept as plain text. It is shown with a "C" suffix and sent to TOM
        /// unchanged, so no unit conversion touches it anywhere.
        /// </summary>
        public string capMult = string.Empty;
        /// <summary>
        /// The three mAs fields are copied by Clone and otherwise unread. Only capMult, capMultH
        /// and capMultL are counted, compared and sent.
        /// </summary>
        public string capMultUnitmAs = string.Empty;
        public string capMultH = string.Empty;
        public string capMultUnitmAsH = string.Empty;
        public string capMultL = string.Empty;
        public string capMultUnitmAsL = string.Empty;
        /// <summary>
        /// Auxiliary voltage limits, converted with UnitIndex.mV for display and for TOM.
        /// </summary>
        public string auxPrtVoltH = string.Empty;
        public string auxPrtVoltL = string.Empty;
        /// <summary>
        /// Auxiliary temperature limits converted with UnitIndex.oC. The display entries use the
        /// literal text "oC" as the suffix.
        /// </summary>
        public string auxPrtTempH = string.Empty;
        public string auxPrtTempL = string.Empty;
        /// <summary>
        /// Temperature rise, handled in every method exactly like the auxiliary temperature limits.
        /// </summary>
        public string auxTempRise = string.Empty;
        /// <summary>
        /// Pressure limits in kPa. The display comparison puts them under
        /// StepChangeType.PressProtection, and neither TOM list includes them.
        /// </summary>
        public string prtPressureH = string.Empty;
        public string prtPressureL = string.Empty;
        /// <summary>
        /// Signed forms of the pressure limits. They are counted and compared separately from the
        /// unsigned fields, yet reported under the same prtPressureH and prtPressureL keys.
        /// </summary>
        public string prtPressureHSigned = string.Empty;
        public string prtPressureLSigned = string.Empty;
        /// <summary>
        /// Pressure delay, shown in ms in the PressProtection group and counted as one item.
        /// </summary>
        public string delayPressure = string.Empty;
        public string pressureContimueTime = string.Empty;
        public string pressureLeakageRate = string.Empty;
        /// <summary>
        /// Time paired with pressureLeakageRate. It counts as its own item and is compared on its
        /// own, shown in ms.
        /// </summary>
        public string pressureLeakageRateTime = string.Empty;
        /// <summary>
        /// Second-judgment times shown in seconds under StepChangeType.whole, even though the other
        /// pressure settings use PressProtection.
        /// </summary>
        public string pressPrtSecondJudgVacuumBreakTime = string.Empty;
        public string pressPrtSecondJudgTime = string.Empty;
        /// <summary>
        /// Vacuum target in kPa and its time in ms. Each one counts as its own item.
        /// </summary>
        public string vacuumValue = string.Empty;
        public string vacuumTime = string.Empty;
        /// <summary>
        /// Unlike pressureLeakageRate, this rate goes through SystemUnit with UnitIndex.kPa and a
        /// "kPa" suffix. It and its time field are compared but never counted.
        /// </summary>
        public string releasePressureLeakageRate = string.Empty;
        public string releasePressureLeakageRateTime = string.Empty;
        /// <summary>
        /// releaseValue is counted and shown in kPa. releaseTime, below, is compared in ms but not
        /// counted.
        /// </summary>
        public string releaseValue = string.Empty;
        public string releaseTime = string.Empty;
        /// <summary>
        /// Counted and shown in ms. PressStayTime, next, is shown in ms but left out of
        /// GetValidItemCount.
        /// </summary>
        public string beginHoldAfterATime = string.Empty;
        public string PressStayTime = string.Empty;
        /// <summary>
        /// Record settings shown in seconds and each counted once. Only recordWhenStop and
        /// recordWhenPrt are also sent to the TOM lists.
        /// </summary>
        public string recordWhenStop = string.Empty;
        public string recordWhenPrt = string.Empty;
        public string recordWhenPause = string.Empty;
        public string recordWhenFinish = string.Empty;
        /// <summary>
        /// Interval settings in seconds, each counted once. The PrtType members they map to start
        /// with a lower-case r, for example recordIntervalWhenStop, and none of them is sent to
        /// TOM.
        /// </summary>
        public string RecordIntervalWhenStop = string.Empty;
        public string RecordIntervalWhenPrt = string.Empty;
        public string RecordIntervalWhenPause = string.Empty;
        public string RecordIntervalWhenFinish = string.Empty;
        /// <summary>
        /// Treated as a flag: only the exact string "1" is shown as checked. Any other value,
        /// including an empty one, is shown as unchecked.
        /// </summary>
        public string WholeStopAndPrt = string.Empty;
        /// <summary>
        /// Flag field with the same "1" convention as WholeStopAndPrt. It is sent to TOM as the raw
        /// string, without unit conversion.
        /// </summary>
        public string prtVoltUpperBeginStep = string.Empty;
        /// <summary>
        /// Shares the "1" flag convention and the raw TOM transfer of prtVoltUpperBeginStep. In
        /// GetValidItemCount any non-blank text counts, not only "1".
        /// </summary>
        public string prtVoltLowerBeginStep = string.Empty;
        /// <summary>
        /// Third begin-step flag, with the same "1" display rule, raw TOM transfer and counting
        /// rule as the other two.
        /// </summary>
        public string cutoffVoltBeginStep = string.Empty;
        /// <summary>
        /// Count and timeout work as a pair. GetValidItemCount counts the pair only when both are
        /// filled in.
        /// </summary>
        public string TailBatteryCount = string.Empty;
        /// <summary>
        /// Timeout half of the TailBattery pair. Its single change entry converts it with
        /// ToDisplayValue and UnitIndex.min, and the combined TailBattery text uses
        /// ToDisplayValueStr with 1000f and no decimals.
        /// </summary>
        public string TailBatteryTimeOut = string.Empty;
        /// <summary>
        /// Retest pair, treated by every method like TailBatteryCount and TailBatteryTimeOut but
        /// reported under PrtType.TailBatteryRetest.
        /// </summary>
        public string TailBatteryCountRetest = string.Empty;
        public string TailBatteryTimeOutRetest = string.Empty;
        /// <summary>
        /// Auto-property, unlike the public fields above. It still defaults to empty, so an unset
        /// value reads as "not set" rather than null.
        /// </summary>
        public string TempEarlyWarning { get; set; } = string.Empty;
        /// <summary>
        /// TempWarning and TempEarlyWarning are compared and shown in ℃. GetValidItemCount does not
        /// count them, and neither TOM list sends them.
        /// </summary>
        public string TempWarning { get; set; } = string.Empty;
        /// <summary>
        /// Free current limits, shown as raw text plus "mA". They are not counted and not sent to
        /// TOM.
        /// </summary>
        public string FreeCurrH { get; set; } = string.Empty;
        public string FreeCurrL { get; set; } = string.Empty;
        /// <summary>
        /// TempH and TempL together add at most one item to GetValidItemCount, but each gets its
        /// own entry in the display comparison.
        /// </summary>
        public string TempH { get; set; } = string.Empty;
        public string TempL { get; set; } = string.Empty;
        /// <summary>
        /// Scram voltage limits in mV. Like TempH/TempL, they count once as a pair but are compared
        /// one by one.
        /// </summary>
        public string ScramVoltH { get; set; } = string.Empty;
        public string ScramVoltL { get; set; } = string.Empty;

        /// <summary>
        /// Builds a new instance and copies the fields one by one. Strings are immutable, so
        /// sharing the references is enough. SecondVoltPrt is the only reference member that gets
        /// its own Clone call. Any new field needs its own line here, or the copy will keep the
        /// default empty value.
        /// </summary>
        public TelletiaPrtWhole Clone()
        {
            // _currRange is not assigned below. The copy gets it from the field initializer, which
            // gives the same value for every instance.
            TelletiaPrtWhole wholeClone = new TelletiaPrtWhole();
            // The assignments can run in any order, since each one only reads from this and writes
            // to the copy.
            wholeClone.UsingTempRange = this.UsingTempRange;
            wholeClone.delayTime = this.delayTime;
            wholeClone.delayStep = this.delayStep;
            wholeClone.prtVoltH = this.prtVoltH;
            wholeClone.prtVoltL = this.prtVoltL;
            wholeClone.prtDeviationVoltH = this.prtDeviationVoltH;
            wholeClone.PrtDeviationVoltL = this.PrtDeviationVoltL;
            wholeClone.voltInspect = this.voltInspect;
            wholeClone.VoltWiringPrt = this.VoltWiringPrt;
            wholeClone.prtCurrH = this.prtCurrH;
            wholeClone.prtCurrL = this.prtCurrL;
            wholeClone.prtDeviationCurrH = this.prtDeviationCurrH;
            wholeClone.PrtDeviationCurrL = this.PrtDeviationCurrL;
            wholeClone.poVoltH = this.poVoltH;
            wholeClone.poVoltL = this.poVoltL;
            wholeClone.capMult = this.capMult;
            wholeClone.capMultH = this.capMultH;
            wholeClone.capMultL = this.capMultL;
            wholeClone.capMultUnitmAs = this.capMultUnitmAs;
            wholeClone.capMultUnitmAsH = this.capMultUnitmAsH;
            wholeClone.capMultUnitmAsL = this.capMultUnitmAsL;
            wholeClone.auxPrtVoltH = this.auxPrtVoltH;
            wholeClone.auxPrtVoltL = this.auxPrtVoltL;
            wholeClone.auxPrtTempH = this.auxPrtTempH;
            wholeClone.auxPrtTempL = this.auxPrtTempL;
            wholeClone.auxTempRise = this.auxTempRise;
            wholeClone.prtPressureH = this.prtPressureH;
            wholeClone.prtPressureL = this.prtPressureL;
            wholeClone.delayPressure = this.delayPressure;
            wholeClone.pressureContimueTime = this.pressureContimueTime;
            wholeClone.pressureLeakageRate = this.pressureLeakageRate;
            wholeClone.pressureLeakageRateTime = this.pressureLeakageRateTime;
            wholeClone.vacuumValue = this.vacuumValue;
            wholeClone.vacuumTime = this.vacuumTime;
            wholeClone.releasePressureLeakageRate = this.releasePressureLeakageRate;
            wholeClone.releasePressureLeakageRateTime = this.releasePressureLeakageRateTime;
            wholeClone.releaseValue = this.releaseValue;
            wholeClone.releaseTime = this.releaseTime;
            wholeClone.beginHoldAfterATime = this.beginHoldAfterATime;
            wholeClone.PressStayTime = this.PressStayTime;
            wholeClone.recordWhenStop = this.recordWhenStop;
            wholeClone.recordWhenPrt = this.recordWhenPrt;
            wholeClone.recordWhenPause = this.recordWhenPause;
            wholeClone.recordWhenFinish = this.recordWhenFinish;
            wholeClone.RecordIntervalWhenStop = this.RecordIntervalWhenStop;
            wholeClone.RecordIntervalWhenPrt = this.RecordIntervalWhenPrt;
            wholeClone.RecordIntervalWhenPause = this.RecordIntervalWhenPause;
            wholeClone.RecordIntervalWhenFinish = this.RecordIntervalWhenFinish;
            wholeClone.WholeStopAndPrt = this.WholeStopAndPrt;
            wholeClone.TailBatteryCount = this.TailBatteryCount;
            wholeClone.TailBatteryTimeOut = this.TailBatteryTimeOut;
            wholeClone.TailBatteryCountRetest = this.TailBatteryCountRetest;
            wholeClone.TailBatteryTimeOutRetest = this.TailBatteryTimeOutRetest;
            // A null SecondVoltPrt stays null in the copy, so the copy does not gain an empty
            // object the source never had.
            if (SecondVoltPrt != null)
            {
                wholeClone.SecondVoltPrt = this.SecondVoltPrt.Clone();
            }
            else
            {
                wholeClone.SecondVoltPrt = null;
            }
            // The three begin-step flags are copied as stored text, so "1" stays "1" in the copy.
            wholeClone.prtVoltUpperBeginStep = this.prtVoltUpperBeginStep;
            wholeClone.prtVoltLowerBeginStep = this.prtVoltLowerBeginStep;
            wholeClone.cutoffVoltBeginStep = this.cutoffVoltBeginStep;
            // The auto-properties are copied through their setters, exactly like the public
            // fields.
            wholeClone.TempH = this.TempH;
            wholeClone.TempL = this.TempL;
            wholeClone.ScramVoltH = this.ScramVoltH;
            wholeClone.ScramVoltL = this.ScramVoltL;
            wholeClone.TempEarlyWarning = this.TempEarlyWarning;
            wholeClone.TempWarning = this.TempWarning;
            wholeClone.FreeCurrH = this.FreeCurrH;
            wholeClone.FreeCurrL = this.FreeCurrL;
            // The second-judgment switch is copied with its two times, so the copy counts and
            // compares them the same way the source does.
            wholeClone.enablePressPrtSecondJudg = this.enablePressPrtSecondJudg;
            wholeClone.pressPrtSecondJudgVacuumBreakTime = this.pressPrtSecondJudgVacuumBreakTime;
            wholeClone.pressPrtSecondJudgTime = this.pressPrtSecondJudgTime;
            wholeClone.prtPressureHSigned = this.prtPressureHSigned;
            wholeClone.prtPressureLSigned = this.prtPressureLSigned;

            // Returns the copy and leaves the source unchanged.
            return wholeClone;
        }

        /// <summary>
        /// Counts how many protection items are set. A value counts when it is neither null nor
        /// whitespace. Some related fields count once as a group, not once per field, so the result
        /// is a number of items, not a number of fields.
        /// </summary>
        public int GetValidItemCount()
        {
            // Starts at zero, so a freshly built instance returns 0: both switches are false and
            // every string and property starts out empty.
            int count = 0;
            // A boolean switch counts when it is on, whatever the other temperature fields hold.
            if (UsingTempRange)
                count = count + 1;
            // Each check below uses IsNullOrWhiteSpace, so null, "" or "  " adds nothing, while
            // any other text, even "0", adds one.
            if (!string.IsNullOrWhiteSpace(delayTime))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(delayStep))
                count = count + 1;

            // Voltage and current limits count one item per field. For example, prtVoltH "4200"
            // with prtVoltL empty adds 1, and both set adds 2.
            if (!string.IsNullOrWhiteSpace(prtVoltH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtVoltL))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(voltInspect))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtCurrH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtCurrL))
                count = count + 1;

            // capMult, capMultH and capMultL each count on their own, and the three mAs fields are
            // never looked at.
            if (!string.IsNullOrWhiteSpace(capMult))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(poVoltH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(poVoltL))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(capMultH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(capMultL))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(auxPrtVoltH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(auxPrtVoltL))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(auxPrtTempH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(auxPrtTempL))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(auxTempRise))
                count = count + 1;
            // Each pressure field checked from here to prtPressureL adds its own item.
            // releasePressureLeakageRate, its time, releaseTime and PressStayTime are not part of
            // the count.
            if (!string.IsNullOrWhiteSpace(delayPressure))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(pressureContimueTime))
                count = count + 1;

            if (!string.IsNullOrWhiteSpace(pressureLeakageRate))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(pressureLeakageRateTime))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(vacuumValue))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(vacuumTime))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(releaseValue))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(beginHoldAfterATime))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtPressureH))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtPressureL))
                count = count + 1;

            // All four record times and all four record intervals count as one item each.
            if (!string.IsNullOrWhiteSpace(recordWhenStop))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(recordWhenPrt))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(recordWhenPause))
                count = count + 1;

            if (!string.IsNullOrWhiteSpace(recordWhenFinish))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(RecordIntervalWhenStop))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(RecordIntervalWhenPrt))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(RecordIntervalWhenPause))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(RecordIntervalWhenFinish))
                count = count + 1;
            // Counts any non-blank text, so "0" adds 1 here even though the display comparison
            // shows that value as unchecked.
            if (!string.IsNullOrWhiteSpace(WholeStopAndPrt))
                count = count + 1;

            // The pair counts only when both fields are set. For example, a count of "3" with an
            // empty timeout adds nothing.
            if (!string.IsNullOrWhiteSpace(TailBatteryTimeOut) && !string.IsNullOrWhiteSpace(TailBatteryCount))
                count = count + 1;
            // Same rule for the retest pair: only both fields together add 1, and either one alone
            // adds nothing.
            if (!string.IsNullOrWhiteSpace(TailBatteryTimeOutRetest) && !string.IsNullOrWhiteSpace(TailBatteryCountRetest))
                count = count + 1;
            // The begin-step flags follow the same rule as WholeStopAndPrt, so any non-blank text
            // counts.
            if (!string.IsNullOrWhiteSpace(prtVoltUpperBeginStep))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(prtVoltLowerBeginStep))
                count = count + 1;
            if (!string.IsNullOrWhiteSpace(cutoffVoltBeginStep))
                count = count + 1;

            // High and low count as one item. Setting either one, or both, adds exactly 1.
            if (!string.IsNullOrWhiteSpace(TempH) || !string.IsNullOrWhiteSpace(TempL))
                count = count + 1;
            // Either scram limit, or both, adds exactly 1.
            if (!string.IsNullOrWhiteSpace(ScramVoltH) || !string.IsNullOrWhiteSpace(ScramVoltL))
                count = count + 1;
            // The two second-judgment times count only while the feature is enabled. Values left
            // behind after disabling it add nothing.
            if (enablePressPrtSecondJudg)
            {
                // Either time being set is enough, and the pair adds 1 at most.
                if (!string.IsNullOrWhiteSpace(pressPrtSecondJudgVacuumBreakTime) || !string.IsNullOrWhiteSpace(pressPrtSecondJudgTime))
                {
                    count = count + 1;
                }
            }
            // The signed pressure limits count separately from prtPressureH/L, so a recipe that
            // sets both forms counts each one.
            if (!string.IsNullOrWhiteSpace(prtPressureHSigned))
                count = count + 1;
            // The low signed limit counts on its own, the same way as the high one.
            if (!string.IsNullOrWhiteSpace(prtPressureLSigned))
                count = count + 1;
            // Worked example: UsingTempRange true, prtVoltH "4200", TempH "45" and TempL "-10",
            // TailBatteryCount "3" with an empty timeout, and pressPrtSecondJudgTime "5" while
            // enablePressPrtSecondJudg is false give 1 + 1 + 1 + 0 + 0 = 3. FreeCurrH/L,
            // TempWarning, TempEarlyWarning, the deviation limits and VoltWiringPrt never add
            // anything.
            return count;
        }

        /// <summary>
        /// 查找差异
        /// </summary>
        /// <param name="wholeNew">新的保护</param>
        /// <param name="listChangeInfoPrt">差异信息列表</param>
        public void FindDifference(TelletiaPrtWhole wholeNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // Booleans are shown as the Check/Unchecked resource text, not as True/False.
            if (this.UsingTempRange != wholeNew.UsingTempRange)
            {
                // In every entry below, this is the old side and wholeNew is the new side.
                // wholeNew has to be non-null, because its fields are read without a check. Fields
                // that compare equal add nothing, so two identical instances leave the list
                // unchanged.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.UsingTempRange, this.UsingTempRange ? Resource.Resource.Check : Resource.Resource.Unchecked, wholeNew.UsingTempRange ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // Comparison is ordinal string equality. "1.0" and "1" count as a change even if they
            // convert to the same number.
            if (this.delayTime != wholeNew.delayTime)
            {
                // An empty side is shown as the Air resource text. A set side is converted by
                // SystemUnit.ToDisplayValue, and the unit suffix is added here. The suffix has to
                // match the UnitIndex passed in.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.delayTime, string.IsNullOrWhiteSpace(this.delayTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayTime, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.delayTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.delayTime, Unit.UnitIndex.s).ToString() + "s"));
            }
            // Same pattern as delayTime: ordinal comparison, Air for a blank side, seconds
            // otherwise.
            if (this.delayStep != wholeNew.delayStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.delayStep, string.IsNullOrWhiteSpace(this.delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayStep, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.delayStep, Unit.UnitIndex.s).ToString() + "s"));
            }
            // Worked example: an old prtVoltH of "" and a new one of "4200" give one entry. Its
            // old text is the Air resource text, and its new text is ToDisplayValue("4200", mV)
            // followed by "mV".
            if (this.prtVoltH != wholeNew.prtVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtVoltH, string.IsNullOrWhiteSpace(this.prtVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltH, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.prtVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.prtVoltL != wholeNew.prtVoltL)
            {
                // This field is reported under PrtType.prtVoltL2, not prtVoltL. The TOM overloads
                // use the same key.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtVoltL2, string.IsNullOrWhiteSpace(this.prtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltL, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.prtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // The voltage inspection value is shown in mV, the same way as the voltage limits.
            if (this.voltInspect != wholeNew.voltInspect)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.voltInspect, string.IsNullOrWhiteSpace(this.voltInspect) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.voltInspect, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.voltInspect) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.voltInspect, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // Current limits use UnitIndex.mA with an "mA" suffix.
            if (this.prtCurrH != wholeNew.prtCurrH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtCurrH, string.IsNullOrWhiteSpace(this.prtCurrH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCurrH, Unit.UnitIndex.mA).ToString() + "mA", string.IsNullOrWhiteSpace(wholeNew.prtCurrH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtCurrH, Unit.UnitIndex.mA).ToString() + "mA"));
            }
            if (this.prtCurrL != wholeNew.prtCurrL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtCurrL, string.IsNullOrWhiteSpace(this.prtCurrL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCurrL, Unit.UnitIndex.mA).ToString() + "mA", string.IsNullOrWhiteSpace(wholeNew.prtCurrL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtCurrL, Unit.UnitIndex.mA).ToString() + "mA"));
            }

            // Both poVolt limits use mV and stay under StepChangeType.whole.
            if (this.poVoltH != wholeNew.poVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.poVoltH, string.IsNullOrWhiteSpace(this.poVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.poVoltH, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.poVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.poVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.poVoltL != wholeNew.poVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.poVoltL, string.IsNullOrWhiteSpace(this.poVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.poVoltL, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.poVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.poVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (this.capMult != wholeNew.capMult)
            {
                // Capacity multipliers are shown as the raw stored text plus "C", with no unit
                // conversion. For example, "0.5" is shown as "0.5C".
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.capMult, string.IsNullOrWhiteSpace(this.capMult) ? Resource.Resource.Air : this.capMult + "C", string.IsNullOrWhiteSpace(wholeNew.capMult) ? Resource.Resource.Air : wholeNew.capMult + "C"));
            }
            // Same raw-text-plus-"C" form as capMult, with no conversion.
            if (this.capMultH != wholeNew.capMultH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.capMultH, string.IsNullOrWhiteSpace(this.capMultH) ? Resource.Resource.Air : this.capMultH + "C", string.IsNullOrWhiteSpace(wholeNew.capMultH) ? Resource.Resource.Air : wholeNew.capMultH + "C"));
            }
            if (this.capMultL != wholeNew.capMultL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.capMultL, string.IsNullOrWhiteSpace(this.capMultL) ? Resource.Resource.Air : this.capMultL + "C", string.IsNullOrWhiteSpace(wholeNew.capMultL) ? Resource.Resource.Air : wholeNew.capMultL + "C"));
            }
            // Auxiliary voltage limits in mV.
            if (this.auxPrtVoltH != wholeNew.auxPrtVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.auxPrtVoltH, string.IsNullOrWhiteSpace(this.auxPrtVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtVoltH, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.auxPrtVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.auxPrtVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.auxPrtVoltL != wholeNew.auxPrtVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.auxPrtVoltL, string.IsNullOrWhiteSpace(this.auxPrtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtVoltL, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.auxPrtVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.auxPrtVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // The auxiliary temperature entries and the temperature rise entry use the literal
            // suffix "oC".
            if (this.auxPrtTempH != wholeNew.auxPrtTempH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.auxPrtTempH, string.IsNullOrWhiteSpace(this.auxPrtTempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtTempH, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(wholeNew.auxPrtTempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.auxPrtTempH, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            if (this.auxPrtTempL != wholeNew.auxPrtTempL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.auxPrtTempL, string.IsNullOrWhiteSpace(this.auxPrtTempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtTempL, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(wholeNew.auxPrtTempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.auxPrtTempL, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            if (this.auxTempRise != wholeNew.auxTempRise)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.auxTempRise, string.IsNullOrWhiteSpace(this.auxTempRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxTempRise, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(wholeNew.auxTempRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.auxTempRise, Unit.UnitIndex.oC).ToString() + "oC"));
            }
            if (this.prtPressureH != wholeNew.prtPressureH)
            {
                // Pressure entries are grouped under StepChangeType.PressProtection, not whole.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.prtPressureH, string.IsNullOrWhiteSpace(prtPressureH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtPressureH, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.prtPressureH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtPressureH, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // Low pressure limit, with the same kPa conversion and PressProtection group as the
            // high one.
            if (this.prtPressureL != wholeNew.prtPressureL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.prtPressureL, string.IsNullOrWhiteSpace(this.prtPressureL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtPressureL, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.prtPressureL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtPressureL, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // The signed high limit is reported under the same PrtType as prtPressureH. If both
            // forms change, the list gets two entries with the same key.
            if (prtPressureHSigned != wholeNew.prtPressureHSigned)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.prtPressureH, string.IsNullOrWhiteSpace(this.prtPressureHSigned) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtPressureHSigned, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.prtPressureHSigned) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtPressureHSigned, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // The signed low limit shares the prtPressureL key, as the signed high limit shares
            // prtPressureH.
            if (this.prtPressureLSigned != wholeNew.prtPressureLSigned)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.prtPressureL, string.IsNullOrWhiteSpace(this.prtPressureLSigned) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtPressureLSigned, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.prtPressureLSigned) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.prtPressureLSigned, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // The pressure times from here on use UnitIndex.ms with an "ms" suffix. The
            // second-judgment times at the end of the method use seconds instead.
            if (this.delayPressure != wholeNew.delayPressure)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.delayPressure, string.IsNullOrWhiteSpace(this.delayPressure) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.delayPressure, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.delayPressure) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.delayPressure, Unit.UnitIndex.ms).ToString() + "ms"));
            }

            if (this.pressureContimueTime != wholeNew.pressureContimueTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.pressureContimueTime, string.IsNullOrWhiteSpace(this.pressureContimueTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.pressureContimueTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.pressureContimueTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.pressureContimueTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            if (this.pressureLeakageRate != wholeNew.pressureLeakageRate)
            {
                // Leakage rate is formatted by StepChangeInfo.TextValue with a factor of 0.0001,
                // not by SystemUnit. The "KPa/min" suffix is spelled differently from the "kPa"
                // used elsewhere.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.pressureLeakageRate, string.IsNullOrWhiteSpace(this.pressureLeakageRate) ? Resource.Resource.Air : StepChangeInfo.TextValue(this.pressureLeakageRate, 0.0001) + "KPa/min", string.IsNullOrWhiteSpace(wholeNew.pressureLeakageRate) ? Resource.Resource.Air : StepChangeInfo.TextValue(wholeNew.pressureLeakageRate, 0.0001) + "KPa/min"));
            }
            // The time paired with the leakage rate is compared on its own, so changing only the
            // rate or only the time adds one entry.
            if (this.pressureLeakageRateTime != wholeNew.pressureLeakageRateTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.pressureLeakageRateTime, string.IsNullOrWhiteSpace(this.pressureLeakageRateTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(pressureLeakageRateTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.pressureLeakageRateTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.pressureLeakageRateTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // Vacuum target in kPa.
            if (this.vacuumValue != wholeNew.vacuumValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.vacuumValue, string.IsNullOrWhiteSpace(this.vacuumValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.vacuumValue, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.vacuumValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.vacuumValue, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // Vacuum time in ms.
            if (this.vacuumTime != wholeNew.vacuumTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.vacuumTime, string.IsNullOrWhiteSpace(this.vacuumTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.vacuumTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.vacuumTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.vacuumTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // This rate is formatted by SystemUnit with kPa, not by TextValue with 0.0001 like
            // pressureLeakageRate, and its suffix is "kPa".
            if (this.releasePressureLeakageRate != wholeNew.releasePressureLeakageRate)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.releasePressureLeakageRate, string.IsNullOrWhiteSpace(this.releasePressureLeakageRate) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.releasePressureLeakageRate, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.releasePressureLeakageRate) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.releasePressureLeakageRate, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // Release leakage time in ms.
            if (this.releasePressureLeakageRateTime != wholeNew.releasePressureLeakageRateTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.releasePressureLeakageRateTime, string.IsNullOrWhiteSpace(this.releasePressureLeakageRateTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.releasePressureLeakageRateTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.releasePressureLeakageRateTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.releasePressureLeakageRateTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // Release target in kPa.
            if (this.releaseValue != wholeNew.releaseValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.releaseValue, string.IsNullOrWhiteSpace(this.releaseValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.releaseValue, Unit.UnitIndex.kPa).ToString() + "kPa", string.IsNullOrWhiteSpace(wholeNew.releaseValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.releaseValue, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }
            // Release time in ms.
            if (this.releaseTime != wholeNew.releaseTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.releaseTime, string.IsNullOrWhiteSpace(this.releaseTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.releaseTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.releaseTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.releaseTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // Hold-start time in ms.
            if (this.beginHoldAfterATime != wholeNew.beginHoldAfterATime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.beginHoldAfterATime, string.IsNullOrWhiteSpace(this.beginHoldAfterATime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.beginHoldAfterATime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.beginHoldAfterATime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.beginHoldAfterATime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // Last entry in the PressProtection group. The record entries that follow go back to
            // StepChangeType.whole.
            if (this.PressStayTime != wholeNew.PressStayTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PressProtection, StepChangeInfo.PrtType.PressStayTime, string.IsNullOrWhiteSpace(this.PressStayTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.PressStayTime, Unit.UnitIndex.ms).ToString() + "ms", string.IsNullOrWhiteSpace(wholeNew.PressStayTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.PressStayTime, Unit.UnitIndex.ms).ToString() + "ms"));
            }
            // Record settings use UnitIndex.s with an "s" suffix.
            if (this.recordWhenStop != wholeNew.recordWhenStop)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordWhenStop, string.IsNullOrWhiteSpace(this.recordWhenStop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.recordWhenStop, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.recordWhenStop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.recordWhenStop, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.recordWhenPrt != wholeNew.recordWhenPrt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordWhenPrt, string.IsNullOrWhiteSpace(this.recordWhenPrt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.recordWhenPrt, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.recordWhenPrt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.recordWhenPrt, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.recordWhenPause != wholeNew.recordWhenPause)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordWhenPause, string.IsNullOrWhiteSpace(this.recordWhenPause) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.recordWhenPause, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.recordWhenPause) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.recordWhenPause, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.recordWhenFinish != wholeNew.recordWhenFinish)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordWhenFinish, string.IsNullOrWhiteSpace(this.recordWhenFinish) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.recordWhenFinish, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.recordWhenFinish) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.recordWhenFinish, Unit.UnitIndex.s).ToString() + "s"));
            }
            // The field name starts with a capital R, but the PrtType member it maps to starts
            // with a lower-case r.
            if (this.RecordIntervalWhenStop != wholeNew.RecordIntervalWhenStop)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordIntervalWhenStop, string.IsNullOrWhiteSpace(this.RecordIntervalWhenStop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.RecordIntervalWhenStop, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.RecordIntervalWhenStop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.RecordIntervalWhenStop, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.RecordIntervalWhenPrt != wholeNew.RecordIntervalWhenPrt)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordIntervalWhenPrt, string.IsNullOrWhiteSpace(this.RecordIntervalWhenPrt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.RecordIntervalWhenPrt, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.RecordIntervalWhenPrt) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.RecordIntervalWhenPrt, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.RecordIntervalWhenPause != wholeNew.RecordIntervalWhenPause)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordIntervalWhenPause, string.IsNullOrWhiteSpace(this.RecordIntervalWhenPause) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.RecordIntervalWhenPause, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.RecordIntervalWhenPause) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.RecordIntervalWhenPause, Unit.UnitIndex.s).ToString() + "s"));
            }
            if (this.RecordIntervalWhenFinish != wholeNew.RecordIntervalWhenFinish)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.recordIntervalWhenFinish, string.IsNullOrWhiteSpace(this.RecordIntervalWhenFinish) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.RecordIntervalWhenFinish, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.RecordIntervalWhenFinish) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.RecordIntervalWhenFinish, Unit.UnitIndex.s).ToString() + "s"));
            }

            if (this.WholeStopAndPrt != wholeNew.WholeStopAndPrt)
            {
                // A flag stored as a string: only "1" is shown as checked.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.WholePrtAndStop, this.WholeStopAndPrt == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, wholeNew.WholeStopAndPrt == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // Builds one combined entry, and only when both the count and the timeout differ.
            // Either side is shown as Air unless both of its values are set.
            if (this.TailBatteryCount != wholeNew.TailBatteryCount && TailBatteryTimeOut != wholeNew.TailBatteryTimeOut)//TailBattery
            {
                // Text form: the finishChlCount text, then ">=" and the count, then "&", then the
                // waitTimeOutt text, then ">=" and the timeout in minutes. ToDisplayValueStr is
                // called with 1000f and 0 decimals. For example, a count of 5 reads as
                // "...>=5&...>=" followed by the whole-minute value.
                string old1 = string.IsNullOrWhiteSpace(TailBatteryCount) || string.IsNullOrWhiteSpace(TailBatteryTimeOut) ? Resource.Resource.Air : Resource.Resource.finishChlCount + ">=" + TailBatteryCount + "&" + Resource.Resource.waitTimeOutt + ">=" + SystemUnit.ToDisplayValueStr(TailBatteryTimeOut, Unit.UnitIndex.min, 1000f, true, 0) + "min";
                // Built the same way from wholeNew. If either new value is blank, the new side is
                // Air.
                string new1 = string.IsNullOrWhiteSpace(wholeNew.TailBatteryCount) || string.IsNullOrWhiteSpace(wholeNew.TailBatteryTimeOut) ? Resource.Resource.Air : Resource.Resource.finishChlCount + ">=" + wholeNew.TailBatteryCount + "&" + Resource.Resource.waitTimeOutt + ">=" + SystemUnit.ToDisplayValueStr(wholeNew.TailBatteryTimeOut, Unit.UnitIndex.min, 1000f, true, 0) + "min";
                // Worked example: the old count is "3" with an empty timeout, and the new count is
                // "5" with a set timeout. Both fields differ, so this entry gets Air as its old
                // side and the full text as its new side. The per-field checks further down then
                // add two more TailBattery entries, three in all. If only the count had changed,
                // this block would be skipped and just one entry would be added.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBattery, old1, new1));
            }
            // Retest version of the combined entry, with the same rule that both fields must
            // differ and the same text format.
            if (this.TailBatteryCountRetest != wholeNew.TailBatteryCountRetest && this.TailBatteryTimeOutRetest != wholeNew.TailBatteryTimeOutRetest)//TailBatteryRetest
            {
                // Old retest text. It is Air unless both retest fields on this instance are set.
                string old2 = string.IsNullOrWhiteSpace(TailBatteryCountRetest) || string.IsNullOrWhiteSpace(TailBatteryTimeOutRetest) ? Resource.Resource.Air : Resource.Resource.finishChlCount + ">=" + this.TailBatteryCountRetest + "&" + Resource.Resource.waitTimeOutt + ">=" + SystemUnit.ToDisplayValueStr(this.TailBatteryTimeOutRetest, Unit.UnitIndex.min, 1000f, true, 0) + "min";
                string new2 = string.IsNullOrWhiteSpace(wholeNew.TailBatteryCountRetest) || string.IsNullOrWhiteSpace(wholeNew.TailBatteryTimeOutRetest) ? Resource.Resource.Air : Resource.Resource.finishChlCount + ">=" + wholeNew.TailBatteryCountRetest + "&" + Resource.Resource.waitTimeOutt + ">=" + SystemUnit.ToDisplayValueStr(wholeNew.TailBatteryTimeOutRetest, Unit.UnitIndex.min, 1000f, true, 0) + "min";
                // Reported under TailBatteryRetest, the key the per-field retest entries below
                // also use.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBatteryRetest, old2, new2));
            }
            if (this.prtVoltUpperBeginStep != wholeNew.prtVoltUpperBeginStep)
            {
                // Begin-step flags use the same "1" means checked convention as WholeStopAndPrt.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtVoltUpperBeginStep, prtVoltUpperBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, wholeNew.prtVoltUpperBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
            // Lower voltage begin-step flag, shown as Check only for "1".
            if (this.prtVoltLowerBeginStep != wholeNew.prtVoltLowerBeginStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.prtVoltLowerBeginStep, prtVoltLowerBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, wholeNew.prtVoltLowerBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
            // Cutoff begin-step flag, with the same Check-for-"1" rule.
            if (this.cutoffVoltBeginStep != wholeNew.cutoffVoltBeginStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.cutoffVoltBeginStep, cutoffVoltBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked, wholeNew.cutoffVoltBeginStep == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // Per-field entries for the tail-battery settings. They are added whether or not the
            // combined entry above was added, so one edit can produce both a combined entry and
            // single entries under the same PrtType.
            if (this.TailBatteryCount != wholeNew.TailBatteryCount)//TailBattery
            {
                // The count is shown as the stored text, without unit conversion.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBattery, string.IsNullOrWhiteSpace(this.TailBatteryCount) ? Resource.Resource.Air : TailBatteryCount.ToString(), string.IsNullOrWhiteSpace(wholeNew.TailBatteryCount) ? Resource.Resource.Air : wholeNew.TailBatteryCount.ToString()));
            }
            if (this.TailBatteryTimeOut != wholeNew.TailBatteryTimeOut)//TailBattery
            {
                // This timeout goes through ToDisplayValue with the min unit and has no explicit
                // scale. The combined entry uses ToDisplayValueStr with 1000f instead.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBattery, string.IsNullOrWhiteSpace(this.TailBatteryTimeOut) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.TailBatteryTimeOut, Unit.UnitIndex.min).ToString() + "min", string.IsNullOrWhiteSpace(wholeNew.TailBatteryTimeOut) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TailBatteryTimeOut, Unit.UnitIndex.min).ToString() + "min"));
            }
            // The retest count is shown as stored text, like TailBatteryCount.
            if (this.TailBatteryCountRetest != wholeNew.TailBatteryCountRetest)//TailBatteryRetest
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBatteryRetest, string.IsNullOrWhiteSpace(TailBatteryCountRetest) ? Resource.Resource.Air : TailBatteryCountRetest.ToString(), string.IsNullOrWhiteSpace(wholeNew.TailBatteryCountRetest) ? Resource.Resource.Air : wholeNew.TailBatteryCountRetest.ToString()));
            }
            // The retest timeout is converted with ToDisplayValue and UnitIndex.min, the same way
            // as TailBatteryTimeOut.
            if (this.TailBatteryTimeOutRetest != wholeNew.TailBatteryTimeOutRetest)//TailBatteryRetest
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TailBatteryRetest, string.IsNullOrWhiteSpace(TailBatteryTimeOutRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(TailBatteryTimeOutRetest, Unit.UnitIndex.min).ToString() + "min", string.IsNullOrWhiteSpace(wholeNew.TailBatteryTimeOutRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TailBatteryTimeOutRetest, Unit.UnitIndex.min).ToString() + "min"));
            }
            if (this.TempH != wholeNew.TempH)
            {
                // Temperatures here get the "℃" suffix, while the aux temperature entries above
                // use the text "oC". Both use UnitIndex.oC.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TempH, string.IsNullOrWhiteSpace(TempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(TempH, Unit.UnitIndex.oC).ToString() + "℃", string.IsNullOrWhiteSpace(wholeNew.TempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TempH, Unit.UnitIndex.oC).ToString() + "℃"));
            }
            // Low temperature limit, in the same ℃ form as TempH.
            if (this.TempL != wholeNew.TempL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TempL, string.IsNullOrWhiteSpace(TempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(TempL, Unit.UnitIndex.oC).ToString() + "℃", string.IsNullOrWhiteSpace(wholeNew.TempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TempL, Unit.UnitIndex.oC).ToString() + "℃"));
            }
            // Scram voltage limits in mV, one entry per field, even though GetValidItemCount
            // treats them as a single item.
            if (this.ScramVoltH != wholeNew.ScramVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.ScramVoltH, string.IsNullOrWhiteSpace(ScramVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(ScramVoltH, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.ScramVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.ScramVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            // Low scram limit, in the same mV form as the high one.
            if (this.ScramVoltL != wholeNew.ScramVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.ScramVoltL, string.IsNullOrWhiteSpace(ScramVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(ScramVoltL, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(wholeNew.ScramVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.ScramVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (this.TempEarlyWarning != wholeNew.TempEarlyWarning)
            {
                // The PrtType member names are spelled TempEarlyWatning and TempWatning. Use them
                // exactly as declared.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TempEarlyWatning, string.IsNullOrWhiteSpace(TempEarlyWarning) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(TempEarlyWarning, Unit.UnitIndex.oC).ToString() + "℃", string.IsNullOrWhiteSpace(wholeNew.TempEarlyWarning) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TempEarlyWarning, Unit.UnitIndex.oC).ToString() + "℃"));
            }
            // TempWarning is reported under the TempWatning member, with ℃ as its suffix.
            if (this.TempWarning != wholeNew.TempWarning)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.TempWatning, string.IsNullOrWhiteSpace(TempWarning) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(TempWarning, Unit.UnitIndex.oC).ToString() + "℃", string.IsNullOrWhiteSpace(wholeNew.TempWarning) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.TempWarning, Unit.UnitIndex.oC).ToString() + "℃"));
            }
            if (this.FreeCurrH != wholeNew.FreeCurrH)
            {
                // Free current is shown as the raw text plus "mA", with no unit conversion, unlike
                // prtCurrH/L.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.FreeCurrH, string.IsNullOrWhiteSpace(FreeCurrH) ? Resource.Resource.Air : FreeCurrH + "mA", string.IsNullOrWhiteSpace(wholeNew.FreeCurrH) ? Resource.Resource.Air : wholeNew.FreeCurrH + "mA"));
            }
            // Low free current, shown as raw text plus "mA".
            if (this.FreeCurrL != wholeNew.FreeCurrL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.FreeCurrL, string.IsNullOrWhiteSpace(FreeCurrL) ? Resource.Resource.Air : FreeCurrL + "mA", string.IsNullOrWhiteSpace(wholeNew.FreeCurrL) ? Resource.Resource.Air : wholeNew.FreeCurrL + "mA"));
            }
            if (this.enablePressPrtSecondJudg != wholeNew.enablePressPrtSecondJudg)
            {
                // The switch is shown with bool.ToString ("True"/"False"), not the Check/Unchecked
                // text used for UsingTempRange.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.PressPrtSecondJudg, this.enablePressPrtSecondJudg.ToString(), wholeNew.enablePressPrtSecondJudg.ToString()));
            }
            // The second-judgment times are compared and reported even while the feature is
            // disabled.
            if (this.pressPrtSecondJudgVacuumBreakTime != wholeNew.pressPrtSecondJudgVacuumBreakTime)
            {
                // Vacuum-break time in seconds, under StepChangeType.whole.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.PressPrtSecondJudgVacuumBreakTime, string.IsNullOrWhiteSpace(pressPrtSecondJudgVacuumBreakTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(pressPrtSecondJudgVacuumBreakTime, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.pressPrtSecondJudgVacuumBreakTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.pressPrtSecondJudgVacuumBreakTime, Unit.UnitIndex.s).ToString() + "s"));
            }
            // Second-judgment time in seconds, also under StepChangeType.whole.
            if (this.pressPrtSecondJudgTime != wholeNew.pressPrtSecondJudgTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.whole, StepChangeInfo.PrtType.PressPrtSecondJudgTime, string.IsNullOrWhiteSpace(pressPrtSecondJudgTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(pressPrtSecondJudgTime, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(wholeNew.pressPrtSecondJudgTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(wholeNew.pressPrtSecondJudgTime, Unit.UnitIndex.s).ToString() + "s"));
            }
        }

        /// <summary>
        /// 查找差异
        /// </summary>
        /// <param name="listToTomInfoPrt">部分物理参数的数据传输到TOM</param>
        public void FindDifference(ref List<KafkaHelper.ToTOMData> listToTomInfoPrt)
        {
            // Appends all twenty entries on every call, whether or not a field is set, so calling
            // it twice on one list puts each PrtType in twice. The boolean goes as "True" or
            // "False".
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.UsingTempRange, UsingTempRange.ToString()));
            // delayTime goes as its stored text, with no unit conversion.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.delayTime, delayTime.ToString()));
            // Physical values are converted with ToDisplayValueStr using _currRange, true and 4
            // decimals. These are the same arguments the change-only overload uses for the same
            // fields, so the two outputs stay comparable.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltH, SystemUnit.ToDisplayValueStr(prtVoltH, Unit.UnitIndex.mV, _currRange, true, 4)));
            // The low voltage limit goes under prtVoltL2, the same key the other two methods use.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltL2, SystemUnit.ToDisplayValueStr(prtVoltL, Unit.UnitIndex.mV, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.voltInspect, SystemUnit.ToDisplayValueStr(voltInspect, Unit.UnitIndex.mV, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCurrH, SystemUnit.ToDisplayValueStr(prtCurrH, Unit.UnitIndex.mA, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCurrL, SystemUnit.ToDisplayValueStr(prtCurrL, Unit.UnitIndex.mA, _currRange, true, 4)));
            // Capacity multipliers and begin-step flags are sent as raw stored text, without
            // conversion.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMult, capMult));
            // The high and low capacity multipliers also go as stored text.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMultH, capMultH));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMultL, capMultL));
            // Auxiliary voltages use mV, and the auxiliary temperatures and rise use UnitIndex.oC.
            // All of them use _currRange and 4 decimals.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtVoltH, SystemUnit.ToDisplayValueStr(auxPrtVoltH, Unit.UnitIndex.mV, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtVoltL, SystemUnit.ToDisplayValueStr(auxPrtVoltL, Unit.UnitIndex.mV, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtTempH, SystemUnit.ToDisplayValueStr(auxPrtTempH, Unit.UnitIndex.oC, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtTempL, SystemUnit.ToDisplayValueStr(auxPrtTempL, Unit.UnitIndex.oC, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxTempRise, SystemUnit.ToDisplayValueStr(auxTempRise, Unit.UnitIndex.oC, _currRange, true, 4)));
            // Only recordWhenStop and recordWhenPrt are sent. The pause, finish and interval
            // record settings are left out of both TOM lists.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.recordWhenStop, SystemUnit.ToDisplayValueStr(recordWhenStop, Unit.UnitIndex.s, _currRange, true, 4)));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.recordWhenPrt, SystemUnit.ToDisplayValueStr(recordWhenPrt, Unit.UnitIndex.s, _currRange, true, 4)));
            // Begin-step flags go as stored text, such as "1", with no conversion.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltUpperBeginStep, prtVoltUpperBeginStep));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltLowerBeginStep, prtVoltLowerBeginStep));
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.cutoffVoltBeginStep, cutoffVoltBeginStep));
        }

        /// <summary>
        /// 查找差异
        /// </summary>
        /// <param name="wholeNew">新的保护</param>
        /// <param name="listToTomInfoPrt">差异信息列表</param>
        public void FindDifference(TelletiaPrtWhole wholeNew, ref List<KafkaHelper.ToTOMData> listToTomInfoPrt)
        {
            // Only changed fields are appended, each with the value from wholeNew, and the old
            // value is not sent. Equal instances leave the list unchanged. wholeNew has to be
            // non-null, because its fields are read without a check.
            if (UsingTempRange != wholeNew.UsingTempRange)
            {
                // The boolean is sent as bool.ToString, "True" or "False".
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.UsingTempRange, wholeNew.UsingTempRange.ToString()));
            }
            // In this overload the step delay is tagged as delayStep. The snapshot overload sends
            // delayTime instead.
            if (delayStep != wholeNew.delayStep)
            {
                // Raw text from wholeNew, with no unit conversion.
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.delayStep, wholeNew.delayStep.ToString()));
            }
            if (prtVoltH != wholeNew.prtVoltH)
            {
                // Uses the same conversion arguments as the snapshot overload for this field, so a
                // changed value is sent in the same format as a full snapshot.
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltH, SystemUnit.ToDisplayValueStr(wholeNew.prtVoltH, Unit.UnitIndex.mV, _currRange, true, 4)));
            }
            // Keyed as prtVoltL2, as in the other two methods.
            if (prtVoltL != wholeNew.prtVoltL)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltL2, SystemUnit.ToDisplayValueStr(wholeNew.prtVoltL, Unit.UnitIndex.mV, _currRange, true, 4)));
            }
            // The voltage inspection value is converted the same way as the voltage limits.
            if (voltInspect != wholeNew.voltInspect)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.voltInspect, SystemUnit.ToDisplayValueStr(wholeNew.voltInspect, Unit.UnitIndex.mV, _currRange, true, 4)));
            }
            // Current limits in mA, with _currRange and 4 decimals.
            if (prtCurrH != wholeNew.prtCurrH)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCurrH, SystemUnit.ToDisplayValueStr(wholeNew.prtCurrH, Unit.UnitIndex.mA, _currRange, true, 4)));
            }
            if (prtCurrL != wholeNew.prtCurrL)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCurrL, SystemUnit.ToDisplayValueStr(wholeNew.prtCurrL, Unit.UnitIndex.mA, _currRange, true, 4)));
            }

            // Capacity multipliers are compared and sent as raw text.
            if (capMult != wholeNew.capMult)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMult, wholeNew.capMult));
            }
            if (capMultH != wholeNew.capMultH)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMultH, wholeNew.capMultH));
            }
            if (capMultL != wholeNew.capMultL)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.capMultL, wholeNew.capMultL));
            }
            // Auxiliary voltages in mV.
            if (auxPrtVoltH != wholeNew.auxPrtVoltH)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtVoltH, SystemUnit.ToDisplayValueStr(wholeNew.auxPrtVoltH, Unit.UnitIndex.mV, _currRange, true, 4)));
            }
            if (auxPrtVoltL != wholeNew.auxPrtVoltL)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtVoltL, SystemUnit.ToDisplayValueStr(wholeNew.auxPrtVoltL, Unit.UnitIndex.mV, _currRange, true, 4)));
            }
            // Auxiliary temperatures and temperature rise use UnitIndex.oC.
            if (auxPrtTempH != wholeNew.auxPrtTempH)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtTempH, SystemUnit.ToDisplayValueStr(wholeNew.auxPrtTempH, Unit.UnitIndex.oC, _currRange, true, 4)));
            }
            if (auxPrtTempL != wholeNew.auxPrtTempL)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxPrtTempL, SystemUnit.ToDisplayValueStr(wholeNew.auxPrtTempL, Unit.UnitIndex.oC, _currRange, true, 4)));
            }
            if (auxTempRise != wholeNew.auxTempRise)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.auxTempRise, SystemUnit.ToDisplayValueStr(wholeNew.auxTempRise, Unit.UnitIndex.oC, _currRange, true, 4)));
            }
            // Record times in seconds. Only these two record fields take part in the TOM
            // comparison.
            if (recordWhenStop != wholeNew.recordWhenStop)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.recordWhenStop, SystemUnit.ToDisplayValueStr(wholeNew.recordWhenStop, Unit.UnitIndex.s, _currRange, true, 4)));
            }
            if (recordWhenPrt != wholeNew.recordWhenPrt)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.recordWhenPrt, SystemUnit.ToDisplayValueStr(wholeNew.recordWhenPrt, Unit.UnitIndex.s, _currRange, true, 4)));
            }
            // Begin-step flags are sent as the new stored text.
            if (prtVoltUpperBeginStep != wholeNew.prtVoltUpperBeginStep)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltUpperBeginStep, wholeNew.prtVoltUpperBeginStep));
            }
            if (prtVoltLowerBeginStep != wholeNew.prtVoltLowerBeginStep)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtVoltLowerBeginStep, wholeNew.prtVoltLowerBeginStep));
            }
            if (cutoffVoltBeginStep != wholeNew.cutoffVoltBeginStep)
            {
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.cutoffVoltBeginStep, wholeNew.cutoffVoltBeginStep));
            }
        }
    }
}
