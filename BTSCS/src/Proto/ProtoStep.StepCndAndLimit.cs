/*
 * Converts step-ending conditions and step limits between the Common step model and the SELNEVEX
 * protobuf messages. ToProtoStepCnd goes from model to wire. It walks four model lists and builds
 * one protobuf condition per item, compiling expression text to bytecode and converting values to
 * display units, then appends each to the step builder. StepLimitFromProto goes from wire to
 * model. It checks each optional field of a TProtoStepSet, converts values back to base units and
 * fills the matching StepItem fields, many of them as strings. FromProtoFollowParamItem serves
 * StepLimitFromProto by turning one follow sub-message into the current, power or voltage slot of
 * a FollowStep.
 */
using Common;
using Google.ProtocolBuffers;
using System;
using System.Linq;

namespace Proto
{
    public partial class ProtoStep
    {
        /// <summary>
        /// Packs all step-ending conditions into the step message. Ordinary limit conditions go
        /// first, then expression-group conditions, then GARRAVEX-signal and SMBus conditions into their
        /// own lists. Items within each list keep the model's order.
        /// </summary>
        static private void ToProtoStepCnd(SELNEVEX.TStepInfo.Builder proStepItem, StepItem stepItem)
        {
            // Each ordinary condition becomes one TProtoStepCondition. A condition whose
            // expression fails to compile is dropped, so the wire list can be shorter than
            // ListCondition.
            foreach (ConditionStep item in stepItem.Limit.ListCondition)
            {
                SELNEVEX.TProtoStepCondition.Builder proCnd = SELNEVEX.TProtoStepCondition.CreateBuilder();
                // CmpType is the numeric value of ConditionType, cast with no mapping.
                proCnd.CmpType = (uint)item.ConditionType;
                // Compilation runs for every expression condition. It also runs for set or
                // AnalyticThrow conditions, but only when GlobleType is Expression. Because &&
                // binds tighter than ||, a plain expression condition compiles whatever its
                // GlobleType.
                if (item.ConditionType == ConditionStep.type.expression || (item.ConditionType == ConditionStep.type.set || item.ConditionType == ConditionStep.type.AnalyticThrow) && item.GlobleType == ConditionStep.SetType.Expression)
                {
                    string strErr = string.Empty;
                    // Complit returns null on failure and puts the reason in strErr. The log line
                    // records the name, the text and that reason before the item is skipped.
                    byte[] exp = ExpressionFile.Complit(item.Expression, ref strErr);
                    if (exp == null)
                    {
                        LogFile.LogErr(string.Format("编译表达式{0}：{1}失败，失败原因:{2}", item.ExpressionName, item.Expression, strErr));
                        continue;
                    }
                    proCnd.ExpCodeBuf = ByteString.CopyFrom(exp);
                }
                // Name and source text are sent for every condition. Only the compiled branch
                // above also fills ExpCodeBuf.
                proCnd.ExpCodeName = item.ExpressionName;
                proCnd.ExpCode = item.Expression;
                proCnd.Func = (uint)item.Function;
                proCnd.ArrayType = item.ArrayType;
                proCnd.ArrayNum = item.ArrayCount;
                // The comparison operator is carried over by numeric value through a plain enum
                // cast.
                proCnd.OperatorCondition = (SELNEVEX.TCndOperator)item.CompareType;
                proCnd.JumpStepNo = (uint)item.JumpLine;
                proCnd.GlobalType = (uint)item.GlobleType;
                proCnd.GlobalUserID = (uint)item.GlobleVarUserID;
                proCnd.GlobalVarID = (uint)item.ISGlobleVarID;
                // These types send an integer in CmpData, converted with BTS.ToUInt32, instead of
                // the float CmpDataF that most other branches fill.
                if (item.ConditionType == ConditionStep.type.Neg_RecordStart ||
                    item.ConditionType == ConditionStep.type.NegRecordPeriod ||
                    item.ConditionType == ConditionStep.type.RecLearnStage ||
                    item.ConditionType == ConditionStep.type.DOSetMode ||
                    item.ConditionType == ConditionStep.type.DOSetModeLoad ||
                    item.ConditionType == ConditionStep.type.WaterProtConfigEn)
                {
                    proCnd.CmpData = BTS.ToUInt32(item.Value);
                }
                else if (item.ConditionType == ConditionStep.type.WaterParam)
                {
                    // If the nested object is null, the water, rate and environment branches leave
                    // their payload unset. The condition is still sent with only the shared
                    // fields.
                    if (item.WaterParamm != null)
                    {
                        // Values go from the model's base units to display units on the way out.
                        // StepLimitFromProto reverses this with ToBaseValue.
                        proCnd.WaterFlow = (float)(SystemUnit.ToDisplayValue(item.WaterParamm.WaterFlow, Unit.UnitIndex.WaterFlow));
                        proCnd.WaterTemp = (float)(SystemUnit.ToDisplayValue(item.WaterParamm.WaterTemp, Unit.UnitIndex.Celsius));
                    }
                }
                else if (item.ConditionType == ConditionStep.type.VoltRate)
                {
                    if (item.VoltRate != null)
                    {
                        proCnd.RateValue = (float)(SystemUnit.ToDisplayValue(item.VoltRate.Value, Unit.UnitIndex.Volt));
                        // The rate window is converted to display seconds and then to an unsigned
                        // integer, while the rate value itself stays a float.
                        proCnd.RateTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(item.VoltRate.Time, Unit.UnitIndex.Second));
                    }
                }
                else if (item.ConditionType == ConditionStep.type.TempRate)
                {
                    if (item.TempRate != null)
                    {
                        proCnd.RateValue = (float)(SystemUnit.ToDisplayValue(item.TempRate.Value, Unit.UnitIndex.Celsius));
                        proCnd.RateTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(item.TempRate.Time, Unit.UnitIndex.Second));
                    }
                }
                else if (item.ConditionType == ConditionStep.type.PressRate) // 压力变化率
                {
                    if (item.PressRate != null)
                    {
                        proCnd.RateValue = (float)(SystemUnit.ToDisplayValue(item.PressRate.Value, Unit.UnitIndex.PressureRate));
                        proCnd.RateTime = BTS.ToUInt32(SystemUnit.ToDisplayValue(item.PressRate.Time, Unit.UnitIndex.Second));
                    }
                }
                else if (item.ConditionType == ConditionStep.type.Environment) // 恒温
                {
                    if (item.Environment != null)
                    {
                        proCnd.Environment = GetEnvironment(item.Environment);
                    }
                }
                else if (item.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    // This branch reads BmsSendSignal with no null check, unlike the branches
                    // above, so a BmsSendWriteSignal condition needs it set.
                    SELNEVEX.TProtoBmsTriggerSendSignal.Builder proEnvironment = SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder();
                    proEnvironment.SendIndex = item.BmsSendSignal.SendIndex;
                    proEnvironment.BmsBusID = item.BmsSendSignal.BmsBusID;
                    proEnvironment.Name = item.BmsSendSignal.SignalName;
                    proCnd.BmsSendSignal = proEnvironment.Build();
                }
                else if (item.ConditionType == ConditionStep.type.PlcCondition)
                {
                    if (item.PlcCnd != null)
                    {
                        // PLC conditions send the status type, the AndOrNot mode and the whole
                        // index list, and put the comparison value in CmpDataF.
                        SELNEVEX.TProtoAutoPlcCondition.Builder plcCond = SELNEVEX.TProtoAutoPlcCondition.CreateBuilder();
                        plcCond.StatusType = item.PlcCnd.plcType;
                        plcCond.AndOrNot = item.PlcCnd.AndOrNot;
                        plcCond.AddRangeIndex(item.PlcCnd.listIndex);
                        proCnd.AutoPlcCond = plcCond.Build();
                        proCnd.CmpDataF = item.PlcCnd.Value;
                    }
                }
                else if (item.ConditionType != ConditionStep.type.set && item.ConditionType != ConditionStep.type.AnalyticThrow)
                {
                    if (item.ConditionType == ConditionStep.type.Initimpedance)
                    {
                        // Initimpedance is divided by 1000 before unit conversion. For example, a
                        // Value of 2500 becomes 2.5 before ToDisplayValue.
                        proCnd.CmpDataF = (float)(SystemUnit.ToDisplayValue(item.Value / 1000d, Unit.UnitIndex.Coyo1000Length));
                    }
                    else
                    {
                        proCnd.CmpDataF = SystemUnit.ToDisplayValue(item.Value, ConditionStep.UnitIndex(item.ConditionType));
                    }
                }
                else
                {
                    // set and AnalyticThrow values are sent raw, with no unit conversion.
                    proCnd.CmpDataF = (float)(item.Value);
                }
                // Random bounds are sent only when the function is Random and a range is enabled.
                // Otherwise RandomMin and RandomMax stay unset.
                if (item.FuncParam != null && item.FuncParam.Function == ConditionStep.FuncType.Random && item.FuncParam.IsSetRange)
                {
                    float tDouble;
                    // TryParse writes 0 when the text is not a valid float, so an empty or
                    // malformed bound becomes 0 rather than throwing. tDouble is reused for both
                    // bounds.
                    float.TryParse(item.FuncParam.MinValue, out tDouble);
                    proCnd.RandomMin = tDouble;
                    float.TryParse(item.FuncParam.MaxValue, out tDouble);
                    proCnd.RandomMax = tDouble;
                }
                // Every condition that was not skipped reaches AuxID and Build, whatever branch
                // ran above.
                proCnd.AuxID = (uint)item.AuxID;
                proStepItem.StepConditionList.Add(proCnd.Build());
            }

            // Expression-group items are compiled whatever their ConditionType. As in the first
            // loop, a compile failure drops the item.
            foreach (ConditionStep item in stepItem.Telletia.Safe.ListN2Group)
            {
                SELNEVEX.TProtoStepCondition.Builder proCnd = SELNEVEX.TProtoStepCondition.CreateBuilder();
                proCnd.CmpType = (uint)item.ConditionType;

                string strErr = string.Empty;
                byte[] exp = ExpressionFile.Complit(item.Expression, ref strErr);
                if (exp == null)
                {
                    LogFile.LogErr(string.Format("编译表达式{0}：{1}失败，失败原因:{2}", item.ExpressionName, item.Expression, strErr));
                    continue;
                }
                proCnd.ExpCodeBuf = ByteString.CopyFrom(exp);

                proCnd.ExpCodeName = item.ExpressionName;
                proCnd.ExpCode = item.Expression;
                proCnd.Func = (uint)item.Function;
                proCnd.ArrayType = item.ArrayType;
                proCnd.ArrayNum = item.ArrayCount;
                proCnd.OperatorCondition = (SELNEVEX.TCndOperator)item.CompareType;
                proCnd.JumpStepNo = (uint)item.JumpLine;
                proCnd.GlobalType = (uint)item.GlobleType;
                proCnd.GlobalUserID = (uint)item.GlobleVarUserID;
                proCnd.GlobalVarID = (uint)item.ISGlobleVarID;

                // GroupActionList is filled only for the two group jump kinds. For any other jump
                // it stays empty.
                if (item.JumpLine == ConditionStep.jumpType.n2Group ||
                    item.JumpLine == ConditionStep.jumpType.Group10PPM) // 当为与或跳转时，计算是否需要 与或都跳转
                {
                    bool isAndOrBothGoto = false;
                    // Both kinds are checked up front so the loop can drop OrStep when AndStep is
                    // also present. The emitted pair then does not depend on list order.
                    if (item.ListN2Goto.Contains(ExpressionN2Group.GotoType.OrStep) &&
                        item.ListN2Goto.Contains(ExpressionN2Group.GotoType.AndStep))
                    {
                        isAndOrBothGoto = true;
                    }
                    // Trace, taking OrStep as 0 and AndStep as 1 per the protocol note. {OrStep}
                    // gives [1], {AndStep} gives [2], and {AndStep, OrStep} in either order gives
                    // [1, 2].
                    foreach (var eGoto in item.ListN2Goto)
                    {
                        // 与或都跳转时，这里特殊处理
                        if (isAndOrBothGoto && eGoto == ExpressionN2Group.GotoType.OrStep)
                            continue;
                        else if (isAndOrBothGoto && eGoto == ExpressionN2Group.GotoType.AndStep)
                        {
                            // 需要下位机先跳转 OrStep，再跳转 AndStep
                            // When both OrStep and AndStep are set, the OrStep entry is skipped in
                            // the loop and emitted here instead. The raw AndStep value equals the
                            // protocol code for OrStep, so it is added first, then the protocol
                            // code AndStep+1.
                            proCnd.GroupActionList.Add((uint)eGoto);
                            proCnd.GroupActionList.Add((uint)eGoto + 1);
                        }
                        else
                            proCnd.GroupActionList.Add((uint)eGoto + 1);//按协议要求，下位机的值要比Common中的大一，下位机此处为  0 -- 无动作  1 -- OrStep 2 -- AndStep
                    }
                }
                // Group values are sent raw, unlike the unit-converted values of the first loop.
                proCnd.CmpDataF = (float)(item.Value);
                proCnd.AuxID = (uint)item.AuxID;
                proStepItem.StepConditionList.Add(proCnd.Build());
            }

            // GARRAVEX items go to their own list. A BmsSendWriteSignal item carries only the
            // send-signal sub-message and needs BmsSendSignal to be non-null.
            foreach (DBCcndStep item in stepItem.Limit.ListGARRAVEX)
            {
                SELNEVEX.TProtoStepGarravexCondition.Builder proCnd = SELNEVEX.TProtoStepGarravexCondition.CreateBuilder();
                if (item.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    SELNEVEX.TProtoBmsTriggerSendSignal.Builder proBmsTrigger = SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder();
                    proBmsTrigger.SendIndex = item.BmsSendSignal.SendIndex;
                    proBmsTrigger.BmsBusID = item.BmsSendSignal.BmsBusID;
                    proBmsTrigger.Name = item.BmsSendSignal.SignalName;
                    proCnd.BmsSendSignal = proBmsTrigger.Build();
                }
                else
                {
                    // The caller's DBCcndStep is relabelled GARRAVEX, so CmpType below sends
                    // GARRAVEX. The model object keeps that type after the call returns.
                    item.ConditionType = ConditionStep.type.GARRAVEX;
                    proCnd.OperatorCondition = (SELNEVEX.TCndOperator)item.CompareType;
                    proCnd.CmpDataF = item.Value;
                    proCnd.JumpStepNo = (uint)item.JumpLine;
                    proCnd.GlobalType = (uint)item.GlobleType;
                    proCnd.GlobalUserID = (uint)item.GlobleVarUserID;
                    proCnd.SignalName = item.DBCsignal;
                    proCnd.SignalUnit = item.Unit;
                    proCnd.Comment = item.Comment;
                }
                // CmpType is set after the branch so it sees the relabelled type. Moving it above
                // the branch would send the original ConditionType.
                proCnd.CmpType = (uint)item.ConditionType;
                proStepItem.StepGarravexConditionList.Add(proCnd.Build());
            }
            // SMBus items follow the GARRAVEX loop but send Name instead of a DBC signal name.
            foreach (SmbusCnd item in stepItem.Limit.ListSmbusCnd)
            {
                SELNEVEX.TProtoStepSmbusCondition.Builder proCnd = SELNEVEX.TProtoStepSmbusCondition.CreateBuilder();
                if (item.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    SELNEVEX.TProtoBmsTriggerSendSignal.Builder proBmsTrigger = SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder();
                    proBmsTrigger.SendIndex = item.BmsSendSignal.SendIndex;
                    proBmsTrigger.BmsBusID = item.BmsSendSignal.BmsBusID;
                    proBmsTrigger.Name = item.BmsSendSignal.SignalName;
                    proCnd.BmsSendSignal = proBmsTrigger.Build();
                }
                else
                {
                    // This has the same side effect as the GARRAVEX loop. The caller's SmbusCnd is
                    // relabelled Smbus, and that value is what CmpType below carries.
                    item.ConditionType = ConditionStep.type.SMBUS;
                    proCnd.OperatorCondition = (SELNEVEX.TCndOperator)item.CompareType;
                    proCnd.CmpDataF = item.Value;
                    proCnd.JumpStepNo = (uint)item.JumpLine;
                    proCnd.GlobalType = (uint)item.GlobleType;
                    proCnd.GlobalUserID = (uint)item.GlobleVarUserID;
                    proCnd.Name = item.Name;
                    proCnd.SignalUnit = item.Unit;
                    proCnd.Comment = item.Comment;
                }
                proCnd.CmpType = (uint)item.ConditionType;
                proStepItem.StepSmbusConditionList.Add(proCnd.Build());
            }
        }
        /// <summary>
        /// Fills StepItem from a TProtoStepSet. Each optional field is read only when its Has flag
        /// is set, so absent fields leave existing model values untouched. Most scalars are
        /// converted from display to base units by ToBaseValueStr and stored as strings.
        /// </summary>
        static private void StepLimitFromProto(SELNEVEX.TProtoStepSet pro, StepItem stepItem)
        {
            if (pro.HasCurrent)
            {
                stepItem.Limit.limitCurr = SystemUnit.ToBaseValueStr(pro.Current.Value.ToString(), Unit.UnitIndex.Ampere);
            }
            if (pro.HasCRate)
            {
                // CRate is stored without unit conversion.
                stepItem.Limit.limitRate = pro.CRate.Value.ToString();
            }
            if (pro.HasVoltage)
            {
                stepItem.Limit.limitVolt = SystemUnit.ToBaseValueStr(pro.Voltage.Value.ToString(), Unit.UnitIndex.Volt);
            }
            if (pro.HasPower)
            {
                stepItem.Limit.limitPow = SystemUnit.ToBaseValueStr(pro.Power.Value.ToString(), Unit.UnitIndex.Watt);
            }
            if (pro.HasResistance)
            {
                stepItem.Limit.limitIr = SystemUnit.ToBaseValueStr(pro.Resistance.Value.ToString(), Unit.UnitIndex.Ohm);
            }
            if (pro.HasCurRange)
            {
                // CurRange is scaled by 1000 before it is stored. For example, 0.2 becomes "200".
                stepItem.Prt.CurrRange = (pro.CurRange.Value * 1000).ToString();
            }
            if (pro.HasPressure)
            {
                stepItem.Limit.FormationPressure = pro.Pressure.Value.ToString();
            }
            // Cycle start, loop count and jump step are integers turned into strings with no
            // conversion.
            if (pro.HasCycleStartNo)
            {
                stepItem.Limit.startStepID = pro.CycleStartNo.ToString();
            }
            if (pro.HasCycleLoopCnt)
            {
                stepItem.Limit.cycleCount = pro.CycleLoopCnt.ToString();
            }
            if (pro.HasJempStepNo)
            {
                stepItem.Limit.jumpStepID = pro.JempStepNo.ToString();
            }
            if (pro.HasAuxVol)
            {
                stepItem.Limit.auxLimitVolt = SystemUnit.ToBaseValueStr(pro.AuxVol.Value.ToString(), Unit.UnitIndex.Volt);
            }
            // Pulse and slope steps share the pulse sub-message. The step type already set on
            // stepItem decides how it is read, and for any other step type it is ignored.
            if (pro.HasPulse)
            {
                // 恒流脉冲
                if (stepItem.StepTypee == StepType.type.pulse)
                {
                    PulseStep pulse = new PulseStep();
                    pulse.Cycle = pro.Pulse.PulseCycleNum;
                    // PulseType maps directly onto PulseStep.type. The loop reads current pulses
                    // as amperes and all others as watts.
                    pulse.PulseType = (PulseStep.type)(int)pro.Pulse.PulseType;
                    foreach (var item in pro.Pulse.PulseContList)
                    {
                        PulseStepItem tPulseItem = new PulseStepItem();
                        if (pulse.PulseType == PulseStep.type.curr)
                        {
                            tPulseItem.Value = SystemUnit.ToBaseValue((float)item.PulseValue, Unit.UnitIndex.Ampere);
                        }
                        else
                        {
                            tPulseItem.Value = SystemUnit.ToBaseValue((float)item.PulseValue, Unit.UnitIndex.Watt);
                        }
                        // After conversion to seconds the time is cast to int, which drops any
                        // fraction.
                        tPulseItem.PulseTime = (int)SystemUnit.ToBaseValue(item.PulseTime, Unit.UnitIndex.Second);
                        pulse.ListPulse.Add(tPulseItem);
                    }
                    stepItem.Limit.pulseValue = pulse;
                }
                else if (stepItem.StepTypee == StepType.type.Slope)
                {
                    SlopeStep tSlope = new SlopeStep();
                    tSlope.Cycle = pro.Pulse.PulseCycleNum;
                    // Slope types are offset by 11 on the wire, so a PulseType of 12 gives
                    // SlopeStep.type value 1. The cast binds first, so the subtraction applies to
                    // the enum value.
                    tSlope.SlopeType = (SlopeStep.type)(int)pro.Pulse.PulseType - 11;
                    foreach (var item in pro.Pulse.PulseContList)
                    {
                        SlopeStepItem tSlopeItem = new SlopeStepItem();
                        // Voltage ramps are converted as volts and every other slope type as
                        // amperes. SlopeValue is taken without unit conversion.
                        if (tSlope.SlopeType == SlopeStep.type.VoltageUp || tSlope.SlopeType == SlopeStep.type.VoltageDown)
                        {
                            tSlopeItem.StartValue = (double)SystemUnit.ToBaseValue(item.PulseValue, Unit.UnitIndex.Volt);
                            tSlopeItem.EndValue = (double)SystemUnit.ToBaseValue(item.EndValue, Unit.UnitIndex.Volt);
                        }
                        else
                        {
                            tSlopeItem.StartValue = (double)SystemUnit.ToBaseValue(item.PulseValue, Unit.UnitIndex.Ampere);
                            tSlopeItem.EndValue = (double)SystemUnit.ToBaseValue(item.EndValue, Unit.UnitIndex.Ampere);
                        }
                        tSlopeItem.SlopeValue = BTS.ToDouble(item.SlopeValue);
                        tSlope.ListSlopeItem.Add(tSlopeItem);
                    }
                    stepItem.Limit.SlopeValue = tSlope;
                }
            }
            if (pro.HasSim)
            {
                SimStepParam p = new SimStepParam();
                // new Guid(byte[]) needs exactly 16 bytes and throws otherwise, so SimGuid must
                // hold a full GUID.
                p.GUID = new Guid(pro.Sim.SimGuid.ToByteArray());
                p.SimMode = (SimStepParam.type)(int)pro.Sim.SimMode;
                p.SimMult = pro.Sim.SimMult;
                stepItem.Limit.simStep = p;
            }
            // Each expression limit is decoded by ExpLimitFromProto, which is told which limit
            // kind it fills.
            if (pro.HasVolExpCdtCode)
            {
                ExpLimitFromProto(stepItem, pro.VolExpCdtCode, ConditionStep.LimitConditionType.Volt);
            }
            if (pro.HasCurExpCdtCode)
            {
                ExpLimitFromProto(stepItem, pro.CurExpCdtCode, ConditionStep.LimitConditionType.Curr);
            }
            if (pro.HasPowExpCdtCode)
            {
                ExpLimitFromProto(stepItem, pro.PowExpCdtCode, ConditionStep.LimitConditionType.Pow);
            }
            // A ControlStep is created whenever CtrlPara is present. Only the fields for its
            // ControlType are filled, and a type not listed below keeps just ControlType.
            if (pro.HasCtrlPara)
            {
                ControlStep controlStep = new ControlStep();
                controlStep.ControlType = (Common.ControlStep.CtrlType)(int)pro.CtrlPara.CtrlType;
                if (controlStep.ControlType == ControlStep.CtrlType.wait)
                {
                    controlStep.WaitTime = (uint)SystemUnit.ToBaseValue(pro.CtrlPara.SyncTime, Unit.UnitIndex.Second);
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.vacuum ||
                    controlStep.ControlType == ControlStep.CtrlType.vacuumF)
                {
                    // Vacuum and leak values share VacuumValueF and the same unit. The uint casts
                    // cut the valve times to whole seconds.
                    controlStep.VacuumValueF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.VaccuumVar, Unit.UnitIndex.Coyo1000Length));
                    controlStep.VacuumStylee = (ControlStep.VacuumStyle)(int)pro.CtrlPara.VacuumMethod;
                    controlStep.VacuumTypee = (ControlStep.VacuumType)(int)pro.CtrlPara.VacuumType;
                    controlStep.OpenTime = (uint)SystemUnit.ToBaseValue(pro.CtrlPara.ValveOpenTime, Unit.UnitIndex.Second);
                    controlStep.CloseTime = (uint)SystemUnit.ToBaseValue(pro.CtrlPara.ValveCloseTime, Unit.UnitIndex.Second);
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.release ||
                    controlStep.ControlType == ControlStep.CtrlType.releaseF)
                {
                    controlStep.VacuumValueF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.LeakVar, Unit.UnitIndex.Coyo1000Length));
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.press ||
                    controlStep.ControlType == ControlStep.CtrlType.PressF) // 电芯施加压力
                {
                    controlStep.PressChangeF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.PressVar, Unit.UnitIndex.Kpa));
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.temp ||
                    controlStep.ControlType == ControlStep.CtrlType.tempF) // 温度追踪
                {
                    controlStep.TempCtrlF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.TempVar, Unit.UnitIndex.Celsius));
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.tempPress ||
                    controlStep.ControlType == ControlStep.CtrlType.tempPressF) // // 定压定温
                {
                    controlStep.PressChangeF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.PressVar, Unit.UnitIndex.Kpa));
                    controlStep.TempCtrlF = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.TempVar, Unit.UnitIndex.Celsius));
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.ModeOpenClose ||
                    controlStep.ControlType == ControlStep.CtrlType.ModeOpenClose) // 测厚仪模式
                {
                    controlStep.ModeOpenClose = (ControlStep.ModeOpenCloseType)(int)pro.CtrlPara.ModeOpenClose;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.PolarStatus)
                {
                    controlStep.PolarStatusTypee = (ControlStep.PolarStatusType)(int)pro.CtrlPara.PolarStatus;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.HumidityF ||
                    controlStep.ControlType == ControlStep.CtrlType.Humidity) // 湿度环境箱 
                {
                    // HumidityVar is scaled by 100 with no unit conversion. For example, 0.45
                    // gives 45.
                    controlStep.HumidityValueF = (double)(pro.CtrlPara.HumidityVar * 100);
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.Thickness)
                {
                    controlStep.ThickAction = (ControlStep.ThicknessAction)(int)pro.CtrlPara.Thickness;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.LiquidCoolingFlow)
                {
                    controlStep.Flow = (float)(SystemUnit.ToBaseValue(pro.CtrlPara.Flow, Unit.UnitIndex.WaterFlow));
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.VOC)
                {
                    controlStep.Voc = pro.CtrlPara.Voc;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.OcvAcr)
                {
                    // OCV mode and maximum count are narrowed to UInt16, keeping only the low 16
                    // bits.
                    controlStep.OcvTestMode = (UInt16)(pro.CtrlPara.OcvMode);
                    controlStep.OcvMaxTestCount = (UInt16)(pro.CtrlPara.OcvMaxTestCount);
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.PressureSensorCtrl)
                {
                    controlStep.PressureSensorCtrlTypee = (ControlStep.PressureSensorCtrlType)(int)pro.CtrlPara.PressureSensorCtrl;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.VacuumN2Trigger)
                {
                    controlStep.VacuumN2TriggerValue = (UInt16)pro.CtrlPara.VacuumN2TriggerValue;
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.Environment)
                {
                    controlStep.Environment = GetEnvironment(pro.CtrlPara.Environment);
                }
                else if (controlStep.ControlType == ControlStep.CtrlType.BmsDataFrame) // 数据记录
                {
                    // BmsDataFrame parameters are decoded by ProtoCtrlStep.Decode, which writes
                    // into the same controlStep.
                    ProtoCtrlStep.Decode(pro.CtrlPara, controlStep);
                }
                stepItem.Limit.ctrlValue = controlStep;
            }
            if (pro.HasIsSplitCCCVC)
            {
                // This only ever sets the flag to true. A message without IsSplitCCCVC leaves the
                // existing SplitCCCV value as it was.
                stepItem.Other.SplitCCCV = true;
            }
            if (pro.HasPresetReserveTimePause)
            {
                stepItem.Prt.PresetReserveTimePause = SystemUnit.ToBaseValueStr(pro.PresetReserveTimePause.Value.ToString(), Unit.UnitIndex.Hour);
            }
            if (pro.HasSwitchAuxElectrode)
            {
                stepItem.Prt.SwitchAuxElectrode = pro.SwitchAuxElectrode.Value.ToString();
            }
            if (pro.HasWaterCooler)
            {
                stepItem.Limit.WaterCooler = new WaterCoolerParam();
                stepItem.Limit.WaterCooler.Temp = SystemUnit.ToBaseValue(pro.WaterCooler.Temp, Unit.UnitIndex.Celsius);
                // Cooler flow is scaled by 100 without unit conversion, while the temperature goes
                // through ToBaseValue.
                stepItem.Limit.WaterCooler.Flow = pro.WaterCooler.Flow * 100;
            }
            if (pro.HasEnvironment)
            {
                stepItem.Limit.Environment = GetEnvironment(pro.Environment);
            }
            if (pro.HasFollowParam)
            {
                // FolType and SigType come from the message. Each follow sub-message present then
                // fills its own slot through FromProtoFollowParamItem, so up to three slots can be
                // set.
                FollowStep followStep = new FollowStep();
                followStep.FolType = (FollowStep.FollowType)(int)pro.FollowParam.FollowType;
                followStep.SigType = (FollowStep.SignalType)(int)pro.FollowParam.SignalType;
                if (pro.FollowParam.HasCurrFollow)
                {
                    FromProtoFollowParamItem(pro.FollowParam.CurrFollow, followStep, FollowStep.FollowType.Current);
                }
                if (pro.FollowParam.HasPowerFollow)
                {
                    FromProtoFollowParamItem(pro.FollowParam.PowerFollow, followStep, FollowStep.FollowType.Power);
                }
                if (pro.FollowParam.HasVoltFollow)
                {
                    FromProtoFollowParamItem(pro.FollowParam.VoltFollow, followStep, FollowStep.FollowType.Voltage);
                }
                stepItem.Limit.followValue = followStep;
            }
            // Whenever the message has at least one entry, a fresh BmsLimitParam replaces any
            // previous one.
            if (pro.BmsLimitCount > 0)
            {
                stepItem.Limit.BmsLimit = new BmsLimitParam();
                foreach (var item in pro.BmsLimitList)
                {
                    SignalLimit tBmsLimit = new SignalLimit();
                    tBmsLimit.LimitType = (FollowStep.FollowType)(int)item.LimitType;
                    tBmsLimit.SigGlobal = item.GARRAVEXGlobalID;
                    // The message unit index is one higher than the model's. MsgUnit 1 becomes
                    // UnitIndex 0, and MsgUnit 0 becomes -1.
                    tBmsLimit.UnitIndex = (int)item.MsgUnit - 1;
                    tBmsLimit.AbsCmp = (byte)item.IsAbs;
                    tBmsLimit.CmpType = (CompareBase.compareType)(int)item.Comparison;
                    tBmsLimit.SigName = item.SignalName;
                    tBmsLimit.SigUnit = item.SignalUnit;
                    stepItem.Limit.BmsLimit.ListSigLimit.Add(tBmsLimit);
                }
            }
            // Temperature-follow entries replace TempFloww as a whole. Device, unit, channel and
            // aux IDs are narrowed to byte.
            if (pro.TempFollowCount > 0)
            {
                // 从protobuf 转换到Common
                stepItem.Prt.TempFloww = new TempFlow();
                foreach (var item in pro.TempFollowList)
                {
                    TempFlowItem tempFlowItem = new TempFlowItem();
                    tempFlowItem.TempH = (float)(SystemUnit.ToBaseValue(item.TempH, Unit.UnitIndex.Celsius));
                    tempFlowItem.TempL = (float)(SystemUnit.ToBaseValue(item.TempL, Unit.UnitIndex.Celsius));
                    tempFlowItem.T = (TempFlowItem.type)(int)item.IntervalType;
                    tempFlowItem.Value = item.Value;
                    tempFlowItem.AuxID = (byte)item.AuxID;
                    tempFlowItem.DevID = (byte)item.DevID;
                    tempFlowItem.UnitID = (byte)item.UnitID;
                    tempFlowItem.ChlID = (byte)item.ChlID;
                    stepItem.Prt.TempFloww.ListItem.Add(tempFlowItem);
                }
            }
            // Bus communication timeouts also get a fresh container. The RS485 re-read count is
            // stored as a string.
            if (pro.BusCommTimeCount > 0)
            {
                stepItem.Limit.BmsCommTime = new BmsCommTimeParam();
                foreach (var item in pro.BusCommTimeList)
                {
                    BusCommTime tBusCommTime = new BusCommTime();
                    tBusCommTime.BusIndex = (BusCommTime.BusType)(int)item.BusesIndex;
                    tBusCommTime.SingleTimeOut = item.SingleTimeOut;
                    tBusCommTime.Num = item.TimeOutNum;
                    tBusCommTime.Rs485RereadNum = item.Rs485ReadNum.ToString();
                    stepItem.Limit.BmsCommTime.ListBusCommTime.Add(tBusCommTime);
                }
            }
            // Unlike the BMS limit above, no new container is made here. Entries are appended to
            // the existing Limit.SignalLimit list, which must already exist.
            if (pro.SignalLimitCount > 0)
            {
                ChgDchgSigLimit tbms;
                foreach (var item in pro.SignalLimitList)
                {
                    tbms = new ChgDchgSigLimit();
                    tbms.LimitType = (FollowStep.FollowType)(int)item.LimitType;
                    tbms.LimitMode = (ChgDchgSigLimit.LimitModes)(int)item.LimitMode;
                    tbms.SigGlobal = item.GARRAVEXGlobalID;
                    tbms.UnitIndex = (int)item.MsgUnit - 1;
                    tbms.AbsCmp = (byte)item.IsAbs;
                    tbms.SigName = item.SignalName;
                    tbms.SigUnit = item.SignalUnit;
                    stepItem.Limit.SignalLimit.ListSigLimit.Add(tbms);
                }
            }

            // The minimum duration is converted from display seconds to a base-unit string.
            if (pro.HasStepMinDuration)
            {
                stepItem.Limit.StepMinDuration = SystemUnit.ToBaseValueStr(pro.StepMinDuration.Time, Unit.UnitIndex.Second);
            }
            if (pro.HasChangeCVPre)
            {
                // The format "0.##########" keeps up to ten decimals and drops trailing zeros, so
                // 4.20 is stored as "4.2".
                stepItem.Limit.ChangeCVPre = pro.ChangeCVPre.Value.ToString("0.##########");
            }
        }

        /// <summary>
        /// Builds one FollowStepItem and stores it in the slot of followItem chosen by t, which
        /// also picks the unit of the initial value. Max, min, cutoff and deviation are kept as
        /// strings with no unit conversion. If t is not current, power or voltage, the item is
        /// built but stored nowhere.
        /// </summary>
        static private void FromProtoFollowParamItem(SELNEVEX.TProtoFollowParamItem proFollowItem, FollowStep followItem, FollowStep.FollowType t)
        {
            FollowStep.FollowStepItem tempItem = new FollowStep.FollowStepItem();
            tempItem.SigGlobal = proFollowItem.GARRAVEXGlobalID;
            if (proFollowItem.HasMaxValue)
            {
                tempItem.OutputMax = proFollowItem.MaxValue.Value.ToString("0.##########");
            }
            if (proFollowItem.HasMinValue)
            {
                tempItem.OutputMin = proFollowItem.MinValue.Value.ToString("0.##########");
            }
            if (proFollowItem.HasCutoffValue)
            {
                tempItem.Cutoff = proFollowItem.CutoffValue.Value.ToString("0.##########");
            }
            if (proFollowItem.HasDiffValue)
            {
                tempItem.CutoffDeviation = proFollowItem.DiffValue.Value.ToString("0.##########");
            }
            // This uses the same offset-by-one unit index as the BMS limits, so MsgUnit 2 becomes
            // 1.
            tempItem.UnitIndex = (int)proFollowItem.MsgUnit - 1;
            tempItem.SigName = proFollowItem.SignalName;
            tempItem.SigUnit = proFollowItem.SignalUnit;
            if (proFollowItem.HasInitialValue)
            {
                // Only the initial value is unit-converted, using amperes, watts or volts to match
                // t.
                if (t == FollowStep.FollowType.Current)
                {
                    tempItem.InitialValue = SystemUnit.ToBaseValueStr(proFollowItem.InitialValue.Value.ToString(), Unit.UnitIndex.Ampere);
                }
                else if (t == FollowStep.FollowType.Power)
                {
                    tempItem.InitialValue = SystemUnit.ToBaseValueStr(proFollowItem.InitialValue.Value.ToString(), Unit.UnitIndex.Watt);
                }
                else if (t == FollowStep.FollowType.Voltage)
                {
                    tempItem.InitialValue = SystemUnit.ToBaseValueStr(proFollowItem.InitialValue.Value.ToString(), Unit.UnitIndex.Volt);
                }
            }
            if (t == Common.FollowStep.FollowType.Current)
            {
                followItem.CurrFollow = tempItem;
            }
            else if (t == FollowStep.FollowType.Power)
            {
                followItem.PowerFollow = tempItem;
            }
            else if (t == FollowStep.FollowType.Voltage)
            {
                followItem.VoltFollow = tempItem;
            }
        }
    }
}
