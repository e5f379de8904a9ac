/*
 * Converts a step's protection settings into protobuf messages. Each private static helper reads
 * one group of settings from a step item or its protection item and fills the matching fields on a
 * caller-supplied builder, or returns a built condition message. Blank strings and null objects
 * leave the field unset rather than writing a zero. Most numbers pass through
 * SystemUnit.ToDisplayValue with the matching UnitIndex before being cast to float or converted
 * through BTS. Some helpers check the step type first, so one builder can collect fields from
 * several helpers in any order without overwriting each other.
 */
using SELNEVEX;
using Common;
using static Common.Unit;
using Google.ProtocolBuffers;
using google.protobuf;
using System;
using ValueType = Common.ValueType;

namespace Proto
{
    /// <summary>
    /// 转换工步组Proto
    /// </summary>
    public partial class ProtoStep
    {
        #region 保护设置

        #region 二级保护设置

        /// <summary>
        /// Builds the temperature condition message: T1 and T2 become the upper/lower limits F1 and
        /// F2, T3 becomes the continuous-change F3 with its error count, and T4 and T5 become the
        /// sudden-change F4 and F5. Any null argument leaves its field unset, so passing only T3
        /// yields a message carrying F3 alone.
        /// </summary>
        private static TProtoPPMCond ToProtoPPMGroup(SecondGroupFT1 T1, SecondGroupFT1 T2, SecondGroupFT3 T3, SecondGroupFT4 T4, SecondGroupFT4 T5)
        {
            TProtoPPMCond.Builder build = TProtoPPMCond.CreateBuilder();
            if (T1 != null)
            {
                var t1 = TProtoUpLowerLimit.CreateBuilder();
                t1.Upper = (float)SystemUnit.ToDisplayValue(T1.TempHF, UnitIndex.Temperature);
                t1.Lower = (float)SystemUnit.ToDisplayValue(T1.TempLF, UnitIndex.Temperature);
                // In F1 and F2 the live time is a plain uint field, while F3 to F5 wrap it in a
                // UInt32Value message.
                t1.LiveTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(T1.Time, UnitIndex.Time));

                build.F1 = t1.Build();
            }
            if (T2 != null)
            {
                var t1 = TProtoUpLowerLimit.CreateBuilder();
                t1.Upper = (float)SystemUnit.ToDisplayValue(T2.TempHF, UnitIndex.Temperature);
                t1.Lower = (float)SystemUnit.ToDisplayValue(T2.TempLF, UnitIndex.Temperature);
                t1.LiveTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(T2.Time, UnitIndex.Time));

                build.F2 = t1.Build();
            }
            if (T3 != null)
            {
                var t3 = TProtoContinuous.CreateBuilder();
                t3.ChangeVal = (float)SystemUnit.ToDisplayValue(T3.DTF, UnitIndex.Temperature);
                t3.AbnormalCnt = T3.ErrCount;
                // The duration is converted to a uint first and then wrapped in a UInt32Value,
                // unlike the bare LiveTime of the limit fields above.
                t3.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(T3.Time, UnitIndex.Time))).Build();

                build.F3 = t3.Build();
            }
            if (T4 != null)
            {
                var t4 = TProtoSuddenChange.CreateBuilder();
                t4.ChangeVal = (float)SystemUnit.ToDisplayValue(T4.TempF, UnitIndex.Temperature);
                t4.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(T4.Time, UnitIndex.Time))).Build();

                build.F4 = t4.Build();
            }
            if (T5 != null)
            {
                var t5 = TProtoSuddenChange.CreateBuilder();
                t5.ChangeVal = (float)SystemUnit.ToDisplayValue(T5.TempF, UnitIndex.Temperature);
                t5.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(T5.Time, UnitIndex.Time))).Build();

                build.F5 = t5.Build();
            }
            return build.Build();
        }

        /// <summary>
        /// Pressure counterpart of the temperature overload: it has the same F1 to F5 layout and
        /// null handling, but values are converted with UnitIndex.Pressure and the change threshold
        /// of F3 comes from DPF.
        /// </summary>
        private static TProtoPPMCond ToProtoPPMGroup(SecondGroupFP1 p1, SecondGroupFP1 p2, SecondGroupFP3 p3, SecondGroupFP4 p4, SecondGroupFP4 p5)
        {
            TProtoPPMCond.Builder build = TProtoPPMCond.CreateBuilder();
            if (p1 != null)
            {
                var t1 = TProtoUpLowerLimit.CreateBuilder();
                t1.Upper = (float)SystemUnit.ToDisplayValue(p1.PressHF, UnitIndex.Pressure);
                t1.Lower = (float)SystemUnit.ToDisplayValue(p1.PressLF, UnitIndex.Pressure);
                t1.LiveTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(p1.Time, UnitIndex.Time));

                build.F1 = t1.Build();
            }
            if (p2 != null)
            {
                var t1 = TProtoUpLowerLimit.CreateBuilder();
                t1.Upper = (float)SystemUnit.ToDisplayValue(p2.PressHF, UnitIndex.Pressure);
                t1.Lower = (float)SystemUnit.ToDisplayValue(p2.PressLF, UnitIndex.Pressure);
                t1.LiveTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(p2.Time, UnitIndex.Time));

                build.F2 = t1.Build();
            }
            if (p3 != null)
            {
                var t3 = TProtoContinuous.CreateBuilder();
                t3.ChangeVal = (float)SystemUnit.ToDisplayValue(p3.DPF, UnitIndex.Pressure);
                // ErrCount is copied as is, with no unit conversion.
                t3.AbnormalCnt = p3.ErrCount;
                t3.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(p3.Time, UnitIndex.Time))).Build();

                build.F3 = t3.Build();
            }
            if (p4 != null)
            {
                var t4 = TProtoSuddenChange.CreateBuilder();
                t4.ChangeVal = (float)SystemUnit.ToDisplayValue(p4.PressF, UnitIndex.Pressure);
                t4.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(p4.Time, UnitIndex.Time))).Build();

                build.F4 = t4.Build();
            }
            if (p5 != null)
            {
                var t5 = TProtoSuddenChange.CreateBuilder();
                t5.ChangeVal = (float)SystemUnit.ToDisplayValue(p5.PressF, UnitIndex.Pressure);
                t5.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(p5.Time, UnitIndex.Time))).Build();

                build.F5 = t5.Build();
            }
            return build.Build();
        }

        #endregion

        #region 二级保护设置

        /// <summary>
        /// Fills two independent fields. Dtdt is written only when both the temperature change and
        /// its interval are non-blank, so a change value without a time is dropped. RateValueOnTime
        /// depends only on PressRate being non-null.
        /// </summary>
        private static void ToProtoDtdt(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(prt.DTemp) && !string.IsNullOrWhiteSpace(prt.DTime))
            {
                var dt = TProtoDTdtSetting.CreateBuilder();
                dt.TheDT = (float)SystemUnit.ToDisplayValue(prt.DTemp, UnitIndex.Temperature);
                // Like the other time fields here, the interval goes through ToDisplayValue.
                dt.Timedt = BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.DTime, UnitIndex.Time));

                build.Dtdt = dt.Build();
            }
            if (prt.PressRate != null)
            {
                var val = TProtoRateValueOnTime.CreateBuilder();
                val.RateValue = (float)SystemUnit.ToDisplayValue(prt.PressRate.Value, UnitIndex.PressureRate);
                val.RateTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.PressRate.Time, UnitIndex.Time));

                build.RateValueOnTime = val.Build();
            }
        }

        // 充电工步或放电工步才有此保护
        private static void ToProtoCCDC(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Only constant-current charge and discharge steps get the voltage-bias-by-time field.
            // Every other step type returns without touching the builder.
            if (stepItem.StepTypee == Common.StepType.type.CC_Chg || stepItem.StepTypee == Common.StepType.type.CC_Dchg)
            {
                var prt = stepItem.Telletia.Safe;

                // Both the interval and the voltage bias must be present, otherwise VBBT stays
                // unset.
                if (!string.IsNullOrWhiteSpace(prt.prtCCDCDVInterval) && !string.IsNullOrWhiteSpace(prt.prtCCDCDVValue))
                {
                    var cccd = TProtoVoltBiasByTime.CreateBuilder();
                    cccd.Time = BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.prtCCDCDVInterval, UnitIndex.Time));
                    cccd.Bias = (float)SystemUnit.ToDisplayValue(prt.prtCCDCDVValue, UnitIndex.Volt);

                    build.VBBT = cccd.Build();
                }
            }
        }

        /// <summary>
        /// Each of the five delta settings is checked and written separately, so any subset may
        /// appear. Voltage deltas use UnitIndex.Volt, current deltas UnitIndex.Current, and the CV
        /// delta-current delay is a time wrapped in UInt32Value.
        /// </summary>
        private static void ToProtoDetalI(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(prt.DeltaVUpper))
            {
                build.DeltaVUp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.DeltaVUpper, UnitIndex.Volt)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.DeltaVLower))
            {
                build.DeltaVDown = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.DeltaVLower, UnitIndex.Volt)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.DeltaIUpper))
            {
                build.DeltaIUp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.DeltaIUpper, UnitIndex.Current)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.DeltaILower))
            {
                build.DeltaIDown = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.DeltaILower, UnitIndex.Current)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.prtCVDeltaIDelay))
            {
                build.DeltaIDelayTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(prt.prtCVDeltaIDelay, UnitIndex.Time))).Build();
            }
        }

        private static void ToProtoVoltInspect(StepPrtItem prt, Common.StepType.type stepType, TProtoStepProtect.Builder build)
        {
            // The voltage inspection condition is sent only for V_Nofix and RDC_V steps. For any
            // other step type a filled-in value is ignored.
            if (stepType == Common.StepType.type.V_Nofix || stepType == Common.StepType.type.RDC_V)
            {
                if (!string.IsNullOrWhiteSpace(prt.voltInspectCnd))
                {
                    build.VolInspectCond = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.voltInspectCnd, UnitIndex.Volt)).Build();
                }
            }
        }
        #endregion

        #region 三级保护设置

        /// <summary>
        /// Maps the two pairs of fire temperature limits to TP1Up/TP1Down and TP2Up/TP2Down. Each
        /// bound is optional on its own, so an upper limit may be sent without its lower partner.
        /// </summary>
        private static void ToProtoFireTempPrt(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            var prt = stepItem.Telletia.Safe;
            if (!string.IsNullOrWhiteSpace(prt.fireTempH))
            {
                build.TP1Up = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.fireTempH, UnitIndex.Temperature)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.fireTempL))
            {
                build.TP1Down = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.fireTempL, UnitIndex.Temperature)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.fireTempH2))
            {
                build.TP2Up = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.fireTempH2, UnitIndex.Temperature)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.fireTempL2))
            {
                build.TP2Down = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.fireTempL2, UnitIndex.Temperature)).Build();
            }
        }

        /// <summary>
        /// Adds one TProtoSpeedSetting per entry of the CV charge current-rise list, in list order.
        /// An empty list adds nothing to CVCurRiseRateList.
        /// </summary>
        private static void ToProtoCVCurRiseRate(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            var curCtrl = stepItem.Telletia.CVChg;

            if (curCtrl.ListCurrRiseSpeed.Count > 0)
            {
                foreach (var item in curCtrl.ListCurrRiseSpeed)
                {
                    var cv = TProtoSpeedSetting.CreateBuilder();
                    cv.ValueLower = (float)SystemUnit.ToDisplayValue(item.Low, UnitIndex.Current);
                    cv.ValueUpper = (float)SystemUnit.ToDisplayValue(item.Upper, UnitIndex.Current);
                    cv.TimeInterval = BTS.ToUInt32(SystemUnit.ToDisplayValue(item.Interval, UnitIndex.Time));
                    // The comparison enum is cast through int to UInt32, so the wire value is the
                    // enum's numeric value.
                    cv.Opration = (UInt32)(int)item.Compare;
                    cv.DetalValue = (float)SystemUnit.ToDisplayValue(item.Value, UnitIndex.Current);

                    build.CVCurRiseRateList.Add(cv.Build());
                }
            }
        }

        /// <summary>
        /// Picks PrtCurrSafe from the settings block that belongs to the step type. Only CC_Chg,
        /// CC_Dchg, CC_CV and CV_Chg are handled, and any other type keeps the empty string.
        /// </summary>
        private static void ToProtoCurAbnormalProtect(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            string value = string.Empty;

            if (stepItem.StepTypee == Common.StepType.type.CC_Chg)
            {
                var prt = stepItem.Telletia.CCChg;
                value = prt.PrtCurrSafe;
            }
            else if (stepItem.StepTypee == Common.StepType.type.CC_Dchg)
            {
                var prt = stepItem.Telletia.CCDChg;
                value = prt.PrtCurrSafe;
            }
            else if (stepItem.StepTypee == Common.StepType.type.CC_CV)
            {
                var prt = stepItem.Telletia.CCCVChg;
                value = prt.PrtCurrSafe;
            }
            else if (stepItem.StepTypee == Common.StepType.type.CV_Chg)
            {
                var prt = stepItem.Telletia.CVChg;
                value = prt.PrtCurrSafe;
            }

            // Only the presence of a value matters: any non-blank PrtCurrSafe sends the flag 1,
            // and the text itself is never converted or sent.
            if (!string.IsNullOrWhiteSpace(value))
            {
                build.CurAbnormalProtect = UInt32Value.CreateBuilder().SetValue(1).Build();
            }
        }

        /// <summary>
        /// Writes the voltage interval deviation when the object is non-null. RecordTime and
        /// IntervalTime use an explicit (uint) cast of the converted double, which drops the
        /// fraction, so 2.7 becomes 2.
        /// </summary>
        private static void ToProtoVoltIntervalDiff(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (prt.VoltIntervalDiff != null)
            {
                var voltIntervalDiff = TProtoVoltIntervalDeviation.CreateBuilder();
                voltIntervalDiff.RecordTime = (uint)SystemUnit.ToDisplayValue(prt.VoltIntervalDiff.RecordTime, UnitIndex.Time);
                voltIntervalDiff.IntervalTime = (uint)SystemUnit.ToDisplayValue(prt.VoltIntervalDiff.IntervalTime, UnitIndex.Time);
                voltIntervalDiff.DiffVolt = (float)SystemUnit.ToDisplayValue(prt.VoltIntervalDiff.DiffVolt, UnitIndex.Volt);

                build.VoltIntervalDeviation = voltIntervalDiff.Build();
            }
        }

        /// <summary>
        /// Collects several independent optional settings: two step-start delays, the
        /// charge/discharge time protection, the start voltage rate, three cycle-capacity values
        /// and the cycle capacity statistics switch. Each is written only when its own source is
        /// non-blank or non-null.
        /// </summary>
        private static void ToProtoPopUp(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (!string.IsNullOrWhiteSpace(prt.StepStartVoltDelay))
            {
                // These delays use a plain (uint) cast rather than BTS.ToUInt32, so fractional
                // results are truncated.
                build.StepStartVoltDelay = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.StepStartVoltDelay, UnitIndex.Time)).Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.StepStartCurrDelay))
            {
                build.StepStartCurrDelay = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.StepStartCurrDelay, UnitIndex.Time)).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.ChgDchgTimePrt))
            {
                build.ChgDchgTimePrt = UInt32Value.CreateBuilder().SetValue((uint)SystemUnit.ToDisplayValue(prt.ChgDchgTimePrt, UnitIndex.Time)).Build();
            }

            // The ChgDchgStartVoltRate field holds the time part. The voltage part comes from a
            // separate field and falls back to a default when that field is blank.
            if (!string.IsNullOrWhiteSpace(prt.ChgDchgStartVoltRate))
            {
                var ss = TProtoChgDchgStartVoltRate.CreateBuilder();

                ss.Time = (uint)SystemUnit.ToDisplayValue(prt.ChgDchgStartVoltRate, UnitIndex.Time);

                int val;
                if (!string.IsNullOrWhiteSpace(prt.ChgDchgStartVoltRateVolt))
                {
                    // The voltage text goes straight to double.Parse without a unit conversion, so
                    // it is taken as a base-unit value before ToDisplayValue with UnitIndex.Volt.
                    // Non-numeric text makes double.Parse throw.
                    val = BTS.ToInt32(double.Parse(prt.ChgDchgStartVoltRateVolt));
                }
                else
                {
                    // The default voltage is 1 in the VoltMV unit converted to base units, which
                    // then goes through the same Volt display conversion as an entered value.
                    val = BTS.ToInt32(SystemUnit.ToBaseValue(1f, UnitIndex.VoltMV));
                }

                ss.Volt = (float)SystemUnit.ToDisplayValue(val, UnitIndex.Volt);
                build.ChgDchgStartVoltRate = ss.Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.CycleCCapChange))
            {
                var ss = TProtoCycleCap.CreateBuilder();
                ss.CycleMode = 2;
                // The entered percentage is divided by 100, so "5" is sent as 0.05. CycleMode is
                // fixed at 2 for all three cycle-capacity fields.
                ss.Cap = (float)(double.Parse(prt.CycleCCapChange) / 100.0);

                build.CycleCCapChange = ss.Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.CycleDCapChange))
            {
                var ss = TProtoCycleCap.CreateBuilder();
                ss.CycleMode = 2;
                ss.Cap = (float)(double.Parse(prt.CycleDCapChange) / 100.0);

                build.CycleDCapChange = ss.Build();
            }
            if (!string.IsNullOrWhiteSpace(prt.CycleEndCCap))
            {
                var ss = TProtoCycleCap.CreateBuilder();
                ss.CycleMode = 2;
                // Unlike the two change percentages, the end charge capacity is converted with
                // UnitIndex.Capacity instead of being divided by 100.
                ss.Cap = (float)SystemUnit.ToDisplayValue(prt.CycleEndCCap, UnitIndex.Capacity);

                build.CycleEndCCap = ss.Build();
            }
            if (prt.CycleCapEnable != null)
            {
                // The enable enum is cast through int to uint, so the numeric value of T is what
                // gets sent.
                build.CycleCapStatisticsEnable = UInt32Value.CreateBuilder().SetValue((uint)(int)prt.CycleCapEnable.T).Build();
            }
        }

        /// <summary>
        /// Sends the capacity statistics switch when CapCountEnable is non-null, and the remark
        /// text as a StringValue when it is non-blank.
        /// </summary>
        private static void ToWxCapEnable(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            if (prt.CapCountEnable != null)
            {
                build.CapStatisticsEnable = UInt32Value.CreateBuilder().SetValue((uint)(int)prt.CapCountEnable.T).Build();
            }

            if (!string.IsNullOrWhiteSpace(prt.Remark))
            {
                build.Remark = StringValue.CreateBuilder().SetValue(prt.Remark).Build();
            }
        }

        /// <summary>
        /// Writes to the step-set builder, not the protect builder. The split flag is set to 1 only
        /// when SplitCCCV is on and the step is CC_CV or cccv_dchg. In every other case the field
        /// stays unset.
        /// </summary>
        private static void ToProtoIsSpeedCCCV(StepItem stepItem, TProtoStepSet.Builder build)
        {
            if (stepItem.Other.SplitCCCV)
            {
                if (stepItem.StepTypee == Common.StepType.type.CC_CV || stepItem.StepTypee == Common.StepType.type.cccv_dchg)
                {
                    build.IsSplitCCCVC = UInt32Value.CreateBuilder().SetValue(1).Build();
                }
            }
        }

        /// <summary>
        /// Routes the three wave-bias settings into the list that matches the step type. CC_Chg and
        /// CC_CV fill VolDescendAbnormalList, and CC_Dchg fills VolRiseAbnormalList.
        /// </summary>
        private static void ToProtoStepPrtErrTimeInterval(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            if (stepItem.StepTypee == Common.StepType.type.CC_Chg)
            {
                var cccv = stepItem.Telletia.CCChg;
                ToProtoStepPrtErrTimeInterval(cccv.voltWaveBias1, cccv.voltWaveBias2, cccv.voltWaveBias3, build.VolDescendAbnormalList);
            }
            else if (stepItem.StepTypee == Common.StepType.type.CC_CV)
            {
                var cccv = stepItem.Telletia.CCCVChg;
                ToProtoStepPrtErrTimeInterval(cccv.voltWaveBias1, cccv.voltWaveBias2, cccv.voltWaveBias3, build.VolDescendAbnormalList);
            }

            if (stepItem.StepTypee == Common.StepType.type.CC_Dchg)
            {
                var cccv = stepItem.Telletia.CCDChg;
                ToProtoStepPrtErrTimeInterval(cccv.voltWaveBias1, cccv.voltWaveBias2, cccv.voltWaveBias3, build.VolRiseAbnormalList);
            }

            // This chain is separate from the voltage chain above, so a CC_CV step goes through
            // both. It adds its voltage biases to VolDescendAbnormalList and its current biases to
            // CurRiseAbnormalList, while a CV_Chg step fills only the current list.
            if (stepItem.StepTypee == Common.StepType.type.CV_Chg)
            {
                var cv = stepItem.Telletia.CVChg;
                ToProtoStepPrtErrTimeInterval(cv.currWaveBias1, cv.currWaveBias2, cv.currWaveBias3, build.CurRiseAbnormalList);
            }
            else if (stepItem.StepTypee == Common.StepType.type.CC_CV)
            {
                var cccv = stepItem.Telletia.CCCVChg;
                ToProtoStepPrtErrTimeInterval(cccv.currWaveBias1, cccv.currWaveBias2, cccv.currWaveBias3, build.CurRiseAbnormalList);
            }
        }

        private static void ToProtoTailBattery(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Both the finished channel count and the timeout must be non-blank. They are parsed
            // with double.Parse and no unit conversion, so non-numeric text throws.
            if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryCount) && !string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryTimeOut))
            {
                var ss = TProtoTailBattery.CreateBuilder();
                ss.FinishedChlCount = BTS.ToUInt16(double.Parse(stepItem.Telletia.Whole.TailBatteryCount));
                ss.TimeOut = BTS.ToUInt32(double.Parse(stepItem.Telletia.Whole.TailBatteryTimeOut));

                build.TailBattery = ss.Build();
            }
        }

        private static void ToProtoBMSCommunicationErr(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // The BMS communication error value is sent only when the BMS protection object exists
            // and its list has at least one entry. Only ParaValue is sent, not the list.
            if (stepItem.Limit.BmsPrtValue != null && stepItem.Limit.BmsPrtValue.ListPrtSet.Count > 0)
            {
                build.BMSCommunicationErr = UInt32Value.CreateBuilder().SetValue(stepItem.Limit.BmsPrtValue.ParaValue).Build();
            }
        }
        #endregion

        #endregion


    }
}
