/*
 * Defines the codes stored in a record's data-flag byte and the type codes of custom auxiliary
 * data items, and converts them to AuxDataType and Unit values. 16-bit item codes (Custom) are
 * converted by an explicit switch. Floating-point item codes (CustomDUnit) are converted by their
 * offset from VoltD, so that conversion depends on the order of both enums. Unit lookups pass
 * through ToAuxDataType and then AuxDataType.UnitType, so an unknown code reaches them as
 * undefine. The nested serializable classes hold parsed channel definitions: items that pair a
 * code with an aux channel ID, and the 9-series parameter set that groups data columns by
 * AuxDataType.type.
 */
using System;
using System.Collections.Generic;
using Common.Ndc;
using Common.Weltaren;

namespace Common
{
    /// <summary>
    /// 记录的数据标志 (DataFlag字节): 辅助通道类型, 及自定义辅助通道的数据项
    /// </summary>
    public class DataFlag
    {
        /// <summary>
        /// 数据标志, 与 ChlType.type 的通道类型同值
        /// </summary>
        public enum type
        {
            /// <summary>
            /// undefine and main take the ChlType values, so a cast between the two enums keeps
            /// their meaning. Each unanchored member is one more than the member before it, so
            /// inserting or moving a member shifts every later value up to the next anchor.
            /// </summary>
            undefine = ChlType.type.undefine,
            main = ChlType.type.main,
            aux, auxT, auxU, auxI, auxTU, auxTI, auxUI, auxUIT, auxS, auxTSV, auxTC,
            auxMU, auxMI, auxMT, auxMUI, auxMUT, auxMIT, auxMUIT,
            auxUTP, auxUTTPP, auxUTTFF, auxT8F2, auxT12PP, auxMilaviaTool,
            /// <summary>
            /// auxCustom re-anchors to ChlType's value, and auxSMBUS and auxPLC follow it as
            /// auxCustom + 1 and + 2.
            /// </summary>
            auxCustom = ChlType.type.auxCustom,
            auxSMBUS, auxPLC,
            /// <summary>
            /// Plus re-anchors to ChlType's value, and every Plus* member after it counts up by one
            /// from there.
            /// </summary>
            Plus = ChlType.type.Plus,
            PlusMAIN, PlusAUXVOL, PlusAUXTEMP, PlusAUXCUR, PlusMULTVOL, PlusMULTTEMP, PlusMULTCUR, PlusCLAMPTEMP, PlusCLAMPPRESS,
            PlusCLAMPAIRPRESS, PlusLEADERTEMP, PlusREDTEMP, PlusHUMIDITY, PlusTHICK, PlusFLOW, PlusVOC, PlusBar, PlusNewton,
        }

        /// <summary>
        /// 自定义辅助通道的16位数据项 (AuxCustom1..12 的类型码, 一字节)
        /// </summary>
        public enum Custom
        {
            /// <summary>
            /// Codes fit in one byte; 0 means no item, then Temp = 1 up to TempErr = 5.
            /// </summary>
            undefine = 0,
            Temp, Pressure, AirPressure, Humidity, TempErr,
        }

        /// <summary>
        /// 自定义辅助通道的浮点数据项 (AuxCustom13..18 的类型码, 一字节, 13及以上不用)
        /// </summary>
        public enum CustomDUnit
        {
            /// <summary>
            /// VoltD = 1 up to Speed = 12. ToAuxDataType(CustomDUnit) uses undefine and Speed as
            /// its bounds, so a member added after Speed also needs that bound moved.
            /// </summary>
            undefine = 0,
            VoltD, CurrD, Thickness, PressD, FlowD, IrD, VocD, BarD, AirPressureD, Newton, TempD, Speed,
        }

        /// <summary>
        /// Only the five listed codes convert. undefine, or any other number cast into Custom,
        /// yields AuxDataType.type.undefine.
        /// </summary>
        public static AuxDataType.type ToAuxDataType(Custom t)
        {
            switch (t)
            {
                case Custom.Temp: return AuxDataType.type.Temp;
                case Custom.Pressure: return AuxDataType.type.Pressure;
                case Custom.AirPressure: return AuxDataType.type.AirPressure;
                case Custom.Humidity: return AuxDataType.type.Humidity;
                case Custom.TempErr: return AuxDataType.type.TempErr;
            }
            return AuxDataType.type.undefine;
        }

        public static AuxDataType.type ToAuxDataType(CustomDUnit t)
        {
            // Codes outside 1..12, including negative casts, are rejected before the offset
            // arithmetic.
            if (t <= CustomDUnit.undefine || t > CustomDUnit.Speed)
                return AuxDataType.type.undefine;
            // The result is VoltD moved forward by the code's distance from VoltD, so
            // AuxDataType.type must list the twelve float types in this same order. Example:
            // PressD (4) gives VoltD + 3.
            return AuxDataType.type.VoltD + ((int)t - (int)CustomDUnit.VoltD);
        }

        public static AuxDataType.DataType ToDataType(Custom t)
        {
            // An unknown code reaches TypeToDataType as AuxDataType.type.undefine.
            return AuxDataType.TypeToDataType(ToAuxDataType(t));
        }

        public static Unit.type GetUnitType(Custom t)
        {
            return AuxDataType.UnitType(ToAuxDataType(t));
        }

        public static Unit.type GetUnitType(CustomDUnit t)
        {
            return AuxDataType.UnitType(ToAuxDataType(t));
        }

        /// <summary>
        /// 浮点数据项存储的单位
        /// </summary>
        public static Unit.UnitIndex GetUnit(CustomDUnit t)
        {
            // This switch is separate from ToAuxDataType, so a new CustomDUnit member needs a case
            // in both. Unknown codes give Unit.UnitIndex.undefine.
            switch (t)
            {
                case CustomDUnit.VoltD: return Unit.UnitIndex.V;
                case CustomDUnit.CurrD: return Unit.UnitIndex.A;
                case CustomDUnit.Thickness: return Unit.UnitIndex.mm;
                case CustomDUnit.PressD: return Unit.UnitIndex.kg;
                case CustomDUnit.FlowD: return Unit.UnitIndex.Flow;
                case CustomDUnit.IrD: return Unit.UnitIndex.mOhm;
                case CustomDUnit.VocD: return Unit.UnitIndex.ppm;
                case CustomDUnit.BarD: return Unit.UnitIndex.Bar;
                case CustomDUnit.AirPressureD: return Unit.UnitIndex.kPa;
                case CustomDUnit.Newton: return Unit.UnitIndex.N;
                case CustomDUnit.TempD: return Unit.UnitIndex.oC;
                case CustomDUnit.Speed: return Unit.UnitIndex.Speed;
            }
            return Unit.UnitIndex.undefine;
        }

        /// <summary>
        /// 自定义辅助通道的一个16位数据项
        /// </summary>
        [Serializable]
        public class CustomItem
        {
            public Custom T { get; set; }
            public int AuxID { get; set; }
            public NdcDefine.NDC_DATA_TYPE CustomType { get; set; }

            /// <summary>
            /// Assigns the values as given with no range check, so undefine codes and any AuxID
            /// pass through unchanged.
            /// </summary>
            public CustomItem(Custom t, int nAuxID, NdcDefine.NDC_DATA_TYPE customType)
            {
                T = t;
                AuxID = nAuxID;
                CustomType = customType;
            }
        }

        /// <summary>
        /// 自定义辅助通道的一个浮点数据项
        /// </summary>
        [Serializable]
        public class CustomDItem
        {
            public CustomDUnit T { get; set; }
            public int AuxID { get; set; }
            public NdcDefine.NDC_DATA_TYPE CustomType { get; set; }

            /// <summary>
            /// Assigns the values as given with no range check.
            /// </summary>
            public CustomDItem(CustomDUnit t, int nAuxID, NdcDefine.NDC_DATA_TYPE customType)
            {
                T = t;
                AuxID = nAuxID;
                CustomType = customType;
            }
        }

        /// <summary>
        /// 辅助通道及其数据标志
        /// </summary>
        [Serializable]
        public class AuxTypeItem
        {
            public type T { get; set; }
            public int AuxID { get; set; }

            /// <summary>
            /// Assigns the values as given with no range check.
            /// </summary>
            public AuxTypeItem(type t, int nAuxID)
            {
                T = t;
                AuxID = nAuxID;
            }
        }

        /// <summary>
        /// 9系一个辅助通道的数据项及其数据列
        /// </summary>
        [Serializable]
        public class AuxTypeItem9
        {
            public int AuxID { get; set; }
            /// <summary>
            /// Maps each data item of the channel to the data columns that show it. It starts
            /// empty, not null, so callers can add entries at once.
            /// </summary>
            public Dictionary<AuxDataType.type, List<Weltaren.Curve.AxisType>> DicAuxType { get; set; } = new Dictionary<AuxDataType.type, List<Weltaren.Curve.AxisType>>();
        }

        /// <summary>
        /// 9系文件的辅助数据定义
        /// </summary>
        [Serializable]
        public class AuxDataParam9
        {
            /// <summary>
            /// Each collection starts empty, so HasValue and GetAuxAxisType can read them without
            /// null checks.
            /// </summary>
            public List<AuxTypeItem9> ListAuxParam { get; set; } = new List<AuxTypeItem9>();
            public List<AuxDataType.DataType> ListDataType { get; set; } = new List<AuxDataType.DataType>();
            public List<AuxDataType.type> AuxDataType { get; set; } = new List<AuxDataType.type>();
            /// <summary>
            /// Each data item maps to (column, number) pairs. GetAuxAxisType reads only Item1.
            /// </summary>
            public Dictionary<AuxDataType.type, List<Tuple<Weltaren.Curve.AxisType, int>>> DicAuxItem { get; set; } = new Dictionary<AuxDataType.type, List<Tuple<Weltaren.Curve.AxisType, int>>>();
            public List<AuxDataType.type> StatisticsDataType { get; set; } = new List<AuxDataType.type>();

            public bool HasValue()
            {
                // Only ListAuxParam and StatisticsDataType are checked. A parameter set filled
                // only in DicAuxItem, ListDataType or AuxDataType reports false.
                return ListAuxParam.Count > 0 || StatisticsDataType.Count > 0;
            }

            /// <summary>
            /// 单位为ut的全部辅助通道数据列, 按通道号
            /// </summary>
            public List<Weltaren.Curve.AxisType> GetAuxAxisType(Unit.type ut)
            {
                // Output order follows dictionary enumeration and then each list's order. The list
                // is empty when no key has unit ut.
                var list = new List<Weltaren.Curve.AxisType>();
                foreach (var item in DicAuxItem)
                {
                    // Common.AuxDataType is written out in full because, inside this class, the
                    // AuxDataType name refers to the list property.
                    if (Common.AuxDataType.UnitType(item.Key) != ut)
                        continue;
                    foreach (var v in item.Value)
                        list.Add(v.Item1);
                }
                return list;
            }
        }
    }
}
