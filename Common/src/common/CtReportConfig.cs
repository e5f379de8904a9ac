/*
 * Holds every option for exporting channel, cycle, step, record, auxiliary, DCIR and custom-result
 * data. These cover table names, file type, merge and interval switches, export IDs, and cycle and
 * step range filters. For each data kind there is also a list of columns to include and a map of
 * header titles. All members are auto-properties with defaults and no behaviour, so whatever reads
 * the object decides how they combine. The column lists start from the matching All... collections
 * brought in by the static import of CustomReportEnum, and every title dictionary starts empty.
 */
using System;
using System.Collections.Generic;
using static Newtonsoft.Json.JsonConvert;
using static Common.AutoLinePlusConfig.ExportData.CustomReportEnum;
namespace Common
{

    namespace AutoLinePlusConfig
    {
        namespace ExportData
        {
            /// <summary>
            /// Each instance builds its own lists and dictionaries in its initializers. Changing
            /// one config's columns or titles therefore does not touch another config or the All...
            /// sources.
            /// </summary>
            [Serializable]
            public class CtReportConfig
            {
                /// <summary>
                /// The default table names are test, cycle, step, record, aux, DCIR and
                /// CustomResults. They are plain strings, and nothing here checks them for
                /// emptiness or duplicates.
                /// </summary>
                [IniConventionalAttributes]
                public string ChlInfoTableName { get; set; } = "test";                  //表名
                [IniConventionalAttributes]
                public string CycleTableName { get; set; } = "cycle";
                [IniConventionalAttributes]
                public string StepTableName { get; set; } = "step";
                [IniConventionalAttributes]
                public string RecordTableName { get; set; } = "record";
                [IniConventionalAttributes]
                public string AuxTableName { get; set; } = "aux";
                [IniConventionalAttributes]
                public string DCIRTableName { get; set; } = "DCIR";
                [IniConventionalAttributes]
                public string CustomResultsTableName { get; set; } = "CustomResults";
                /// <summary>
                /// Starts with a single Record entry; a List allows the same reportSetType to be
                /// added more than once.
                /// </summary>
                [IniConventionalAttributes]
                public List<reportSetType> listreportSetType { get; set; } = new List<reportSetType> { reportSetType.Record };                                               //数据类型
                [IniConventionalAttributes]
                public CustomReportEnum.ReportFileType reportFileType { get; set; }        //文件后缀
                [IniConventionalAttributes]
                public bool MainAuxMerge { get; set; }                                       //0：主辅分表导出 1：主辅不分表
                /// <summary>
                /// Typed as int although the trailing note describes only two values; the property
                /// itself accepts any int.
                /// </summary>
                [IniConventionalAttributes]
                public int ExportInterval { get; set; }                                      //0：按曲线精度导出 1：导出全部数据
                /// <summary>
                /// CycStyleDC_CC and CycStyleNormal default to false, while CycStyleCC_DC further
                /// down defaults to true. Nothing in this class keeps these flags mutually
                /// exclusive.
                /// </summary>
                [IniConventionalAttributes]
                public bool CycStyleDC_CC { get; set; }                                  //放_充顺序导出
                [IniConventionalAttributes]
                public bool CycStyleNormal { get; set; }
                /// <summary>
                /// These four export IDs default to 0. They sit beside the IDs of the same names in
                /// DCRValues, VoltageValues, CapValues and StepNumValues, but this class does not
                /// link them.
                /// </summary>
                [IniConventionalAttributes]
                public int DCIRExportID { get; set; }
                [IniConventionalAttributes]
                public int VoltageExportID_1 { get; set; }
                [IniConventionalAttributes]
                public int CapacityExportID_1 { get; set; }
                [IniConventionalAttributes]
                public int TotalstepsExportID { get; set; }
                /// <summary>
                /// new List&lt;ChlInfo&gt;(AllChlInfo) copies the entries of AllChlInfo into a
                /// fresh list. By default every channel column is selected, and removing one leaves
                /// AllChlInfo unchanged.
                /// </summary>
                [IniConventionalAttributes]
                public List<ChlInfo> ListChlInfo { get; set; } = new List<ChlInfo>(AllChlInfo);                             //通道数据类型
                /// <summary>
                /// Keys are unique per ChlInfo value, so setting a title twice through the indexer
                /// replaces the earlier one. An empty map means no custom titles are defined.
                /// </summary>
                [IniConventionalAttributes]
                public Dictionary<ChlInfo, string> DicChlInfoDisplayTitle { get; set; } = new Dictionary<ChlInfo, string>();                     //通道数据显示表头
                /// <summary>
                /// AllCycle starts true, with CycleFrom and CycleTo both 1. The range properties
                /// accept any int, and no ordering between them is enforced here.
                /// </summary>
                [IniConventionalAttributes]
                public bool AllCycle { get; set; } = true;                                          //采用所有循环
                [IniConventionalAttributes]
                public int CycleFrom { get; set; } = 1;                                              //从此
                [IniConventionalAttributes]
                public int CycleTo { get; set; } = 1;                                                //到此
                [IniConventionalAttributes]
                public List<CycleInfo> ListCycleDisplay { get; set; } = new List<CycleInfo>(AllCycleInfo);                  //循环数据类型
                [IniConventionalAttributes]
                public Dictionary<CycleInfo, string> DicCycleDisplayTitle { get; set; } = new Dictionary<CycleInfo, string>();                   //循环数据显示表头
                /// <summary>
                /// The step range follows the same pattern: AllStep starts true, and StepFrom and
                /// StepTo both default to 1.
                /// </summary>
                [IniConventionalAttributes]
                public bool AllStep { get; set; } = true;                                            //采用所有工步
                [IniConventionalAttributes]
                public int StepFrom { get; set; } = 1;                                               //从此
                [IniConventionalAttributes]
                public int StepTo { get; set; } = 1;                                                 //到此
                [IniConventionalAttributes]
                public List<StepInfo> ListStepDisplay { get; set; } = new List<StepInfo>(AllStepInfo);                     //工步数据类型
                [IniConventionalAttributes]
                public Dictionary<StepInfo, string> DicStepDisplayTitle { get; set; } = new Dictionary<StepInfo, string>();                      //工步数据显示表头
                /// <summary>
                /// The step-type switches all default to true, so charge and discharge are both
                /// enabled alongside the all-types flag.
                /// </summary>
                [IniConventionalAttributes]
                public bool AllStepType { get; set; } = true;                                        //采用所有工步类型
                [IniConventionalAttributes]
                public bool ChgStepType { get; set; } = true;                                       //充电
                [IniConventionalAttributes]
                public bool DChgStepType { get; set; } = true;                                      //放电

                /// <summary>
                /// This second set of cycle, step and step-type filters has the same defaults as
                /// the set above but is stored separately. Changing one set leaves the other
                /// untouched.
                /// </summary>
                [IniConventionalAttributes]
                public bool AllCycleInRecord { get; set; } = true;                                   //采用所有循环
                [IniConventionalAttributes]
                public int CycleFromInRecord { get; set; } = 1;                                       //从此
                [IniConventionalAttributes]
                public int CycleToInRecord { get; set; } = 1;                                         //到此

                [IniConventionalAttributes]
                public bool AllStepInRecord { get; set; } = true;                                    //采用所有工步
                [IniConventionalAttributes]
                public int StepFromInRecord { get; set; } = 1;                                       //从此
                [IniConventionalAttributes]
                public int StepToInRecord { get; set; } = 1;                                         //到此
                [IniConventionalAttributes]
                public bool AllStepTypeInRecord { get; set; } = true;                                //采用所有工步类型
                [IniConventionalAttributes]
                public bool ChgStepTypeInRecord { get; set; } = true;                               //充电
                [IniConventionalAttributes]
                public bool DChgStepTypeInRecord { get; set; } = true;                              //放电
                [IniConventionalAttributes]
                public bool CycStyleCC_DC { get; set; } = true;                                    //CC-DC输出Recode表格
                /// <summary>
                /// Record columns start as a full copy of AllRecordInfo, and their title map starts
                /// empty, like the channel, cycle and step columns.
                /// </summary>
                [IniConventionalAttributes]
                public List<RecordInfo> ListDetailDisplay { get; set; } = new List<RecordInfo>(AllRecordInfo);         //详细数据类型
                [IniConventionalAttributes]
                public Dictionary<RecordInfo, string> DicDetailDisplayTitle { get; set; } = new Dictionary<RecordInfo, string>();  //详细数据显示表头

                /// <summary>
                /// Aux, DCIR and custom-result columns follow the same pattern: a full copy of the
                /// matching All... collection plus an empty title map.
                /// </summary>
                [IniConventionalAttributes]
                public List<AuxInfo> ListAuxDataType2 { get; set; } = new List<AuxInfo>(AllAuxInfo);                          //辅助数据类型
                [IniConventionalAttributes]
                public Dictionary<AuxInfo, string> DicAuxDataTypeTitle2 { get; set; } = new Dictionary<AuxInfo, string>();              //辅助数据显示表头

                [IniConventionalAttributes]
                public List<DCIRInfo> ListDCIRDisplay { get; set; } = new List<DCIRInfo>(AllDCIRInfo);                        //内阻数据类型
                [IniConventionalAttributes]
                public Dictionary<DCIRInfo, string> DicDCIRDisplayTitle { get; set; } = new Dictionary<DCIRInfo, string>();              //内阻数据显示表头

                [IniConventionalAttributes]
                public List<CustomResultsInfo> ListCustomResultsDisplay { get; set; } = new List<CustomResultsInfo>(AllCustomResultsInfo);     //自定义结果数据类型
                [IniConventionalAttributes]
                public Dictionary<CustomResultsInfo, string> DicCustomResultsDisplayTitle { get; set; } = new Dictionary<CustomResultsInfo, string>();      //自定义结果数据显示表头
            }
        }
    }
}
