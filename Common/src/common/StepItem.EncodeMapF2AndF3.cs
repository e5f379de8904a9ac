/*
 * Encodes a step's optional limit and protection settings as a bitmap plus a byte payload.
 * EncodeMapF2 reads the _other, _limit and _prt groups. EncodeMapF3 reads the _telletia groups
 * that match _stepType, plus a few _prt fields and the system and device settings. Each method
 * walks its bits in ascending order, and for every setting that is filled in it sets one bit in a
 * 32-bit BitArray and appends that setting's bytes to listBuf. SetMap then turns the bits into
 * iMap, so the set bits tell which entries listBuf holds and in what order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Common
{
    /// <summary>
    /// 小工步节点 UI界面显示
    /// </summary>
    public partial class StepItem : StepBase
    {
        #region 变量

        // 保护变量

        #endregion

        #region 编码
        // 编码结果信息存储
        protected void EncodeMapF2(List<byte> listBuf, out uint iMap, DevType.type devType, Device dev)
        {
            // Fills bits 0 to 28, one per optional field, appending each filled field to listBuf
            // in bit order. A BitArray built from one int has 32 bits that all start false, and
            // the initializer names the 29 this method may set. Blank or whitespace strings and
            // null nullables are skipped and leave their bit clear, so a step with nothing filled
            // in adds no bytes. A parse that throws part-way leaves the earlier entries in listBuf
            // and never produces iMap.
            BitArray bitArray = new BitArray(new int[1])
            {
                [0] = false,
                [1] = false,
                [2] = false,
                [3] = false,
                [4] = false,
                [5] = false,
                [6] = false,
                [7] = false,
                [8] = false,
                [9] = false,
                [10] = false,
                [11] = false,
                [12] = false,
                [13] = false,
                [14] = false,
                [15] = false,
                [16] = false,
                [17] = false,
                [18] = false,
                [19] = false,
                [20] = false,
                [21] = false,
                [22] = false,
                [23] = false,
                [24] = false,
                [25] = false,
                [26] = false,
                [27] = false,
                [28] = false,
            };

            // Map Bit 1
            // If bit 1 = ‘0’ → Aux mode ‘no limited by aux. data’.
            // If bit 1 = ‘1’ → include aux. mode ‘aux. interval high’.        
            if (_other.auxMap != null)
            {
                // _other, _limit and _prt are read without a null check in this method, so all
                // three must be set before encoding. Only _telletia is tested for null.
                bitArray[0] = true;
                // Bits 0 and 1 carry only the nullable's value, with no operator in front. Every
                // later bit in this method writes an operator and then the value.
                EncodeDecodeBase.EncodeValue(listBuf, _other.auxMap.Value, 0);
            }

            // If bit 2 = ‘0’ → Aux mode ‘no limited by aux. data’.
            // If bit 2 = ‘1’ → include aux. mode ‘aux. interval low’.
            if (_other.auxRealMap != null)
            {
                // Same shape as bit 0: the auxRealMap value follows with no operator.
                bitArray[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _other.auxRealMap.Value, 0);
            }

            // Map Bit3 
            // 温度限制
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTempH))
            {
                bitArray[2] = true;
                // Upper limits (fields ending in H) use greaterOrEqual and lower limits (ending in
                // L) use lessOrEqual. The operator goes into listBuf before the value, so each
                // entry is the operator followed by the float.
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // float.Parse follows the current culture's number format and throws
                // FormatException on text that is not a number.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitTempH), false);
            }

            // Map Bit4
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTempL))
            {
                bitArray[3] = true;
                // The lower temperature limit pairs with lessOrEqual, mirroring bit 2.
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitTempL), false);
            }

            // Map Bit5
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVoltH))
            {
                bitArray[4] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitVoltH), false);
            }

            // Map Bit6
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVoltL))
            {
                bitArray[5] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitVoltL), false);
            }

            // Map Bit7
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitCurrH))
            {
                bitArray[6] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitCurrH), false);
            }

            // Map Bit8
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitCurrL))
            {
                bitArray[7] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitCurrL), false);
            }

            // Map Bit9
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtTempH))
            {
                // Bits 8 to 13 repeat the limit pattern for the protection group _prt: H fields
                // with greaterOrEqual, L fields with lessOrEqual.
                bitArray[8] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtTempH), false);
            }

            // Map Bit10
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtTempL))
            {
                bitArray[9] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtTempL), false);
            }

            // Map Bit11
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtVoltH))
            {
                bitArray[10] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtVoltH), false);
            }

            // Map Bit12
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtVoltL))
            {
                bitArray[11] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtVoltL), false);
            }

            // Map Bit13
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtCurrH))
            {
                bitArray[12] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtCurrH), false);
            }

            // Map Bit14
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtCurrL))
            {
                bitArray[13] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtCurrL), false);
            }

            // Map Bit15
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTime))
            {
                bitArray[14] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The time is parsed as double and passed through BTS.ToInt64, so EncodeValue gets
                // that method's result instead of a float. Bits 18, 21 and 24 are handled the same
                // way.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.auxRecordTime)), false);
            }

            // Map Bit16
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordCurr))
            {
                bitArray[15] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Bits 15 to 17 are record thresholds, and all of them use greaterOrEqual whatever
                // the quantity.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxRecordCurr), false);
            }

            // Map Bit17
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordVolt))
            {
                bitArray[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxRecordVolt), false);
            }

            // Map Bit18
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTemp))
            {
                bitArray[17] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxRecordTemp), false);
            }

            // Map Bit19
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTime))
            {
                bitArray[18] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Like the record time in bit 14, this time value is parsed as double and
                // converted through BTS.ToInt64 before encoding.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_limit.auxLimitTime)), false);
            }

            // Map Bit20
            if (!string.IsNullOrWhiteSpace(_limit.auxStartStepID))
            {
                bitArray[19] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                // Step ID and cycle count use the equal operator and go through BTS.ToInt32.
                // Because the text is parsed as double first, a form such as "5.0" is accepted
                // before conversion.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxStartStepID)), false);
            }

            // Map Bit21
            if (!string.IsNullOrWhiteSpace(_limit.auxCycleCount))
            {
                bitArray[20] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxCycleCount)), false);
            }

            // Map Bit22
            if (!string.IsNullOrWhiteSpace(_other.irdcScanTime))
            {
                bitArray[21] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_other.irdcScanTime)), false);
            }

            // Map Bit23
            if (!string.IsNullOrWhiteSpace(_other.irdcTempH))
            {
                bitArray[22] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The IRDC temperature bounds pass through BTS.ToInt32, unlike the float
                // temperature limits in bits 2, 3, 8 and 9.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.irdcTempH)), false);
            }

            // Map Bit24
            if (!string.IsNullOrWhiteSpace(_other.irdcTempL))
            {
                bitArray[23] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                // The IRDC lower bound uses lessOrEqual, matching the other L fields.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.irdcTempL)), false);
            }

            // Map Bit25
            if (!string.IsNullOrWhiteSpace(_prt.auxDelayTime))
            {
                bitArray[24] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The delay time takes the same double then BTS.ToInt64 path as the other time
                // fields.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.auxDelayTime)), false);
            }

            // Map Bit26
            if (!string.IsNullOrWhiteSpace(_prt.prtCapH))
            {
                bitArray[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtCapH), false);
            }

            // Map Bit27
            if (!string.IsNullOrWhiteSpace(_limit.limitEng))
            {
                bitArray[26] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitEng), false);
            }

            // Map Bit28
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVolt))
            {
                bitArray[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.auxLimitVolt), false);
            }

            // Map Bit29
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt))
            {
                bitArray[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Bit 28 is the last one this method sets, so bits 29 to 31 of the array stay
                // false.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.auxPrtDiffVolt), false);
            }

            // SetMap must run after every entry has been appended, so that the map it builds
            // matches what listBuf now holds.
            SetMap(bitArray, out iMap);
        }

        // 编码结果信息存储
        protected void EncodeMapF3(List<byte> listBuf, out uint iMap,
             int nStandardCap, DevType.type devType, Device dev, SystemSet sysSet)
        {
            // Fills bits 0 to 30 for the _telletia protection settings that apply to the current
            // _stepType, plus voltJumpValue, voltInspect and CCDCPortDiffVolt from _prt. Each
            // _telletia bit picks its field from the sub-object for the step type (CCChg, CCCVChg,
            // CVChg, CCDChg, Rest or Whole). A step type with no matching branch leaves the chosen
            // value empty or null, and its bit stays clear. When _telletia is null, only bits 22
            // and 26 can be set. nStandardCap scales the capacity bits 25, 27 and 28.
            BitArray bitArray = new BitArray(new int[1])
            {
                [0] = false,
                [1] = false,
                [2] = false,
                [3] = false,
                [4] = false,
                [5] = false,
                [6] = false,
                [7] = false,
                [8] = false,
                [9] = false,
                [10] = false,
                [11] = false,
                [12] = false,
                [13] = false,
                [14] = false,
                [15] = false,
                [16] = false,
                [17] = false,
                [18] = false,
                [19] = false,
                [20] = false,
                [21] = false,
                [22] = false,
                [23] = false,
                [24] = false,
                [25] = false,
                [26] = false,
                [27] = false,
                [28] = false,
                [29] = false,
                [30] = false,
            };

            // Map Bit1
            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                // Bits 0 to 2 apply only to cc_chg and cccv_chg, and for any other step type the
                // value stays empty. The matching sub-object is dereferenced without a null check,
                // so it must exist for that step type.
                if (_stepType == StepType.type.cc_chg)
                    telletiaItemValue = _telletia.CCChg.chg_time;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.chg_time;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[0] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // The charge time is parsed as double and converted through BTS.ToInt32, so a
                    // value such as "120" is not written through the float overload.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(telletiaItemValue)), false);

                }
            }


            // Map Bit2
            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                    telletiaItemValue = _telletia.CCChg.prtTelletiaVoltH;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtTelletiaVoltH;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[1] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // The upper voltage bound uses greaterOrEqual, and the lower bound in bit 2
                    // uses lessOrEqual.
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaItemValue), false);

                }
            }

            // Map Bit3
            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                    telletiaItemValue = _telletia.CCChg.prtTelletiaVoltL;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtTelletiaVoltL;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[2] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaItemValue), false);

                }
            }

            // Map Bit4
            if (_telletia != null)
            {
                // Bits 3 to 5 hold three voltage-rise sections, chosen only for cc_chg and
                // cccv_chg. A null section leaves its bit clear.
                TelletiaVoltSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.chgVoltRiseSpeed1;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.chgVoltRiseSpeed1;

                if (item != null)
                {
                    bitArray[3] = true;
                    // Each section appends five values in the order LowF, UpperF, Interval,
                    // Compare and ValueF, with no separate operator before them.
                    EncodeDecodeBase.EncodeValue(listBuf, item.LowF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.UpperF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Interval, false);
                    // Compare is cast to int, so the section's own comparison is carried inside
                    // the entry in place of a fixed operator.
                    EncodeDecodeBase.EncodeValue(listBuf, (int)item.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.ValueF, false);

                }
            }

            // Map Bit5
            if (_telletia != null)
            {
                TelletiaVoltSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.chgVoltRiseSpeed2;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.chgVoltRiseSpeed2;

                if (item != null)
                {
                    bitArray[4] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.LowF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.UpperF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)item.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.ValueF, false);

                }
            }

            // Map Bit6
            if (_telletia != null)
            {
                TelletiaVoltSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.chgVoltRiseSpeed3;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.chgVoltRiseSpeed3;

                if (item != null)
                {
                    bitArray[5] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.LowF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.UpperF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)item.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.ValueF, false);

                }
            }

            // Map Bit7
            if (_telletia != null)
            {
                // Bits 6 to 10 also accept cc_dchg, reading from CCDChg, so a discharge step can
                // carry these current and wave-bias settings but not the charge-only bits 0 to 5.
                string telletiaItemValue = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                    telletiaItemValue = _telletia.CCChg.prtCurrAbs;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtCurrAbs;
                else if (_stepType == StepType.type.cc_dchg)
                    telletiaItemValue = _telletia.CCDChg.prtCurrAbs;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[6] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Here the parsed double goes through BTS.ToFloat before encoding, instead of
                    // the string being parsed straight as float.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(double.Parse(telletiaItemValue)), false);

                }
            }

            // Map Bit8
            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                    telletiaItemValue = _telletia.CCChg.prtCurrPercent;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtCurrPercent;
                else if (_stepType == StepType.type.cc_dchg)
                    telletiaItemValue = _telletia.CCDChg.prtCurrPercent;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[7] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // The percentage takes the same double then BTS.ToFloat path as the absolute
                    // current in bit 6.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(double.Parse(telletiaItemValue)), false);

                }
            }

            // Map Bit9
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.voltWaveBias1;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.voltWaveBias1;
                else if (_stepType == StepType.type.cc_dchg)
                    item = _telletia.CCDChg.voltWaveBias1;

                if (item != null)
                {
                    // Wave-bias sections write Low, Upper and Value first and the greaterOrEqual
                    // operator last. This is the reverse of the operator-then-value order used by
                    // the scalar bits, and a reader must follow it.
                    bitArray[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit10
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.voltWaveBias2;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.voltWaveBias2;
                else if (_stepType == StepType.type.cc_dchg)
                    item = _telletia.CCDChg.voltWaveBias2;

                if (item != null)
                {
                    bitArray[9] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    // Same layout as bit 8: three values, then the operator.
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit11
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.voltWaveBias3;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.voltWaveBias3;
                else if (_stepType == StepType.type.cc_dchg)
                    item = _telletia.CCDChg.voltWaveBias3;

                if (item != null)
                {
                    bitArray[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit12
            if (_telletia != null)
            {
                // Bits 11 and 17 write the operator and then let ErrorCount.Encode append its own
                // fields, so the entry's length depends on that method.
                ErrorCount item = null;
                if (_stepType == StepType.type.cc_chg)
                    item = _telletia.CCChg.VoltDropErrCount;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.VoltDropErrCount;

                if (item != null)
                {
                    bitArray[11] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // item.Encode appends to the same listBuf, which places its bytes between this
                    // bit's operator and the next bit's entry.
                    item.Encode(listBuf);

                }
            }

            // Map Bit13

            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                // Bits 12 to 17 apply to cv_chg and cccv_chg, reading CVChg or CCCVChg. A cc_chg
                // or cc_dchg step leaves them clear.
                if (_stepType == StepType.type.cv_chg)
                    telletiaItemValue = _telletia.CVChg.prtVoltAbs;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtVoltAbs;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[12] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaItemValue), false);

                }
            }

            // Map Bit14
            if (_telletia != null)
            {
                string telletiaItemValue = string.Empty;
                if (_stepType == StepType.type.cv_chg)
                    telletiaItemValue = _telletia.CVChg.prtVoltPercent;
                else if (_stepType == StepType.type.cccv_chg)
                    telletiaItemValue = _telletia.CCCVChg.prtVoltPercent;

                if (!string.IsNullOrWhiteSpace(telletiaItemValue))
                {
                    bitArray[13] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaItemValue), false);

                }
            }

            // Map Bit15
            if (_telletia != null)
            {
                // Current wave bias uses the same layout as the voltage wave bias in bits 8 to 10:
                // Low, Upper, Value, then the operator.
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cv_chg)
                    item = _telletia.CVChg.currWaveBias1;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.currWaveBias1;

                if (item != null)
                {
                    bitArray[14] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit16
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cv_chg)
                    item = _telletia.CVChg.currWaveBias2;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.currWaveBias2;

                if (item != null)
                {
                    bitArray[15] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit17
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt item = null;
                if (_stepType == StepType.type.cv_chg)
                    item = _telletia.CVChg.currWaveBias3;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.currWaveBias3;

                if (item != null)
                {
                    bitArray[16] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, item.Low, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Upper, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.Value, false);
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                }
            }

            // Map Bit18
            if (_telletia != null)
            {
                ErrorCount item = null;
                if (_stepType == StepType.type.cv_chg)
                    item = _telletia.CVChg.CurrRiseErrCount;
                else if (_stepType == StepType.type.cccv_chg)
                    item = _telletia.CCCVChg.CurrRiseErrCount;

                if (item != null)
                {
                    bitArray[17] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Same order as bit 11: the operator first, then ErrorCount's own bytes.
                    item.Encode(listBuf);

                }
            }


            // Map Bit19

            if (_stepType == StepType.type.cc_dchg && _telletia != null && _telletia.CCDChg.VoltRiseErrCount != null)
            {
                // Bits 18 to 21 are discharge-only and test everything in one condition. Because
                // && short-circuits, CCDChg is read only when the step is cc_dchg and _telletia is
                // non-null.
                bitArray[18] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                _telletia.CCDChg.VoltRiseErrCount.Encode(listBuf);

            }

            // Map Bit20
            if (_stepType == StepType.type.cc_dchg && _telletia != null && _telletia.CCDChg.dchgVoltDescend1 != null)
            {
                // Same five-value section layout as bits 3 to 5, with the comparison held inside
                // the entry.
                bitArray[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend1.LowF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend1.UpperF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend1.Interval, false);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend1.Compare, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend1.ValueF, false);

            }

            // Map Bit21
            if (_stepType == StepType.type.cc_dchg && _telletia != null && _telletia.CCDChg.dchgVoltDescend2 != null)
            {
                bitArray[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend2.LowF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend2.UpperF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend2.Interval, false);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend2.Compare, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend2.ValueF, false);

            }

            // Map Bit22
            if (_stepType == StepType.type.cc_dchg && _telletia != null && _telletia.CCDChg.dchgVoltDescend3 != null)
            {
                bitArray[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend3.LowF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend3.UpperF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend3.Interval, false);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend3.Compare, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend3.ValueF, false);

            }

            // Map Bit23
            if (!string.IsNullOrWhiteSpace(_prt.voltJumpValue))
            {
                // This field depends only on _prt, not on _telletia, so it is sent for every step
                // type whenever it is filled in.
                bitArray[22] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.voltJumpValue), false);

            }

            // Map Bit24 II
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.poVoltH))
            {
                // The Whole settings apply to every step type, but only when _telletia exists.
                bitArray[23] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.poVoltH), false);

            }

            // Map Bit25 II
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.poVoltL))
            {
                bitArray[24] = true;
                // The lower bound pairs with lessOrEqual, and the upper bound in bit 23 pairs with
                // greaterOrEqual.
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.poVoltL), false);

            }

            // Map Bit26 II
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMult))
            {
                bitArray[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The multiplier is scaled by 3600 and the standard capacity in double arithmetic,
                // then passed through BTS.ToFloat. For example, capMult "1.5" with nStandardCap
                // 2000 gives 1.5 × 3600 × 2000 = 10,800,000.
                double dResult = double.Parse(_telletia.Whole.capMult) * 3600 * nStandardCap;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(dResult), false);

            }

            // Map Bit27 II
            if (!string.IsNullOrWhiteSpace(_prt.voltInspect) ||
               !string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt) && SystemSet.IsALDETOR(sysSet.StartModee) && dev.EnableCC_DCPortDiffVolt == false &&
             (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg))
            {
                // Since && binds tighter than ||, the outer test reads as: voltInspect filled, or
                // else CCDCPortDiffVolt filled and the mode passes IsALDETOR and
                // EnableCC_DCPortDiffVolt is false and the step is cc_chg or cc_dchg. voltInspect
                // is the value sent by default.
                string strRealVoltInspect = _prt.voltInspect;
                // CCDCPortDiffVolt replaces voltInspect under the same four conditions as the
                // second half of the outer test. For example, with voltInspect "4.2",
                // CCDCPortDiffVolt "0.1", an IsALDETOR mode, the flag false and a cc_dchg step,
                // 0.1 is sent. With a rest step, 4.2 is sent. sysSet is read whenever this block
                // runs, and dev is read when the mode passes IsALDETOR.
                if (!string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt) && SystemSet.IsALDETOR(sysSet.StartModee) && dev.EnableCC_DCPortDiffVolt == false)
                {
                    if (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg)
                        strRealVoltInspect = _prt.CCDCPortDiffVolt;
                }

                // The bit is written unless all three hold at once: the mode passes IsALDETOR,
                // EnableCC_DCPortDiffVolt is true and the step is cc_chg or cc_dchg. In that
                // combination bit 27 stays clear and nothing is appended, even if voltInspect is
                // filled.
                if (!SystemSet.IsALDETOR(sysSet.StartModee) ||
                   (dev.EnableCC_DCPortDiffVolt == false) ||
                   (_stepType != StepType.type.cc_chg && _stepType != StepType.type.cc_dchg))
                {
                    bitArray[26] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // strRealVoltInspect cannot be blank here: either voltInspect passed the outer
                    // test, or the replacement above ran with a filled CCDCPortDiffVolt.
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(strRealVoltInspect), false);
                }
            }

            // Map Bit28 II
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMultH))
            {
                bitArray[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Same scaling as bit 25: capMultH × 3600 × nStandardCap. With nStandardCap 0, the
                // bound sent is 0.
                double dResult = double.Parse(_telletia.Whole.capMultH) * 3600 * nStandardCap;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(dResult), false);

            }

            // Map Bit29 II
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.capMultL))
            {
                bitArray[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                // capMultL is the lower capacity bound, so it uses lessOrEqual, with the same 3600
                // × nStandardCap scaling.
                double dResult = double.Parse(_telletia.Whole.capMultL) * 3600 * nStandardCap;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(dResult), false);

            }

            // Map Bit30 II
            if (_telletia != null)
            {
                string telletiaVoltValue = string.Empty;
                // Bit 29 applies only to cccv_chg and cv_chg, and other step types leave it clear.
                if (_stepType == StepType.type.cccv_chg)
                    telletiaVoltValue = _telletia.CCCVChg.prtCurrRise;
                else if (_stepType == StepType.type.cv_chg)
                    telletiaVoltValue = _telletia.CVChg.prtCurrRise;

                if (!string.IsNullOrWhiteSpace(telletiaVoltValue))
                {
                    bitArray[29] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaVoltValue), false);

                }
            }

            // Map Bit31 II
            if (_telletia != null)
            {
                string telletiaVoltValue = string.Empty;
                // Bit 30 reads a different field per step type: prtVoltDrop for cccv_chg and
                // cc_chg, prtVoltRise for cc_dchg, and Rest.prtVoltDrop for rest, ctrl and any
                // step type whose enum value is above 31, such as 32. Other step types with values
                // up to 31 leave the bit clear.
                if (_stepType == StepType.type.cccv_chg)
                    telletiaVoltValue = _telletia.CCCVChg.prtVoltDrop;
                else if (_stepType == StepType.type.cc_chg)
                    telletiaVoltValue = _telletia.CCChg.prtVoltDrop;
                else if (_stepType == StepType.type.cc_dchg)
                    telletiaVoltValue = _telletia.CCDChg.prtVoltRise;
                else if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (int)_stepType > 31)
                    telletiaVoltValue = _telletia.Rest.prtVoltDrop;

                if (!string.IsNullOrWhiteSpace(telletiaVoltValue))
                {
                    bitArray[30] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(telletiaVoltValue), false);

                }
            }

            // Bit 30 is the highest this method sets, so bit 31 of the array stays false when
            // SetMap builds iMap.
            SetMap(bitArray, out iMap);
        }

        #endregion
    }
}
