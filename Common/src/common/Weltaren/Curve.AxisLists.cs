/*
 * Holds fixed tables of AxisType values that make up the column and axis sets for three groups of
 * records: cycle, step and detail. Each group has a full list and a short default list, and the
 * AllCustomCycleAxis and custom step lists add StartAbsTime and EndAbsTime. Further variants carry
 * the suffixes DALRONO, HC, GARDELIX, College and LayerModel, and are named as they stand. XAxis,
 * XAxisCollage and the YAxis dictionary record which Y axes go with each X axis. Every field is
 * public, static and not readonly, so the arrays and the dictionary are shared by all readers, and
 * any write to them, or any reassignment, is seen everywhere.
 */
using System.Collections.Generic;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// Seven axes: volt, curr, auxTemp, auxVolt, cap, eng and pow. Of these, only cap and eng
        /// also appear in AllStepAxis. AllCustomDetailAxisHC is the only other list here that holds
        /// all seven.
        /// </summary>
        public static AxisType[] CastByStepAxis = new AxisType[]
        {
            AxisType.volt, AxisType.curr, AxisType.auxTemp, AxisType.auxVolt,
            AxisType.cap, AxisType.eng, AxisType.pow
        };

        /// <summary>
        /// 曲线类型  循环统计图轴类型
        /// </summary>
        public static AxisType[] AllCycleAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.ccap, AxisType.dcap, AxisType.chgRateCap,
            AxisType.dchgRateCap, AxisType.chgDchgEff, AxisType.ceng, AxisType.deng,
            AxisType.cengRate, AxisType.dengRage, AxisType.CCChgRatio, AxisType.CCChgCap,
            AxisType.PlatCap, AxisType.PlatCap2, AxisType.PlatCap3,
            AxisType.PlatCapDensity, AxisType.PlatCapDensity2, AxisType.PlatCapDensity3,
            AxisType.PlatCapEff, AxisType.PlatCapEff2, AxisType.PlatCapEff3,
            AxisType.PlatTime, AxisType.PlatTime2, AxisType.PlatTime3,
            AxisType.ChgCapF, AxisType.DChgCapF,
            AxisType.MidVolt, AxisType.dchgFadingRate, AxisType.chgTime, AxisType.dchgTime,
            AxisType.chgIR, AxisType.dchgIR, AxisType.NetDChgCap, AxisType.NetDChgEng,
            AxisType.EngEff, AxisType.Chl
        };

        /// <summary>
        /// This is AllCycleAxis with StartAbsTime and EndAbsTime inserted after CycleID, in the
        /// same order through EngEff. It then adds 27 more columns before Chl, which stays last:
        /// the difference power and current columns, the discharge step voltages, average voltages,
        /// CVTime, CVCCap, the auxiliary start, end, max and min temperatures and voltages, the
        /// charge and discharge max and min temperatures, AuxEndIR, both pressures and
        /// AdapterStatVar. That gives 65 entries against AllCycleAxis's 36.
        /// </summary>
        public static AxisType[] AllCustomCycleAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.ccap, AxisType.dcap, AxisType.chgRateCap, AxisType.dchgRateCap,
            AxisType.chgDchgEff, AxisType.ceng, AxisType.deng, AxisType.cengRate,
            AxisType.dengRage, AxisType.CCChgRatio, AxisType.CCChgCap,
            AxisType.PlatCap, AxisType.PlatCap2, AxisType.PlatCap3,
            AxisType.PlatCapDensity, AxisType.PlatCapDensity2, AxisType.PlatCapDensity3,
            AxisType.PlatCapEff, AxisType.PlatCapEff2, AxisType.PlatCapEff3,
            AxisType.PlatTime, AxisType.PlatTime2, AxisType.PlatTime3,
            AxisType.ChgCapF, AxisType.DChgCapF,
            AxisType.MidVolt, AxisType.dchgFadingRate, AxisType.chgTime, AxisType.dchgTime,
            AxisType.chgIR, AxisType.dchgIR, AxisType.NetDChgCap, AxisType.NetDChgEng,
            AxisType.EngEff, AxisType.ChgDiffPow, AxisType.DchgDiffPow, AxisType.ChgDiffCurr,
            AxisType.DchgDiffCurr, AxisType.DchgStepStartVolt, AxisType.DchgFirstVolt,
            AxisType.DchgSecondVolt, AxisType.chgAvgVolt, AxisType.disAvgVolt,
            AxisType.CVTime, AxisType.CVCCap, AxisType.AuxStartTemp, AxisType.AuxEndTemp,
            AxisType.AuxMaxTemp, AxisType.AuxMinTemp, AxisType.AuxStartVolt, AxisType.AuxEndVolt,
            AxisType.AuxMaxVolt, AxisType.AuxMinVolt, AxisType.ChgMaxTemp, AxisType.ChgMinTemp,
            AxisType.DChgMaxTemp, AxisType.DChgMinTemp, AxisType.AuxEndIR, AxisType.MaxPressure,
            AxisType.MinPressure,
            AxisType.AdapterStatVar, AxisType.Chl
        };

        /// <summary>
        /// Holds the same eight axes, in the same order, as DefaultCycleAxis. The two are separate
        /// array instances, so changing an element of one leaves the other unchanged. Unlike
        /// AllCustomCycleAxis, it has no StartAbsTime or EndAbsTime.
        /// </summary>
        public static AxisType[] DefaultCustomCycleAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.ccap, AxisType.dcap, AxisType.chgDchgEff,
            AxisType.ceng, AxisType.deng,
            AxisType.chgTime, AxisType.dchgTime
        };

        /// <summary>
        /// This follows AllCustomCycleAxis through dchgTime. It then omits chgIR, dchgIR, the
        /// difference, step-voltage, average-voltage and CV columns, MinPressure, AdapterStatVar
        /// and Chl. The four environment and location temperature columns at the end appear only in
        /// the DALRONO lists.
        /// </summary>
        public static AxisType[] AllCustomCycleAxisDALRONO = new AxisType[]
        {
            AxisType.CycleID, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.ccap, AxisType.dcap, AxisType.chgRateCap, AxisType.dchgRateCap,
            AxisType.chgDchgEff, AxisType.ceng, AxisType.deng, AxisType.cengRate,
            AxisType.dengRage, AxisType.CCChgRatio, AxisType.CCChgCap,
            AxisType.PlatCap, AxisType.PlatCap2, AxisType.PlatCap3,
            AxisType.PlatCapDensity, AxisType.PlatCapDensity2, AxisType.PlatCapDensity3,
            AxisType.PlatCapEff, AxisType.PlatCapEff2, AxisType.PlatCapEff3,
            AxisType.PlatTime, AxisType.PlatTime2, AxisType.PlatTime3,
            AxisType.ChgCapF, AxisType.DChgCapF,
            AxisType.MidVolt, AxisType.dchgFadingRate, AxisType.chgTime, AxisType.dchgTime,
            AxisType.NetDChgCap, AxisType.NetDChgEng,
            AxisType.EngEff, AxisType.AuxStartTemp, AxisType.AuxEndTemp,
            AxisType.AuxMaxTemp, AxisType.AuxMinTemp, AxisType.AuxStartVolt, AxisType.AuxEndVolt,
            AxisType.AuxMaxVolt, AxisType.AuxMinVolt, AxisType.ChgMaxTemp, AxisType.ChgMinTemp,
            AxisType.DChgMaxTemp, AxisType.DChgMinTemp, AxisType.AuxEndIR, AxisType.MaxPressure,
            AxisType.LeftEnvironmentTemp_max,AxisType.RightEnvironmentTemp_max, AxisType.LocationTemp_max,
            AxisType.LocationTemp_min
        };

        /// <summary>
        /// Matches AllCustomCycleAxis entry for entry through DChgMinTemp. It then adds
        /// chgStartTemp and dchgStartTemp, which no other list here holds, followed by AuxEndIR and
        /// MaxPressure. It leaves out MinPressure, AdapterStatVar and Chl, so, like
        /// AllCustomCycleAxisDALRONO, it has no Chl column.
        /// </summary>
        public static AxisType[] AllCustomCycleAxisHC = new AxisType[]
        {
            AxisType.CycleID, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.ccap, AxisType.dcap, AxisType.chgRateCap, AxisType.dchgRateCap,
            AxisType.chgDchgEff, AxisType.ceng, AxisType.deng, AxisType.cengRate,
            AxisType.dengRage, AxisType.CCChgRatio, AxisType.CCChgCap,
            AxisType.PlatCap, AxisType.PlatCap2, AxisType.PlatCap3,
            AxisType.PlatCapDensity, AxisType.PlatCapDensity2, AxisType.PlatCapDensity3,
            AxisType.PlatCapEff, AxisType.PlatCapEff2, AxisType.PlatCapEff3,
            AxisType.PlatTime, AxisType.PlatTime2, AxisType.PlatTime3,
            AxisType.ChgCapF, AxisType.DChgCapF,
            AxisType.MidVolt, AxisType.dchgFadingRate, AxisType.chgTime, AxisType.dchgTime,
            AxisType.chgIR, AxisType.dchgIR, AxisType.NetDChgCap, AxisType.NetDChgEng,
            AxisType.EngEff, AxisType.ChgDiffPow, AxisType.DchgDiffPow, AxisType.ChgDiffCurr,
            AxisType.DchgDiffCurr, AxisType.DchgStepStartVolt, AxisType.DchgFirstVolt,
            AxisType.DchgSecondVolt, AxisType.chgAvgVolt, AxisType.disAvgVolt,
            AxisType.CVTime, AxisType.CVCCap, AxisType.AuxStartTemp, AxisType.AuxEndTemp,
            AxisType.AuxMaxTemp, AxisType.AuxMinTemp, AxisType.AuxStartVolt, AxisType.AuxEndVolt,
            AxisType.AuxMaxVolt, AxisType.AuxMinVolt, AxisType.ChgMaxTemp, AxisType.ChgMinTemp,
            AxisType.DChgMaxTemp, AxisType.DChgMinTemp, AxisType.chgStartTemp, AxisType.dchgStartTemp,
            AxisType.AuxEndIR, AxisType.MaxPressure
        };

        /// <summary>
        /// An eight-entry starting set with CycleID first. Every entry also appears in
        /// AllCycleAxis, in the same relative order, so it is a strict subset of that list.
        /// </summary>
        public static AxisType[] DefaultCycleAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.ccap, AxisType.dcap, AxisType.chgDchgEff,
            AxisType.ceng, AxisType.deng,
            AxisType.chgTime, AxisType.dchgTime
        };
        /// <summary>
        /// Holds 15 entries. Because it includes StartAbsTime and EndAbsTime, which AllCycleAxis
        /// lacks, it is a subset of AllCustomCycleAxis in that list's relative order, not of
        /// AllCycleAxis. Unlike DefaultCycleAxis, it has no chgTime or dchgTime, but it does carry
        /// the rate, MidVolt, dchgFadingRate and EngEff columns.
        /// </summary>
        public static AxisType[] DefaultCycleAxisCollege = new AxisType[]
        {
            AxisType.CycleID, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.ccap, AxisType.dcap, AxisType.chgRateCap, AxisType.dchgRateCap,
            AxisType.chgDchgEff, AxisType.ceng, AxisType.deng, AxisType.cengRate,
            AxisType.dengRage,
            AxisType.MidVolt, AxisType.dchgFadingRate, AxisType.EngEff
        };

        /// <summary>
        /// Five axes. Here Chl comes first, while AllCycleAxis and AllCustomCycleAxis place it
        /// last, so code that relies on position cannot treat Chl as a fixed index across these
        /// lists.
        /// </summary>
        public static AxisType[] LayerModelCycleAxis = new AxisType[]
        {
            AxisType.Chl, AxisType.CycleID, AxisType.ccap, AxisType.dcap, AxisType.dchgFadingRate
        };

        /// <summary>
        /// Holds 35 entries, beginning at StepID with no CycleID. The capacity columns run cap
        /// through TotalCapacity and the energy columns run eng through SupperCap. These are
        /// followed by start, end and middle voltages, StartCurr, EndCurr, DCIR and endPow. Chl and
        /// HoldTime close the list.
        /// </summary>
        public static AxisType[] AllStepAxis = new AxisType[]
        {
            AxisType.StepID, AxisType.StepIndex, AxisType.StepType, AxisType.StepTime, AxisType.cap, AxisType.capRate,
            AxisType.ccap, AxisType.chgRateCap, AxisType.dcap, AxisType.dchgRateCap,
            AxisType.NetDChgCap, AxisType.TotalCapacity,
            AxisType.eng, AxisType.engRate, AxisType.ceng,
            AxisType.cengRate, AxisType.deng, AxisType.dengRage,
            AxisType.NetDChgEng, AxisType.TotalEnergy, AxisType.SupperCap,
            AxisType.startVolt, AxisType.chgStartVolt, AxisType.dchgStartVolt, AxisType.endVolt,
            AxisType.chgEndVolt, AxisType.dchgEndVolt, AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg,
            AxisType.StartCurr, AxisType.EndCurr,
            AxisType.DCIR, AxisType.endPow,
            AxisType.Chl,AxisType.HoldTime
        };

        /// <summary>
        /// This is DefaultStepAxis with CycleID placed first and StartAbsTime and EndAbsTime
        /// inserted after StepTime, giving 11 entries. AllCustomStepAxis extends AllStepAxis at the
        /// same two places, so the default and full step lists keep the same leading shape.
        /// </summary>
        public static AxisType[] DefaultCustomStepAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.StepID, AxisType.StepIndex, AxisType.StepType,
            AxisType.StepTime, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.cap, AxisType.eng, AxisType.startVolt, AxisType.endVolt
        };
        /// <summary>
        /// This is AllStepAxis with CycleID prepended and StartAbsTime and EndAbsTime inserted
        /// after StepTime. Between endPow and the closing Chl and HoldTime, it inserts the eight
        /// auxiliary start, end, max and min temperature and voltage columns, then AuxEndIR and
        /// AdapterStatVar. Worked count: 35 + 1 + 2 + 8 + 1 + 1 = 48 entries.
        /// </summary>
        public static AxisType[] AllCustomStepAxis = new AxisType[]
        {
            AxisType.CycleID, AxisType.StepID, AxisType.StepIndex, AxisType.StepType,
            AxisType.StepTime, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, AxisType.NetDChgCap, AxisType.TotalCapacity,
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate, AxisType.deng,
            AxisType.dengRage, AxisType.NetDChgEng,AxisType.TotalEnergy, AxisType.SupperCap,
            AxisType.startVolt, AxisType.chgStartVolt, AxisType.dchgStartVolt, AxisType.endVolt,
            AxisType.chgEndVolt, AxisType.dchgEndVolt, AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg,
            AxisType.StartCurr, AxisType.EndCurr,
            AxisType.DCIR, AxisType.endPow, AxisType.AuxStartTemp, AxisType.AuxEndTemp,
            AxisType.AuxMaxTemp, AxisType.AuxMinTemp, AxisType.AuxStartVolt, AxisType.AuxEndVolt,
            AxisType.AuxMaxVolt, AxisType.AuxMinVolt,  AxisType.AuxEndIR,
            AxisType.AdapterStatVar, AxisType.Chl,AxisType.HoldTime
        };

        /// <summary>
        /// This is AllCustomStepAxis without TotalCapacity, TotalEnergy, endPow, AdapterStatVar,
        /// Chl and HoldTime. The four environment and location temperature columns are added after
        /// AuxEndIR. That gives 46 entries, against 48 in AllCustomStepAxis.
        /// </summary>
        public static AxisType[] AllCustomStepAxisDALRONO = new AxisType[]
        {
            AxisType.CycleID, AxisType.StepID, AxisType.StepIndex, AxisType.StepType,
            AxisType.StepTime, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, AxisType.NetDChgCap,
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate, AxisType.deng,
            AxisType.dengRage, AxisType.NetDChgEng, AxisType.SupperCap,
            AxisType.startVolt, AxisType.chgStartVolt, AxisType.dchgStartVolt, AxisType.endVolt,
            AxisType.chgEndVolt, AxisType.dchgEndVolt, AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg,
            AxisType.StartCurr, AxisType.EndCurr,
            AxisType.DCIR, AxisType.AuxStartTemp, AxisType.AuxEndTemp, AxisType.AuxMaxTemp, AxisType.AuxMinTemp,
            AxisType.AuxStartVolt, AxisType.AuxEndVolt, AxisType.AuxMaxVolt, AxisType.AuxMinVolt,
            AxisType.AuxEndIR, AxisType.LeftEnvironmentTemp_max,AxisType.RightEnvironmentTemp_max, AxisType.LocationTemp_max,
            AxisType.LocationTemp_min
        };

        /// <summary>
        /// This is AllCustomStepAxisDALRONO without the environment and location temperatures, plus
        /// DCIR_BMS right after DCIR. No other list here has DCIR_BMS.
        /// </summary>
        public static AxisType[] AllCustomStepAxis_GARDELIX = new AxisType[]
        {
            AxisType.CycleID, AxisType.StepID, AxisType.StepIndex, AxisType.StepType,
            AxisType.StepTime, AxisType.StartAbsTime, AxisType.EndAbsTime,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, AxisType.NetDChgCap,
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate, AxisType.deng,
            AxisType.dengRage, AxisType.NetDChgEng, AxisType.SupperCap,
            AxisType.startVolt, AxisType.chgStartVolt, AxisType.dchgStartVolt, AxisType.endVolt,
            AxisType.chgEndVolt, AxisType.dchgEndVolt, AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg,
            AxisType.StartCurr, AxisType.EndCurr,
            AxisType.DCIR, AxisType.DCIR_BMS, AxisType.AuxStartTemp, AxisType.AuxEndTemp, AxisType.AuxMaxTemp, AxisType.AuxMinTemp,
            AxisType.AuxStartVolt, AxisType.AuxEndVolt, AxisType.AuxMaxVolt, AxisType.AuxMinVolt,
            AxisType.AuxEndIR
        };
        
        
        /// <summary>
        /// Eight entries, each also in AllStepAxis. Like that list, it starts at StepID and has no
        /// CycleID. The trailing comma after endVolt is legal in a C# array initializer and adds no
        /// element.
        /// </summary>
        public static AxisType[] DefaultStepAxis = new AxisType[]
        {
            AxisType.StepID, AxisType.StepIndex, AxisType.StepType, AxisType.StepTime,
            AxisType.cap, AxisType.eng, AxisType.startVolt, AxisType.endVolt,
        };
        /// <summary>
        /// Holds 23 entries. Like DefaultCycleAxisCollege, it carries CycleID and both absolute
        /// times, so it is drawn from AllCustomStepAxis in that list's relative order. Among
        /// voltages it keeps only startVolt, endVolt and the two middle voltages. It has no charge
        /// or discharge start and end voltages, currents, DCIR or auxiliary columns.
        /// </summary>
        public static AxisType[] DefaultStepAxisCollege = new AxisType[]
        {
            AxisType.CycleID, AxisType.StepID, AxisType.StepIndex, AxisType.StepType, AxisType.StepTime,
            AxisType.StartAbsTime, AxisType.EndAbsTime, AxisType.cap, AxisType.capRate,
            AxisType.ccap, AxisType.chgRateCap, AxisType.dcap, AxisType.dchgRateCap, AxisType.eng, AxisType.engRate,
            AxisType.ceng, AxisType.cengRate, AxisType.deng, AxisType.dengRage, AxisType.startVolt, AxisType.endVolt,
            AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg
        };

        /// <summary>
        /// Holds 19 entries with Chl first. StepIndex comes before StepID here, the reverse of
        /// every other step list. It has StartAbsTime but no EndAbsTime, and it puts HoldTime
        /// between cap and StepTime instead of at the end.
        /// </summary>
        public static AxisType[] LayerModelStepAxis = new AxisType[]
        {
            AxisType.Chl, AxisType.CycleID, AxisType.StepIndex, AxisType.StepID, AxisType.StepType,
            AxisType.startVolt, AxisType.endVolt, AxisType.StartCurr, AxisType.EndCurr,
            AxisType.cap, AxisType.HoldTime, AxisType.StepTime, AxisType.StartAbsTime,AxisType.NetDChgCap,
            AxisType.ccap, AxisType.dcap, AxisType.NetDChgEng, AxisType.ceng, AxisType.deng
        };

        /// <summary>
        /// 详细统计图轴类型
        /// </summary>
        public static AxisType[] AllDetailAxis = new AxisType[]
        {
            AxisType.seqID, AxisType.CycleID, AxisType.StepID, AxisType.StepType,
            AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, AxisType.TotalCapacity,
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate,
            AxisType.deng, AxisType.dengRage, AxisType.TotalEnergy, AxisType.absTime,
            AxisType.pow, AxisType.ContactIR, AxisType.ModeOpenClose, AxisType.SOC_DOD,
            AxisType.LgD, AxisType.Jump
        };

        /// <summary>
        /// This is DefaultDetailAxis with StepType inserted right after seqID, giving 10 entries
        /// against 9. The rest keeps the same order.
        /// </summary>
        public static AxisType[] DefaultCustomDetailAxis = new AxisType[]
        {
            AxisType.seqID, AxisType.StepType,
            AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.eng, AxisType.absTime,
            AxisType.pow
        };

        /// <summary>
        /// Matches AllDetailAxis exactly, except that flag_step is inserted between LgD and Jump,
        /// giving 30 entries against 29.
        /// </summary>
        public static AxisType[] AllCustomDetailAxis = new AxisType[]
        {
            AxisType.seqID, AxisType.CycleID, AxisType.StepID, AxisType.StepType,AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, AxisType.TotalCapacity,
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate,
            AxisType.deng, AxisType.dengRage,AxisType.TotalEnergy, AxisType.absTime,
            AxisType.pow, AxisType.ContactIR, AxisType.ModeOpenClose, AxisType.SOC_DOD,
            AxisType.LgD,AxisType.flag_step, AxisType.Jump
        };

        /// <summary>
        /// This drops TotalCapacity, TotalEnergy and Jump from AllCustomDetailAxis and appends the
        /// four environment and location temperatures shared with the other DALRONO lists.
        /// </summary>
        public static AxisType[] AllCustomDetailAxisDALRONO = new AxisType[]
        {
            AxisType.seqID, AxisType.CycleID, AxisType.StepID, AxisType.StepType,AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.chgRateCap,
            AxisType.dcap, AxisType.dchgRateCap, 
            AxisType.eng, AxisType.engRate, AxisType.ceng, AxisType.cengRate,
            AxisType.deng, AxisType.dengRage,AxisType.absTime,
            AxisType.pow, AxisType.ContactIR, AxisType.ModeOpenClose, AxisType.SOC_DOD,
            AxisType.LgD, AxisType.flag_step,
            AxisType.LeftEnvironmentTemp_max,AxisType.RightEnvironmentTemp_max, AxisType.LocationTemp_max,
            AxisType.LocationTemp_min
        };

        /// <summary>
        /// Unlike the other detail lists, this does not follow the AllDetailAxis order. absTime
        /// comes second, and volt, curr and pow are each followed by their Setpoint column. It adds
        /// the cumulative charge and discharge totals, the Aux and Single max, min, difference and
        /// average columns, the Judge columns, the Bat temperatures, both pressures, auxTemp,
        /// auxVolt, AuxT, ChlDiffTemp and GarvimexRecordID. It drops capRate, engRate, chgRateCap,
        /// dchgRateCap, cengRate, dengRage, TotalCapacity, TotalEnergy, ContactIR, ModeOpenClose,
        /// SOC_DOD, LgD and flag_step, leaving 56 entries.
        /// </summary>
        public static AxisType[] AllCustomDetailAxisHC = new AxisType[]
        {
            AxisType.seqID, AxisType.absTime, AxisType.volt,AxisType.SetpointVolt,  AxisType.curr,AxisType.SetpointCurr,  
            AxisType.auxTemp, AxisType.pow,AxisType.SetpointPow,  AxisType.cap, AxisType.eng,
            AxisType.time,AxisType.ChlDiffTemp, AxisType.StepID, AxisType.CycleID, AxisType.Jump, AxisType.StepType,
            AxisType.totalTime,AxisType.GarvimexRecordID,
            AxisType.ccap, AxisType.dcap,AxisType.ceng,AxisType.deng,
            AxisType.totalChgCap,AxisType.totalDChgCap,AxisType.totalChgEng,AxisType.totalDChgEng,
            AxisType.AuxMaxVolt,AxisType.AuxMinVolt,AxisType.AuxMaxTemp,AxisType.AuxMinTemp,AxisType.AuxDiffVolt,AxisType.AuxDiffTemp,
            AxisType.AuxAllVolt, AxisType.AuxAvgVolt,AxisType.AuxAvgTemp,
            AxisType.MaxSingleVolt,AxisType.MinSingleVolt,AxisType.MaxSingleTemp,AxisType.MinSingleTemp,AxisType.SingleDiffVolt,AxisType.SingleDiffTemp,
            AxisType.AvgSingleVolt,AxisType.AvgSingleTemp,
            AxisType.EngJudge, AxisType.EngJudgeStandard, AxisType.EngJudgeQ, AxisType.CapJudge,AxisType.CapJudgeStandard,
            AxisType.BatMaxTemp, AxisType.BatMinTemp, AxisType.BatAvgTemp, AxisType.MaxAuxPressure,AxisType.MinAuxPressure, AxisType.auxVolt,AxisType.AuxT
        };

        /// <summary>
        /// 详细统计图默认轴类型
        /// </summary>
        public static AxisType[] DefaultDetailAxis = new AxisType[]
        {
            AxisType.seqID, AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.eng, AxisType.absTime, AxisType.pow
        };
        /// <summary>
        /// This is DefaultDetailAxis plus CycleID, StepID, StepType, capRate, engRate and SOC_DOD,
        /// giving 15 entries. All of them sit in AllDetailAxis's relative order, with SOC_DOD last.
        /// </summary>
        public static AxisType[] DefaultDetailAxisCollege = new AxisType[]
        {
            AxisType.seqID, AxisType.CycleID, AxisType.StepID, AxisType.StepType,
            AxisType.time, AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, AxisType.eng, AxisType.engRate,
            AxisType.absTime, AxisType.pow, AxisType.SOC_DOD
        };

        /// <summary>
        /// Holds 11 entries. Jump sits third, next to StepType, whereas AllDetailAxis puts it last,
        /// and time and absTime come at the end. It has no totalTime or pow.
        /// </summary>
        public static AxisType[] LayerModelDetailAxis = new AxisType[]
        {
            AxisType.seqID, AxisType.StepType, AxisType.Jump, AxisType.CycleID, AxisType.StepID, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.eng, AxisType.time, AxisType.absTime
        };

        /// <summary>
        /// 曲线类型
        /// </summary>
        public static AxisType[] XAxis = new AxisType[]
        {
            AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.dcap,
            AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.CycleID
        };

        /// <summary>
        /// This is XAxis without ccap and dcap, with SOC_DOD inserted before CycleID. The other
        /// nine entries are YAxis keys, but SOC_DOD is not. A YAxis lookup for it through the
        /// indexer throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static AxisType[] XAxisCollage = new AxisType[]
        {
            AxisType.totalTime, AxisType.curr, AxisType.volt,
            AxisType.cap, AxisType.capRate, 
            AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.SOC_DOD,
            AxisType.CycleID
        };

        /// <summary>
        /// The keys are exactly the 11 XAxis entries. Every value array starts with undefine, and
        /// no key appears in its own array. DQDV, DQMDV and DVDQ are offered under every key except
        /// totalTime and CycleID. The cap, ccap, dcap and capRate arrays hold the same entries, and
        /// so do eng and engRate. The collection initializer calls Add, so a repeated key would
        /// throw during type initialization. The CycleID array uses MiddleVoltChg, MiddleVoltDChg,
        /// DChgTime and EndTemp. Because C# names are case-sensitive, DChgTime is a different
        /// member from the dchgTime in the cycle lists.
        /// </summary>
        public static Dictionary<AxisType, AxisType[]> YAxis = new Dictionary<AxisType, AxisType[]>
        {
            {
                AxisType.totalTime, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.cap, AxisType.ccap, AxisType.dcap, AxisType.TotalCapacity,
                    AxisType.capRate, AxisType.eng, AxisType.ceng, AxisType.deng, AxisType.TotalEnergy,
                    AxisType.engRate, AxisType.pow, AxisType.ContactIR
                }
            },
            {
                AxisType.curr, new AxisType[]
                {
                    AxisType.undefine, AxisType.volt,
                    AxisType.cap, AxisType.capRate, AxisType.eng, AxisType.engRate,
                    AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.volt, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr,
                    AxisType.cap, AxisType.capRate, AxisType.ccap, AxisType.dcap, AxisType.eng, AxisType.engRate,
                    AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.cap, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.ccap, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.dcap, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.capRate, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.eng, AxisType.engRate, AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.eng, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.cap, AxisType.capRate,
                    AxisType.pow, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.engRate, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.cap, AxisType.capRate, AxisType.pow,AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.pow, new AxisType[]
                {
                    AxisType.undefine, AxisType.curr, AxisType.volt,
                    AxisType.cap, AxisType.capRate, AxisType.eng, AxisType.engRate, AxisType.DQDV, AxisType.DQMDV, AxisType.DVDQ
                }
            },
            {
                AxisType.CycleID, new AxisType[]
                {
                    AxisType.undefine,
                    AxisType.ccap, AxisType.dcap, AxisType.TotalCapacity, AxisType.chgRateCap,
                    AxisType.dchgRateCap, AxisType.ceng,
                    AxisType.deng, AxisType.TotalEnergy, AxisType.cengRate, AxisType.dengRage, AxisType.dchgFadingRate,
                    AxisType.chgDchgEff, AxisType.chgIR, AxisType.dchgIR, AxisType.CCChgRatio,
                    AxisType.CCChgCap, AxisType.PlatCap, AxisType.PlatCapDensity, AxisType.PlatCapEff,
                    AxisType.ChgCapF, AxisType.DChgCapF, AxisType.MiddleVoltChg, AxisType.MiddleVoltDChg, AxisType.PlatTime,AxisType.DChgTime,  AxisType.EndTemp,AxisType.EngEff
                }
            }
        };
    }
}
