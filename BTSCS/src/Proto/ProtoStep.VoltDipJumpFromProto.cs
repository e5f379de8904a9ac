/*
 * Copies step protection settings and step jump conditions from SELNEVEX protocol messages into a
 * StepItem and its StepPrtItem. Each helper checks the message's Has* flags or walks its repeated
 * lists, converts numbers with SystemUnit.ToBaseValue and the unit index each field needs, and
 * often stores the result as text. Most helpers pick the target branch of stepItem.Telletia from
 * stepItem.StepTypee; a step type a helper does not list is left untouched. The helpers share no
 * state but the objects passed in, and some of them write the same fields, so whichever runs later
 * decides the stored value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace Proto
{
    public partial class ProtoStep
    {
        /// <summary>
        /// Appends one TelletiaCurrSectionPrt per CVCurRiseRateList entry to
        /// CVChg.ListCurrRiseSpeed whatever StepTypee is. Items already in the list stay, and an
        /// empty list adds nothing. Bounds and delta use the ampere unit index, and the interval
        /// uses the second index.
        /// </summary>
        private static void FromProtoCVCurRiseRate(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            foreach (var prt in pro.CVCurRiseRateList)
            {
                var np = new TelletiaCurrSectionPrt();
                np.Low = SystemUnit.ToBaseValue(prt.ValueLower, Unit.UnitIndex.A);
                np.Upper = SystemUnit.ToBaseValue(prt.ValueUpper, Unit.UnitIndex.A);
                // The interval goes through ToBaseValue first and is then narrowed to UInt32 by
                // BTS.ToUInt32.
                np.Interval = BTS.ToUInt32(SystemUnit.ToBaseValue(prt.TimeInterval, Unit.UnitIndex.Sec));
                // A direct numeric cast, so Opration values must match the CompareType numbering
                // one for one.
                np.Compare = (TelletiaCurrSectionPrt.CompareType)prt.Opration;
                np.Value = SystemUnit.ToBaseValue(prt.DetalValue, Unit.UnitIndex.A);
                stepItem.Telletia.CVChg.ListCurrRiseSpeed.Add(np);
            }
        }
        /// <summary>
        /// Stores the CurAbnormalProtect value as text in PrtCurrSafe of the branch for CC_Chg,
        /// CC_Dchg, CCCV_Chg or CV_Chg. For any other step type the value is read but dropped.
        /// </summary>
        private static void FromProtoCurAbnormalProtect(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasCurAbnormalProtect)
            {
                // No unit conversion here: the message value is kept as it is, only turned into a
                // string.
                var value = pro.CurAbnormalProtect.Value.ToString();
                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    stepItem.Telletia.CCChg.PrtCurrSafe = value;
                }
                else if (stepItem.StepTypee == StepType.type.CC_Dchg)
                {
                    stepItem.Telletia.CCDChg.PrtCurrSafe = value;
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.PrtCurrSafe = value;
                }
                else if (stepItem.StepTypee == StepType.type.CV_Chg)
                {
                    stepItem.Telletia.CVChg.PrtCurrSafe = value;
                }
            }
        }
        /// <summary>
        /// When the message has a voltage interval deviation, a new VoltIntervalDiffParam replaces
        /// prt.VoltIntervalDiff. Otherwise the existing value is kept.
        /// </summary>
        private static void FromProtoVoltIntervalDiff(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasVoltIntervalDeviation)
            {
                var voltIntervalDeviation = new VoltIntervalDiffParam();
                // Record and interval times use the second unit index, and the voltage difference
                // uses the volt index.
                voltIntervalDeviation.RecordTime = SystemUnit.ToBaseValue(pro.VoltIntervalDeviation.RecordTime, Unit.UnitIndex.Sec);
                voltIntervalDeviation.IntervalTime = SystemUnit.ToBaseValue(pro.VoltIntervalDeviation.IntervalTime, Unit.UnitIndex.Sec);
                voltIntervalDeviation.DiffVolt = SystemUnit.ToBaseValue(pro.VoltIntervalDeviation.DiffVolt, Unit.UnitIndex.Volt);
                prt.VoltIntervalDiff = voltIntervalDeviation;
            }
        }
        /// <summary>
        /// Copies optional step-start, charge/discharge and cycle capacity protections into prt.
        /// Each field is set only when its Has* flag is true, so absent fields keep whatever prt
        /// already held.
        /// </summary>
        private static void FromProtoPopUp(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasStepStartVoltDelay)
            {
                prt.StepStartVoltDelay = SystemUnit.ToBaseValue(pro.StepStartVoltDelay.Value, Unit.UnitIndex.Sec).ToString();
            }

            if (pro.HasStepStartCurrDelay)
            {
                prt.StepStartCurrDelay = SystemUnit.ToBaseValue(pro.StepStartCurrDelay.Value, Unit.UnitIndex.Sec).ToString();
            }

            if (pro.HasChgDchgTimePrt)
            {
                prt.ChgDchgTimePrt = SystemUnit.ToBaseValue(pro.ChgDchgTimePrt.Value, Unit.UnitIndex.Sec).ToString();
            }

            if (pro.HasChgDchgStartVoltRate)
            {
                // ChgDchgStartVoltRate receives the time part and ChgDchgStartVoltRateVolt the
                // voltage part of the same message field.
                prt.ChgDchgStartVoltRate = SystemUnit.ToBaseValue(pro.ChgDchgStartVoltRate.Time, Unit.UnitIndex.Sec).ToString();
                prt.ChgDchgStartVoltRateVolt = SystemUnit.ToBaseValue(pro.ChgDchgStartVoltRate.Volt, Unit.UnitIndex.Volt).ToString();
            }

            if (pro.HasCycleCCapChange)
            {
                // Scaled by a plain multiplication by 100 instead of ToBaseValue. For example, Cap
                // 0.5 is stored as "50".
                prt.CycleCCapChange = (pro.CycleCCapChange.Cap * 100).ToString();
            }

            if (pro.HasCycleDCapChange)
            {
                // Same plain ×100 scaling as the charge capacity change above.
                prt.CycleDCapChange = (pro.CycleDCapChange.Cap * 100).ToString();
            }
            if (pro.HasCycleEndCCap)
            {
                // Unlike the two cycle capacity changes above, the end charge capacity goes
                // through ToBaseValue with the PCT index.
                prt.CycleEndCCap = SystemUnit.ToBaseValue(pro.CycleEndCCap.Cap, Unit.UnitIndex.PCT).ToString();
            }
            if (pro.HasCycleCapStatisticsEnable)
            {
                // The raw message value is cast straight to CycleCapEnableType.Type, so both
                // enumerations must share numbering.
                prt.CycleCapEnable = new CycleCapEnableType
                {
                    T = (CycleCapEnableType.Type)pro.CycleCapStatisticsEnable.Value
                };
            }
        }
        /// <summary>
        /// Copies the capacity statistics switch and the remark into prt, each only when present.
        /// </summary>
        private static void FromProtoWxCapEnable(StepPrtItem prt, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasCapStatisticsEnable)
            {
                // Same direct enum cast as the cycle capacity switch.
                prt.CapCountEnable = new CapCountEnableType
                {
                    T = (CapCountEnableType.Type)pro.CapStatisticsEnable.Value
                };
            }

            if (pro.HasRemark)
            {
                prt.Remark = pro.Remark.Value;
            }
        }
        /// <summary>
        /// Writes time intervals from three repeated lists onto bias objects by position. Entry 0
        /// goes to bias 1, entry 1 to bias 2 and entry 2 to bias 3. Only TimeInterval is set, and a
        /// slot whose bias object is null is skipped, so these objects must be created before this
        /// runs.
        /// </summary>
        private static void FromProtoStepPrtErrTimeInterval(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            // Position counter. It is incremented for every entry, matched or not, and reset
            // before each list.
            int i = 0;
            // Voltage descend intervals apply to voltWaveBias slots of CC_Chg and CCCV_Chg only.
            // Example: four entries on a CC_Chg step fill voltWaveBias1 to voltWaveBias3, and the
            // fourth entry reaches i == 3 and is ignored.
            foreach (var interval in pro.VolDescendAbnormalList)
            {
                // Seconds converted by ToBaseValue, narrowed to UInt32, and stored below as its
                // decimal text.
                var timeInterval = BTS.ToUInt32(SystemUnit.ToBaseValue(interval, Unit.UnitIndex.Sec));
                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    if (i == 0 && stepItem.Telletia.CCChg.voltWaveBias1 != null)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias1.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 1 && stepItem.Telletia.CCChg.voltWaveBias2 != null)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias2.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 2 && stepItem.Telletia.CCChg.voltWaveBias3 != null)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias3.TimeInterval = timeInterval.ToString();
                    }
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    if (i == 0 && stepItem.Telletia.CCCVChg.voltWaveBias1 != null)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias1.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 1 && stepItem.Telletia.CCCVChg.voltWaveBias2 != null)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias2.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 2 && stepItem.Telletia.CCCVChg.voltWaveBias3 != null)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias3.TimeInterval = timeInterval.ToString();
                    }
                }
                i++;
            }
            // Reset so the next list starts again at slot 1.
            i = 0;
            // Voltage rise intervals go only to the CVChg currWaveBias slots of a CV_Chg step. The
            // current rise list below writes the same slots for CV_Chg, so where both lists have
            // an entry at a position, the current rise value is the one kept.
            foreach (var interval in pro.VolRiseAbnormalList)
            {
                var timeInterval = BTS.ToUInt32(SystemUnit.ToBaseValue(interval, Unit.UnitIndex.Sec));
                if (stepItem.StepTypee == StepType.type.CV_Chg)
                {
                    if (i == 0 && stepItem.Telletia.CVChg.currWaveBias1 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias1.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 1 && stepItem.Telletia.CVChg.currWaveBias2 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias2.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 2 && stepItem.Telletia.CVChg.currWaveBias3 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias3.TimeInterval = timeInterval.ToString();
                    }
                }
                i++;
            }
            i = 0;
            // Current rise intervals go to currWaveBias slots of CV_Chg and CCCV_Chg steps.
            // Positions follow the same 0→1, 1→2, 2→3 mapping.
            foreach (var interval in pro.CurRiseAbnormalList)
            {
                var timeInterval = BTS.ToUInt32(SystemUnit.ToBaseValue(interval, Unit.UnitIndex.Sec));
                if (stepItem.StepTypee == StepType.type.CV_Chg)
                {
                    if (i == 0 && stepItem.Telletia.CVChg.currWaveBias1 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias1.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 1 && stepItem.Telletia.CVChg.currWaveBias2 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias2.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 2 && stepItem.Telletia.CVChg.currWaveBias3 != null)
                    {
                        stepItem.Telletia.CVChg.currWaveBias3.TimeInterval = timeInterval.ToString();
                    }
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    if (i == 0 && stepItem.Telletia.CCCVChg.currWaveBias1 != null)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias1.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 1 && stepItem.Telletia.CCCVChg.currWaveBias2 != null)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias2.TimeInterval = timeInterval.ToString();
                    }
                    if (i == 2 && stepItem.Telletia.CCCVChg.currWaveBias3 != null)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias3.TimeInterval = timeInterval.ToString();
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Tail battery settings go to Telletia.Whole for every step type. The count and timeout
        /// are stored as text without unit conversion.
        /// </summary>
        private static void FromProtoTailBattery(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasTailBattery)
            {
                stepItem.Telletia.Whole.TailBatteryCount = pro.TailBattery.FinishedChlCount.ToString();
                stepItem.Telletia.Whole.TailBatteryTimeOut = pro.TailBattery.TimeOut.ToString();
            }
        }
        /// <summary>
        /// Creates BmsPrtValue only when none exists, so an existing object keeps its other members
        /// and only ParaValue is replaced.
        /// </summary>
        private static void FromProtoBMSCommunicationErr(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasBMSCommunicationErr)
            {
                if (stepItem.Limit.BmsPrtValue == null)
                {
                    stepItem.Limit.BmsPrtValue = new BmsPrtSetValue();
                }

                stepItem.Limit.BmsPrtValue.ParaValue = pro.BMSCommunicationErr.Value;
            }
        }
        /// <summary>
        /// Appends one TelletiaWaveSectionPrt per AdjacentVoltDropList entry to
        /// CCChg.ListAdjacentVoltDrop whatever StepTypee is. Previous entries stay.
        /// </summary>
        private static void FromProtoAdjacentVoltDrop(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            foreach (var np in pro.AdjacentVoltDropList)
            {
                var bias = new TelletiaWaveSectionPrt();
                // Bounds use the PCT index, while the delta uses the volt index and is narrowed to
                // float.
                bias.Low = SystemUnit.ToBaseValue(np.BiasDeviate.ValueLower, Unit.UnitIndex.PCT);
                bias.Upper = SystemUnit.ToBaseValue(np.BiasDeviate.ValueUpper, Unit.UnitIndex.PCT);
                bias.Value = (float)SystemUnit.ToBaseValue(np.BiasDeviate.DetalValue, Unit.UnitIndex.Volt);
                // ErrCount and TimeInterval are read through .Value with no Has check.
                // TimeInterval is stored as raw text without ToBaseValue, unlike the other
                // interval fields in this file.
                bias.ErrCount = (int)np.ErrCount.Value;
                bias.TimeInterval = np.TimeInterval.Value.ToString();
                stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Add(bias);
            }
        }
        /// <summary>
        /// Fills the set-voltage time check and the voltage rise speed sections for CC_Chg and
        /// CCCV_Chg steps only.
        /// </summary>
        private static void FromProtoVoltOnTime(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasVoltLessOnTime)
            {
                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    stepItem.Telletia.CCChg.SetVoltTime = SystemUnit.ToBaseValue(pro.VoltLessOnTime.Time, Unit.UnitIndex.Sec).ToString();
                    stepItem.Telletia.CCChg.SetVoltVoltL = SystemUnit.ToBaseValue(pro.VoltLessOnTime.VoltValue, Unit.UnitIndex.Volt).ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.SetVoltTime = SystemUnit.ToBaseValue(pro.VoltLessOnTime.Time, Unit.UnitIndex.Sec).ToString();
                    stepItem.Telletia.CCCVChg.SetVoltVoltL = SystemUnit.ToBaseValue(pro.VoltLessOnTime.VoltValue, Unit.UnitIndex.Volt).ToString();
                }
            }
            // The greater-than check writes the same SetVoltTime and SetVoltVoltL fields as the
            // less-than check above, so when both are present the greater-than values remain.
            if (pro.HasVoltGreaterOnTime)
            {
                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    stepItem.Telletia.CCChg.SetVoltTime = SystemUnit.ToBaseValue(pro.VoltGreaterOnTime.Time, Unit.UnitIndex.Sec).ToString();
                    stepItem.Telletia.CCChg.SetVoltVoltL = SystemUnit.ToBaseValue(pro.VoltGreaterOnTime.VoltValue, Unit.UnitIndex.Volt).ToString();
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.SetVoltTime = SystemUnit.ToBaseValue(pro.VoltGreaterOnTime.Time, Unit.UnitIndex.Sec).ToString();
                    stepItem.Telletia.CCCVChg.SetVoltVoltL = SystemUnit.ToBaseValue(pro.VoltGreaterOnTime.VoltValue, Unit.UnitIndex.Volt).ToString();
                }
            }
            // Only a non-empty list touches the step. An empty list leaves any existing
            // ListVoltRiseSpeed as it was.
            if (pro.VoltRiseSpeedList.Count > 0)
            {
                // Built once and then copied into a fresh list on the matching branch, so the
                // branch's previous sections are replaced, not appended to.
                var sectionPrts = new List<SectionPrt>();
                foreach (var volt in pro.VoltRiseSpeedList)
                {
                    var np = new SectionPrt();
                    // Each section is a dictionary keyed by SectionPrt.Type. Start and end
                    // capacity use PCT, and the rise value uses volt, all stored as text.
                    np.DicSectionPrt[SectionPrt.Type.StartCap] = SystemUnit.ToBaseValue(volt.StartCap, Unit.UnitIndex.PCT).ToString();
                    np.DicSectionPrt[SectionPrt.Type.EndCap] = SystemUnit.ToBaseValue(volt.EndCap, Unit.UnitIndex.PCT).ToString();
                    np.DicSectionPrt[SectionPrt.Type.VoltRiseValue] = SystemUnit.ToBaseValue(volt.RiseValue, Unit.UnitIndex.Volt).ToString();
                    sectionPrts.Add(np);
                }
                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    stepItem.Telletia.CCChg.ListVoltRiseSpeed = new List<SectionPrt>();
                    stepItem.Telletia.CCChg.ListVoltRiseSpeed.AddRange(sectionPrts);
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.ListVoltRiseSpeed = new List<SectionPrt>();
                    stepItem.Telletia.CCCVChg.ListVoltRiseSpeed.AddRange(sectionPrts);
                }
            }
        }
        /// <summary>
        /// Writes the voltage dip window (start and end capacity in PCT) and the dip size (in
        /// volts) to CC_Chg, CC_Dchg or CCCV_Chg. Other step types are ignored.
        /// </summary>
        private static void FromProtoVoltDip(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasVoltDrop)
            {
                var startCap = string.Empty;
                var endCap = string.Empty;
                var dIP = string.Empty;
                startCap = SystemUnit.ToBaseValue(pro.VoltDrop.StartCap, Unit.UnitIndex.PCT).ToString();
                endCap = SystemUnit.ToBaseValue(pro.VoltDrop.EndCap, Unit.UnitIndex.PCT).ToString();
                // The dip size comes from the message's RiseValue field.
                dIP = SystemUnit.ToBaseValue(pro.VoltDrop.RiseValue, Unit.UnitIndex.Volt).ToString();

                if (stepItem.StepTypee == StepType.type.CC_Chg)
                {
                    stepItem.Telletia.CCChg.StartCap = startCap;
                    stepItem.Telletia.CCChg.EndCap = endCap;
                    stepItem.Telletia.CCChg.VoltDip = dIP;
                }
                else if (stepItem.StepTypee == StepType.type.CC_Dchg)
                {
                    stepItem.Telletia.CCDChg.StartCap = startCap;
                    stepItem.Telletia.CCDChg.EndCap = endCap;
                    stepItem.Telletia.CCDChg.VoltDip = dIP;
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.StartCap = startCap;
                    stepItem.Telletia.CCCVChg.EndCap = endCap;
                    stepItem.Telletia.CCCVChg.VoltDip = dIP;
                }
            }
        }
        /// <summary>
        /// Writes the current jump window (start and end capacity in PCT) and the jump size (in
        /// amperes) to CV_Chg or CCCV_Chg only.
        /// </summary>
        private static void FromProtoCurrJump(StepItem stepItem, SELNEVEX.TProtoStepProtect pro)
        {
            if (pro.HasCurrSurge)
            {
                var startCap = string.Empty;
                var endCap = string.Empty;
                var jump = string.Empty;
                startCap = SystemUnit.ToBaseValue(pro.CurrSurge.StartCap, Unit.UnitIndex.PCT).ToString();
                endCap = SystemUnit.ToBaseValue(pro.CurrSurge.EndCap, Unit.UnitIndex.PCT).ToString();
                jump = SystemUnit.ToBaseValue(pro.CurrSurge.RiseValue, Unit.UnitIndex.A).ToString();

                if (stepItem.StepTypee == StepType.type.CV_Chg)
                {
                    stepItem.Telletia.CVChg.CurrJumpStartCap = startCap;
                    stepItem.Telletia.CVChg.CurrJumpEndCap = endCap;
                    stepItem.Telletia.CVChg.CurrJump = jump;
                }
                else if (stepItem.StepTypee == StepType.type.CCCV_Chg)
                {
                    stepItem.Telletia.CCCVChg.CurrJumpStartCap = startCap;
                    stepItem.Telletia.CCCVChg.CurrJumpEndCap = endCap;
                    stepItem.Telletia.CCCVChg.CurrJump = jump;
                }
            }
        }
        /// <summary>
        /// Builds and returns a new TelletiaVoltSectionPrt from one speed setting without storing
        /// it; the caller decides where it goes. Voltages pass through ToBaseValue and then
        /// BTS.ToFloat, and the interval is narrowed to UInt32.
        /// </summary>
        private static TelletiaVoltSectionPrt FromProtoVoltSpeed(SELNEVEX.TProtoSpeedSetting pro)
        {
            return new TelletiaVoltSectionPrt
            {
                LowF = BTS.ToFloat(SystemUnit.ToBaseValue(pro.ValueLower, Unit.UnitIndex.Volt)),
                UpperF = BTS.ToFloat(SystemUnit.ToBaseValue(pro.ValueUpper, Unit.UnitIndex.Volt)),
                Interval = BTS.ToUInt32(SystemUnit.ToBaseValue(pro.TimeInterval, Unit.UnitIndex.Sec)),
                Compare = (TelletiaVoltSectionPrt.CompareType)pro.Opration,
                ValueF = BTS.ToFloat(SystemUnit.ToBaseValue(pro.DetalValue, Unit.UnitIndex.Volt)),
            };
        }
        /// <summary>
        /// Bounds are always converted with the PCT index. uDetal lets the caller choose the unit
        /// of the delta value, such as Unit.UnitIndex.Volt or Unit.UnitIndex.A.
        /// </summary>
        private static TelletiaWaveSectionPrt FromProtoWaveBias(SELNEVEX.TProtoBiasDeviate pro, Unit.UnitIndex uDetal)
        {
            return new TelletiaWaveSectionPrt
            {
                Low = SystemUnit.ToBaseValue(pro.ValueLower, Unit.UnitIndex.PCT),
                Upper = SystemUnit.ToBaseValue(pro.ValueUpper, Unit.UnitIndex.PCT),
                Value = (float)SystemUnit.ToBaseValue(pro.DetalValue, uDetal),
            };
        }
        /// <summary>
        /// Converts step conditions in three passes: general conditions, then the GARRAVEX list,
        /// then the SMBUS list. Each entry becomes a new object appended to a list on stepItem, so
        /// existing conditions stay and list order follows message order.
        /// </summary>
        private static void FromProtoStepCnd(SELNEVEX.TStepInfo proStep, StepItem stepItem)
        {
            foreach (var np in proStep.StepConditionList)
            {
                var cndStep = new ConditionStep();
                // All enum fields below are direct numeric casts from message integers, and
                // ArrayType and ArrayNum are narrowed to ushort and byte.
                cndStep.ConditionType = (ConditionStep.type)np.CmpType;
                cndStep.ExpressionName = np.ExpCodeName;
                cndStep.Expression = np.ExpCode;
                cndStep.ArrayType = (ushort)np.ArrayType;
                cndStep.ArrayCount = (byte)np.ArrayNum;
                cndStep.CompareType = (CompareBase.compareType)np.OperatorCondition;
                cndStep.JumpLine = (ConditionStep.jumpType)np.JumpStepNo;
                cndStep.GlobleType = (ConditionStep.SetType)np.GlobalType;
                cndStep.GlobleVarUserID = (Expression.ValueType)np.GlobalUserID;
                cndStep.ISGlobleVarID = (Expression.ValueType)np.GlobalVarID;
                cndStep.AuxID = (int)np.AuxID;
                // The compare value is read in a different way for each condition type. Digital IO
                // and the Jalvelio result types take CmpData unconverted, rate and water types
                // build sub-objects, and any type not listed falls through to a unit conversion.
                if (cndStep.ConditionType == ConditionStep.type.DigitIo ||
                    cndStep.ConditionType == ConditionStep.type.Jalvelio_ResultCode ||
                    cndStep.ConditionType == ConditionStep.type.Jalvelio_ResultColor ||
                    cndStep.ConditionType == ConditionStep.type.Jalvelio_ResultScan ||
                    cndStep.ConditionType == ConditionStep.type.Jalvelio_ResultScoket||
                    cndStep.ConditionType == ConditionStep.type.Jalvelio_ResultStatus)
                {
                    cndStep.Value = np.CmpData;
                }
                else if (cndStep.ConditionType == ConditionStep.type.WaterParam)
                {
                    // Water conditions carry flow and temperature in a WaterParam, each converted
                    // with its own unit index.
                    cndStep.WaterParamm = new WaterParam();
                    cndStep.WaterParamm.WaterFlow = (float)SystemUnit.ToBaseValue(np.WaterFlow, Unit.UnitIndex.WaterFlow);
                    cndStep.WaterParamm.WaterTemp = (float)SystemUnit.ToBaseValue(np.WaterTemp, Unit.UnitIndex.Deg);
                }
                else if (cndStep.ConditionType == ConditionStep.type.VoltRate)
                {
                    // Rate conditions pair a converted value with a time in seconds narrowed to
                    // UInt32. The RateParam unit type and the conversion index are chosen together
                    // for each kind.
                    cndStep.VoltRate = new RateParam(Unit.type.volt);
                    cndStep.VoltRate.Value = (float)SystemUnit.ToBaseValue(np.RateValue, Unit.UnitIndex.Volt);
                    cndStep.VoltRate.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(np.RateTime, Unit.UnitIndex.Sec));
                }
                else if (cndStep.ConditionType == ConditionStep.type.TempRate)
                {
                    cndStep.TempRate = new RateParam(Unit.type.temp);
                    cndStep.TempRate.Value = (float)SystemUnit.ToBaseValue(np.RateValue, Unit.UnitIndex.Deg);
                    cndStep.TempRate.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(np.RateTime, Unit.UnitIndex.Sec));
                }
                else if (cndStep.ConditionType == ConditionStep.type.PressRate)
                {
                    // Pressure rate pairs Unit.type.Newton with the PreMBAR conversion index.
                    cndStep.PressRate = new RateParam(Unit.type.Newton);
                    cndStep.PressRate.Value = (float)SystemUnit.ToBaseValue(np.RateValue, Unit.UnitIndex.PreMBAR);
                    cndStep.PressRate.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(np.RateTime, Unit.UnitIndex.Sec));
                }
                else if (cndStep.ConditionType == ConditionStep.type.Environment)
                {
                    // The environment condition is built entirely by GetEnvironment from the
                    // message's Environment field.
                    cndStep.Environment = GetEnvironment(np.Environment);
                }
                else if (cndStep.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    // Tagged Cnd_If so this signal is marked as coming from a general condition.
                    var trigBmsSend = new BmsTriggerSendSignal();
                    trigBmsSend.BmsBusID = (byte)np.BmsSendSignal.BmsBusID;
                    trigBmsSend.EditSrc = BmsTriggerSendSignal.SrcType.Cnd_If;
                    trigBmsSend.SendIndex = (ushort)np.BmsSendSignal.SendIndex;
                    trigBmsSend.SignalName = np.BmsSendSignal.Name;
                    cndStep.BmsSendSignal = trigBmsSend;
                }
                else if (cndStep.ConditionType == ConditionStep.type.PlcCondition)
                {
                    var plcCnd = new PlcStatusCond();
                    plcCnd.plcType = np.AutoPlcCond.StatusType;
                    plcCnd.AndOrNot = np.AutoPlcCond.AndOrNot;
                    // Copies the PLC index list into a new List<uint>, and the compare value is
                    // taken from CmpDataF unconverted.
                    plcCnd.listIndex = np.AutoPlcCond.IndexList.ToList<uint>();
                    plcCnd.Value = np.CmpDataF;
                    cndStep.PlcCnd = plcCnd;
                }
                else if (cndStep.ConditionType == ConditionStep.type.TimeS || cndStep.ConditionType == ConditionStep.type.DigitIoMs)
                {
                    // Second-based time and millisecond digital IO values are kept as given.
                    cndStep.Value = np.CmpDataF;
                }
                else if (cndStep.ConditionType == ConditionStep.type.Jalvelio_BarWeight)
                {
                    // Bar weight is scaled by 1000. For example, CmpDataF 1.5 becomes 1500.
                    cndStep.Value = np.CmpDataF * 1000;
                }
                else
                {
                    // The default case: ConditionStep.UnitIndex picks the conversion unit from the
                    // condition type.
                    cndStep.Value = SystemUnit.ToBaseValue(np.CmpDataF, ConditionStep.UnitIndex(cndStep.ConditionType));
                }

                // Function is read from cndStep after the fields above are set. For Random, min
                // and max are copied as text only when the message has them.
                if (cndStep.Function == ConditionStep.FuncType.Random)
                {
                    cndStep.FuncParam = new IfFuncationParam(cndStep.Function);
                    if (np.HasRandomMin)
                    {
                        cndStep.FuncParam.MinValue = np.RandomMin.ToString();
                    }
                    if (np.HasRandomMax)
                    {
                        cndStep.FuncParam.MaxValue = np.RandomMax.ToString();
                    }
                }
                // GARRAVEX, SMBUS and ProcTime entries in the general list are not stored by this
                // loop. GARRAVEX and SMBUS conditions come from their own lists below.
                if (cndStep.ConditionType != ConditionStep.type.GARRAVEX &&
                    cndStep.ConditionType != ConditionStep.type.SMBUS &&
                    cndStep.ConditionType != ConditionStep.type.ProcTime)
                {
                    // Conditions that jump to n2Group or Group10PPM go to
                    // Telletia.Safe.ListN2Group with their group actions. All others go to
                    // Limit.ListCondition.
                    if (cndStep.JumpLine == ConditionStep.jumpType.n2Group ||
                        cndStep.JumpLine == ConditionStep.jumpType.Group10PPM)
                    {
                        foreach (var group in np.GroupActionList)
                        {
                            // Message group numbers are shifted down by one before the cast. For
                            // example, group 1 becomes GotoType value 0.
                            cndStep.ListN2Goto.Add((ExpressionN2Group.GotoType)(int)(group - 1));
                        }
                        stepItem.Telletia.Safe.ListN2Group.Add(cndStep);
                    }
                    else
                        stepItem.Limit.ListCondition.Add(cndStep);
                }
            }
            // Every entry is appended to ListGARRAVEX. An entry that is neither GARRAVEX nor
            // BmsSendWriteSignal carries only its ConditionType.
            foreach (var np in proStep.StepGarravexConditionList)
            {
                var garravexCndStep = new DBCcndStep();
                garravexCndStep.ConditionType = (ConditionStep.type)np.CmpType;
                if (garravexCndStep.ConditionType == ConditionStep.type.GARRAVEX)
                {
                    garravexCndStep.CompareType = (CompareBase.compareType)np.OperatorCondition;
                    garravexCndStep.JumpLine = (ConditionStep.jumpType)np.JumpStepNo;
                    garravexCndStep.GlobleType = (ConditionStep.SetType)np.GlobalType;
                    garravexCndStep.GlobleVarUserID = (Expression.ValueType)np.GlobalUserID;
                    // The value is the message's CmpDataF with no unit conversion. The signal's
                    // own unit text is kept in Unit.
                    garravexCndStep.Value = np.CmpDataF;
                    garravexCndStep.DBCsignal = np.SignalName;
                    garravexCndStep.Unit = np.SignalUnit;
                    garravexCndStep.Comment = np.Comment;
                }
                else if (garravexCndStep.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    var trigBmsSend = new BmsTriggerSendSignal();
                    trigBmsSend.BmsBusID = (byte)np.BmsSendSignal.BmsBusID;
                    trigBmsSend.EditSrc = BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX;
                    trigBmsSend.SendIndex = (ushort)np.BmsSendSignal.SendIndex;
                    trigBmsSend.SignalName = np.BmsSendSignal.Name;
                    garravexCndStep.BmsSendSignal = trigBmsSend;
                }
                stepItem.Limit.ListGARRAVEX.Add(garravexCndStep);
            }
            // Same pattern as the GARRAVEX pass, appending each entry to ListSmbusCnd.
            foreach (var np in proStep.StepSmbusConditionList)
            {
                var cndStep = new SmbusCnd();
                cndStep.ConditionType = (ConditionStep.type)np.CmpType;
                if (cndStep.ConditionType == ConditionStep.type.SMBUS)
                {
                    cndStep.CompareType = (CompareBase.compareType)np.OperatorCondition;
                    cndStep.JumpLine = (ConditionStep.jumpType)np.JumpStepNo;
                    cndStep.GlobleType = (ConditionStep.SetType)np.GlobalType;
                    cndStep.GlobleVarUserID = (Expression.ValueType)np.GlobalUserID;
                    cndStep.Value = np.CmpDataF;
                    cndStep.Name = np.Name;
                    cndStep.Unit = np.SignalUnit;
                    cndStep.Comment = np.Comment;
                }
                else if (cndStep.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    var trigBmsSend = new BmsTriggerSendSignal();
                    trigBmsSend.BmsBusID = (byte)np.BmsSendSignal.BmsBusID;
                    // BMS send signals from the SMBUS list are tagged Cnd_GARRAVEX, the same
                    // source tag the GARRAVEX list uses.
                    trigBmsSend.EditSrc = BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX;
                    trigBmsSend.SendIndex = (ushort)np.BmsSendSignal.SendIndex;
                    trigBmsSend.SignalName = np.BmsSendSignal.Name;
                    cndStep.BmsSendSignal = trigBmsSend;
                }
                stepItem.Limit.ListSmbusCnd.Add(cndStep);
            }
        }
    }
}
