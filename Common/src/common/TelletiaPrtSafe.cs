/*
 * Holds one step's protection limits as text values, two byte settings, nullable group objects and
 * a list of condition steps, and works on them in three ways. Clone builds an independent copy.
 * GetValidItemCount, GetValidSafe2Count and HasSafeGroup read the same fields to report how much
 * is configured, treating empty or whitespace text and null groups as unset. The FindDifference
 * overloads either compare this instance, as the old side, against a new one, or read this
 * instance alone, and append records to a list the caller passes in. No method changes this
 * instance, and ListN2Group must stay non-null for Clone, HasSafeGroup and the first overload.
 */
using Common.Resource;
using static Common.KafkaHelper;
using System;
using System.Collections.Generic;
using static Common.KafkaHelper.ToTOMData;

namespace Common
{
    /// <summary>
    /// Protection limits for one step. Empty or whitespace strings mean a limit is not set, and a
    /// null group means that group is off. The type is marked Serializable, so renaming or retyping
    /// fields may change how stored copies read back.
    /// </summary>
    [Serializable]
    public class TelletiaPrtSafe
    {
        //空安全组
        public string prtVoltUpperFree = "", prtVoltLowerFree = "", auxPrtVoltUpperFree = "", auxPrtVoltLowerFree = "", auxPrtTempUpperFree = "", auxPrtTempLowerFree = "", prtVoltDropValue = "", PrtVoltDropTime = "", TempChangeTime = "";
        /// <summary>
        /// Both byte settings start at 1, not 0, so a fresh instance already carries these values
        /// into Clone and FindDifference.
        /// </summary>
        public byte TempChangeChlCount = 1, OpenNeedleBedWhenTempChange = 1;
        /// <summary>
        /// Each of these four limits counts as its own item in GetValidItemCount. FindDifference
        /// shows the two voltage ones in mV and the two temperature ones in oC.
        /// </summary>
        public string FreeVoltRise = "", FreeVoltDrop = "", FreeTempRise = "", FreeTempDrop = "";
        //一次上限组
        public SecondPrtAuxTempUpper SecondPrtAuxTempH;
        /// <summary>
        /// V1 and every group field after it, down to FP5, is handled in three ways. Clone calls
        /// the group's own Clone. FindDifference compares the group through the text that
        /// GetclassTString produces. The counters only test whether the field is null.
        /// </summary>
        public SecondGroupV1 V1;
        /// <summary>
        /// V2 has its own type, so its text form in FindDifference uses the SecondGroupV2 type
        /// argument. It adds 1 to GetValidItemCount whenever it is non-null.
        /// </summary>
        public SecondGroupV2 V2;
        /// <summary>
        /// The three V3 fields share the SecondGroupV3 type but are separate settings. Each is
        /// cloned, counted and reported under its own PrtType member: V3_1, V3_2 or V3_3.
        /// </summary>
        public SecondGroupV3 V3_1, V3_2, V3_3;
        /// <summary>
        /// From V4 to V10 each group has a type of its own, so FindDifference calls GetclassTString
        /// with a different type argument for each one.
        /// </summary>
        public SecondGroupV4 V4;
        public SecondGroupV5 V5;
        public SecondGroupV6 V6;
        public SecondGroupV7 V7;
        public SecondGroupV8 V8;
        public SecondGroupV9 V9;
        /// <summary>
        /// V10 is the last V group. In every method that walks the groups, the next one is I1.
        /// </summary>
        public SecondGroupV10 V10;
        /// <summary>
        /// I1 is the only group of its letter. Every method handles it after V10 and before T1,
        /// following the order of these declarations.
        /// </summary>
        public SecondGroupI1 I1;
        /// <summary>
        /// T1 to T4 each have their own type and are counted separately, so a step with all four
        /// set gets 4 from them in GetValidItemCount.
        /// </summary>
        public SecondGroupT1 T1;
        public SecondGroupT2 T2;
        public SecondGroupT3 T3;
        public SecondGroupT4 T4;
        /// <summary>
        /// P1 and P2 follow the T groups and come before S1 in the copy, count, check and compare
        /// order.
        /// </summary>
        public SecondGroupP1 P1;
        public SecondGroupP2 P2;
        /// <summary>
        /// S1 is the last of the single-letter groups. After it the methods move on to the FT
        /// fields, but they walk those in a different order from these declarations.
        /// </summary>
        public SecondGroupS1 S1;

        /// <summary>
        /// The FT groups use three types across the L, R, U and D series. SecondGroupFT1 covers
        /// positions 1 and 2, SecondGroupFT3 covers position 3, and SecondGroupFT4 covers positions
        /// 4 and 5. The methods walk them series by series, FTL1 to FTL5 and then the R, U and D
        /// series, not in this declaration order.
        /// </summary>
        public SecondGroupFT1 FTL1, FTL2, FTR1, FTR2, FTU1, FTU2, FTD1, FTD2;
        /// <summary>
        /// The four position-3 fields are the only ones of the SecondGroupFT3 type. FindDifference
        /// turns FTL3, FTR3, FTU3 and FTD3 into text with that type argument.
        /// </summary>
        public SecondGroupFT3 FTL3, FTR3, FTU3, FTD3;
        /// <summary>
        /// These eight fields fill positions 4 and 5 of each series. Together with the two lines
        /// above that makes 20 FT groups, and a step with all of them set gets 20 from them in
        /// GetValidItemCount.
        /// </summary>
        public SecondGroupFT4 FTL4, FTL5, FTR4, FTR5, FTU4, FTU5, FTD4, FTD5;

        /// <summary>
        /// FP1 and FP2 share SecondGroupFP1, FP3 has SecondGroupFP3 alone, and FP4 and FP5 share
        /// SecondGroupFP4.
        /// </summary>
        public SecondGroupFP1 FP1, FP2;
        public SecondGroupFP3 FP3;
        /// <summary>
        /// FP5 is the last group in every method that walks the groups, so a new group field added
        /// after it should be added after FP5 in each of those methods as well.
        /// </summary>
        public SecondGroupFP4 FP4, FP5;
        //一次上限空置组
        public List<ConditionStep> ListN2Group = new List<ConditionStep>();//空置条件组
        //二次上限
        public string prtCCDCDVInterval { get; set; } = "";
        /// <summary>
        /// FindDifference shows this value in mV, and the overload that takes only a list emits it
        /// on every call. Only its partner, the interval, is tested by the counters.
        /// </summary>
        public string prtCCDCDVValue { get; set; } = "";
        //二次上限组
        public string fireTempH = "", fireTempL = "", fireTempH2 = "", fireTempL2 = "";
        //温度电压组合 高低温下电压H2/L2
        public string TempVoltComboPrtTp1Count = "", TempVoltComboPrtTp2Count = "", TempVoltComboPrtVoltH = "", TempVoltComboPrtVoltL = "";
        //温度烟 F跨度条件组合 高低温下烟设安全条件 
        public string TempSmokeComboPrtTp2Count = "", TempSmokeComboPrtSmokeCount = "";

        /// <summary>
        /// Returns a deep copy. Strings and bytes are assigned directly, while each group and each
        /// list entry gets its own Clone. A new field must be added here, or the copy silently
        /// keeps its default value.
        /// </summary>
        public TelletiaPrtSafe Clone()
        {
            // The constructor runs the field initializers, so the copy starts with an empty
            // ListN2Group and with both bytes at 1. Every field is then overwritten from this
            // instance.
            TelletiaPrtSafe telletia = new TelletiaPrtSafe();
            // Strings are immutable, so when the source and the copy share the same string
            // reference, an assignment on one never shows up in the other.
            telletia.prtVoltUpperFree = this.prtVoltUpperFree;
            telletia.prtVoltLowerFree = this.prtVoltLowerFree;
            // The auxiliary voltage and temperature limits are copied as plain text, like the main
            // voltage limits above.
            telletia.auxPrtVoltUpperFree = this.auxPrtVoltUpperFree;
            telletia.auxPrtVoltLowerFree = this.auxPrtVoltLowerFree;
            telletia.auxPrtTempUpperFree = this.auxPrtTempUpperFree;
            telletia.auxPrtTempLowerFree = this.auxPrtTempLowerFree;
            // The drop value and the drop time are copied separately, even though
            // GetValidItemCount counts them together as one item.
            telletia.prtVoltDropValue = this.prtVoltDropValue;
            telletia.PrtVoltDropTime = this.PrtVoltDropTime;
            // The four Free limits are copied before TempChangeTime here, although TempChangeTime
            // is declared before them. Each assignment is independent, so this order has no
            // effect.
            telletia.FreeVoltRise = this.FreeVoltRise;
            telletia.FreeVoltDrop = this.FreeVoltDrop;
            telletia.FreeTempRise = this.FreeTempRise;
            telletia.FreeTempDrop = this.FreeTempDrop;
            // TempChangeTime is copied as text. Its two companion byte settings follow it
            // directly.
            telletia.TempChangeTime = this.TempChangeTime;
            // The two byte settings are value types, so plain assignment already gives the copy
            // its own values.
            telletia.TempChangeChlCount = this.TempChangeChlCount;
            telletia.OpenNeedleBedWhenTempChange = this.OpenNeedleBedWhenTempChange;
            // A null group stays null in the copy, so the copy reports the same configured state
            // through GetValidItemCount and HasSafeGroup.
            if (this.SecondPrtAuxTempH != null)
                telletia.SecondPrtAuxTempH = this.SecondPrtAuxTempH.Clone();
            else 
                telletia.SecondPrtAuxTempH = null;
            // Each group below follows the same pattern. The group's Clone is called only when the
            // group is present, and the copy keeps null otherwise, so Clone is never invoked on a
            // null field.
            if (this.V1 != null)
                telletia.V1 = this.V1.Clone();
            else
                telletia.V1 = null;
            if (this.V2 != null)
                telletia.V2 = this.V2.Clone();
            else
                telletia.V2 = null;
            // V3_1, V3_2 and V3_3 each get their own null check and their own Clone call, so one
            // being null has no effect on how the other two are copied.
            if (this.V3_1 != null)
                telletia.V3_1 = this.V3_1.Clone();
            else
                telletia.V3_1 = null;
            if (this.V3_2 != null)
                telletia.V3_2 = this.V3_2.Clone();
            else
                telletia.V3_2 = null;
            if (this.V3_3 != null)
                telletia.V3_3 = this.V3_3.Clone();
            else
                telletia.V3_3 = null;
            // V4 to V10 repeat the same pattern, each with its own type.
            if (this.V4 != null)
                telletia.V4 = this.V4.Clone();
            else
                telletia.V4 = null;
            if (this.V5 != null)
                telletia.V5 = this.V5.Clone();
            else
                telletia.V5 = null;
            if (this.V6 != null)
                telletia.V6 = this.V6.Clone();
            else
                telletia.V6 = null;
            if (this.V7 != null)
                telletia.V7 = this.V7.Clone();
            else
                telletia.V7 = null;
            if (this.V8 != null)
                telletia.V8 = this.V8.Clone();
            else
                telletia.V8 = null;
            if (this.V9 != null)
                telletia.V9 = this.V9.Clone();
            else
                telletia.V9 = null;
            if (this.V10 != null)
                telletia.V10 = this.V10.Clone();
            else
                telletia.V10 = null;
            // I1 sits between V10 and T1 here, matching its place in the counters and in
            // FindDifference.
            if (this.I1 != null)
                telletia.I1 = this.I1.Clone();
            else
                telletia.I1 = null;
            // The four T groups are copied one by one. A missing T group stays null in the copy
            // and adds nothing to the copy's count.
            if (this.T1 != null)
                telletia.T1 = this.T1.Clone();
            else
                telletia.T1 = null;
            if (this.T2 != null)
                telletia.T2 = this.T2.Clone();
            else
                telletia.T2 = null;
            if (this.T3 != null)
                telletia.T3 = this.T3.Clone();
            else
                telletia.T3 = null;
            if (this.T4 != null)
                telletia.T4 = this.T4.Clone();
            else
                telletia.T4 = null;
            // P1 and P2 keep the declaration order, and S1 follows them.
            if (this.P1 != null)
                telletia.P1 = this.P1.Clone();
            else
                telletia.P1 = null;
            if (this.P2 != null)
                telletia.P2 = this.P2.Clone();
            else
                telletia.P2 = null;
            // S1 is the last single-letter group. After it the copy moves to the FT groups,
            // starting with the L series.
            if (this.S1 != null)
                telletia.S1 = this.S1.Clone();
            else
                telletia.S1 = null;
            // FT groups are copied series by series, in the order L, R, U, D, each from position 1
            // to 5. A new FT field needs a block in the matching place here, or the copy keeps
            // null for it.
            if (this.FTL1 != null)
                telletia.FTL1 = this.FTL1.Clone();
            else
                telletia.FTL1 = null;
            if (this.FTL2 != null)
                telletia.FTL2 = this.FTL2.Clone();
            else
                telletia.FTL2 = null;
            // Position 3 of each series is the SecondGroupFT3 field, so this block copies a
            // different type from its neighbours.
            if (this.FTL3 != null)
                telletia.FTL3 = this.FTL3.Clone();
            else
                telletia.FTL3 = null;
            if (this.FTL4 != null)
                telletia.FTL4 = this.FTL4.Clone();
            else
                telletia.FTL4 = null;
            if (this.FTL5 != null)
                telletia.FTL5 = this.FTL5.Clone();
            else
                telletia.FTL5 = null;
            // The R series repeats the L pattern with the same three types.
            if (this.FTR1 != null)
                telletia.FTR1 = this.FTR1.Clone();
            else
                telletia.FTR1 = null;
            if (this.FTR2 != null)
                telletia.FTR2 = this.FTR2.Clone();
            else
                telletia.FTR2 = null;
            if (this.FTR3 != null)
                telletia.FTR3 = this.FTR3.Clone();
            else
                telletia.FTR3 = null;
            if (this.FTR4 != null)
                telletia.FTR4 = this.FTR4.Clone();
            else
                telletia.FTR4 = null;
            if (this.FTR5 != null)
                telletia.FTR5 = this.FTR5.Clone();
            else
                telletia.FTR5 = null;
            // The U series comes next and follows the same five-block pattern.
            if (this.FTU1 != null)
                telletia.FTU1 = this.FTU1.Clone();
            else
                telletia.FTU1 = null;
            if (this.FTU2 != null)
                telletia.FTU2 = this.FTU2.Clone();
            else
                telletia.FTU2 = null;
            if (this.FTU3 != null)
                telletia.FTU3 = this.FTU3.Clone();
            else
                telletia.FTU3 = null;
            if (this.FTU4 != null)
                telletia.FTU4 = this.FTU4.Clone();
            else
                telletia.FTU4 = null;
            if (this.FTU5 != null)
                telletia.FTU5 = this.FTU5.Clone();
            else
                telletia.FTU5 = null;
            // The D series closes the FT groups. FTD5 is followed by the FP groups.
            if (this.FTD1 != null)
                telletia.FTD1 = this.FTD1.Clone();
            else
                telletia.FTD1 = null;
            if (this.FTD2 != null)
                telletia.FTD2 = this.FTD2.Clone();
            else
                telletia.FTD2 = null;
            if (this.FTD3 != null)
                telletia.FTD3 = this.FTD3.Clone();
            else
                telletia.FTD3 = null;
            if (this.FTD4 != null)
                telletia.FTD4 = this.FTD4.Clone();
            else
                telletia.FTD4 = null;
            if (this.FTD5 != null)
                telletia.FTD5 = this.FTD5.Clone();
            else
                telletia.FTD5 = null;
            // The FP groups are copied in number order. FP1 and FP2 share a type, as do FP4 and
            // FP5.
            if (this.FP1 != null)
                telletia.FP1 = this.FP1.Clone();
            else
                telletia.FP1 = null;
            if (this.FP2 != null)
                telletia.FP2 = this.FP2.Clone();
            else
                telletia.FP2 = null;
            if (this.FP3 != null)
                telletia.FP3 = this.FP3.Clone();
            else
                telletia.FP3 = null;
            if (this.FP4 != null)
                telletia.FP4 = this.FP4.Clone();
            else
                telletia.FP4 = null;
            // FP5 is the last group copied. The condition list is copied next.
            if (this.FP5 != null)
                telletia.FP5 = this.FP5.Clone();
            else
                telletia.FP5 = null;
            // Each entry is cloned into the new instance's own list, so editing conditions on the
            // copy leaves the source list untouched. The order of entries is kept, and
            // FindDifference relies on that order.
            foreach (ConditionStep p in this.ListN2Group)
                telletia.ListN2Group.Add(p.Clone());
            // The second-stage pair is copied after the list. Both fields are plain strings, like
            // the scalar limits above.
            telletia.prtCCDCDVInterval = this.prtCCDCDVInterval;
            telletia.prtCCDCDVValue = this.prtCCDCDVValue;
            // The four fire temperature limits are copied in the order H, L, H2, L2.
            telletia.fireTempH = this.fireTempH;
            telletia.fireTempL = this.fireTempL;
            telletia.fireTempH2 = this.fireTempH2;
            telletia.fireTempL2 = this.fireTempL2;
            // The combination fields are copied even though, besides Clone, only GetValidItemCount
            // reads them in this type. Without these lines a copy would lose those settings and
            // could count up to 2 fewer items.
            telletia.TempVoltComboPrtTp1Count = this.TempVoltComboPrtTp1Count;
            telletia.TempVoltComboPrtTp2Count = this.TempVoltComboPrtTp2Count;
            telletia.TempVoltComboPrtVoltH = this.TempVoltComboPrtVoltH;
            telletia.TempVoltComboPrtVoltL = this.TempVoltComboPrtVoltL;
            // The two temperature-smoke combination fields are copied last.
            telletia.TempSmokeComboPrtTp2Count = this.TempSmokeComboPrtTp2Count;
            telletia.TempSmokeComboPrtSmokeCount = this.TempSmokeComboPrtSmokeCount;
            // The returned copy holds its own list and the result of each group's own Clone, so it
            // is as independent as those Clone methods make it.
            return telletia;
        }

        /// <summary>
        /// Counts the limits that are set. Most fields count one each, but some count only as a
        /// pair and some count once as a whole combination; the comments below give those cases.
        /// </summary>
        public int GetValidItemCount()
        {
            // The byte settings and ListN2Group never add to this result. A fresh instance returns
            // 0, because its strings are empty and its groups null. With every counted field set
            // the total is 65: 12 from the first scalar block, 45 groups, 1 for the interval, 4
            // fire temperatures, 1 for SecondPrtAuxTempH and 2 for the two combinations.
            int count = 0;
            // A scalar limit counts when it holds a non-whitespace value. A value such as "0"
            // still counts, because only empty or whitespace text is treated as unset.
            if (!string.IsNullOrWhiteSpace(this.TempChangeTime))
                ++count;
            // prtVoltUpperFree and the five limits after it each add 1 on their own. An upper
            // limit and a lower limit for the same quantity are not paired.
            if (!string.IsNullOrWhiteSpace(this.prtVoltUpperFree))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.prtVoltLowerFree))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.auxPrtVoltUpperFree))
                ++count;
            // The auxiliary limits follow the same one-field-one-item rule as the main voltage
            // limits.
            if (!string.IsNullOrWhiteSpace(this.auxPrtVoltLowerFree))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.auxPrtTempUpperFree))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.auxPrtTempLowerFree))
                ++count;
            // The drop value and the drop time count together as one item, and only when both are
            // filled. For example, value "5" with an empty time adds 0, while value "5" with time
            // "10" adds 1.
            if (!string.IsNullOrWhiteSpace(this.prtVoltDropValue) && !string.IsNullOrWhiteSpace(this.PrtVoltDropTime))
                ++count;
            // The four Free rise and drop limits each add 1 separately, so setting all four adds
            // 4.
            if (!string.IsNullOrWhiteSpace(this.FreeVoltRise))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.FreeVoltDrop))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.FreeTempRise))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.FreeTempDrop))
                ++count;
            // A group counts when its object exists, whatever its contents hold.
            if (this.V1 != null)
                ++count;
            if (this.V2 != null)
                ++count;
            // The three V3 groups count separately, so a step with all three set gets 3 from them.
            if (this.V3_1 != null)
                ++count;
            if (this.V3_2 != null)
                ++count;
            if (this.V3_3 != null)
                ++count;
            // V4 to V10 each add 1, so all seven set add 7.
            if (this.V4 != null)
                ++count;
            if (this.V5 != null)
                ++count;
            if (this.V6 != null)
                ++count;
            if (this.V7 != null)
                ++count;
            if (this.V8 != null)
                ++count;
            if (this.V9 != null)
                ++count;
            if (this.V10 != null)
                ++count;
            // I1 follows V10 here in the same order that Clone uses.
            if (this.I1 != null)
                ++count;
            // Each T group adds 1, so a step with T1 and T3 set but T2 and T4 null gets 2 from
            // them.
            if (this.T1 != null)
                ++count;
            if (this.T2 != null)
                ++count;
            if (this.T3 != null)
                ++count;
            if (this.T4 != null)
                ++count;
            // P1, P2 and S1 each add 1 when present.
            if (this.P1 != null)
                ++count;
            if (this.P2 != null)
                ++count;
            if (this.S1 != null)
                ++count;
            // The 20 FT checks run series by series, FTL1 to FTL5 and then the R, U and D series,
            // in the same order that Clone uses.
            if (this.FTL1 != null)
                ++count;
            if (this.FTL2 != null)
                ++count;
            if (this.FTL3 != null)
                ++count;
            if (this.FTL4 != null)
                ++count;
            if (this.FTL5 != null)
                ++count;
            if (this.FTR1 != null)
                ++count;
            if (this.FTR2 != null)
                ++count;
            if (this.FTR3 != null)
                ++count;
            if (this.FTR4 != null)
                ++count;
            if (this.FTR5 != null)
                ++count;
            // The U and D series follow the R series, five checks each.
            if (this.FTU1 != null)
                ++count;
            if (this.FTU2 != null)
                ++count;
            if (this.FTU3 != null)
                ++count;
            if (this.FTU4 != null)
                ++count;
            if (this.FTU5 != null)
                ++count;
            if (this.FTD1 != null)
                ++count;
            if (this.FTD2 != null)
                ++count;
            if (this.FTD3 != null)
                ++count;
            if (this.FTD4 != null)
                ++count;
            if (this.FTD5 != null)
                ++count;
            // The five FP checks are the last group checks. After them come the second-stage
            // interval and the fire temperatures.
            if (this.FP1 != null)
                ++count;
            if (this.FP2 != null)
                ++count;
            if (this.FP3 != null)
                ++count;
            if (this.FP4 != null)
                ++count;
            if (this.FP5 != null)
                ++count;
            // Only the interval is checked here; prtCCDCDVValue does not add to the count on its
            // own.
            if (!string.IsNullOrWhiteSpace(this.prtCCDCDVInterval))
                ++count;
            // Each fire temperature limit counts alone, so setting fireTempH and fireTempH2 adds
            // 2.
            if (!string.IsNullOrWhiteSpace(this.fireTempH))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.fireTempL))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.fireTempH2))
                ++count;
            if (!string.IsNullOrWhiteSpace(this.fireTempL2))
                ++count;
            // SecondPrtAuxTempH is counted here, after the fire temperatures, although Clone and
            // FindDifference handle it first among the groups. Its position has no effect on the
            // sum.
            if (this.SecondPrtAuxTempH != null)
                ++count;
            // The four temperature-voltage combination fields add at most 1, and any single filled
            // field is enough. For example, VoltH "4200" and VoltL "2500" both set still add just
            // 1.
            if (!string.IsNullOrWhiteSpace(this.TempVoltComboPrtTp1Count) || !string.IsNullOrWhiteSpace(this.TempVoltComboPrtTp2Count) || !string.IsNullOrWhiteSpace(this.TempVoltComboPrtVoltH) || !string.IsNullOrWhiteSpace(this.TempVoltComboPrtVoltL))
                ++count;
            // The two temperature-smoke combination fields also add at most 1 between them.
            if (!string.IsNullOrWhiteSpace(this.TempSmokeComboPrtSmokeCount) || !string.IsNullOrWhiteSpace(this.TempSmokeComboPrtTp2Count))
                ++count;
            // This total already includes the interval, so GetValidSafe2Count gives a part of it
            // rather than a separate count.
            return count;
        }

        /// <summary>
        /// Counts the second-stage items, which here means only prtCCDCDVInterval. The result is
        /// therefore always 0 or 1.
        /// </summary>
        public int GetValidSafe2Count()
        {
            // For example, interval "30" with an empty value gives 1. An empty interval with value
            // "500" gives 0, because the value field is never checked here.
            int count = 0;
            if (!string.IsNullOrWhiteSpace(this.prtCCDCDVInterval))
                ++count;
            return count;
        }

        /// <summary>
        /// True when any grouped condition exists, or when the empty-condition list has entries.
        /// Scalar limits and SecondPrtAuxTempH are not considered here, so a step that sets only
        /// those returns false.
        /// </summary>
        public bool HasSafeGroup()
        {
            // The checks run in the same group order as GetValidItemCount and stop at the first
            // non-null group. Any step whose 45 group checks there would add at least 1 returns
            // true here.
            if (this.V1 != null)
                return true;
            if (this.V2 != null)
                return true;
            if (this.V3_1 != null)
                return true;
            if (this.V3_2 != null)
                return true;
            if (this.V3_3 != null)
                return true;
            // V4 to V10 follow, each returning true as soon as it is found.
            if (this.V4 != null)
                return true;
            if (this.V5 != null)
                return true;
            if (this.V6 != null)
                return true;
            if (this.V7 != null)
                return true;
            if (this.V8 != null)
                return true;
            if (this.V9 != null)
                return true;
            if (this.V10 != null)
                return true;
            // I1, then the T, P and S groups, keep the declaration order.
            if (this.I1 != null)
                return true;
            if (this.T1 != null)
                return true;
            if (this.T2 != null)
                return true;
            if (this.T3 != null)
                return true;
            if (this.T4 != null)
                return true;
            if (this.P1 != null)
                return true;
            if (this.P2 != null)
                return true;
            if (this.S1 != null)
                return true;
            // The FT checks walk the L, R, U and D series in turn, positions 1 to 5 each. The
            // check returns at the first one present, so later series are skipped.
            if (this.FTL1 != null)
                return true;
            if (this.FTL2 != null)
                return true;
            if (this.FTL3 != null)
                return true;
            if (this.FTL4 != null)
                return true;
            if (this.FTL5 != null)
                return true;
            if (this.FTR1 != null)
                return true;
            if (this.FTR2 != null)
                return true;
            if (this.FTR3 != null)
                return true;
            if (this.FTR4 != null)
                return true;
            if (this.FTR5 != null)
                return true;
            if (this.FTU1 != null)
                return true;
            if (this.FTU2 != null)
                return true;
            if (this.FTU3 != null)
                return true;
            if (this.FTU4 != null)
                return true;
            if (this.FTU5 != null)
                return true;
            if (this.FTD1 != null)
                return true;
            if (this.FTD2 != null)
                return true;
            if (this.FTD3 != null)
                return true;
            if (this.FTD4 != null)
                return true;
            if (this.FTD5 != null)
                return true;
            // The FP groups are the last groups checked before the condition list.
            if (this.FP1 != null)
                return true;
            if (this.FP2 != null)
                return true;
            if (this.FP3 != null)
                return true;
            if (this.FP4 != null)
                return true;
            if (this.FP5 != null)
                return true;
            // An empty list counts as no group. ListN2Group is assumed non-null, and it starts as
            // an empty list.
            if (this.ListN2Group.Count > 0)
                return true;
            // This line is reached only when all 45 groups are null and the list is empty. A fresh
            // instance ends here.
            return false;
        }

        /// <summary>
        /// Appends one change record for each field that differs from safeNew, in a fixed field
        /// order. The list is only appended to and is never cleared. safeNew must not be null.
        /// </summary>
        public void FindDifference(TelletiaPrtSafe safeNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // The comparison uses the raw strings, so "5" and "5.0" count as a change even if they
            // show the same value. An unset side is shown as the Air resource text, and a set side
            // is shown as its display value plus a unit suffix.
            if (this.prtVoltUpperFree != safeNew.prtVoltUpperFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.prtVoltUpperFree, string.IsNullOrWhiteSpace(this.prtVoltUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltUpperFree, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.prtVoltUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.prtVoltUpperFree, Unit.UnitIndex.mV).ToString() + "mV"));
            // Each text field below follows the pattern shown for prtVoltUpperFree. For example,
            // if this instance holds "" and safeNew holds "3650", one record is added with Air as
            // the old text and the converted 3650 followed by mV as the new text. If both hold
            // "3650", nothing is added.
            if (this.prtVoltLowerFree != safeNew.prtVoltLowerFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.prtVoltLowerFree, string.IsNullOrWhiteSpace(this.prtVoltLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltLowerFree, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.prtVoltLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.prtVoltLowerFree, Unit.UnitIndex.mV).ToString() + "mV"));
            // The auxiliary voltage limits use the same mV unit index and suffix as the main ones.
            if (this.auxPrtVoltUpperFree != safeNew.auxPrtVoltUpperFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.auxPrtVoltUpperFree, string.IsNullOrWhiteSpace(this.auxPrtVoltUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtVoltUpperFree, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.auxPrtVoltUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.auxPrtVoltUpperFree, Unit.UnitIndex.mV).ToString() + "mV"));
            if (this.auxPrtVoltLowerFree != safeNew.auxPrtVoltLowerFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.auxPrtVoltLowerFree, string.IsNullOrWhiteSpace(this.auxPrtVoltLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtVoltLowerFree, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.auxPrtVoltLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.auxPrtVoltLowerFree, Unit.UnitIndex.mV).ToString() + "mV"));
            // The auxiliary temperature limits use the oC unit index and suffix instead of mV.
            if (this.auxPrtTempUpperFree != safeNew.auxPrtTempUpperFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.auxPrtTempUpperFree, string.IsNullOrWhiteSpace(this.auxPrtTempUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtTempUpperFree, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.auxPrtTempUpperFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.auxPrtTempUpperFree, Unit.UnitIndex.oC).ToString() + "oC"));
            if (this.auxPrtTempLowerFree != safeNew.auxPrtTempLowerFree)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.auxPrtTempLowerFree, string.IsNullOrWhiteSpace(this.auxPrtTempLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.auxPrtTempLowerFree, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.auxPrtTempLowerFree) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.auxPrtTempLowerFree, Unit.UnitIndex.oC).ToString() + "oC"));
            // The drop value is compared on its own here, although GetValidItemCount counts it
            // only together with PrtVoltDropTime, so changing just one of the two adds one record.
            if (this.prtVoltDropValue != safeNew.prtVoltDropValue)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.prtVoltDropValue, string.IsNullOrWhiteSpace(this.prtVoltDropValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtVoltDropValue, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.prtVoltDropValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.prtVoltDropValue, Unit.UnitIndex.mV).ToString() + "mV"));
            // Time fields are shown in seconds and temperature fields in oC, using the same
            // empty-to-Air rule.
            if (this.PrtVoltDropTime != safeNew.PrtVoltDropTime)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.PrtVoltDropTime, string.IsNullOrWhiteSpace(this.PrtVoltDropTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.PrtVoltDropTime, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(safeNew.PrtVoltDropTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.PrtVoltDropTime, Unit.UnitIndex.s).ToString() + "s"));
            // TempChangeTime is shown in seconds and is compared just before the byte settings
            // that go with it.
            if (this.TempChangeTime != safeNew.TempChangeTime)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.TempChangeTime, string.IsNullOrWhiteSpace(this.TempChangeTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.TempChangeTime, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(safeNew.TempChangeTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.TempChangeTime, Unit.UnitIndex.s).ToString() + "s"));
            // The byte settings have no unset state, so they are always shown as their numbers.
            if (this.TempChangeChlCount != safeNew.TempChangeChlCount)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.TempChangeChlCount, this.TempChangeChlCount.ToString(), safeNew.TempChangeChlCount.ToString()));
            // For example, changing OpenNeedleBedWhenTempChange from 1 to 0 adds a record with old
            // text "1" and new text "0".
            if (this.OpenNeedleBedWhenTempChange != safeNew.OpenNeedleBedWhenTempChange)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.OpenNeedleBedWhenTempChange, this.OpenNeedleBedWhenTempChange.ToString(), safeNew.OpenNeedleBedWhenTempChange.ToString()));
            // The Free rise and drop limits follow the byte settings, the voltage ones in mV and
            // the temperature ones in oC.
            if (this.FreeVoltRise != safeNew.FreeVoltRise)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FreeVoltRise, string.IsNullOrWhiteSpace(this.FreeVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.FreeVoltRise, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.FreeVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.FreeVoltRise, Unit.UnitIndex.mV).ToString() + "mV"));
            if (this.FreeVoltDrop != safeNew.FreeVoltDrop)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FreeVoltDrop, string.IsNullOrWhiteSpace(this.FreeVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.FreeVoltDrop, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.FreeVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.FreeVoltDrop, Unit.UnitIndex.mV).ToString() + "mV"));
            // FreeTempRise and FreeTempDrop are the last scalar limits before the group
            // comparisons begin.
            if (this.FreeTempRise != safeNew.FreeTempRise)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FreeTempRise, string.IsNullOrWhiteSpace(this.FreeTempRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.FreeTempRise, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.FreeTempRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.FreeTempRise, Unit.UnitIndex.oC).ToString() + "oC"));
            if (this.FreeTempDrop != safeNew.FreeTempDrop)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FreeTempDrop, string.IsNullOrWhiteSpace(this.FreeTempDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.FreeTempDrop, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.FreeTempDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.FreeTempDrop, Unit.UnitIndex.oC).ToString() + "oC"));
            // A group is compared through the text form that GetclassTString gives for each side.
            // This means a group that exists only on one side, or has different contents, is
            // recorded using the text of both sides.
            if (StepChangeInfo.GetclassTString<SecondPrtAuxTempUpper>(this.SecondPrtAuxTempH) != StepChangeInfo.GetclassTString<SecondPrtAuxTempUpper>(safeNew.SecondPrtAuxTempH))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.SecondPrtAuxTempH, StepChangeInfo.GetclassTString<SecondPrtAuxTempUpper>(this.SecondPrtAuxTempH), StepChangeInfo.GetclassTString<SecondPrtAuxTempUpper>(safeNew.SecondPrtAuxTempH)));
            // If GetclassTString gives equal text for both sides, no record is added even when the
            // two objects differ. When the texts differ, GetclassTString is called again on both
            // sides to fill the record.
            if (StepChangeInfo.GetclassTString<SecondGroupV1>(this.V1) != StepChangeInfo.GetclassTString<SecondGroupV1>(safeNew.V1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V1, StepChangeInfo.GetclassTString<SecondGroupV1>(this.V1), StepChangeInfo.GetclassTString<SecondGroupV1>(safeNew.V1)));
            if (StepChangeInfo.GetclassTString<SecondGroupV2>(this.V2) != StepChangeInfo.GetclassTString<SecondGroupV2>(safeNew.V2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V2, StepChangeInfo.GetclassTString<SecondGroupV2>(this.V2), StepChangeInfo.GetclassTString<SecondGroupV2>(safeNew.V2)));
            // The three V3 fields share the SecondGroupV3 type argument but report under their own
            // PrtType members.
            if (StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_1) != StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V3_1, StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_1), StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_1)));
            if (StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_2) != StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V3_2, StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_2), StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_2)));
            if (StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_3) != StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V3_3, StepChangeInfo.GetclassTString<SecondGroupV3>(this.V3_3), StepChangeInfo.GetclassTString<SecondGroupV3>(safeNew.V3_3)));
            // V4 to V10 each use their own type argument and their own PrtType member.
            if (StepChangeInfo.GetclassTString<SecondGroupV4>(this.V4) != StepChangeInfo.GetclassTString<SecondGroupV4>(safeNew.V4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V4, StepChangeInfo.GetclassTString<SecondGroupV4>(this.V4), StepChangeInfo.GetclassTString<SecondGroupV4>(safeNew.V4)));
            if (StepChangeInfo.GetclassTString<SecondGroupV5>(this.V5) != StepChangeInfo.GetclassTString<SecondGroupV5>(safeNew.V5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V5, StepChangeInfo.GetclassTString<SecondGroupV5>(this.V5), StepChangeInfo.GetclassTString<SecondGroupV5>(safeNew.V5)));
            if (StepChangeInfo.GetclassTString<SecondGroupV6>(this.V6) != StepChangeInfo.GetclassTString<SecondGroupV6>(safeNew.V6))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V6, StepChangeInfo.GetclassTString<SecondGroupV6>(this.V6), StepChangeInfo.GetclassTString<SecondGroupV6>(safeNew.V6)));
            if (StepChangeInfo.GetclassTString<SecondGroupV7>(this.V7) != StepChangeInfo.GetclassTString<SecondGroupV7>(safeNew.V7))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V7, StepChangeInfo.GetclassTString<SecondGroupV7>(this.V7), StepChangeInfo.GetclassTString<SecondGroupV7>(safeNew.V7)));
            if (StepChangeInfo.GetclassTString<SecondGroupV8>(this.V8) != StepChangeInfo.GetclassTString<SecondGroupV8>(safeNew.V8))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V8, StepChangeInfo.GetclassTString<SecondGroupV8>(this.V8), StepChangeInfo.GetclassTString<SecondGroupV8>(safeNew.V8)));
            if (StepChangeInfo.GetclassTString<SecondGroupV9>(this.V9) != StepChangeInfo.GetclassTString<SecondGroupV9>(safeNew.V9))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V9, StepChangeInfo.GetclassTString<SecondGroupV9>(this.V9), StepChangeInfo.GetclassTString<SecondGroupV9>(safeNew.V9)));
            if (StepChangeInfo.GetclassTString<SecondGroupV10>(this.V10) != StepChangeInfo.GetclassTString<SecondGroupV10>(safeNew.V10))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.V10, StepChangeInfo.GetclassTString<SecondGroupV10>(this.V10), StepChangeInfo.GetclassTString<SecondGroupV10>(safeNew.V10)));
            // I1 is compared after V10 and before T1, in the same order as the other methods.
            if (StepChangeInfo.GetclassTString<SecondGroupI1>(this.I1) != StepChangeInfo.GetclassTString<SecondGroupI1>(safeNew.I1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.I1, StepChangeInfo.GetclassTString<SecondGroupI1>(this.I1), StepChangeInfo.GetclassTString<SecondGroupI1>(safeNew.I1)));
            // The T groups are compared one by one, so a change in T2 alone adds exactly one
            // record.
            if (StepChangeInfo.GetclassTString<SecondGroupT1>(this.T1) != StepChangeInfo.GetclassTString<SecondGroupT1>(safeNew.T1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.T1, StepChangeInfo.GetclassTString<SecondGroupT1>(this.T1), StepChangeInfo.GetclassTString<SecondGroupT1>(safeNew.T1)));
            if (StepChangeInfo.GetclassTString<SecondGroupT2>(this.T2) != StepChangeInfo.GetclassTString<SecondGroupT2>(safeNew.T2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.T2, StepChangeInfo.GetclassTString<SecondGroupT2>(this.T2), StepChangeInfo.GetclassTString<SecondGroupT2>(safeNew.T2)));
            if (StepChangeInfo.GetclassTString<SecondGroupT3>(this.T3) != StepChangeInfo.GetclassTString<SecondGroupT3>(safeNew.T3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.T3, StepChangeInfo.GetclassTString<SecondGroupT3>(this.T3), StepChangeInfo.GetclassTString<SecondGroupT3>(safeNew.T3)));
            if (StepChangeInfo.GetclassTString<SecondGroupT4>(this.T4) != StepChangeInfo.GetclassTString<SecondGroupT4>(safeNew.T4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.T4, StepChangeInfo.GetclassTString<SecondGroupT4>(this.T4), StepChangeInfo.GetclassTString<SecondGroupT4>(safeNew.T4)));
            // P1, P2 and S1 complete the single-letter groups in the compare order.
            if (StepChangeInfo.GetclassTString<SecondGroupP1>(this.P1) != StepChangeInfo.GetclassTString<SecondGroupP1>(safeNew.P1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.P1, StepChangeInfo.GetclassTString<SecondGroupP1>(this.P1), StepChangeInfo.GetclassTString<SecondGroupP1>(safeNew.P1)));
            if (StepChangeInfo.GetclassTString<SecondGroupP2>(this.P2) != StepChangeInfo.GetclassTString<SecondGroupP2>(safeNew.P2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.P2, StepChangeInfo.GetclassTString<SecondGroupP2>(this.P2), StepChangeInfo.GetclassTString<SecondGroupP2>(safeNew.P2)));
            if (StepChangeInfo.GetclassTString<SecondGroupS1>(this.S1) != StepChangeInfo.GetclassTString<SecondGroupS1>(safeNew.S1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.S1, StepChangeInfo.GetclassTString<SecondGroupS1>(this.S1), StepChangeInfo.GetclassTString<SecondGroupS1>(safeNew.S1)));
            // The FT groups are compared series by series, each with the type argument of its
            // position: FT1 for positions 1 and 2, FT3 for position 3, and FT4 for positions 4 and
            // 5.
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTL1) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTL1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTL1, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTL1), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTL1)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTL2) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTL2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTL2, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTL2), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTL2)));
            // FTL3 is the only L position that uses the SecondGroupFT3 type argument.
            if (StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTL3) != StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTL3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTL3, StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTL3), StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTL3)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTL4) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTL4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTL4, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTL4), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTL4)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTL5) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTL5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTL5, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTL5), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTL5)));
            // The R series repeats the L pattern with the same type arguments.
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTR1) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTR1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTR1, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTR1), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTR1)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTR2) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTR2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTR2, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTR2), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTR2)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTR3) != StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTR3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTR3, StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTR3), StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTR3)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTR4) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTR4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTR4, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTR4), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTR4)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTR5) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTR5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTR5, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTR5), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTR5)));
            // The U series follows with the same five comparisons.
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTU1) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTU1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTU1, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTU1), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTU1)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTU2) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTU2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTU2, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTU2), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTU2)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTU3) != StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTU3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTU3, StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTU3), StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTU3)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTU4) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTU4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTU4, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTU4), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTU4)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTU5) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTU5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTU5, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTU5), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTU5)));
            // The D series is the last FT series compared.
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTD1) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTD1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTD1, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTD1), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTD1)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTD2) != StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTD2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTD2, StepChangeInfo.GetclassTString<SecondGroupFT1>(this.FTD2), StepChangeInfo.GetclassTString<SecondGroupFT1>(safeNew.FTD2)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTD3) != StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTD3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTD3, StepChangeInfo.GetclassTString<SecondGroupFT3>(this.FTD3), StepChangeInfo.GetclassTString<SecondGroupFT3>(safeNew.FTD3)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTD4) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTD4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTD4, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTD4), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTD4)));
            if (StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTD5) != StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTD5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FTD5, StepChangeInfo.GetclassTString<SecondGroupFT4>(this.FTD5), StepChangeInfo.GetclassTString<SecondGroupFT4>(safeNew.FTD5)));
            // The FP groups come last among the groups, with FP1 and FP2 sharing one type argument
            // and FP4 and FP5 sharing another.
            if (StepChangeInfo.GetclassTString<SecondGroupFP1>(this.FP1) != StepChangeInfo.GetclassTString<SecondGroupFP1>(safeNew.FP1))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FP1, StepChangeInfo.GetclassTString<SecondGroupFP1>(this.FP1), StepChangeInfo.GetclassTString<SecondGroupFP1>(safeNew.FP1)));
            if (StepChangeInfo.GetclassTString<SecondGroupFP1>(this.FP2) != StepChangeInfo.GetclassTString<SecondGroupFP1>(safeNew.FP2))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FP2, StepChangeInfo.GetclassTString<SecondGroupFP1>(this.FP2), StepChangeInfo.GetclassTString<SecondGroupFP1>(safeNew.FP2)));
            if (StepChangeInfo.GetclassTString<SecondGroupFP3>(this.FP3) != StepChangeInfo.GetclassTString<SecondGroupFP3>(safeNew.FP3))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FP3, StepChangeInfo.GetclassTString<SecondGroupFP3>(this.FP3), StepChangeInfo.GetclassTString<SecondGroupFP3>(safeNew.FP3)));
            if (StepChangeInfo.GetclassTString<SecondGroupFP4>(this.FP4) != StepChangeInfo.GetclassTString<SecondGroupFP4>(safeNew.FP4))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FP4, StepChangeInfo.GetclassTString<SecondGroupFP4>(this.FP4), StepChangeInfo.GetclassTString<SecondGroupFP4>(safeNew.FP4)));
            // FP5 is the last group compared. The condition list comes next.
            if (StepChangeInfo.GetclassTString<SecondGroupFP4>(this.FP5) != StepChangeInfo.GetclassTString<SecondGroupFP4>(safeNew.FP5))
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.FP5, StepChangeInfo.GetclassTString<SecondGroupFP4>(this.FP5), StepChangeInfo.GetclassTString<SecondGroupFP4>(safeNew.FP5)));

            // The empty-condition list is compared as the text of every entry, each followed by
            // CRLF. Two lists with the same entries in a different order therefore count as
            // changed.
            string allold = "", allold2 = "";
            // Each entry's ToString text is followed by CRLF, so entries A and then B give A,
            // CRLF, B, CRLF. Two empty lists both give an empty string and add no record. An empty
            // old list shows an empty string, not the Air text.
            foreach (ConditionStep p in this.ListN2Group)
                allold = allold + p.ToString()+"\r\n";
            // safeNew.ListN2Group is joined the same way, and it must be non-null just like this
            // instance's list.
            foreach (ConditionStep p in safeNew.ListN2Group)
                allold2 = allold2 + p.ToString() + "\r\n";

            // One record covers the whole list, holding the old and new joined text rather than
            // one record for each entry.
            if (allold != allold2)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.ListN2Group, allold, allold2));


            // The second-stage limits are compared in the same way as the scalar limits above.
            if (this.prtCCDCDVInterval != safeNew.prtCCDCDVInterval)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.prtCCDCDVInterval, string.IsNullOrWhiteSpace(this.prtCCDCDVInterval) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCCDCDVInterval, Unit.UnitIndex.s).ToString() + "s", string.IsNullOrWhiteSpace(safeNew.prtCCDCDVInterval) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.prtCCDCDVInterval, Unit.UnitIndex.s).ToString() + "s"));

            // The value half of the pair is shown in mV, while the interval above it is shown in
            // seconds.
            if (this.prtCCDCDVValue != safeNew.prtCCDCDVValue)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.prtCCDCDVValue, string.IsNullOrWhiteSpace(this.prtCCDCDVValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.prtCCDCDVValue, Unit.UnitIndex.mV).ToString() + "mV", string.IsNullOrWhiteSpace(safeNew.prtCCDCDVValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.prtCCDCDVValue, Unit.UnitIndex.mV).ToString() + "mV"));

            // The four fire temperature limits close the method, each shown in oC. The combination
            // fields are not compared by this method, so changing only them adds no record.
            if (this.fireTempH != safeNew.fireTempH)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.fireTempH, string.IsNullOrWhiteSpace(this.fireTempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.fireTempH, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.fireTempH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.fireTempH, Unit.UnitIndex.oC).ToString() + "oC"));

            if (this.fireTempL != safeNew.fireTempL)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.fireTempL, string.IsNullOrWhiteSpace(this.fireTempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.fireTempL, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.fireTempL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.fireTempL, Unit.UnitIndex.oC).ToString() + "oC"));

            // fireTempH2 and fireTempL2 are separate limits from fireTempH and fireTempL and get
            // records of their own.
            if (this.fireTempH2 != safeNew.fireTempH2)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.fireTempH2, string.IsNullOrWhiteSpace(this.fireTempH2) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.fireTempH2, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.fireTempH2) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.fireTempH2, Unit.UnitIndex.oC).ToString() + "oC"));

            // This is the last comparison. Records appended earlier stay in the list and are not
            // reordered.
            if (this.fireTempL2 != safeNew.fireTempL2)
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.safe, StepChangeInfo.PrtType.fireTempL2, string.IsNullOrWhiteSpace(this.fireTempL2) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(this.fireTempL2, Unit.UnitIndex.oC).ToString() + "oC", string.IsNullOrWhiteSpace(safeNew.fireTempL2) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(safeNew.fireTempL2, Unit.UnitIndex.oC).ToString() + "oC"));

        }

        /// <summary>
        /// Emits both second-stage values from this instance alone, without comparing against
        /// another version. Each value is converted into a string of at most 4 characters, using a
        /// middle value of 2000.
        /// </summary>
        public void FindDifference(ref List<ToTOMData> listToTomInfoPrt)
        {
            // Two records are always added, even when the fields are empty.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCCDCDVInterval, SystemUnit.ToDisplayValueStr(this.prtCCDCDVInterval, Unit.UnitIndex.s, 2000f, true, 4)));
            // The value uses the mV unit index, while the interval uses s, and the other arguments
            // are the same. The interval record always comes before the value record.
            listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCCDCDVValue, SystemUnit.ToDisplayValueStr(this.prtCCDCDVValue, Unit.UnitIndex.mV, 2000f, true, 4)));
        }

        /// <summary>
        /// Upstream report of the second-stage changes only. Unlike the other overloads, the new
        /// raw value is passed as is, with no unit conversion or Air text.
        /// </summary>
        public void FindDifference(TelletiaPrtSafe safeNew, ref List<ToTOMData> listToTomInfoPrt)
        {
            // For example, old interval "30" and new "60" add one record holding "60". Old "30"
            // and new "" add a record holding "". The old value never appears in the record.
            if (this.prtCCDCDVInterval != safeNew.prtCCDCDVInterval)
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCCDCDVInterval, safeNew.prtCCDCDVInterval));
            // The value is checked independently, so changing both fields adds two records,
            // interval first, and changing neither adds none.
            if (this.prtCCDCDVValue != safeNew.prtCCDCDVValue)
                listToTomInfoPrt.Add(StepChangeInfo.GetToTOMData(StepChangeInfo.PrtType.prtCCDCDVValue, safeNew.prtCCDCDVValue));
        }
    }
}
