/*
 * Copies the optional protection settings of one step from a SELNEVEX.TProtoStepProtect message
 * into the step model. Targets are either the StepItem's Telletia sections (Safe, Rest and the
 * per-step-type charge sections) or a StepPrtItem. Each helper checks a Has flag before reading a
 * field, so a setting missing from the message leaves the target's earlier value in place, while a
 * present setting overwrites it. Numeric values go through SystemUnit with a UnitIndex and are
 * stored as a string, float or uint, depending on the target field. The helpers write separate
 * fields, but FromProtoN2Group reads StepTypee, so the step type must already be set when it runs.
 */
using Common;
using static Common.Unit;

namespace Proto
{
    public partial class ProtoStep
    {
        /// <summary>
        /// Maps idle and rest voltage-change limits, idle temperature-change limits and the
        /// free-current check. Each proto value is first turned into text with ToString and then
        /// given to ToBaseValueStr, so every field filled here stores a string rather than a
        /// number.
        /// </summary>
        private static void FromProtoFreeVoltPrt(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasIdleVolRiseSud)
            {
                stepItem.Telletia.Safe.FreeVoltRise = SystemUnit.ToBaseValueStr(pro.IdleVolRiseSud.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }
            if (pro.HasIdleVolDesendSud)
            {
                stepItem.Telletia.Safe.FreeVoltDrop = SystemUnit.ToBaseValueStr(pro.IdleVolDesendSud.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }

            // Rest rates go to the Rest section, not Safe, so a rest step's idle limits and rest
            // limits stay in separate places.
            if (pro.HasRestVolRiseSud)
            {
                stepItem.Telletia.Rest.RestVoltRise = SystemUnit.ToBaseValueStr(pro.RestVolRiseSud.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }

            if (pro.HasRestVolDesendSud)
            {
                stepItem.Telletia.Rest.RestVoltDrop = SystemUnit.ToBaseValueStr(pro.RestVolDesendSud.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }

            // This is the only time value in the rest group, so it is converted with TimeNatural
            // while the rest rates beside it use VoltSpeedAbs.
            if (pro.HasRestVolSudTime)
            {
                stepItem.Telletia.Rest.RestVoltRiseDropTime = SystemUnit.ToBaseValueStr(pro.RestVolSudTime.Value.ToString(), UnitIndex.TimeNatural);
            }

            // The idle temperature limits use AuxTempIgnoreDir and are written to Safe, next to
            // the idle voltage limits rather than with the rest values.
            if (pro.HasAuxIdleTempRiseSud)
            {
                stepItem.Telletia.Safe.FreeTempRise = SystemUnit.ToBaseValueStr(pro.AuxIdleTempRiseSud.Value.ToString(), UnitIndex.AuxTempIgnoreDir);
            }
            if (pro.HasAuxIdleTempDesendSud)
            {
                stepItem.Telletia.Safe.FreeTempDrop = SystemUnit.ToBaseValueStr(pro.AuxIdleTempDesendSud.Value.ToString(), UnitIndex.AuxTempIgnoreDir);
            }
            // A present free-current message builds a new SecondGroupI1 and assigns it to Safe.I1,
            // replacing the whole object, so no field of an earlier I1 survives.
            if (pro.HasFreeCurr)
            {
                SecondGroupI1 item = new SecondGroupI1();
                item.FreeCurr = SystemUnit.ToBaseValueStr(pro.FreeCurr.FreeCurr.ToString(), UnitIndex.CurrIgnoreDir);
                // The time uses TimeNatural while the current above uses CurrIgnoreDir; both are
                // stored as strings on the I1 object.
                item.Time = SystemUnit.ToBaseValueStr(pro.FreeCurr.LiveTime.Value.ToString(), UnitIndex.TimeNatural);
                stepItem.Telletia.Safe.I1 = item;
            }


        }
        /// <summary>
        /// The third-party voltage bounds are optional one by one, so a message with only the upper
        /// bound updates prtEndVoltH and leaves prtEndVoltL as it was.
        /// </summary>
        private static void FromProtoOtherVolt(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasThridPartyVolUpper)
            {
                prt.prtEndVoltH = SystemUnit.ToBaseValueStr(pro.ThridPartyVolUpper.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }
            if (pro.HasThridPartyVolLower)
            {
                prt.prtEndVoltL = SystemUnit.ToBaseValueStr(pro.ThridPartyVolLower.Value.ToString(), UnitIndex.VoltSpeedAbs);
            }

        }

        /// <summary>
        /// When the loop-resistance block is present, CycleIR is always written. The three
        /// difference values beside it are copied only when flagged, so a block without them keeps
        /// their earlier values.
        /// </summary>
        private static void FromProtoLoopResi(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasLoopResi)
            {
                prt.CycleIR = SystemUnit.ToBaseValueStr(pro.LoopResi.LoopResi.ToString(), UnitIndex.Resistance);
                if (pro.LoopResi.HasLoopResiDetalVol)
                {
                    prt.CycleIRDiffVolt = SystemUnit.ToBaseValueStr(pro.LoopResi.LoopResiDetalVol.Value.ToString(), UnitIndex.VoltSpeedAbs);
                }
                if (pro.LoopResi.HasLoopResiDiffVol)
                {
                    prt.CycleIRMainAuxDiffVolt = SystemUnit.ToBaseValueStr(pro.LoopResi.LoopResiDiffVol.Value.ToString(), UnitIndex.VoltSpeedAbs);
                }
                if (pro.LoopResi.HasLoopResiDiffCur)
                {
                    prt.CycleIrDiffCurr = SystemUnit.ToBaseValueStr(pro.LoopResi.LoopResiDiffCur.Value.ToString(), UnitIndex.CurrIgnoreDir);
                }

                // The section table is replaced only when the message lists at least one section.
                // In that case a fresh CycleIRCurrSection is filled in message order, and sections
                // from any earlier load are dropped. An empty list leaves the existing
                // CycleIrCurrSectionn untouched rather than clearing it.
                if (pro.LoopResi.CurrSectionsList.Count > 0)
                {
                    prt.CycleIrCurrSectionn = new CycleIRCurrSection();
                    foreach (var section in pro.LoopResi.CurrSectionsList)
                    {
                        CycleIRCurrSectionItem item = new CycleIRCurrSectionItem();
                        // Section bounds and IR use ToBaseValue followed by ToFloat, so they are
                        // stored as floats, unlike the string-valued CycleIR above. For example,
                        // two sections in the message give ListSections entries 0 and 1, each with
                        // its own upper, lower and IR.
                        item.CurrH = SystemUnit.ToBaseValue(section.CurrUpper, UnitIndex.CurrIgnoreDir).ToFloat();
                        item.CurrL = SystemUnit.ToBaseValue(section.CurrLower, UnitIndex.CurrIgnoreDir).ToFloat();
                        item.IR = SystemUnit.ToBaseValue(section.IR, UnitIndex.Resistance).ToFloat();
                        prt.CycleIrCurrSectionn.ListSections.Add(item);

                    }
                }

            }
        }

        /// <summary>
        /// Maps the N2 group of secondary protections (V1 to V7, T1 to T4, P1, P2, S1) into
        /// Telletia.Safe. When the group is absent, the step is left unchanged.
        /// </summary>
        private static void FromProtoN2Group(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (!pro.HasN2User)
            {
                return;
            }
            var n2 = pro.N2User;
            // Each present entry builds a new SecondGroup object and assigns it to its Safe slot,
            // replacing the previous object, while an absent entry keeps the old one. Inside an
            // entry, the change value is read directly, but LiveTime is copied only when
            // HasLiveTime is set; when it is missing, the new object keeps its default Time.
            if (n2.HasV1)
            {
                SecondGroupV1 t1 = new SecondGroupV1();
                t1.DVF = SystemUnit.ToBaseValue(n2.V1.ChangeVal, UnitIndex.VoltSpeedAbs).ToFloat();
                // AbnormalCnt is cast straight to ushort. In C#'s default unchecked context a
                // count above 65535 keeps only its low 16 bits, so 65536 becomes 0.
                t1.ErrCount = (ushort)n2.V1.AbnormalCnt;
                if (n2.V1.HasLiveTime)
                {
                    t1.Time = SystemUnit.ToBaseValue(n2.V1.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.V1 = t1;
            }
            if (n2.HasV2)
            {
                SecondGroupV2 t2 = new SecondGroupV2();
                t2.VoltDropF = SystemUnit.ToBaseValue(n2.V2.ChangeVal, UnitIndex.VoltSpeedAbs).ToFloat();
                if (n2.V2.HasLiveTime)
                {
                    t2.Time = SystemUnit.ToBaseValue(n2.V2.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.V2 = t2;
            }
            // The repeated V3 list is mapped by position: element 0 to V3_1, element 1 to V3_2 and
            // element 2 to V3_3. Elements past the third are ignored. For example, a V3Count of 2
            // fills V3_1 and V3_2 and leaves V3_3 untouched.
            if (n2.V3Count > 0)
            {
                SecondGroupV3 t3 = new SecondGroupV3();
                if (n2.V3List[0].HasErrCount)
                {
                    t3.ErrCount = (ushort)n2.V3List[0].ErrCount.Value;
                }
                if (n2.V3List[0].HasLiveTime)
                {
                    t3.Time = SystemUnit.ToBaseValue(n2.V3List[0].LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                if (n2.V3List[0].HasBiasDeviate)
                {
                    // CapHF and CapLF keep ToBaseValue's result as returned, with no ToFloat, and
                    // use PercentOrD2NmgRatio. DVF in the same block is converted as a voltage and
                    // narrowed to float. All three are set only when BiasDeviate is present.
                    t3.CapHF = SystemUnit.ToBaseValue(n2.V3List[0].BiasDeviate.ValueUpper, UnitIndex.PercentOrD2NmgRatio);
                    t3.CapLF = SystemUnit.ToBaseValue(n2.V3List[0].BiasDeviate.ValueLower, UnitIndex.PercentOrD2NmgRatio);
                    t3.DVF = SystemUnit.ToBaseValue(n2.V3List[0].BiasDeviate.DetalValue, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                stepItem.Telletia.Safe.V3_1 = t3;
            }
            // The second and third V3 slots repeat the first one's mapping exactly, each reading
            // its own list element, so a change to one block must be made in all three.
            if (n2.V3Count > 1)
            {
                SecondGroupV3 t3 = new SecondGroupV3();
                if (n2.V3List[1].HasErrCount)
                {
                    t3.ErrCount = (ushort)n2.V3List[1].ErrCount.Value;
                }
                if (n2.V3List[1].HasLiveTime)
                {
                    t3.Time = SystemUnit.ToBaseValue(n2.V3List[1].LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                if (n2.V3List[1].HasBiasDeviate)
                {
                    t3.CapHF = SystemUnit.ToBaseValue(n2.V3List[1].BiasDeviate.ValueUpper, UnitIndex.PercentOrD2NmgRatio);
                    t3.CapLF = SystemUnit.ToBaseValue(n2.V3List[1].BiasDeviate.ValueLower, UnitIndex.PercentOrD2NmgRatio);
                    t3.DVF = SystemUnit.ToBaseValue(n2.V3List[1].BiasDeviate.DetalValue, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                stepItem.Telletia.Safe.V3_2 = t3;
            }
            if (n2.V3Count > 2)
            {
                SecondGroupV3 t3 = new SecondGroupV3();
                if (n2.V3List[2].HasErrCount)
                {
                    t3.ErrCount = (ushort)n2.V3List[2].ErrCount.Value;
                }
                if (n2.V3List[2].HasLiveTime)
                {
                    t3.Time = SystemUnit.ToBaseValue(n2.V3List[2].LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                if (n2.V3List[2].HasBiasDeviate)
                {
                    t3.CapHF = SystemUnit.ToBaseValue(n2.V3List[2].BiasDeviate.ValueUpper, UnitIndex.PercentOrD2NmgRatio);
                    t3.CapLF = SystemUnit.ToBaseValue(n2.V3List[2].BiasDeviate.ValueLower, UnitIndex.PercentOrD2NmgRatio);
                    t3.DVF = SystemUnit.ToBaseValue(n2.V3List[2].BiasDeviate.DetalValue, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                stepItem.Telletia.Safe.V3_3 = t3;
            }
            // V4 follows the same shape as V2: a mandatory change value narrowed to float and an
            // optional LiveTime.
            if (n2.HasV4)
            {
                SecondGroupV4 t4 = new SecondGroupV4();
                t4.VoltDropF = SystemUnit.ToBaseValue(n2.V4.ChangeVal, UnitIndex.VoltSpeedAbs).ToFloat();
                if (n2.V4.HasLiveTime)
                {
                    t4.Time = SystemUnit.ToBaseValue(n2.V4.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.V4 = t4;
            }
            // V5 has no mandatory value, so even an empty V5 message replaces Safe.V5 with a
            // default object. ChangeTime fills Delay and LiveTime fills TimeInterval, unlike the
            // other entries, where LiveTime feeds Time.
            if (n2.HasV5)
            {
                SecondGroupV5 t5 = new SecondGroupV5();
                if (n2.V5.HasChangeUp)
                {
                    t5.VoltRiseF = SystemUnit.ToBaseValue(n2.V5.ChangeUp.Value, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                if (n2.V5.HasChangeDown)
                {
                    t5.VoltDropF = SystemUnit.ToBaseValue(n2.V5.ChangeDown.Value, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                if (n2.V5.HasChangeTime)
                {
                    t5.Delay = SystemUnit.ToBaseValue(n2.V5.ChangeTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                if (n2.V5.HasLiveTime)
                {
                    t5.TimeInterval = SystemUnit.ToBaseValue(n2.V5.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }


                stepItem.Telletia.Safe.V5 = t5;
            }
            if (n2.HasV6)
            {
                SecondGroupV6 t6 = new SecondGroupV6();
                t6.VoltJumpF = SystemUnit.ToBaseValue(n2.V6.ChangeVal, UnitIndex.VoltSpeedAbs).ToFloat();
                if (n2.V6.HasLiveTime)
                {
                    t6.Time = SystemUnit.ToBaseValue(n2.V6.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.V6 = t6;
            }
            // V7's absolute difference and percentage difference are each optional, so a message
            // can set either, both or neither before the object replaces Safe.V7.
            if (n2.HasV7)
            {
                SecondGroupV7 t7 = new SecondGroupV7();
                if (n2.V7.HasVolAbs)
                {
                    t7.VoltDiffAbsF = SystemUnit.ToBaseValue(n2.V7.VolAbs.Value, UnitIndex.VoltSpeedAbs).ToFloat();
                }
                if (n2.V7.HasVolPer)
                {
                    // VolPer skips SystemUnit entirely: it is only multiplied by 100 and narrowed
                    // to float, so a VolPer of 0.02 is stored as 2.
                    t7.VoltDiffPercentF = ((double)(n2.V7.VolPer.Value * 100)).ToFloat();//内部使用0.005数值，通讯时要变为0.5
                }
                if (n2.V7.HasLiveTime)
                {
                    t7.Time = SystemUnit.ToBaseValue(n2.V7.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.V7 = t7;
            }
            // The temperature entries convert their change values with AuxTempIgnoreDir. T1 also
            // carries an error count, cast to ushort the same way as V1's.
            if (n2.HasT1)
            {
                SecondGroupT1 t5 = new SecondGroupT1();
                t5.DTF = SystemUnit.ToBaseValue(n2.T1.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                t5.ErrCount = (ushort)n2.T1.AbnormalCnt;
                if (n2.T1.HasLiveTime)
                {
                    t5.Time = SystemUnit.ToBaseValue(n2.T1.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.T1 = t5;
            }
            if (n2.HasT2)
            {
                SecondGroupT2 t6 = new SecondGroupT2();
                t6.TempRiseF = SystemUnit.ToBaseValue(n2.T2.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                if (n2.T2.HasLiveTime)
                {
                    t6.Time = SystemUnit.ToBaseValue(n2.T2.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.T2 = t6;
            }
            if (n2.HasT3)
            {
                SecondGroupT3 t7 = new SecondGroupT3();
                t7.AuxTempHF = SystemUnit.ToBaseValue(n2.T3.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                if (n2.T3.HasLiveTime)
                {
                    t7.Time = SystemUnit.ToBaseValue(n2.T3.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.T3 = t7;
            }
            // T4 is stored in Safe and also copied as text into the section that matches the step
            // type, so both places hold the same converted value.
            if (n2.HasT4)
            {
                SecondGroupT4 t4 = new SecondGroupT4();
                t4.TempRiseF = SystemUnit.ToBaseValue(n2.T4.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                if (n2.T4.HasLiveTime)
                {
                    t4.Time = SystemUnit.ToBaseValue(n2.T4.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.T4 = t4;

                // The step-type chain picks at most one section. Rest and StandByUntiAhChange
                // share the Rest section, while CCChg, CCCVChg, CVChg and CCDChg each have their
                // own. Any other step type gets only Safe.T4. The copy is TempRiseF.ToString(), so
                // it carries the converted float, not the raw proto value. For example, a CVChg
                // step writes only CVChg.T4Temp.
                if (stepItem.StepTypee == StepType.type.Rest || stepItem.StepTypee == StepType.type.StandByUntiAhChange)
                {
                    stepItem.Telletia.Rest.T4Temp = t4.TempRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCChg)
                {
                    stepItem.Telletia.CCChg.T4Temp = t4.TempRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCCVChg)
                {
                    stepItem.Telletia.CCCVChg.T4Temp = t4.TempRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CVChg)
                {
                    stepItem.Telletia.CVChg.T4Temp = t4.TempRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCDChg)
                {
                    stepItem.Telletia.CCDChg.T4Temp = t4.TempRiseF.ToString();
                }

            }
            // The pressure entries convert their change values with PressSpeedAbs, unlike the PPM
            // pressure slots further down, which use PressIgnoreDir.
            if (n2.HasP1)
            {
                SecondGroupP1 p1 = new SecondGroupP1();
                p1.PressHF = SystemUnit.ToBaseValue(n2.P1.ChangeVal, UnitIndex.PressSpeedAbs).ToFloat();
                if (n2.P1.HasLiveTime)
                {
                    p1.Time = SystemUnit.ToBaseValue(n2.P1.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.P1 = p1;
            }
            if (n2.HasP2)
            {
                SecondGroupP2 p2 = new SecondGroupP2();
                p2.PressRiseF = SystemUnit.ToBaseValue(n2.P2.ChangeVal, UnitIndex.PressSpeedAbs).ToFloat();
                if (n2.P2.HasLiveTime)
                {
                    p2.Time = SystemUnit.ToBaseValue(n2.P2.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }

                stepItem.Telletia.Safe.P2 = p2;
                // P2 uses the same step-type dispatch as T4 and writes P2Press into the Rest,
                // CCChg, CCCVChg, CVChg or CCDChg section. Other step types keep the value only in
                // Safe.P2.
                if (stepItem.StepTypee == StepType.type.Rest || stepItem.StepTypee == StepType.type.StandByUntiAhChange)
                {
                    stepItem.Telletia.Rest.P2Press = p2.PressRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCChg)
                {
                    stepItem.Telletia.CCChg.P2Press = p2.PressRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCCVChg)
                {
                    stepItem.Telletia.CCCVChg.P2Press = p2.PressRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CVChg)
                {
                    stepItem.Telletia.CVChg.P2Press = p2.PressRiseF.ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCDChg)
                {
                    stepItem.Telletia.CCDChg.P2Press = p2.PressRiseF.ToString();
                }

            }
            if (n2.HasS1)
            {
                SecondGroupS1 s1 = new SecondGroupS1();
                // The S1 change value is a count. It is cast straight to ushort with no unit
                // conversion, unlike every other entry in this group.
                s1.SmokeCount = (ushort)n2.S1.ChangeVal;
                if (n2.S1.HasLiveTime)
                {
                    s1.Time = SystemUnit.ToBaseValue(n2.S1.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
                stepItem.Telletia.Safe.S1 = s1;
            }
        }
        /// <summary>
        /// The two automatic-resume temperatures are optional one by one and are stored as strings
        /// produced by ToString on the converted value.
        /// </summary>
        private static void FromProtoTempResumAuto(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasTResumAuto)
            {
                if (pro.TResumAuto.HasUpTemp)
                {
                    prt.auxTempContinueH = SystemUnit.ToBaseValue(pro.TResumAuto.UpTemp.Value, UnitIndex.AuxTempIgnoreDir).ToString();
                }

                if (pro.TResumAuto.HasLowTemp)
                {
                    prt.auxTempContinueL = SystemUnit.ToBaseValue(pro.TResumAuto.LowTemp.Value, UnitIndex.AuxTempIgnoreDir).ToString();
                }

            }
        }
        /// <summary>
        /// The PPM group fills five sets of Safe slots, one per condition block. Because ref
        /// arguments must match the parameter types exactly, the compiler picks the temperature
        /// overload for the four FT calls and the pressure overload for the FP call. Passing by ref
        /// lets the overload replace the Safe fields themselves.
        /// </summary>
        private static void FromProtoPPMGroup(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {

            if (!pro.HasPPMUser)
            {
                return;
            }


            if (pro.PPMUser.HasLResi)
            {
                FromProtoPPM(pro.PPMUser.LResi, ref stepItem.Telletia.Safe.FTL1, ref stepItem.Telletia.Safe.FTL2, ref stepItem.Telletia.Safe.FTL3, ref stepItem.Telletia.Safe.FTL4, ref stepItem.Telletia.Safe.FTL5);
            }
            if (pro.PPMUser.HasRResi)
            {
                FromProtoPPM(pro.PPMUser.RResi, ref stepItem.Telletia.Safe.FTR1, ref stepItem.Telletia.Safe.FTR2, ref stepItem.Telletia.Safe.FTR3, ref stepItem.Telletia.Safe.FTR4, ref stepItem.Telletia.Safe.FTR5);
            }
            if (pro.PPMUser.HasUResi)
            {
                FromProtoPPM(pro.PPMUser.UResi, ref stepItem.Telletia.Safe.FTU1, ref stepItem.Telletia.Safe.FTU2, ref stepItem.Telletia.Safe.FTU3, ref stepItem.Telletia.Safe.FTU4, ref stepItem.Telletia.Safe.FTU5);
            }
            if (pro.PPMUser.HasDResi)
            {
                FromProtoPPM(pro.PPMUser.DResi, ref stepItem.Telletia.Safe.FTD1, ref stepItem.Telletia.Safe.FTD2, ref stepItem.Telletia.Safe.FTD3, ref stepItem.Telletia.Safe.FTD4, ref stepItem.Telletia.Safe.FTD5);
            }
            // The Press block passes the FP slots, whose SecondGroupFP types send this call to the
            // pressure overload of FromProtoPPM.
            if (pro.PPMUser.HasPress)
            {
                FromProtoPPM(pro.PPMUser.Press, ref stepItem.Telletia.Safe.FP1, ref stepItem.Telletia.Safe.FP2, ref stepItem.Telletia.Safe.FP3, ref stepItem.Telletia.Safe.FP4, ref stepItem.Telletia.Safe.FP5);
            }
        }

        /// <summary>
        /// This overload handles temperature. F1 and F2 are upper/lower windows with a mandatory
        /// LiveTime, F3 is a change with an error count, and F4 and F5 are single thresholds with
        /// an optional time. Each flagged Fx replaces its ref slot with a new object, and unflagged
        /// slots keep whatever the caller passed in.
        /// </summary>
        private static void FromProtoPPM(SELNEVEX.TProtoPPMCond cnd, ref SecondGroupFT1 T1, ref SecondGroupFT1 T2, ref SecondGroupFT3 T3, ref SecondGroupFT4 T4, ref SecondGroupFT4 T5)
        {
            if (cnd.HasF1)
            {
                T1 = new SecondGroupFT1();
                // The upper and lower bounds are converted separately with AuxTempIgnoreDir;
                // nothing here checks that the upper bound is above the lower one.
                T1.TempHF = SystemUnit.ToBaseValue(cnd.F1.Upper, UnitIndex.AuxTempIgnoreDir).ToFloat();
                T1.TempLF = SystemUnit.ToBaseValue(cnd.F1.Lower, UnitIndex.AuxTempIgnoreDir).ToFloat();
                T1.Time = SystemUnit.ToBaseValue(cnd.F1.LiveTime, UnitIndex.TimeNatural).ToUInt32();
            }
            if (cnd.HasF2)
            {
                T2 = new SecondGroupFT1();
                T2.TempHF = SystemUnit.ToBaseValue(cnd.F2.Upper, UnitIndex.AuxTempIgnoreDir).ToFloat();
                T2.TempLF = SystemUnit.ToBaseValue(cnd.F2.Lower, UnitIndex.AuxTempIgnoreDir).ToFloat();
                T2.Time = SystemUnit.ToBaseValue(cnd.F2.LiveTime, UnitIndex.TimeNatural).ToUInt32();
            }
            if (cnd.HasF3)
            {
                T3 = new SecondGroupFT3();
                T3.DTF = SystemUnit.ToBaseValue(cnd.F3.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                // As with V1, AbnormalCnt is cast to ushort without range checking.
                T3.ErrCount = (ushort)cnd.F3.AbnormalCnt;
                if (cnd.F3.HasLiveTime)
                {
                    T3.Time = SystemUnit.ToBaseValue(cnd.F3.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
            if (cnd.HasF4)
            {
                T4 = new SecondGroupFT4();
                T4.TempF = SystemUnit.ToBaseValue(cnd.F4.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                if (cnd.F4.HasLiveTime)
                {
                    T4.Time = SystemUnit.ToBaseValue(cnd.F4.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
            if (cnd.HasF5)
            {
                T5 = new SecondGroupFT4();
                T5.TempF = SystemUnit.ToBaseValue(cnd.F5.ChangeVal, UnitIndex.AuxTempIgnoreDir).ToFloat();
                if (cnd.F5.HasLiveTime)
                {
                    T5.Time = SystemUnit.ToBaseValue(cnd.F5.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
        }
        /// <summary>
        /// This overload handles pressure and mirrors the temperature one slot for slot. It
        /// converts pressure values with PressIgnoreDir and times with TimeNatural; F1 and F2 again
        /// require LiveTime, while F3 to F5 make it optional.
        /// </summary>
        private static void FromProtoPPM(SELNEVEX.TProtoPPMCond cnd, ref SecondGroupFP1 p1, ref SecondGroupFP1 p2, ref SecondGroupFP3 p3, ref SecondGroupFP4 p4, ref SecondGroupFP4 p5)
        {
            if (cnd.HasF1)
            {
                p1 = new SecondGroupFP1();
                p1.PressHF = SystemUnit.ToBaseValue(cnd.F1.Upper, UnitIndex.PressIgnoreDir).ToFloat();
                p1.PressLF = SystemUnit.ToBaseValue(cnd.F1.Lower, UnitIndex.PressIgnoreDir).ToFloat();
                p1.Time = SystemUnit.ToBaseValue(cnd.F1.LiveTime, UnitIndex.TimeNatural).ToUInt32();
            }
            if (cnd.HasF2)
            {
                p2 = new SecondGroupFP1();
                p2.PressHF = SystemUnit.ToBaseValue(cnd.F2.Upper, UnitIndex.PressIgnoreDir).ToFloat();
                p2.PressLF = SystemUnit.ToBaseValue(cnd.F2.Lower, UnitIndex.PressIgnoreDir).ToFloat();
                p2.Time = SystemUnit.ToBaseValue(cnd.F2.LiveTime, UnitIndex.TimeNatural).ToUInt32();
            }
            if (cnd.HasF3)
            {
                p3 = new SecondGroupFP3();
                p3.DPF = SystemUnit.ToBaseValue(cnd.F3.ChangeVal, UnitIndex.PressIgnoreDir).ToFloat();
                // The error count for pressure change is cast to ushort in the same way as the
                // temperature F3 count.
                p3.ErrCount = (ushort)cnd.F3.AbnormalCnt;
                if (cnd.F3.HasLiveTime)
                {
                    p3.Time = SystemUnit.ToBaseValue(cnd.F3.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
            if (cnd.HasF4)
            {
                p4 = new SecondGroupFP4();
                p4.PressF = SystemUnit.ToBaseValue(cnd.F4.ChangeVal, UnitIndex.PressIgnoreDir).ToFloat();
                if (cnd.F4.HasLiveTime)
                {
                    p4.Time = SystemUnit.ToBaseValue(cnd.F4.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
            if (cnd.HasF5)
            {
                p5 = new SecondGroupFP4();
                p5.PressF = SystemUnit.ToBaseValue(cnd.F5.ChangeVal, UnitIndex.PressIgnoreDir).ToFloat();
                if (cnd.F5.HasLiveTime)
                {
                    p5.Time = SystemUnit.ToBaseValue(cnd.F5.LiveTime.Value, UnitIndex.TimeNatural).ToUInt32();
                }
            }
        }
        /// <summary>
        /// The dT/dt limit writes DTemp and DTime together as strings whenever the Dtdt block is
        /// present. The pressure-rate limit that follows is independent of it.
        /// </summary>
        private static void FromProtoDtdt(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasDtdt)
            {
                prt.DTemp = SystemUnit.ToBaseValue(pro.Dtdt.TheDT, UnitIndex.AuxTempIgnoreDir).ToString();
                prt.DTime = SystemUnit.ToBaseValue(pro.Dtdt.Timedt, UnitIndex.TimeNatural).ToString();

            }
            if (pro.HasRateValueOnTime)
            {
                // Each rate message replaces PressRate with a new RateParam built for
                // Common.Unit.type.Newton, then sets Value (converted with PressRateIgnoreDir) and
                // Time on it. An earlier PressRate object is discarded, not updated.
                prt.PressRate = new RateParam(Common.Unit.type.Newton);
                prt.PressRate.Value = SystemUnit.ToBaseValue(pro.RateValueOnTime.RateValue, UnitIndex.PressRateIgnoreDir).ToFloat();
                prt.PressRate.Time = SystemUnit.ToBaseValue(pro.RateValueOnTime.RateTime, UnitIndex.TimeNatural).ToUInt32();

            }


        }
        /// <summary>
        /// VBBT's interval and bias are written together as strings into Safe, the interval with
        /// TimeNatural and the bias with VoltSpeedAbs.
        /// </summary>
        private static void FromProtoCCDC(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasVBBT)
            {
                stepItem.Telletia.Safe.prtCCDCDVInterval = SystemUnit.ToBaseValue(pro.VBBT.Time, UnitIndex.TimeNatural).ToString();
                stepItem.Telletia.Safe.prtCCDCDVValue = SystemUnit.ToBaseValue(pro.VBBT.Bias, UnitIndex.VoltSpeedAbs).ToString();
            }
        }
        /// <summary>
        /// The five delta limits are independent optional fields stored as strings: voltage with
        /// VoltSpeedAbs, current with CurrIgnoreDir, and the delay with TimeNatural into
        /// prtCVDeltaIDelay.
        /// </summary>
        private static void FromProtoDetalI(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasDeltaVUp)
            {
                prt.DeltaVUpper = SystemUnit.ToBaseValue(pro.DeltaVUp.Value, UnitIndex.VoltSpeedAbs).ToString();
            }
            if (pro.HasDeltaVDown)
            {
                prt.DeltaVLower = SystemUnit.ToBaseValue(pro.DeltaVDown.Value, UnitIndex.VoltSpeedAbs).ToString();
            }
            if (pro.HasDeltaIUp)
            {
                prt.DeltaIUpper = SystemUnit.ToBaseValue(pro.DeltaIUp.Value, UnitIndex.CurrIgnoreDir).ToString();
            }
            if (pro.HasDeltaIDown)
            {
                prt.DeltaILower = SystemUnit.ToBaseValue(pro.DeltaIDown.Value, UnitIndex.CurrIgnoreDir).ToString();
            }
            if (pro.HasDeltaIDelayTime)
            {
                prt.prtCVDeltaIDelay = SystemUnit.ToBaseValue(pro.DeltaIDelayTime.Value, UnitIndex.TimeNatural).ToString();
            }

        }
        /// <summary>
        /// TP1 fills fireTempH and fireTempL, and TP2 fills fireTempH2 and fireTempL2. Each bound
        /// is optional on its own and is converted with AuxTempIgnoreDir into a string in Safe.
        /// </summary>
        private static void FromProtoFireTempPrt(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasTP1Up)
            {
                stepItem.Telletia.Safe.fireTempH = SystemUnit.ToBaseValue(pro.TP1Up.Value, UnitIndex.AuxTempIgnoreDir).ToString();
            }
            if (pro.HasTP1Down)
            {
                stepItem.Telletia.Safe.fireTempL = SystemUnit.ToBaseValue(pro.TP1Down.Value, UnitIndex.AuxTempIgnoreDir).ToString();
            }
            if (pro.HasTP2Up)
            {
                stepItem.Telletia.Safe.fireTempH2 = SystemUnit.ToBaseValue(pro.TP2Up.Value, UnitIndex.AuxTempIgnoreDir).ToString();
            }
            if (pro.HasTP2Down)
            {
                stepItem.Telletia.Safe.fireTempL2 = SystemUnit.ToBaseValue(pro.TP2Down.Value, UnitIndex.AuxTempIgnoreDir).ToString();
            }

        }
    }
}
