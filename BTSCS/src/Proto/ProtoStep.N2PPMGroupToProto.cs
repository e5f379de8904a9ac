/*
 * Translates a step's safety settings into protobuf messages on a caller-supplied step-protect
 * builder. ToProtoN2Group walks the optional parts of stepItem.Telletia.Safe and, for each one
 * that is set, builds a nested message whose values pass through SystemUnit.ToDisplayValue into
 * volts, seconds, amp-hours, temperature or pressure units. It then assigns the finished
 * combination to build.N2User. ToFromProtoTempResumAuto adds TResumAuto only when an auxiliary
 * temperature bound is given, and ToProtoPPMGroup fills PPMUser from five groups of five fields
 * each. None of the methods returns a value; the caller must build the outer message after calling
 * them.
 */
using Common;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using google.protobuf;
using SELNEVEX;

namespace Proto
{
    public partial class ProtoStep
    {
        //N2子组合
        static void ToProtoN2Group(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Every branch below reads through this alias, so Safe must be non-null; a null Safe
            // throws at the first member access, the V1 check.
            TelletiaPrtSafe telletia = stepItem.Telletia.Safe;
            // Collects every part of the combination and is only assigned to build at the end of
            // the method. Parts whose source is null are never set, so they stay absent from the
            // message instead of being sent as zeros.
            var buildN2User = TProtoN2UserDefinedCombination.CreateBuilder();
            //保护参数N2
            if (telletia.V1 != null)
            {
                var valuebuild = TProtoContinuous.CreateBuilder();
                // ChangeVal is the display value narrowed to float, while AbnormalCnt is copied as
                // a raw count with no unit conversion.
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.V1.DVF, Unit.UnitIndex.V);
                valuebuild.AbnormalCnt = telletia.V1.ErrCount;
                // The time is first converted to the seconds display value and then to uint by
                // BTS.ToUInt32. It is wrapped in UInt32Value so the field is present even when the
                // value is zero.
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V1.Time, Unit.UnitIndex.S))).Build();
                buildN2User.V1 = valuebuild.Build();
            }
            if (telletia.V2 != null)
            {
                // V2, V4 and V6 share the same message shape but read different source fields:
                // VoltDropF, VoltDropF again, and VoltJumpF.
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.V2.VoltDropF, Unit.UnitIndex.V);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V2.Time, Unit.UnitIndex.S))).Build();
                buildN2User.V2 = valuebuild.Build();
            }
            //偏离
            if (telletia.V3_1 != null)
            {
                // V3_1, V3_2 and V3_3 each append one entry to V3List, in that order, so the list
                // holds zero to three entries. A list position does not identify the source slot:
                // if only V3_2 and V3_3 are set, they land at indices 0 and 1.
                var combbuild = TProtoBiasDeviateCond.CreateBuilder();
                // Unlike V1's AbnormalCnt, ErrCount here is wrapped, so a zero count is still sent
                // as present.
                combbuild.ErrCount = UInt32Value.CreateBuilder().SetValue(telletia.V3_1.ErrCount).Build();
                combbuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V3_1.Time, Unit.UnitIndex.S))).Build();

                var baisbuild = TProtoBiasDeviate.CreateBuilder();
                baisbuild.ValueUpper = (float)SystemUnit.ToDisplayValue(telletia.V3_1.CapHF, Unit.UnitIndex.Ah);
                baisbuild.ValueLower = (float)SystemUnit.ToDisplayValue(telletia.V3_1.CapHF, Unit.UnitIndex.Ah);
                // The deviation value is converted as volts, while the capacity values above use
                // the amp-hour unit.
                baisbuild.DetalValue = (float)SystemUnit.ToDisplayValue(telletia.V3_1.DVF, Unit.UnitIndex.V);
                combbuild.BiasDeviate = baisbuild.Build();
                // The condition wraps the deviation message, so the inner message must be built
                // before the outer one.
                buildN2User.V3List.Add(combbuild.Build());
            }
            if (telletia.V3_2 != null)
            {
                var combbuild = TProtoBiasDeviateCond.CreateBuilder();
                combbuild.ErrCount = UInt32Value.CreateBuilder().SetValue(telletia.V3_2.ErrCount).Build();
                combbuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V3_2.Time, Unit.UnitIndex.S))).Build();

                var baisbuild = TProtoBiasDeviate.CreateBuilder();
                baisbuild.ValueUpper = (float)SystemUnit.ToDisplayValue(telletia.V3_2.CapHF, Unit.UnitIndex.Ah);
                baisbuild.ValueLower = (float)SystemUnit.ToDisplayValue(telletia.V3_2.CapHF, Unit.UnitIndex.Ah);
                baisbuild.DetalValue = (float)SystemUnit.ToDisplayValue(telletia.V3_2.DVF, Unit.UnitIndex.V);
                combbuild.BiasDeviate = baisbuild.Build();
                buildN2User.V3List.Add(combbuild.Build());
            }
            if (telletia.V3_3 != null)
            {
                var combbuild = TProtoBiasDeviateCond.CreateBuilder();
                combbuild.ErrCount = UInt32Value.CreateBuilder().SetValue(telletia.V3_3.ErrCount).Build();
                combbuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V3_3.Time, Unit.UnitIndex.S))).Build();

                var baisbuild = TProtoBiasDeviate.CreateBuilder();
                baisbuild.ValueUpper = (float)SystemUnit.ToDisplayValue(telletia.V3_3.CapHF, Unit.UnitIndex.Ah);
                baisbuild.ValueLower = (float)SystemUnit.ToDisplayValue(telletia.V3_3.CapHF, Unit.UnitIndex.Ah);
                baisbuild.DetalValue = (float)SystemUnit.ToDisplayValue(telletia.V3_3.DVF, Unit.UnitIndex.V);
                combbuild.BiasDeviate = baisbuild.Build();
                buildN2User.V3List.Add(combbuild.Build());
            }
            if (telletia.V4 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.V4.VoltDropF, Unit.UnitIndex.V);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V4.Time, Unit.UnitIndex.S))).Build();
                buildN2User.V4 = valuebuild.Build();
            }
            if (telletia.V5 != null)
            {
                // Map is a bitmask that picks which of the four optional fields get sent, and
                // cleared bits leave their wrapper unset. Bit 1 sends ChangeUp, 2 sends
                // ChangeDown, 4 sends ChangeTime from Delay and 8 sends LiveTime from
                // TimeInterval. For example, Map = 5 sends only ChangeUp and ChangeTime.
                var combbuild = TProtoRestVolSuddenly.CreateBuilder();
                if ((telletia.V5.Map & 1) != 0)
                {
                    combbuild.ChangeUp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(telletia.V5.VoltRiseF, Unit.UnitIndex.V)).Build();
                }
                if ((telletia.V5.Map & 2) != 0)
                {
                    combbuild.ChangeDown = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(telletia.V5.VoltDropF, Unit.UnitIndex.V)).Build();
                }
                if ((telletia.V5.Map & 4) != 0)
                {
                    // ChangeTime comes from Delay and LiveTime below comes from TimeInterval; both
                    // are converted through the seconds unit.
                    combbuild.ChangeTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V5.Delay, Unit.UnitIndex.S))).Build();
                }
                if ((telletia.V5.Map & 8) != 0)
                {
                    combbuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V5.TimeInterval, Unit.UnitIndex.S))).Build();
                }
                buildN2User.V5 = combbuild.Build();
            }
            if (telletia.V6 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.V6.VoltJumpF, Unit.UnitIndex.V);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V6.Time, Unit.UnitIndex.S))).Build();
                buildN2User.V6 = valuebuild.Build();
            }
            if (telletia.V7 != null)
            {
                // All three values are wrapped, so each is sent as present, including zero.
                var combbuild = TProtoSuperDiff.CreateBuilder();
                combbuild.VolAbs = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(telletia.V7.VoltDiffAbsF, Unit.UnitIndex.V)).Build();
                // The percentage gets no unit conversion and is divided by 100 to send a fraction,
                // so a setting of 5 becomes 0.05.
                combbuild.VolPer = FloatValue.CreateBuilder().SetValue(telletia.V7.VoltDiffPercentF / 100).Build();
                combbuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.V7.Time, Unit.UnitIndex.S))).Build();
                buildN2User.V7 = combbuild.Build();
            }
            //温度
            if (telletia.T1 != null)
            {
                var valuebuild = TProtoContinuous.CreateBuilder();
                // Temperature values convert through the T unit index; the layout matches V1, with
                // a raw error count and a wrapped time.
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.T1.DTF, Unit.UnitIndex.T);
                valuebuild.AbnormalCnt = telletia.T1.ErrCount;
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.T1.Time, Unit.UnitIndex.S))).Build();
                buildN2User.T1 = valuebuild.Build();
            }
            if (telletia.T2 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.T2.TempRiseF, Unit.UnitIndex.T);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.T2.Time, Unit.UnitIndex.S))).Build();
                buildN2User.T2 = valuebuild.Build();
            }
            if (telletia.T3 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                // T3 takes an upper auxiliary temperature value and puts it in the same
                // change-value shape that T2 and T4 use.
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.T3.AuxTempHF, Unit.UnitIndex.T);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.T3.Time, Unit.UnitIndex.S))).Build();
                buildN2User.T3 = valuebuild.Build();
            }
            // When Safe.T4 is not set, the else branch falls back to a T4Temp string from one of
            // the per-mode settings.
            if (telletia.T4 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.T4.TempRiseF, Unit.UnitIndex.T);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.T4.Time, Unit.UnitIndex.S))).Build();
                buildN2User.T4 = valuebuild.Build();
            }
            else
            {
                // The fallback takes the first non-blank T4Temp in the order CCChg, CVChg,
                // CCCVChg, CCDChg, Rest, and ignores later ones. Only ChangeVal is set, so
                // LiveTime stays absent. Each earlier per-mode object must be non-null for the
                // checks to reach the later ones.
                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.T4Temp))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    // This uses the ToDisplayValue overload that takes a string, converting the
                    // text directly into the temperature unit.
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCChg.T4Temp, Unit.UnitIndex.T);
                    buildN2User.T4 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.T4Temp))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CVChg.T4Temp, Unit.UnitIndex.T);
                    buildN2User.T4 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.T4Temp))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCCVChg.T4Temp, Unit.UnitIndex.T);
                    buildN2User.T4 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.T4Temp))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCDChg.T4Temp, Unit.UnitIndex.T);
                    buildN2User.T4 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.T4Temp))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.Rest.T4Temp, Unit.UnitIndex.T);
                    buildN2User.T4 = valuebuild.Build();
                }
            }
            //压力
            if (telletia.P1 != null)
            {
                // Pressure values convert through the P unit index; P1 uses an upper pressure
                // value and P2 uses a pressure rise.
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.P1.PressHF, Unit.UnitIndex.P);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.P1.Time, Unit.UnitIndex.S))).Build();
                buildN2User.P1 = valuebuild.Build();
            }
            if (telletia.P2 != null)
            {
                var valuebuild = TProtoSuddenChange.CreateBuilder();
                valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(telletia.P2.PressRiseF, Unit.UnitIndex.P);
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.P2.Time, Unit.UnitIndex.S))).Build();
                buildN2User.P2 = valuebuild.Build();
            }
            else
            {
                // The first non-blank P2Press wins, checked in the order CCChg, CVChg, CCCVChg,
                // CCDChg, Rest. The fallback sends only ChangeVal and never a LiveTime.
                if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.P2Press))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCChg.P2Press, Unit.UnitIndex.P);
                    buildN2User.P2 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.P2Press))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CVChg.P2Press, Unit.UnitIndex.P);
                    buildN2User.P2 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.P2Press))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCCVChg.P2Press, Unit.UnitIndex.P);
                    buildN2User.P2 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.P2Press))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.CCDChg.P2Press, Unit.UnitIndex.P);
                    buildN2User.P2 = valuebuild.Build();
                }
                else if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.P2Press))
                {
                    var valuebuild = TProtoSuddenChange.CreateBuilder();
                    valuebuild.ChangeVal = (float)SystemUnit.ToDisplayValue(stepItem.Telletia.Rest.P2Press, Unit.UnitIndex.P);
                    buildN2User.P2 = valuebuild.Build();
                }
            }

            //烟雾
            if (telletia.S1 != null) {
                // The smoke count uses the uint variant of the change message and is copied with
                // no unit conversion; only its time is converted to seconds.
                var valuebuild = TProtoSuddenChangeUint.CreateBuilder();
                valuebuild.ChangeVal = telletia.S1.SmokeCount;
                valuebuild.LiveTime = UInt32Value.CreateBuilder().SetValue(BTS.ToUInt32(SystemUnit.ToDisplayValue(telletia.S1.Time, Unit.UnitIndex.S))).Build();
                buildN2User.S1 = valuebuild.Build();
            }

            // This runs unconditionally, so N2User is always set, even when every part was null
            // and the combination is empty.
            build.N2User = buildN2User.Build();
        }

        //温度环境
        static void ToFromProtoTempResumAuto(StepPrtItem prt, TProtoStepProtect.Builder build)
        {
            // TResumAuto is added only when at least one bound is non-blank; if both are blank,
            // build is left untouched.
            if (!string.IsNullOrWhiteSpace(prt.auxTempContinueL) || !string.IsNullOrWhiteSpace(prt.auxTempContinueH))
            {
                var buildTempResumAuto = TProtoTempResumAuto.CreateBuilder();
                // Each bound is checked on its own, so a single bound can be sent: with only
                // auxTempContinueH given, UpTemp is set and LowTemp stays absent.
                if (!string.IsNullOrWhiteSpace(prt.auxTempContinueH))
                {
                    // UpTemp comes from the H string and LowTemp from the L string, and both
                    // convert through the temperature unit.
                    buildTempResumAuto.UpTemp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxTempContinueH, Unit.UnitIndex.T)).Build();
                }
                if (!string.IsNullOrWhiteSpace(prt.auxTempContinueL))
                {
                    buildTempResumAuto.LowTemp = FloatValue.CreateBuilder().SetValue((float)SystemUnit.ToDisplayValue(prt.auxTempContinueL, Unit.UnitIndex.T)).Build();
                }
                build.TResumAuto = buildTempResumAuto.Build();
            }
        }

        //可自定义组合循环保护参数
        static void ToProtoPPMGroup(StepItem stepItem, TProtoStepProtect.Builder build)
        {
            // Five measurement groups share a single conversion: each passes its five fields in
            // order 1 to 5 to the five-argument ToProtoPPMGroup, and the result goes into the
            // matching slot.
            var buildPPMUser = TProtoPPMUserDefinedCombination.CreateBuilder();
            TelletiaPrtSafe telletia = stepItem.Telletia.Safe;
            // The L, R, U and D groups fill LResi, RResi, UResi and DResi; the FP group fills
            // Press.
            buildPPMUser.LResi = ToProtoPPMGroup(telletia.FTL1, telletia.FTL2, telletia.FTL3, telletia.FTL4, telletia.FTL5);
            buildPPMUser.RResi = ToProtoPPMGroup(telletia.FTR1, telletia.FTR2, telletia.FTR3, telletia.FTR4, telletia.FTR5);
            buildPPMUser.UResi = ToProtoPPMGroup(telletia.FTU1, telletia.FTU2, telletia.FTU3, telletia.FTU4, telletia.FTU5);
            buildPPMUser.DResi = ToProtoPPMGroup(telletia.FTD1, telletia.FTD2, telletia.FTD3, telletia.FTD4, telletia.FTD5);
            buildPPMUser.Press = ToProtoPPMGroup(telletia.FP1, telletia.FP2, telletia.FP3, telletia.FP4, telletia.FP5);

            // PPMUser is always assigned, whatever the five group results contain.
            build.PPMUser = buildPPMUser.Build();
        }
    }
}
