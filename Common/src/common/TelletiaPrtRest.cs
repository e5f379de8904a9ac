/*
 * Holds the parameters of one rest step as raw strings and supports three operations: copying
 * them, counting the filled ones, and listing field-by-field changes for display. Clone copies
 * each of the 19 members into a new instance; strings are immutable, so sharing them between the
 * copies is harmless. GetValidItemCount counts the non-blank value members and leaves out the two
 * on/off flags. FindDifference walks the members in a fixed order and compares this instance with
 * restNew. For each mismatch it appends one ChangeInfoPrt, built by
 * StepChangeInfo.GetChangeInfoPrt, with this instance's text first and restNew's second. Blank
 * values show as Resource.Resource.Air, and numeric values pass through SystemUnit.ToDisplayValue
 * before a unit suffix is added.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 静置参数
    /// </summary>
    [Serializable]
    public class TelletiaPrtRest
    {
        /// <summary>
        /// 产生1个新的静置参数
        /// </summary>
        /// <returns></returns>
        public TelletiaPrtRest Clone()
        {
            // Every one of the 19 members is copied, including both flags and the two
            // property-backed values prtVoltDrop and RestVoltDrop. A member added to the class
            // must also be added here, or its clones will silently fall back to that member's
            // initializer default.
            return new TelletiaPrtRest()
            {
                voltInspect = voltInspect,
                voltJumpValue = voltJumpValue,
                fristRestUnEnable = fristRestUnEnable,
                restCurrH = restCurrH,
                restCurrL = restCurrL,
                firstRestVoltH = firstRestVoltH,
                firstRestVoltL = firstRestVoltL,
                firstRestVoltHRetest = firstRestVoltHRetest,
                firstRestVoltLRetest = firstRestVoltLRetest,
                prtVoltDrop = prtVoltDrop,
                RestVoltRise = RestVoltRise,
                RestVoltDrop = RestVoltDrop,
                RestVoltRiseDropTime = RestVoltRiseDropTime,
                voltInspectCnd = voltInspectCnd,
                T4Temp = T4Temp,
                P2Press = P2Press,
                fristRestEnable = fristRestEnable,
                delayStep = delayStep,
                delayMainAux = delayMainAux
            };
        }

        /// <summary>
        /// 取参数中项数,空算0
        /// </summary>
        /// <returns></returns>
        public int GetValidItemCount()
        {
            // Only the 17 value members are checked. The flags fristRestUnEnable and
            // fristRestEnable never add to the count, so a fresh instance returns 0 even though
            // fristRestUnEnable starts as "1". Example: voltInspect "3000", restCurrH "  " and
            // every other member empty gives 1, because whitespace-only text counts as empty.
            int count = 0;
            // IsNullOrWhiteSpace treats null, "" and whitespace the same way, so a member that a
            // caller or deserialization has set to null is simply not counted rather than causing
            // an exception.
            if (!string.IsNullOrWhiteSpace(voltInspect))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(voltJumpValue))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(restCurrH))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(restCurrL))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(firstRestVoltH))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(firstRestVoltL))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(firstRestVoltHRetest))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(firstRestVoltLRetest))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(prtVoltDrop))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(RestVoltRise))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(RestVoltDrop))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(RestVoltRiseDropTime))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(voltInspectCnd))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(delayStep))
            {
                count++;
            }
            if (!string.IsNullOrWhiteSpace(delayMainAux))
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
            // The result lies between 0 and 17 and depends only on whether each value member has
            // text, not on whether that text is a valid number.
            return count;
        }

        /// <summary>
        /// 查找两个静置参数的参数变化，加入ChangeInfoPrt列表
        /// </summary>
        /// <param name="restNew"></param>
        /// <param name="listChangeInfoPrt"></param>
        public void FindDifference(TelletiaPrtRest restNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            /******* 静置  ********/
            if (voltInspect != restNew.voltInspect)
            {
                // Each block follows one pattern. The raw strings are compared with ordinal text
                // equality, so "3000" and "3000.0" count as a change even when numerically equal,
                // and null versus "" also counts, though both sides then display as Air. Example:
                // old "" and new "3000" add one entry whose old text is Air and whose new text is
                // the mV display value of 3000 followed by "mV". restNew must be non-null because
                // its members are read directly.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.voltInspect,
                string.IsNullOrWhiteSpace(voltInspect) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(voltInspect, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.voltInspect) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.voltInspect, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // voltInspectCnd is compared right after voltInspect, so entries come out in block
            // order rather than field declaration order, and a caller that shows the list in
            // sequence sees that order.
            if (voltInspectCnd != restNew.voltInspectCnd)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.voltInspectCnd,
                string.IsNullOrWhiteSpace(voltInspectCnd) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(voltInspectCnd, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.voltInspectCnd) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.voltInspectCnd, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // voltJumpValue uses the same mV unit index and suffix as the other voltage members
            // around it.
            if (voltJumpValue != restNew.voltJumpValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.voltJumpValue,
                string.IsNullOrWhiteSpace(voltJumpValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(voltJumpValue, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.voltJumpValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.voltJumpValue, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // Flags are not unit-converted. Exactly "1" displays as Resource.Resource.Check and
            // any other text, including empty or "0", as Unchecked, so a change from "" to "0"
            // still adds an entry whose two sides read the same.
            if (fristRestUnEnable != restNew.fristRestUnEnable)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.fristRestUnEnable,
                fristRestUnEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked,
                restNew.fristRestUnEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // The two current limits use the mA unit index and the "mA" suffix instead of the mV
            // used by the voltage members.
            if (restCurrH != restNew.restCurrH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.restCurrH,
                string.IsNullOrWhiteSpace(restCurrH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restCurrH, Unit.UnitIndex.mA).ToString() + "mA",
                string.IsNullOrWhiteSpace(restNew.restCurrH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.restCurrH, Unit.UnitIndex.mA).ToString() + "mA"));
            }

            if (restCurrL != restNew.restCurrL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.restCurrL,
                string.IsNullOrWhiteSpace(restCurrL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restCurrL, Unit.UnitIndex.mA).ToString() + "mA",
                string.IsNullOrWhiteSpace(restNew.restCurrL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.restCurrL, Unit.UnitIndex.mA).ToString() + "mA"));
            }

            // The first-rest voltage limits and their retest counterparts are compared
            // independently, so changing both a limit and its retest value adds two separate
            // entries.
            if (firstRestVoltH != restNew.firstRestVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.firstRestVoltH,
                string.IsNullOrWhiteSpace(firstRestVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(firstRestVoltH, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.firstRestVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.firstRestVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (firstRestVoltL != restNew.firstRestVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.firstRestVoltL,
                string.IsNullOrWhiteSpace(firstRestVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(firstRestVoltL, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.firstRestVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.firstRestVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (firstRestVoltHRetest != restNew.firstRestVoltHRetest)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.firstRestVoltHRetest,
                string.IsNullOrWhiteSpace(firstRestVoltHRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(firstRestVoltHRetest, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.firstRestVoltHRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.firstRestVoltHRetest, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (firstRestVoltLRetest != restNew.firstRestVoltLRetest)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.firstRestVoltLRetest,
                string.IsNullOrWhiteSpace(firstRestVoltLRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(firstRestVoltLRetest, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.firstRestVoltLRetest) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.firstRestVoltLRetest, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // prtVoltDrop is a property rather than a field, but it is read, compared and
            // formatted exactly like the fields around it; RestVoltDrop below is the same.
            if (prtVoltDrop != restNew.prtVoltDrop)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.prtVoltDrop,
                string.IsNullOrWhiteSpace(prtVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtVoltDrop, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.prtVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.prtVoltDrop, Unit.UnitIndex.mV).ToString() + "mV"));
            }
            if (RestVoltRise != restNew.RestVoltRise)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.RestVoltRise,
                string.IsNullOrWhiteSpace(RestVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(RestVoltRise, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.RestVoltRise) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.RestVoltRise, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (RestVoltDrop != restNew.RestVoltDrop)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.RestVoltDrop,
                string.IsNullOrWhiteSpace(RestVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(RestVoltDrop, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(restNew.RestVoltDrop) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.RestVoltDrop, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            // RestVoltRiseDropTime is the only member formatted with the s unit index and "s"
            // suffix; the two delays further down use ms.
            if (RestVoltRiseDropTime != restNew.RestVoltRiseDropTime)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.RestVoltRiseDropTime,
                string.IsNullOrWhiteSpace(RestVoltRiseDropTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(RestVoltRiseDropTime, Unit.UnitIndex.s).ToString() + "s",
                string.IsNullOrWhiteSpace(restNew.RestVoltRiseDropTime) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.RestVoltRiseDropTime, Unit.UnitIndex.s).ToString() + "s"));
            }
            /*********** T4温度 P2压力 ********/
            if (T4Temp != restNew.T4Temp)
            {
                // T4Temp uses the oC unit index and the literal suffix "oC", while P2Press below
                // uses the kPa unit index and suffix.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.T4Temp,
                string.IsNullOrWhiteSpace(T4Temp) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(T4Temp, Unit.UnitIndex.oC).ToString() + "oC",
                string.IsNullOrWhiteSpace(restNew.T4Temp) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.T4Temp, Unit.UnitIndex.oC).ToString() + "oC"));
            }

            if (P2Press != restNew.P2Press)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.P2Press,
                string.IsNullOrWhiteSpace(P2Press) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(P2Press, Unit.UnitIndex.kPa).ToString() + "kPa",
                string.IsNullOrWhiteSpace(restNew.P2Press) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.P2Press, Unit.UnitIndex.kPa).ToString() + "kPa"));
            }

            if (fristRestEnable != restNew.fristRestEnable)
            {
                // fristRestEnable is reported under PrtType.fristStepEnable rather than a type of
                // its own name, and it uses the same "1"-means-Check display as fristRestUnEnable.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.fristStepEnable,
                fristRestEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked,
                restNew.fristRestEnable == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }

            // delayStep and delayMainAux are both formatted with the ms unit index and "ms"
            // suffix.
            if (delayStep != restNew.delayStep)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.delayStep,
                string.IsNullOrWhiteSpace(delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(delayStep, Unit.UnitIndex.ms).ToString() + "ms",
                string.IsNullOrWhiteSpace(restNew.delayStep) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.delayStep, Unit.UnitIndex.ms).ToString() + "ms"));
            }

            if (delayMainAux != restNew.delayMainAux)
            {
                // This is the last block; nothing is returned. The list is only appended to, never
                // cleared or reassigned, so the caller's list ends with at most 19 new entries,
                // one per differing member, placed after any entries it already held.
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.rest,
                StepChangeInfo.PrtType.delayMainAux,
                string.IsNullOrWhiteSpace(delayMainAux) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(delayMainAux, Unit.UnitIndex.ms).ToString() + "ms",
                string.IsNullOrWhiteSpace(restNew.delayMainAux) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(restNew.delayMainAux, Unit.UnitIndex.ms).ToString() + "ms"));
            }
        }

        /// <summary>
        /// Shown in mV in change entries and counted by GetValidItemCount when not blank. Like
        /// every value member it holds unparsed text and starts empty.
        /// </summary>
        public string voltInspect = string.Empty;

        /// <summary>
        /// Shown in mV in change entries and counted when not blank. FindDifference compares it
        /// second, right after voltInspect, although its declaration comes after voltInspect's.
        /// </summary>
        public string voltInspectCnd = string.Empty;

        /// <summary>
        /// 跳变判断阀值
        /// </summary>
        public string voltJumpValue = string.Empty;

        /// <summary>
        /// 第一静置
        /// </summary>
        public string fristRestUnEnable = "1";

        /// <summary>
        /// 大小电流静置电流上限
        /// </summary>
        public string restCurrH = string.Empty;

        /// <summary>
        /// 大小电流静置电流下限
        /// </summary>
        public string restCurrL = string.Empty;

        /// <summary>
        /// 大静置电压上限
        /// </summary>
        public string firstRestVoltH = string.Empty;

        /// <summary>
        /// 大静置电压下限
        /// </summary>
        public string firstRestVoltL = string.Empty;

        /// <summary>
        /// 大静置预判存在复测电压变化量上限
        /// </summary>
        public string firstRestVoltHRetest = string.Empty;

        /// <summary>
        /// 大静置预判存在复测电压变化量下限
        /// </summary>
        public string firstRestVoltLRetest = string.Empty;

        /// <summary>
        /// 大静置采样电压电压跌落上限
        /// </summary>
        public string prtVoltDrop { get; set; } = string.Empty;

        /// <summary>
        /// 大静置终止判断电压变化正向量
        /// </summary>
        public string RestVoltRise = string.Empty;

        /// <summary>
        /// 大静置终止判断电压变化负向量
        /// </summary>
        public string RestVoltDrop { get; set; } = string.Empty;

        /// <summary>
        /// 静置终止判断时间
        /// </summary>
        public string RestVoltRiseDropTime = string.Empty;

        /// <summary>
        /// Shown with the oC unit in change entries and counted by GetValidItemCount when not
        /// blank. It starts as an empty string, so a new instance reports it as Air.
        /// </summary>
        public string T4Temp = string.Empty;

        /// <summary>
        /// Shown with the kPa unit in change entries and counted by GetValidItemCount when not
        /// blank; it starts empty like the other value members.
        /// </summary>
        public string P2Press = string.Empty;

        /// <summary>
        /// 第二静置
        /// </summary>
        public string fristRestEnable = "";

        /// <summary>
        /// 静置延时
        /// </summary>
        public string delayStep = string.Empty;

        /// <summary>
        /// Shown in ms in change entries, like delayStep, and counted when not blank. It is the
        /// last member compared by FindDifference, so its entry, if any, is always appended last.
        /// </summary>
        public string delayMainAux = string.Empty;
    }
}
