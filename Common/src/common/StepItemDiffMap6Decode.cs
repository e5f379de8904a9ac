/*
 * Reads the optional part of a step record from a byte list into the step's _telletia and _limit
 * settings, moving a shared position forward as each field is read. DecodeMap6 walks the bits of a
 * 32-bit presence map and reads one field group per set bit, handing bit 30 to DecodeCtrl.
 * DecodeCtrl reads a length-prefixed control block into a private copy and picks a decoder by
 * control type; two of those types go on to the CAN and binary frame readers further down. The
 * frame readers call themselves until the bytes run out, so every read depends on the exact order
 * and size of the fields before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Bits are tested from 0 to 30, and each set bit consumes its bytes at iPos straight away,
        /// so the if blocks must stay in this order and match the layout the encoder writes;
        /// swapping two blocks shifts every later field. A clear bit reads nothing and leaves that
        /// member as it was. Bit 31 is never tested. iPos ends just past the last field read.
        /// </summary>
        protected void DecodeMap6(System.Collections.Generic.List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter.GetBytes gives the uint's bytes in machine order, and BitArray numbers
            // bits from the lowest bit of its first byte, so on a little-endian machine
            // bitArray[n] is bit n of iMap; for example iMap 0x00000009 sets bits 0 and 3 only.
            BitArray bitArray = new BitArray(BitConverter.GetBytes(iMap));
            ////telletia

            if (bitArray[0])
            {
                // Most field groups start with one byte that is read and discarded before the
                // Int32 value; dropping that read would misalign every following field. Values are
                // kept as decimal text, so a raw 150 becomes "150".
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.pressureContimueTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[1])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.pressureLeakageRate = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[2])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.pressureLeakageRateTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[3])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The raw integer is divided by 1000 as a double before it becomes text, so a raw
                // 12345 is stored as the value 12.345.
                _telletia.Whole.vacuumValue = ((double)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) / 1000).ToString();
            }
            if (bitArray[4])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.vacuumTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[5])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.releasePressureLeakageRate = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[6])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.releasePressureLeakageRateTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[7])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Same scaling as vacuumValue: the raw integer over 1000, so a raw 2500 is stored
                // as 2.5.
                _telletia.Whole.releaseValue = ((double)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) / 1000).ToString();
            }
            if (bitArray[8])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.releaseTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[9])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.beginHoldAfterATime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            //标志位 10
            if (bitArray[10])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bit 10 fills the limit section instead of _telletia, with the same
                // skip-one-byte-then-Int32 layout.
                _limit.FormationPressure = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            //标志位 11
            if (bitArray[11])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                // Both values are read in every case so the position moves past them, but they are
                // kept only when the step type is cc_chg or cccv_chg; for any other step type the
                // five bytes are consumed and dropped.
                string vstep = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                byte opennedl = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.VoltChange = vstep;
                    _telletia.CCChg.OpenNeedleBedWhenVoltChange = opennedl;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.VoltChange = vstep;
                    _telletia.CCCVChg.OpenNeedleBedWhenVoltChange = opennedl;
                }
            }
            //标志位 12
            if (bitArray[12])
            {
                // Unlike most groups, bit 12 has no leading byte to skip: an Int32 time is
                // followed directly by two single bytes, six bytes in all.
                _telletia.Safe.TempChangeTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _telletia.Safe.TempChangeChlCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.OpenNeedleBedWhenTempChange = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            }

            //标志位 13
            if (bitArray[13])
            {
                // Bits 13 to 15 carry no bytes at all; the set bit itself is the value, and each
                // writes "1" into its field. A clear bit leaves the field untouched instead of
                // writing "0".
                _telletia.Whole.prtVoltUpperBeginStep = "1";
            }
            //标志位 14
            if (bitArray[14])
            {
                _telletia.Whole.prtVoltLowerBeginStep = "1";
            }
            //标志位 15
            if (bitArray[15])
            {
                _telletia.Whole.cutoffVoltBeginStep = "1";
            }
            if (bitArray[16])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 16 to 21 go back to one skipped byte followed by an Int32, stored as text
                // in the Safe section.
                _telletia.Safe.prtVoltUpperFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[17])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.prtVoltLowerFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[18])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.auxPrtVoltUpperFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[19])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.auxPrtVoltLowerFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[20])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.auxPrtTempUpperFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[21])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.auxPrtTempLowerFree = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[22])
            {
                // A new ConditionStep replaces any earlier one. The group is one limit-type byte
                // followed by 16 bytes for the Guid, 17 bytes in all, and the condition is always
                // marked as an expression.
                _limit.LimitExpression1 = new ConditionStep();
                _limit.LimitExpression1.LimitExpressionType = (ConditionStep.LimitConditionType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                byte[] output0 = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16);
                _limit.LimitExpression1.ConditionType = ConditionStep.type.expression;
                // new Guid(byte[]) reads its first three components little-endian, so the 16 bytes
                // must be in the layout that Guid.ToByteArray produces.
                _limit.LimitExpression1.GUID = new Guid(output0);
            }
            if (bitArray[23])
            {
                _limit.LimitExpression2 = new ConditionStep();
                _limit.LimitExpression2.LimitExpressionType = (ConditionStep.LimitConditionType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                byte[] output0 = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16);
                _limit.LimitExpression2.ConditionType = ConditionStep.type.expression;
                _limit.LimitExpression2.GUID = new Guid(output0);
            }
            if (bitArray[24])
            {
                // Bits 24 to 29 are bare Int32 values with no leading byte, four bytes each, read
                // in the order H1, L1, H2, L2, H3, L3.
                _telletia.Lead.prtLeadTempH1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[25])
            {
                _telletia.Lead.prtLeadTempL1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[26])
            {
                _telletia.Lead.prtLeadTempH2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[27])
            {
                _telletia.Lead.prtLeadTempL2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[28])
            {
                _telletia.Lead.prtLeadTempH3 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[29])
            {
                _telletia.Lead.prtLeadTempL3 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bitArray[30])
            {
                // The control block carries its own length, so DecodeCtrl moves iPos by the
                // declared length whatever the control type actually reads.
                DecodeCtrl(listBuf, ref iPos);
            }
        }

        /// <summary>
        /// The block is a control-type byte and a UInt16 length that counts these three header
        /// bytes, followed by the parameters. The parameters are copied into their own list and
        /// read with a local pos starting at 0, so the outer iPos moves by exactly the declared
        /// length even when a branch reads fewer bytes or an unknown type reads none. Example:
        /// paramLen 7 gives 4 parameter bytes, enough for the UInt32 wait time. A fresh ControlStep
        /// replaces any earlier one first.
        /// </summary>
        private void DecodeCtrl(List<byte> listBuf, ref int iPos)
        {
            _limit.ctrlValue = new ControlStep();

            _limit.ctrlValue.ControlType = (ControlStep.CtrlType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            ushort paramLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);

            // A length under 3 cannot even cover the header, so decoding stops with only
            // ControlType set and no parameter bytes consumed.
            if (paramLen < 3)
            {
                return;
            }
            // iPos is now past the header and this call moves it over the parameters; everything
            // below reads from listBuffer with pos instead.
            byte[] binData = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, (paramLen - 3));
            List<byte> listBuffer = new List<byte>();
            listBuffer.AddRange(binData);
            int pos = 0;
            if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.wait)
            {
                //ctrol/wait
                _limit.ctrlValue.WaitTime = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuum)
            {
                //a285uiVacuumOpenTime  ctrl/vacuum    抽真空打开阀门时间  ms  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.VacuumValueF = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);
                // After the UInt32 vacuum value, the open and close times follow as UInt32 and the
                // style and type as single bytes, 14 parameter bytes in all.
                _limit.ctrlValue.OpenTime = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);
                //a286uiVacuumCloseTime  ctrl/vacuum    抽真空关闭阀门时间  ms  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.CloseTime = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);
                //a287ucVacuumStyle  ctrl/vacuum ctrl/vacuum    抽真空打开阀门方式  char 0解吸附直接抽,  
                _limit.ctrlValue.VacuumStylee = (ControlStep.VacuumStyle)EncodeDecodeBase.DecodeByte(listBuffer, ref pos);
                //1解吸附平一下，再抽,   
                //2平 3抽   
                //4平 5抽 6平 
                //a288ucVacuumType  ctrl/vacuum    平的口子  char 00一抽头   
                _limit.ctrlValue.VacuumTypee = (ControlStep.VacuumType)EncodeDecodeBase.DecodeByte(listBuffer, ref pos);
                //01二抽头
                //10 都抽
                //11 都平 

            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuumF)
            {
                // The float form keeps the same order and sizes as vacuum; only the first value is
                // read as a float instead of a UInt32, and it lands in the same VacuumValueF
                // member.
                _limit.ctrlValue.VacuumValueF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);//a284uiVacuumBase "_start_32_telletia">"_start_32_telletia"  ctrl/vacuum    真空度值  10pa  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.OpenTime = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);//a285uiVacuumOpenTime  ctrl/vacuum    抽真空打开阀门时间  ms  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.CloseTime = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);//a286uiVacuumCloseTime  ctrl/vacuum    抽真空关闭阀门时间  ms  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.VacuumStylee = (ControlStep.VacuumStyle)EncodeDecodeBase.DecodeByte(listBuffer, ref pos); //a287ucVacuumStyle  ctrl/vacuum ctrl/vacuum    抽真空打开阀门方式  char 0解吸附直接抽,  
                //1解吸附平一下，再抽,   
                //2平 3抽   
                //4平 5抽 6平 
                _limit.ctrlValue.VacuumTypee = (ControlStep.VacuumType)EncodeDecodeBase.DecodeByte(listBuffer, ref pos);//a288ucVacuumType  ctrl/vacuum    平的口子  char 00一抽头   
                                                                                                           //01二抽头
                                                                                                           //10 都抽
                                                                                                           //11 都平 
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.release)
            {
                //a281uiReleaseBase "_start_32_telletia">"_start_32_telletia" ctrl/release    泄气压力   0.1pa  4 294 967 295 ³ 10¡Á
                _limit.ctrlValue.VacuumValueF = EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);

            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.releaseF)
            {
                // releaseF differs from release only in reading a float instead of a UInt32 into
                // VacuumValueF.
                _limit.ctrlValue.VacuumValueF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);//a281uiReleaseBase "_start_32_telletia">"_start_32_telletia" ctrl/release    泄气压力   0.1pa  4 294 967 295 ³ 10¡Á
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.press)
            {
                //-		m_step_telletia.stCtrl.stPressReset.iPressCtrl    0   int 
                _limit.ctrlValue.PressChangeF = EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
                //a470uiCtrlPressReset "_start_32_telletia">"_start_32_telletia" ctrl/press    气压控制差值  pa  
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.PressF)
            {
                // a470uiCtrlPressReset  "_start_32_telletia">"_start_32_telletia"    ctrl/press    气压控制差值  pa 浮 
                _limit.ctrlValue.PressChangeF = float.Parse(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false), Unit.UnitIndex.kg).ToString());
            }
            //温度控制
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.temp)
            {
                //-		m_step_telletia.stCtrl.stTempCtrl.iTempCtrl    3400    int 
                _limit.ctrlValue.TempCtrlF = EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);

            }
            //温度控制浮点型
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.tempF)
            {
                // tempF is the float form of temp, and both store into TempCtrlF.
                _limit.ctrlValue.TempCtrlF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);

            }
            //温度气压联合控制
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPress)
            {
                // The combined integer form reads the pressure value first and the temperature
                // second, 8 bytes; swapping the two reads would swap the values.
                _limit.ctrlValue.PressChangeF = EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
                _limit.ctrlValue.TempCtrlF = EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
            }
            //温度气压联合控制浮点型
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPressF)
            {
                // Same order as tempPress, but both values are floats.
                _limit.ctrlValue.PressChangeF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);
                _limit.ctrlValue.TempCtrlF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.ModeOpenClose)
            {
                //强制对照开关，在同一步骤需要操作阀门，但是不需要等待阀门开完
                _limit.ctrlValue.ModeOpenClose = (ControlStep.ModeOpenCloseType)EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);

            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.PolarStatus)
            {
                //极化电源状态
                _limit.ctrlValue.PolarStatusTypee = (ControlStep.PolarStatusType)EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);

            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.Humidity)
            {
                //湿度控制
                _limit.ctrlValue.HumidityValueF = EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);

            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.HumidityF)
            {
                //湿度控制
                _limit.ctrlValue.HumidityValueF = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.Thickness)
            {
                // The action arrives as a full Int32 cast to the enum, and a cast like this does
                // not check the value against the enum's defined members.
                _limit.ctrlValue.ThickAction = (ControlStep.ThicknessAction)EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.CanDataFrame)
            {
                // The CAN frame reader works on listBuffer with the local pos, so it sees only
                // this control block's parameter bytes and stops at their end.
                DecodeCtrlGarravex(listBuffer, ref pos);

                // Once decoded, the type is rewritten to BmsDataFrame, so afterwards this step
                // reports the same type as one read through DecodeCtrlBmsDataFrame and the
                // CanDataFrame value is not kept.
                _limit.ctrlValue.ControlType = ControlStep.CtrlType.BmsDataFrame;
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.OcvAcr)
            {
                // Two UInt16 values, test mode then maximum test count, 4 bytes in all.
                _limit.ctrlValue.OcvTestMode = EncodeDecodeBase.DecodeUInt16(listBuffer, ref pos, false);
                _limit.ctrlValue.OcvMaxTestCount = EncodeDecodeBase.DecodeUInt16(listBuffer, ref pos, false);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame)
            {
                // A binary frame may hold several blocks for different channels, each added to
                // ListBinGarravex or BinSmbus.
                DecodeCtrlBmsDataFrame(listBuffer, ref pos);
            }
            //温湿度箱除露先烘干
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.TempHeatingSwitch)
            {
                // This type reuses the ModeOpenClose member with the same Int32-to-enum layout as
                // the ModeOpenClose type.
                _limit.ctrlValue.ModeOpenClose = (ControlStep.ModeOpenCloseType)EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
            }
            //温湿度液冷机流量控制
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.LiquidCoolingFlow)
            {
                // The float is converted with SystemUnit.ToBaseValue for the Flow unit index,
                // turned into text and parsed back into a float before it is stored.
                _limit.ctrlValue.Flow = float.Parse(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false), Unit.UnitIndex.Flow).ToString());
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.VOC)
            {
                //气体控制参数
                _limit.ctrlValue.Voc = EncodeDecodeBase.DecodeFloat(listBuffer, ref pos, false);
            }
            //低气压传感器减压控制
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.PressureSensorCtrl)
            {
                // A full UInt32 is read and cast to the enum without a range check.
                _limit.ctrlValue.PressureSensorCtrlTypee = (ControlStep.PressureSensorCtrlType)EncodeDecodeBase.DecodeUInt32(listBuffer, ref pos, false);
            }
            //负压N2传感器触发工步
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.VacuumN2Trigger)
            {
                // Only a UInt16 is read here, two bytes, unlike the four-byte values of most
                // branches.
                _limit.ctrlValue.VacuumN2TriggerValue = EncodeDecodeBase.DecodeUInt16(listBuffer, ref pos, false);
            }
            //环境
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.Environment)
            {
                // Environment is used as it stands on the new ControlStep and is not created here;
                // its Decode gets the list and start position, and its return value is added to
                // pos.
                pos += _limit.ctrlValue.Environment.Decode(listBuffer, pos);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam)
            {
                // Unlike Environment, the adapter parameter objects are created fresh here and
                // move pos through their own ref parameter.
                _limit.ctrlValue.AdapterCtrlParam = new AdapterCtrlCustomParam();
                _limit.ctrlValue.AdapterCtrlParam.Decode(listBuffer, ref pos);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
            {
                _limit.ctrlValue.AdapterCtrlFun = new AdapterCtrlWriteFunParam();
                _limit.ctrlValue.AdapterCtrlFun.Decode(listBuffer, ref pos);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.VacuumCtrl)
            {
                //负压发生器
                _limit.ctrlValue.VacuumCtrlSwitch = (ControlStep.VacuumStatus)EncodeDecodeBase.DecodeInt32(listBuffer, ref pos, false);
            }
            else
            {
                // Unknown types are only logged; because the parameters were copied into a
                // separate list, the outer position already sits past this block.
                LogFile.LogDebug($"不识别的控制类型:{_limit.ctrlValue.ControlType}");
            }
        }

        /// <summary>
        /// 解析CAN控制工步
        /// </summary>
        protected void DecodeCtrlGarravex(System.Collections.Generic.List<byte> listBuf, ref int nPos)
        {
            try
            {
                GARRAVEX garravex = new GARRAVEX();
                // The first parameter byte is read and discarded; the send type and CAN ID then
                // take one byte each.
                EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                garravex.sendType = (GARRAVEX.Type)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                garravex.CanID = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                ControlStep.CtrlJumpType CtrlJump = ControlStep.CtrlJumpType.Nonautomatic;
                // GetMessage appends every message in the rest of the buffer to this one GARRAVEX
                // and leaves CtrlJump as read from the last message; Nonautomatic remains only if
                // no message is read.
                GetMessage(garravex, listBuf, ref nPos, ref CtrlJump);
                _limit.ctrlValue.CtrlJump = CtrlJump;
                // This path always ends with exactly one GARRAVEX, unlike the binary frame path,
                // which can build one per channel.
                _limit.ctrlValue.ListBinGarravex = new List<GARRAVEX>(1);
                _limit.ctrlValue.ListBinGarravex.Add(garravex);
            }
            catch (Exception ex)
            {
                // Errors are logged and the ListBinGarravex already in place is kept. The position may
                // be left partway through the data.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Each message record is a 2-byte length that is skipped unread, a UInt32 ID, a frame
        /// byte, 8 data bytes, an 8-byte index, two UInt32 interval and two UInt32 send-count
        /// fields, a mode byte, a jump byte, an entry count, 17 bytes per data-add entry, and two
        /// 20-byte text fields. The fixed part is 82 bytes, so a message with 2 entries takes 116.
        /// </summary>
        private void GetMessage(GARRAVEX garravex, System.Collections.Generic.List<byte> listBuf, ref int nPos, ref ControlStep.CtrlJumpType CtrlJump)
        {
            // The recursion ends here once the position reaches or passes the end of the list; an
            // empty parameter list leaves the GARRAVEX with no messages.
            if (nPos >= listBuf.Count)
            {
                return;
            }
            GARRAVEXMessage msg = new GARRAVEXMessage();
            nPos += 2;//跳过长度
            msg.nMessage_Id = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
            msg.nFrame = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
            // GetRange throws when fewer than 8 bytes are left. The catch in DecodeCtrlGarravex then
            // logs it and keeps no GARRAVEX.
            msg.ListBinData.AddRange(listBuf.GetRange(nPos, 8));
            nPos += 8;
            // The index is read as a signed Int64 and cast to UInt64, which in the default
            // unchecked context keeps the bit pattern, so a raw -1 becomes 18446744073709551615.
            msg.DataSigIndex = (UInt64)EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
            msg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
            // Each value is read twice; the second copy goes to the GARRAVEX and is overwritten by
            // every later message.
            garravex.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
            msg.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
            garravex.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
            byte Mode = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
            // Only bits 0 and 1 of the mode byte are used; for example Mode 0x03 gives cycle value
            // 1 and send value 1, and the other six bits are ignored.
            garravex.CycleMode = (GARRAVEX.CycleType)(byte)(Mode & 0x01);
            if (GARRAVEX.CycleType.PackCycle == garravex.CycleMode)
            {
                garravex.PackSend = (GARRAVEX.SendMode)(byte)((Mode >> 1) & 0x01);
            }
            else
            {
                msg.SendType = (GARRAVEX.SendMode)(byte)((Mode >> 1) & 0x01);
            }
            // Every message overwrites CtrlJump, so only the last message's value survives.
            CtrlJump = (ControlStep.CtrlJumpType)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);


            int addNum = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
            for (int i = 0; i < addNum; i++)
            {
                DataAdd data_add = new DataAdd();
                data_add.Enable = true;
                byte detail1 = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // One detail byte packs three fields: bit 7 is the order, bits 3 to 6 the length
                // and bits 0 to 2 the start byte. For example 0x9A gives order 1, length 3 and
                // start byte 2. Each entry is this byte plus two Int64 values, 17 bytes.
                data_add.Order = (byte)((detail1 & 0x80) >> 7);
                data_add.StartByte = (byte)(detail1 & 0x07);
                data_add.Len = (byte)((detail1 & 0x78) >> 3);
                data_add.StepLen = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                data_add.Max = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                msg.ListDataAdd.Add(data_add);
            }
            // Names and remarks are fixed 20-byte fields decoded with the platform default
            // encoding, and the NUL padding is stripped out after the Trim.
            msg.Name = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 20)).Trim();
            msg.Name = msg.Name.Replace("\0", "");
            // The remark belongs to the GARRAVEX rather than the message, so each later message
            // replaces it.
            garravex.Remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 20)).Trim();
            garravex.Remark = garravex.Remark.Replace("\0", "");
            garravex.messages.Add(msg);

            // Messages follow one another until the buffer ends. Each one adds to the same GARRAVEX,
            // and the last message sets CtrlJump.
            GetMessage(garravex, listBuf, ref nPos, ref CtrlJump);
        }

        /// <summary>
        /// Three leading bytes are skipped unread, then an empty GARRAVEX list and a new SMBUS are
        /// set up for the blocks to fill. DecodeCtrlBinDataFrame reads all blocks, and CtrlJump
        /// stays Nonautomatic if no block sets it.
        /// </summary>
        protected void DecodeCtrlBmsDataFrame(System.Collections.Generic.List<byte> listBuf, ref int nPos)
        {
            try
            {
                nPos += 3;
                _limit.ctrlValue.ListBinGarravex = new List<GARRAVEX>();
                _limit.ctrlValue.BinSmbus = new SMBUS();
                ControlStep.CtrlJumpType CtrlJump = ControlStep.CtrlJumpType.Nonautomatic;
                DecodeCtrlBinDataFrame(listBuf, ref nPos, ref CtrlJump);
                _limit.ctrlValue.CtrlJump = CtrlJump;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one block per call and then calls itself for the next, so blocks are read in order
        /// until the list ends or a block's declared length runs past it. Each level has its own
        /// catch, so an exception in a later block stops decoding there but keeps every GARRAVEX
        /// and message already added.
        /// </summary>
        protected void DecodeCtrlBinDataFrame(System.Collections.Generic.List<byte> listBuf, ref int nPos, ref ControlStep.CtrlJumpType CtrlJump)
        {
            try
            {
                if (nPos >= listBuf.Count)
                {
                    return;
                }
                // The length counts its own two bytes, so the block ends nLen - 2 bytes after the
                // current position. Example: with nPos 12 after the length and nLen 50, the block
                // needs bytes up to index 59, so a list shorter than 60 stops the loop.
                UInt32 nLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                if (listBuf.Count < nPos + nLen - 2)
                {
                    return;
                }

                int nInterfaceId = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // The interface ID routes the block: 0 to 8 become Bin entries whose CanID equals
                // the ID, 9 to 16 become Rs485Bin entries whose CanID is the ID minus 8 (ID 11
                // gives 3), and 17 or above go to the single SMBUS object.
                if (nInterfaceId < 17)
                {
                    GARRAVEX garravex = null;
                    if (nInterfaceId <= 8)
                    {
                        // Blocks for the same channel are merged into one GARRAVEX, so repeated IDs add
                        // messages to it instead of making duplicates.
                        garravex = _limit.ctrlValue.ListBinGarravex.Find(p => p.sendType == GARRAVEX.Type.Bin && p.CanID == nInterfaceId);
                        if (null == garravex)
                        {
                            garravex = new GARRAVEX();
                            garravex.sendType = GARRAVEX.Type.Bin;
                            garravex.CanID = (UInt32)nInterfaceId;
                            _limit.ctrlValue.ListBinGarravex.Add(garravex);
                        }
                        DecodeCtrlBinData(garravex, listBuf, nLen, ref nPos, ref CtrlJump);
                    }
                    else
                    {
                        // The lookup applies the same minus-8 offset as the stored CanID, so two
                        // blocks with ID 9 merge into one Rs485Bin entry.
                        garravex = _limit.ctrlValue.ListBinGarravex.Find(p => p.sendType == GARRAVEX.Type.Rs485Bin && p.CanID == nInterfaceId - 8);
                        if (null == garravex)
                        {
                            garravex = new GARRAVEX();
                            garravex.sendType = GARRAVEX.Type.Rs485Bin;
                            garravex.CanID = (UInt32)(nInterfaceId - 8);
                            _limit.ctrlValue.ListBinGarravex.Add(garravex);
                        }
                        DecodeCtrlRs485BinData(garravex, listBuf, nLen, ref nPos, ref CtrlJump);
                    }
                }
                else
                {
                    // Every block with an ID of 17 or more, whatever its exact value, is decoded
                    // into the same BinSmbus object.
                    DecodeCtrlSmbusBinData(_limit.ctrlValue.BinSmbus, listBuf, nLen, ref nPos, ref CtrlJump);
                }
                // The next block is read from wherever this block's decoder left nPos, so each
                // decoder must consume exactly its block.
                DecodeCtrlBinDataFrame(listBuf, ref nPos, ref CtrlJump);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Reads one binary block after its length and interface ID. Counting the 2-byte length and
        /// the ID byte, the fixed part is 75 bytes, and each data-add entry takes 20, which is why
        /// the checks below subtract addNum * 20 from nLen to see which optional tails are present.
        /// An exception is logged here, so the message is dropped but the frame loop carries on
        /// from the current position.
        /// </summary>
        private void DecodeCtrlBinData(GARRAVEX garravex, System.Collections.Generic.List<byte> listBuf, UInt32 nLen, ref int nPos, ref ControlStep.CtrlJumpType CtrlJump)
        {
            try
            {
                GARRAVEXMessage msg = new GARRAVEXMessage();
                msg.nMessage_Id = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                msg.nFrame = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                List<byte> listBinData = new List<byte>();
                // The 8 data bytes are held aside instead of stored at once; whether they end up
                // in the message depends on the optional tail read further down.
                listBinData.AddRange(listBuf.GetRange(nPos, 8));
                nPos += 8;
                msg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                garravex.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                // The interval and send count are each stored twice, once per message and once per
                // GARRAVEX, so the GARRAVEX keeps the values from the last message read.
                msg.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                garravex.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                byte Mode = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // Bit 0 of the mode byte picks per-pack or per-message cycling. Bit 1 is the send
                // mode, stored on the GARRAVEX for pack cycling and on the message otherwise.
                garravex.CycleMode = (GARRAVEX.CycleType)(byte)(Mode & 0x01);
                if (GARRAVEX.CycleType.PackCycle == garravex.CycleMode)
                {
                    garravex.PackSend = (GARRAVEX.SendMode)(byte)((Mode >> 1) & 0x01);
                }
                else
                {
                    msg.SendType = (GARRAVEX.SendMode)(byte)((Mode >> 1) & 0x01);
                }
                // The same CtrlJump is passed through every block of the frame, so the last block
                // read decides its value across all channels.
                CtrlJump = (ControlStep.CtrlJumpType)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                int addNum = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                for (int i = 0; i < addNum; i++)
                {
                    DataAdd data_add = new DataAdd();
                    data_add.Enable = true;
                    data_add.Order = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    // Here each data-add field has its own bytes: an order byte, a UInt16 start, a
                    // length byte and two Int64 values, 20 bytes per entry, unlike the packed
                    // 17-byte entries of GetMessage.
                    data_add.StartByte = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                    data_add.Len = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    data_add.StepLen = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                    data_add.Max = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                    msg.ListDataAdd.Add(data_add);
                }
                msg.Name = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 20)).Trim();
                msg.Name = msg.Name.Replace("\0", "");
                garravex.Remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 20)).Trim();
                garravex.Remark = garravex.Remark.Replace("\0", "");
                // A block longer than the 75-byte base carries a CanFD byte and a UInt32 adjacent
                // interval, 5 more bytes. Example: nLen 115 with 2 entries gives 115 - 40 = 75, so
                // neither tail is read.
                if (nLen - addNum * 20 > 75)
                {
                    garravex.CanFD = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    garravex.AdjacentInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                }

                //20221101 支持扩展帧
                if (nLen - addNum * 20 > 80)
                {
                    // Beyond 80 bytes come the box type, a signed channel byte and a data length
                    // byte, ending the fixed layout at 83; otherLen is what remains for the
                    // payload. Example: nLen 147 with no entries gives otherLen 64.
                    garravex.CommBoxType = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    garravex.MsgChl = (SByte)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    byte ctrlbyte = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    int otherLen = (int)(nLen - addNum * 20 - 83);
                    // For a length over 8 the payload either sits whole after the header (otherLen
                    // at least ctrlbyte) or its first 8 bytes are the ones held aside and only the
                    // rest follows. Example: ctrlbyte 64 with otherLen 56 joins the 8 held bytes
                    // and 56 trailing ones. Any other split is logged and the message keeps no
                    // data.
                    if (ctrlbyte > 8)
                    {
                        if (otherLen >= ctrlbyte)
                        {
                            msg.ListBinData.AddRange(listBuf.GetRange(nPos, ctrlbyte));
                            nPos += ctrlbyte;
                        }
                        else if (otherLen == ctrlbyte - 8)
                        {
                            msg.ListBinData.AddRange(listBinData);
                            msg.ListBinData.AddRange(listBuf.GetRange(nPos, otherLen));
                            nPos += otherLen;
                        }
                        else
                        {
                            LogFile.LogErr($"解析DBC二进制数据异常,参数总长度{nLen},二进制数据长度{ctrlbyte},自增数据个数{addNum}");
                        }
                    }
                    else if (otherLen >= ctrlbyte)
                    {
                        // For 8 bytes or fewer the held 8-byte field is dropped and only ctrlbyte
                        // trailing bytes are kept, so ctrlbyte 4 stores 4 bytes.
                        msg.ListBinData.AddRange(listBuf.GetRange(nPos, ctrlbyte));
                        nPos += ctrlbyte;
                    }
                    else
                    {
                        LogFile.LogErr($"解析DBC二进制数据异常,参数总长度{nLen},二进制数据长度{ctrlbyte},自增数据个数{addNum}");
                    }
                }
                else
                {
                    // Without the extended tail the message keeps exactly the 8 held data bytes.
                    msg.ListBinData.AddRange(listBinData);
                }
                // The message is added even when a data-length mismatch was logged above, in which
                // case its data list stays empty.
                garravex.messages.Add(msg);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
