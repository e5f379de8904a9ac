namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 曲线/数据列类型. Main columns stay below 256 (NdcFile passes them as bytes); the families
        /// (GARRAVEX, SMBUS, custom variables, 9S file parameters, 9S aux volt/temp, adapter) own blocks whose
        /// first item is the family value + 1, as NdcFile maps them onto NdcDefine.DfDataValueType.
        /// </summary>
        public enum AxisType
        {
            undefine = 0,
            seqID,
            CycleID,
            StepID,
            StepType,
            time,
            totalTime,
            curr,
            volt,
            cap,
            ccap,
            dcap,
            eng,
            ceng,
            deng,
            absTime,
            pow,
            ATimeMs,
            AdapterStatVar,
            AuxAllVolt,
            AuxAvgTemp,
            AuxAvgVolt,
            AuxData,
            AuxDiffTemp,
            AuxDiffVolt,
            AuxEndIR,
            AuxEndTemp,
            AuxEndVolt,
            AuxMaxTemp,
            AuxMaxVolt,
            AuxMinTemp,
            AuxMinVolt,
            AuxStartTemp,
            AuxStartVolt,
            AuxT,
            AvgSingleTemp,
            AvgSingleVolt,
            BatAvgTemp,
            BatMaxTemp,
            BatMinTemp,
            CCChgCap,
            CCChgRatio,
            CVCCap,
            CVTime,
            CapJudge,
            CapJudgeStandard,
            ChgCapF,
            ChgDiffCurr,
            ChgDiffPow,
            ChgMaxTemp,
            ChgMinTemp,
            ChgStepStartVolt,
            Chl,
            ChlDiffTemp,
            ContactIR,
            ControlMode,
            DCIR,
            DCIR_BMS,
            DChgCapF,
            DChgMaxTemp,
            DChgMinTemp,
            DChgTime,
            DQDV,
            DQMDV,
            DVDQ,
            DchgDiffCurr,
            DchgDiffPow,
            DchgFirstVolt,
            DchgSecondVolt,
            DchgStepStartVolt,
            EndAbsTime,
            EndCurr,
            EndTemp,
            EngEff,
            EngJudge,
            EngJudgeQ,
            EngJudgeStandard,
            GarvimexRecordID,
            HoldTime,
            Jump,
            LeftEnvironmentTemp_max,
            LgD,
            LocationTemp_max,
            LocationTemp_min,
            LogCode,
            LogSeqID,
            LogValue1,
            LogValue2,
            LogValue3,
            LogValue4,
            LogValue5,
            MaxAuxPressure,
            MaxPressure,
            MaxSingleTemp,
            MaxSingleVolt,
            MidVolt,
            MiddleVoltChg,
            MiddleVoltDChg,
            MinAuxPressure,
            MinPressure,
            MinSingleTemp,
            MinSingleVolt,
            ModeOpenClose,
            NetDChgCap,
            NetDChgEng,
            PlatCap,
            PlatCap1,
            PlatCap2,
            PlatCap3,
            PlatCapDensity,
            PlatCapDensity2,
            PlatCapDensity3,
            PlatCapEff,
            PlatCapEff2,
            PlatCapEff3,
            PlatTime,
            PlatTime1,
            PlatTime2,
            PlatTime3,
            RightEnvironmentTemp_max,
            SOC_DOD,
            SetpointCurr,
            SetpointPow,
            SetpointVolt,
            SingleDiffTemp,
            SingleDiffVolt,
            StartAbsTime,
            StartCurr,
            State,
            StepIndex,
            SupperCap,
            TotalCapacity,
            TotalEnergy,
            WorkStatus,
            auxTemp,
            auxVolt,
            capRate,
            cengRate,
            chgAvgVolt,
            chgDchgEff,
            chgEndVolt,
            chgIR,
            chgRateCap,
            chgStartTemp,
            chgStartVolt,
            chgTime,
            cycle,
            dchgEndVolt,
            dchgFadingRate,
            dchgIR,
            dchgRateCap,
            dchgStartCurr,
            dchgStartTemp,
            dchgStartVolt,
            dchgTime,
            dengRage,
            disAvgVolt,
            endPow,
            endTemp,
            endVolt,
            engRate,
            flag_step,
            startVolt,
            totalChgCap,
            totalChgEng,
            totalDChgCap,
            totalDChgEng,
            AxisTypeIndex, AxisTypeDataFlag, AxisTypeAuxChlID, AxisTypeStepChgCount, AxisTypeIR, AxisTypeTemp, AxisTypeCurRange,
            SeqID = seqID, Time = time, StepTime = time, TestTime = time, TotalTime = totalTime, Current = curr, Voltage = volt, Capacity = cap, Energy = eng, AxisTypeUndefined = undefine, AxisTypeSeqID = seqID, AxisTypeCycleID = CycleID, AxisTypeStepID = StepID, AxisTypeStepType = StepType, AxisTypeRunTime = time, AxisTypeStepTime = time, AxisTypeVolt = volt, AxisTypeCurr = curr, AxisTypeCap = cap, AxisTypeCCap = ccap, AxisTypeDCap = dcap, AxisTypeEng = eng, AxisTypeCEng = ceng, AxisTypeDEng = deng, AxisTypeDateTime = absTime,

            GARRAVEX = 100000, GarravexStart = GARRAVEX, GARRAVEX_Value_Start = 100001, RightClickGarravex1 = GARRAVEX_Value_Start, GarravexEnd = 199999,
            SMBUS = 200000, SmBusStart = SMBUS, SMBU_Value_Start = 200001, RightClickSmbus1 = SMBU_Value_Start, SmBusEnd = 299999,
            CustomVar = 300000, VarStart = CustomVar, Custom_Value_Start = 300001, RightClickCustomVar1 = Custom_Value_Start, VarEnd = 399999,
            VarParamStart = 400000, VarParamEnd = 499998,
            // 9S aux data: AuxChannel..IVChain10; volt and temp of aux channel n are AuxVolt_Start + n and AuxTemp_Start + n
            AuxChannel = 499999,
            DfParam9sAuxVolt = 500000, AuxVolt_Start = DfParam9sAuxVolt, AuxVolt_End = 509999,
            DfParam9sAuxTemp = 510000, AuxTemp_Start = DfParam9sAuxTemp, AuxTemp_End = 519999,
            IVChain10 = 599999,
            Adapter = 1100000, AdapterDataStart = Adapter, Adapter_Value_Start = 1100001, RightClickAdapter1 = Adapter_Value_Start, AdapterDataEnd = 1199999,
        }

        /// <summary>
        /// 数据列的单位类别; 容量/能量密度列的单位随速率模式(按克、长度、面积、体积, 与GetRate同样分组)
        /// </summary>
        public static Unit.type UnitType(AxisType t, Step.RateType rateType)
        {
            switch (t)
            {
                case AxisType.time: case AxisType.totalTime: case AxisType.chgTime: case AxisType.dchgTime: case AxisType.DChgTime: case AxisType.CVTime:
                case AxisType.HoldTime: case AxisType.PlatTime: case AxisType.PlatTime1: case AxisType.PlatTime2: case AxisType.PlatTime3:
                    return Unit.type.DisplayTime;
                case AxisType.absTime: case AxisType.StartAbsTime: case AxisType.EndAbsTime:
                    return Unit.type.AbsTime;
                case AxisType.volt: case AxisType.startVolt: case AxisType.endVolt: case AxisType.chgStartVolt: case AxisType.chgEndVolt: case AxisType.chgAvgVolt:
                case AxisType.dchgStartVolt: case AxisType.dchgEndVolt: case AxisType.disAvgVolt: case AxisType.MidVolt: case AxisType.MiddleVoltChg: case AxisType.MiddleVoltDChg:
                case AxisType.ChgStepStartVolt: case AxisType.DchgStepStartVolt: case AxisType.DchgFirstVolt: case AxisType.DchgSecondVolt: case AxisType.SetpointVolt:
                case AxisType.auxVolt: case AxisType.AuxAllVolt: case AxisType.AuxAvgVolt: case AxisType.AuxDiffVolt: case AxisType.AuxEndVolt: case AxisType.AuxMaxVolt:
                case AxisType.AuxMinVolt: case AxisType.AuxStartVolt: case AxisType.MaxSingleVolt: case AxisType.MinSingleVolt: case AxisType.AvgSingleVolt: case AxisType.SingleDiffVolt:
                    return Unit.type.volt;
                case AxisType.curr: case AxisType.StartCurr: case AxisType.EndCurr: case AxisType.dchgStartCurr: case AxisType.SetpointCurr: case AxisType.ChgDiffCurr: case AxisType.DchgDiffCurr:
                    return Unit.type.curr;
                case AxisType.cap: case AxisType.ccap: case AxisType.dcap: case AxisType.TotalCapacity: case AxisType.totalChgCap: case AxisType.totalDChgCap: case AxisType.NetDChgCap:
                case AxisType.CCChgCap: case AxisType.CVCCap: case AxisType.PlatCap: case AxisType.PlatCap1: case AxisType.PlatCap2: case AxisType.PlatCap3: case AxisType.SupperCap:
                    return Unit.type.cap;
                case AxisType.eng: case AxisType.ceng: case AxisType.deng: case AxisType.TotalEnergy: case AxisType.totalChgEng: case AxisType.totalDChgEng: case AxisType.NetDChgEng:
                    return Unit.type.eng;
                case AxisType.pow: case AxisType.endPow: case AxisType.SetpointPow: case AxisType.ChgDiffPow: case AxisType.DchgDiffPow:
                    return Unit.type.pow;
                case AxisType.auxTemp: case AxisType.endTemp: case AxisType.EndTemp: case AxisType.chgStartTemp: case AxisType.dchgStartTemp: case AxisType.AuxT:
                case AxisType.AuxAvgTemp: case AxisType.AuxDiffTemp: case AxisType.AuxEndTemp: case AxisType.AuxMaxTemp: case AxisType.AuxMinTemp: case AxisType.AuxStartTemp:
                case AxisType.BatAvgTemp: case AxisType.BatMaxTemp: case AxisType.BatMinTemp: case AxisType.ChgMaxTemp: case AxisType.ChgMinTemp: case AxisType.DChgMaxTemp:
                case AxisType.DChgMinTemp: case AxisType.ChlDiffTemp: case AxisType.LocationTemp_max: case AxisType.LocationTemp_min: case AxisType.LeftEnvironmentTemp_max:
                case AxisType.RightEnvironmentTemp_max: case AxisType.MaxSingleTemp: case AxisType.MinSingleTemp: case AxisType.AvgSingleTemp: case AxisType.SingleDiffTemp:
                    return Unit.type.temp;
                case AxisType.chgIR: case AxisType.dchgIR: case AxisType.DCIR: case AxisType.DCIR_BMS: case AxisType.ContactIR: case AxisType.AuxEndIR:
                    return Unit.type.ir;
                case AxisType.MaxPressure: case AxisType.MinPressure: case AxisType.MaxAuxPressure: case AxisType.MinAuxPressure:
                    return Unit.type.Press;
                case AxisType.DQDV:
                    return Unit.type.DQDV;
                case AxisType.DQMDV:
                    return Unit.type.DQMDV;
                case AxisType.capRate: case AxisType.chgRateCap: case AxisType.dchgRateCap: case AxisType.PlatCapDensity: case AxisType.PlatCapDensity2: case AxisType.PlatCapDensity3:
                    return rateType <= Step.RateType.GramMult5 ? Unit.type.CapRate : rateType <= Step.RateType.LengthMult5 ? Unit.type.CapRateLength
                        : rateType <= Step.RateType.SquareMult5 ? Unit.type.CapRateSquare : Unit.type.CapRateCube;
                case AxisType.engRate: case AxisType.cengRate: case AxisType.dengRage:
                    return rateType <= Step.RateType.GramMult5 ? Unit.type.EngRate : rateType <= Step.RateType.LengthMult5 ? Unit.type.EngRateLength
                        : rateType <= Step.RateType.SquareMult5 ? Unit.type.EngRateSquare : Unit.type.EngRateCure;
            }
            return Unit.type.undefine;
        }
    }
}
