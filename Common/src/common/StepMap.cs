/*
 * Declares twelve int-backed enums that each number a group of step parameter names from zero
 * upward, plus a shared uint constant with only its top bit set. Only the first member of each
 * enum has an explicit value, so every other ordinal is its position in the list; inserting,
 * removing or reordering a name shifts every later value in that enum. Seven enums reach exactly
 * 31 members, ordinals 0 to 30, and no member anywhere exceeds 30. Numbered name runs such as V3_1
 * to V3_3 and FTD1 to FTD5 continue from the end of one enum into the start of the next.
 */
using System;

namespace Common
{
    public class StepMap
    {
        /// <summary>
        /// Holds no state; the nested enums and the static NEXT_MAP need no instance to be used.
        /// </summary>
        public StepMap()
        {

        }
        /// <summary>
        /// Thirty-one members, limitCurr = 0 through platVolt3 = 30, covering limit, cutoff, jump,
        /// protection, delay and record names.
        /// </summary>
        public enum Map1 : int
        {
            limitCurr = 0,
            limitVolt,
            limitTime,
            limitCap,
            limitTemp,
            limitPow,
            limitIr,
            cutoffCurr,
            cutoffVolt,
            cutoffDV,
            startStepID,
            cycleCount,
            jumpStepID,
            param1,
            param2,
            prtVoltH,
            prtVoltL,
            prtCurrH,
            prtCurrL,
            prtTempH,
            prtTempL,
            delayTime,
            prtBfgsTime,
            prtBfgsVolt,
            recordTime,
            recordCurr,
            recordVolt,
            recordTemp,
            platVolt1,
            platVolt2,
            platVolt3
        };

        /// <summary>
        /// Twenty-nine members, auxMap = 0 through auxPrtDiffVolt = 28; names sharing a line still
        /// get consecutive values, e.g. auxLimitVoltH = 4 and auxLimitVoltL = 5.
        /// </summary>
        public enum Map2 : int
        {
            auxMap = 0,
            auxRealMap,
            auxLimitTempH,
            auxLimitTempL,
            auxLimitVoltH, auxLimitVoltL,
            auxLimitCurrH, auxLimitCurrL,
            auxPrtTempH, auxPrtTempL,
            auxPrtVoltH, auxPrtVoltL,
            auxPrtCurrH, auxPrtCurrL,
            auxRecordTime, auxRecordCurr,
            auxRecordVolt,auxRecordTemp,
            auxLimitTime, auxStartStepID,
            auxCycleCount,irdcScanTime,
            irdcTempH, irdcTempL,
            auxDelayTime, prtCapH,
            limitEng, auxLimitVolt,
            auxPrtDiffVolt
        };

        /// <summary>
        /// Thirty-one members ending with currBiasToLarge = 29 and voltBiasToLarge = 30; numbered
        /// triples take three consecutive values, e.g. voltWaveBias1, 2 and 3 are 8, 9 and 10.
        /// </summary>
        public enum Map3 : int
        {
            chg_time = 0,
            prtTelletiaVoltH, prtTelletiaVoltL,
            chgVoltRiseSpeed1, chgVoltRiseSpeed2, chgVoltRiseSpeed3,
            prtCurrAbs, prtCurrPercent,
            voltWaveBias1, voltWaveBias2, voltWaveBias3,
            voltDescendErrorCount,
            prtVoltAbs, prtVoltPercent,
            currWaveBias1, currWaveBias2, currWaveBias3,
            currRiseErrorCount, voltRiseErrorCount,
            dchgVoltDescend1, dchgVoltDescend2, dchgVoltDescend3,
            voltJumpValue, poVoltH, poVoltL,
            capMult, voltInspect,
            capMultH, capMultL,
            currBiasToLarge,voltBiasToLarge
        };

        /// <summary>
        /// Thirty-one members ending at ctrlValue = 30; condition1 to condition5 occupy 2 to 6.
        /// </summary>
        public enum Map4 : int
        {
            mainDcr = 0, auxDcr,
            condition1,condition2, condition3, condition4, condition5,
            range,
            auxCVVolt,
            pulseValue, pulseVoltL, pulseType,
            chgRiseSpeedCap1, chgRiseSpeedCap2, chgRiseSpeedCap3,
            dchgRiseDescendCap1, dchgRiseDescendCap2, dchgRiseDescendCap3,
            record1, record2, record3,
            simGuid, simMode, simMult, delayMainAux, delayStep,
            delayContinue, delayPressure, prtPressureH, prtPressureL,
            ctrlValue
        };

        /// <summary>
        /// Twenty-five members, auxChgTime = 0 through auxPrtCVTemp2 = 24.
        /// </summary>
        public enum Map5 : int
        {
            auxChgTime = 0,
            auxTelletiaPrtVoltH, auxTelletiaPrtVoltL,
            auxPrtCCTemp1, auxPrtCCTemp2,
            auxChgVoltSpeed1, auxChgVoltSpeed2, auxChgVoltSpeed3,
            auxChgVoltSpeedCap1, auxChgVoltSpeedCap2, auxChgVoltSpeedCap3,
            auxVoltDescntErrCount,
            auxPrtVoltAbs, auxPrtVoltPercent,
            auxDchgVoltDescent1, auxDchgVoltDescent2, auxDchgVoltDescent3,
            auxDchgVoltDescentCap1, auxDchgVoltDescentCap2, auxDchgVoltDescentCap3,
            auxVoltSpeedErrCount,
            auxVoltJumpValue,
            auxTempJumpValue,
            auxPrtCVTemp1, auxPrtCVTemp2
        };

        /// <summary>
        /// Twenty-nine members, pressureContimueTime = 0 through ctrl = 28.
        /// </summary>
        public enum Map6 : int
        {
            pressureContimueTime = 0,
            pressureLeakageRate,
            pressureLeakageRateTime,
            vacuumValue, vacuumTime,
            releasePressureLeakageRate,
            releasePressureLeakageRateTime,
            releaseValue, releaseTime,
            beginHoldAfterATime,
            FormationPressure,
            VoltChange,
            TempChangeTime,
            prtVoltUpperBeginStep,
            prtVoltLowerBeginStep,
            cutoffVoltBeginStep,
            prtVoltUpperFree,
            prtVoltLowerFree,
            auxPrtVoltUpperFree,
            auxPrtVoltLowerFree,
            auxPrtTempUpperFree,
            auxPrtTempLowerFree,
            limit1,
            limit2,
            prtLeadTempH1,
            prtLeadTempL1,
            prtLeadTempH2,
            prtLeadTempL2,
            prtLeadTempH3,
            prtLeadTempL3,
            ctrl
        };

        /// <summary>
        /// Thirty-one members ending with V1 = 27, V2 = 28, V3_1 = 29 and V3_2 = 30; the V3 run
        /// carries on in Map8 with V3_3 = 0.
        /// </summary>
        public enum Map7 : int
        {
            prtOtherVoltH = 0,
            prtOtherVoltL,
            recordWhenStop, recordWhenPrt,

            MultCap, PressStayTime,
            FreeVoltRise, FreeVoltDrop,
            FreeTempRise, FreeTempDrop,
            LimitPow, RestVoltRise, RestVoltDrop,
            RestVoltRiseDropTime,
            SecondPrt, SecondPrtAuxTempH,
            CycleIR, TempBoxTempH, TempBoxTempL,
            TempBoxPressH, TempBoxPressL, prtCapL,
            auxTempRise,SecondTempPrt, SecondVoltPrt,
            PressRise, CycleIRMainAuxDiffVolt,V1,V2,V3_1,V3_2
        };

        /// <summary>
        /// Thirty-one members; FTL, FTR and FTU each run five names, while the FTD run stops at
        /// FTD3 = 30 and resumes as FTD4 = 0 in Map9.
        /// </summary>
        public enum Map8 : int
        {
            V3_3 = 0,  V4, V5, V6, V7,
            T1, T2, T3, T4,
            P1, P2,
            S1,
            TempContinue,
            FTL1, FTL2, FTL3, FTL4, FTL5,
            FTR1, FTR2, FTR3, FTR4, FTR5,
            FTU1, FTU2, FTU3, FTU4, FTU5,
            FTD1, FTD2, FTD3
        };

        /// <summary>
        /// Thirty-one members, FTD4 = 0 through WaterCoolerParam = 30.
        /// </summary>
        public enum Map9 : int
        {
            FTD4 = 0, FTD5, FP1, FP2, FP3, FP4, FP5,
            dTdt, SOC,
            PrtVolLContinueDelayTime,
            CCDCDCPrt,
            DeltaVUpper,DeltaVLower,DeltaIUpper,DeltaILower,
            voltInspectCnd,TP1H,TP1L,TP2H,TP2L,
            CVDISpeed, UsingTempRange,
            CurrSafe, SplitCCCV, VoltDropTimeInterval, VoltRiseTimeInterval, CurrRiseTimeInterval,
            CVDeltaIDelay,
            PresetReserveTimePause,
            SwitchAuxElectrode,
            WaterCoolerParam
        }

        /// <summary>
        /// Thirty-one members ending with V8 = 29 and I1 = 30; the V numbering resumes with V9 = 0
        /// in Map11.
        /// </summary>
        public enum Map10 : int
        {
            prtVoltDrop = 0,
            VoltIntervalDiff,
            StepStartVoltDelay,
            ChgDchgTimePrt,
            ChgDchgStartVoltRate,
            CycleCCapChange,
            CycleDCapChange,
            CycleEndCCap,
            StepStartCurrDelay,
            Follow,
            SigLimit,
            CycleCapEnable,
            CapCountEnable,
            Reamrk,
            SlopeValue,
            TailBattery,
            BmsPrtSet,
            AdjacentVoltDrop,
            currBiasToLargePer,
            recordWhenPause,
            recordWhenFinish,
            recordIntervalWhenStop,
            recordIntervalWhenPrt,
            recordIntervalWhenPause,
            recordIntervalWhenFinish,
            WholePrtAndStop,
            BmsCommTimeSet,
            FollowStep,
            ErrCountValue,
            V8,
            I1
        }

        /// <summary>
        /// Thirty-one members, V9 = 0 through CycleIRDelay = 30; the trailing comma after the last
        /// member is legal C# and adds no value.
        /// </summary>
        public enum Map11 : int
        {
            V9 = 0,
            V10,
            TempFlow,
            CycleIRDiffCurr,
            CycleIRCurrSection,
            VoltDrop,
            VoltWave,
            ChgSetVolt,
            ExceedSetVolt,
            VoltRise,
            VoltSeriesDrop,
            CRate,
            CutoffCRate,
            VoltRiseSpeed,
            VoltDip,
            CurrJump,
            TempFlowEx, 
            CutoffAbsTime,
            dVdtPararm,
            Environment,/*环境参数设置*/
            PowPrt,
            StepStartCurrLowerDelay,/*电流下限 延时起始电压方式*/
            CapEngStartPararm,/*容量、能量计算方式及起算方式*/
            VoltJumpDiff,/*电压跳变基于相应点压升压降值判定*/
            BmsChgDchgSigLimit,/*BMS充放全程保持BMS充放全程+SigLimit*/
            StepMinDuration,/*工步最低运行时间*/
            ChangeCVPre,/*恒流变恒压保护*/
            PressRate,/*压力速率*/
            AdapterParamSetCnd,/*转接工步启动方式*/
            VoltWiringPrt,/*电压线接反保护*/
            CycleIRDelay, /*cycleIR最小工步运行时间*/
        }

        /// <summary>
        /// Ten members, CVStepValue = 0 through TempSmokeComboPrt = 9, the fewest of all twelve
        /// enums.
        /// </summary>
        public enum Map12 : int
        {
            CVStepValue = 0,
            CCDCPortDiffVolt,
            SimLimitVoltH,
            SimLimitVoltL,
            PressPrtSecondJudg,
            prtPressureHSigned,
            prtPressureLSigned,
            P1Signed,
            TempVoltComboPrt,
            TempSmokeComboPrt,
        };
        /// <summary>
        /// Equals 2^31 = 2147483648, the top bit of a uint. For any member m of these enums, 1u
        /// &lt;&lt; m is at most 0x40000000, so this bit stays distinct from every such member bit.
        /// </summary>
        public static uint NEXT_MAP= 0x80000000;
    }
}
