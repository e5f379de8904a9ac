/*
 * Turns a step's limit, protection, record and auxiliary settings, held as strings in _limit, _prt
 * and _other, into a byte list plus a 32-bit presence map. EncodeMap1 and EncodeMap2 each check a
 * fixed sequence of settings. For most settings that are not null or blank, they set one bit and
 * append an entry to listBuf, usually an operator from EncodeOperator followed by a value from
 * EncodeDecodeBase.EncodeValue. Entries are appended in the same order as their bit indices, so
 * the values in listBuf follow the map's set bits from lowest to highest. EncodeMap1 also copies
 * values from _limit.followValue into _limit before encoding, so calling it changes the step's
 * stored settings.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Each block below tests one setting, sets its bit and appends its entries, so moving or
        /// reordering a block changes both the bit and the buffer position. double.Parse uses the
        /// current culture and throws on text that is not blank but not numeric. If it throws,
        /// listBuf keeps whatever was already appended and iMap is never returned to the caller.
        /// </summary>
        protected void EncodeMap1(List<byte> listBuf, out uint iMap, double dScale, DevType.type devType, Device dev)
        {
            // A BitArray built from a single int holds 32 bits, all false at first. Bits 0 to 30
            // are the ones that can be set below.
            var bs = new BitArray(new int[] { 0 });
            #region MyRegion

            // The follow values are written back into _limit, not into a copy, so they persist
            // after this call. The current, power and voltage limits are replaced only when their
            // follow flags are set.
            if (_limit.followValue != null)
            {
                if (_limit.followValue.HasCurrFollow)
                    _limit.limitCurr = _limit.followValue.CurrFollow.InitialValue;
                if (_limit.followValue.HasPowerFollow)
                    _limit.limitPow = _limit.followValue.PowerFollow.InitialValue;
                if (_limit.followValue.HasVoltFollow)
                    _limit.limitVolt = _limit.followValue.VoltFollow.InitialValue;

                // These three assignments run whenever followValue exists and overwrite the
                // existing strings, including with blank or null values that then suppress the
                // matching bits further down.
                _limit.cutoffVolt = _limit.followValue.LimitVolt;
                _limit.cutoffCurr = _limit.followValue.LimitCurr;
                _limit.limitTime = _limit.followValue.LimitTime;
            }
            //限制电流上限
            if (!string.IsNullOrWhiteSpace(_limit.limitCurr))
            {
                // Bits 0 and 7 share the current settings on CPCR step types. With EnableCPCV off,
                // bit 0 carries limitCurr, or cutoffCurr if limitCurr is blank, and bit 7 stays
                // clear. With EnableCPCV on, bit 7 carries cutoffCurr, or limitCurr if cutoffCurr
                // is blank, and bit 0 stays clear. Non-CPCR steps encode limitCurr in bit 0 and
                // cutoffCurr in bit 7 independently.
                if (!StepType.IsCPCR(_stepType) || !dev.EnableCPCV)
                {
                    bs[0] = true;
                    // For cr_dchg and charge steps the check is "at most" the value; for every
                    // other step type it is "at least".
                    if (_stepType == StepType.type.cr_dchg || StepType.IsCharge(_stepType))
                        EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    else
                        EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Current is scaled before conversion. For example, with dScale 1000, the
                    // string "1.5" gives 1500.0, which is passed to BTS.ToInt32.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitCurr) * dScale));
                }
            }
            else if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr) && StepType.IsCPCR(_stepType) && !dev.EnableCPCV)
            {
                // This branch is reached only when limitCurr is blank. On a CPCR step without
                // CPCV, cutoffCurr is moved into slot 0, and the bit 7 block then skips it.
                bs[0] = true;
                if (_stepType == StepType.type.cr_dchg || StepType.IsCharge(_stepType))
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                else
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cutoffCurr) * dScale));
            }
            //限制电压上限
            if (!string.IsNullOrWhiteSpace(_limit.limitVolt))
            {
                // The direction depends on the step: charge steps use greater-or-equal, and all
                // others use less-or-equal.
                bs[1] = true;
                if (StepType.IsCharge(_stepType))
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                else
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                // Voltage is parsed and converted without dScale, unlike current.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitVolt)));
            }
            else if (_limit.pulseValue != null && !string.IsNullOrWhiteSpace(_limit.pulseValue.VoltH))
            {
                // This is used only when limitVolt is blank. The pulse high voltage always uses
                // greater-or-equal, whatever the step type.
                bs[1] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.pulseValue.VoltH)));
            }
            //限制时间
            if (!string.IsNullOrWhiteSpace(_limit.limitTime))
            {
                bs[2] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Time is converted with ToInt64 rather than ToInt32, so it can hold values beyond
                // the 32-bit range; it is not scaled.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_limit.limitTime)));
            }
            //限制容量
            if (!string.IsNullOrWhiteSpace(_limit.limitCap))
            {
                bs[3] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Capacity is scaled by dScale and, like time, converted to 64 bits.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_limit.limitCap) * dScale));
            }
            //限制温度
            if (!string.IsNullOrWhiteSpace(_limit.limitTemp))
            {
                bs[4] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitTemp)));
            }
            //限制功率
            if (!string.IsNullOrWhiteSpace(_limit.limitPow))
            {
                bs[5] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitPow) * dScale));
            }
            //限制内阻
            if (!string.IsNullOrWhiteSpace(_limit.limitIr))
            {
                bs[6] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Internal resistance uses the inverse ratio 10 / dScale, computed in double
                // arithmetic. For example, with dScale 1000 the factor is 0.01, so "250" becomes
                // 2.5 before conversion.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitIr) * (10 / dScale)));
            }
            //截止电流
            if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr))
            {
                // On CPCR steps, cutoffCurr is encoded here only when the device has EnableCPCV;
                // otherwise it was already placed in bit 0 above.
                if (!StepType.IsCPCR(_stepType) || dev.EnableCPCV)
                {
                    bs[7] = true;
                    // Only cp_dchg and cpcv_dchg compare with greater-or-equal here; every other
                    // type, including charge steps, uses less-or-equal.
                    if (_stepType == StepType.type.cp_dchg || _stepType == StepType.type.cpcv_dchg)
                        EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    else
                        EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cutoffCurr) * dScale));
                }
            }
            else if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && StepType.IsCPCR(_stepType) && dev.EnableCPCV)
            {
                // This is reached only when cutoffCurr is blank: on a CPCV-capable device, a CPCR
                // step's limitCurr becomes the bit 7 entry. It is the same value that the bit 0
                // block skipped.
                bs[7] = true;
                if (_stepType == StepType.type.cp_dchg || _stepType == StepType.type.cpcv_dchg)
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                else
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.limitCurr) * dScale));
            }
            //截止电压
            if (!string.IsNullOrWhiteSpace(_limit.cutoffVolt))
            {
                bs[8] = true;
                // Discharge steps stop at or below the cutoff voltage; every other step type uses
                // greater-or-equal.
                if (StepType.IsDisCharge(_stepType))
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                else
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cutoffVolt)));
            }
            //截止电压变化
            if (!string.IsNullOrWhiteSpace(_limit.cutoffDV))
            {
                bs[9] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cutoffDV)));
            }
            //循环开始
            if (!string.IsNullOrWhiteSpace(_limit.startStepID))//循环起始step
            {
                // The loop start, loop count and jump target (bits 10 to 12) use the equal
                // operator and are converted without scaling.
                bs[10] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.startStepID)));
            }
            //循环次数
            if (!string.IsNullOrWhiteSpace(_limit.cycleCount))
            {
                bs[11] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cycleCount)));
            }
            //跳转到
            if (!string.IsNullOrWhiteSpace(_limit.jumpStepID))
            {
                bs[12] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.jumpStepID)));
            }
            //备用参数1
            if (!string.IsNullOrWhiteSpace(_other.param1))
            {
                bs[13] = true;
                // The spare parameters append only a value, with no operator before it, so their
                // entries are shorter than the neighbouring ones.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.param1)));
            }
            //备用参数2
            if (!string.IsNullOrWhiteSpace(_other.param2))
            {
                bs[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.param2)));
            }
            //电压上限
            if (!string.IsNullOrWhiteSpace(_prt.prtVoltH))
            {
                bs[15] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtVoltH)));
            }
            //电压下限
            if (!string.IsNullOrWhiteSpace(_prt.prtVoltL))
            {
                bs[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtVoltL)));
            }
            else if (_stepType == StepType.type.cc_dchg && _telletia != null && !string.IsNullOrWhiteSpace(_telletia.CCDChg.prtVoltL))
            {
                // This is used only for cc_dchg steps when _prt.prtVoltL is blank. It takes the
                // lower voltage from _telletia.CCDChg, and a null _telletia skips it.
                bs[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.CCDChg.prtVoltL)));
            }
            //电流上限
            if (!string.IsNullOrWhiteSpace(_prt.prtCurrH))
            {
                bs[17] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtCurrH) * dScale));
            }
            //电流下限
            if (!string.IsNullOrWhiteSpace(_prt.prtCurrL))
            {
                bs[18] = true;
                // This is a strict less-than, unlike the less-or-equal used by the other lower
                // limits.
                EncodeOperator(listBuf, CompareBase.compareType.less);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtCurrL) * dScale));
            }
            //温度上限
            if (!string.IsNullOrWhiteSpace(_prt.prtTempH))
            {
                bs[19] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtTempH)));
            }
            //温度下限
            if (!string.IsNullOrWhiteSpace(_prt.prtTempL))
            {
                bs[20] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtTempL)));
            }
            //延时时间
            if (!string.IsNullOrWhiteSpace(_prt.delayTime))
            {
                bs[21] = true;
                // The delay time uses a strict greater-than, unlike the greater-or-equal used by
                // the other protection entries.
                EncodeOperator(listBuf, CompareBase.compareType.greater);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.delayTime)));
            }
            //记录点间隔时间
            if (!string.IsNullOrWhiteSpace(_prt.prtBfgsTime))
            {
                bs[22] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtBfgsTime)));
            }
            //记录点间隔电压
            if (!string.IsNullOrWhiteSpace(_prt.prtBfgsVolt))
            {
                bs[23] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtBfgsVolt)));
            }
            //记录点
            #region ----------------------记录点-------------------------------
            //记录时间
            if (!string.IsNullOrWhiteSpace(_prt.recordTime))
            {
                bs[24] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Record time goes through ToInt64, like the other time values in the map.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.recordTime)));
            }
            //记录电流
            if (!string.IsNullOrWhiteSpace(_prt.recordCurr))
            {
                bs[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The record current is the only record-point value scaled by dScale; record
                // voltage and temperature are not.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.recordCurr) * dScale));
            }
            //记录电压
            if (!string.IsNullOrWhiteSpace(_prt.recordVolt))
            {
                bs[26] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.recordVolt)));
            }
            //记录温度
            if (!string.IsNullOrWhiteSpace(_prt.recordTemp))
            {
                bs[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.recordTemp)));
            }
            //平台电压1
            if (!string.IsNullOrWhiteSpace(_prt.platVolt1))
            {
                // The three plateau voltages (bits 28 to 30) are the last entries in this map; bit
                // 31 is never set.
                bs[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.platVolt1)));
            }
            //平台电压2
            if (!string.IsNullOrWhiteSpace(_prt.platVolt2))
            {
                bs[29] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.platVolt2)));
            }
            //平台电压3
            if (!string.IsNullOrWhiteSpace(_prt.platVolt3))
            {
                bs[30] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.platVolt3)));
            }
            #endregion

            #endregion
            var bsLimit = new int[] { 0 };
            // BitArray.CopyTo packs bit i into bit i of the int, starting from the least
            // significant bit. For example, bits 0 and 2 set give 5.
            bs.CopyTo(bsLimit, 0);
            // The packed int is passed to BTS.ToUInt32 and returned through iMap. It is assigned
            // only if every parse above succeeded.
            iMap = BTS.ToUInt32(bsLimit[0]);
        }

        /// <summary>
        /// Follows the same pattern as EncodeMap1 for the auxiliary channel, infrared and extra
        /// limit settings, using bits 0 to 28. It reads _limit without applying followValue, so any
        /// follow copying is done only by EncodeMap1.
        /// </summary>
        protected void EncodeMap2(List<byte> listBuf, out uint iMap, double dScale, DevType.type devType, Device dev)
        {
            // This map starts with 32 clear bits, independent of the map from EncodeMap1.
            var bs = new BitArray(new int[] { 0 });
            #region MyRegion
            //辅助通道
            if (_other.auxMap != null)
            {
                bs[0] = true;
                // The channel maps are nullable values rather than strings. They are written with
                // no operator, and each call passes the extra argument 0.
                EncodeDecodeBase.EncodeValue(listBuf, _other.auxMap.Value, 0);
            }
            if (_other.auxRealMap != null)
            {
                bs[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _other.auxRealMap.Value, 0);
            }
            //辅助温度上限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTempH))
            {
                bs[2] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The limit set (bits 2 to 7) uses greater-or-equal for upper bounds and
                // less-or-equal for lower bounds, with only currents scaled.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitTempH)));
            }
            //辅助温度下限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTempL))
            {
                bs[3] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitTempL)));
            }
            //辅助电压上限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVoltH))
            {
                bs[4] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitVoltH)));
            }
            //辅助电压下限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVoltL))
            {
                bs[5] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitVoltL)));
            }
            //辅助电流上限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitCurrH))
            {
                bs[6] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Auxiliary currents are multiplied by dScale in the same way as the main channel
                // current in EncodeMap1.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitCurrH) * dScale));
            }
            //辅助电流下限
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitCurrL))
            {
                bs[7] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitCurrL) * dScale));
            }
            //辅助温度上限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtTempH))
            {
                bs[8] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The protection set (bits 8 to 13) repeats the limit set's layout, but it reads
                // its values from _prt instead of _limit.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtTempH)));
            }
            //辅助温度下限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtTempL))
            {
                bs[9] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtTempL)));
            }
            //辅助电压上限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtVoltH))
            {
                bs[10] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtVoltH)));
            }
            //辅助电压下限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtVoltL))
            {
                bs[11] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtVoltL)));
            }
            //辅助电流上限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtCurrH))
            {
                bs[12] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtCurrH) * dScale));
            }
            //辅助电流下限
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtCurrL))
            {
                bs[13] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtCurrL) * dScale));
            }
            //辅助时间记录点
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTime))
            {
                bs[14] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Auxiliary record time is 64-bit, matching the main record time in EncodeMap1.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.auxRecordTime)));
            }
            //辅助电流记录点
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordCurr))
            {
                bs[15] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // This scale is dScale, as for the other auxiliary currents.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxRecordCurr) * dScale));
            }
            //辅助电压记录点
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordVolt))
            {
                bs[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxRecordVolt)));
            }
            //辅助温度记录点
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTemp))
            {
                bs[17] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxRecordTemp)));
            }
            //辅助限制时间
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitTime))
            {
                bs[18] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The auxiliary limit time also goes through ToInt64 and is not scaled.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_limit.auxLimitTime)));
            }
            //辅助循环开始
            if (!string.IsNullOrWhiteSpace(_limit.auxStartStepID))
            {
                bs[19] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                // The auxiliary loop fields use the equal operator, in the same way as the main
                // loop fields in EncodeMap1.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxStartStepID)));
            }
            //辅助循环次数
            if (!string.IsNullOrWhiteSpace(_limit.auxCycleCount))
            {
                bs[20] = true;
                EncodeOperator(listBuf, CompareBase.compareType.equal);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxCycleCount)));
            }
            //红外扫描间隔
            if (!string.IsNullOrWhiteSpace(_other.irdcScanTime))
            {
                bs[21] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The infrared scan interval is a time value, so it is converted to 64 bits
                // without scaling.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_other.irdcScanTime)));
            }
            //红外温度上限
            if (!string.IsNullOrWhiteSpace(_other.irdcTempH))
            {
                bs[22] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.irdcTempH)));
            }
            //红外温度下限
            if (!string.IsNullOrWhiteSpace(_other.irdcTempL))
            {
                bs[23] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.irdcTempL)));
            }
            //辅助延时时间
            if (!string.IsNullOrWhiteSpace(_prt.auxDelayTime))
            {
                bs[24] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The auxiliary delay uses greater-or-equal here, whereas the main delay in
                // EncodeMap1 uses strict greater-than.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.auxDelayTime)));
            }
            //容量上限
            if (!string.IsNullOrWhiteSpace(_prt.prtCapH))
            {
                bs[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The upper capacity protection is scaled and converted to 64 bits, in the same
                // way as limitCap in EncodeMap1.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.prtCapH) * dScale));
            }
            //限制能量
            if (!string.IsNullOrWhiteSpace(_limit.limitEng))
            {
                bs[26] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Energy is treated like capacity: multiplied by dScale and converted with
                // ToInt64.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_limit.limitEng) * dScale));
            }
            if (!string.IsNullOrWhiteSpace(_limit.auxLimitVolt))
            {
                bs[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // Bits 27 and 28 use greater-or-equal with no scaling, like the other voltage
                // entries.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.auxLimitVolt)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt))
            {
                bs[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.auxPrtDiffVolt)));
            }
            #endregion
            var bsLimit = new int[] { 0 };
            // The packing works as in EncodeMap1: bit i of the BitArray becomes bit i of the int.
            // Bits 29 to 31 are never set by this method.
            bs.CopyTo(bsLimit, 0);
            iMap = BTS.ToUInt32(bsLimit[0]);
        }
    }
}
