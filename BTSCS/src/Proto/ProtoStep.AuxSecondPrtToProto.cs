/*
 * Turns a step's protection settings, held as text, into fields of the protobuf step-protect
 * message by filling a TProtoStepProtect builder that each method here receives. Each method tests
 * input strings one at a time and skips any that are null, empty or whitespace. A filled string is
 * converted through SystemUnit.ToDisplayValue with a unit index for time, voltage, current,
 * temperature, pressure or loop resistance, then cast to the field's numeric type. Scalars are
 * wrapped in UInt32Value, FloatValue, Int32Value or BoolValue messages, so a blank setting leaves
 * its field unset rather than sending zero. Grouped limits are built in nested builders and
 * attached only when their gating field is filled.
 */
namespace Proto
{
    using Common;

    using google.protobuf;

    public partial class ProtoStep
    {
        /// <summary>
        /// Fills the step, resume and lower-voltage resume delay fields from StepPrtItem. The first
        /// two are cast to uint, which truncates toward zero, while the third stays a float, so a
        /// converted 2.7 is sent as 2 for StepDelayTime but as 2.7 for VLowerResumeDelayTime.
        /// </summary>
        private static void ToProtoDelayPrt(
          StepPrtItem prt,
          SELNEVEX.TProtoStepProtect.Builder build)
        {
            // A blank delay leaves the wrapper field absent, which the receiver can tell apart
            // from a delay that was set to zero.
            if (!string.IsNullOrWhiteSpace(prt.delayStep))
            {
                build.StepDelayTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(prt.delayStep, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.delayContinue))
            {
                build.ResumeDelayTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(prt.delayContinue, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.prtVoltLContinueDelayTime))
            {
                build.VLowerResumeDelayTime = FloatValue.CreateBuilder()
                    .SetValue((float)SystemUnit.ToDisplayValue(prt.prtVoltLContinueDelayTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
        }

        /// <summary>
        /// The multi-channel temperature-rise and interval voltage-difference settings come from
        /// stepItem.Telletia.Safe, so Telletia and Safe must be non-null before this is called.
        /// </summary>
        private static void ToProtoAuxPrt(StepItem stepItem, SELNEVEX.TProtoStepProtect.Builder build)
        {
            // 多通道温升
            TelletiaPrtSafe safe = stepItem.Telletia.Safe;
            // The multi-channel group is gated only on TempChangeTime; the channel count is sent
            // with it without a check of its own.
            if (!string.IsNullOrWhiteSpace(safe.TempChangeTime))
            {
                var t_temprise = SELNEVEX.TProtoMultTemp.CreateBuilder();
                // MultTemp takes the TempChangeTime setting converted with the time unit index.
                t_temprise.MultTemp = (float)SystemUnit.ToDisplayValue(safe.TempChangeTime, Unit.UnitIndex.ValTimeSZ);
                // The channel count is copied as is, with no unit conversion.
                t_temprise.MultChNum = safe.TempChangeChlCount;
                // HasMultTempOper is set to true explicitly whenever this group is sent.
                t_temprise.HasMultTempOper = true;
                build.MultTemp = t_temprise.Build();
            }
            // The temperature rise is read from Telletia.Whole rather than Safe, so Whole must
            // also be non-null here.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.auxTempRise))
            {
                build.AuxTempRiseSud = FloatValue.CreateBuilder()
                    .SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.auxTempRise, Unit.UnitIndex.ValTempFX))
                    .Build();
            }
            // 辅助静置压差保护
            if (safe.V8 != null && !string.IsNullOrWhiteSpace(safe.V8.Interval))
            {
                // Only Interval gates this group. FreeVoltDiff, RunVoltDiff and Time are converted
                // even when blank, so they need to be filled whenever Interval is.
                var t_interval_voldeviate = SELNEVEX.TProtoIntervalVolDeviate.CreateBuilder();
                t_interval_voldeviate.IntervalTime = (uint)SystemUnit.ToDisplayValue(safe.V8.Interval, Unit.UnitIndex.ValTimeSZ);
                t_interval_voldeviate.IdleVol = (float)SystemUnit.ToDisplayValue(safe.V8.FreeVoltDiff, Unit.UnitIndex.ValVolSZ);
                t_interval_voldeviate.BusyVol = (float)SystemUnit.ToDisplayValue(safe.V8.RunVoltDiff, Unit.UnitIndex.ValVolSZ);
                // LiveTime is a wrapper field, but it is set every time this group is built.
                t_interval_voldeviate.LiveTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(safe.V8.Time, Unit.UnitIndex.ValTimeSZ))
                    .Build();
                build.IntervalVolDeviate = t_interval_voldeviate.Build();
            }
        }

        /// <summary>
        /// Limits come from StepPrtItem, not Telletia. Each auxiliary limit is sent only when its
        /// text is filled.
        /// </summary>
        private static void ToProtoAuxPrt(StepPrtItem prt, SELNEVEX.TProtoStepProtect.Builder build)
        {
            // 辅助：温度上下限
            if (!string.IsNullOrWhiteSpace(prt.auxPrtTempH))
            {
                // The upper and lower temperature limits are checked independently, so either one
                // can be sent alone.
                build.AuxTempUpper = FloatValue.CreateBuilder()
                    .SetValue((float)SystemUnit.ToDisplayValue(prt.auxPrtTempH, Unit.UnitIndex.ValTempFX)).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.auxPrtTempL))
            {
                build.AuxTempLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxPrtTempL, Unit.UnitIndex.ValTempFX)).Build();
            }

            // 辅助：电压上下限
            if (!string.IsNullOrWhiteSpace(prt.auxPrtVoltH))
            {
                // The voltage limits use the voltage unit index; the temperature limits above use
                // the temperature index.
                build.AuxVolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxPrtVoltH, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.auxPrtVoltL))
            {
                build.AuxVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxPrtVoltL, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.delayMainAux))
            {
                // The main-to-auxiliary delay is converted as a time and truncated to whole units
                // by the uint cast.
                build.MainAuxDelayTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(prt.delayMainAux, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.auxPrtDiffVolt))
            {
                // AuxMaxMinVol carries the single auxiliary voltage-difference limit, converted as
                // a voltage.
                build.AuxMaxMinVol = FloatValue.CreateBuilder()
                    .SetValue((float)SystemUnit.ToDisplayValue(prt.auxPrtDiffVolt, Unit.UnitIndex.ValVolSZ))
                    .Build();
            }
        }

        /// <summary>
        /// Appends up to three upper and three lower lead temperature limits to repeated fields in
        /// the order 1, 2, 3, skipping blanks, so list positions shift. For example, with H1 blank
        /// and H2 and H3 filled, LeadTempUpperList holds H2 at index 0 and H3 at index 1. Add
        /// appends, so running this twice on one builder would add the entries twice.
        /// </summary>
        private static void ToProtoLeadTempPrt(StepItem stepItem, SELNEVEX.TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH1))
            {
                build.LeadTempUpperList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempH1, Unit.UnitIndex.ValTempFX));
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH2))
            {
                build.LeadTempUpperList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempH2, Unit.UnitIndex.ValTempFX));
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH3))
            {
                build.LeadTempUpperList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempH3, Unit.UnitIndex.ValTempFX));
            }

            // Lower limits go into a separate list, so the two lists can differ in length, for
            // example two upper limits and one lower limit.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL1))
            {
                build.LeadTempLowerList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempL1, Unit.UnitIndex.ValTempFX));
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL2))
            {
                build.LeadTempLowerList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempL2, Unit.UnitIndex.ValTempFX));
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL3))
            {
                build.LeadTempLowerList.Add((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Lead.prtLeadTempL3, Unit.UnitIndex.ValTempFX));
            }
        }

        /// <summary>
        /// Copies pressure limits, vacuum leak settings and air-pressure timing values from
        /// Telletia.Whole into the builder. Pressures use the pressure unit index, and times are
        /// converted as times and truncated to uint.
        /// </summary>
        private static void ToProtoAirPressPrt(
          StepItem stepItem,
          SELNEVEX.TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureH))
            {
                // The upper and lower pressure limits are sent independently of each other.
                build.AuxPressUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.prtPressureH, Unit.UnitIndex.ValPrssSZ)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureL))
            {
                build.AuxPressLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.prtPressureL, Unit.UnitIndex.ValPrssSZ)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureLeakageRate))
            {
                // The leak rate bypasses SystemUnit. It is parsed with float.Parse under the
                // current culture and divided by 10000, so "25" is sent as 0.0025. Text that is
                // not a number throws FormatException here.
                float num = float.Parse(stepItem.Telletia.Whole.pressureLeakageRate) / 10000f;
                build.VacuumLeakRate = FloatValue.CreateBuilder().SetValue(num).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureLeakageRateTime))
            {
                build.VacuumLeakRateTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.pressureLeakageRateTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.vacuumValue))
            {
                // The vacuum value is a pressure and keeps its fraction as a float.
                build.VacuumValue = FloatValue.CreateBuilder()
                    .SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.vacuumValue, Unit.UnitIndex.ValPrssSZ))
                    .Build();
            }


            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.vacuumTime))
            {
                build.VacuumLeakRateTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.vacuumTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.releaseTime))
            {
                // The release, hold-delay, steady-pressure, delay and hold times that follow are
                // each sent only when their own text is filled.
                build.ReleaseTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.releaseTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.beginHoldAfterATime))
            {
                build.HoldAirDelayTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.beginHoldAfterATime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.PressStayTime))
            {
                build.SteadyPressTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.PressStayTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.delayPressure))
            {
                build.AirPressDelayTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.delayPressure, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureContimueTime))
            {
                build.AirPressHoldTime = UInt32Value.CreateBuilder()
                    .SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.pressureContimueTime, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
        }

        /// <summary>
        /// The start-of-step voltage limits are sent only as presence flags. Any non-blank text
        /// sets the flag to true, and the voltage itself is neither converted nor sent here. The
        /// current-lower delay is sent as a signed Int32Value.
        /// </summary>
        private static void ToProtoPrtBefStart(StepItem stepItem, SELNEVEX.TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtVoltUpperBeginStep))
            {
                build.HasVolUpperBefStart = BoolValue.CreateBuilder().SetValue(true).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtVoltLowerBeginStep))
            {
                build.HasVolLowerBefStart = BoolValue.CreateBuilder().SetValue(true).Build();
            }
            // This reads stepItem.Prt rather than Telletia, so Prt must be non-null.
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.StepStartCurrLowerDelay))
            {
                build.StepStartCurrLowerDelay = Int32Value.CreateBuilder()
                    .SetValue((int)SystemUnit.ToDisplayValue(stepItem.Prt.StepStartCurrLowerDelay, Unit.UnitIndex.ValTimeSZ))
                    .Build();
            }
        }

        /// <summary>
        /// Fills secondary voltage and temperature limits, a voltage-drop group and a combined
        /// secondary temperature group, all read from Telletia.Safe.
        /// </summary>
        private static void ToProtoSecondPrt(
          StepItem stepItem,
          SELNEVEX.TProtoStepProtect.Builder build)
        {
            TelletiaPrtSafe safe = stepItem.Telletia.Safe;
            // Each secondary limit is sent only when its own text is filled, so any subset of them
            // may appear in the message.
            if (!string.IsNullOrWhiteSpace(safe.prtVoltUpperFree))
            {
                build.SecondVoltUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.prtVoltUpperFree, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(safe.prtVoltLowerFree))
            {
                build.SecondVoltLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.prtVoltLowerFree, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(safe.auxPrtVoltUpperFree))
            {
                build.AuxSecondVoltUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.auxPrtVoltUpperFree, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(safe.auxPrtVoltLowerFree))
            {
                build.AuxSecondVoltLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.auxPrtVoltLowerFree, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(safe.auxPrtTempUpperFree))
            {
                // Auxiliary secondary temperatures use the temperature unit index; the four limits
                // above use the voltage index.
                build.AuxSecondTempUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.auxPrtTempUpperFree, Unit.UnitIndex.ValTempFX)).Build();
            }

            if (!string.IsNullOrWhiteSpace(safe.auxPrtTempLowerFree))
            {
                build.AuxSecondTempLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.auxPrtTempLowerFree, Unit.UnitIndex.ValTempFX)).Build();
            }

            // The voltage drop needs both a value and a time. If either is blank, the whole group
            // is left out.
            if (!string.IsNullOrWhiteSpace(safe.prtVoltDropValue) && !string.IsNullOrWhiteSpace(safe.PrtVoltDropTime))
            {
                var volt_drap = SELNEVEX.TProtoPrtVoltDrop.CreateBuilder();
                volt_drap.Value = (float)SystemUnit.ToDisplayValue(safe.prtVoltDropValue, Unit.UnitIndex.ValVolSZ);
                // Time is stored as a float here, so a fractional converted time is kept rather
                // than truncated.
                volt_drap.Time = (float)SystemUnit.ToDisplayValue(safe.PrtVoltDropTime, Unit.UnitIndex.ValTimeSZ);
                build.PrtVoltDrop = volt_drap.Build();
            }

            // This group is gated only on the object being non-null. TempHF is converted without a
            // blank check, and both counts are copied without conversion.
            if (safe.SecondPrtAuxTempH != null)
            {
                SecondPrtAuxTempUpper err = safe.SecondPrtAuxTempH;
                var temp_union = SELNEVEX.TProtoSecTempUnion.CreateBuilder();
                temp_union.SecondTempUpper = (float)SystemUnit.ToDisplayValue(err.TempHF, Unit.UnitIndex.ValTempFX);
                temp_union.SecondTempUpperCnt = err.ErrorCount;
                temp_union.SecondTempUpperSmokeCnt = err.SmokeCount;
                build.SecTempUnion = temp_union.Build();
            }
        }

        /// <summary>
        /// Fills idle voltage rise and drop limits from Safe, rest-step rise, drop and time from
        /// Telletia.Rest, auxiliary idle temperature rise and drop, and the idle current group.
        /// Telletia.Rest must be non-null.
        /// </summary>
        private static void ToProtoFreeVoltPrt(StepItem stepItem, SELNEVEX.TProtoStepProtect.Builder build)
        {
            TelletiaPrtSafe safe = stepItem.Telletia.Safe;
            // 静置
            if (!string.IsNullOrWhiteSpace(safe.FreeVoltRise))
            {
                build.IdleVolRiseSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.FreeVoltRise, Unit.UnitIndex.ValVolSZ)).Build();
            }
            if (!string.IsNullOrWhiteSpace(safe.FreeVoltDrop))
            {
                build.IdleVolDesendSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.FreeVoltDrop, Unit.UnitIndex.ValVolSZ)).Build();
            }
            // 工步自放电
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltRise))
            {
                build.RestVolRiseSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Rest.RestVoltRise, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltDrop))
            {
                build.RestVolDesendSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.Rest.RestVoltDrop, Unit.UnitIndex.ValVolSZ)).Build();
            }
            // The rise/drop time does not depend on the rise and drop values; it is sent whenever
            // it is filled, even if both of them are blank.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltRiseDropTime))
            {
                build.RestVolSudTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Rest.RestVoltRiseDropTime, Unit.UnitIndex.ValTimeSZ)).Build();
            }

            // 辅助静置保护

            if (!string.IsNullOrWhiteSpace(safe.FreeTempRise))
            {
                // The auxiliary idle rise and drop use the temperature unit index, unlike the
                // voltage values above.
                build.AuxIdleTempRiseSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.FreeTempRise, Unit.UnitIndex.ValTempFX)).Build();
            }
            if (!string.IsNullOrWhiteSpace(safe.FreeTempDrop))
            {
                build.AuxIdleTempDesendSud = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(safe.FreeTempDrop, Unit.UnitIndex.ValTempFX)).Build();
            }

            // 静置电流

            if (safe.I1 != null && !string.IsNullOrWhiteSpace(safe.I1.FreeCurr))
            {
                // The idle current group is gated on I1 and its FreeCurr. Time is converted
                // without its own check and fills LiveTime every time the group is sent.
                var t_freecurr = SELNEVEX.TProtoFreeCurr.CreateBuilder();
                t_freecurr.FreeCurr = (float)SystemUnit.ToDisplayValue(safe.I1.FreeCurr, Unit.UnitIndex.ValCuSZ);
                t_freecurr.LiveTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(safe.I1.Time, Unit.UnitIndex.ValTimeSZ)).Build();
                build.FreeCurr = t_freecurr.Build();
            }

        }

        /// <summary>
        /// Sends the end-voltage upper and lower limits as the third-party voltage fields, each
        /// independently of the other.
        /// </summary>
        private static void ToProtoOtherVolt(StepPrtItem prt, SELNEVEX.TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(prt.prtEndVoltH))
            {
                build.ThridPartyVolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtEndVoltH, Unit.UnitIndex.ValVolSZ)).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.prtEndVoltL))
            {
                build.ThridPartyVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtEndVoltL, Unit.UnitIndex.ValVolSZ)).Build();
            }
        }

        /// <summary>
        /// Builds the loop-resistance group only when CycleIR is filled. The voltage difference,
        /// main-aux voltage difference, current difference and current sections all sit inside that
        /// check, so they are dropped when CycleIR is blank, even if they are filled.
        /// </summary>
        private static void ToProtoLoopResi(StepPrtItem prt, SELNEVEX.TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(prt.CycleIR))
            {
                var t_loopResi = SELNEVEX.TProtoLoopResi.CreateBuilder();
                // The text is parsed with double.Parse first, so malformed text throws
                // FormatException here rather than inside SystemUnit.
                t_loopResi.LoopResi = (float)SystemUnit.ToDisplayValue(double.Parse(prt.CycleIR), Unit.UnitIndex.ValLoopResi);

                if (!string.IsNullOrWhiteSpace(prt.CycleIRDiffVolt))
                {
                    t_loopResi.LoopResiDetalVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(double.Parse(prt.CycleIRDiffVolt), Unit.UnitIndex.ValVolSZ)).Build();
                }

                // Each optional field of the group is tested separately, so any of them may be
                // missing from the sent group.
                if (!string.IsNullOrWhiteSpace(prt.CycleIRMainAuxDiffVolt))
                {
                    t_loopResi.LoopResiDiffVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(double.Parse(prt.CycleIRMainAuxDiffVolt), Unit.UnitIndex.ValVolSZ)).Build();
                }

                if (!string.IsNullOrWhiteSpace(prt.CycleIrDiffCurr))
                {
                    t_loopResi.LoopResiDiffCur = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(double.Parse(prt.CycleIrDiffCurr), Unit.UnitIndex.ValCuSZ)).Build();
                }

                // The null check comes before Count, so a missing section object is skipped; an
                // empty list also adds nothing.
                if (prt.CycleIrCurrSectionn != null && prt.CycleIrCurrSectionn.ListSections.Count > 0)
                {
                    // Sections are appended in list order, one message per item.
                    foreach (CycleIRCurrSectionItem item in prt.CycleIrCurrSectionn.ListSections)
                    {
                        var t_CurretSec = SELNEVEX.TProtoLoopResiCurrSection.CreateBuilder();
                        // These values go through BTS.ToFloat instead of a float cast. The current
                        // bounds use the current unit index, and IR uses the loop-resistance
                        // index.
                        t_CurretSec.CurrUpper = BTS.ToFloat(SystemUnit.ToDisplayValue(item.CurrH, Unit.UnitIndex.ValCuSZ));
                        t_CurretSec.CurrLower = BTS.ToFloat(SystemUnit.ToDisplayValue(item.CurrL, Unit.UnitIndex.ValCuSZ));
                        t_CurretSec.IR = BTS.ToFloat(SystemUnit.ToDisplayValue(item.IR, Unit.UnitIndex.ValLoopResi));

                        t_loopResi.CurrSectionsList.Add(t_CurretSec.Build());
                    }
                }

                // The group is attached only after its optional fields and every section have been
                // set on t_loopResi.
                build.LoopResi = t_loopResi.Build();
            }
        }

    }
}
