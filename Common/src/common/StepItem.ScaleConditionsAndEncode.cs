/*
 * Rescales a step's current-related settings by a range factor, decodes fixed 33-byte condition
 * slots, attaches names and adapter data after decoding, and encodes the step into map words.
 * ChangeScale(double) divides each setting in place, including text values through the string
 * overload, so applying the same factor twice divides twice. The slot decoders read a type byte
 * and a payload, leave iPos at the slot end, and route the result into ListCondition, ListGARRAVEX
 * or ListSmbusCnd by its source byte. SetDecodeCndSignal and SetDecodeAdapterParam then walk those
 * lists to fill in signal names, units, comments and adapter data. Encode derives one scale from
 * the current range, writes eleven map sections, then trims and flags the map words.
 */
using System;
using System.Collections.Generic;
using System.Management;
namespace Common
{
    public partial class StepItem : StepBase
    {

        //修改当前档位量程对应的小电流分档阈值
        protected void ChangeScale(double dScale)
        {
            // PRT PARAM 1
            this.ChangeScale(ref _limit.limitCurr, dScale);  //电流策略 Protect 1限制电流
            // Each call here overwrites the stored value with a divided one and this method keeps
            // no flag, so running ChangeScale twice with the same factor divides twice rather than
            // leaving values as they were.
            this.ChangeScale(ref _limit.limitCap, dScale);  //容量限制 Protect 1限制容量
            this.ChangeScale(ref _limit.limitPow, dScale);  //功率限制 Protect 1限制功率
            // Internal resistance is passed 10.0 / dScale instead of dScale, so it is divided by
            // that quotient: with dScale = 2 the divisor is 5, turning 50 into 10.
            this.ChangeScale(ref _limit.limitIr, 10.0 / dScale); //内阻限制
            this.ChangeScale(ref _limit.cutoffCurr, dScale);  //截止电流 EndCond1 截止电流
            this.ChangeScale(ref _prt.prtCurrH, dScale);  //保护电流上限
            this.ChangeScale(ref _prt.prtCurrL, dScale);  //保护电流下限
            this.ChangeScale(ref _prt.recordCurr, dScale);  //电流值达到值后记录
            // PRT PARAM 2
            this.ChangeScale(ref _limit.auxLimitCurrH, dScale);   //Protect2.限制电流 Prot2LimitCurrH
            this.ChangeScale(ref _limit.auxLimitCurrL, dScale);   //Protect2.限制电流 Prot2LimitCurrL
            this.ChangeScale(ref _prt.auxPrtCurrH, dScale);  //Prot2.保护电流 Prot2CurrH
            this.ChangeScale(ref _prt.auxPrtCurrL, dScale);  //Prot2.保护电流 Prot2CurrL
            this.ChangeScale(ref _prt.auxRecordCurr, dScale);  //电流值达到值后记录 EndCond2 截止电流
            // PRT PARAM 3
            this.ChangeScale(ref _prt.prtCapH, dScale);  // 保护容量上限 Protect3SaftyCap
            this.ChangeScale(ref _prt.prtCapL, dScale);  //保护容量下限 Protect3SaftyCap

            // The energy limit gets the same dScale divisor as the current, capacity and power
            // limits above.
            this.ChangeScale(ref _limit.limitEng, dScale); //电能限制  恒流充电限制能量 CC charger

            //TELLETIA
            //Chg.CC Chg
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.CCChg.prtCurrAbs))
            {
                // Each of these text fields is only rescaled when it holds text. The null check on
                // _telletia is repeated in every block because each block stands alone.
                this.ChangeScale(ref _telletia.CCChg.prtCurrAbs, dScale);  // 绝对电流保护
            }

            //Chg.CC-CV
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.CCCVChg.prtCurrAbs))
            {
                this.ChangeScale(ref _telletia.CCCVChg.prtCurrAbs, dScale);  // 绝对电流保护
            }

            //DChg.CC DChg
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.CCDChg.prtCurrAbs))
            {
                this.ChangeScale(ref _telletia.CCDChg.prtCurrAbs, dScale);  // 绝对电流保护
            }

            //Chg.CV Chg
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.CVChg.prtCurrRise))
            {
                this.ChangeScale(ref _telletia.CVChg.prtCurrRise, dScale);  // 电流上升率失败判断
            }

            //Chg.CC-CV Chg
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.CCCVChg.prtCurrRise))
            {
                this.ChangeScale(ref _telletia.CCCVChg.prtCurrRise, dScale);  //电流上升率失败判断
            }

            // Chg.CC Chg
            // Chg.CC - CV Chg
            // DChg.CC DChg
            // Chg.CV Chg 电压波动失败判断
            // Chg.CC-CV Chg 电压波动失败判断
            // DChg.CC DChg
            if (_telletia != null && _telletia.CCChg.voltWaveBias1 != null)
            {
                // Each voltage wave bias band on the CC charge part has its Low and Upper bounds
                // divided in place; a null band is skipped, and each of the three bands is checked
                // on its own.
                _telletia.CCChg.voltWaveBias1.Low /= dScale;
                _telletia.CCChg.voltWaveBias1.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCChg.voltWaveBias2 != null)
            {
                _telletia.CCChg.voltWaveBias2.Low /= dScale;
                _telletia.CCChg.voltWaveBias2.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCChg.voltWaveBias3 != null)
            {
                _telletia.CCChg.voltWaveBias3.Low /= dScale;
                _telletia.CCChg.voltWaveBias3.Upper /= dScale;
            }
            // Chg.CC - CV Chg 电压波动失败判断
            if (_telletia != null && _telletia.CCCVChg.voltWaveBias1 != null)
            {
                _telletia.CCCVChg.voltWaveBias1.Low /= dScale;
                _telletia.CCCVChg.voltWaveBias1.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCCVChg.voltWaveBias2 != null)
            {
                _telletia.CCCVChg.voltWaveBias2.Low /= dScale;
                _telletia.CCCVChg.voltWaveBias2.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCCVChg.voltWaveBias3 != null)
            {
                _telletia.CCCVChg.voltWaveBias3.Low /= dScale;
                _telletia.CCCVChg.voltWaveBias3.Upper /= dScale;
            }
            // Current wave bias bands on the CV and CC-CV charge parts also carry a Value, which
            // is divided as well and written back through an explicit float cast.
            if (_telletia != null && _telletia.CVChg.currWaveBias1 != null)
            {
                _telletia.CVChg.currWaveBias1.Low /= dScale;
                _telletia.CVChg.currWaveBias1.Upper /= dScale;
                _telletia.CVChg.currWaveBias1.Value = (float)(_telletia.CVChg.currWaveBias1.Value / dScale);
            }
            if (_telletia != null && _telletia.CVChg.currWaveBias2 != null)
            {
                _telletia.CVChg.currWaveBias2.Low /= dScale;
                _telletia.CVChg.currWaveBias2.Upper /= dScale;
                _telletia.CVChg.currWaveBias2.Value = (float)(_telletia.CVChg.currWaveBias2.Value / dScale);
            }
            if (_telletia != null && _telletia.CVChg.currWaveBias3 != null)
            {
                _telletia.CVChg.currWaveBias3.Low /= dScale;
                _telletia.CVChg.currWaveBias3.Upper /= dScale;
                _telletia.CVChg.currWaveBias3.Value = (float)(_telletia.CVChg.currWaveBias3.Value / dScale);
            }
            if (_telletia != null && _telletia.CCCVChg.currWaveBias1 != null)
            {
                _telletia.CCCVChg.currWaveBias1.Low /= dScale;
                _telletia.CCCVChg.currWaveBias1.Upper /= dScale;
                _telletia.CCCVChg.currWaveBias1.Value = (float)(_telletia.CCCVChg.currWaveBias1.Value / dScale);
            }
            if (_telletia != null && _telletia.CCCVChg.currWaveBias2 != null)
            {
                _telletia.CCCVChg.currWaveBias2.Low /= dScale;
                _telletia.CCCVChg.currWaveBias2.Upper /= dScale;
                _telletia.CCCVChg.currWaveBias2.Value = (float)(_telletia.CCCVChg.currWaveBias2.Value / dScale);
            }
            if (_telletia != null && _telletia.CCCVChg.currWaveBias3 != null)
            {
                _telletia.CCCVChg.currWaveBias3.Low /= dScale;
                _telletia.CCCVChg.currWaveBias3.Upper /= dScale;
                _telletia.CCCVChg.currWaveBias3.Value = (float)(_telletia.CCCVChg.currWaveBias3.Value / dScale);
            }
            if (_telletia != null && _telletia.CCDChg.voltWaveBias1 != null)
            {
                _telletia.CCDChg.voltWaveBias1.Low /= dScale;
                _telletia.CCDChg.voltWaveBias1.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCDChg.voltWaveBias2 != null)
            {
                _telletia.CCDChg.voltWaveBias2.Low /= dScale;
                _telletia.CCDChg.voltWaveBias2.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CCDChg.voltWaveBias3 != null)
            {
                _telletia.CCDChg.voltWaveBias3.Low /= dScale;
                _telletia.CCDChg.voltWaveBias3.Upper /= dScale;
            }

            // 极性匹配 Whole Chg/DChg
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMult))
            {
                // The whole-step capMult texts go through the string overload, so blank or
                // non-numeric text stays as it was.
                this.ChangeScale(ref _telletia.Whole.capMult, dScale);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMultH))
            {
                this.ChangeScale(ref _telletia.Whole.capMultH, dScale);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMultL))
            {
                this.ChangeScale(ref _telletia.Whole.capMultL, dScale);
            }

            // Only conditions of type curr, eng, cap or pow are divided; a condition of any other
            // type keeps its value.
            foreach (ConditionStep item in _limit.ListCondition)
            {
                if (item.ConditionType == ConditionStep.type.curr || item.ConditionType == ConditionStep.type.eng || item.ConditionType == ConditionStep.type.cap || item.ConditionType == ConditionStep.type.pow)
                {
                    item.Value /= dScale;
                }
            }

            //脉冲转移
            if (_limit.pulseValue != null)
            {
                // Every pulse entry has its Value divided, whatever its position in the list.
                for (int i = 0; i < _limit.pulseValue.ListPulse.Count; i++)
                {
                    _limit.pulseValue.ListPulse[i].Value /= dScale;
                }
            }

            //TELLETIA
            //Cap.Chg
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap1 != null)
            {
                // The capacity section rise and descend bands are handled like the voltage wave
                // bias bands: Low and Upper only, each band skipped when null.
                this._telletia.CapSection.chgRiseSpeedCap1.Low /= dScale;
                this._telletia.CapSection.chgRiseSpeedCap1.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap2 != null)
            {
                this._telletia.CapSection.chgRiseSpeedCap2.Low /= dScale;
                this._telletia.CapSection.chgRiseSpeedCap2.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap3 != null)
            {
                this._telletia.CapSection.chgRiseSpeedCap3.Low /= dScale;
                this._telletia.CapSection.chgRiseSpeedCap3.Upper /= dScale;
            }
            //Cap.DChg
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap1 != null)
            {
                this._telletia.CapSection.dchgRiseDescendCap1.Low /= dScale;
                this._telletia.CapSection.dchgRiseDescendCap1.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap2 != null)
            {
                this._telletia.CapSection.dchgRiseDescendCap2.Low /= dScale;
                this._telletia.CapSection.dchgRiseDescendCap2.Upper /= dScale;
            }
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap3 != null)
            {
                this._telletia.CapSection.dchgRiseDescendCap3.Low /= dScale;
                this._telletia.CapSection.dchgRiseDescendCap3.Upper /= dScale;
            }
            //异常检查
            if (_limit.record1 != null)
            {
                // A record's CurrRecord value is divided whenever it exists, but its Low and Upper
                // texts are rescaled only when the record type is curr.
                if (_limit.record1.CurrRecord != null)
                {
                    _limit.record1.CurrRecord.Value /= dScale;
                }
                if (_limit.record1.RecordType == RecordStep.type.curr)
                {
                    // ChangeScale needs a ref argument, so Low is copied to a local, scaled, and
                    // assigned back before Upper goes through the same steps.
                    string strValue = _limit.record1.Low;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record1.Low = strValue;
                    strValue = _limit.record1.Upper;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record1.Upper = strValue;
                }
            }
            // record2 and record3 follow exactly the same rules as record1.
            if (_limit.record2 != null)
            {
                if (_limit.record2.CurrRecord != null)
                {
                    _limit.record2.CurrRecord.Value /= dScale;
                }
                if (_limit.record2.RecordType == RecordStep.type.curr)
                {
                    string strValue = _limit.record2.Low;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record2.Low = strValue;
                    strValue = _limit.record2.Upper;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record2.Upper = strValue;
                }
            }
            if (_limit.record3 != null)
            {
                if (_limit.record3.CurrRecord != null)
                {
                    _limit.record3.CurrRecord.Value /= dScale;
                }
                if (_limit.record3.RecordType == RecordStep.type.curr)
                {
                    string strValue = _limit.record3.Low;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record3.Low = strValue;
                    strValue = _limit.record3.Upper;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.record3.Upper = strValue;
                }
            }
            //deltaI
            this.ChangeScale(ref _prt.DeltaIUpper, dScale); // Prot3.电流偏差上限 Prot3AbsVarUpper
            this.ChangeScale(ref _prt.DeltaILower, dScale); // Prot3.电流偏差下限 Prot3AbsVarLower
            //TELLETIA
            //CVChg
            //电流上升率
            if (_telletia != null)
            {
                // Every current-rise-speed entry of the CV charge part has Upper, Low and Value
                // divided; an empty list leaves nothing to do.
                foreach (TelletiaCurrSectionPrt item in _telletia.CVChg.ListCurrRiseSpeed)
                {
                    item.Upper = item.Upper / dScale;
                    item.Low = item.Low / dScale;
                    item.Value = item.Value / dScale;
                }
            }

            // Capacity3 保护容量从截止容量继承
            this.ChangeScale(ref _prt.CycleEndCCap, dScale);

            //跟随恒流脉冲判断
            if (_limit.followValue != null)
            {
                //电流跟随 初始电流值
                if (_limit.followValue.HasCurrFollow && !string.IsNullOrWhiteSpace(_limit.followValue.CurrFollow.InitialValue))
                {
                    // Follow initial values are scaled only when their follow mode is enabled and
                    // the text is not blank; LimitCurr below is scaled whenever it has text,
                    // regardless of the follow flags.
                    string strValue = _limit.followValue.CurrFollow.InitialValue;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.followValue.CurrFollow.InitialValue = strValue;
                }
                //功率跟随 初始电流值
                if (_limit.followValue.HasPowerFollow && !string.IsNullOrWhiteSpace(_limit.followValue.PowerFollow.InitialValue))
                {
                    string strValue = _limit.followValue.PowerFollow.InitialValue;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.followValue.PowerFollow.InitialValue = strValue;
                }
                //跟随恒流脉冲判断 限制电流
                if (!string.IsNullOrWhiteSpace(_limit.followValue.LimitCurr))
                {
                    string strValue = _limit.followValue.LimitCurr;
                    this.ChangeScale(ref strValue, dScale);
                    _limit.followValue.LimitCurr = strValue;
                }
            }
        }

        /// <summary>
        /// Parses the text as a double and replaces it with the quotient, using the current culture
        /// to parse and to format. Example: "2.5" with dScale 10 becomes "0.25". Blank or
        /// unparsable text is left unchanged without any error.
        /// </summary>
        private void ChangeScale(ref string strValue, double dScale)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double dValue = 0.0;
                if (double.TryParse(strValue, out dValue))
                {
                    strValue = (dValue / dScale).ToString();
                }
            }
        }

        /// <summary>
        /// Creates a fresh condition and lets it read its own fields; iPos is passed on by ref, so
        /// the caller's position moves by however many bytes the condition consumes.
        /// </summary>
        public ConditionStep DecodeCondition(List<byte> listBuf, double dScale, ref int iPos)
        {
            ConditionStep param = new ConditionStep();
            param.DecodeCondition(listBuf, dScale, this._stepID, ref iPos);
            return param;
        }

        /// <summary>
        /// Same pattern as DecodeCondition, producing a GARRAVEX condition.
        /// </summary>
        public DBCcndStep DecodeGARRAVEXCondition(List<byte> listBuf, double dScale, ref int iPos)
        {
            DBCcndStep param = new DBCcndStep();
            param.DecodeGARRAVEXCondition(listBuf, dScale, this._stepID, ref iPos);
            return param;
        }
        /// <summary>
        /// Same pattern as DecodeCondition, producing an SMBUS condition.
        /// </summary>
        public SmbusCnd DecodeSmbusCnd(List<byte> listBuf, double dScale, ref int iPos)
        {
            SmbusCnd param = new SmbusCnd();
            param.DecodeSmbusCnd(listBuf, dScale, this._stepID, ref iPos);
            return param;
        }

        /// <summary>
        /// Reads a send-signal condition from a fixed 33-byte slot: one type byte, then the signal
        /// body. The result is stored in a list chosen by the body's source byte rather than
        /// returned.
        /// </summary>
        public void DecodeBmsTriggerSendSignal(List<byte> listBuf, ref int iPos)
        {
            int postion = iPos;
            ConditionStep.type Ident = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            BmsTriggerSendSignal param = new BmsTriggerSendSignal();
            // param.Decode gets iPos by value, so it does not move the position; the next line
            // sets it to the slot start plus 33 instead. Example: a slot at 200 leaves iPos at 233
            // whatever the body held.
            param.Decode(listBuf, iPos);
            iPos = postion + 33;
            // The source picks the target list: BMS goes to ListCondition, GARRAVEX to
            // ListGARRAVEX, SMBUS to ListSmbusCnd. Any other source adds nothing, but the slot has
            // still been skipped.
            if (param.EditSrc == (byte)BmsTriggerSendSignal.SrcType.Cnd_BMS)
            {
                ConditionStep bms = new ConditionStep();
                bms.ConditionType = Ident;
                bms.BmsSendSignal = param;
                this.Limit.ListCondition.Add(bms);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX)
            {
                DBCcndStep garravex = new DBCcndStep();
                garravex.ConditionType = Ident;
                garravex.BmsSendSignal = param;
                this.Limit.ListGARRAVEX.Add(garravex);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_SMBUS)
            {
                SmbusCnd smbus = new SmbusCnd();
                smbus.ConditionType = Ident;
                smbus.BmsSendSignal = param;
                this.Limit.ListSmbusCnd.Add(smbus);
            }
        }

        /// <summary>
        /// Reads an environment condition from a 33-byte slot with the same layout, position
        /// handling and routing as DecodeBmsTriggerSendSignal; only the attached payload differs.
        /// </summary>
        public void DecodeEnvironment(List<byte> listBuf, ref int iPos)
        {
            int postion = iPos;
            ConditionStep.type Ident = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            EnvironmentParam param = new EnvironmentParam();
            param.Decode(listBuf, iPos);
            iPos = postion + 33;
            if (param.EditSrc == (byte)BmsTriggerSendSignal.SrcType.Cnd_BMS)
            {
                ConditionStep bms = new ConditionStep();
                bms.ConditionType = Ident;
                bms.Environment = param;
                this.Limit.ListCondition.Add(bms);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX)
            {
                DBCcndStep garravex = new DBCcndStep();
                garravex.ConditionType = Ident;
                garravex.Environment = param;
                this.Limit.ListGARRAVEX.Add(garravex);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_SMBUS)
            {
                SmbusCnd smbus = new SmbusCnd();
                smbus.ConditionType = Ident;
                smbus.Environment = param;
                this.Limit.ListSmbusCnd.Add(smbus);
            }
        }

        /// <summary>
        /// Decodes an adapter parameter-set condition from a 33-byte slot. The header (type byte,
        /// two-byte version, goto flag, source byte) is read in order, the optional funItem is
        /// attached, then compare type, jump line and value are read from the slot tail into the
        /// list the source selects.
        /// </summary>
        public void DecodeAdapterParamSet(List<byte> listBuf, ref int iPos, AdapterCtrlWriteFunParam funItem = null)
        {
            int postion = iPos;
            ConditionStep.type Ident = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            AdapterParamSetCondition param = new AdapterParamSetCondition();
            Int16 uiVersion = (Int16)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
            param.HaveGoto = EncodeDecodeBase.DecodeByte(listBuf, ref iPos) != 0;
            param.EditSrc = (BmsTriggerSendSignal.SrcType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            // A null funItem leaves AdapterCtrlFun as the new object had it; SetDecodeAdapterParam
            // later refreshes it only when it is non-null.
            if (funItem != null)
            {
                param.AdapterCtrlFun = funItem;
            }
            // Moves to the last 11 bytes of the slot: compare type (1) + jump line (2) + double
            // value (8) = 11. Example: a slot at 100 puts iPos at 122 and ends it at 133. If the
            // source matches no branch, iPos is moved straight to 133.
            iPos = postion + 33 - 11;
            if (param.EditSrc == (byte)BmsTriggerSendSignal.SrcType.Cnd_BMS)
            {
                ConditionStep bms = new ConditionStep();
                bms.ConditionType = Ident;
                bms.AdapterParamSetCnd = param;
                bms.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                bms.JumpLine = (ConditionStep.jumpType)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                // A jump to this step's ID plus one is stored as nextStep. Example: in step 7 a
                // decoded jump of 8 becomes nextStep, while 9 stays as decoded.
                if ((int)bms.JumpLine == this._stepID + 1)
                {
                    bms.JumpLine = ConditionStep.jumpType.nextStep;
                }
                bms.Value = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this.Limit.ListCondition.Add(bms);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX)
            {
                DBCcndStep garravex = new DBCcndStep();
                garravex.ConditionType = Ident;
                garravex.AdapterParamSet = param;
                garravex.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                garravex.JumpLine = (ConditionStep.jumpType)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                if ((int)garravex.JumpLine == this._stepID + 1)
                {
                    garravex.JumpLine = ConditionStep.jumpType.nextStep;
                }
                garravex.Value = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this.Limit.ListGARRAVEX.Add(garravex);
            }
            else if (param.EditSrc == BmsTriggerSendSignal.SrcType.Cnd_SMBUS)
            {
                SmbusCnd smbus = new SmbusCnd();
                smbus.ConditionType = Ident;
                smbus.AdapterParamSet = param;
                smbus.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                smbus.JumpLine = (ConditionStep.jumpType)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                if ((int)smbus.JumpLine == this._stepID + 1)
                {
                    smbus.JumpLine = ConditionStep.jumpType.nextStep;
                }
                smbus.Value = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this.Limit.ListSmbusCnd.Add(smbus);
            }
            else
            {
                // An unknown source reads no tail, so iPos jumps straight to the slot end to keep
                // the next slot aligned.
                iPos = postion + 33;
            }
        }

        /// <summary>
        /// Runs after decoding to give conditions their display data: listIfStr maps user variable
        /// IDs to signal names, and listGotoStr feeds the send-signal setup. Any exception stops
        /// the rest of the pass and is only logged, so later conditions keep whatever they held.
        /// </summary>
        public void SetDecodeCndSignal(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGroup, List<string> listIfStr, List<string> listGotoStr)
        {
            try
            {
                if (this.Limit == null)
                {
                    return;
                }
                // Plain conditions only get their send-signal text when listGotoStr has entries.
                // The GARRAVEX and SMBUS write-signal conditions below are set without that check.
                if (this.Limit.ListCondition != null && this.Limit.ListCondition.Count > 0 && listGotoStr.Count > 0)
                {
                    foreach (ConditionStep vcond in this.Limit.ListCondition)
                    {
                        this.Limit.SetBmsSendSignal(vcond.ConditionType, vcond.BmsSendSignal, listGotoStr);
                    }
                }
                if (this.Limit.ListGARRAVEX != null && this.Limit.ListGARRAVEX.Count > 0)
                {
                    foreach (DBCcndStep dbccond in this.Limit.ListGARRAVEX)
                    {
                        // Write-signal conditions only get their send-signal setup and skip the
                        // name lookup below.
                        if (dbccond.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                        {
                            this.Limit.SetBmsSendSignal(dbccond.ConditionType, dbccond.BmsSendSignal, listGotoStr);
                            continue;
                        }
                        // 设置解码获取的信号量名称和单位
                        int iNameInx = 0;
                        // IDs from 524 up map to indices from 300 up; lower IDs map with 170 as
                        // index 0. Example: ID 530 gives 306, ID 175 gives 5.
                        if ((int)dbccond.GlobleVarUserID >= 524)
                        {
                            iNameInx = (int)dbccond.GlobleVarUserID - 524 + 300;
                        }
                        else
                        {
                            iNameInx = (int)dbccond.GlobleVarUserID - 170;
                        }
                        // An index at or past the end of listIfStr leaves the condition's name,
                        // unit and comment unchanged.
                        if (listIfStr.Count > iNameInx)
                        {
                            dbccond.DBCsignal = listIfStr[iNameInx];
                            // Unit and comment are looked up by the signal name just set, across
                            // the GARRAVEX list, the SMBUS object and the custom variable group.
                            dbccond.Unit = Grouping.GetUnit(dbccond.DBCsignal, listGarravex, smbus, cusVarGroup);
                            dbccond.Comment = Grouping.GetComment(dbccond.DBCsignal, listGarravex, smbus, cusVarGroup);
                        }
                    }
                }
                if (this.Limit.ListSmbusCnd != null && this.Limit.ListSmbusCnd.Count > 0)
                {
                    foreach (SmbusCnd smbuscond in this.Limit.ListSmbusCnd)
                    {
                        if (smbuscond.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                        {
                            this.Limit.SetBmsSendSignal(smbuscond.ConditionType, smbuscond.BmsSendSignal, listGotoStr);
                            continue;
                        }
                        // 设置解码获取的信号量名称和单位
                        int iNameInx = 0;
                        // Uses the same ID-to-index mapping as the GARRAVEX branch above.
                        if ((int)smbuscond.GlobleVarUserID >= 524)
                        {
                            iNameInx = (int)smbuscond.GlobleVarUserID - 524 + 300;
                        }
                        else
                        {
                            iNameInx = (int)smbuscond.GlobleVarUserID - 170;
                        }
                        if (listIfStr.Count > iNameInx)
                        {
                            // SMBUS conditions keep the looked-up text in Name rather than
                            // DBCsignal.
                            smbuscond.Name = listIfStr[iNameInx];
                            smbuscond.Unit = Grouping.GetUnit(smbuscond.Name, listGarravex, smbus, cusVarGroup);
                            smbuscond.Comment = Grouping.GetComment(smbuscond.Name, listGarravex, smbus, cusVarGroup);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Refreshes the adapter-bound parts of decoded conditions and control values from the
        /// given adapter configuration before their values are read. Parts that are null are
        /// skipped, and exceptions are logged, not rethrown.
        /// </summary>
        public void SetDecodeAdapterParam(AdapterConfigInfo adapter)
        {
            try
            {
                if (this.Limit.ListCondition != null && this.Limit.ListCondition.Count > 0)
                {
                    int Len = this.Limit.ListCondition.Count;
                    for (int i = 0; i < Len; i++)
                    {
                        ConditionStep vcond = this.Limit.ListCondition[i];
                        // In ListCondition three types are refreshed: ExternalAdapter and
                        // AdapterConvert through SetElementValue, AdapterParamSet through its
                        // write-function collection; this method leaves other types alone.
                        if (vcond.ConditionType == ConditionStep.type.ExternalAdapter)
                        {
                            if (vcond.AdapterCnd != null)
                            {
                                //获取值之前刷新一次
                                vcond.AdapterCnd.SetElementValue(adapter);
                            }
                        }
                        else if (vcond.ConditionType == ConditionStep.type.AdapterConvert)
                        {
                            if (vcond.ConvertFunCnd != null)
                            {
                                //获取值之前刷新一次
                                vcond.ConvertFunCnd.SetElementValue(adapter);
                            }
                        }
                        else if (vcond.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            if (vcond.AdapterParamSetCnd != null && vcond.AdapterParamSetCnd.AdapterCtrlFun != null)
                            {
                                //获取值之前刷新一次
                                vcond.AdapterParamSetCnd.AdapterCtrlFun.SetWriteFunCollection(adapter);
                            }
                        }
                    }
                }
                if (this.Limit.ListGARRAVEX != null && this.Limit.ListGARRAVEX.Count > 0)
                {
                    int Len = this.Limit.ListGARRAVEX.Count;
                    for (int i = 0; i < Len; i++)
                    {
                        DBCcndStep dbccond = this.Limit.ListGARRAVEX[i];
                        // In the GARRAVEX and SMBUS lists only AdapterParamSet conditions are
                        // refreshed.
                        if (dbccond.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            if (dbccond.AdapterParamSet != null && dbccond.AdapterParamSet.AdapterCtrlFun != null)
                            {
                                //获取值之前刷新一次
                                dbccond.AdapterParamSet.AdapterCtrlFun.SetWriteFunCollection(adapter);
                            }
                        }
                    }
                }
                if (this.Limit.ListSmbusCnd != null && this.Limit.ListSmbusCnd.Count > 0)
                {
                    int Len = this.Limit.ListSmbusCnd.Count;
                    for (int i = 0; i < Len; i++)
                    {
                        SmbusCnd smbuscond = this.Limit.ListSmbusCnd[i];
                        if (smbuscond.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            if (smbuscond.AdapterParamSet != null && smbuscond.AdapterParamSet.AdapterCtrlFun != null)
                            {
                                //获取值之前刷新一次
                                smbuscond.AdapterParamSet.AdapterCtrlFun.SetWriteFunCollection(adapter);
                            }
                        }
                    }
                }

                //控制步骤解析 
                if ((this._stepType == StepType.type.ctrl) || (this._stepType == StepType.type.AdapterCustomParam))
                {
                    // A ctrl step passes both step-type tests, so its ControlType decides which
                    // refresh runs; a step typed AdapterCustomParam or AdapterFunParam passes only
                    // its own test.
                    if (this._limit != null && this._limit.ctrlValue != null && this._limit.ctrlValue.ControlType == Common.ControlStep.CtrlType.AdapterCustomParam)
                    {
                        this._limit.ctrlValue.AdapterCtrlParam.SetElementValue(adapter);
                    }
                }

                //控制步骤解析
                if ((this._stepType == StepType.type.ctrl) || (this._stepType == StepType.type.AdapterFunParam))
                {
                    if (this._limit != null && this._limit.ctrlValue != null && this._limit.ctrlValue.ControlType == Common.ControlStep.CtrlType.AdapterFunParam)
                    {
                        this._limit.ctrlValue.AdapterCtrlFun.SetWriteFunCollection(adapter);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Encodes this step as eleven map sections into listBuf, adding one map word per section
        /// to listMap.
        /// </summary>
        public void Encode(List<byte> listBuf, List<uint> listMap, float fCurrRange, int nStandardCap, Device dev, SystemSet sysSet)
        {
            float curRange = fCurrRange;
            // A non-blank CurrRange text overrides the passed range; float.Parse throws on text it
            // cannot read, and nothing in this method catches it.
            if (!String.IsNullOrWhiteSpace(this._prt.CurrRange))
            {
                curRange = float.Parse(this._prt.CurrRange);
            }
            // With Is10000Accuracy the range is replaced by what Unit.GetAccuracyCurrRange
            // returns, converted with BTS.ToFloat, before the scale is derived.
            if (this._limit.Is10000Accuracy)
            {
                curRange = BTS.ToFloat(Unit.GetAccuracyCurrRange(curRange));
            }
            uint uiMapNext = 0;
            // dScale depends on the final range and the device type; the first ten map encoders
            // get this value and map 11 is encoded without it.
            double dScale = Unit.GetCurrScale(curRange, dev.DevType);
            // Maps are encoded in fixed order, each appending its bytes to listBuf and its word to
            // listMap, so the words follow the same order.
            this.EncodeMap1(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap2(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap3(listBuf, out uiMapNext, dScale, nStandardCap, dev.DevType, dev, sysSet); listMap.Add(uiMapNext);
            this.EncodeMap4(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap5(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap6(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap7(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap8(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap9(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap10(listBuf, out uiMapNext, dScale, dev.DevType, dev); listMap.Add(uiMapNext);
            this.EncodeMap11(listBuf, out uiMapNext, dev.DevType, dev); listMap.Add(uiMapNext);
            //清除掉末尾的元素
            while (listMap.Count > 2)
            {
                // Trailing zero words are dropped, but the loop stops at two entries. Example with
                // listMap empty on entry: words a, b, 0, c followed by seven zeros shrink to a, b,
                // 0, c; if every word after map 2 is zero, two entries remain.
                if (listMap[listMap.Count - 1] == 0)
                {
                    listMap.RemoveAt(listMap.Count - 1);
                }
                else
                {
                    break;
                }
            }
            //map最高位设置为1
            for (int i = 0; i < listMap.Count - 1; i++)
            {
                // StepMap.NEXT_MAP is ORed into every word except the last, so only the final word
                // lacks it. Example: with four words the first three are flagged.
                listMap[i] |= StepMap.NEXT_MAP;
            }
        }

        /// <summary>
        /// Writes the comparison type as a single byte through a byte cast.
        /// </summary>
        protected void EncodeOperator(List<byte> listBuf, CompareBase.compareType t)
        {
            EncodeDecodeBase.EncodeValue(listBuf, (byte)t);
        }

    }
}
