/*
 * Copies the settings of one weltaren_step_N29_9 record into a StepItem, and for mass and capacity
 * into a Step, steered by bit maps. Each ChangeFromWeltarenStepMapN method tests positions of the
 * BitArray it receives. For each set bit it copies the matching record field, mostly as a string
 * or as a newly built settings object. A clear bit leaves the target as it was, so each call lays
 * new values over what the StepItem already held. GetStepValue is a separate helper that fills a
 * TelletiaVoltSectionPrt from a five-entry array when one flag in a map is set.
 */
using System.Collections;



namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        //从NDA解析函数
        private void ChangeFromWeltarenStepMap6(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            // Everything inside this block is skipped when Telletia is null. The FormationPressure,
            // limit-condition and control-step parts below still run, so stepItem.Limit must be
            // non-null.
            if (stepItem.Telletia != null)
            {
                //真空度持续时间
                if (bit[0])
                {
                    // Bits 0 to 9 each copy one raw field into Whole as text through ToString,
                    // which formats with the current culture. The BitArray indexer throws
                    // ArgumentOutOfRangeException at or past bit.Length, and this method reads up
                    // to bit 30, so bit must hold at least 31 entries.
                    stepItem.Telletia.Whole.pressureContimueTime = weltarenStep.dwPressureConDelayTime.ToString();
                }

                //真空漏电判定率
                if (bit[1])
                {
                    stepItem.Telletia.Whole.pressureLeakageRate = weltarenStep.dwVacuumPressureLeakageRate.ToString();
                }

                //真空漏电判定时间
                if (bit[2])
                {
                    stepItem.Telletia.Whole.pressureLeakageRateTime = weltarenStep.dwVacuumPressureLeakageRateTime.ToString();
                }

                //真空度
                if (bit[3])
                {
                    // Each string is the plain ToString of the record field, with no scaling
                    // applied. For example, a raw value of 850 is stored as "850".
                    stepItem.Telletia.Whole.vacuumValue = weltarenStep.dwVacuumPressure.ToString();
                }

                //真空持续时间
                if (bit[4])
                {
                    stepItem.Telletia.Whole.vacuumTime = weltarenStep.dwVacuumPressureTime.ToString();
                }

                //释放漏电判定
                if (bit[5])
                {
                    stepItem.Telletia.Whole.releasePressureLeakageRate = weltarenStep.dwReleasePressureLeakageRate.ToString();
                }

                //释放漏电判定时间
                if (bit[6])
                {
                    stepItem.Telletia.Whole.releasePressureLeakageRateTime = weltarenStep.dwReleasePressureLeakageRateTime.ToString();
                }

                //释放压力
                if (bit[7])
                {
                    stepItem.Telletia.Whole.releaseValue = weltarenStep.dwReleasePressure.ToString();
                }

                //释放时间
                if (bit[8])
                {
                    stepItem.Telletia.Whole.releaseTime = weltarenStep.dwReleasePressureTime.ToString();
                }

                //A点后开始保压时间
                if (bit[9])
                {
                    // Bit 10 is not read inside this block; it is tested after the Telletia check
                    // so that FormationPressure is copied even when Telletia is null.
                    stepItem.Telletia.Whole.beginHoldAfterATime = weltarenStep.dwBeginHoldAfterATime.ToString();
                }

                // The voltage-change settings go to CCChg or CCCVChg, chosen by step type, and for
                // any other type bit 11 is ignored. Inside each branch only VoltChange is gated by
                // bit 11. OpenNeedleBedWhenVoltChange is copied whether or not the bit is set.
                if (stepItem.StepTypee == StepType.type.cc_chg)
                {
                    //变压点
                    if (bit[11])
                    {
                        // CCChg must be non-null whenever the step type is cc_chg, because the
                        // flag assignment below reaches it even with bit 11 clear.
                        stepItem.Telletia.CCChg.VoltChange = weltarenStep.dwVoltageChange.ToString();
                    }

                    //电压变化灌注判定
                    stepItem.Telletia.CCChg.OpenNeedleBedWhenVoltChange = weltarenStep.bIsPopMachine1;
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    //变压点
                    if (bit[11])
                    {
                        // Same copy as the cc_chg branch, written into CCCVChg, which likewise
                        // must be non-null for a cccv_chg step.
                        stepItem.Telletia.CCCVChg.VoltChange = weltarenStep.dwVoltageChange.ToString();
                    }

                    //电压变化灌注判定
                    stepItem.Telletia.CCCVChg.OpenNeedleBedWhenVoltChange = weltarenStep.bIsPopMachine1;
                }

                //温度变化时间判定
                if (bit[12])
                {
                    // Bit 12 gates only the time. The channel count and the temperature-change
                    // flag that follow have no bit, so every call with a non-null Telletia
                    // overwrites them.
                    stepItem.Telletia.Safe.TempChangeTime = weltarenStep.dwTempatureChangeTime.ToString();
                }

                //温度变化判定通道数
                stepItem.Telletia.Safe.TempChangeChlCount = weltarenStep.btChannelCount;

                //温度变化判定温度
                stepItem.Telletia.Safe.OpenNeedleBedWhenTempChange = weltarenStep.bIsPopMachine2;

                //上限PUt1电压继续工步使能
                if (bit[13])
                {
                    // Bits 13 to 15 keep the ToString text of the raw value rather than a typed
                    // value, so code reading these fields back must parse the string.
                    stepItem.Telletia.Whole.prtVoltUpperBeginStep = weltarenStep.bPrtVoltUpperBeginStep.ToString();
                }

                //下限PUt1电压继续工步使能
                if (bit[14])
                {
                    stepItem.Telletia.Whole.prtVoltLowerBeginStep = weltarenStep.bPrtVoltLowerBeginStep.ToString();
                }

                //截至电压继续工步使能
                if (bit[15])
                {
                    stepItem.Telletia.Whole.cutoffVoltBeginStep = weltarenStep.bCutoffVoltBeginStep.ToString();
                }

                //静置工步中变电压上限保护值
                if (bit[16])
                {
                    // Bits 16 to 21 fill Safe limits one string each. Bits 22 and 23 are skipped
                    // here because they are passed, as positions with the raw dwBitMap6, to
                    // GetLimitCndValue for the two limit expressions further down.
                    stepItem.Telletia.Safe.prtVoltUpperFree = weltarenStep.dPrtVoltUpperFree.ToString();
                }

                //静置工步中变电压下限保护值
                if (bit[17])
                {
                    stepItem.Telletia.Safe.prtVoltLowerFree = weltarenStep.dPrtVoltLowerFree.ToString();
                }

                //静置工步中变辅助电压上限保护值
                if (bit[18])
                {
                    stepItem.Telletia.Safe.auxPrtVoltUpperFree = weltarenStep.dAuxPrtVoltUpperFree.ToString();
                }

                //静置工步中变辅助电压下限保护值
                if (bit[19])
                {
                    stepItem.Telletia.Safe.auxPrtVoltLowerFree = weltarenStep.dAuxPrtVoltLowerFree.ToString();
                }

                //静置工步中变辅助温上限保护值
                if (bit[20])
                {
                    stepItem.Telletia.Safe.auxPrtTempUpperFree = weltarenStep.dAuxPrtTempUpperFree.ToString();
                }

                //静置工步中变辅助温下限保护值
                if (bit[21])
                {
                    stepItem.Telletia.Safe.auxPrtTempLowerFree = weltarenStep.dAuxPrtTempLowerFree.ToString();
                }

                //极耳温度保护上限1
                if (bit[24])
                {
                    // Bits 24 to 29 fill three upper/lower pairs in Lead, each pair on consecutive
                    // bits: 24/25, 26/27 and 28/29. Lead must be non-null whenever any of these
                    // bits is set.
                    stepItem.Telletia.Lead.prtLeadTempH1 = weltarenStep.dPrtTemperatureUpper1.ToString();
                }

                //极耳温度保护下限1
                if (bit[25])
                {
                    stepItem.Telletia.Lead.prtLeadTempL1 = weltarenStep.dPrtTemperatureLower1.ToString();
                }

                //极耳温度保护上限2
                if (bit[26])
                {
                    stepItem.Telletia.Lead.prtLeadTempH2 = weltarenStep.dPrtTemperatureUpper2.ToString();
                }
                //极耳温度保护下限2
                if (bit[27])
                {
                    stepItem.Telletia.Lead.prtLeadTempL2 = weltarenStep.dPrtTemperatureLower2.ToString();
                }
                //极耳温度保护上限3
                if (bit[28])
                {
                    stepItem.Telletia.Lead.prtLeadTempH3 = weltarenStep.dPrtTemperatureUpper3.ToString();
                }
                //极耳温度保护下限3
                if (bit[29])
                {
                    stepItem.Telletia.Lead.prtLeadTempL3 = weltarenStep.dPrtTemperatureLower3.ToString();
                }
            }



            // This sits outside the Telletia null check, so it applies even when no Telletia
            // settings exist.
            if (bit[10])
            {
                //组化压力
                stepItem.Limit.FormationPressure = weltarenStep.dwFormationPressure.ToString();
            }

            //截至条件1
            stepItem.Limit.LimitExpression1 = GetLimitCndValue(22, weltarenStep.dwBitMap6, weltarenStep.limtcondtion1,
                weltarenStep.limtcondtion1expre1);

            //截至条件2
            stepItem.Limit.LimitExpression2 = GetLimitCndValue(23, weltarenStep.dwBitMap6, weltarenStep.limtcondtion2,
                weltarenStep.limtcondtion1expre2);

            //控制工步
            if (bit[30])
            {
                // The new ControlStep replaces any earlier one only when bit 30 is set. With the
                // bit clear, the existing ctrlValue is left alone, whether or not it is null.
                stepItem.Limit.ctrlValue = new ControlStep();
                // The raw byte is cast to the enum without validation. A value with no named
                // member is stored as it is and matches none of the branches below, so only
                // ControlType ends up set.
                stepItem.Limit.ctrlValue.ControlType = (ControlStep.CtrlType) (weltarenStep.stCtrlStep.btCtrlType);

                if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.wait)
                {
                    // The same raw field dwWaitChls is read for the wait, release, press and temp
                    // types, and each type puts it into a different property. Which property
                    // receives it depends only on ControlType.
                    stepItem.Limit.ctrlValue.WaitTime = weltarenStep.stCtrlStep.ctrlBody.dwWaitChls;
                }
                else if ((stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuum) ||
                         (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuumF))
                {
                    // The vacuum and vacuumF types read five fields of ctrlVacuum. The two byte
                    // fields are cast straight to the VacuumStyle and VacuumType enums with no
                    // range check.
                    stepItem.Limit.ctrlValue.VacuumValueF = weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwVacuumValue;
                    stepItem.Limit.ctrlValue.OpenTime = weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwOpenTime;
                    stepItem.Limit.ctrlValue.CloseTime = weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwCloseTime;
                    stepItem.Limit.ctrlValue.VacuumStylee =
                        (ControlStep.VacuumStyle) weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.byVacuumStyle;
                    stepItem.Limit.ctrlValue.VacuumTypee =
                        (ControlStep.VacuumType) weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.btVacuumType;
                }
                else if ((stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.release) ||
                         (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.releaseF))
                {
                    // release and releaseF store dwWaitChls in VacuumValueF, the same property the
                    // vacuum branch fills from dwVacuumValue.
                    stepItem.Limit.ctrlValue.VacuumValueF = weltarenStep.stCtrlStep.ctrlBody.dwWaitChls;
                }
                else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.press)
                {
                    // The int cast keeps the value unchanged only while it fits in int. In an
                    // unchecked context a larger value wraps to a negative number.
                    stepItem.Limit.ctrlValue.PressChangeF = (int)weltarenStep.stCtrlStep.ctrlBody.dwWaitChls;
                }
                else if ((stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.temp) ||
                         (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempF))
                {
                    // Same cast as the press branch, but the result goes into TempCtrlF. This
                    // branch covers both temp and tempF.
                    stepItem.Limit.ctrlValue.TempCtrlF = (int)weltarenStep.stCtrlStep.ctrlBody.dwWaitChls;
                }
                else if ((stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPress) ||
                         (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPressF))
                {
                    // The combined type fills both properties from ctrlPressTemp instead of
                    // dwWaitChls. It sets the same PressChangeF and TempCtrlF that the press and
                    // temp branches each set alone.
                    stepItem.Limit.ctrlValue.PressChangeF = weltarenStep.stCtrlStep.ctrlBody.ctrlPressTemp.nPress;
                    stepItem.Limit.ctrlValue.TempCtrlF = weltarenStep.stCtrlStep.ctrlBody.ctrlPressTemp.nTemp;
                }
            }
        }

        //从NDA解析函数
        private void ChangeFromWeltarenStepMap7(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale, Step step)
        {

            //电压保护上限
            if (bit[0])
            {
                // Unlike ChangeFromWeltarenStepMap6, nothing here checks for null. Telletia and
                // whichever of its Other, Whole, Safe, Rest and CCChg parts a set bit reaches must
                // already exist, or the assignment throws NullReferenceException. The same holds
                // for stepItem.Prt and stepItem.Limit. The extra step argument is written only
                // under bit 4.
                stepItem.Telletia.Other.prtOtherVoltH = weltarenStep.dwVolProtectUp.ToString();
            }

            //电压保护下限
            if (bit[1])
            {
                stepItem.Telletia.Other.prtOtherVoltL = weltarenStep.dwVolProtectLow.ToString();
            }



            //截止状态记录
            if (bit[2])
            {
                // Bits 2 and 3 keep the raw record-time values as strings in Whole, with no unit
                // conversion.
                stepItem.Telletia.Whole.recordWhenStop = weltarenStep.dwDFStopRecodeTime.ToString();
            }

            //保护状态记录
            if (bit[3])
            {
                stepItem.Telletia.Whole.recordWhenPrt = weltarenStep.dwDFProtectRecodeTime.ToString();
            }


            //电芯质量 标称容量
            if (bit[4])
            {
                // Bit 4 writes two values on the Step rather than the StepItem. The raw mass is
                // divided by 1000 and passed to ToBaseValueStr tagged as mg; for example,
                // dwUnitCaptQuality 2500 gives 2.5.
                double dQuality = weltarenStep.dwUnitCaptQuality / 1000.0; //质量
                step.BatteryMass = SystemUnit.ToBaseValueStr(dQuality.ToString(), Unit.UnitIndex.mg);
                // Capacity multiplies the raw nominal value by the already scaled mass and divides
                // by 1000 twice. For example, dwNominalCapacity 150000 with mass 2.5 gives 150000
                // × 2.5 / 1,000,000 = 0.375, passed on tagged as mAh. Both doubles go through
                // ToString, so their text uses the current culture's decimal separator.
                double dCapacity = weltarenStep.dwNominalCapacity * dQuality / 1000.0 / 1000.0; // 单位 mAh/g  容量=质量*比容量
                step.MultCap = SystemUnit.ToBaseValueStr(dCapacity.ToString(), Unit.UnitIndex.mAh);
            }

            //稳压时间
            if (bit[5])
            {
                // Bits 5 to 9 copy raw values into Whole and Safe as strings. Safe must exist when
                // any of bits 6 to 9 is set.
                stepItem.Telletia.Whole.PressStayTime = weltarenStep.dwStablePressureTime.ToString();
            }

            //自由电压上升值
            if (bit[6])
            {
                stepItem.Telletia.Safe.FreeVoltRise = weltarenStep.nFreeVoltH.ToString();
            }

            //自由电压下降值
            if (bit[7])
            {
                stepItem.Telletia.Safe.FreeVoltDrop = weltarenStep.nFreeVoltL.ToString();
            }

            //自由温度上升值
            if (bit[8])
            {
                stepItem.Telletia.Safe.FreeTempRise = weltarenStep.nFreeTempH.ToString();
            }


            //自由温度下降值
            if (bit[9])
            {
                stepItem.Telletia.Safe.FreeTempDrop = weltarenStep.nFreeTempL.ToString();
            }

            //充电总能量限定
            if (bit[10])
            {
                // limitPow is the raw value divided by dScale; for example, 5000 / 1000 is stored
                // as "5". The division is done in double, so a dScale of 0 gives Infinity, or NaN
                // for 0/0, instead of an exception, and that text is stored.
                stepItem.Limit.limitPow = (weltarenStep.nLimitPowEx / dScale).ToString();
            }

            //静止电压上升值
            if (bit[11])
            {
                // Bits 11 to 13 need Telletia.Rest to be non-null. The rise, drop and time values
                // are stored independently, so any subset may be set.
                stepItem.Telletia.Rest.RestVoltRise = weltarenStep.nRestVoltH.ToString();
            }

            //静止电压下降值
            if (bit[12])
            {
                stepItem.Telletia.Rest.RestVoltDrop = weltarenStep.nRestVoltL.ToString();
            }

            //静止电压时间
            if (bit[13])
            {
                stepItem.Telletia.Rest.RestVoltRiseDropTime = weltarenStep.nRestVoltTime.ToString();
            }

            //保护辅助温判定2
            if (bit[15])
            {
                // This block and each later object-building block allocate a new settings object,
                // discarding whatever the field held before. Raw fields are assigned as they are,
                // with no unit scaling.
                stepItem.Telletia.Safe.SecondPrtAuxTempH = new SecondPrtAuxTempUpper();
                stepItem.Telletia.Safe.SecondPrtAuxTempH.TempHF = weltarenStep.nSafeAuxTempU; //温度
                stepItem.Telletia.Safe.SecondPrtAuxTempH.ErrorCount = weltarenStep.nSafeAuxTempErrCount; //次数
                stepItem.Telletia.Safe.SecondPrtAuxTempH.SmokeCount = weltarenStep.nSafeAuxTempSmokeCount; //冒烟次数
            }

            //保护内阻 差值
            if (bit[16])
            {
                // Bit 16 sets both cycle IR strings together. The main/aux difference has its own
                // bit, 26, checked next out of numeric order; that order has no effect because
                // each bit block is independent.
                stepItem.Prt.CycleIR = weltarenStep.nCycleIR.ToString();
                stepItem.Prt.CycleIRDiffVolt = weltarenStep.nCycleIRDV.ToString();
            }

            if (bit[26])
            {
                stepItem.Prt.CycleIRMainAuxDiffVolt = weltarenStep.nCycleDiffMAV.ToString();
            }

            //温箱温度(>)
            if (bit[17])
            {
                // Bits 17 to 20 fill upper and lower thresholds in Prt as strings, one bit per
                // value, so an upper limit can be set without a lower one.
                stepItem.Prt.TempBoxTempH = weltarenStep.nThermostatTempH.ToString();
            }

            //温箱温度(<)
            if (bit[18])
            {
                stepItem.Prt.TempBoxTempL = weltarenStep.nThermostatTempL.ToString();
            }

            //温箱压力(>)
            if (bit[19])
            {
                stepItem.Prt.TempBoxPressH = weltarenStep.nThermostatPressH.ToString();
            }

            //温箱压力(<)
            if (bit[20])
            {
                stepItem.Prt.TempBoxPressL = weltarenStep.nThermostatPressL.ToString();
            }

            //辅助温度突变
            if (bit[22])
            {
                stepItem.Telletia.Whole.auxTempRise = weltarenStep.nAuxTempJump.ToString();
            }

            //温度保护2
            if (bit[23])
            {
                // This object lives under CCChg, so CCChg must be non-null whenever bit 23 is set,
                // whatever the step type. The ushort cast keeps only the low 16 bits of an integer
                // source in an unchecked context, so 70000 becomes 4464. The uint cast drops any
                // fractional part of a floating-point source.
                stepItem.Telletia.CCChg.SecondTempPrt = new SecondTempProtect();
                stepItem.Telletia.CCChg.SecondTempPrt.DT = weltarenStep.dTelletiaProTemp42;
                stepItem.Telletia.CCChg.SecondTempPrt.ErrCount = (ushort)weltarenStep.nTelletiaProTempCount42;
                stepItem.Telletia.CCChg.SecondTempPrt.TimeInterval = (uint)weltarenStep.dTelletiaProTempTime42;
            }

            //电压保护2
            if (bit[24])
            {
                // Same layout and casts as bit 23, but the object is stored under Whole.
                stepItem.Telletia.Whole.SecondVoltPrt = new SecondVoltProtect();
                stepItem.Telletia.Whole.SecondVoltPrt.DV = weltarenStep.dTelletiaProVol42;
                stepItem.Telletia.Whole.SecondVoltPrt.ErrCount = (ushort)weltarenStep.nTelletiaProVolCount42;
                stepItem.Telletia.Whole.SecondVoltPrt.TimeInterval = (uint)weltarenStep.dTelletiaProVolTime42;
            }

            //二级保护组V1压升判定
            if (bit[27])
            {
                // Bits 27 to 30 each build one Safe object from its own raw fields. The bit 27
                // block takes its count from nSecond_Cnt, whose name has no suffix. Its ushort
                // cast truncates in the same way as bit 23.
                stepItem.Telletia.Safe.V1 = new SecondGroupV1();
                stepItem.Telletia.Safe.V1.DVF = weltarenStep.nSecond_Vol_V1; //压升判定值
                stepItem.Telletia.Safe.V1.ErrCount = (ushort)weltarenStep.nSecond_Cnt; //发生次数 
                stepItem.Telletia.Safe.V1.Time = weltarenStep.unSecond_Time_V1;//持续时间
            }

            //二级保护组V2压降判定
            if (bit[28])
            {
                stepItem.Telletia.Safe.V2 = new SecondGroupV2();
                stepItem.Telletia.Safe.V2.VoltDropF = weltarenStep.nSecond_Vol_V2;//压降判定值
                stepItem.Telletia.Safe.V2.Time = weltarenStep.unSecond_Time_V2;//持续时间
            }

            //二级保护2-3 容量保护
            if (bit[29])
            {
                // Bits 29 and 30 here, and bit 0 of ChangeFromWeltarenStepMap8, fill three objects
                // of the same SecondGroupV3 type from the parallel _V31, _V32 and _V33 fields.
                stepItem.Telletia.Safe.V3_1 = new SecondGroupV3();
                stepItem.Telletia.Safe.V3_1.CapLF = weltarenStep.nSecond_CapacityDown_V31; //容量下限
                stepItem.Telletia.Safe.V3_1.CapHF = weltarenStep.nSecond_CapacityUp_V31; //容量上限
                stepItem.Telletia.Safe.V3_1.DVF = weltarenStep.dwSecond_Abs_V31; //电压压差值
                stepItem.Telletia.Safe.V3_1.ErrCount = (ushort)weltarenStep.nSecond_Cnt_V31; //次数
                stepItem.Telletia.Safe.V3_1.Time = weltarenStep.unSecond_Time_V31; //持续时间
            }

            //二级保护2-3-2
            if (bit[30])
            {
                stepItem.Telletia.Safe.V3_2 = new SecondGroupV3();
                stepItem.Telletia.Safe.V3_2.CapLF = weltarenStep.nSecond_CapacityDown_V32; //容量下限
                stepItem.Telletia.Safe.V3_2.CapHF = weltarenStep.nSecond_CapacityUp_V32; //容量上限
                stepItem.Telletia.Safe.V3_2.DVF = weltarenStep.dwSecond_Abs_V32; //电压压差值
                stepItem.Telletia.Safe.V3_2.ErrCount = (ushort)weltarenStep.nSecond_Cnt_V32; //次数
                stepItem.Telletia.Safe.V3_2.Time = weltarenStep.unSecond_Time_V32; //持续时间
            }
        }

        //从NDA解析函数
        private void ChangeFromWeltarenStepMap8(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            //二级保护2-3-3
            if (bit[0])
            {
                // Continues the series from ChangeFromWeltarenStepMap7 with the same precondition:
                // Telletia.Safe and Prt must be non-null wherever a set bit reaches them. This
                // method reads bits 0 through 30, so bit must hold at least 31 entries.
                stepItem.Telletia.Safe.V3_3 = new SecondGroupV3();
                stepItem.Telletia.Safe.V3_3.CapLF = weltarenStep.nSecond_CapacityDown_V33; //容量下限
                stepItem.Telletia.Safe.V3_3.CapHF = weltarenStep.nSecond_CapacityUp_V33; //容量上限
                stepItem.Telletia.Safe.V3_3.DVF = weltarenStep.dwSecond_Abs_V33; //电压压差值
                stepItem.Telletia.Safe.V3_3.ErrCount = (ushort)weltarenStep.nSecond_Cnt_V33; //次数
                stepItem.Telletia.Safe.V3_3.Time = weltarenStep.unSecond_Time_V33; //持续时间
            }


            //二级保护2-4
            if (bit[1])
            {
                // Bits 1 to 4 fill separate Safe objects, each of its own SecondGroup type, with
                // raw fields copied as they are.
                stepItem.Telletia.Safe.V4 = new SecondGroupV4();
                stepItem.Telletia.Safe.V4.VoltDropF = weltarenStep.nSecond_CCVolDown_V4;//压降判定值
                stepItem.Telletia.Safe.V4.Time = weltarenStep.unSecond_Time_V4;//持续时间
            }

            //二级保护2-5
            if (bit[2])
            {
                stepItem.Telletia.Safe.V5 = new SecondGroupV5();
                stepItem.Telletia.Safe.V5.VoltRiseF = weltarenStep.nSecond_VolUp_V5; //压升判定值
                stepItem.Telletia.Safe.V5.VoltDropF = weltarenStep.nSecond_VolDown_V5;//压降判定值
                stepItem.Telletia.Safe.V5.Delay = weltarenStep.nSecond_DelayTime_V5;//延时
                stepItem.Telletia.Safe.V5.TimeInterval = weltarenStep.unSecond_Time_V5;// 持续时间
            }

            //二级保护2-6
            if (bit[3])
            {
                stepItem.Telletia.Safe.V6 = new SecondGroupV6();
                stepItem.Telletia.Safe.V6.VoltJumpF = weltarenStep.nSecond_VolJump_V6;//压跳判定值
                stepItem.Telletia.Safe.V6.Time = weltarenStep.unSecond_Time_V6;//持续时间
            }

            //二级保护2-7
            if (bit[4])
            {
                stepItem.Telletia.Safe.V7 = new SecondGroupV7();
                stepItem.Telletia.Safe.V7.VoltDiffAbsF = weltarenStep.nSecond_Vol_V7; //压差值
                stepItem.Telletia.Safe.V7.VoltDiffPercentF = weltarenStep.nSecond_Precent_V7;//压差百分比
                stepItem.Telletia.Safe.V7.Time = weltarenStep.unSecond_Time_V7;//持续时间
            }



            //二级保护组T1
            if (bit[5])
            {
                // Bits 5 to 11 follow the same pattern. Only the count fields are cast to ushort,
                // which keeps the low 16 bits in an unchecked context.
                stepItem.Telletia.Safe.T1 = new SecondGroupT1();
                stepItem.Telletia.Safe.T1.DTF = weltarenStep.nSecond_Temp_T1; //温升判定值
                stepItem.Telletia.Safe.T1.ErrCount = (ushort)weltarenStep.nSecond_Cnt_T1; //发生次数 
                stepItem.Telletia.Safe.T1.Time = weltarenStep.unSecond_Time_T1; //持续时间
            }

            //二级保护T2
            if (bit[6])
            {
                stepItem.Telletia.Safe.T2 = new SecondGroupT2();
                stepItem.Telletia.Safe.T2.TempRiseF = weltarenStep.nSecond_TempUp_T2; //温升判定值
                stepItem.Telletia.Safe.T2.Time = weltarenStep.unSecond_Time_T2;//持续时间
            }

            //二级保护T3
            if (bit[7])
            {
                stepItem.Telletia.Safe.T3 = new SecondGroupT3();
                stepItem.Telletia.Safe.T3.AuxTempHF = weltarenStep.nSecond_TempUpAux_T3;//辅助温度上限
                stepItem.Telletia.Safe.T3.Time = weltarenStep.unSecond_Time_T3;//持续时间
            }

            //二级保护T4
            if (bit[8])
            {
                stepItem.Telletia.Safe.T4 = new SecondGroupT4();
                stepItem.Telletia.Safe.T4.TempRiseF = weltarenStep.nSecond_TempUp_T4; //温升判定值
                stepItem.Telletia.Safe.T4.Time = weltarenStep.unSecond_Time_T4;//持续时间
            }

            //二级保护组P1
            if (bit[9])
            {
                stepItem.Telletia.Safe.P1 = new SecondGroupP1();
                // The int cast keeps nSecond_Press_P1 unchanged while it fits in int; in an
                // unchecked context a larger value wraps negative.
                stepItem.Telletia.Safe.P1.PressHF = (int)weltarenStep.nSecond_Press_P1; //压力上限
                stepItem.Telletia.Safe.P1.Time = weltarenStep.unSecond_Time_P1; //持续时间
            }

            //二级保护P2
            if (bit[10])
            {
                stepItem.Telletia.Safe.P2 = new SecondGroupP2();
                stepItem.Telletia.Safe.P2.PressRiseF = weltarenStep.nSecond_Press_P2; //压升判定值
                stepItem.Telletia.Safe.P2.Time = weltarenStep.unSecond_Time_P2;//持续时间
            }

            //二级保护组S1
            if (bit[11])
            {
                stepItem.Telletia.Safe.S1 = new SecondGroupS1();
                stepItem.Telletia.Safe.S1.SmokeCount = (ushort)weltarenStep.nSecond_Cnt_S1; //发生次数 
                stepItem.Telletia.Safe.S1.Time = weltarenStep.unSecond_Time_S1; //持续时间
            }


            //辅助温度连续
            if (bit[12])
            {
                // Bit 12 gates the pair, and the low two bits of btMap choose which halves are
                // written. For example, btMap 3 sets both, 2 sets only the upper value, and 0 sets
                // neither although bit 12 is set.
                if ((weltarenStep.tempContinue.btMap & 0x01) != 0)
                {
                    stepItem.Prt.auxTempContinueL = weltarenStep.tempContinue.nTempL.ToString();
                }
                if ((weltarenStep.tempContinue.btMap & 0x02) != 0)
                {
                    stepItem.Prt.auxTempContinueH = weltarenStep.tempContinue.nTempH.ToString();
                }
            }


            //二级保护组FTL1
            if (bit[13])
            {
                // Bits 13 to 17 fill the FTL group, 18 to 22 FTR, 23 to 27 FTU, and 28 to 30 plus
                // bits 0 and 1 of the next map FTD. Each group of five follows one pattern: two
                // upper/lower/time objects of SecondGroupFT1, one value/count/time object of
                // SecondGroupFT3, and two value/time objects of SecondGroupFT4.
                stepItem.Telletia.Safe.FTL1 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTL1.TempHF = weltarenStep.nFTL1_TempUp;
                stepItem.Telletia.Safe.FTL1.TempLF = weltarenStep.nFTL1_TempDown;
                stepItem.Telletia.Safe.FTL1.Time = weltarenStep.nFTL1_Time;
            }

            //二级保护组FTL2
            if (bit[14])
            {
                stepItem.Telletia.Safe.FTL2 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTL2.TempHF = weltarenStep.nFTL2_TempUp;
                stepItem.Telletia.Safe.FTL2.TempLF = weltarenStep.nFTL2_TempDown;
                stepItem.Telletia.Safe.FTL2.Time = weltarenStep.nFTL2_Time;
            }

            //二级保护组FTL3
            if (bit[15])
            {
                // The error count is cast to ushort like the other counts. The value and time
                // fields are assigned without conversion.
                stepItem.Telletia.Safe.FTL3 = new SecondGroupFT3();
                stepItem.Telletia.Safe.FTL3.DTF = weltarenStep.nFTL3_Temp;
                stepItem.Telletia.Safe.FTL3.ErrCount = (ushort)weltarenStep.nFTL3_ErrCnt;
                stepItem.Telletia.Safe.FTL3.Time = weltarenStep.nFTL3_Time;
            }

            //二级保护组FTL4
            if (bit[16])
            {
                stepItem.Telletia.Safe.FTL4 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTL4.TempF = weltarenStep.nFTL4_ALLTempUp;
                stepItem.Telletia.Safe.FTL4.Time = weltarenStep.nFTL4_Time;
            }

            //二级保护组FTL5
            if (bit[17])
            {
                stepItem.Telletia.Safe.FTL5 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTL5.TempF = weltarenStep.nFTL5_FREETempUp;
                stepItem.Telletia.Safe.FTL5.Time = weltarenStep.nFTL5_Time;
            }

            //二级保护组FTR1
            if (bit[18])
            {
                // Same layout as the FTL block, read from the nFTR fields.
                stepItem.Telletia.Safe.FTR1 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTR1.TempHF = weltarenStep.nFTR1_TempUp;
                stepItem.Telletia.Safe.FTR1.TempLF = weltarenStep.nFTR1_TempDown;
                stepItem.Telletia.Safe.FTR1.Time = weltarenStep.nFTR1_Time;
            }

            //二级保护组FTR2
            if (bit[19])
            {
                stepItem.Telletia.Safe.FTR2 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTR2.TempHF = weltarenStep.nFTR2_TempUp;
                stepItem.Telletia.Safe.FTR2.TempLF = weltarenStep.nFTR2_TempDown;
                stepItem.Telletia.Safe.FTR2.Time = weltarenStep.nFTR2_Time;
            }

            //二级保护组FTR3
            if (bit[20])
            {
                stepItem.Telletia.Safe.FTR3 = new SecondGroupFT3();
                stepItem.Telletia.Safe.FTR3.DTF = weltarenStep.nFTR3_Temp;
                stepItem.Telletia.Safe.FTR3.ErrCount = (ushort)weltarenStep.nFTR3_ErrCnt;
                stepItem.Telletia.Safe.FTR3.Time = weltarenStep.nFTR3_Time;
            }

            //二级保护组FTR4
            if (bit[21])
            {
                stepItem.Telletia.Safe.FTR4 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTR4.TempF = weltarenStep.nFTR4_ALLTempUp;
                stepItem.Telletia.Safe.FTR4.Time = weltarenStep.nFTR4_Time;
            }

            //二级保护组FTR5
            if (bit[22])
            {
                stepItem.Telletia.Safe.FTR5 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTR5.TempF = weltarenStep.nFTR5_FREETempUp;
                stepItem.Telletia.Safe.FTR5.Time = weltarenStep.nFTR5_Time;
            }


            //二级保护组FT_U1
            if (bit[23])
            {
                // Same layout again, read from the nFTU fields.
                stepItem.Telletia.Safe.FTU1 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTU1.TempHF = weltarenStep.nFTU1_TempUp;
                stepItem.Telletia.Safe.FTU1.TempLF = weltarenStep.nFTU1_TempDown;
                stepItem.Telletia.Safe.FTU1.Time = weltarenStep.nFTU1_Time;
            }

            //二级保护组FT_U2
            if (bit[24])
            {
                stepItem.Telletia.Safe.FTU2 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTU2.TempHF = weltarenStep.nFTU2_TempUp;
                stepItem.Telletia.Safe.FTU2.TempLF = weltarenStep.nFTU2_TempDown;
                stepItem.Telletia.Safe.FTU2.Time = weltarenStep.nFTU2_Time;
            }

            //二级保护组FT_U3
            if (bit[25])
            {
                stepItem.Telletia.Safe.FTU3 = new SecondGroupFT3();
                stepItem.Telletia.Safe.FTU3.DTF = weltarenStep.nFTU3_Temp;
                stepItem.Telletia.Safe.FTU3.ErrCount = (ushort)weltarenStep.nFTU3_ErrCnt;
                stepItem.Telletia.Safe.FTU3.Time = weltarenStep.nFTU3_Time;
            }

            //二级保护组FT_U4
            if (bit[26])
            {
                stepItem.Telletia.Safe.FTU4 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTU4.TempF = weltarenStep.nFTU4_ALLTempUp;
                stepItem.Telletia.Safe.FTU4.Time = weltarenStep.nFTU4_Time;
            }

            //二级保护组FT_U5
            if (bit[27])
            {
                stepItem.Telletia.Safe.FTU5 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTU5.TempF = weltarenStep.nFTU5_FREETempUp;
                stepItem.Telletia.Safe.FTU5.Time = weltarenStep.nFTU5_Time;
            }

            //二级保护组FT_D1
            if (bit[28])
            {
                // FTD spans two maps. Its first three objects come from bits 28 to 30 here, and
                // the last two from bits 0 and 1 in ChangeFromWeltarenStepMap9, so both methods
                // must run with their matching maps to fill the whole group.
                stepItem.Telletia.Safe.FTD1 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTD1.TempHF = weltarenStep.nFTD1_TempUp;
                stepItem.Telletia.Safe.FTD1.TempLF = weltarenStep.nFTD1_TempDown;
                stepItem.Telletia.Safe.FTD1.Time = weltarenStep.nFTD1_Time;
            }

            //二级保护组FT_D2
            if (bit[29])
            {
                stepItem.Telletia.Safe.FTD2 = new SecondGroupFT1();
                stepItem.Telletia.Safe.FTD2.TempHF = weltarenStep.nFTD2_TempUp;
                stepItem.Telletia.Safe.FTD2.TempLF = weltarenStep.nFTD2_TempDown;
                stepItem.Telletia.Safe.FTD2.Time = weltarenStep.nFTD2_Time;
            }

            //二级保护组FT_D3
            if (bit[30])
            {
                stepItem.Telletia.Safe.FTD3 = new SecondGroupFT3();
                stepItem.Telletia.Safe.FTD3.DTF = weltarenStep.nFTD3_Temp;
                stepItem.Telletia.Safe.FTD3.ErrCount = (ushort)weltarenStep.nFTD3_ErrCnt;
                stepItem.Telletia.Safe.FTD3.Time = weltarenStep.nFTD3_Time;
            }
        }

        //从NDA解析函数
        private void ChangeFromWeltarenStepMap9(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            //二级保护组FT_D4
            if (bit[0])
            {
                // This method reads only bits 0 to 10, so bit needs at least 11 entries. As in the
                // other maps, Telletia.Safe, Prt and Limit must be non-null wherever a set bit
                // reaches them.
                stepItem.Telletia.Safe.FTD4 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTD4.TempF = weltarenStep.nFTD4_ALLTempUp;
                stepItem.Telletia.Safe.FTD4.Time = weltarenStep.nFTD4_Time;
            }

            //二级保护组FT_D5
            if (bit[1])
            {
                stepItem.Telletia.Safe.FTD5 = new SecondGroupFT4();
                stepItem.Telletia.Safe.FTD5.TempF = weltarenStep.nFTD5_FREETempUp;
                stepItem.Telletia.Safe.FTD5.Time = weltarenStep.nFTD5_Time;
            }

            //二级保护组FP1
            if (bit[2])
            {
                // FP1 to FP5 repeat the FT group layout for pressure. Two upper/lower/time objects
                // share SecondGroupFP1, one value/count/time object uses SecondGroupFP3, and two
                // value/time objects share SecondGroupFP4.
                stepItem.Telletia.Safe.FP1 = new SecondGroupFP1();
                stepItem.Telletia.Safe.FP1.PressHF = weltarenStep.nFP1_PressUp;
                stepItem.Telletia.Safe.FP1.PressLF = weltarenStep.nFP1_PressDown;
                stepItem.Telletia.Safe.FP1.Time = weltarenStep.nFP1_Time;
            }

            //二级保护组FP2
            if (bit[3])
            {
                stepItem.Telletia.Safe.FP2 = new SecondGroupFP1();
                stepItem.Telletia.Safe.FP2.PressHF = weltarenStep.nFP2_PressUp;
                stepItem.Telletia.Safe.FP2.PressLF = weltarenStep.nFP2_PressDown;
                stepItem.Telletia.Safe.FP2.Time = weltarenStep.nFP2_Time;
            }

            //二级保护组FP3
            if (bit[4])
            {
                // Only the error count is cast to ushort here. The pressure value and time go in
                // unchanged.
                stepItem.Telletia.Safe.FP3 = new SecondGroupFP3();
                stepItem.Telletia.Safe.FP3.DPF = weltarenStep.nFP3_Press;
                stepItem.Telletia.Safe.FP3.ErrCount = (ushort)weltarenStep.nFP3_ErrCnt;
                stepItem.Telletia.Safe.FP3.Time = weltarenStep.nFP3_Time;
            }

            //二级保护组FP4
            if (bit[5])
            {
                stepItem.Telletia.Safe.FP4 = new SecondGroupFP4();
                stepItem.Telletia.Safe.FP4.PressF = weltarenStep.nFP4_ALLPressUp;
                stepItem.Telletia.Safe.FP4.Time = weltarenStep.nFP4_Time;
            }

            //二级保护组FP5
            if (bit[6])
            {
                stepItem.Telletia.Safe.FP5 = new SecondGroupFP4();
                stepItem.Telletia.Safe.FP5.PressF = weltarenStep.nFP5_FREEPressUp;
                stepItem.Telletia.Safe.FP5.Time = weltarenStep.nFP5_Time;
            }

            //DTemp
            if (bit[7])
            {
                // Bit 7 sets two Prt strings together, and bit 10 likewise sets an interval and a
                // value as one pair. Neither pair can be half set from these maps.
                stepItem.Prt.DTemp = weltarenStep.nDTemp.ToString();
                stepItem.Prt.DTime = weltarenStep.nDTime.ToString();
            }


            //Soc
            if (bit[8])
            {
                // The SOC cutoff is stored as the raw value's text, with no division by dScale,
                // unlike limitPow in ChangeFromWeltarenStepMap7.
                stepItem.Limit.cutoffSOC = weltarenStep.nSoc.ToString();
            }


            if (bit[9])
            {
                // Bit 9 stores a single delay value as text in Prt.
                stepItem.Prt.prtVoltLContinueDelayTime = weltarenStep.nPrtVoltLContinueDelayTime.ToString();
            }


            if (bit[10])
            {
                // Bit 10 writes into Telletia.Safe, so Safe must exist when it is set, even though
                // bits 7 to 9 touch only Prt and Limit.
                stepItem.Telletia.Safe.prtCCDCDVInterval = weltarenStep.nCCDCTimeInterval.ToString();
                stepItem.Telletia.Safe.prtCCDCDVValue = weltarenStep.nCCDCValue.ToString();
            }
        }

        /// <summary>
        /// Reads one flag from nMap. When the flag is set, it replaces value with a new
        /// TelletiaVoltSectionPrt filled from the first five entries of stepValue in fixed order:
        /// upper, lower, interval, compare type, value. The ref parameter carries the new object
        /// back to the caller. When the flag is clear or stepValue is null, the caller's reference
        /// is left as it was, null included.
        /// </summary>
        private void GetStepValue(ref TelletiaVoltSectionPrt value, int nMapPos, uint nMap, uint[] stepValue)
        {
            if (stepValue == null)
            {
                // A null array returns before the map is examined, so a set flag with no data
                // leaves value untouched.
                return;
            }

            uint nFlgPos = 0x01;
            // << binds tighter than &, so this tests nMap & (1 << nMapPos). For nMapPos 3 the mask
            // is 0x08, so nMap 0x0C passes and 0x04 does not. C# masks a uint shift count to its
            // low five bits, so nMapPos 32 tests bit 0 again.
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                // value is replaced here, before any entry is read. If stepValue holds fewer than
                // five entries, IndexOutOfRangeException is thrown with the caller already holding
                // this partly filled object.
                value = new TelletiaVoltSectionPrt();
                // In an unchecked context, entries above int.MaxValue become negative; for
                // example, 4294967295 becomes -1.
                value.UpperF = (int)stepValue[0];
                value.LowF = (int)stepValue[1];
                value.Interval = stepValue[2];
                // The entry goes through int to the enum with no range check, so an undefined
                // compare value is stored as it is.
                value.Compare = (TelletiaVoltSectionPrt.CompareType)(int)stepValue[3];
                value.ValueF = stepValue[4];
            }

            return;
        }
    }
}
