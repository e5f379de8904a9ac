/*
 * Supplies the header text, column widths and member lists that report export uses for its column
 * tables, and converts naming-pattern variables, report types and file types between enum values
 * and display text. Each table enum has a matching …Text method that returns a header, in most
 * cases from the localized Resource class. Most of these tables also have a …ColWidth method that
 * reads the width set on each member with WidthAttribute. The static All… arrays list the members
 * of each table; all come from Enum.GetValues except AllChlInfo, which is written out by hand. The
 * …ToText methods turn display text back into an enum value and fall back to a default member when
 * the text matches no label.
 */
using System;
using System.ComponentModel;
using Common.Resource;

namespace Common.AutoLinePlusConfig.ExportData
{
    /// <summary>
    /// 用于通道信息表
    /// </summary>
    public class CustomReportEnum
    {
        /// <summary>
        /// 枚举全部ChlInfo
        /// </summary>
        public static ChlInfo[] AllChlInfo = {
             ChlInfo.StartStep,
             ChlInfo.CycleCount,
             ChlInfo.Sn,
             ChlInfo.Record,
             ChlInfo.Creator,
             ChlInfo.VoltageRange,
             ChlInfo.CurrentRange,
             ChlInfo.Remark,
             ChlInfo.StartTime,
             ChlInfo.Barcode,
             ChlInfo.UpperVoltageLimit,
             ChlInfo.LowerVoltageLimit,
             ChlInfo.LowerCurrentLimit,
             ChlInfo.UpperCurrentLimit,
             };

        /// <summary>
        /// 枚举全部CycleInfo
        /// </summary>
        public static CycleInfo[] AllCycleInfo = (CycleInfo[])Enum.GetValues(typeof(CycleInfo));

        /// <summary>
        /// 枚举全部StepInfo
        /// </summary>
        public static StepInfo[] AllStepInfo = (StepInfo[])Enum.GetValues(typeof(StepInfo));

        /// <summary>
        /// 枚举全部RecordInfo
        /// </summary>
        public static RecordInfo[] AllRecordInfo = (RecordInfo[])Enum.GetValues(typeof(RecordInfo));

        /// <summary>
        /// 枚举全部AuxInfo
        /// </summary>
        public static AuxInfo[] AllAuxInfo = (AuxInfo[])Enum.GetValues(typeof(AuxInfo));
        
        /// <summary>
        /// 枚举全部DCIRInfo
        /// </summary>
        public static DCIRInfo[] AllDCIRInfo = (DCIRInfo[])Enum.GetValues(typeof(DCIRInfo));
        
        /// <summary>
        /// 枚举全部CustomResultsInfo
        /// </summary>
        public static CustomResultsInfo[] AllCustomResultsInfo = (CustomResultsInfo[])Enum.GetValues(typeof(CustomResultsInfo));

        /// <summary>
        /// 编辑变量名全称
        /// </summary>
        public const string strIdentifier = "#{0}#";

        /// <summary>
        /// 编辑变量名
        /// </summary>
        public enum ExportEditVariableName
        {
            /// <summary>
            /// The implicit values run from 0 for fixID to 9 for chlId. A new member needs a case
            /// in ExportEditVariableNameText, ExportEditVariableNameToText and TestPreviewValue.
            /// Without all three it shows an empty label, reads back as fixID and has an empty
            /// preview. strIdentifier's {0} slot takes a name, so string.Format(strIdentifier,
            /// "chlNo") yields "#chlNo#".
            /// </summary>
            fixID,
            fixIDRename,
            devID,
            devIDRename,
            startTime,
            NowTime,
            barCode,
            unitNo,
            /// <summary>
            /// chlNo and chlId are separate members. chlNo shows Resource.chlID and previews as
            /// "1", while chlId shows Resource.ChannelID and previews as "17".
            /// </summary>
            chlNo,
            chlId
        }

        /// <summary>
        /// 编辑变量名称显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ExportEditVariableNameText(ExportEditVariableName t)
        {
            // Returns an empty string for any value not listed below, such as an integer cast to
            // the enum, so callers should not treat an empty result as a valid label.
            string value = "";

            // Labels come from the localized resource file, so the text shown depends on the
            // current UI culture.
            switch (t)
            {
                // ExportEditVariableNameToText compares against these same ten resource strings. A
                // label produced here therefore converts back to its member, provided no two of
                // these resources share the same text.
                case ExportEditVariableName.fixID: value = Common.Resource.Resource.FixtureID; break;
                case ExportEditVariableName.fixIDRename: value = Common.Resource.Resource.FixtureAlias; break;
                case ExportEditVariableName.devID: value = Common.Resource.Resource.devID; break;
                case ExportEditVariableName.devIDRename: value = Common.Resource.Resource.DeviceAlias; break;
                case ExportEditVariableName.startTime: value = Common.Resource.Resource.StartTime; break;
                case ExportEditVariableName.NowTime: value = Common.Resource.Resource.CurrentTime; break;
                case ExportEditVariableName.barCode: value = Common.Resource.Resource.barcode; break;
                case ExportEditVariableName.unitNo: value = Common.Resource.Resource.unitID; break;
                case ExportEditVariableName.chlNo: value = Common.Resource.Resource.chlID; break;
                case ExportEditVariableName.chlId: value = Common.Resource.Resource.ChannelID; break;
            }
            // For example, barCode gives the text of Resource.barcode, the same resource that
            // ChlInfoText and CycleInfoText use for their Barcode columns.
            return value;
        }


        /// <summary>
        /// 编辑变量名称显示转换枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ExportEditVariableName ExportEditVariableNameToText(string str)
        {
            // fixID is the fallback. Any string that matches no label, including null or empty,
            // comes back as fixID and not as an error.
            ExportEditVariableName t= ExportEditVariableName.fixID;
            // The checks are independent ifs, not else-ifs. If two resource labels ever share the
            // same text, the later check wins.
            if (str == Common.Resource.Resource.FixtureID)
            {
                // A match here leaves t at its starting value. Text equal to FixtureID and text
                // that matches nothing therefore give the same result.
                t = ExportEditVariableName.fixID;
            }
            // The == comparison on strings is ordinal and case-sensitive. Text that differs from a
            // resource only in letter case or in surrounding spaces falls back to fixID.
            if (str == Common.Resource.Resource.FixtureAlias)
            {
                t = ExportEditVariableName.fixIDRename;
            }
            if (str == Common.Resource.Resource.devID)
            {
                t = ExportEditVariableName.devID;
            }
            if ( str == Common.Resource.Resource.DeviceAlias)
            {
                t = ExportEditVariableName.devIDRename;
            }
            if (str == Common.Resource.Resource.StartTime)
            {
                t = ExportEditVariableName.startTime;
            }
            if (str == Common.Resource.Resource.CurrentTime)
            {
                t = ExportEditVariableName.NowTime;
            }
            if (str == Common.Resource.Resource.barcode)
            {
                t = ExportEditVariableName.barCode;
            }
            // unitNo round-trips through Resource.unitID, the same resource that the UnitID column
            // of every table in this class uses for its header.
            if (str == Common.Resource.Resource.unitID)
            {
                t = ExportEditVariableName.unitNo;
            }
            if (str == Common.Resource.Resource.chlID)
            {
                t = ExportEditVariableName.chlNo;
            }
            // Because this check comes last, text shared by ChannelID and chlID would come back as
            // chlId rather than chlNo.
            if (str == Common.Resource.Resource.ChannelID)
            {
                t = ExportEditVariableName.chlId;
            }
            // All ten comparisons run even after an earlier match, so every input costs the same
            // ten string comparisons.
            return t;
        }

        /// <summary>
        /// 用于编辑预览显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string TestPreviewValue(ExportEditVariableName t)
        {
            // Sample values shown while a naming pattern is being edited. For example,
            // substituting each placeholder in "#fixID#_#chlNo#" with these values gives "2_1".
            string value = "";
            // The samples are constants. They do not depend on the UI culture or on any real
            // device, fixture or channel.
            switch (t)
            {
                // fixID and unitNo both preview as "2", so the preview alone cannot show which of
                // the two a pattern used.
                case ExportEditVariableName.fixID: value = "2"; break ;
                // Each alias sample builds on the number of its ID counterpart: fixID is "2" with
                // alias "Fix2", and devID is "4" with alias "dev4".
                case ExportEditVariableName.fixIDRename: value = "Fix2"; break ;
                case ExportEditVariableName.devID: value = "4"; break ;
                case ExportEditVariableName.devIDRename: value = "dev4"; break ;
                // Fourteen digits in year, month, day, hour, minute, second order.
                case ExportEditVariableName.startTime: value = "20200106120921"; break ;
                case ExportEditVariableName.NowTime: value = "2020107110321"; break;
                // For the pattern "#barCode#-#chlId#", substituting these samples gives
                // "Bar12345678-17".
                case ExportEditVariableName.barCode: value = "Bar12345678"; break ;
                case ExportEditVariableName.unitNo: value = "2"; break ;
                case ExportEditVariableName.chlNo: value = "1"; break ;
                case ExportEditVariableName.chlId: value = "17"; break ;
            }
            return value;
        }

        /// <summary>
        /// 报告导出类型
        /// </summary>
        public enum ReportTypeName
        {
            /// <summary>
            /// DataPerChannel has the value 0 and AggregateData has 1. A new member needs a case in
            /// ReportTypeNameText, or it shows as empty and reads back as DataPerChannel.
            /// </summary>
            DataPerChannel, AggregateData,
        }

        /// <summary>
        /// 报告类型显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ReportTypeNameText(ReportTypeName t)
        {
            // Empty for values outside the two members.
            string value = "";
            switch (t)
            { 
                // As a round trip, ReportTypeNameText(AggregateData) returns the text of
                // Resource.AggregatedData, and ReportTypeNameToText of that text returns
                // AggregateData.
                case ReportTypeName.DataPerChannel:
                    value = Common.Resource.Resource.EachChannelData; break ;
                case ReportTypeName.AggregateData:
                    value = Common.Resource.Resource.AggregatedData; break ;
            }
            return value;
        }

        /// <summary>
        /// 报告类型显示，转换枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ReportTypeName ReportTypeNameToText(string str)
        {
            // DataPerChannel is both a real match and the fallback for unknown, null or empty
            // text.
            ReportTypeName t = ReportTypeName.DataPerChannel;
            // Compared against the localized labels, so this only round-trips with text produced
            // by ReportTypeNameText under the same culture.
            if (str == Common.Resource.Resource.EachChannelData)
            {
                // Unlike ExportEditVariableNameToText, this method uses else if. If both resources
                // ever held the same text, the first check would win and the result would be
                // DataPerChannel.
                t = ReportTypeName.DataPerChannel;
            }
            else if (str == Common.Resource.Resource.AggregatedData) {
                t = ReportTypeName.AggregateData;
            }
            return t;
        }
        /// <summary>
        /// 导出报告后缀类型
        /// </summary>
        public enum ReportFileType
        {
            /// <summary>
            /// csv has the value 0 and excel has 1. A new member needs a case in both
            /// ReportFileTypeText and ReportFileTypeToText, or it shows as empty and reads back as
            /// csv.
            /// </summary>
            csv, excel
        }

        /// <summary>
        /// 导出后缀显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ReportFileTypeText(ReportFileType t)
        {
            // The display text equals the member name, so this round-trips with
            // ReportFileTypeToText regardless of culture.
            string value = "";
            switch (t)
            {
                case ReportFileType.csv: value = "csv"; break;
                case ReportFileType.excel: value = "excel"; break;
            }
            return value;
        }

        /// <summary>
        /// 导出后缀显示，转换枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ReportFileType ReportFileTypeToText(string str)
        {
            // csv is the fallback. Comparison is case-sensitive, so "CSV" or "Excel" also yield
            // csv.
            ReportFileType t = ReportFileType.csv;
            // Only the exact lowercase strings match. For example,
            // ReportFileTypeToText(ReportFileTypeText(ReportFileType.excel)) gives excel again.
            if (str == "csv")
            {
                t = ReportFileType.csv;
            }
            else if (str == "excel")
            {
                t = ReportFileType.excel;
            }
            return t;
        }

        /// <summary>
        /// 通道信息表
        /// </summary>
        public enum ChlInfo
        {
            /// <summary>
            /// When a member is added here, it must also be added by hand to AllChlInfo. That array
            /// is written out explicitly and is not built with Enum.GetValues.
            /// </summary>
            StartStep,//启动步号
            /// <summary>
            /// The values run from StartStep at 0 to UpperCurrentLimit at 13, fourteen members in
            /// all, and AllChlInfo lists them in this same order. Unlike the other table enums,
            /// these members carry no Description or WidthAttribute, and this class has no width
            /// method for ChlInfo.
            /// </summary>
            CycleCount,//计数器
            Sn,//条码
            Record,//记录
            Creator,//操作人
            VoltageRange,//电压量程
            CurrentRange,//电流量程
            Remark,//备注
            StartTime,//启动时间
            Barcode,//条码
            UpperVoltageLimit,//电压上限
            LowerVoltageLimit,//电压下限
            LowerCurrentLimit,//电流下限
            UpperCurrentLimit//电流上限
        }

        /// <summary>
        /// 用于Export选择报告
        /// </summary>
        public enum reportSetType
        {
            /// <summary>
            /// The explicit numbers pin each report kind to a fixed integer, so reordering the
            /// members does not change stored or compared values. Keep them unique.
            /// </summary>
            ChlInfo = 0,
           /// <summary>
           /// There is one member for each table enum in this class, numbered 0 to 6 in the same
           /// order in which the All… arrays are declared at the top.
           /// </summary>
           Cycle = 1,
           Step = 2,
           Record = 3,
           Aux = 4 ,
            DCIR = 5,
            CustomResults=6,
        }

        /// <summary>
        /// 用于ChlInfo的显示
        /// </summary>
        public static string ChlInfoText(ChlInfo t)
        {
            // Sn and Barcode map to different resource labels, batterySn and barcode, so both
            // columns can appear together.
            string value = string.Empty;
            // There is no default branch, so a value outside the fourteen members returns
            // string.Empty.
            switch (t)
            {
                case ChlInfo.StartStep:
                    value = Resource.Resource.startStep;
                    break;
                case ChlInfo.CycleCount:
                    value = Resource.Resource.cycleCount;
                    break;
                case ChlInfo.Sn:
                    value = Resource.Resource.batterySn;
                    break;
                case ChlInfo.Record:
                    value = Resource.Resource.record;
                    break;
                case ChlInfo.Creator:
                    value = Resource.Resource.creator;
                    break;
                case ChlInfo.VoltageRange:
                    value = Resource.Resource.VoltageRange;
                    break;
                // The resource property names do not follow one pattern: CurrentRange reads
                // currRange while VoltageRange reads VoltageRange. Check the exact resource name
                // when adding a label.
                case ChlInfo.CurrentRange:
                    value = Resource.Resource.currRange;
                    break;
                case ChlInfo.Remark:
                    value = Resource.Resource.remark;
                    break;
                // This is the same Resource.StartTime label used by
                // ExportEditVariableName.startTime, DCIRInfo.StartTime and
                // CustomResultsInfo.startTime.
                case ChlInfo.StartTime:
                    value = Resource.Resource.StartTime;
                    break;
                case ChlInfo.Barcode:
                    value = Resource.Resource.barcode;
                    break;
                // The four limit columns use the resources VoltH, VoltL, currL and currH as they
                // are, with no unit suffix appended in code.
                case ChlInfo.UpperVoltageLimit:
                    value = Resource.Resource.VoltH;
                    break;
                case ChlInfo.LowerVoltageLimit:
                    value = Resource.Resource.VoltL;
                    break;
                case ChlInfo.LowerCurrentLimit:
                    value = Resource.Resource.currL;
                    break;
                case ChlInfo.UpperCurrentLimit:
                    value = Resource.Resource.currH;
                    break;
            }
            return value;
        }


        /// <summary>
        /// 循环信息表
        /// </summary>
        [Serializable]
        public enum CycleInfo
        {
            /// <summary>
            /// Description holds fixed Chinese text, while CycleInfoText returns localized resource
            /// text. The width from WidthAttribute is what CycleInfoColWidth returns.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            /// <summary>
            /// testID through dev_unit_chl form the identity columns that open every table enum
            /// with attributes in this class. In each one they carry the same Description text and
            /// widths of 10, 10, 10, 10, 10 and 20.
            /// </summary>
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            /// <summary>
            /// At width 30, Barcode is the widest CycleInfo column. It is also the only column in
            /// this enum that is neither an identity column nor a cycle value.
            /// </summary>
            [Description("条码号"),WidthAttribute(30)]
            Barcode,
            [Description("循环号"),WidthAttribute(10)]
            CycleNumber,
            [Description("充电容量(mAh)"),WidthAttribute(20)]
            ChargingCapacity,
            [Description("放电容量(mAh)"),WidthAttribute(20)]
            DischargeCapacity,
            /// <summary>
            /// The member values run from 0 to 10, so AllCycleInfo holds eleven entries. The
            /// Description of this last member uses the full-width parentheses "（%）", while
            /// CycleInfoText takes its header whole from a resource.
            /// </summary>
            [Description("放电容量衰减率（%）"),WidthAttribute(20)]
            DischargeCapacityDecayRate
        }

        /// <summary>
        /// 用于CycleInfo的显示
        /// </summary>
        public static string CycleInfoText(CycleInfo t)
        {
            // Every member has a case. A new member without one yields an empty header rather than
            // falling back to its Description.
            string value = string.Empty;
            switch (t)
            {
                // The six identity cases map to the testID, chlIndex, devID, unitID, chlID and
                // devUnitChl resources. Every table …Text method in this class uses these same six
                // resources for its identity members.
                case CycleInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case CycleInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case CycleInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case CycleInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case CycleInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case CycleInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case CycleInfo.Barcode:
                    value = Resource.Resource.barcode;
                    break;
                // CycleNumber shows Resource.cycleID, the same label as StepInfo.CycleNumber and
                // RecordInfo.CYCLICTIME.
                case CycleInfo.CycleNumber:
                    value = Resource.Resource.cycleID;
                    break;
                case CycleInfo.ChargingCapacity:
                    // The unit suffix is appended in code because the resource string carries only
                    // the name.
                    value = Resource.Resource.ccap + "(mAh)";
                    break;
                case CycleInfo.DischargeCapacity:
                    // For example, DischargeCapacity gives the dchgCap text followed by "(mAh)",
                    // which matches the unit in its Description.
                    value = Resource.Resource.dchgCap + "(mAh)";
                    break;
                case CycleInfo.DischargeCapacityDecayRate:
                    value = Resource.Resource.dc_cap_decay_rate;
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于CycleInfo的显示
        /// </summary>
        public static int CycleInfoColWidth(CycleInfo t)
        {
            // Width is read from the WidthAttribute declared on the member. A member without the
            // attribute depends on what GetEnumWidth does.
            return t.GetEnumWidth();
        }

        /// <summary>
        /// 步次信息表
        /// </summary>
        [Serializable]
        public enum StepInfo
        {
            /// <summary>
            /// Declaration order is the order of AllStepInfo and so the default column order.
            /// Inserting a member shifts the underlying value of every later member.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            [Description("循环号"), WidthAttribute(10)]
            CycleNumber,
            /// <summary>
            /// strStepID and OriginalStepID are separate columns. Their headers come from stepNo
            /// and RealStepNo respectively.
            /// </summary>
            [Description("步次"), WidthAttribute(10)]
            strStepID,
            [Description("原始步次"), WidthAttribute(10)]
            OriginalStepID,
            /// <summary>
            /// strStatus is the only StepInfo column with width 15. Every other column in this enum
            /// is either 10 or 20.
            /// </summary>
            [Description("状态"), WidthAttribute(15)]
            strStatus,
            [Description("起始电压(mV)"), WidthAttribute(20)]
            StartVoltage,
            [Description("结束电压(mV)"), WidthAttribute(20)]
            EndVoltage,
            [Description("起始电流(mA)"), WidthAttribute(20)]
            StartCurrent,
            [Description("结束电流(mA)"), WidthAttribute(20)]
            EndCurrent,
            [Description("容量(mAh)"), WidthAttribute(20)]
            Capacity,
            /// <summary>
            /// StepInfoText appends the format hint "(h:min:s.ms)" to RelativeTime's header,
            /// matching its Description. AbsoluteTime gets no suffix.
            /// </summary>
            [Description("相对时间(h:min:s.ms)"), WidthAttribute(20)]
            RelativeTime,
            [Description("绝对时间"), WidthAttribute(20)]
            AbsoluteTime,
            /// <summary>
            /// The six net, charge and discharge totals come in two groups of three: the capacities
            /// in mAh and the energies in mWh. StepInfoText appends the same units.
            /// </summary>
            [Description("净放电容量(mAh)"), WidthAttribute(20)]
            NetDischargeCapacity,
            [Description("充电容量(mAh)"), WidthAttribute(20)]
            ChargeCapacity,
            [Description("放电容量(mAh)"), WidthAttribute(20)]
            DischargeCapacity,
            [Description("净放电能量(mWh)"), WidthAttribute(20)]
            NetDischargeEnergy,
            [Description("充电能量(mWh)"), WidthAttribute(20)]
            ChargeEnergy,
            [Description("放电能量(mWh)"), WidthAttribute(20)]
            DischargeEnergy,
            [Description("批次号"), WidthAttribute(20)]
            BatchNum,
            [Description("电池条码"), WidthAttribute(20)]
            BarCode,
            [Description("开始时间"), WidthAttribute(20)]
            StartTime,
            [Description("结束时间"), WidthAttribute(20)]
            EndTime,
            [Description("初始温度(℃)"), WidthAttribute(20)]
            StartTemp,
            [Description("结束温度(℃)"), WidthAttribute(20)]
            EndTemp,
            [Description("平均温度(℃)"), WidthAttribute(20)]
            EveTemp,
            [Description("能量(mWh)"), WidthAttribute(20)]
            Energy,
            [Description("恒流比"), WidthAttribute(20)]
            ConstantCurrentRatio,
            [Description("备注"), WidthAttribute(20)]
            Remark,
            [Description("平均电压(mV)"), WidthAttribute(20)]
            EveVlot,
            /// <summary>
            /// The three pressure columns use "(Kg)" in both the Description and the header text
            /// that StepInfoText builds.
            /// </summary>
            [Description("初始压力(Kg)"), WidthAttribute(20)]
            StartPress,
            [Description("结束压力(Kg)"), WidthAttribute(20)]
            EndPress,
            [Description("平均压力(Kg)"), WidthAttribute(20)]
            EvePress,
            [Description("耗时(min)"), WidthAttribute(20)]
            TimeConsum,
            /// <summary>
            /// MidVolt is the last member with the value 38, so AllStepInfo holds 39 entries. A
            /// column appended after it leaves every existing value unchanged.
            /// </summary>
            [Description("中值电压(mV)"), WidthAttribute(20)]
            MidVolt,
        }

        /// <summary>
        /// 用于StepInfo的显示
        /// </summary>
        public static string StepInfoText(StepInfo t)
        {
            // No default branch, so an unmapped member gives an empty header.
            string value = string.Empty;
            switch (t)
            {
                case StepInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case StepInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case StepInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case StepInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case StepInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case StepInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case StepInfo.CycleNumber:
                    value = Resource.Resource.cycleID;
                    break;
                case StepInfo.strStepID:
                    value = Resource.Resource.stepNo;
                    break;
                case StepInfo.OriginalStepID:
                    value = Resource.Resource.RealStepNo;
                    break;
                case StepInfo.strStatus:
                    value = Resource.Resource.status;
                    break;
                case StepInfo.StartVoltage:
                    value = Resource.Resource.startVolt + "(mV)";
                    break;
                case StepInfo.EndVoltage:
                    // EndVoltage reads the resource named EndVoltageEmpty and gets "(mV)"
                    // appended, just as StartVoltage does.
                    value = Resource.Resource.EndVoltageEmpty + "(mV)";
                    break;
                case StepInfo.StartCurrent:
                    value = Resource.Resource.startCurr + "(mA)";
                    break;
                case StepInfo.EndCurrent:
                    value = Resource.Resource.endCurr + "(mA)";
                    break;
                case StepInfo.Capacity:
                    value = Resource.Resource.cap + "(mAh)";
                    break;
                case StepInfo.RelativeTime:
                    value = Resource.Resource.RelativeTime + "(h:min:s.ms)";
                    break;
                case StepInfo.AbsoluteTime:
                    value = Resource.Resource.absTime;
                    break;
                case StepInfo.NetDischargeCapacity:
                    value = Resource.Resource.NetDChgCap+"(mAh)";
                    break;
                case StepInfo.ChargeCapacity:
                    value = Resource.Resource.ccap+ "(mAh)";
                    break;
                case StepInfo.DischargeCapacity:
                    value = Resource.Resource.dchgCap+"(mAh)";
                    break;
                case StepInfo.NetDischargeEnergy:
                    value = Resource.Resource.NetDChgEng+"(mWh)";
                    break;
                case StepInfo.ChargeEnergy:
                    value = Resource.Resource.ceng+"(mWh)";
                    break;
                case StepInfo.DischargeEnergy:
                    value = Resource.Resource.deng+"(mWh)";
                    break;
                case StepInfo.BatchNum:
                    // BatchNum's header is Resource.batchDefault. BarCode's header is CellBarCode,
                    // the same label that DCIRInfo.BatteryBarcode and CustomResultsInfo.barcode
                    // use.
                    value = Resource.Resource.batchDefault;
                    break;
                case StepInfo.BarCode:
                    value = Resource.Resource.CellBarCode;
                    break;

                // StartTime here reads beginTime, not the StartTime resource that ChlInfo and
                // DCIRInfo use, so these tables can show different words for the start time.
                case StepInfo.StartTime:
                    value = Resource.Resource.beginTime;
                    break;
                case StepInfo.EndTime:
                    value = Resource.Resource.endTime;
                    break;
                case StepInfo.StartTemp:
                    // Each of the three temperature headers ends in "(℃)", matching the
                    // Description units.
                    value = Resource.Resource.InitTemp+"(℃)"; ;
                    break;
                case StepInfo.EndTemp:
                    value = Resource.Resource.endTemp + "(℃)";
                    break;
                case StepInfo.EveTemp:
                    value = Resource.Resource.MeanTemp + "(℃)";
                    break;
                case StepInfo.Energy:
                    value = Resource.Resource.eng + "(mWh)";
                    break;
                case StepInfo.ConstantCurrentRatio:
                    value = Resource.Resource.CCPercent;
                    break;
                case StepInfo.Remark:
                    value = Resource.Resource.remark;
                    break;
                case StepInfo.EveVlot:
                    value = Resource.Resource.EveVlot + "(mV)";
                    break;
                case StepInfo.StartPress:
                    value = Resource.Resource.InitPress + "(Kg)"; ;
                    break;
                case StepInfo.EndPress:
                    value = Resource.Resource.EndThePress + "(Kg)";
                    break;
                case StepInfo.EvePress:
                    value = Resource.Resource.EvePress + "(Kg)";
                    break;
                case StepInfo.TimeConsum:
                    // TimeConsum's header ends in "(min)", matching its Description. RelativeTime
                    // uses the "(h:min:s.ms)" form instead.
                    value = Resource.Resource.TimeConsumer + "(min)";
                    break;
                case StepInfo.MidVolt:
                    value = Resource.Resource.MidVolt + "(mV)";
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于StepInfo的显示
        /// </summary>
        public static int StepInfoColWidth(StepInfo t)
        {
            // Widths range from 10 to 20 in this enum.
            return t.GetEnumWidth();
        }

        /// <summary>
        /// 记录信息表
        /// </summary>
        [Serializable]
        public enum RecordInfo
        {
            /// <summary>
            /// Declaration order drives AllRecordInfo. The implicit values start at 0 with testID
            /// and run to 17 with SeqID.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            /// <summary>
            /// STATUS shows Resource.stepName, so the column holds the step name, while STEP shows
            /// the step number through stepNo.
            /// </summary>
            [Description("工步名"), WidthAttribute(10)]
            STATUS,
            [Description("循环号"), WidthAttribute(10)]
            CYCLICTIME,
            [Description("步次"), WidthAttribute(10)]
            STEP,
            /// <summary>
            /// CURRENT through ENERGY are 10 wide, narrower than the comparable StepInfo voltage,
            /// current and capacity columns, which are 20.
            /// </summary>
            [Description("电流(mA)"), WidthAttribute(10)]
            CURRENT,
            [Description("电压(mV)"), WidthAttribute(10)]
            VOLTAGE,
            [Description("容量(mAh)"), WidthAttribute(10)]
            CAPACITY,
            [Description("能量(mAh)"), WidthAttribute(10)]
            ENERGY,
            [Description("绝对时间"), WidthAttribute(20)]
            STIME,
            /// <summary>
            /// STIME is 20 wide and DTIME is 15, and the two cumulative columns that follow are
            /// also 15.
            /// </summary>
            [Description("测试时间"), WidthAttribute(15)]
            DTIME,
            [Description("累计容量(mAh)"), WidthAttribute(15)]
            GrandTotalCAPACITY,
            [Description("累计能量(mAh)"), WidthAttribute(15)]
            GrandTotalENERGY,
            [Description("数据序号"), WidthAttribute(10)]
            SeqID,
        }


        /// <summary>
        /// 用于RecordInfo的显示
        /// </summary>
        public static string RecordInfoText(RecordInfo t)
        {
            // Unit suffixes here match the Description text of each member, including "(mAh)" on
            // both energy columns.
            string value = string.Empty;
            switch (t)
            {
                case RecordInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case RecordInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case RecordInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case RecordInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case RecordInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case RecordInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case RecordInfo.STATUS:
                    value = Resource.Resource.stepName;
                    break;
                case RecordInfo.CYCLICTIME:
                    value = Resource.Resource.cycleID;
                    break;
                case RecordInfo.STEP:
                    value = Resource.Resource.stepNo;
                    break;
                case RecordInfo.CURRENT:
                    value = Resource.Resource.curr+ "(mA)";
                    break;
                case RecordInfo.VOLTAGE:
                    value = Resource.Resource.volt + "(mV)";
                    break;
                case RecordInfo.CAPACITY:
                    value = Resource.Resource.cap+ "(mAh)";
                    break;
                case RecordInfo.ENERGY:
                    value = Resource.Resource.eng + "(mAh)";
                    break;
                // STIME shares Resource.absTime with StepInfo.AbsoluteTime, while DTIME reads
                // TimeOfTest.
                case RecordInfo.STIME:
                    value = Resource.Resource.absTime;
                    break;
                case RecordInfo.DTIME:
                    value = Resource.Resource.TimeOfTest;
                    break;
                case RecordInfo.GrandTotalCAPACITY:
                    value = Resource.Resource.CumulatCap + "(mAh)";
                    break;
                case RecordInfo.GrandTotalENERGY:
                    value = Resource.Resource.CumulatEnergy + "(mAh)";
                    break;
                case RecordInfo.SeqID:
                    value = Resource.Resource.seqID;
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于RecordInfo的显示
        /// </summary>
        public static int RecordInfoColWidth(RecordInfo t)
        {
            return t.GetEnumWidth();
        }

        /// <summary>
        /// 辅助信息表
        /// </summary>
        [Serializable]
        public enum AuxInfo
        {
            /// <summary>
            /// Only eight columns. The first six are the identity columns shared by every table.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            [Description("温度(℃)"), WidthAttribute(20)]
            Temp,
            /// <summary>
            /// Temp and Press are both 20 wide. AuxInfoText writes "(Kg)" for Press, while the
            /// Description spells the unit "(kg)".
            /// </summary>
            [Description("压力(kg)"), WidthAttribute(20)]
            Press,
        }
        /// <summary>
        /// 用于AuxInfo的显示
        /// </summary>
        public static string AuxInfoText(AuxInfo t)
        {
            // There is no default branch, and each of the eight members has a case, so any value
            // outside them returns string.Empty.
            string value = string.Empty;
            switch (t)
            {
                case AuxInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case AuxInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case AuxInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case AuxInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case AuxInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case AuxInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case AuxInfo.Temp:
                    value = Resource.Resource.temp + "(℃)";
                    break;
                case AuxInfo.Press:
                    value = Resource.Resource.press + "(Kg)";
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于AuxInfo的显示
        /// </summary>
        public static int AuxInfoColWidth(AuxInfo t)
        {
            return t.GetEnumWidth();
        }

        /// <summary>
        /// 用于DCIRInfo的显示
        /// </summary>
        public static string DCIRInfoText(DCIRInfo t)
        {
            // This method and CustomResultsInfoText are the only two …Text methods in this class
            // with a default branch. Every DCIRInfo member therefore gets its text either from a
            // resource or from GetEnumDescription.
            string value = string.Empty;
            switch (t)
            {
                // Members without a case (I1, V1, I2, V2, VoltageDifference, DCIR) fall through to
                // the default branch, which returns the fixed Description text, for example
                // "I1(mA)".
                case DCIRInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case DCIRInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case DCIRInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case DCIRInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case DCIRInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case DCIRInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case DCIRInfo.BatteryBarcode:
                    value = Resource.Resource.CellBarCode;
                    break;
                case DCIRInfo.StartTime:
                    value = Resource.Resource.StartTime;
                    break;
                // StartingVoltage reuses startVolt, the resource behind StepInfo.StartVoltage,
                // with the same "(mV)" suffix.
                case DCIRInfo.StartingVoltage:
                    value = Resource.Resource.startVolt + "(mV)";
                    break;
                case DCIRInfo.I2Time:
                    // The "I2" prefix is literal and not localized. Only the word for time comes
                    // from resources.
                    value = "I2" + Resource.Resource.time + "(s)";
                    break;
                // criticalResult shows JudgResource2, the same label as
                // CustomResultsInfo.barcodeResult.
                case DCIRInfo.criticalResult:
                    value = Resource.Resource.JudgResource2;
                    break;
                case DCIRInfo.I1Time:
                    // The header is "I1", then the time text, then "(s)", with no space in
                    // between. This mirrors the I2Time case above.
                    value = "I1" + Resource.Resource.time + "(s)";
                    break;
                // Returns the fixed Description text and not a localized resource, so these
                // headers do not change with the UI culture.
                default:
                    value = t.GetEnumDescription();
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于DCIRInfo的显示
        /// </summary>
        public static int DCIRInfoColWidth(DCIRInfo t)
        {
            // Most DCIR columns are 10 wide. dev_unit_chl, StartTime and StartingVoltage are 20,
            // and BatteryBarcode is 30.
            return t.GetEnumWidth();
        }


        /// <summary>
        /// DCIR的记录信息表
        /// </summary>
        [Serializable]
        public enum DCIRInfo
        {
            /// <summary>
            /// BatteryBarcode is the widest column at 30. Its position after dev_unit_chl matters,
            /// because AllDCIRInfo follows declaration order.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            [Description("电池条码"), WidthAttribute(30)]
            BatteryBarcode,
            [Description("启动时间"), WidthAttribute(20)]
            StartTime,
            [Description("起始电压(mV)"), WidthAttribute(20)]
            StartingVoltage,
            /// <summary>
            /// Has no case in DCIRInfoText, so this Description is exactly the header that gets
            /// shown.
            /// </summary>
            [Description("I1(mA)"), WidthAttribute(10)]
            I1,
            /// <summary>
            /// I1Time's Description is not what gets shown, because DCIRInfoText builds this header
            /// from "I1" and the time resource.
            /// </summary>
            [Description("I1时间(s)"), WidthAttribute(10)]
            I1Time,
            [Description("V1(mV)"), WidthAttribute(10)]
            V1,
            [Description("I2(mA)"), WidthAttribute(10)]
            I2,
            [Description("I2时间(s)"), WidthAttribute(10)]
            I2Time,
            [Description("V2(mV)"), WidthAttribute(10)]
            V2,
            [Description("△V(mV)"), WidthAttribute(10)]
            VoltageDifference,
            [Description("DCIR"), WidthAttribute(10)]
            DCIR,
            /// <summary>
            /// criticalResult has the value 17 and is the last of eighteen members, so AllDCIRInfo
            /// ends with it.
            /// </summary>
            [Description("判断结果"), WidthAttribute(10)]
            criticalResult,

        }

        /// <summary>
        /// 用于CustomResultsInfo的显示
        /// </summary>
        public static string CustomResultsInfoText(CustomResultsInfo t)
        {
            // Every current member has an explicit case. The default branch only serves members
            // added later, which then show their Description text.
            string value = string.Empty;
            switch (t)
            {
                case CustomResultsInfo.testID:
                    value = Resource.Resource.testID;
                    break;
                case CustomResultsInfo.chlIndexID:
                    value = Resource.Resource.chlIndex;
                    break;
                case CustomResultsInfo.devID:
                    value = Resource.Resource.devID;
                    break;
                case CustomResultsInfo.UnitID:
                    value = Resource.Resource.unitID;
                    break;
                case CustomResultsInfo.chlID:
                    value = Resource.Resource.chlID;
                    break;
                case CustomResultsInfo.dev_unit_chl:
                    value = Resource.Resource.devUnitChl;
                    break;
                case CustomResultsInfo.barcode:
                    value = Resource.Resource.CellBarCode;
                    break;
                case CustomResultsInfo.startTime:
                    value = Resource.Resource.StartTime;
                    break;
                case CustomResultsInfo.endTime:
                    value = Resource.Resource.endTime;
                    break;
                case CustomResultsInfo.Voltage_1:
                    // The "_1" marker is placed inside the parentheses, for example "...(_1mV)",
                    // so the result differs from the Description text "电压值_1(mV)".
                    value = Resource.Resource.voltValue + "(_1mV)";
                    break;
                case CustomResultsInfo.SortingVoltage_1:
                    value = Resource.Resource.SortingVolRange + "(_1mV)";
                    break;
                // The result columns append a bare "_1" with no parentheses. VoltageResult_1, for
                // example, becomes the VolltResult text followed by "_1".
                case CustomResultsInfo.VoltageResult_1:
                    value = Resource.Resource.VolltResult + "_1";
                    break;
                case CustomResultsInfo.Capacity_1:
                    // As with the voltage pair, the "_1" goes inside the unit parentheses, giving
                    // the CapValue text followed by "(_1mAh)".
                    value = Resource.Resource.CapValue + "(_1mAh)";
                    break;
                case CustomResultsInfo.SortingCapacity_1:
                    value = Resource.Resource.SortingCapRange + "(_1mAh)";
                    break;
                case CustomResultsInfo.CapacityResult_1:
                    value = Resource.Resource.CapResult + "_1";
                    break;
                // NumberSteps reads OKNGvalue4, setupNumberSteps reads SetStepNum and StepResult
                // reads StepCountResult.
                case CustomResultsInfo.NumberSteps:
                    value = Resource.Resource.OKNGvalue4;
                    break;
                case CustomResultsInfo.setupNumberSteps:
                    value = Resource.Resource.SetStepNum;
                    break;
                case CustomResultsInfo.StepResult:
                    value = Resource.Resource.StepCountResult;
                    break;
                case CustomResultsInfo.barcodeResult:
                    value = Resource.Resource.JudgResource2;
                    break;
                default:
                    value = t.GetEnumDescription();
                    break;
            }
            return value;
        }

        /// <summary>
        /// 用于CustomResultsInfo的显示
        /// </summary>
        public static int CustomResultsInfoColWidth(CustomResultsInfo t)
        {
            // barcode is 30 wide, startTime and endTime are 20, and the identity columns keep
            // their usual widths of 10 and 20.
            return t.GetEnumWidth();
        }


        /// <summary>
        /// 自定义工步结果的信息表
        /// </summary>
        [Serializable]
        public enum CustomResultsInfo
        {
            /// <summary>
            /// Declaration order drives AllCustomResultsInfo and the default column order. The _1
            /// suffix marks the first voltage and capacity set.
            /// </summary>
            [Description("测试ID"), WidthAttribute(10)]
            testID,
            [Description("通道ID"), WidthAttribute(10)]
            chlIndexID,
            [Description("设备号"), WidthAttribute(10)]
            devID,
            [Description("单元号"), WidthAttribute(10)]
            UnitID,
            [Description("通道号"), WidthAttribute(10)]
            chlID,
            [Description("设备号-单元号-通道号"), WidthAttribute(20)]
            dev_unit_chl,
            [Description("电池条码"), WidthAttribute(30)]
            barcode,
            [Description("开始时间"), WidthAttribute(20)]
            startTime,
            [Description("结束时间"), WidthAttribute(20)]
            endTime,
            /// <summary>
            /// Width 15 for values and results, 20 for the range columns, whose text is longer.
            /// </summary>
            [Description("电压值_1(mV)"), WidthAttribute(15)]
            Voltage_1,
            [Description("分选电压范围_1(mV)"), WidthAttribute(20)]
            SortingVoltage_1,
            [Description("电压结果_1"), WidthAttribute(15)]
            VoltageResult_1,
            [Description("容量值_1(mAh)"), WidthAttribute(15)]
            Capacity_1,
            [Description("分选容量范围_1(mAh)"), WidthAttribute(20)]
            SortingCapacity_1,
            [Description("容量结果_1"), WidthAttribute(15)]
            CapacityResult_1,
            /// <summary>
            /// By their Description text, these three columns hold the step total, the set step
            /// total and the step-total result. Each is 15 wide.
            /// </summary>
            [Description("工步总数"), WidthAttribute(15)]
            NumberSteps,
            [Description("设定工步总数"), WidthAttribute(15)]
            setupNumberSteps,
            [Description("工步总数结果"), WidthAttribute(15)]
            StepResult,
            /// <summary>
            /// barcodeResult is last with the value 18, so AllCustomResultsInfo holds nineteen
            /// entries.
            /// </summary>
            [Description("电芯最终结果"), WidthAttribute(15)]
            barcodeResult,

        }
    }
}
