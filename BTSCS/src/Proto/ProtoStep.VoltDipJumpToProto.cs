/*
 * Turns a step's settings into protobuf builder fields for the step-protection and step-set
 * messages. Each ToProto method first checks the step type, then reads the settings block that
 * matches it (CCChg, CCCVChg, CCDChg or CVChg). It skips any value that is blank, passes the rest
 * through SystemUnit.ToDisplayValue with a unit index, and writes the result into the builder the
 * caller passes in. The methods share no state. Singular fields are overwritten when set again,
 * while list fields such as AdjacentVoltDropList get one more entry on every call, so calling a
 * method twice on one builder duplicates its list entries.
 */
using SELNEVEX;
using Common;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using google.protobuf;
using System;
using System.Collections.Generic;
namespace Proto
{
    using StepType = Common.StepType;
    public partial class ProtoStep
    {
        /// <summary>
        /// 相邻电压降
        /// </summary>
        private static void ToProtoAdjacentVoltDrop(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Only constant-current charge steps carry this list, so every other step type, or an
            // empty list, leaves AdjacentVoltDropList untouched.
            if (stepItem.StepTypee == StepType.type.CCCharg && stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Count > 0)
            {
                foreach (TelletiaWaveSectionPrt prt in stepItem.Telletia.CCChg.ListAdjacentVoltDrop)
                {
                    TProtoBiasDeviateCond.Builder newBuilderForType = TProtoBiasDeviateCond.CreateBuilder();
                    TProtoBiasDeviate.Builder builder2 = TProtoBiasDeviate.CreateBuilder();
                    builder2.ValueLower = (float) SystemUnit.ToDisplayValue(prt.Low, Unit.UnitIndex.AH);
                    builder2.ValueUpper = (float) SystemUnit.ToDisplayValue(prt.Upper, Unit.UnitIndex.AH);
                    builder2.DetalValue = (float) SystemUnit.ToDisplayValue(prt.Value, Unit.UnitIndex.V);
                    newBuilderForType.BiasDeviate = builder2.Build();
                    // ErrCount goes in a UInt32Value wrapper, so it is always present, even when
                    // it is 0.
                    newBuilderForType.ErrCount = UInt32Value.CreateBuilder().SetValue((uint) prt.ErrCount).Build();
                    // TimeInterval is sent as stored, as FromProtoAdjacentVoltDrop reads it back;
                    // a blank value leaves it unset.
                    if (!string.IsNullOrWhiteSpace(prt.TimeInterval))
                    {
                        // double.Parse uses the current culture and throws FormatException on text
                        // that is not a number, which stops the whole conversion. A value such as
                        // "2.7" becomes a whole number through BTS.ToUInt32 instead of going
                        // through unit conversion.
                        newBuilderForType.TimeInterval = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(double.Parse(prt.TimeInterval))).Build();
                    }
                    build.AdjacentVoltDropList.Add(newBuilderForType.Build());
                }
            }
        }

        /// <summary>
        /// 电压达到XX持续Ms
        /// </summary>
        private static void ToProtoVoltOnTime(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Only CC and CC-CV charge steps get the voltage-hold and rise-speed settings; other
            // step types leave the builder unchanged.
            if ((stepItem.StepTypee == StepType.type.CCCharg) || (stepItem.StepTypee == StepType.type.CCVCharg))
            {
                string time = string.Empty;
                string volt = string.Empty;
                if (stepItem.StepTypee == StepType.type.CCCharg)
                {
                    time = stepItem.Telletia.CCChg.SetVoltTime;
                    volt = stepItem.Telletia.CCChg.SetVoltVoltL;
                }
                else if (stepItem.StepTypee == StepType.type.CCVCharg)
                {
                    time = stepItem.Telletia.CCCVChg.SetVoltTime;
                    volt = stepItem.Telletia.CCCVChg.SetVoltVoltL;
                }
                // Both time and voltage must be non-blank; if either is missing, VoltLessOnTime
                // stays unset.
                if ((!string.IsNullOrWhiteSpace(time) && !string.IsNullOrWhiteSpace(volt)))
                {
                    TProtoVoltOnTime.Builder vTime = TProtoVoltOnTime.CreateBuilder();
                    vTime.VoltValue = (float)SystemUnit.ToDisplayValue(volt, Unit.UnitIndex.V);
                    // The cast to uint drops any fraction after unit conversion, so 2.9 becomes 2.
                    vTime.Time = (uint)SystemUnit.ToDisplayValue(time, Unit.UnitIndex.S);
                    vTime.OperatorCondition = TCndOperator.CND_OPER_GREATER_EQUAL_THAN;                   
                    build.VoltLessOnTime = vTime.Build();
                }
                // The strings are reset so that the second check cannot reuse the first pair's
                // values if the step type matches neither branch.
                time = string.Empty;
                volt = string.Empty;
                if (stepItem.StepTypee == StepType.type.CCCharg)
                {
                    time = stepItem.Telletia.CCChg.MoreThanSetVoltTime;
                    volt = stepItem.Telletia.CCChg.MoreThanSetVoltH;
                }
                else if (stepItem.StepTypee == StepType.type.CCVCharg)
                {
                    time = stepItem.Telletia.CCCVChg.MoreThanSetVoltTime;
                    volt = stepItem.Telletia.CCCVChg.MoreThanSetVoltH;
                }
                if ((!string.IsNullOrWhiteSpace(time) && !string.IsNullOrWhiteSpace(volt)))
                {
                    TProtoVoltOnTime.Builder vTime = TProtoVoltOnTime.CreateBuilder();
                    vTime.VoltValue = (float)SystemUnit.ToDisplayValue(volt, Unit.UnitIndex.V);
                    vTime.Time = (uint)SystemUnit.ToDisplayValue(time, Unit.UnitIndex.S);
                    // The high-voltage pair goes to VoltGreaterOnTime with CND_OPER_LESS_EQUAL,
                    // the reverse of the pairing used for the low-voltage hold above.
                    vTime.OperatorCondition = TCndOperator.CND_OPER_LESS_EQUAL;
                    build.VoltGreaterOnTime = vTime.Build();
                }
                // The empty list is only a starting value; it is replaced by the step's own list,
                // which may be null, hence the null check below.
                List<SectionPrt> list = new List<SectionPrt>();
                if (stepItem.StepTypee == StepType.type.CCCharg)
                {
                    list = stepItem.Telletia.CCChg.ListVoltRiseSpeed;
                }
                else if (stepItem.StepTypee == StepType.type.CCVCharg)
                {
                    list = stepItem.Telletia.CCCVChg.ListVoltRiseSpeed;
                }

                if ((list != null) && (list.Count > 0))
                {
                    foreach (SectionPrt prt in list)
                    {
                        TProtoVoltRiseSpeed.Builder builder4 = TProtoVoltRiseSpeed.CreateBuilder();
                        // A segment with no StartCap, EndCap or VoltRiseValue key still produces
                        // an entry, with 0 in the missing field. A segment that has only EndCap =
                        // 5 therefore sends StartCap 0, EndCap 5, RiseValue 0.
                        if (prt.DicSectionPrt.ContainsKey(SectionPrt.Type.StartCap))
                        {
                            builder4.StartCap = (float)SystemUnit.ToDisplayValue(prt.DicSectionPrt[SectionPrt.Type.StartCap], Unit.UnitIndex.AH);
                        }
                        else
                        {
                            builder4.StartCap = 0f;
                        }
                        if (prt.DicSectionPrt.ContainsKey(SectionPrt.Type.EndCap))
                        {
                            builder4.EndCap = (float)SystemUnit.ToDisplayValue(prt.DicSectionPrt[SectionPrt.Type.EndCap], Unit.UnitIndex.AH);
                        }
                        else
                        {
                            builder4.EndCap = 0f;
                        }
                        if (prt.DicSectionPrt.ContainsKey(SectionPrt.Type.VoltRiseValue))
                        {
                            builder4.RiseValue = (float)SystemUnit.ToDisplayValue(prt.DicSectionPrt[SectionPrt.Type.VoltRiseValue], Unit.UnitIndex.V);
                        }
                        else
                        {
                            builder4.RiseValue = 0f;
                        }
                        build.VoltRiseSpeedList.Add(builder4.Build());
                    }
                }
            }
        }

        /// <summary>
        /// 电压跌落
        /// </summary>
        private static void ToProtoVoltDip(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Voltage dip applies to CC charge, CC discharge and CC-CV charge steps.
            if (((stepItem.StepTypee == StepType.type.CCCharg) || (stepItem.StepTypee == StepType.type.CCDischarg)) || (stepItem.StepTypee == StepType.type.CCVCharg))
            {
                string startCap = string.Empty;
                string endCap = string.Empty;
                string volt = string.Empty;
                if (stepItem.StepTypee == StepType.type.CCCharg)
                {
                    startCap = stepItem.Telletia.CCChg.StartCap;
                    endCap = stepItem.Telletia.CCChg.EndCap;
                    volt = stepItem.Telletia.CCChg.VoltDip;
                }
                else if (stepItem.StepTypee == StepType.type.CCDischarg)
                {
                    startCap = stepItem.Telletia.CCDChg.StartCap;
                    endCap = stepItem.Telletia.CCDChg.EndCap;
                    volt = stepItem.Telletia.CCDChg.VoltDip;
                }
                else if (stepItem.StepTypee == StepType.type.CCVCharg)
                {
                    startCap = stepItem.Telletia.CCCVChg.StartCap;
                    endCap = stepItem.Telletia.CCCVChg.EndCap;
                    volt = stepItem.Telletia.CCCVChg.VoltDip;
                }
                // All three values are needed; if any is blank, VoltDrop stays unset and no
                // partial range is sent.
                if (((!string.IsNullOrWhiteSpace(volt) && !string.IsNullOrWhiteSpace(startCap)) && !string.IsNullOrWhiteSpace(endCap)))
                {
                    // The dip reuses the rise-speed message shape, with RiseValue carrying the dip
                    // size in volts.
                    TProtoVoltRiseSpeed.Builder builder = TProtoVoltRiseSpeed.CreateBuilder();
                    builder.StartCap = (float)SystemUnit.ToDisplayValue(startCap, Unit.UnitIndex.AH);
                    builder.EndCap = (float)SystemUnit.ToDisplayValue(endCap, Unit.UnitIndex.AH);
                    builder.RiseValue = (float)SystemUnit.ToDisplayValue(volt, Unit.UnitIndex.V);
                    build.VoltDrop = builder.Build();
                }
            }
        }

        /// <summary>
        /// 电流跌落
        /// </summary>
        private static void ToProtoCurrJump(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Current jump applies only to CV and CC-CV charge steps.
            if ((stepItem.StepTypee == StepType.type.CVCharg) || (stepItem.StepTypee == StepType.type.CCVCharg))
            {
                string startCap = string.Empty;
                string endCap = string.Empty;
                string curJump = string.Empty;
                if (stepItem.StepTypee == StepType.type.CVCharg)
                {
                    startCap = stepItem.Telletia.CVChg.CurrJumpStartCap;
                    endCap = stepItem.Telletia.CVChg.CurrJumpEndCap;
                    curJump = stepItem.Telletia.CVChg.CurrJump;
                }
                else if (stepItem.StepTypee == StepType.type.CCVCharg)
                {
                    startCap = stepItem.Telletia.CCCVChg.CurrJumpStartCap;
                    endCap = stepItem.Telletia.CCCVChg.CurrJumpEndCap;
                    curJump = stepItem.Telletia.CCCVChg.CurrJump;
                }
                if (((!string.IsNullOrWhiteSpace(curJump) && !string.IsNullOrWhiteSpace(startCap)) && !string.IsNullOrWhiteSpace(endCap)))
                {
                    // The rise-speed message shape is reused, with RiseValue carrying the current
                    // jump in amps and the capacity window in AH.
                    TProtoVoltRiseSpeed.Builder builder = TProtoVoltRiseSpeed.CreateBuilder();
                    builder.StartCap = (float)SystemUnit.ToDisplayValue(startCap, Unit.UnitIndex.AH);
                    builder.EndCap = (float)SystemUnit.ToDisplayValue(endCap, Unit.UnitIndex.AH);
                    builder.RiseValue = (float)SystemUnit.ToDisplayValue(curJump, Unit.UnitIndex.A);
                    build.CurrSurge = builder.Build();
                }
            }
        }

        /// <summary>
        /// 本机CAN超时参数
        /// </summary>
        private static void ToProtoBmsCommTime(StepItem stepItem, TProtoStepSet.Builder build)
        {
            // A null BmsCommTime sends no bus timeout entries; a non-null one sends one entry per
            // bus, in list order.
            if (stepItem.Limit.BmsCommTime != null)
            {
                foreach (BusCommTime commTime in stepItem.Limit.BmsCommTime.ListBusCommTime)
                {
                    uint result = 0;
                    // A re-read count that fails to parse, such as blank or non-numeric text,
                    // leaves result at 0 because TryParse zeroes its out value on failure.
                    uint.TryParse(commTime.Rs485RereadNum, out result);
                    // Buses ordered before Rs485_1 (the CAN buses) always send a re-read count of 1,
                    // whatever was parsed; only the RS485 buses keep the parsed value.
                    if (commTime.BusIndex < BusCommTime.BusType.Rs485_1)
                    {
                        result = 1;
                    }
                    TProtoBMSCommTime.Builder busCommTime = TProtoBMSCommTime.CreateBuilder();
                    // Every entry repeats the total bus count; with three buses, each of the three
                    // entries carries BusesCount 3.
                    busCommTime.BusesCount = UInt32Value.CreateBuilder().SetValue((uint) stepItem.Limit.BmsCommTime.ListBusCommTime.Count).Build();
                    busCommTime.BusesIndex = (uint) commTime.BusIndex;
                    busCommTime.SingleTimeOut = commTime.SingleTimeOut;
                    busCommTime.TimeOutNum = commTime.Num;
                    busCommTime.Rs485ReadNum = result;

                    build.BusCommTimeList.Add(busCommTime.Build());
                }
            }
        }

        /// <summary>
        /// 充放电信号限制
        /// </summary>
        private static void ToProtoSignalLimit(StepItem stepItem, TProtoStepSet.Builder build)
        {
            // A null SignalLimit sends nothing; otherwise each signal limit becomes one list
            // entry, in list order.
            if (stepItem.Limit.SignalLimit != null)
            {
                foreach (ChgDchgSigLimit limit in stepItem.Limit.SignalLimit.ListSigLimit)
                {
                    TProtoBmsChgDchgSignalLimit.Builder signalLimit = TProtoBmsChgDchgSignalLimit.CreateBuilder();
                    signalLimit.LimitType = (uint) limit.LimitType;
                    signalLimit.LimitMode = (uint) limit.LimitMode;
                    signalLimit.GARRAVEXGlobalID = limit.SigGlobal;
                    // The unit index is shifted up by one on the wire, so index 0 is sent as 1.
                    signalLimit.MsgUnit = (uint) (limit.UnitIndex + 1);
                    signalLimit.IsAbs = limit.AbsCmp;
                    signalLimit.SignalName = limit.SigName;
                    signalLimit.SignalUnit = limit.SigUnit;

                    build.SignalLimitList.Add(signalLimit.Build());
                }
            }
        }

        /// <summary>
        /// 工步最短时间
        /// </summary>
        private static void ToProtoStepMinDuration(StepItem stepItem, TProtoStepSet.Builder build)
        {
            // Minimum duration is sent only for CV charge and cv_dchg steps, and only when the
            // value is non-blank.
            if ((stepItem.StepTypee == StepType.type.CVCharg) || (stepItem.StepTypee == StepType.type.cv_dchg))
            {
               
                if (!string.IsNullOrWhiteSpace(stepItem.Limit.StepMinDuration))
                {
                    TProtoStepMinDuration.Builder minDuration = TProtoStepMinDuration.CreateBuilder();
                    // Type is always sent as 0 here; only Time comes from the step settings.
                    minDuration.Type = 0;
                    // The duration is converted with the seconds unit and then made a whole number
                    // through BTS.ToUInt32.
                    minDuration.Time = BTS.ToUInt32(SystemUnit.ToDisplayValue(stepItem.Limit.StepMinDuration, Unit.UnitIndex.S));
                    build.StepMinDuration = minDuration.Build();
                }
            }
        }

        /// <summary>
        /// 压差后暂停时间设置
        /// </summary>
        private static void ToProtoStepPrtErrTimeInterval(TelletiaWaveSectionPrt wave1,TelletiaWaveSectionPrt wave2, TelletiaWaveSectionPrt wave3,IPopsicleList<uint> listValue)
        {

            // Up to three intervals are appended in wave1, wave2, wave3 order, and null or blank
            // waves are skipped rather than filled. List positions therefore shift: if wave1 is
            // blank and wave2 holds 10, the 10 lands at index 0. A receiver cannot tell which wave
            // an entry came from unless all three are set.
            if (wave1!=null&&!string.IsNullOrWhiteSpace(wave1.TimeInterval))
            {
                listValue.Add(BTS.ToUInt32(SystemUnit.ToDisplayValue(wave1.TimeInterval, Unit.UnitIndex.S)));
            }
            if (wave2 != null && !string.IsNullOrWhiteSpace(wave2.TimeInterval))
            {
                listValue.Add(BTS.ToUInt32(SystemUnit.ToDisplayValue(wave2.TimeInterval, Unit.UnitIndex.S)));
            }
            if (wave3 != null && !string.IsNullOrWhiteSpace(wave3.TimeInterval))
            {
                listValue.Add(BTS.ToUInt32(SystemUnit.ToDisplayValue(wave3.TimeInterval, Unit.UnitIndex.S)));
            }

        }

        #region


        /// <summary>
        /// Builds one voltage speed setting: the bounds and delta are converted as voltages and the
        /// interval as seconds. The interval cast drops any fraction, and Compare is sent as its
        /// numeric value.
        /// </summary>
        private static TProtoSpeedSetting ToProtoVoltSpeed(TelletiaVoltSectionPrt prt)
        {
            TProtoSpeedSetting.Builder builder = TProtoSpeedSetting.CreateBuilder();
            builder.ValueLower = (float)SystemUnit.ToDisplayValue(prt.LowF, Unit.UnitIndex.V);
            builder.ValueUpper = (float)SystemUnit.ToDisplayValue(prt.UpperF, Unit.UnitIndex.V);
            builder.TimeInterval = (uint)SystemUnit.ToDisplayValue(prt.Interval, Unit.UnitIndex.S);
            builder.Opration = (uint)prt.Compare;
            builder.DetalValue = (float)SystemUnit.ToDisplayValue(prt.ValueF, Unit.UnitIndex.V);
            return builder.Build();
        }

        /// <summary>
        /// Builds the same bias shape as the inline code in ToProtoAdjacentVoltDrop, with the
        /// bounds as capacity (AH). The caller picks the unit of the delta through uDetal, for
        /// example V for a voltage change or A for a current change.
        /// </summary>
        private static TProtoBiasDeviate ToProtoWaveBias(TelletiaWaveSectionPrt prt, Unit.UnitIndex uDetal)
        {
            TProtoBiasDeviate.Builder builder = TProtoBiasDeviate.CreateBuilder();
            builder.ValueLower = (float)SystemUnit.ToDisplayValue(prt.Low, Unit.UnitIndex.AH);
            builder.ValueUpper = (float)SystemUnit.ToDisplayValue(prt.Upper, Unit.UnitIndex.AH);
            builder.DetalValue = (float)SystemUnit.ToDisplayValue(prt.Value, uDetal);
            return builder.Build();
        }
        #endregion

    }
}
