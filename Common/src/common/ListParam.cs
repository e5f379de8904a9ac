/*
 * Describes the columns of a DataGridView list: each ListParam.type member is one column, and four
 * static lookups map a member to its caption, its Unit.type, its width and its cell alignment.
 * Only the caption lookup also takes the start mode, because Quavilor and APP modes relabel some
 * columns. The static arrays list the columns each variant offers in full and the columns it shows
 * by default, in display order. The lookups keep no state and read no array, so they can be called
 * in any order. The variant lists differ in members as well as order; the Quavilor list, for
 * example, has no Pow column.
 */
using System;
using System.Linq;
using Common.Resource;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Holds only static lookups and static column arrays; nothing here needs an instance.
    /// </summary>
    public class ListParam
    {
        /// <summary>
        /// Builds the header caption for column t. Most captions come from Resource.Resource, while
        /// the MES and inspection captions are fixed literals. startMode matters only for Index,
        /// ChlID, StepName and TestName. Every declared member except undefine has a case, so
        /// undefine, or an integer cast to type that matches no member, returns the empty string.
        /// </summary>
        public static string Text(ListParam.type t, SystemSet.StartMode startMode)
        {
            // Left empty when no case matches, so an unknown column gets an empty caption rather
            // than an exception.
            string text = string.Empty;
            switch (t)
            {
                case ListParam.type.Index:
                    // In the Quavilor start mode the first column is captioned as a channel rather
                    // than a row index.
                    if (SystemSet.IsQuavilor(startMode))
                    {
                        text = Resource.Resource.chl;
                    }
                    else
                    {
                        text = Resource.Resource.index;
                    }
                    break;
                case ListParam.type.ChlID:
                    // Quavilor relabels the channel-ID column with its own unit caption.
                    if (SystemSet.IsQuavilor(startMode))
                    {
                        text = Resource.Resource.unit_lg;
                    }
                    else
                    {
                        text = Resource.Resource.chlID;
                    }
                    break;
                case ListParam.type.Barcode:
                    text = Resource.Resource.barcode;
                    break;
                case ListParam.type.StepID:
                    text = Resource.Resource.step;
                    break;
                case ListParam.type.CycleID:
                    text = Resource.Resource.Cycle;
                    break;
                case ListParam.type.WorkType:
                    text = Resource.Resource.workStatus;
                    break;
                case ListParam.type.Volt:
                    text = Resource.Resource.volt;
                    break;
                case ListParam.type.Curr:
                    text = Resource.Resource.curr;
                    break;
                case ListParam.type.Time:
                    text = Resource.Resource.time;
                    break;
                case ListParam.type.TotalTime:
                    text = Resource.Resource.totalTime;
                    break;
                // The charge capacity caption comes from ccap, while the discharge capacity
                // caption comes from dchgCap, not from a matching dcap entry.
                case ListParam.type.CCap:
                    text = Resource.Resource.ccap;
                    break;
                case ListParam.type.DCap:
                    text = Resource.Resource.dchgCap;
                    break;
                // Eff is captioned from rtEff.
                case ListParam.type.Eff:
                    text = Resource.Resource.rtEff;
                    break;
                case ListParam.type.OpenVolt:
                    text = Resource.Resource.openVolt;
                    break;
                // Each PlatTime and PlatCap pair shares one resource caption, told apart only by
                // the appended digit. For example, PlatCap2 becomes the platCap text followed by
                // "2". A fourth pair would need its own case with the next digit.
                case ListParam.type.PlatTime1:
                    text = Resource.Resource.platTime + "1";
                    break;
                case ListParam.type.PlatCap1:
                    text = Resource.Resource.platCap + "1";
                    break;
                case ListParam.type.PlatTime2:
                    text = Resource.Resource.platTime + "2";
                    break;
                case ListParam.type.PlatCap2:
                    text = Resource.Resource.platCap + "2";
                    break;
                case ListParam.type.PlatTime3:
                    text = Resource.Resource.platTime + "3";
                    break;
                case ListParam.type.PlatCap3:
                    text = Resource.Resource.platCap + "3";
                    break;
                case ListParam.type.EndCap:
                    text = Resource.Resource.endCap;
                    break;
                case ListParam.type.EndVolt:
                    text = Resource.Resource.endVolt;
                    break;
                case ListParam.type.Cap:
                    text = Resource.Resource.cap;
                    break;
                case ListParam.type.CEng:
                    text = Resource.Resource.ceng;
                    break;
                case ListParam.type.DEng:
                    text = Resource.Resource.deng;
                    break;
                case ListParam.type.Eng:
                    text = Resource.Resource.eng;
                    break;
                case ListParam.type.AuxVolt:
                    text = Resource.Resource.auxVolt;
                    break;
                case ListParam.type.AuxTemp:
                    text = Resource.Resource.auxTemp;
                    break;
                // StepName and TestName take their captions from start-mode checks, so the same
                // column can read differently on another install.
                case ListParam.type.StepName:
                    // Quavilor shows a test-name caption on the step-name column; other modes show
                    // the step-file caption.
                    if (SystemSet.IsQuavilor(startMode))
                    {
                        text = Resource.Resource.testNameLg;
                    }
                    else
                    {
                        text = Resource.Resource.StepFile;
                    }
                    break;
                case ListParam.type.TestName:
                    // Both Quavilor and the APP start mode caption this column as the test name;
                    // every other mode uses the long-remark caption.
                    if (SystemSet.IsQuavilor(startMode) || startMode == SystemSet.StartMode.APP)
                    {
                        text = Resource.Resource.testName;
                    }
                    else
                    {
                        text = Resource.Resource.LongRemark;
                    }
                    break;
                case ListParam.type.Remark:
                    text = Resource.Resource.remark;
                    break;
                case ListParam.type.ScanBarcode:
                    text = Resource.Resource.scanBarcode;
                    break;
                case ListParam.type.StartTime:
                    text = Resource.Resource.StartTime;
                    break;
                case ListParam.type.EndTime:
                    text = Resource.Resource.endTime;
                    break;
                case ListParam.type.CapRate:
                    text = Resource.Resource.capRate;
                    break;
                // BatteryMass reads the batteryMas entry and SN reads batterySn; the resource
                // names differ from the member names.
                case ListParam.type.BatteryMass:
                    text = Resource.Resource.batteryMas;
                    break;
                case ListParam.type.SN:
                    text = Resource.Resource.batterySn;
                    break;
                // The six Mes captions are English literals, not Resource.Resource entries, so
                // they stay the same whatever culture the resources supply.
                case ListParam.type.MesMappingLOT:
                    text = "Mes Mapping LOT";
                    break;
                case ListParam.type.MesBatchID:
                    text = "Mes Batch ID";
                    break;
                case ListParam.type.MesCellID:
                    text = "Mes Cell ID";
                    break;
                case ListParam.type.MesSamplNo:
                    text = "Mes Sampl No";
                    break;
                case ListParam.type.MesLastCycleNo:
                    text = "Mes Last Cycle No";
                    break;
                case ListParam.type.MesLastStepNo:
                    text = "Mes Last Step No";
                    break;
                // QuavilorMesBindInfoIsUer is the one MES column whose caption does come from
                // Resource.Resource.
                case ListParam.type.QuavilorMesBindInfoIsUer:
                    text = Resource.Resource.MesBindInfoIsUer;
                    break;
                // CurrStepRange, FreeTime, BDMSBarcode and Pow return to resource captions.
                case ListParam.type.CurrStepRange:
                    text = Resource.Resource.currStepRange;
                    break;
                case ListParam.type.FreeTime:
                    text = Resource.Resource.freeTime;
                    break;
                case ListParam.type.BDMSBarcode:
                    text = Resource.Resource.bdmsBarcode;
                    break;
                case ListParam.type.Pow:
                    text = Resource.Resource.pow;
                    break;
                // The five inspection columns are captioned with their own identifiers as literal
                // text. They appear only in AllParamsLG.
                case ListParam.type.MCLASSCODE:
                    text = "MCLASSCODE";
                    break;
                case ListParam.type.INSPNO:
                    text = "INSPNO";
                    break;
                case ListParam.type.INSPSEQ:
                    text = "INSPSEQ";
                    break;
                case ListParam.type.LOTID:
                    text = "LOTID";
                    break;
                case ListParam.type.INSPDESC:
                    text = "INSPDESC";
                    break;
            }
            return text;
        }

        /// <summary>
        /// Gives the kind of unit that a column's values are measured in. Only physical quantities
        /// are listed. Index, the barcodes, IDs, names, Remark, the MES and inspection columns, and
        /// also Eff and CapRate, fall through to Unit.type.undefine.
        /// </summary>
        public static Unit.type UnitType(ListParam.type t)
        {
            // This value is returned for every column that is not listed below.
            Unit.type result = Unit.type.undefine;
            switch (t)
            {
                // Every voltage column, whether Volt, OpenVolt, EndVolt or AuxVolt, maps to volt.
                case ListParam.type.Volt:
                    result = Unit.type.volt;
                    break;
                case ListParam.type.Curr:
                    result = Unit.type.curr;
                    break;
                // CCap, DCap, Cap, EndCap and the three PlatCap columns all share the cap unit.
                // Changing the capacity unit therefore changes each of them together.
                case ListParam.type.CCap:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.DCap:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.OpenVolt:
                    result = Unit.type.volt;
                    break;
                case ListParam.type.PlatCap1:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.PlatCap2:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.PlatCap3:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.EndCap:
                    result = Unit.type.cap;
                    break;
                case ListParam.type.EndVolt:
                    result = Unit.type.volt;
                    break;
                case ListParam.type.Cap:
                    result = Unit.type.cap;
                    break;
                // CEng, DEng and Eng share the eng unit.
                case ListParam.type.CEng:
                    result = Unit.type.eng;
                    break;
                case ListParam.type.DEng:
                    result = Unit.type.eng;
                    break;
                case ListParam.type.Eng:
                    result = Unit.type.eng;
                    break;
                case ListParam.type.AuxVolt:
                    result = Unit.type.volt;
                    break;
                // AuxTemp is the only column with the temp unit.
                case ListParam.type.AuxTemp:
                    result = Unit.type.temp;
                    break;
                // Every duration column uses DisplayTime rather than a plain time unit: Time,
                // TotalTime, the three PlatTime columns and FreeTime.
                case ListParam.type.Time:
                    result = Unit.type.DisplayTime;
                    break;
                case ListParam.type.TotalTime:
                    result = Unit.type.DisplayTime;
                    break;
                case ListParam.type.PlatTime1:
                    result = Unit.type.DisplayTime;
                    break;
                case ListParam.type.PlatTime2:
                    result = Unit.type.DisplayTime;
                    break;
                case ListParam.type.PlatTime3:
                    result = Unit.type.DisplayTime;
                    break;
                // CurrStepRange is treated as a current, the same as Curr.
                case ListParam.type.CurrStepRange:
                    result = Unit.type.curr;
                    break;
                case ListParam.type.FreeTime:
                    result = Unit.type.DisplayTime;
                    break;
                // Pow is the only column with the pow unit.
                case ListParam.type.Pow:
                    result = Unit.type.pow;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the initial width for column t. Values run from 40 for StepID and CycleID up to
        /// 150 for StepName. A column with no case keeps the default of 100, as do BatteryMass, the
        /// five inspection columns and undefine. Eff, Time and several others also land on 100, but
        /// through their own cases.
        /// </summary>
        public static int Width(ListParam.type t)
        {
            // Default width. Several cases below set 100 explicitly as well, so deleting one of
            // those cases leaves that column's width unchanged.
            int result = 100;
            switch (t)
            {
                // Index is given 50, narrower than every other column except StepID and CycleID.
                case ListParam.type.Index:
                    result = 50;
                    break;
                case ListParam.type.ChlID:
                    result = 80;
                    break;
                case ListParam.type.Barcode:
                    result = 120;
                    break;
                // StepID and CycleID get 40, the smallest width in this table.
                case ListParam.type.StepID:
                    result = 40;
                    break;
                case ListParam.type.CycleID:
                    result = 40;
                    break;
                case ListParam.type.WorkType:
                    result = 100;
                    break;
                // Volt, Curr and Pow get 80, the same as ChlID.
                case ListParam.type.Volt:
                    result = 80;
                    break;
                case ListParam.type.Curr:
                    result = 80;
                    break;
                case ListParam.type.Pow:
                    result = 80;
                    break;
                case ListParam.type.Time:
                    result = 100;
                    break;
                case ListParam.type.TotalTime:
                    result = 100;
                    break;
                // Capacity and energy columns get 110, wider than voltage and current at 80. For
                // example, PlatCap2 returns 110 while PlatTime2 returns 100.
                case ListParam.type.CCap:
                    result = 110;
                    break;
                case ListParam.type.DCap:
                    result = 110;
                    break;
                case ListParam.type.Eff:
                    result = 100;
                    break;
                case ListParam.type.OpenVolt:
                    result = 100;
                    break;
                case ListParam.type.PlatTime1:
                    result = 100;
                    break;
                case ListParam.type.PlatCap1:
                    result = 110;
                    break;
                case ListParam.type.PlatTime2:
                    result = 100;
                    break;
                case ListParam.type.PlatCap2:
                    result = 110;
                    break;
                case ListParam.type.PlatTime3:
                    result = 100;
                    break;
                case ListParam.type.PlatCap3:
                    result = 110;
                    break;
                case ListParam.type.EndCap:
                    result = 110;
                    break;
                // EndVolt gets 110, unlike the other voltage columns. The auxiliary columns also
                // get 110.
                case ListParam.type.EndVolt:
                    result = 110;
                    break;
                case ListParam.type.Cap:
                    result = 100;
                    break;
                case ListParam.type.CEng:
                    result = 110;
                    break;
                case ListParam.type.DEng:
                    result = 110;
                    break;
                case ListParam.type.Eng:
                    result = 110;
                    break;
                case ListParam.type.AuxVolt:
                    result = 110;
                    break;
                case ListParam.type.AuxTemp:
                    result = 110;
                    break;
                // StepName is the widest column at 150.
                case ListParam.type.StepName:
                    result = 150;
                    break;
                case ListParam.type.TestName:
                    result = 110;
                    break;
                // ScanBarcode gets 125, slightly wider than Barcode at 120.
                case ListParam.type.ScanBarcode:
                    result = 125;
                    break;
                // StartTime and EndTime get 130, wider than the duration columns at 100.
                case ListParam.type.StartTime:
                    result = 130;
                    break;
                case ListParam.type.EndTime:
                    result = 130;
                    break;
                case ListParam.type.CapRate:
                    result = 110;
                    break;
                // SN and every MES column, including QuavilorMesBindInfoIsUer, share 120.
                case ListParam.type.SN:
                    result = 120;
                    break;
                case ListParam.type.MesMappingLOT:
                    result = 120;
                    break;
                case ListParam.type.MesBatchID:
                    result = 120;
                    break;
                case ListParam.type.MesCellID:
                    result = 120;
                    break;
                case ListParam.type.MesSamplNo:
                    result = 120;
                    break;
                case ListParam.type.MesLastCycleNo:
                    result = 120;
                    break;
                case ListParam.type.MesLastStepNo:
                    result = 120;
                    break;
                case ListParam.type.QuavilorMesBindInfoIsUer:
                    result = 120;
                    break;
                // CurrStepRange matches the capacity columns at 110 rather than Curr at 80.
                case ListParam.type.CurrStepRange:
                    result = 110;
                    break;
                case ListParam.type.FreeTime:
                    result = 100;
                    break;
                case ListParam.type.BDMSBarcode:
                    result = 100;
                    break;
                case ListParam.type.Remark:
                    result = 100;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the cell alignment for column t. Text-like columns align left: barcodes, SN,
        /// StepName, TestName, WorkType, StartTime, EndTime, the MES fields and Remark. Measured
        /// values align right. Index, ChlID, CycleID and StepID are centred. A column with no case
        /// stays at the MiddleCenter default, among them Eff and the five inspection columns.
        /// </summary>
        public static DataGridViewContentAlignment Alignment(ListParam.type t)
        {
            // Default alignment. The Index, ChlID, CycleID and StepID cases set this same value
            // again.
            DataGridViewContentAlignment result = DataGridViewContentAlignment.MiddleCenter;
            switch (t)
            {
                case ListParam.type.Index:
                    result = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case ListParam.type.ChlID:
                    result = DataGridViewContentAlignment.MiddleCenter;
                    break;
                // Barcodes are left-aligned so that values of different length start at the same
                // edge.
                case ListParam.type.ScanBarcode:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.Barcode:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.CycleID:
                    result = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case ListParam.type.StepID:
                    result = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case ListParam.type.StartTime:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.EndTime:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.StepName:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                // WorkType is left-aligned even though it sits between the centred IDs and the
                // right-aligned values in the column lists.
                case ListParam.type.WorkType:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                // Measured values are right-aligned, so numbers in the same format line up on
                // their last digit.
                case ListParam.type.Volt:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.Curr:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.Pow:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.Time:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.TotalTime:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.CCap:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.DCap:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.Cap:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.CEng:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.DEng:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.Eng:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.TestName:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.OpenVolt:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatTime1:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatCap1:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatTime2:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatCap2:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatTime3:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.PlatCap3:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.EndCap:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.EndVolt:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.AuxVolt:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.AuxTemp:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.CapRate:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                // BatteryMass is right-aligned like the other quantities, although UnitType gives
                // it no unit.
                case ListParam.type.BatteryMass:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                // SN and all MES columns are left-aligned as text.
                case ListParam.type.SN:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesMappingLOT:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesBatchID:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesCellID:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesSamplNo:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesLastCycleNo:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.MesLastStepNo:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.QuavilorMesBindInfoIsUer:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                // CurrStepRange and FreeTime are right-aligned as numbers, matching their current
                // and duration units.
                case ListParam.type.CurrStepRange:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.FreeTime:
                    result = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ListParam.type.BDMSBarcode:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case ListParam.type.Remark:
                    result = DataGridViewContentAlignment.MiddleLeft;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Column identifiers. Members take implicit values from 0 in declaration order, so
        /// undefine is 0, the value of an unassigned field. Inserting a member anywhere but the end
        /// shifts the numeric value of every later one. Declaration order is not display order; the
        /// arrays below set that.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// undefine has a case in none of the four lookups. It therefore gets an empty caption,
            /// Unit.type.undefine, width 100 and centred alignment.
            /// </summary>
            undefine,
            ChlID,
            Barcode,
            StepID,
            CycleID,
            WorkType,
            Volt,
            Curr,
            Time,
            CCap,
            DCap,
            Eff,
            OpenVolt,
            PlatTime1,
            PlatCap1,
            PlatTime2,
            PlatCap2,
            PlatTime3,
            PlatCap3,
            EndCap,
            EndVolt,
            TotalTime,
            Cap,
            CEng,
            DEng,
            Eng,
            AuxVolt,
            AuxTemp,
            StepName,
            TestName,
            ScanBarcode,
            Index,
            StartTime,
            EndTime,
            CapRate,
            BatteryMass,
            SN,
            MesMappingLOT,
            MesBatchID,
            MesCellID,
            MesSamplNo,
            MesLastCycleNo,
            MesLastStepNo,
            QuavilorMesBindInfoIsUer,
            CurrStepRange,
            FreeTime,
            BDMSBarcode,
            Pow,
            Remark,
            /// <summary>
            /// The inspection members have a case only in Text; Width, Alignment and UnitType give
            /// them their defaults.
            /// </summary>
            INSPSEQ,
            MCLASSCODE,
            LOTID,
            INSPNO,
            INSPDESC
        }

        /// <summary>
        /// Full column set offered in the standard mode, in display order. It has no SELSALIO
        /// inspection columns or Quavilor MES columns.
        /// </summary>
        public static ListParam.type[] AllParams = new ListParam.type[]
		{
            ListParam.type.Index,
            ListParam.type.ChlID,
			ListParam.type.ScanBarcode,
			ListParam.type.Barcode,
			ListParam.type.CycleID,
			ListParam.type.StepID,
            ListParam.type.StartTime,
            ListParam.type.EndTime,
            ListParam.type.FreeTime,
            ListParam.type.SN,
			ListParam.type.StepName,
			ListParam.type.WorkType,
			ListParam.type.Volt,
			ListParam.type.Curr,
            ListParam.type.Pow,
            ListParam.type.CurrStepRange,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.CCap,
			ListParam.type.DCap,
			ListParam.type.Cap,
			ListParam.type.CapRate,
			ListParam.type.CEng,
			ListParam.type.DEng,
			ListParam.type.Eng,
			ListParam.type.BatteryMass,
			ListParam.type.TestName,
			ListParam.type.OpenVolt,
			ListParam.type.PlatTime1,
			ListParam.type.PlatCap1,
			ListParam.type.PlatTime2,
			ListParam.type.PlatCap2,
			ListParam.type.PlatTime3,
			ListParam.type.PlatCap3,
			ListParam.type.EndCap,
			ListParam.type.EndVolt,
			ListParam.type.AuxVolt,
			ListParam.type.AuxTemp,
            ListParam.type.Remark
		};
        /// <summary>
        /// Full column list for the College names, ordered differently from AllParams. TestName,
        /// StepName, BatteryMass and Remark follow ChlID directly, and StartTime, EndTime, FreeTime
        /// and CurrStepRange come last. It leaves out ScanBarcode, Barcode, SN, the PlatTime and
        /// PlatCap columns, EndCap and EndVolt. Like every array here, it is a public static field
        /// that is not readonly, so any code can reassign it or change an entry, and every later
        /// reader sees that change.
        /// </summary>
        public static ListParam.type[] AllCollegeParams = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
            ListParam.type.TestName,
			ListParam.type.StepName,
            ListParam.type.BatteryMass,
            ListParam.type.Remark,
			ListParam.type.CycleID,
			ListParam.type.StepID,
			ListParam.type.WorkType,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.Volt,
			ListParam.type.Curr,
			ListParam.type.CCap,
			ListParam.type.DCap,
			ListParam.type.Cap,
			ListParam.type.CapRate,
			ListParam.type.CEng,
			ListParam.type.DEng,
			ListParam.type.Eng,
			ListParam.type.Pow,
			ListParam.type.OpenVolt,
            ListParam.type.AuxVolt,
            ListParam.type.AuxTemp,
			ListParam.type.StartTime,
			ListParam.type.EndTime,
            ListParam.type.FreeTime,
            ListParam.type.CurrStepRange
		};

        /// <summary>
        /// SELSALIO column set. It adds the BDMS barcode and the five inspection columns at the
        /// end; those columns use the default width and alignment.
        /// </summary>
        public static ListParam.type[] AllParamsLG = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
			ListParam.type.ScanBarcode,
			ListParam.type.Barcode,
            ListParam.type.BDMSBarcode,
			ListParam.type.CycleID,
			ListParam.type.StepID,
            ListParam.type.StartTime,
            ListParam.type.EndTime,
            ListParam.type.FreeTime,
            ListParam.type.SN,
			ListParam.type.StepName,
			ListParam.type.WorkType,
			ListParam.type.Volt,
			ListParam.type.Curr,
            ListParam.type.CurrStepRange,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.CCap,
			ListParam.type.DCap,
			ListParam.type.Cap,
			ListParam.type.CapRate,
			ListParam.type.CEng,
			ListParam.type.DEng,
			ListParam.type.Eng,
            ListParam.type.Pow,
            ListParam.type.BatteryMass,
			ListParam.type.TestName,
			ListParam.type.OpenVolt,
			ListParam.type.PlatTime1,
			ListParam.type.PlatCap1,
			ListParam.type.PlatTime2,
			ListParam.type.PlatCap2,
			ListParam.type.PlatTime3,
			ListParam.type.PlatCap3,
			ListParam.type.EndCap,
			ListParam.type.EndVolt,
			ListParam.type.AuxVolt,
			ListParam.type.AuxTemp,
            ListParam.type.Remark,
            ListParam.type.INSPSEQ,
            ListParam.type.MCLASSCODE,
            ListParam.type.LOTID,
            ListParam.type.INSPNO,
            ListParam.type.INSPDESC
		};

        /// <summary>
        /// Quavilor column set. It adds the MES binding and MES columns before Remark, and it lists
        /// FreeTime before EndTime, unlike the other sets.
        /// </summary>
        public static ListParam.type[] AllParamsQUAVILOR = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
			ListParam.type.ScanBarcode,
			ListParam.type.Barcode,
			ListParam.type.CycleID,
			ListParam.type.StepID,
            ListParam.type.StartTime,
            ListParam.type.FreeTime,
            ListParam.type.EndTime,
            ListParam.type.SN,
			ListParam.type.StepName,
			ListParam.type.WorkType,
			ListParam.type.Volt,
			ListParam.type.Curr,
            ListParam.type.CurrStepRange,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.CCap,
			ListParam.type.DCap,
			ListParam.type.Cap,
			ListParam.type.CapRate,
			ListParam.type.CEng,
			ListParam.type.DEng,
			ListParam.type.Eng,
            ListParam.type.BatteryMass,
			ListParam.type.TestName,
			ListParam.type.OpenVolt,
			ListParam.type.PlatTime1,
			ListParam.type.PlatCap1,
			ListParam.type.PlatTime2,
			ListParam.type.PlatCap2,
			ListParam.type.PlatTime3,
			ListParam.type.PlatCap3,
			ListParam.type.EndCap,
			ListParam.type.EndVolt,
			ListParam.type.AuxVolt,
            ListParam.type.AuxTemp,
            ListParam.type.QuavilorMesBindInfoIsUer,
            ListParam.type.MesMappingLOT,
            ListParam.type.MesBatchID,
            ListParam.type.MesCellID,
            ListParam.type.MesSamplNo,
            ListParam.type.MesLastCycleNo,
            ListParam.type.MesLastStepNo,
            ListParam.type.Remark
		};

        /// <summary>
        /// Columns shown by default in the standard mode. Every entry is also in AllParams, though
        /// here StepID comes before CycleID, the reverse of the AllParams order.
        /// </summary>
        public static ListParam.type[] DefaultParams = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
			ListParam.type.Barcode,
			ListParam.type.StepID,
			ListParam.type.CycleID,
			ListParam.type.WorkType,
			ListParam.type.Volt,
			ListParam.type.Curr,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.CCap,
			ListParam.type.DCap
		};

        /// <summary>
        /// Default columns for the College names. Each entry is in AllCollegeParams. Compared with
        /// DefaultParams, it has no Barcode and adds CEng, DEng, Pow and StartTime.
        /// </summary>
        public static ListParam.type[] DefaultCollegeParams = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
			ListParam.type.CycleID,
			ListParam.type.StepID,
			ListParam.type.WorkType,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.Volt,
			ListParam.type.Curr,
			ListParam.type.CCap,
			ListParam.type.DCap,
			ListParam.type.CEng,
			ListParam.type.DEng,
            ListParam.type.Pow,
			ListParam.type.StartTime
		};

        /// <summary>
        /// Columns shown by default for the SELSALIO variant. This should remain a subset of
        /// AllParamsLG.
        /// </summary>
        public static ListParam.type[] DefaultLgParams = new ListParam.type[]
		{
            ListParam.type.Index,
			ListParam.type.ChlID,
            ListParam.type.StepID,
            ListParam.type.StartTime,
            ListParam.type.EndTime,
			ListParam.type.StepName,
			ListParam.type.WorkType,
			ListParam.type.Volt,
			ListParam.type.Curr,
			ListParam.type.Time,
			ListParam.type.TotalTime,
			ListParam.type.Cap,
            ListParam.type.TestName,
            ListParam.type.Remark
		};
    }
}
