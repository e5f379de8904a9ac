/*
 * Converts step messages for cutoff, recording, protection, environment and expression limits into
 * the program's StepItem and StepPrtItem model. Nearly every field is guarded by its Has* flag or
 * a list count, so only fields that are present are written and absent ones keep whatever the
 * target already holds. Most numbers are turned into base-unit strings by
 * Common.SystemUnit.ToBaseValueStr with a unit index chosen per field. StepRecordFromProto and
 * StepProtectFromProto each have two overloads: the StepItem overload fills step-level data and
 * also calls the StepPrtItem overload on stepItem.Prt. The StepPrtItem protect overload then runs
 * a fixed sequence of FromProto* helpers.
 */
using System;
using System.Linq;

using SELNEVEX;
using Common;
using static Common.Log;
using GARRAVEX;
using static Common.StepType;

namespace Proto
{
    public partial class ProtoStep
    {
        /// <summary>
        /// Builds an expression-type ConditionStep from the message's code name and code, with the
        /// given limit type. It stores the step in LimitExpression1 if that slot is empty,
        /// otherwise in LimitExpression2. Calls fill the slots in order: the first call goes to
        /// slot 1, the second to slot 2, and any later call replaces slot 2.
        /// </summary>
        private static void ExpLimitFromProto(StepItem stepItem, TProtoExpressionLimit exp, ConditionStep.LimitConditionType t)
        {
            ConditionStep step = new ConditionStep();
            step.LimitExpressionType = t;
            step.ConditionType = Common.ConditionStep.type.expression;

            step.ExpressionName = exp.ExpCodeName;
            step.Expression = exp.ExpCode;

            // Slot 1 counts as free only when it is null. A value left there from earlier keeps it
            // occupied, and new steps go to slot 2.
            if (stepItem.Limit.LimitExpression1 == null)
            {
                stepItem.Limit.LimitExpression1 = step;
            }
            else
            {
                stepItem.Limit.LimitExpression2 = step;
            }
        }

        /// <summary>
        /// Always returns a new EnvironmentParam. A null message yields one with untouched default
        /// fields, and each present reading is converted separately.
        /// </summary>
        private static EnvironmentParam GetEnvironment(TProtoEnvironment pro)
        {
            EnvironmentParam env = new EnvironmentParam();

            // The null guard lets callers pass a missing environment message without any check of
            // their own.
            if (pro != null)
            {
                if (pro.HasTemp)
                {
                    env.Temp = Common.SystemUnit.ToBaseValueStr(pro.Temp.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
                }

                if (pro.HasFlow)
                {
                    env.Flow = Common.SystemUnit.ToBaseValueStr(pro.Flow.Value.ToString(), Unit.UnitIndex.UINDEX_AIR_FLOW);
                }

                // Press uses the air-pressure unit, AirPressure the specific air-pressure unit and
                // Bar the general pressure unit, so the three are scaled differently.
                if (pro.HasPress)
                {
                    env.Press = Common.SystemUnit.ToBaseValueStr(pro.Press.Value.ToString(), Unit.UnitIndex.UINDEX_AIR_PRESS);
                }

                if (pro.HasAirPressure)
                {
                    env.AirPress = Common.SystemUnit.ToBaseValueStr(pro.AirPressure.Value.ToString(), Unit.UnitIndex.UINDEX_SPECIFIC_AIR_PRESS);
                }

                if (pro.HasBar)
                {
                    env.Bar = Common.SystemUnit.ToBaseValueStr(pro.Bar.Value.ToString(), Unit.UnitIndex.UINDEX_PRESS);
                }
            }

            return env;
        }

        /// <summary>
        /// Writes cutoff and limit conditions into stepItem.Limit, so Limit must already exist.
        /// Unlike most fields, the C-rate and SOC values are copied as plain text with no unit
        /// conversion.
        /// </summary>
        private static void StepCutoffFromProto(TProtoStepCutoff pro, StepItem stepItem)
        {
            if (pro.HasCurrent)
            {
                stepItem.Limit.cutoffCurr = Common.SystemUnit.ToBaseValueStr(pro.Current.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
            }

            if (pro.HasCutoffCRate)
            {
                stepItem.Limit.cutoffRate = pro.CutoffCRate.Value.ToString();
            }

            if (pro.HasVoltage)
            {
                // On a pulse step that has a pulseValue, the voltage becomes the pulse high
                // voltage VoltH instead of the cutoff voltage. A pulse step without pulseValue
                // falls back to cutoffVolt.
                if (stepItem.StepTypee == Common.StepType.type.pulse
                    && stepItem.Limit.pulseValue != null)
                {
                    stepItem.Limit.pulseValue.VoltH = Common.SystemUnit.ToBaseValueStr(pro.Voltage.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
                }
                else
                {
                    stepItem.Limit.cutoffVolt = Common.SystemUnit.ToBaseValueStr(pro.Voltage.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
                }
            }

            if (pro.HasTime)
            {
                stepItem.Limit.limitTime = Common.SystemUnit.ToBaseValueStr(pro.Time.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasCapacity)
            {
                stepItem.Limit.limitCap = Common.SystemUnit.ToBaseValueStr(pro.Capacity.Value.ToString(), Unit.UnitIndex.UINDEX_CAP);
            }

            if (pro.HasEnergy)
            {
                stepItem.Limit.limitEng = Common.SystemUnit.ToBaseValueStr(pro.Energy.Value.ToString(), Unit.UnitIndex.UINDEX_ENG);
            }

            // The voltage delta cutoff uses the volt unit, like the absolute voltage.
            if (pro.HasDetalVol)
            {
                stepItem.Limit.cutoffDV = Common.SystemUnit.ToBaseValueStr(pro.DetalVol.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            // The pulse low voltage is kept only for a pulse step that has a pulseValue. Otherwise
            // it is dropped, with no fallback field as the high voltage has.
            if (pro.HasPulseVolLower
                && stepItem.StepTypee == Common.StepType.type.pulse 
                && stepItem.Limit.pulseValue != null)
            {
                stepItem.Limit.pulseValue.VoltL = Common.SystemUnit.ToBaseValueStr(pro.PulseVolLower.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            // Only the presence of VolBefStart matters: its value is never read, and the flag is
            // set to "1" but never cleared here.
            if (pro.HasVolBefStart)
            {
                stepItem.Telletia.Whole.cutoffVoltBeginStep = "1";
            }

            if (pro.HasAuxTempUpper)
            {
                stepItem.Limit.auxLimitTempH = Common.SystemUnit.ToBaseValueStr(pro.AuxTempUpper.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
            }

            if (pro.HasAuxTempLower)
            {
                stepItem.Limit.auxLimitTempL = Common.SystemUnit.ToBaseValueStr(pro.AuxTempLower.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
            }

            if (pro.HasAuxVolUpper)
            {
                stepItem.Limit.auxLimitVoltH = Common.SystemUnit.ToBaseValueStr(pro.AuxVolUpper.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasAuxVolLower)
            {
                stepItem.Limit.auxLimitVoltL = Common.SystemUnit.ToBaseValueStr(pro.AuxVolLower.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasSOCCutOff)
            {
                stepItem.Limit.cutoffSOC = pro.SOCCutOff.Value.ToString();
            }

            // Replaces any previous absolute end time with a new object. The casts to byte and
            // UInt16 keep only the low bits in an unchecked context, so an hour of 300 would be
            // stored as 44.
            if (pro.HasAbsEndTime)
            {
                stepItem.Limit.CutoffAbsTime = new CutoffAbsTimeParam();
                stepItem.Limit.CutoffAbsTime.Hour = (byte)pro.AbsEndTime.Hour;
                stepItem.Limit.CutoffAbsTime.Min = (byte)pro.AbsEndTime.Min;
                stepItem.Limit.CutoffAbsTime.Sec = (byte)pro.AbsEndTime.Sec;
                stepItem.Limit.CutoffAbsTime.DTime = (UInt16)pro.AbsEndTime.DTime;
            }

            // Writes into the existing dVdtValue object, which must not be null. Unlike the other
            // fields, it is converted with ToBaseValue to a number instead of a string. The time
            // part is then cast to UInt32, dropping any fraction.
            if (pro.HasDVdt)
            {
                stepItem.Limit.dVdtValue.dV = Common.SystemUnit.ToBaseValue(pro.DVdt.TheDV, Unit.UnitIndex.UINDEX_VOLT);
                stepItem.Limit.dVdtValue.dT = (UInt32)Common.SystemUnit.ToBaseValue(pro.DVdt.Timedt, Unit.UnitIndex.UINDEX_TIME);
            }
        }

        /// <summary>
        /// Fills a step's recording rules: the protection-item fields, the stop, protect, pause and
        /// finish times and intervals on Telletia.Whole, and up to three segment records.
        /// </summary>
        private static void StepRecordFromProto(TProtoStepRecord pro, StepItem stepItem)
        {
            // The protection-item record fields on stepItem.Prt are filled first, and the
            // step-level record times and segments follow.
            StepRecordFromProto(pro, stepItem.Prt);

            // The four *Time fields and the four *Interval fields are independent. Each record
            // condition can have its time, its interval, both or neither set.
            if (pro.HasStopTime)
            {
                stepItem.Telletia.Whole.recordWhenStop = Common.SystemUnit.ToBaseValueStr(pro.StopTime.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasProtectTime)
            {
                stepItem.Telletia.Whole.recordWhenPrt = Common.SystemUnit.ToBaseValueStr(pro.ProtectTime.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasPauseTime)
            {
                stepItem.Telletia.Whole.recordWhenPause = Common.SystemUnit.ToBaseValueStr(pro.PauseTime.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasFinishTime)
            {
                stepItem.Telletia.Whole.recordWhenFinish = Common.SystemUnit.ToBaseValueStr(pro.FinishTime.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasStopInterval)
            {
                stepItem.Telletia.Whole.RecordIntervalWhenStop = Common.SystemUnit.ToBaseValueStr(pro.StopInterval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasProtectInterval)
            {
                stepItem.Telletia.Whole.RecordIntervalWhenPrt = Common.SystemUnit.ToBaseValueStr(pro.ProtectInterval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasPauseInterval)
            {
                stepItem.Telletia.Whole.RecordIntervalWhenPause = Common.SystemUnit.ToBaseValueStr(pro.PauseInterval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasFinishInterval)
            {
                stepItem.Telletia.Whole.RecordIntervalWhenFinish = Common.SystemUnit.ToBaseValueStr(pro.FinishInterval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            // Only the first three segments are used: index 0 goes to record1, 1 to record2 and 2
            // to record3. Extra segments are ignored. With fewer segments, for example one, only
            // record1 is replaced and record2 and record3 keep their previous values.
            for (int i = 0; i < pro.SegList.Count(); i++)
            {
                if (i == 0)
                {
                    stepItem.Limit.record1 = StepDetalRecordFromProto(pro.SegList[i]);
                }

                if (i == 1)
                {
                    stepItem.Limit.record2 = StepDetalRecordFromProto(pro.SegList[i]);
                }

                if (i == 2)
                {
                    stepItem.Limit.record3 = StepDetalRecordFromProto(pro.SegList[i]);
                }
            }
        }

        /// <summary>
        /// Fills the record rules held on the protection item: the time interval, the current and
        /// voltage deltas, up to three plateau voltages and the aux voltage and temperature steps.
        /// </summary>
        private static void StepRecordFromProto(TProtoStepRecord pro, StepPrtItem Prt)
        {
            if (pro.HasInterval)
            {
                Prt.recordTime = Common.SystemUnit.ToBaseValueStr(pro.Interval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasDetalCur)
            {
                Prt.recordCurr = Common.SystemUnit.ToBaseValueStr(pro.DetalCur.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
            }

            if (pro.HasDetalVol)
            {
                Prt.recordVolt = Common.SystemUnit.ToBaseValueStr(pro.DetalVol.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            // Plateau voltages are taken by position. A list of two fills platVolt1 and platVolt2
            // and leaves platVolt3 unchanged.
            if (pro.PlatVolList.Count > 0)
            {
                Prt.platVolt1 = Common.SystemUnit.ToBaseValueStr(pro.PlatVolList[0].ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.PlatVolList.Count > 1)
            {
                Prt.platVolt2 = Common.SystemUnit.ToBaseValueStr(pro.PlatVolList[1].ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.PlatVolList.Count > 2)
            {
                Prt.platVolt3 = Common.SystemUnit.ToBaseValueStr(pro.PlatVolList[2].ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasAuxVol)
            {
                Prt.auxRecordVolt = Common.SystemUnit.ToBaseValueStr(pro.AuxVol.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }
            if (pro.HasAuxTemp)
            {
                Prt.auxRecordTemp = Common.SystemUnit.ToBaseValueStr(pro.AuxTemp.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
            }
        }

        /// <summary>
        /// Builds one segment record. Its type is chosen by precedence: time bounds first, then
        /// voltage, then current. A segment with both TimeUpper and VolLower becomes a time record,
        /// and its voltage bound is ignored. With no bounds at all, RecordType keeps the default
        /// value of a new RecordStep.
        /// </summary>
        private static RecordStep StepDetalRecordFromProto(TProtoSegRecord pro)
        {
            RecordStep rd = new RecordStep();

            // Either bound alone is enough to pick the type. The missing bound leaves Upper or Low
            // at its default.
            if (pro.HasTimeUpper || pro.HasTimeLower)
            {
                rd.RecordType = RecordStep.type.RECORD_TYPE_TIME;

                if (pro.HasTimeUpper)
                {
                    rd.Upper = Common.SystemUnit.ToBaseValueStr(pro.TimeUpper.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
                }

                if (pro.HasTimeLower)
                {
                    rd.Low = Common.SystemUnit.ToBaseValueStr(pro.TimeLower.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
                }
            }
            else if (pro.HasVolUpper || pro.HasVolLower)
            {
                rd.RecordType = RecordStep.type.RECORD_TYPE_VOLT;

                if (pro.HasVolUpper)
                {
                    rd.Upper = Common.SystemUnit.ToBaseValueStr(pro.VolUpper.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
                }

                if (pro.HasVolLower)
                {
                    rd.Low = Common.SystemUnit.ToBaseValueStr(pro.VolLower.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
                }
            }
            else if (pro.HasCurUpper || pro.HasCurLower)
            {
                rd.RecordType = RecordStep.type.RECORD_TYPE_CURR;

                if (pro.HasCurUpper)
                {
                    rd.Upper = Common.SystemUnit.ToBaseValueStr(pro.CurUpper.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
                }

                if (pro.HasCurLower)
                {
                    rd.Low = Common.SystemUnit.ToBaseValueStr(pro.CurLower.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
                }
            }

            // The interval and the voltage and current deltas do not depend on the chosen type.
            // Each present one gets its own new RecordStepItem holding a numeric base value rather
            // than a string.
            if (pro.HasInterval)
            {
                rd.TimeRecord = new RecordStepItem();
                rd.TimeRecord.Value = Common.SystemUnit.ToBaseValue(pro.Interval.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }
            if (pro.HasDetalVol)
            {
                rd.VoltRecord = new RecordStepItem();
                rd.VoltRecord.Value = Common.SystemUnit.ToBaseValue(pro.DetalVol.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }
            if (pro.HasDetalCur)
            {
                rd.CurrRecord = new RecordStepItem();
                rd.CurrRecord.Value = Common.SystemUnit.ToBaseValue(pro.DetalCur.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
            }

            return rd;
        }

        /// <summary>
        /// Fills step-level protection data through the FromProto* helpers that take the StepItem.
        /// Only the capacity helper receives nStandardCap. The final call fills the protection item
        /// through the StepPrtItem overload. The helpers run in this fixed order, so if two of them
        /// write the same field, the later one wins.
        /// </summary>
        private static void StepProtectFromProto(TProtoStepProtect pro, StepItem stepItem, int nStandardCap)
        {
            ProtoStep.FromProtoTelletiaPrt(stepItem, pro);
            ProtoStep.FromProtoTelletiaPrt(stepItem, pro);
            ProtoStep.FromProtoCapPrtTelletia(stepItem, pro, nStandardCap);

            ProtoStep.FromProtoAuxPrtTelletia(stepItem, pro);
            ProtoStep.FromProtoLeadTempPrt(stepItem, pro);
            ProtoStep.FromProtoAirPressPrt(stepItem, pro);
            ProtoStep.FromProtoPrtBefStart(stepItem, pro);
            ProtoStep.FromProtoSecondPrt(stepItem, pro);
            ProtoStep.FromProtoFreeVoltPrt(stepItem, pro);
            ProtoStep.FromProtoN2Group(stepItem, pro);
            ProtoStep.FromProtoPPMGroup(stepItem, pro);
            // Only the presence of the flag matters: it switches the temperature range on but
            // never switches it off, so an earlier true value survives an absent flag.
            if (pro.HasUseBedTempRange)
            {
                stepItem.Telletia.Whole.UsingTempRange = true;
            }

            ProtoStep.FromProtoCCDC(stepItem, pro);
            ProtoStep.FromProtoFireTempPrt(stepItem, pro);
            ProtoStep.FromProtoCVCurRiseRate(stepItem, pro);
            ProtoStep.FromProtoCurAbnormalProtect(stepItem, pro);
            ProtoStep.FromProtoStepPrtErrTimeInterval(stepItem, pro);
            ProtoStep.FromProtoTailBattery(stepItem, pro);
            ProtoStep.FromProtoBMSCommunicationErr(stepItem, pro);
            ProtoStep.FromProtoAdjacentVoltDrop(stepItem, pro);
            ProtoStep.FromProtoVoltOnTime(stepItem, pro);
            ProtoStep.FromProtoVoltDip(stepItem, pro);
            ProtoStep.FromProtoCurrJump(stepItem, pro);
            // Runs last, after the step-level helpers, and writes only into stepItem.Prt.
            ProtoStep.StepProtectFromProto(pro, stepItem.Prt);
        }

        /// <summary>
        /// Fills the protection thresholds on a StepPrtItem by running the group helpers in
        /// sequence. Each helper reads its own fields from the same message.
        /// </summary>
        private static void StepProtectFromProto(TProtoStepProtect pro, StepPrtItem prt)
        {
            FromProtoMainPrt(prt, pro);
            FromProtoTempBox(prt, pro);
            FromProtoTelletiaPrt(prt, pro);
            FromProtoCapPrt(prt, pro);
            FromProtoDelayPrt(prt, pro);
            FromProtoAuxPrt(prt, pro);
            FromProtoOtherVolt(prt, pro);
            FromProtoLoopResi(prt, pro);
            FromProtoTempResumAuto(prt, pro);
            FromProtoDtdt(prt, pro);
            FromProtoDetalI(prt, pro);

            // This value is converted with ToBaseValue and then turned into text. Its string comes
            // from the converted number's ToString, not from ToBaseValueStr as elsewhere.
            if(pro.HasVolInspectCond)
            {
                prt.voltInspectCnd = Common.SystemUnit.ToBaseValue(pro.VolInspectCond.Value, Unit.UnitIndex.UINDEX_VOLT).ToString();
            }

            FromProtoVoltIntervalDiff(prt, pro);
            FromProtoPopUp(prt, pro);
            FromProtoWxCapEnable(prt, pro);// 温箱容量保护条件
        }

        /// <summary>
        /// Sets the main upper and lower limits for current and voltage, and the time and voltage
        /// pair stored in prtBfgsTime and prtBfgsVolt. Each of the six fields is guarded alone, so
        /// either part of the pair can be set without the other.
        /// </summary>
        private static void FromProtoMainPrt(StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasCurUpper)
            {
                prt.prtCurrH = Common.SystemUnit.ToBaseValueStr(pro.CurUpper.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
            }

            if (pro.HasCurLower)
            {
                prt.prtCurrL = Common.SystemUnit.ToBaseValueStr(pro.CurLower.Value.ToString(), Unit.UnitIndex.UINDEX_CURR);
            }

            if (pro.HasVolUpper)
            {
                prt.prtVoltH = Common.SystemUnit.ToBaseValueStr(pro.VolUpper.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasVolLower)
            {
                prt.prtVoltL = Common.SystemUnit.ToBaseValueStr(pro.VolLower.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasDetalVolTime)
            {
                prt.prtBfgsTime = Common.SystemUnit.ToBaseValueStr(pro.DetalVolTime.Value.ToString(), Unit.UnitIndex.UINDEX_TIME);
            }

            if (pro.HasDetalVol)
            {
                prt.prtBfgsVolt = Common.SystemUnit.ToBaseValueStr(pro.DetalVol.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }
        }

        /// <summary>
        /// Sets the temperature and pressure limits stored on the TempBox fields. Pressure uses the
        /// air-pressure unit, the same one the environment Press reading uses.
        /// </summary>
        private static void FromProtoTempBox(StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasWXTempUpper)
            {
                prt.TempBoxTempH = Common.SystemUnit.ToBaseValueStr(pro.WXTempUpper.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
            }

            if (pro.HasWXTempLower)
            {
                prt.TempBoxTempL = Common.SystemUnit.ToBaseValueStr(pro.WXTempLower.Value.ToString(), Unit.UnitIndex.UINDEX_TEMP);
            }

            if (pro.HasPressUpper)
            {
                prt.TempBoxPressH = Common.SystemUnit.ToBaseValueStr(pro.PressUpper.Value.ToString(), Unit.UnitIndex.UINDEX_AIR_PRESS);
            }

            if (pro.HasPressLower)
            {
                prt.TempBoxPressL = Common.SystemUnit.ToBaseValueStr(pro.PressLower.Value.ToString(), Unit.UnitIndex.UINDEX_AIR_PRESS);
            }
        }

        /// <summary>
        /// Sets the voltage jump value and the voltage inspect value, both scaled with the volt
        /// unit. This StepPrtItem overload is the one called from the protection-item conversion.
        /// </summary>
        private static void FromProtoTelletiaPrt(StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasVolJumpValue)
            {
                prt.voltJumpValue = Common.SystemUnit.ToBaseValueStr(pro.VolJumpValue.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }

            if (pro.HasVolInspect)
            {
                prt.voltInspect = Common.SystemUnit.ToBaseValueStr(pro.VolInspect.Value.ToString(), Unit.UnitIndex.UINDEX_VOLT);
            }
        }
    }
}
