/*
 * Converts test-step definitions between the in-memory Step/StepItem objects and protobuf
 * messages, in both directions. To encode, StepItemToProto fills a TStepInfo builder, with
 * StepLimitToProto supplying the limit part: it converts non-blank text fields to display units,
 * and fields left blank stay unset in the message. To decode, StepFromProto picks a path by device
 * type. Plus devices have each stored row hex-decoded, parsed as a TPacketStepData and walked
 * recursively into step.ListStep; other devices use Step.Decode. Both paths mutate the caller's
 * Step, then share a final pass that fixes its rate type and battery mass.
 */
using SELNEVEX;
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Google.ProtocolBuffers;
using google.protobuf;

namespace Proto
{
    using StepType = Common.StepType;
    public partial class ProtoStep
    {
        /// <summary>
        /// Builds a step message from one StepItem. Four sub-messages are each produced by their
        /// own converter, and conditions are then written straight onto the same builder.
        /// nStandardCap reaches only the protect converter. The builder is returned unbuilt, so the
        /// caller can still add fields before calling Build.
        /// </summary>
        public static TStepInfo.Builder StepItemToProto(StepItem stepItem, int nStandardCap)
        {
            TStepInfo.Builder builder = TStepInfo.CreateBuilder();

            builder.StepSet = StepLimitToProto(stepItem);
            builder.StepCut = StepCutoffToProto(stepItem);
            builder.StepRecord = StepRecordToProto(stepItem);
            builder.StepProtect = StepPrtToProto(stepItem, nStandardCap);
            ToProtoStepCnd(builder, stepItem);
            return builder;
        }

        /// <summary>
        /// Fills step from stored rows. On the Plus path each row holds one protobuf packet, and
        /// every packet appends its steps to step.ListStep in row order, so several rows accumulate
        /// into a single list. fCurrRange and bHideCtrl are used only on the other path. Both paths
        /// then share the rate-type and battery-mass handling below.
        /// </summary>
        public static void StepFromProto(List<SqlStep> listSqlStep, float fCurrRange, DevType.type devType, Common.Step step, bool bHideCtrl)
        {
            if (DevType.IsPlus(devType))
            {
                foreach (var item in listSqlStep)
                {
                    StepItemFromProto(item, step);
                }
            }
            else
            {
                // These three calls run only for non-Plus devices. The Plus path sets no matching
                // condition-signal or adapter values here.
                step.Decode(listSqlStep, fCurrRange, devType, bHideCtrl);
                step.SetDecodeCndSignal();
                step.SetDecodeAdapterParam();
            }
            // The rate type is overwritten only when there is at least one step and the first step
            // has a non-blank nominal capacity. The value comes from that step's Other.param2, and
            // TryParse leaves 0 on failure, so "2" gives RateType 2 while blank or non-numeric
            // text gives RateType 0. On the Plus path this replaces the value already read from
            // the packet's RateMode.
            if (step.ListStep.Count > 0 && !string.IsNullOrWhiteSpace(step.ListStep[0].NominalCapacity))
            {
                int numStepRecord = 0;
                int.TryParse(step.ListStep[0].Other.param2, out numStepRecord);
                step.RateTypee = (Common.Step.RateType)numStepRecord;
            }
            // Only the exact text "0" is cleared to empty; "0.0" falls to the else branch. There,
            // a non-blank mass is converted to a base-unit string only when the rate type is at or
            // below MultCapRateModeF in the enum's numeric order. That makes the result depend on
            // how RateType values are numbered.
            if (step.BatteryMass == "0")
            {
                step.BatteryMass = string.Empty;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(step.BatteryMass) && step.RateTypee <= Common.Step.RateType.MultCapRateModeF)
                {
                    step.BatteryMass = SystemUnit.ToBaseValueStr(step.BatteryMass, Unit.UnitIndex.CAPACITY);
                }
            }
        }

        /// <summary>
        /// Decodes one stored row. StepData is read as pairs of hex digits, one byte per pair, so
        /// "0A1F" gives 0x0A, 0x1F. With an odd length the integer division drops the last
        /// character. A pair that is not valid hex makes byte.Parse throw a FormatException.
        /// AllowHexSpecifier accepts bare digits with no "0x" prefix.
        /// </summary>
        private static void StepItemFromProto(SqlStep stepSqlItem, Common.Step step)
        {
            List<byte> listBuff = new List<byte>();

            int nBuffLength = stepSqlItem.StepData.Length / 2;
            for (int i = 0; i < nBuffLength; i++)
            {
                byte btTemp = byte.Parse(stepSqlItem.StepData.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                listBuff.Add(btTemp);
            }

            // step.StandardCap is passed as nStandardCap for protect decoding, so it must already
            // be set on step before StepFromProto is called.
            TPacketStepData stepProto = TPacketStepData.ParseFrom(listBuff.ToArray());
            StepItemValeFromProto(stepProto, step, step.StandardCap);
        }

        /// <summary>
        /// Walks the packet's steps in order, appending one StepItem per entry to step.ListStep. It
        /// then sets the whole-step protection, rate mode and optional capacities from packet-level
        /// fields. A recursive call for a sub-step sets these same fields on the sub-step's own
        /// Step object, not on the parent.
        /// </summary>
        private static void StepItemValeFromProto(TPacketStepData stepProto, Common.Step step, int nStandardCap)
        {
            foreach (var protoItem in stepProto.StepInfoList)
            {
                StepItem item = new StepItem();

                item.StepID = (int)protoItem.StepID;
                item.StepTypee = (StepType.type)protoItem.StepType;
                // A sub-step carries only its nested steps. Its own limit, cutoff, record and
                // protect fields are never read from the message.
                if (item.StepTypee == StepType.type.SubStep)
                {
                    Common.Step subSteps = new Common.Step();
                    // This recurses on the nested packet with the same nStandardCap. As a result,
                    // nested sub-steps to any depth are decoded into their own Step objects.
                    StepItemValeFromProto(protoItem.SubStep, subSteps, nStandardCap);
                    // Remark and start step ID come from the outer entry and its nested packet.
                    // They are assigned after the recursion has filled subSteps.ListStep.
                    subSteps.Remark = protoItem.SubStepRemark;
                    subSteps.StartStepID = (int)protoItem.SubStep.StartStepID;
                    item.SubStep = subSteps;
                }
                else
                {
                    // Each decoder writes into the same new item. nStandardCap is passed through
                    // unchanged to the protect decoder.
                    StepLimitFromProto(protoItem.StepSet, item);
                    StepCutoffFromProto(protoItem.StepCut, item);
                    StepRecordFromProto(protoItem.StepRecord, item);
                    StepProtectFromProto(protoItem.StepProtect, item, nStandardCap);
                    FromProtoStepCnd(protoItem, item);
                }
                step.ListStep.Add(item);
            }
            // WholePrt is replaced by a fresh object on every call, so earlier global record or
            // protect values on step are dropped, not merged. The protect decoder here is called
            // without nStandardCap.
            step.WholePrt = new StepPrtItem();
            StepRecordFromProto(stepProto.GlobalRecord, step.WholePrt);
            StepProtectFromProto(stepProto.GlobalProtect, step.WholePrt);
            // The packet's unsigned RateMode is cast to int and then to the enum. On the Plus path
            // the first-step rule in StepFromProto may later override it.
            step.RateTypee = (Common.Step.RateType)(int)stepProto.RateMode;
            // The Has checks tell an absent wrapper from a zero value, so a missing capacity
            // leaves the existing string untouched. MultCap is converted to a base-unit string.
            // NominalCap is copied with plain ToString and no unit conversion.
            if (stepProto.HasMultCap)
            {
                step.MultCap = SystemUnit.ToBaseValueStr(stepProto.MultCap.Value.ToString(), Unit.UnitIndex.MULT_CAPACITY);
            }
            if (stepProto.HasNominalCap)
            {
                step.SpecificCap = stepProto.NominalCap.Value.ToString();
            }
        }

        /// <summary>
        /// Builds the limit message. Each optional scalar is guarded by IsNullOrWhiteSpace, so a
        /// blank field stays unset instead of being sent as zero. Converted values are doubles
        /// narrowed to float. Rate, current range, pressure and jump step use float.Parse or
        /// uint.Parse, which follow the current culture and throw on non-numeric text. Some later
        /// fields use TryParse and fall back to 0.
        /// </summary>
        private static TProtoStepSet StepLimitToProto(StepItem stepItem)
        {
            TProtoStepSet.Builder builder = TProtoStepSet.CreateBuilder();

            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitCurr))
            {
                builder.Current = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Limit.limitCurr, Unit.UnitIndex.CURR_UINT)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitRate))
            {
                // The C-rate is sent exactly as typed, with no unit conversion.
                builder.CRate = FloatValue.CreateBuilder().SetValue(float.Parse(stepItem.Limit.limitRate)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitVolt))
            {
                builder.Voltage = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Limit.limitVolt, Unit.UnitIndex.VOLT)).Build();
            } 
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitPow))
            {
                builder.Power = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Limit.limitPow, Unit.UnitIndex.POW)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.limitIr))
            {
                builder.Resistance = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Limit.limitIr, Unit.UnitIndex.IR)).Build();
            }
            // The current range comes from Prt, not Limit, and is divided by 1000: "5000" is sent
            // as 5.0.
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
            {
                builder.CurRange = FloatValue.CreateBuilder().SetValue(float.Parse(stepItem.Prt.CurrRange) / 1000).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.FormationPressure))
            {
                builder.Pressure = FloatValue.CreateBuilder().SetValue(float.Parse(stepItem.Limit.FormationPressure)).Build();
            }
            //循环起始步,
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.startStepID))
            {
                // The string fields decide whether a value is present, but the value sent comes
                // from the matching int property cast to uint.
                builder.CycleStartNo = (uint)stepItem.Limit.StartStepIDInt;
            }
            // 循环次数执行,
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.cycleCount))
            {
                builder.CycleLoopCnt = (uint)stepItem.Limit.cycleCountInt;
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.jumpStepID))
            {
                // The jump step is parsed straight from its text. uint.Parse throws on a negative
                // or non-integer value.
                builder.JempStepNo = uint.Parse(stepItem.Limit.jumpStepID);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.auxLimitVolt))
            {
                builder.AuxVol = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Limit.auxLimitVolt, Unit.UnitIndex.VOLT)).Build();
            }
            //脉冲文件
            if (stepItem.Limit.pulseValue != null && stepItem.StepTypee == StepType.type.pulse)
            {
                TProtoPulseSet.Builder pulseBuilder = TProtoPulseSet.CreateBuilder();
                pulseBuilder.PulseCycleNum = stepItem.Limit.pulseValue.Cycle;
                pulseBuilder.PulseType = (uint)stepItem.Limit.pulseValue.PulseType;
                foreach (var pItem in stepItem.Limit.pulseValue.ListPulse)
                {
                    TProtoPulseCont.Builder contBuilder = TProtoPulseCont.CreateBuilder();
                    if (stepItem.Limit.pulseValue.PulseType == PulseStep.type.curr)
                    {
                        contBuilder.PulseValue = (float)SystemUnit.ToDisplayValue(pItem.Value, Unit.UnitIndex.CURR_UINT);
                    }
                    else
                    {
                        contBuilder.PulseValue = (float)SystemUnit.ToDisplayValue(pItem.Value, Unit.UnitIndex.POW);
                    }
                    contBuilder.PulseTime = (uint)SystemUnit.ToDisplayValue(pItem.PulseTime, Unit.UnitIndex.TIME);
                    pulseBuilder.PulseContList.Add(contBuilder.Build());
                }
                builder.Pulse = pulseBuilder.Build();
            }
            //温度跟随
            if (stepItem.Prt.TempFloww != null)
            {
                foreach (var flowItem in stepItem.Prt.TempFloww.ListItem)
                {
                    TProtoTempFollow.Builder flowBuilder = TProtoTempFollow.CreateBuilder();
                    flowBuilder.TempL = (float)SystemUnit.ToDisplayValue(flowItem.TempL, Unit.UnitIndex.TEMP);
                    flowBuilder.TempH = (float)SystemUnit.ToDisplayValue(flowItem.TempH, Unit.UnitIndex.TEMP);
                    flowBuilder.IntervalType = (uint)flowItem.T;
                    flowBuilder.Value = (float)flowItem.Value;
                    flowBuilder.AuxID = flowItem.AuxID;
                    flowBuilder.DevID = flowItem.DevID;
                    flowBuilder.UnitID = flowItem.UnitID;
                    flowBuilder.ChlID = flowItem.ChlID;

                    builder.TempFollowList.Add(flowBuilder.Build());
                }
            }

            // Slope data goes into the same Pulse field as pulse data. The two step-type checks
            // make the blocks exclusive. The slope type is sent in the pulse-type field plus 11,
            // so slope type 0 goes out as 11 and type 1 as 12.
            if (stepItem.Limit.SlopeValue != null && stepItem.StepTypee == StepType.type.Slope)
            {
                SlopeStep slopeStep = stepItem.Limit.SlopeValue;
                TProtoPulseSet.Builder pulseBuilder = TProtoPulseSet.CreateBuilder();
                pulseBuilder.PulseCycleNum = slopeStep.Cycle;
                pulseBuilder.PulseType = (uint)slopeStep.SlopeType + 11;

                foreach (var pItem in slopeStep.ListSlopeItem)
                {
                    TProtoPulseCont.Builder contBuilder = TProtoPulseCont.CreateBuilder();
                    // The two voltage-slope types convert start and end values as volts. Every
                    // other slope type converts them as current.
                    if (slopeStep.SlopeType == SlopeStep.type.电压正斜率 || slopeStep.SlopeType == SlopeStep.type.电压负斜率)
                    {
                        contBuilder.PulseValue = (float)SystemUnit.ToDisplayValue(pItem.StartValue, Unit.UnitIndex.VOLT);
                        contBuilder.EndValue = (float)SystemUnit.ToDisplayValue(pItem.EndValue, Unit.UnitIndex.VOLT);
                    }
                    else
                    {
                        contBuilder.PulseValue = (float)SystemUnit.ToDisplayValue(pItem.StartValue, Unit.UnitIndex.CURR_UINT);
                        contBuilder.EndValue = (float)SystemUnit.ToDisplayValue(pItem.EndValue, Unit.UnitIndex.CURR_UINT);
                    }
                    // The slope value itself is copied raw, with no unit conversion.
                    contBuilder.SlopeValue = (float)pItem.SlopeValue;
                    pulseBuilder.PulseContList.Add(contBuilder.Build());
                }
                builder.Pulse = pulseBuilder.Build();
            }

            // Each encode assigns a new Guid to simStep, changing the caller's object, so encoding
            // the same item twice yields two different GUIDs. The message carries the same Guid as
            // its 16-byte ToByteArray form.
            if (stepItem.Limit.simStep != null)
            {
                stepItem.Limit.simStep.GUID = System.Guid.NewGuid();
                TProtoSimSet.Builder simBuilder = TProtoSimSet.CreateBuilder();
                simBuilder.SimGuid = ByteString.CopyFrom(stepItem.Limit.simStep.GUID.ToByteArray());
                simBuilder.SimMode = (uint)stepItem.Limit.simStep.SimMode;
                simBuilder.SimMult = stepItem.Limit.simStep.SimMult;
                builder.Sim = simBuilder.Build();
            }
            // Both expressions go through ExpLimitToProto, which picks the target field from the
            // expression's type. If both expressions have the same type, the second replaces the
            // first. If compiling one fails, it is skipped.
            if (stepItem.Limit.LimitExpression1 != null)
            {
                ExpLimitToProto(stepItem.Limit.LimitExpression1, builder);
            }
            if (stepItem.Limit.LimitExpression2 != null)
            {
                ExpLimitToProto(stepItem.Limit.LimitExpression2, builder);
            }
            // Only the fields relevant to ControlType are filled, and the first matching branch
            // wins. A control type with no branch produces a message that carries just CtrlType.
            if (stepItem.Limit.ctrlValue != null)
            {
                ControlStep ctrlParam = stepItem.Limit.ctrlValue;
                TProtoCtrlStepPara.Builder ctrlBuilder = TProtoCtrlStepPara.CreateBuilder();
                ctrlBuilder.CtrlType = (uint)ctrlParam.ControlType;
                if (ctrlParam.ControlType == ControlStep.CtrlType.wait)
                {
                    ctrlBuilder.SyncTime = (uint)SystemUnit.ToDisplayValue(ctrlParam.WaitTime, Unit.UnitIndex.TIME);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.vacuum || ctrlParam.ControlType == ControlStep.CtrlType.vacuumF)
                {
                    // Vacuum and vacuumF share one mapping. VacuumValueF is converted as air
                    // pressure, and the open and close times are converted as time and truncated
                    // to uint.
                    ctrlBuilder.VaccuumVar = (float)SystemUnit.ToDisplayValue(ctrlParam.VacuumValueF, Unit.UnitIndex.AIR_PRESSURE);
                    ctrlBuilder.VacuumMethod = (uint)ctrlParam.VacuumStylee;
                    ctrlBuilder.VacuumType = (uint)ctrlParam.VacuumTypee;
                    ctrlBuilder.ValveOpenTime = (uint)SystemUnit.ToDisplayValue(ctrlParam.OpenTime, Unit.UnitIndex.TIME);
                    ctrlBuilder.ValveCloseTime = (uint)SystemUnit.ToDisplayValue(ctrlParam.CloseTime, Unit.UnitIndex.TIME);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.release || ctrlParam.ControlType == ControlStep.CtrlType.releaseF)
                {
                    ctrlBuilder.LeakVar = (float)SystemUnit.ToDisplayValue(ctrlParam.VacuumValueF, Unit.UnitIndex.AIR_PRESSURE);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.press)
                {
                    ctrlBuilder.PressVar = (float)SystemUnit.ToDisplayValue(ctrlParam.PressChangeF, Unit.UnitIndex.PRESS);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.temp || ctrlParam.ControlType == ControlStep.CtrlType.tempF)
                {
                    ctrlBuilder.TempVar = (float)SystemUnit.ToDisplayValue(ctrlParam.TempCtrlF, Unit.UnitIndex.TEMP);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.tempPress || ctrlParam.ControlType == ControlStep.CtrlType.tempPressF)
                {
                    ctrlBuilder.TempVar = (float)SystemUnit.ToDisplayValue(ctrlParam.TempCtrlF, Unit.UnitIndex.TEMP);
                    ctrlBuilder.PressVar = (float)SystemUnit.ToDisplayValue(ctrlParam.PressChangeF, Unit.UnitIndex.PRESS);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.ModeOpenClose || ctrlParam.ControlType == ControlStep.CtrlType.ModeOpenClose)
                {
                    ctrlBuilder.ModeOpenClose = (uint)ctrlParam.ModeOpenClose;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.PolarStatus)
                {
                    ctrlBuilder.PolarStatus = (uint)ctrlParam.PolarStatusTypee;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.Humidity || ctrlParam.ControlType == ControlStep.CtrlType.HumidityF)
                {
                    // Humidity is scaled down by 100 without unit conversion: 4500 is sent as
                    // 45.0.
                    ctrlBuilder.HumidityVar = (float)(ctrlParam.HumidityValueF / 100.0);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.Thickness)
                {
                    ctrlBuilder.Thickness = (uint)ctrlParam.ThickAction;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.LiquidCoolingFlow)
                {
                    ctrlBuilder.Flow = (float)SystemUnit.ToDisplayValue(ctrlParam.Flow, Unit.UnitIndex.FLOW);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.VOC)
                {
                    ctrlBuilder.Voc = ctrlParam.Voc;
                }
                //OCV计时控制
                else if (ctrlParam.ControlType == ControlStep.CtrlType.OcvAcr)
                {
                    ctrlBuilder.OcvMode = ctrlParam.OcvTestMode;
                    ctrlBuilder.OcvMaxTestCount = ctrlParam.OcvMaxTestCount;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.PressureSensorCtrl)
                {
                    // For this type a constant 0 is written and no parameter is read.
                    ctrlBuilder.PressureSensorCtrl = 0;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.VacuumN2Trigger)
                {
                    ctrlBuilder.VacuumN2TriggerValue = ctrlParam.VacuumN2TriggerValue;
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.Environment)
                {
                    ctrlBuilder.Environment = GetEnvironment(ctrlParam.Environment);
                }
                else if (ctrlParam.ControlType == ControlStep.CtrlType.BmsDataFrame)
                {
                    // BmsDataFrame fields are filled into the same builder by
                    // ProtoCtrlStep.Encode, before CtrlPara is built below.
                    ProtoCtrlStep.Encode(ctrlBuilder, ctrlParam);
                }

                builder.CtrlPara = ctrlBuilder.Build();
            }
            ToProtoIsSpeedCCCV(stepItem, builder);
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PresetReserveTimePause))
            {
                // The reserve pause time is converted with TIME_RATIO, not the TIME unit used for
                // the other durations here.
                builder.PresetReserveTimePause = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(stepItem.Prt.PresetReserveTimePause, Unit.UnitIndex.TIME_RATIO)).Build();
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.SwitchAuxElectrode))
            {
                // The field is set whenever the text is non-blank. Non-numeric text sends 0,
                // because a failed TryParse leaves 0.
                uint switchAuxElectrode = 0;
                uint.TryParse(stepItem.Prt.SwitchAuxElectrode, out switchAuxElectrode);
                builder.SwitchAuxElectrode = UInt32Value.CreateBuilder().SetValue(switchAuxElectrode).Build();
            }
            if (stepItem.Limit.WaterCooler != null)
            {
                TProtoWaterCooler.Builder waterBuilder = TProtoWaterCooler.CreateBuilder();
                // The cooler temperature is unit-converted. The flow is only divided by 100, so
                // 250 is sent as 2.5.
                waterBuilder.Temp = (float)SystemUnit.ToDisplayValue(stepItem.Limit.WaterCooler.Temp, Unit.UnitIndex.TEMP);
                waterBuilder.Flow = (float)(stepItem.Limit.WaterCooler.Flow / 100.0);
                builder.WaterCooler = waterBuilder.Build();
            }
            if (stepItem.Limit.Environment != null)
            {
                // Uses the same GetEnvironment mapping as the Environment control type above,
                // written to a different message field.
                builder.Environment = GetEnvironment(stepItem.Limit.Environment);
            }

            // Each sub-follow is added only when its Has flag is true. One helper handles all
            // three, and the follow type passed in picks both the unit for the initial value and
            // the target field.
            if (stepItem.Limit.followValue != null)
            {
                TProtoFollowParam.Builder builder1 = TProtoFollowParam.CreateBuilder();
                builder1.FollowType = (uint)stepItem.Limit.followValue.FolType;
                builder1.SignalType = (uint)stepItem.Limit.followValue.SigType;
                if (stepItem.Limit.followValue.HasCurrFollow)
                {
                    ToProtoFollowParamItem(builder1, stepItem.Limit.followValue.CurrFollow, FollowStep.FollowType.跟随电流);
                }
                if (stepItem.Limit.followValue.HasPowerFollow)
                {
                    ToProtoFollowParamItem(builder1, stepItem.Limit.followValue.PowerFollow, FollowStep.FollowType.跟随功率);
                }
                if (stepItem.Limit.followValue.HasVoltFollow)
                {
                    ToProtoFollowParamItem(builder1, stepItem.Limit.followValue.VoltFollow, FollowStep.FollowType.跟随电压);
                }
                builder.FollowParam = builder1.Build();
            }

            if (stepItem.Limit.BmsLimit != null)
            {
                // Each BMS signal limit becomes one repeated entry, in list order. The unit index
                // is sent plus 1, so index 0 goes out as 1.
                foreach (var item in stepItem.Limit.BmsLimit.ListSigLimit)
                {
                    TProtoBmsLimit.Builder bmsLimBuilder = TProtoBmsLimit.CreateBuilder();
                    bmsLimBuilder.LimitType = (uint)item.LimitType;
                    bmsLimBuilder.GARRAVEXGlobalID = item.SigGlobal;
                    bmsLimBuilder.MsgUnit = (uint)item.UnitIndex + 1;
                    bmsLimBuilder.IsAbs = item.AbsCmp;
                    bmsLimBuilder.Comparison = (uint)item.CmpType;
                    bmsLimBuilder.SignalName = item.SigName;
                    bmsLimBuilder.SignalUnit = item.SigUnit;

                    builder.BmsLimitList.Add(bmsLimBuilder.Build());
                }
            }

            // The field is set whenever the text is non-blank. Non-numeric text sends 0.0.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.ChangeCVPre))
            {
                float fValue = 0.0f;
                float.TryParse(stepItem.Limit.ChangeCVPre, out fValue);
                builder.ChangeCVPre = FloatValue.CreateBuilder().SetValue(fValue).Build();
            }

            ToProtoBmsCommTime(stepItem, builder);
            ToProtoSignalLimit(stepItem, builder);
            ToProtoStepMinDuration(stepItem, builder);
            return builder.Build();
        }


        /// <summary>
        /// Converts one follow item into the field that t selects. Max, min, cutoff and deviation
        /// are always set; blank or non-numeric text gives 0.0. InitialValue is different: it is
        /// left unset when blank and is converted in the unit that matches t. The unit index is
        /// sent plus 1. A t that is none of the three types builds nothing.
        /// </summary>
        private static void ToProtoFollowParamItem(TProtoFollowParam.Builder proFollowItem, FollowStep.FollowStepItem followItem, FollowStep.FollowType t)
        {
            TProtoFollowParamItem.Builder builder = TProtoFollowParamItem.CreateBuilder();
            builder.GARRAVEXGlobalID = followItem.SigGlobal;
            float fValue = 0.0f;
            float.TryParse(followItem.OutputMax, out fValue);
            builder.MaxValue = FloatValue.CreateBuilder().SetValue(fValue).Build();
            fValue = 0.0f;
            float.TryParse(followItem.OutputMin, out fValue);
            builder.MinValue = FloatValue.CreateBuilder().SetValue(fValue).Build();
            fValue = 0.0f;
            float.TryParse(followItem.Cutoff, out fValue);
            builder.CutoffValue = FloatValue.CreateBuilder().SetValue(fValue).Build();
            fValue = 0.0f;
            float.TryParse(followItem.CutoffDeviation, out fValue);
            builder.DiffValue = FloatValue.CreateBuilder().SetValue(fValue).Build();
            builder.MsgUnit = (uint)followItem.UnitIndex + 1;
            builder.SignalName = followItem.SigName;
            builder.SignalUnit = followItem.SigUnit;
            if (!string.IsNullOrWhiteSpace(followItem.InitialValue))
            {
                if (t == FollowStep.FollowType.跟随电流)
                {
                    builder.InitialValue = FloatValue.CreateBuilder().SetValue(
                        (float)SystemUnit.ToDisplayValue(followItem.InitialValue, Unit.UnitIndex.CURR_UINT)).Build();
                }
                else if (t == FollowStep.FollowType.跟随功率)
                {
                    builder.InitialValue = FloatValue.CreateBuilder().SetValue(
                        (float)SystemUnit.ToDisplayValue(followItem.InitialValue, Unit.UnitIndex.POW)).Build();
                }
                else if (t == FollowStep.FollowType.跟随电压)
                {
                    builder.InitialValue = FloatValue.CreateBuilder().SetValue(
                        (float)SystemUnit.ToDisplayValue(followItem.InitialValue, Unit.UnitIndex.VOLT)).Build();
                }
            }

            if (t == FollowStep.FollowType.跟随电流)
            {
                proFollowItem.CurrFollow = builder.Build();
            }
            else if (t == FollowStep.FollowType.跟随功率)
            {
                proFollowItem.PowerFollow = builder.Build();
            }
            else if (t == FollowStep.FollowType.跟随电压)
            {
                proFollowItem.VoltFollow = builder.Build();
            }
        }

        /// <summary>
        /// Each of the five environment fields is converted in its own unit and wrapped only when
        /// its text is non-blank. If every field is blank, an empty message is returned.
        /// </summary>
        private static TProtoEnvironment GetEnvironment(EnvironmentParam environment)
        {
            TProtoEnvironment.Builder ctrlBuilder = TProtoEnvironment.CreateBuilder();
            if (!string.IsNullOrWhiteSpace(environment.Temp))
            {
                ctrlBuilder.Temp = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(environment.Temp, Unit.UnitIndex.TEMP)).Build();
            }
            if (!string.IsNullOrWhiteSpace(environment.Flow))
            {
                ctrlBuilder.Flow = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(environment.Flow, Unit.UnitIndex.FLOW)).Build();
            }
            if (!string.IsNullOrWhiteSpace(environment.Press))
            {
                ctrlBuilder.Press = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(environment.Press, Unit.UnitIndex.PRESS)).Build();
            }
            if (!string.IsNullOrWhiteSpace(environment.AirPress))
            {
                ctrlBuilder.AirPressure = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(environment.AirPress, Unit.UnitIndex.AIR_PRESSURE)).Build();
            }
            if (!string.IsNullOrWhiteSpace(environment.Bar))
            {
                ctrlBuilder.Bar = FloatValue.CreateBuilder().SetValue(
                    (float)SystemUnit.ToDisplayValue(environment.Bar, Unit.UnitIndex.BAR)).Build();
            }
            return ctrlBuilder.Build();
        }

        /// <summary>
        /// Compiles the expression text to bytes. On failure it logs the name, text and reason and
        /// returns with no field set, and the rest of the step is still encoded. On success the
        /// code bytes are copied into the message. A Volt type fills the voltage field, a Curr type
        /// fills the current field, and any other type fills the power field.
        /// </summary>
        private static void ExpLimitToProto(ConditionStep exp, TProtoStepSet.Builder build)
        {
            TProtoExpressionLimit.Builder limBuilder = TProtoExpressionLimit.CreateBuilder();
            limBuilder.ExpCodeName = exp.ExpressionName;
            limBuilder.ExpCode = exp.Expression;
            string retMsg = string.Empty;
            var codeBuffer = ExpressionFile.Complit(exp.Expression, ref retMsg);
            if (codeBuffer == null)
            {
                LogFile.LogErr(string.Format("编译限制条件表达式{0}：{1}失败，失败原因:{2}", exp.ExpressionName, exp.Expression, retMsg));
                return;
            }
            limBuilder.ExpCodeBuf = ByteString.CopyFrom(codeBuffer);

            if (exp.LimitExpressionType == ConditionStep.LimitConditionType.Volt)
            {
                build.VolExpCdtCode = limBuilder.Build();
            }
            else if (exp.LimitExpressionType == ConditionStep.LimitConditionType.Curr)
            {
                build.CurExpCdtCode = limBuilder.Build();
            }
            else
            {
                build.PowExpCdtCode = limBuilder.Build();
            }
        }
    }
}
