/*
 * Copies a step's protection settings into a TProtoStepProtect builder that the caller supplies.
 * The StepItem overloads read the step's Telletia, Prt and Limit data, and for each field the step
 * type decides which sub-object to read. The StepPrtItem overloads read one flat protection item.
 * Text goes through SystemUnit.ToDisplayValue with a unit index, or is parsed directly for
 * percentages, counts and multipliers. No state is kept between calls. Every method only assigns
 * to or appends to the shared builder, so a field whose source is blank or null stays unset, and
 * list fields keep whatever earlier calls added.
 */
using System;
using System.Linq;

using Google.ProtocolBuffers;
using google.protobuf;
using SELNEVEX;
using Common;


namespace Proto
{
    using StepType = Common.StepType;
    public partial class ProtoStep
    {       
        /// <summary>
        /// Fills the builder from a StepItem. For each field it picks the source that matches the
        /// step type: CCChg for CC, CCCVChg for CCCV, CCDChg for CD, CVChg for CV, Rest for rest
        /// and StandByUntiAhChange, and Whole, Safe and Prt for every type. A field is written only
        /// when its source text is non-blank or its source object is non-null. A step type with no
        /// branch for a field leaves that field unset. Lists are only appended to, so running this
        /// twice on one builder doubles their entries.
        /// </summary>
        private static void ToProtoTelletiaPrt(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            //CCCTime
            string strTemp = string.Empty;
            // strTemp starts empty and is reset before each text block. A step type with no branch
            // here, such as CD or CV, therefore reaches the blank check with an empty string, and
            // CCCTime stays unset instead of picking up text left by an earlier block.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.chg_time;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.chg_time;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // The converted time is a double cast to UInt64, which drops any fraction: a
                // converted 12.9 is stored as 12.
                build.CCCTime = UInt64Value.CreateBuilder().SetValue((UInt64)SystemUnit.ToDisplayValue(strTemp, Unit.UnitIndex.Time)).Build();
            }

            //CCCVolUpper
            strTemp = string.Empty;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.prtTelletiaVoltH;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtTelletiaVoltH;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // Follows the same pattern as CCCTime but stores a float. Only CC and CCCV steps
                // supply the upper voltage here and the lower voltage in the next block.
                build.CCCVolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp, Unit.UnitIndex.Voltage)).Build();
            }

            //CCCVolLower
            strTemp = string.Empty;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.prtTelletiaVoltL;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtTelletiaVoltL;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.CCCVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp, Unit.UnitIndex.Voltage)).Build();
            }

            // currErrCount is first filled in the CurrErrCountPrt block further down, and it is
            // reset to null there before use.
            CurrErrCount.Builder currErrCount = null;

            //CCCVolRiseRateList
            TelletiaVoltSectionPrt reateItem = null;
            // Up to three rise-rate slots (1, 2, 3) are appended in slot order. A null slot is
            // skipped and leaves no placeholder, so if slot 1 is null and slot 2 is set, slot 2
            // lands at index 0 of CCVolRiseRateList, and list position does not give the slot
            // number.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                reateItem = stepItem.Telletia.CCChg.chgVoltRiseSpeed1;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                reateItem = stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1;
            }
            if (reateItem != null)
            {
                build.CCVolRiseRateList.Add(ToProtoVoltSpeed(reateItem));
            }

            // The reset before each slot stops a step type with no branch from adding the previous
            // slot's section a second time.
            reateItem = null;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                reateItem = stepItem.Telletia.CCChg.chgVoltRiseSpeed2;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                reateItem = stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2;
            }
            if (reateItem != null)
            {
                build.CCVolRiseRateList.Add(ToProtoVoltSpeed(reateItem));
            }

            reateItem = null;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                reateItem = stepItem.Telletia.CCChg.chgVoltRiseSpeed3;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                reateItem = stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3;
            }
            if (reateItem != null)
            {
                build.CCVolRiseRateList.Add(ToProtoVoltSpeed(reateItem));
            }

            //DCVolDescendRateList
            if (stepItem.StepTypee == StepType.type.CD && stepItem.Telletia.CCDChg.dchgVoltDescend1 != null)
            {
                // Only CD steps fill the descend list, again in slot order 1 to 3 with null slots
                // skipped. Because && tests the step type first, CCDChg is read only for CD steps.
                build.DCVolDescendRateList.Add(ToProtoVoltSpeed(stepItem.Telletia.CCDChg.dchgVoltDescend1));
            }
            if (stepItem.StepTypee == StepType.type.CD && stepItem.Telletia.CCDChg.dchgVoltDescend2 != null)
            {
                build.DCVolDescendRateList.Add(ToProtoVoltSpeed(stepItem.Telletia.CCDChg.dchgVoltDescend2));
            }
            if (stepItem.StepTypee == StepType.type.CD && stepItem.Telletia.CCDChg.dchgVoltDescend3 != null)
            {
                build.DCVolDescendRateList.Add(ToProtoVoltSpeed(stepItem.Telletia.CCDChg.dchgVoltDescend3));
            }

            //CurAbsSuperDiff
            strTemp = string.Empty;
            // Unlike the voltage blocks above, the absolute current limit also comes from CCDChg
            // when the step is CD.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.prtCurrAbs;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtCurrAbs;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                strTemp = stepItem.Telletia.CCDChg.prtCurrAbs;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.CurAbsSuperDiff = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp, Unit.UnitIndex.Current)).Build();
            }

            //CurPerSuperDiff
            strTemp = string.Empty;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.prtCurrPercent;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtCurrPercent;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                strTemp = stepItem.Telletia.CCDChg.prtCurrPercent;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // The percentage text is parsed directly rather than through SystemUnit, then
                // divided by 100, so "5" is stored as 0.05. float.Parse uses the current culture
                // and throws FormatException on text that is not a number.
                build.CurPerSuperDiff = FloatValue.CreateBuilder().SetValue(float.Parse(strTemp) / 100f).Build();
            }

            //CurrErrCountPrt
            currErrCount = null;
            // A CurrErrCount is built only for CC and CD steps, and only when both the count text
            // and the range text are non-blank. If either is blank, or the step is CCCV or another
            // type, CurrErrCountPrt stays unset rather than half filled.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtErrCountValue) && !string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtErrRange))
                {
                    currErrCount = CurrErrCount.CreateBuilder();
                    // The count is parsed as a plain integer, while the range is a time that goes
                    // through SystemUnit before BTS.ToInt32.
                    currErrCount.ErrCount = int.Parse(stepItem.Telletia.CCChg.prtErrCountValue);
                    currErrCount.ErrRange = BTS.ToInt32(SystemUnit.ToDisplayValue(stepItem.Telletia.CCChg.prtErrRange, Unit.UnitIndex.Time));
                }
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtErrCountValue) && !string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtErrRange))
                {
                    currErrCount = CurrErrCount.CreateBuilder();
                    currErrCount.ErrCount = int.Parse(stepItem.Telletia.CCDChg.prtErrCountValue);
                    currErrCount.ErrRange = BTS.ToInt32(SystemUnit.ToDisplayValue(stepItem.Telletia.CCDChg.prtErrRange, Unit.UnitIndex.Time));
                }
            }

            if (currErrCount != null)
            {
                build.CurrErrCountPrt = currErrCount.Build();
            }

            //VoltWaveBiaDeviate
            TelletiaWaveSectionPrt voltWaveBiaItem = null;
            // Three voltage wave-bias slots from CC, CCCV or CD steps are appended to
            // VolViasDeviateList in slot order, with null slots skipped. Each one is converted by
            // ToProtoWaveBias with the voltage unit index.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                voltWaveBiaItem = stepItem.Telletia.CCChg.voltWaveBias1;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                voltWaveBiaItem = stepItem.Telletia.CCCVChg.voltWaveBias1;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                voltWaveBiaItem = stepItem.Telletia.CCDChg.voltWaveBias1;
            }
            if (voltWaveBiaItem != null)
            {
                build.VolViasDeviateList.Add(ToProtoWaveBias(voltWaveBiaItem, Unit.UnitIndex.Voltage));
            }

            voltWaveBiaItem = null;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                voltWaveBiaItem = stepItem.Telletia.CCChg.voltWaveBias2;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                voltWaveBiaItem = stepItem.Telletia.CCCVChg.voltWaveBias2;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                voltWaveBiaItem = stepItem.Telletia.CCDChg.voltWaveBias2;
            }
            if (voltWaveBiaItem != null)
            {
                build.VolViasDeviateList.Add(ToProtoWaveBias(voltWaveBiaItem, Unit.UnitIndex.Voltage));
            }

            voltWaveBiaItem = null;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                voltWaveBiaItem = stepItem.Telletia.CCChg.voltWaveBias3;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                voltWaveBiaItem = stepItem.Telletia.CCCVChg.voltWaveBias3;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                voltWaveBiaItem = stepItem.Telletia.CCDChg.voltWaveBias3;
            }
            if (voltWaveBiaItem != null)
            {
                build.VolViasDeviateList.Add(ToProtoWaveBias(voltWaveBiaItem, Unit.UnitIndex.Voltage));
            }

            //VolDescendErrorCountList
            ErrorCount errcount = null;
            // Every byte of VoltDropErrCount.Count is appended to VolDescendErrorCountList in
            // order, for CC and CCCV steps only. An empty Count adds nothing.
            if (stepItem.StepTypee == StepType.type.CC)
            {
                errcount = stepItem.Telletia.CCChg.VoltDropErrCount;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                errcount = stepItem.Telletia.CCCVChg.VoltDropErrCount;
            }

            if (errcount != null)
            {
                foreach (byte bye in errcount.Count)
                {
                    build.VolDescendErrorCountList.Add(bye);
                }
            }

            //VolAbsSupperDiff
            strTemp = string.Empty;
            // For CV steps the voltage limits in this block and the next come from CVChg, and for
            // CCCV steps from CCCVChg. CC and CD steps leave them unset.
            if (stepItem.StepTypee == StepType.type.CV)
            {
                strTemp = stepItem.Telletia.CVChg.prtVoltAbs;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtVoltAbs;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.VolAbsSupperDiff = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp, Unit.UnitIndex.Voltage)).Build();
            }

            //VolPerSuperDiff
            strTemp = string.Empty;
            if (stepItem.StepTypee == StepType.type.CV)
            {
                strTemp = stepItem.Telletia.CVChg.prtVoltPercent;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtVoltPercent;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // As with CurPerSuperDiff, the parsed text is divided by 100, so "2.5" is stored
                // as 0.025.
                build.VolPerSuperDiff = FloatValue.CreateBuilder().SetValue(float.Parse(strTemp) / 100f).Build();
            }

            //CurBiasDeviateList
            TelletiaWaveSectionPrt curBiasDeviateItem = null;
            // The current wave-bias slots mirror the voltage ones, but they come from CV and CCCV
            // steps and use the current unit index.
            if (stepItem.StepTypee == StepType.type.CV)
            {
                curBiasDeviateItem = stepItem.Telletia.CVChg.currWaveBias1;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                curBiasDeviateItem = stepItem.Telletia.CCCVChg.currWaveBias1;
            }
            if (curBiasDeviateItem != null)
            {
                build.CurBiasDeviateList.Add(ToProtoWaveBias(curBiasDeviateItem, Unit.UnitIndex.Current));
            }

            curBiasDeviateItem = null;
            if (stepItem.StepTypee == StepType.type.CV)
            {
                curBiasDeviateItem = stepItem.Telletia.CVChg.currWaveBias2;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                curBiasDeviateItem = stepItem.Telletia.CCCVChg.currWaveBias2;
            }
            if (curBiasDeviateItem != null)
            {
                build.CurBiasDeviateList.Add(ToProtoWaveBias(curBiasDeviateItem, Unit.UnitIndex.Current));
            }

            curBiasDeviateItem = null;
            if (stepItem.StepTypee == StepType.type.CV)
            {
                curBiasDeviateItem = stepItem.Telletia.CVChg.currWaveBias3;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                curBiasDeviateItem = stepItem.Telletia.CCCVChg.currWaveBias3;
            }
            if (curBiasDeviateItem != null)
            {
                build.CurBiasDeviateList.Add(ToProtoWaveBias(curBiasDeviateItem, Unit.UnitIndex.Current));
            }

            //CurRiseErrorCountList
            errcount = null;
            // errcount is reset first. Without that, for a CC step the VoltDropErrCount picked
            // earlier would be copied again into CurRiseErrorCountList, because this block has no
            // CC branch.
            if (stepItem.StepTypee == StepType.type.CV)
            {
                errcount = stepItem.Telletia.CVChg.CurrRiseErrCount;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                errcount = stepItem.Telletia.CCCVChg.CurrRiseErrCount;
            }

            if (errcount != null)
            {
                foreach (byte bye in errcount.Count)
                {
                    build.CurRiseErrorCountList.Add(bye);
                }
            }

            //VolRiseErrorCountList
            if (stepItem.StepTypee == StepType.type.CD)
            {
                // errcount is assigned and read only inside the CD branch, so the value left from
                // the previous block is never used here.
                errcount = stepItem.Telletia.CCDChg.VoltRiseErrCount;
                if (errcount != null)
                {
                    foreach (byte bye in errcount.Count)
                    {
                        build.VolRiseErrorCountList.Add(bye);
                    }
                }
            }

            //PowerVolUpper
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.poVoltH))
            {
                // The whole-step voltage bounds in this block and the next apply to every step
                // type. Each one is written only when its text is non-blank.
                build.PowerVolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.poVoltH,Unit.UnitIndex.Voltage)).Build();
            }

            //PowerVolLower
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.poVoltL))
            {
                build.PowerVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.poVoltL,Unit.UnitIndex.Voltage)).Build();
            }

            //CurSuperDiffCCCVC
            strTemp = string.Empty;
            // CurSuperDiffCCCVC reads prtCurrRise from CCCV or CV steps. Other types leave it
            // unset.
            if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtCurrRise;
            }
            else if (stepItem.StepTypee == StepType.type.CV)
            {
                strTemp = stepItem.Telletia.CVChg.prtCurrRise;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.CurSuperDiffCCCVC = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp,Unit.UnitIndex.Current)).Build();
            }

            //CurSuperDiffPer
            strTemp = string.Empty;
            if (stepItem.StepTypee == StepType.type.CV)
            {
                strTemp = stepItem.Telletia.CVChg.prtCurrRisePer;
            }
            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // Unlike CurPerSuperDiff and VolPerSuperDiff, this percentage is not divided by
                // 100; it goes through SystemUnit with the Percent unit index. Only CV steps
                // supply it.
                build.CurSuperDiffPer = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp,Unit.UnitIndex.Percent)).Build();
            }

            //VolSuperDiffCCCVC
            strTemp = string.Empty;
            // This single builder field has a different source for each step type: prtVoltDrop for
            // CCCV and CC, prtVoltRise for CD, and Rest.prtVoltDrop for rest and
            // StandByUntiAhChange.
            if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.prtVoltDrop;
            }
            else if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.prtVoltDrop;
            }
            else if (stepItem.StepTypee == StepType.type.CD)
            {
                strTemp = stepItem.Telletia.CCDChg.prtVoltRise;
            }
            else if (stepItem.StepTypee == StepType.type.rest || stepItem.StepTypee == StepType.type.StandByUntiAhChange)
            {
                strTemp = stepItem.Telletia.Rest.prtVoltDrop;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.VolSuperDiffCCCVC = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp,Unit.UnitIndex.Voltage)).Build();
            }

            //VolChangeSud
            strTemp = string.Empty;
            // changeOpen defaults to 0, so step types other than CC and CCCV can never set
            // HasVolChangeOpen.
            byte changeOpen = 0;
            if (stepItem.StepTypee == StepType.type.CC)
            {
                strTemp = stepItem.Telletia.CCChg.VoltChange;
                changeOpen = stepItem.Telletia.CCChg.OpenNeedleBedWhenVoltChange;
            }
            else if (stepItem.StepTypee == StepType.type.CCCV)
            {
                strTemp = stepItem.Telletia.CCCVChg.VoltChange;
                changeOpen = stepItem.Telletia.CCCVChg.OpenNeedleBedWhenVoltChange;
            }

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                build.VolChangeSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(strTemp,Unit.UnitIndex.Voltage)).Build();

                // HasVolChangeOpen is set only together with VolChangeSud. A non-zero flag with
                // blank VoltChange text is ignored, and a zero flag leaves the field unset rather
                // than false.
                if (changeOpen != 0)
                {
                    build.HasVolChangeOpen = BoolValue.CreateBuilder().SetValue(true).Build();
                }
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.WholeStopAndPrt))
            {
                // Any non-blank WholeStopAndPrt text sets AllStopWhenFree to 1 without parsing the
                // text. Blank text leaves the field unset rather than setting it to 0.
                build.AllStopWhenFree = Int32Value.CreateBuilder().SetValue(1).Build();
            }

            //依时异常
            if (stepItem.Telletia.Safe.V9 != null)
            {
                // This applies to every step type when Safe.V9 is non-null. AddVolt and Time are
                // converted directly with no blank check, and the time is cast to UInt32, which
                // drops any fraction.
                TProtoAddVolt.Builder addVolt = TProtoAddVolt.CreateBuilder();
                addVolt.VoltDiffAbs = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.Safe.V9.AddVolt,Unit.UnitIndex.Voltage);
                addVolt.LiveTime = UInt32Value.CreateBuilder().SetValue((UInt32)SystemUnit.ToDisplayValue(stepItem.Telletia.Safe.V9.Time,Unit.UnitIndex.Time)).Build();
                build.AddVolt = addVolt.Build();
            }

            //突变异常
            if (stepItem.Telletia.Safe.V10 != null)
            {
                // Each bound is written together with its operator: >= for the upper bound and <=
                // for the lower one. A blank bound leaves both its value and its operator unset,
                // while LiveTime is always converted.
                TProtoGlobalVoltUpLow.Builder voltUpLow = TProtoGlobalVoltUpLow.CreateBuilder();

                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.V10.VoltH))
                {
                    voltUpLow.VoltH = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Safe.V10.VoltH, Unit.UnitIndex.Voltage)).Build();
                    voltUpLow.OperatorConditionH = TCndOperator.GreaterThanOrEqualTo;
                }

                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.V10.VoltL))
                {
                    voltUpLow.VoltL = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Safe.V10.VoltL, Unit.UnitIndex.Voltage)).Build();
                    voltUpLow.OperatorConditionL = TCndOperator.LessThanOrEqualTo;
                }

                voltUpLow.LiveTime = UInt32Value.CreateBuilder().SetValue((UInt32)SystemUnit.ToDisplayValue(stepItem.Telletia.Safe.V10.Time, Unit.UnitIndex.Time)).Build();

                build.GlobalVoltUpLow = voltUpLow.Build();
            }

            //全局功率比较值
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerH) || !string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerL))
            {
                // The message is created only when at least one power bound is non-blank. After
                // that, each bound follows the same rule as the voltage bounds above: a value and
                // its operator are written together or not at all.
                TProtoGlobalPowUpLow.Builder powUpLow = TProtoGlobalPowUpLow.CreateBuilder();

                if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerH))
                {
                    powUpLow.PowH = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Prt.prtPowerH, Unit.UnitIndex.Power)).Build();
                    powUpLow.OperatorConditionH = TCndOperator.GreaterThanOrEqualTo;
                }

                if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerL))
                {
                    powUpLow.PowL = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Prt.prtPowerL, Unit.UnitIndex.Power)).Build();
                    powUpLow.OperatorConditionL = TCndOperator.LessThanOrEqualTo;
                }

                build.PowUpLow = powUpLow.Build();
            }
        }

        /// <summary>
        /// This StepPrtItem overload fills three voltage fields of the same builder. Each is
        /// written only when its text is non-blank, so it can run before or after the StepItem
        /// overload without overwriting those fields.
        /// </summary>
        private static void ToProtoTelletiaPrt(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            //VolJumpValue
            if (!string.IsNullOrWhiteSpace(prt.voltJumpValue))
            {
                build.VolJumpValue = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.voltJumpValue, Unit.UnitIndex.Voltage)).Build();
            }

            //VoltInspect
            if (!string.IsNullOrWhiteSpace(prt.voltInspect))
            {
                build.VolInspect = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.voltInspect, Unit.UnitIndex.Voltage)).Build();
            }

            //VolJumpValue2
            if (!string.IsNullOrWhiteSpace(prt.VoltJumpDiff))
            {
                // VolJumpValue2 is an Int32Value, so the converted double is cast to int, which
                // truncates toward zero: a converted 2.7 becomes 2 and -2.7 becomes -2.
                build.VolJumpValue2 = Int32Value.CreateBuilder().SetValue((int)SystemUnit.ToDisplayValue(prt.VoltJumpDiff, Unit.UnitIndex.Voltage)).Build();
            }
        }

        /// <summary>
        /// Writes the capacity multipliers, each scaled by nStandardCap, and the capacity and
        /// energy base values taken from the step's Limit.
        /// </summary>
        private static void ToProtoCapPrt(StepItem stepItem, TProtoStepProtect.Builder build, int nStandardCap)
        {
            //CapMult
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMult))
            {
                // double.Parse returns a double, so the multiplication and the division by 1000
                // run in floating point with no integer truncation. For example, capMult "1.5"
                // with nStandardCap 2000 gives 1.5 * 2000 / 1000 = 3. The upper and lower
                // multipliers below use the same formula.
                double value = double.Parse(stepItem.Telletia.Whole.capMult) * nStandardCap / 1000;
                build.CapMult = DoubleValue.CreateBuilder().SetValue(value).Build();
            }

            //CapMultUpper
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultH))
            {
                double value = double.Parse(stepItem.Telletia.Whole.capMultH) * nStandardCap / 1000;
                build.CapMultUpper = DoubleValue.CreateBuilder().SetValue(value).Build();
            }

            //CapMultLower
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultL))
            {
                double value = double.Parse(stepItem.Telletia.Whole.capMultL) * nStandardCap / 1000;
                build.CapMultLower = DoubleValue.CreateBuilder().SetValue(value).Build();
            }

            //CapEngBaseValue
            if (stepItem.Limit.CapEngStartValue != null)
            {
                TProtoCapEngBaseValue.Builder capEngBase = TProtoCapEngBaseValue.CreateBuilder();
                // ClearValue is copied as it is, while Cap and Eng go through SystemUnit with the
                // capacity and energy unit indexes. The message is built whenever CapEngStartValue
                // is non-null, with no blank checks on its parts.
                capEngBase.ClearValue = stepItem.Limit.CapEngStartValue.ClearValue;
                capEngBase.CapValue = (float)SystemUnit.ToDisplayValue(stepItem.Limit.CapEngStartValue.Cap, Unit.UnitIndex.Capacity);
                capEngBase.EngValue = (float)SystemUnit.ToDisplayValue(stepItem.Limit.CapEngStartValue.Eng, Unit.UnitIndex.Energy);
                build.CapEngBaseValue = capEngBase.Build();
            }
        }

        /// <summary>
        /// Sets the upper capacity limit and the end lower capacity limit from a StepPrtItem, each
        /// only when its text is non-blank.
        /// </summary>
        private static void ToProtoCapPrt(StepPrtItem prt, TProtoStepProtect.Builder build)
        {

            //CapUpper
            if (!string.IsNullOrWhiteSpace(prt.prtCapH))
            {
                build.CapUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtCapH, Unit.UnitIndex.Capacity)).Build();
            }

            //EndCapLower
            if (!string.IsNullOrWhiteSpace(prt.prtCapL))
            {
                // The lower limit is stored as a DoubleValue with no float cast, while the upper
                // limit above is narrowed to a float.
                build.EndCapLower = DoubleValue.CreateBuilder().SetValue(SystemUnit.ToDisplayValue(prt.prtCapL, Unit.UnitIndex.Capacity)).Build();
            }
        }
    }
}
