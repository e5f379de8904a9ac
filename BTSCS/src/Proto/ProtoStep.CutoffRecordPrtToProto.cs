/*
 * Turns a step's cutoff, record and protection settings, which are held as text on StepItem and
 * StepPrtItem, into protobuf messages built through their Builder types. A field is set only when
 * its source text is not blank, so an empty setting leaves the field absent rather than zero.
 * Numeric text goes through SystemUnit.ToDisplayValue with a unit index and is then cast to the
 * field's width. The StepItem overloads of StepRecordToProto and StepPrtToProto first build a
 * message from stepItem.Prt through the StepPrtItem overloads, seed a new builder with it, and
 * then add step-level fields on top.
 */
using Common;
using SELNEVEX;
using google.protobuf;
using Google.ProtocolBuffers;
namespace Proto
{
    using StepType = Common.StepType;
    public partial class ProtoStep
    {
        /// <summary>
        /// Reads stepItem.Limit, and stepItem.Telletia.Whole for one flag, without null checks, so
        /// those objects must exist. The optional fields use wrapper messages (FloatValue,
        /// UInt64Value, DoubleValue), so the receiver can tell an unset limit from a zero one.
        /// </summary>
        private static TProtoStepCutoff StepCutoffToProto(StepItem stepItem)
        {
            TProtoStepCutoff.Builder cutoff = TProtoStepCutoff.CreateBuilder();
            // ToDisplayValue converts the current text with the Ampere unit, and the double result
            // is narrowed to float.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffCurr))
                cutoff.Current = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.cutoffCurr, Unit.UnitIndex.Ampere)).Build();
            // The C-rate gets no unit conversion; float.Parse uses the current culture and throws
            // on text that is not numeric.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffRate))
                cutoff.CutoffCRate = FloatValue.CreateBuilder().SetValue(float.Parse(stepItem.Limit.cutoffRate)).Build();
            // An explicit cutoffVolt takes precedence; the pulse high voltage is used only when
            // cutoffVolt is blank. For example, cutoffVolt "" and VoltH "4.2" put 4.2 (after
            // conversion) into Voltage.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffVolt))
                cutoff.Voltage = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.cutoffVolt, Unit.UnitIndex.Volt)).Build();
            else if (stepItem.Limit.pulseValue != null && !string.IsNullOrWhiteSpace(stepItem.Limit.pulseValue.VoltH))
                cutoff.Voltage = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.pulseValue.VoltH, Unit.UnitIndex.Volt)).Build();
            // The cast to ulong drops the fractional seconds; a converted 12.7 becomes 12.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitTime))
                cutoff.Time = UInt64Value.CreateBuilder().SetValue((ulong)SystemUnit.ToDisplayValue(stepItem.Limit.limitTime, Unit.UnitIndex.Second)).Build();
            // Capacity and energy keep double precision, unlike the float fields above.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitCap))
                cutoff.Capacity = DoubleValue.CreateBuilder().SetValue(SystemUnit.ToDisplayValue(stepItem.Limit.limitCap, Unit.UnitIndex.AmpereHour)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitEng))
                cutoff.Energy = DoubleValue.CreateBuilder().SetValue(SystemUnit.ToDisplayValue(stepItem.Limit.limitEng, Unit.UnitIndex.WattHour)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffDV))
                cutoff.DetalVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.cutoffDV, Unit.UnitIndex.Volt)).Build();
            // Set independently of the voltage branch above, so the pulse low voltage is sent
            // whether or not cutoffVolt was given.
            if (stepItem.Limit.pulseValue != null && !string.IsNullOrWhiteSpace(stepItem.Limit.pulseValue.VoltL))
                cutoff.PulseVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.pulseValue.VoltL, Unit.UnitIndex.Volt)).Build();
            // Only a presence flag is sent: the text of cutoffVoltBeginStep itself is not
            // converted or transmitted, just whether it is non-blank.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.cutoffVoltBeginStep))
                cutoff.HasVolBefStart = true;
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.auxLimitTempH))
                cutoff.AuxTempUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.auxLimitTempH, Unit.UnitIndex.Celsius)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.auxLimitTempL))
                cutoff.AuxTempLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.auxLimitTempL, Unit.UnitIndex.Celsius)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.auxLimitVoltH))
                cutoff.AuxVolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.auxLimitVoltH, Unit.UnitIndex.Volt)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.auxLimitVoltL))
                cutoff.AuxVolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Limit.auxLimitVoltL, Unit.UnitIndex.Volt)).Build();
            // SOC is parsed as a plain number with no unit conversion, then narrowed to float.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffSOC))
                cutoff.SOCCutOff = FloatValue.CreateBuilder().SetValue((float)double.Parse(stepItem.Limit.cutoffSOC)).Build();
            // The absolute end time is copied member by member into a nested message, which is
            // attached only when CutoffAbsTime exists.
            if (stepItem.Limit.CutoffAbsTime != null)
            {
                TProtoAbsEndTime.Builder time = TProtoAbsEndTime.CreateBuilder();
                time.Hour = stepItem.Limit.CutoffAbsTime.Hour;
                time.Min = stepItem.Limit.CutoffAbsTime.Min;
                time.Sec = stepItem.Limit.CutoffAbsTime.Sec;
                time.DTime = stepItem.Limit.CutoffAbsTime.DTime;
                cutoff.AbsEndTime = time.Build();
            }
            // dV and dt are written as plain values on the nested message rather than as wrappers;
            // the nested message itself signals presence. The dt value is truncated to whole
            // seconds by the uint cast.
            if (stepItem.Limit.dVdtValue != null)
            {
                TProtoDTVdtSetting.Builder dVdt = TProtoDTVdtSetting.CreateBuilder();
                dVdt.TheDV = (float)SystemUnit.ToDisplayValue(stepItem.Limit.dVdtValue.dV, Unit.UnitIndex.Volt);
                dVdt.Timedt = (uint)SystemUnit.ToDisplayValue(stepItem.Limit.dVdtValue.dT, Unit.UnitIndex.Second);
                cutoff.DVdt = dVdt.Build();
            }
            return cutoff.Build();
        }
        /// <summary>
        /// Starts from the message built from stepItem.Prt, which is empty when Prt is null. It
        /// then adds the record-on-stop/protect/pause/finish times and intervals from
        /// Telletia.Whole and up to three segment records.
        /// </summary>
        private static TProtoStepRecord StepRecordToProto(StepItem stepItem)
        {
            TProtoStepRecord.Builder send = TProtoStepRecord.CreateBuilder(ProtoStep.StepRecordToProto(stepItem.Prt));
            // Each event time is converted to seconds, and the cast to uint drops any fraction.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenStop))
                send.StopTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.recordWhenStop, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenPrt))
                send.ProtectTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.recordWhenPrt, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenPause))
                send.PauseTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.recordWhenPause, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenFinish))
                send.FinishTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.recordWhenFinish, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenStop))
                send.StopInterval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.RecordIntervalWhenStop, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenPrt))
                send.ProtectInterval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.RecordIntervalWhenPrt, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenPause))
                send.PauseInterval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.RecordIntervalWhenPause, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenFinish))
                send.FinishInterval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(stepItem.Telletia.Whole.RecordIntervalWhenFinish, Unit.UnitIndex.Second)).Build();
            // Segments are appended in record1, record2, record3 order and null ones are skipped.
            // A null record2 with a non-null record3 therefore gives two entries, and record3
            // lands at index 1.
            if (stepItem.Limit.record1 != null)
                send.SegList.Add(ProtoStep.StepDetalRecordToProto(stepItem.Limit.record1));
            if (stepItem.Limit.record2 != null)
                send.SegList.Add(ProtoStep.StepDetalRecordToProto(stepItem.Limit.record2));
            if (stepItem.Limit.record3 != null)
                send.SegList.Add(ProtoStep.StepDetalRecordToProto(stepItem.Limit.record3));
            return send.Build();
        }
        /// <summary>
        /// A null prt yields an empty message instead of throwing; the StepItem overload relies on
        /// this for its base.
        /// </summary>
        public static TProtoStepRecord StepRecordToProto(StepPrtItem prt)
        {
            TProtoStepRecord.Builder send = TProtoStepRecord.CreateBuilder();
            if (prt == null)
                return send.Build();
            // Interval, DetalCur and DetalVol are the step-wide recording interval and the current
            // and voltage change thresholds, in seconds, amperes and volts.
            if (!string.IsNullOrWhiteSpace(prt.recordTime))
                send.Interval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.recordTime, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(prt.recordCurr))
                send.DetalCur = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.recordCurr, Unit.UnitIndex.Ampere)).Build();
            if (!string.IsNullOrWhiteSpace(prt.recordVolt))
                send.DetalVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.recordVolt, Unit.UnitIndex.Volt)).Build();
            // Plateau voltages are appended only when present, so a list position does not
            // identify the source slot. If platVolt1 is blank and platVolt2 is "3.6", the list
            // holds one entry at index 0.
            if (!string.IsNullOrWhiteSpace(prt.platVolt1))
                send.PlatVolList.Add((float)SystemUnit.ToDisplayValue(prt.platVolt1, Unit.UnitIndex.Volt));
            if (!string.IsNullOrWhiteSpace(prt.platVolt2))
                send.PlatVolList.Add((float)SystemUnit.ToDisplayValue(prt.platVolt2, Unit.UnitIndex.Volt));
            if (!string.IsNullOrWhiteSpace(prt.platVolt3))
                send.PlatVolList.Add((float)SystemUnit.ToDisplayValue(prt.platVolt3, Unit.UnitIndex.Volt));
            if (!string.IsNullOrWhiteSpace(prt.auxRecordVolt))
                send.AuxVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxRecordVolt, Unit.UnitIndex.Volt)).Build();
            if (!string.IsNullOrWhiteSpace(prt.auxRecordTemp))
                send.AuxTemp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxRecordTemp, Unit.UnitIndex.Celsius)).Build();
            return send.Build();
        }
        /// <summary>
        /// Exactly one upper/lower pair is set, chosen by RecordType (time, voltage or current);
        /// any other type sets no range. The record must be non-null, which the caller checks
        /// before each call.
        /// </summary>
        private static TProtoSegRecord StepDetalRecordToProto(RecordStep record)
        {
            TProtoSegRecord.Builder send = TProtoSegRecord.CreateBuilder();
            if (record.RecordType == RecordStep.type.TIME)
            {
                // Both bounds are written even if Upper or Low is blank, so the range pair is
                // always complete for the chosen type.
                send.TimeUpper = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(record.Upper, Unit.UnitIndex.Second)).Build();
                send.TimeLower = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(record.Low, Unit.UnitIndex.Second)).Build();
            }
            else if (record.RecordType == RecordStep.type.VOLT)
            {
                send.VolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.Upper, Unit.UnitIndex.Volt)).Build();
                send.VolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.Low, Unit.UnitIndex.Volt)).Build();
            }
            else if (record.RecordType == RecordStep.type.CURR)
            {
                send.CurUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.Upper, Unit.UnitIndex.Ampere)).Build();
                send.CurLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.Low, Unit.UnitIndex.Ampere)).Build();
            }
            // The three recording thresholds are set independently of RecordType, so a time-ranged
            // segment can still carry voltage and current deltas.
            if (record.TimeRecord != null)
                send.Interval = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(record.TimeRecord.Value, Unit.UnitIndex.Second)).Build();
            if (record.VoltRecord != null)
                send.DetalVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.VoltRecord.Value, Unit.UnitIndex.Volt)).Build();
            if (record.CurrRecord != null)
                send.DetalCur = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(record.CurrRecord.Value, Unit.UnitIndex.Ampere)).Build();
            return send.Build();
        }
        /// <summary>
        /// Seeds the builder with the StepPrtItem-level protection message, then runs the
        /// step-level writers in a fixed order on that same builder. nStandardCap is passed only to
        /// ToProtoCapPrt.
        /// </summary>
        private static TProtoStepProtect StepPrtToProto(StepItem stepItem, int nStandardCap)
        {
            TProtoStepProtect.Builder prtBuild = TProtoStepProtect.CreateBuilder(ProtoStep.StepPrtToProto(stepItem.Prt));
            // The voltage-inspection writer also takes the step type, because it works from
            // stepItem.Prt rather than from the whole step.
            ProtoStep.ToProtoVoltInspect(stepItem.Prt, stepItem.StepTypee, prtBuild);
            ProtoStep.ToProtoTelletiaPrt(stepItem, prtBuild);
            ProtoStep.ToProtoCapPrt(stepItem, prtBuild, nStandardCap);
            ProtoStep.ToProtoAuxPrt(stepItem, prtBuild);
            ProtoStep.ToProtoLeadTempPrt(stepItem, prtBuild);
            ProtoStep.ToProtoAirPressPrt(stepItem, prtBuild);
            ProtoStep.ToProtoPrtBefStart(stepItem, prtBuild);
            ProtoStep.ToProtoSecondPrt(stepItem, prtBuild);
            ProtoStep.ToProtoFreeVoltPrt(stepItem, prtBuild);
            ProtoStep.ToProtoN2Group(stepItem, prtBuild);
            ProtoStep.ToProtoPPMGroup(stepItem, prtBuild);
            // UseBedTempRange is sent as 1 when UsingTempRange is true; otherwise the field stays
            // unset, not 0.
            if (stepItem.Telletia.Whole.UsingTempRange)
                prtBuild.UseBedTempRange = UInt32Value.CreateBuilder().SetValue(1).Build();
            ProtoStep.ToProtoCCDC(stepItem, prtBuild);
            ProtoStep.ToProtoFireTempPrt(stepItem, prtBuild);
            ProtoStep.ToProtoCVCurRiseRate(stepItem, prtBuild);
            ProtoStep.ToProtoCurAbnormalProtect(stepItem, prtBuild);
            ProtoStep.ToProtoStepPrtErrTimeInterval(stepItem, prtBuild);
            ProtoStep.ToProtoTailBattery(stepItem, prtBuild);
            ProtoStep.ToProtoBMSCommunicationErr(stepItem, prtBuild);
            ProtoStep.ToProtoAdjacentVoltDrop(stepItem, prtBuild);
            ProtoStep.ToProtoVoltOnTime(stepItem, prtBuild);
            ProtoStep.ToProtoVoltDip(stepItem, prtBuild);
            ProtoStep.ToProtoCurrJump(stepItem, prtBuild);

            // A fallback for constant-current discharge steps: CCDChg.prtVoltL is used only if no
            // earlier writer set VolLower. This includes the seed, whose VolLower comes from
            // prt.prtVoltL. If prt.prtVoltL is "2.8" and CCDChg.prtVoltL is "2.5", the 2.8 value
            // is kept. The check must stay after every writer call, because HasVolLower reflects
            // only what has been written up to that point.
            if (!prtBuild.HasVolLower && stepItem.StepTypee == StepType.type.cc_dchg
                && !string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtVoltL))
                prtBuild.VolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCDChg.prtVoltL, Unit.UnitIndex.Volt)).Build();


            return prtBuild.Build();
        }
        /// <summary>
        /// A null prt gives an empty message. Otherwise each writer fills its own group of
        /// protection fields on the shared builder, in the order listed.
        /// </summary>
        public static TProtoStepProtect StepPrtToProto(StepPrtItem prt)
        {
            TProtoStepProtect.Builder prtBuild = TProtoStepProtect.CreateBuilder();
            if (prt == null)
                return prtBuild.Build();
            ToProtoMainPrt(prt, prtBuild);
            ToProtoTempBox(prt, prtBuild);
            ToProtoTelletiaPrt(prt, prtBuild);
            ToProtoCapPrt(prt, prtBuild);
            ToProtoDelayPrt(prt, prtBuild);
            ToProtoAuxPrt(prt, prtBuild);
            ToProtoOtherVolt(prt, prtBuild);
            ToProtoLoopResi(prt, prtBuild);
            ToFromProtoTempResumAuto(prt, prtBuild);
            ToProtoDtdt(prt, prtBuild);
            ToProtoDetalI(prt, prtBuild);
            ToProtoVoltIntervalDiff(prt, prtBuild);
            ToProtoPopUp(prt, prtBuild);
            ToWxCapEnable(prt, prtBuild);
            return prtBuild.Build();
        }
        /// <summary>
        /// Writes the main protection limits: upper and lower current, upper and lower voltage, and
        /// the delay time, plus the voltage-change time window and its voltage threshold.
        /// </summary>
        private static void ToProtoMainPrt(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (prt == null)
                return;
            if (!string.IsNullOrWhiteSpace(prt.prtCurrH))
                build.CurUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtCurrH, Unit.UnitIndex.Ampere)).Build();
            if (!string.IsNullOrWhiteSpace(prt.prtCurrL))
                build.CurLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtCurrL, Unit.UnitIndex.Ampere)).Build();
            if (!string.IsNullOrWhiteSpace(prt.prtVoltH))
                build.VolUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtVoltH, Unit.UnitIndex.Volt)).Build();
            if (!string.IsNullOrWhiteSpace(prt.prtVoltL))
                build.VolLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtVoltL, Unit.UnitIndex.Volt)).Build();
            // The delay time is converted to seconds and truncated to a whole number by the uint
            // cast.
            if (!string.IsNullOrWhiteSpace(prt.delayTime))
                build.DelayTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.delayTime, Unit.UnitIndex.Second)).Build();
            // prtBfgsTime and prtBfgsVolt map to DetalVolTime and DetalVol and are checked
            // separately, so either one can be sent without the other.
            if (!string.IsNullOrWhiteSpace(prt.prtBfgsTime))
                build.DetalVolTime = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.prtBfgsTime, Unit.UnitIndex.Second)).Build();
            if (!string.IsNullOrWhiteSpace(prt.prtBfgsVolt))
                build.DetalVol = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.prtBfgsVolt, Unit.UnitIndex.Volt)).Build();
        }

        /// <summary>
        /// Writes the upper and lower temperature limits in Celsius into the WXTemp fields, and the
        /// upper and lower pressure limits converted with the Pressure unit index. A null prt
        /// leaves the builder untouched.
        /// </summary>
        private static void ToProtoTempBox(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (prt == null)
                return;
            if (!string.IsNullOrWhiteSpace(prt.TempBoxTempH))
                build.WXTempUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.TempBoxTempH, Unit.UnitIndex.Celsius)).Build();
            if (!string.IsNullOrWhiteSpace(prt.TempBoxTempL))
                build.WXTempLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.TempBoxTempL, Unit.UnitIndex.Celsius)).Build();
            // Pressure bounds are converted separately from the temperature bounds, so any
            // combination of the four limits may be present.
            if (!string.IsNullOrWhiteSpace(prt.TempBoxPressH))
                build.PressUpper = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.TempBoxPressH, Unit.UnitIndex.Pressure)).Build();
            if (!string.IsNullOrWhiteSpace(prt.TempBoxPressL))
                build.PressLower = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.TempBoxPressL, Unit.UnitIndex.Pressure)).Build();
        }
    }
}
