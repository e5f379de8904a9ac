/*
 * Plain serializable settings classes for an automatic line: fixture addressing, a process-wide
 * GUID, the limits and record-selection rules for reading DCR, voltage, capacity and step-count
 * results, and a custom export entry that holds a CtReportConfig. Each property is tagged with one
 * of the Ini... attributes, and the only logic in these classes is in their ToString overrides.
 * The result classes chain together. VoltageValues and CapValues each own one
 * GetResultAttributesValues, and DCRValues maps DCRAttributes keys to such objects. Their ToString
 * calls append that nested text after a header giving the range and the export ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Common.AutoLinePlusConfig.ExportData;
using static Newtonsoft.Json.JsonConvert;


namespace Common
{
    namespace AutoLinePlusConfig
    {
        /// <summary>
        /// Identifies one channel on a fixture by device, unit and channel numbers, plus an index,
        /// a fixture ID and a free-text remark. Each property passes straight through to its
        /// private field. Because DevID is a ushort and UnitID a byte, they cannot hold values
        /// above 65535 or 255.
        /// </summary>
        [Serializable]
        public class FixtureConfig
        {

            private ushort _devID;
            private byte _unitID;
            private int _chlID;
            private int _index;
            private int _fixID;
            [IniConventionalAttributes]
            public ushort DevID { get => _devID; set => _devID = value; }

            [IniConventionalAttributes]
            public byte UnitID { get => _unitID; set => _unitID = value; }

            [IniConventionalAttributes]
            public int ChlID { get => _chlID; set => _chlID = value; }
			[IniConventionalAttributes]
			public string Remark { get => _remark; set => _remark = value; }
			[IniConventionalAttributes]
			public int Index { get => _index; set => _index = value; }
			
			[IniConventionalAttributes]
            public int FixID { get => _fixID; set => _fixID = value; }

            /// <summary>
            /// Declared after the properties but initialised to an empty string, so a new
            /// FixtureConfig reports Remark as empty rather than null.
            /// </summary>
            private string _remark = string.Empty;
        }
        #region 3.2GUID
        /// <summary>
        /// Both properties are static, so every instance and every caller in the process shares one
        /// GUID string and one flag. Creating a GUIDInfo does not give a separate copy.
        /// </summary>
        [Serializable]
        public class GUIDInfo
        {
            private static string _autoLineGUID = string.Empty;
            [IniConventionalAttributes]
            public static string AutoLineGUID { get => _autoLineGUID; set => _autoLineGUID = value; }
            private static bool _bIsGUIDFromFile = false;
            /// <summary>
            /// This attribute applies to IsGUIDFromFile below; the blank line does not detach it.
            /// </summary>
            [IniConventionalAttributes]

            public static bool IsGUIDFromFile { get => _bIsGUIDFromFile; set => _bIsGUIDFromFile = value; }
        }
        #endregion


        /// <summary>
        /// Defaults give the range 0 to 100 with IsOutofRange false and an empty dictionary, so
        /// ToString on a fresh instance lists no attribute entries.
        /// </summary>
        [Serializable]
        public class DCRValues
        {
            [IniConventionalAttributes]
            public int MinValue { get; set; }

            [IniConventionalAttributes]
            public int MaxValue { get; set; } = 100;

            [IniConventionalAttributes]
            public bool IsOutofRange { get; set; }
            [IniJsonSerializeAttributes]
            public Dictionary<DCRAttributes, GetResultAttributesValues> dcrAttributesValues { get; set; } = new Dictionary<DCRAttributes, GetResultAttributesValues>();
            [IniConventionalAttributes]
            public int DCIRExportID { get; set; } //要导出的DCIR的ID
            public override string ToString()
            {
                // With MinValue 10, MaxValue 50, IsOutofRange true and DCIRExportID 2, the header
                // reads "DCR:10-50,范围外OK;" and then "DCIR导出ID:2;", each followed by \r\n.
                string value = $"DCR:{MinValue}-{MaxValue},{(IsOutofRange ? "范围外OK" : "范围内OK")};\r\n" +
                               $"DCIR导出ID:{DCIRExportID};\r\n";
                // Each entry prints as its key, a colon and the nested GetResultAttributesValues
                // text. Joining with ";\r\n" leaves the last entry without a trailing semicolon.
                // An empty map adds nothing after the header's final line break.
                IEnumerable<string> result = dcrAttributesValues.Select(kvp => kvp.Key.ToString() + ":" + kvp.Value.ToString());
                return value + string.Join(";\r\n", result);
            }
        }

        /// <summary>
        /// Selects which record of which step a value is read from. stepsNumber names the step, and
        /// dcrValuesType picks the first, last, Nth-record or Nth-millisecond record.
        /// articleRecords and msRecord supply N only in their matching mode.
        /// </summary>
        [Serializable]
        public class GetResultAttributesValues
        {
            [IniConventionalAttributes]

            public int stepsNumber { get; set; } = 1;

            [IniConventionalAttributes]
            public DCRAttributesValuesType dcrValuesType { get; set; } = DCRAttributesValuesType.Thelastone;
            [IniConventionalAttributes]
            public int articleRecords { get; set; } = 1;

            [IniConventionalAttributes]
            public int msRecord { get; set; } = 1;

            public override string ToString()
            {
                // typeStr stays empty when dcrValuesType matches none of the four branches, so the
                // output ends right after the full-width comma.
                string typeStr = "";
                if (dcrValuesType == DCRAttributesValuesType.Firstone)
                {
                    typeStr = "第一条记录";
                }
                else if (dcrValuesType == DCRAttributesValuesType.Thelastone)
                {
                    typeStr = "最后一条记录";
                }
                else if (dcrValuesType == DCRAttributesValuesType.articleRecords)
                {
                    typeStr = $"第{articleRecords}条记录";
                }
                else if (dcrValuesType == DCRAttributesValuesType.msRecord)
                {
                    typeStr = $"第{msRecord}ms记录";
                }
                // The defaults (step 1, Thelastone) produce "第1工步，最后一条记录". In articleRecords mode
                // with articleRecords set to 5, the middle part becomes "第5条记录".
                return $"第{stepsNumber}工步，{typeStr}";
            }
        }
        /// <summary>
        /// Voltage limits in mV, as the label states, with one record selector. ToString puts the
        /// selector text directly after the export-ID line, which already ends in \r\n.
        /// </summary>
        [Serializable]
        public class VoltageValues
        {
            [IniConventionalAttributes]
            public int MinValue { get; set; }

            [IniConventionalAttributes]
            public int MaxValue { get; set; } = 100;

            [IniConventionalAttributes]
            public bool IsOutofRange { get; set; }

            [IniConventionalAttributes]
            public GetResultAttributesValues attributesValues { get; set; } = new GetResultAttributesValues();
            [IniConventionalAttributes]
            public int VoltageExportID { get; set; } //要导出的电压的ID
            public override string ToString()
            {
                string value = $"电压(mV):{MinValue}-{MaxValue},{(IsOutofRange ? "范围外OK" : "范围内OK")};\r\n" +
                               $"导出ID:{VoltageExportID};\r\n";
                value += attributesValues.ToString();
                return value;
            }
        }
        /// <summary>
        /// IsGrandTotalCap only switches the third label in ToString. For example, the defaults
        /// give "容量(mAh):0-100,范围内OK,不累计容量;" followed by "导出ID:0;" and "第1工步，最后一条记录".
        /// </summary>
        [Serializable]
        public class CapValues
        {
            [IniConventionalAttributes]
            public int MinValue { get; set; }

            [IniConventionalAttributes]
            public int MaxValue { get; set; } = 100;

            [IniConventionalAttributes]
            public bool IsOutofRange { get; set; }

            [IniConventionalAttributes]
            public bool IsGrandTotalCap { get; set; }

            [IniConventionalAttributes]
            public GetResultAttributesValues attributesValues { get; set; } = new GetResultAttributesValues();
            [IniConventionalAttributes]
            public int CapacityExportID { get; set; } //要导出的容量的ID

            public override string ToString()
            {
                string value = $"容量(mAh):{MinValue}-{MaxValue},{(IsOutofRange ? "范围外OK" : "范围内OK")},{(IsGrandTotalCap ? "累计容量" : "不累计容量")};\r\n" +
                               $"导出ID:{CapacityExportID};\r\n";
                value += attributesValues.ToString();
                return value;
            }

        }

        /// <summary>
        /// Unlike the other result classes, it has no record selector, and its ToString ends
        /// without a trailing separator.
        /// </summary>
        [Serializable]
        public class StepNumValues
        {

            [IniConventionalAttributes]
            public int StepNum { get; set; } = 1;

            [IniConventionalAttributes]
            public int TotalstepsExportID { get; set; } //要导出的总步次的ID

            public override string ToString()
            {
                return $"总步次:{StepNum};\r\n" +
                               $"导出ID:{TotalstepsExportID}";
            }
        }


        /// <summary>
        /// ctReportConfig has no initializer, so it is null until assigned. It carries
        /// IniSpecialAttributes instead of the conventional attribute used on the other members.
        /// The two string paths also start as null.
        /// </summary>
        [Serializable]
        public class CustomExportData
        {
            [IniConventionalAttributes]
            public CustomReportEnum.ReportTypeName TypeName { get; set; }

            [IniConventionalAttributes]
            public CustomReportEnum.ReportFileType FileType { get; set; }

            [IniConventionalAttributes]
            public string strDirName { get; set; }

            [IniConventionalAttributes]
            public string strFileName { get; set; }

            [IniSpecialAttributes]
            public CtReportConfig ctReportConfig { get; set; }
        }

    }
}
