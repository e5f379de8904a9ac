/*
 * Computes one DC internal resistance sample from a recorded test file. MackSingleDcir takes two
 * steps and uses a selection rule to move the file's shared read cursor to one record in each:
 * first, last, Nth record, a time target, or a current within tolerance. At each point it captures
 * sequence, time, voltage and current into a DcirParam. The Seek helpers only position the file,
 * so every seek must be followed by its reads before the next seek moves the cursor. DcirParam
 * derives resistance and power from the two points when they are read, and the remaining classes
 * hold report columns, grade bands and export choices.
 */
using Common.Weltaren;
using static Common.Weltaren.Curve;
using Common.SysSet;
using System;

namespace Common
{
    public class DcirCalculation
    {
        /// <summary>
        /// Returns a DcirParam holding only defaults when either step is null. Otherwise point 1
        /// comes from lastStep using rule dcr1, and point 2 from step using rule dcr2. A rule type
        /// not covered by a switch performs no seek, so that point reads whatever record the cursor
        /// last held.
        /// </summary>
        public static DcirParam MackSingleDcir(IBTSFile file, StepParam lastStep, StepParam step, DcrCndParam dcr1, DcrCndParam dcr2, Step stepInfo)
        {
            DcirParam p = new DcirParam();
            if (step == null || lastStep == null)
            {
                return p;
            }
            p.StepID1 = lastStep.StepIndex;
            p.StepType1 = lastStep.StepTypee;
            switch (dcr1.T)
            {
                case DcrCndParam.type.FirstRecord:
                    SeekNo(file, lastStep.StartSeqID, lastStep.EndSeqID, 1);
                    break;
                case DcrCndParam.type.LastRecord:
                    // Gives the 1-based offset of the step's last record. For StartSeqID 100 and
                    // EndSeqID 120 this is 21, which SeekNo maps back to record 120.
                    SeekNo(file, lastStep.StartSeqID, lastStep.EndSeqID, lastStep.EndSeqID - lastStep.StartSeqID + 1);
                    break;
                case DcrCndParam.type.NoRecord:
                    SeekNo(file, lastStep, dcr1.N);
                    break;
                case DcrCndParam.type.TimeRecord:
                    SeekTime(file, lastStep, dcr1.N);
                    break;
                case DcrCndParam.type.Curr:
                    SeekCurr(file, lastStep, dcr1.N, stepInfo);
                    break;
            }
            // Reads the record the cursor now rests on. The time adds lastStep.LastStepTotalTime
            // to the record's TestTime, and voltage and current are read in V and A, then
            // converted to base units.
            p.SeqID1 = file.SeqID(true);
            p.Time1 = file.TestTime() + lastStep.LastStepTotalTime;
            p.Volt1 = SystemUnit.ToBaseValue(file.Volt(Unit.UnitIndex.V), Unit.UnitIndex.V);
            p.Curr1 = SystemUnit.ToBaseValue(file.Curr(Unit.UnitIndex.A), Unit.UnitIndex.A);
            p.StepID2 = step.StepIndex;
            p.StepType2 = step.StepTypee;
            switch (dcr2.T)
            {
                case DcrCndParam.type.FirstRecord:
                    SeekNo(file, step.StartSeqID, step.EndSeqID, 1);
                    break;
                case DcrCndParam.type.LastRecord:
                    SeekNo(file, step.StartSeqID, step.EndSeqID, step.EndSeqID - lastStep.StartSeqID + 1);
                    break;
                case DcrCndParam.type.NoRecord:
                    SeekNo(file, step, dcr2.N);
                    break;
                case DcrCndParam.type.TimeRecord:
                    SeekTime(file, step, dcr2.N);
                    break;
                case DcrCndParam.type.Curr:
                    SeekCurr(file, step, dcr2.N, stepInfo);
                    break;
            }
            // Same capture as for point 1, using step's LastStepTotalTime.
            p.SeqID2 = file.SeqID(true);
            p.Time2 = file.TestTime() + step.LastStepTotalTime;
            p.Volt2 = SystemUnit.ToBaseValue(file.Volt(Unit.UnitIndex.V), Unit.UnitIndex.V);
            p.Curr2 = SystemUnit.ToBaseValue(file.Curr(Unit.UnitIndex.A), Unit.UnitIndex.A);
            return p;
        }

        /// <summary>
        /// Positions the cursor on the record at 1-based offset nSeqID from nFirstSeq, and an
        /// offset past nEndSeq jumps straight to nEndSeq. If the target record is not valid, it
        /// steps forward one record at a time until a valid one is found. If it passes nEndSeq
        /// first, the cursor stays on the last position tried, one past nEndSeq.
        /// </summary>
        private static void SeekNo(IBTSFile file, uint nFirstSeq, uint nEndSeq, uint nSeqID)
        {
            if (nFirstSeq + nSeqID - 1 > nEndSeq)
            {
                file.Seek(0, nEndSeq);
                return;
            }
            file.Seek(0, nFirstSeq + nSeqID - 1);
            while (!file.IsOK())
            {
                if (nFirstSeq + nSeqID - 1 > nEndSeq)
                {
                    break;
                }
                nSeqID++;
                file.Seek(0, nFirstSeq + nSeqID - 1);
            }
        }

        /// <summary>
        /// Applies the offset seek within the bounds of the given step.
        /// </summary>
        private static void SeekNo(IBTSFile file, StepParam step, uint nSeqID)
        {
            SeekNo(file, step.StartSeqID, step.EndSeqID, nSeqID);
        }

        /// <summary>
        /// Looks for the record whose TestTime is nearest nTime within the step, and a target at or
        /// beyond the step's TestTime goes straight to EndSeqID. Otherwise it scans the valid
        /// records, remembering the last one still before nTime, and stops at the first one at or
        /// after nTime.
        /// </summary>
        private static void SeekTime(IBTSFile file, StepParam step, uint nTime)
        {
            if (nTime >= step.TestTime)
            {
                file.Seek(0, step.EndSeqID);
                return;
            }
            uint nTestTime = 0;
            uint nSeqId = 0;
            for (uint i = step.StartSeqID; i <= step.EndSeqID; i++)
            {
                file.Seek(0, i);
                if (file.IsOK())
                {
                    if (file.TestTime() >= nTime)
                    {
                        break;
                    }
                    nSeqId = file.SeqID(true);
                    nTestTime = (uint)file.TestTime();
                }
            }
            // Moves back to the earlier record only when it is strictly closer. With nTime 10, a
            // previous record at 8 and the current one at 11, the gap of 2 is not less than 1, so
            // the cursor stays on the record at 11. nSeqId stays 0 when no earlier record was
            // seen.
            if (nSeqId != 0 && nTime - nTestTime < file.TestTime() - nTime)
            {
                file.Seek(0, nSeqId);
            }
        }

        /// <summary>
        /// Moves to the first valid record in the step whose absolute current is within a tolerance
        /// of the step's programmed current limit. It falls back to the step's first record when no
        /// Step is supplied, when the step index exceeds the list, or when the limit text is blank.
        /// If no record matches, the scan ends on EndSeqID.
        /// </summary>
        private static void SeekCurr(IBTSFile file, StepParam stepParam, uint nCurr, Step step)
        {
            if (step == null)
            {
                file.Seek(0, stepParam.StartSeqID);
                return;
            }
            if (step.ListStep.Count < stepParam.StepID)
            {
                file.Seek(0, stepParam.StartSeqID);
                return;
            }
            // StepID serves as a 1-based index into ListStep.
            StepItem m_currStep = step.ListStep[(int)stepParam.StepID - 1];
            if (string.IsNullOrWhiteSpace(m_currStep.Limit.limitCurr))
            {
                file.Seek(0, stepParam.StartSeqID);
                return;
            }
            // The limit text is parsed, made positive and converted to display units so it can be
            // compared with currents read in A.
            double dStepCurr = Math.Abs(double.Parse(m_currStep.Limit.limitCurr));
            dStepCurr = SystemUnit.ToDisplayValue(dStepCurr, Unit.UnitIndex.A);
            // nCurr is a tolerance percentage scaled by one million. For example, 5000000 gives 5
            // percent, so with a 2 A limit any record between 1.9 and 2.1 A in magnitude matches.
            double dAbu = dStepCurr * (nCurr / 1000000.0 / 100.0);
            for (uint i = stepParam.StartSeqID; i <= stepParam.EndSeqID; i++)
            {
                file.Seek(0, i);
                if (file.IsOK())
                {
                    double dCurr = file.Curr(Unit.UnitIndex.A);
                    if (Math.Abs(Math.Abs(dCurr) - dStepCurr) <= dAbu)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds two sequence and current points plus an average current, as plain properties.
    /// </summary>
    public class PulseDicrLineItem
    {
        public uint SeqID1
        {
            get;
            set;
        }

        public double Curr1
        {
            get;
            set;
        }

        public uint SeqID2
        {
            get;
            set;
        }

        public double Curr2
        {
            get;
            set;
        }

        public double LastAvgCurr
        {
            get;
            set;
        }
    }


    /// <summary>
    /// Holds two sampled points, each with sequence, step, time, voltage and current, and computes
    /// resistance and power from them when read. Index and BackColor (white by default) play no
    /// part in those computations.
    /// </summary>
    public class DcirParam
    {
        public int Index
        {
            get;
            set;
        }
        public System.Drawing.Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }
        public uint SeqID1
        {
            get;
            set;
        }
        public int StepID1
        {
            get;
            set;
        }
        public StepType.type StepType1
        {
            get;
            set;
        }
        public double Time1
        {
            get;
            set;
        }
        public double Volt1
        {
            get;
            set;
        }
        //电池单位
        public double Curr1
        {
            get;
            set;
        }

        public uint SeqID2
        {
            get;
            set;
        }
        public int StepID2
        {
            get;
            set;
        }

        public StepType.type StepType2
        {
            get;
            set;
        }

        public double Time2
        {
            get;
            set;
        }

        public double Volt2
        {
            get;
            set;
        }
        //电池单位
        public double Curr2
        {
            get;
            set;
        }

        System.Drawing.Color _backColor = System.Drawing.Color.White;
        /// <summary>
        /// Divides the voltage change by the change in current magnitude, both in display units,
        /// and converts the ratio to base ohms. Example: 3.6 V and 3.5 V with currents of 0 A and 1
        /// A give 0.1 before conversion. Because magnitudes are compared, 1 A and -1 A count as no
        /// change, and equal magnitudes return 0 rather than dividing by zero.
        /// </summary>
        public double DCIR
        {
            get
            {
                double deltaI = Math.Abs(Math.Abs(Curr1) - Math.Abs(Curr2));
                deltaI = SystemUnit.ToDisplayValue(deltaI, Unit.UnitIndex.A);
                if (BTS.IsZero(deltaI))
                {
                    return 0;
                }
                double deltaV = Math.Abs(Volt1 - Volt2);
                deltaV = SystemUnit.ToDisplayValue(deltaV, Unit.UnitIndex.V);
                return SystemUnit.ToBaseValue(deltaV / deltaI, Unit.UnitIndex.Ohm);
            }
        }
        /// <summary>
        /// 电池单位换系统单位
        /// </summary>
        public double P1
        {
            get
            {
                // Only the voltage is converted to display units here; Curr1 is multiplied as
                // stored, and the sign of the product is dropped.
                return Math.Abs(SystemUnit.ToDisplayValue(Volt1, Unit.UnitIndex.V) * Curr1);
            }
        }

        /// <summary>
        /// 电池单位换系统单位
        /// </summary>
        public double P2
        {
            get
            {
                return Math.Abs(SystemUnit.ToDisplayValue(Volt2, Unit.UnitIndex.V) * Curr2);
            }
        }
    }

    //直流内阻导出设置
    [Serializable]
    public class DcirReportParam
    {
        /// <summary>
        /// Columns that a DC resistance export can contain.
        /// </summary>
        public enum type
        {
            barcode,
            chl,
            startTime,
            V1,
            I1,
            V2,
            I2,
            DeltaV,
            DeltaI,
            DcirValue,
            Result,
            chltype
        }

        /// <summary>
        /// Gives the column header: localized resource text for most columns, fixed symbols for the
        /// voltage and current ones, and an empty string for an unknown value.
        /// </summary>
        public static string Text(type t)
        {
            switch (t)
            {
                case type.barcode:
                    return Resource.Resource.barcode;
                case type.chl:
                    return Resource.Resource.chl;
                case type.startTime:
                    return Resource.Resource.StartTime;
                case type.V1:
                    return "V1";
                case type.I1:
                    return "I1";
                case type.V2:
                    return "V2";
                case type.I2:
                    return "I2";
                case type.DeltaV:
                    return "ΔV";
                case type.DeltaI:
                    return "ΔI";
                case type.DcirValue:
                    return Resource.Resource.DCRVal;
                case type.Result:
                    return Resource.Resource.gradeResult;
                case type.chltype:
                    return Resource.Resource.chlType;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Voltage columns map to volt, current columns to curr, and DcirValue to ir. Every other
        /// column, including barcode and Result, stays undefine.
        /// </summary>
        public static Unit.type Unit(type t)
        {
            Unit.type ut = Common.Unit.type.undefine;
            switch (t)
            {
                case type.V1:
                case type.V2:
                case type.DeltaV:
                    ut = Common.Unit.type.volt;
                    break;
                case type.I1:
                case type.I2:
                case type.DeltaI:
                    ut = Common.Unit.type.curr;
                    break;
                case type.DcirValue:
                    ut = Common.Unit.type.ir;
                    break;
            }
            return ut;
        }

        type _t;
        public DcirReportParam(type t)
        {
            _t = t;
        }

        public type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Returns the column header, so lists of these objects show the localized name.
        /// </summary>
        public override string ToString()
        {
            return Text(_t);
        }
        //所有可导出数据
        public static type[] AllType = { type.barcode, type.chl, type.startTime, type.V1, type.I1, type.V2, type.I2, type.DeltaV, type.DeltaI, type.DcirValue, type.Result,type.chltype };
        //默认数据
        public static type[] DefalutType = { type.barcode, type.chl, type.startTime, type.V1, type.I1, type.V2, type.I2, type.DeltaV, type.DeltaI, type.DcirValue,type.chltype };
    }

    /// <summary>
    /// One grading band: Lower and Upper bounds, the grade name, its colour stored as an int, and
    /// the channel type it applies to, which defaults to the Main resource text.
    /// </summary>
    [Serializable]
    public class DCIRGradeParam
    {
        //下限
        [IniConventionalAttributes]
        public double Lower
        {
            get;
            set;
        }
        //上限
        [IniConventionalAttributes]
        public double Upper
        {
            get;
            set;
        }
        //等级
        [IniConventionalAttributes]
        public string Grade
        {
            get;
            set;
        }

        //等级颜色
        [IniConventionalAttributes]
        public int GradeColor
        {
            get;
            set;
        }

        //通道类型
        [IniConventionalAttributes]
        public string chlType { get; set; } = Resource.Resource.Main;
    }

    //直流内阻导出设置
    [Serializable]
    public class DcirExportTypeSet
    {
        /// <summary>
        /// Selects which channels a DC resistance export covers: main, auxiliary, or both.
        /// </summary>
        public enum type
        {
            MainChl,
            AuxChl,
            MainAndAuxChl
        }
    }
}
