/*
 * Auxiliary data items are listed here in numeric ranges, and each item is mapped to a data
 * category, a unit category, an axis column and a display name. Items whose values lie strictly
 * between 1000 and 10000 are channel types shifted by 1000, so UnitType and TypeToDataType
 * subtract 1000 and ask ChlType for the unit. Items outside that range are classified by explicit
 * switches. GetAllAuxDataType walks a file's auxiliary channel keys and builds one item per key
 * for the higher channel types, or a list of items taken from DicAuxDatas according to the
 * channel's DataFlag.
 */
using System.Collections.Generic;
using Common.Ndc;
using Common.Weltaren;

namespace Common
{
    /// <summary>
    /// 附属通道数据类型: 各辅助数据项、其数据类别、单位以及按DataFlag分组
    /// </summary>
    public partial class AuxDataType
    {
        /// <summary>
        /// 辅助数据项. 1..999 老版本按DataFlag解析的数据项; Plus/External 为 ChlType + 1000 (GetAuxType(key) + 1000);
        /// 60000..69999 为9系数据
        /// </summary>
        public enum type
        {
            undefine = 0, None = undefine,
            U, T, I,
            UTP_P, UTP_F, UTP_FT1, UTP_FT2,
            UTPEar_F, UTPEar_T1, UTPEar_T2, UTPEar_T3,
            UTTPP_FT1, UTTPP_FT2, UTTPP_F, UTTPP_P,
            UTTFF_FT11, UTTFF_FT12, UTTFF_FT21, UTTFF_FT22, UTTFF_F1, UTTFF_F2,
            UTTFF_CFT11, UTTFF_CFT12, UTTFF_CFT21, UTTFF_CFT22, UTTFF_CF1, UTTFF_CF2,
            T8F2_TL1, T8F2_TR1, T8F2_TU1, T8F2_TD1, T8F2_TL2, T8F2_TR2, T8F2_TU2, T8F2_TD2, T8F2_F1, T8F2_F2,
            T12PP_T1, T12PP_T2, T12PP_T3, T12PP_T4, T12PP_T5, T12PP_T6, T12PP_T7, T12PP_T8, T12PP_T9, T12PP_T10, T12PP_T11, T12PP_T12, T12PP_F1, T12PP_F2,
            // 自定义 (DataFlag.Custom)
            Temp = 100, Pressure, AirPressure, Humidity, TempErr,
            // 自定义D (DataFlag.CustomDUnit)
            VoltD = 200, CurrD, Thickness, PressD, FlowD, IrD, VocD, BarD, AirPressureD, Newton, TempD, Speed,
            // 统计
            MaxVolt = 300, MinVolt, DiffVolt, MaxTemp, MinTemp, DiffTemp,
            /// <summary>
            /// ContactIR is 400 and sits outside the 1000 to 10000 range, so it is classified only
            /// through the explicit switch.
            /// </summary>
            ContactIR = 400,
            /// <summary>
            /// NDF_AUX is an alias with the same value of 500. TypeToDataType returns undefine for
            /// it.
            /// </summary>
            NdfAux = 500, NDF_AUX = NdfAux,
            SMBUS_AUX = 600,

            /// <summary>
            /// PlusContactIR is the first member placed above 1000. UnitType excludes it from the
            /// ChlType lookup, so it is handled as IR.
            /// </summary>
            PlusContactIR = 1000 + ChlType.type.Plus,
            /// <summary>
            /// Each member after an explicit value is the previous value plus 1, so PlusAUXVOL
            /// equals PlusMAIN + 1. For n - 1000 to name the matching ChlType, each row's order has
            /// to match ChlType's order.
            /// </summary>
            PlusMAIN = 1000 + ChlType.type.PlusMAIN, PlusAUXVOL, PlusAUXTEMP, PlusAUXCUR, PlusMULTVOL, PlusMULTTEMP, PlusMULTCUR,
            PlusCLAMPTEMP, PlusCLAMPPRESS, PlusCLAMPAIRPRESS, PlusLEADERTEMP, PlusREDTEMP, PlusHUMIDITY, PlusTHICK, PlusFLOW, PlusVOC, PlusBar, PlusNewton,
            /// <summary>
            /// Like the Plus row, the External row starts at 1000 plus its channel type and counts
            /// up by 1.
            /// </summary>
            ExternalAUXVOL = 1000 + ChlType.type.ExternalAUXVOL, ExternalAUXTEMP, ExternalAUXCUR, ExternalMULTVOL, ExternalMULTTEMP, ExternalMULTCUR,
            ExternalCLAMPTEMP, ExternalCLAMPPRESS, ExternalCLAMPAIRPRESS, ExternalLEADERTEMP, ExternalREDTEMP, ExternalHUMIDITY, ExternalTHICK, ExternalFLOW, ExternalVOC, ExternalBAR, ExternalNewton,

            // 9系辅助通道: 电压/温度, 通道n的数据列为 AxisType.AuxVolt_Start + n / AuxTemp_Start + n
            Aux9s = 60000, Aux9s_U, Aux9s_T,
        }

        /// <summary>
        /// 数据类别
        /// </summary>
        public enum DataType
        {
            /// <summary>
            /// undefine is 0 and the categories follow as 1, 2, 3 and so on, matching the order of
            /// the cases in UnitType(DataType).
            /// </summary>
            undefine = 0,
            Volt, Temp, Curr, Press, AirPress, Humidity, Thickness, Flow, IR, VOC, Bar, Newton, Speed,
        }

        /// <summary>
        /// 报表可选的全部数据类别
        /// </summary>
        public static readonly DataType[] AllDataType =
        {
            DataType.Volt, DataType.Temp, DataType.Curr, DataType.Press, DataType.AirPress, DataType.Humidity, DataType.Thickness,
            DataType.Flow, DataType.IR, DataType.VOC, DataType.Bar, DataType.Newton, DataType.Speed,
        };

        /// <summary>
        /// 老版本辅助通道: DataFlag → 该通道记录里的数据项
        /// </summary>
        public static readonly Dictionary<DataFlag.type, List<type>> DicAuxDatas = new Dictionary<DataFlag.type, List<type>>
        {
            { DataFlag.type.auxT, new List<type> { type.T } },
            { DataFlag.type.auxU, new List<type> { type.U } },
            { DataFlag.type.auxI, new List<type> { type.I } },
            { DataFlag.type.auxTU, new List<type> { type.U, type.T } },
            { DataFlag.type.auxTI, new List<type> { type.I, type.T } },
            { DataFlag.type.auxUI, new List<type> { type.U, type.I } },
            { DataFlag.type.auxUIT, new List<type> { type.U, type.I, type.T } },
            { DataFlag.type.auxTSV, new List<type> { type.T } },
            { DataFlag.type.auxTC, new List<type> { type.T } },
            { DataFlag.type.auxMU, new List<type> { type.U } },
            { DataFlag.type.auxMI, new List<type> { type.I } },
            { DataFlag.type.auxMT, new List<type> { type.T } },
            { DataFlag.type.auxMUI, new List<type> { type.U, type.I } },
            { DataFlag.type.auxMUT, new List<type> { type.U, type.T } },
            { DataFlag.type.auxMIT, new List<type> { type.I, type.T } },
            { DataFlag.type.auxMUIT, new List<type> { type.U, type.I, type.T } },
            { DataFlag.type.auxUTP, new List<type> { type.U, type.T, type.UTP_P, type.UTP_F, type.UTP_FT1, type.UTP_FT2 } },
            { DataFlag.type.auxUTTPP, new List<type> { type.U, type.T, type.UTTPP_FT1, type.UTTPP_FT2, type.UTTPP_F, type.UTTPP_P } },
            { DataFlag.type.auxUTTFF, new List<type> { type.U, type.T, type.UTTFF_FT11, type.UTTFF_FT12, type.UTTFF_FT21, type.UTTFF_FT22, type.UTTFF_F1, type.UTTFF_F2 } },
            { DataFlag.type.auxT8F2, new List<type> { type.T8F2_TL1, type.T8F2_TR1, type.T8F2_TU1, type.T8F2_TD1, type.T8F2_TL2, type.T8F2_TR2, type.T8F2_TU2, type.T8F2_TD2, type.T8F2_F1, type.T8F2_F2 } },
            { DataFlag.type.auxT12PP, new List<type> { type.T12PP_T1, type.T12PP_T2, type.T12PP_T3, type.T12PP_T4, type.T12PP_T5, type.T12PP_T6, type.T12PP_T7, type.T12PP_T8, type.T12PP_T9, type.T12PP_T10, type.T12PP_T11, type.T12PP_T12, type.T12PP_F1, type.T12PP_F2 } },
        };

        /// <summary>
        /// 数据项的单位类别
        /// </summary>
        public static Unit.type UnitType(type t)
        {
            // The value is compared as an int because the range test needs the item's offset
            // value.
            int n = (int)t;
            // The range excludes 1000 and 10000 themselves. PlusContactIR falls through to
            // TypeToDataType, which gives IR and then the ir unit.
            if (n > 1000 && n < 10000 && t != type.PlusContactIR)
            {
                // For example, PlusMAIN becomes ChlType.type.PlusMAIN, and that channel type's
                // unit is returned.
                return ChlType.UnitType((ChlType.type)(n - 1000));
            }
            return UnitType(TypeToDataType(t));
        }

        /// <summary>
        /// 数据类别的单位类别
        /// </summary>
        public static Unit.type UnitType(DataType t)
        {
            // Each named category has its own unit. undefine, and any value outside the enum,
            // falls to Unit.type.undefine.
            switch (t)
            {
                case DataType.Volt: return Unit.type.volt;
                case DataType.Temp: return Unit.type.temp;
                case DataType.Curr: return Unit.type.curr;
                case DataType.Press: return Unit.type.Press;
                case DataType.AirPress: return Unit.type.pa;
                case DataType.Humidity: return Unit.type.Humidity;
                case DataType.Thickness: return Unit.type.length;
                case DataType.Flow: return Unit.type.Flow;
                case DataType.IR: return Unit.type.ir;
                case DataType.VOC: return Unit.type.VOC;
                case DataType.Bar: return Unit.type.Bar;
                case DataType.Newton: return Unit.type.Newton;
                case DataType.Speed: return Unit.type.Speed;
            }
            return Unit.type.undefine;
        }

        /// <summary>
        /// 数据项所属的数据类别
        /// </summary>
        public static DataType TypeToDataType(type t)
        {
            // The explicit cases run first, so items above 1000 that are named here, such as
            // PlusContactIR, never reach the ChlType lookup below.
            switch (t)
            {
                case type.U: case type.VoltD: case type.MaxVolt: case type.MinVolt: case type.DiffVolt: case type.Aux9s_U:
                    return DataType.Volt;
                case type.I: case type.CurrD:
                    return DataType.Curr;
                case type.UTP_P: case type.UTTPP_P: case type.AirPressure: case type.AirPressureD:
                    return DataType.AirPress;
                case type.UTP_F: case type.UTPEar_F: case type.UTTPP_F: case type.UTTFF_F1: case type.UTTFF_F2: case type.UTTFF_CF1: case type.UTTFF_CF2:
                case type.T8F2_F1: case type.T8F2_F2: case type.T12PP_F1: case type.T12PP_F2: case type.Pressure: case type.PressD:
                    return DataType.Press;
                case type.Humidity: return DataType.Humidity;
                case type.Thickness: return DataType.Thickness;
                case type.FlowD: return DataType.Flow;
                case type.IrD: case type.ContactIR: case type.PlusContactIR: return DataType.IR;
                case type.VocD: return DataType.VOC;
                case type.BarD: return DataType.Bar;
                case type.Newton: return DataType.Newton;
                case type.Speed: return DataType.Speed;
                // NdfAux and SMBUS_AUX have no category and return undefine instead of falling
                // through to Temp.
                case type.undefine: case type.NdfAux: case type.SMBUS_AUX:
                    return DataType.undefine;
            }
            int n = (int)t;
            // A channel type's unit is mapped back to a category. weight and Press both give
            // Press, and units with no case here, such as ir or Speed, give undefine.
            if (n > 1000 && n < 10000)
            {
                switch (ChlType.UnitType((ChlType.type)(n - 1000)))
                {
                    case Unit.type.volt: return DataType.Volt;
                    case Unit.type.temp: return DataType.Temp;
                    case Unit.type.curr: return DataType.Curr;
                    case Unit.type.weight: case Unit.type.Press: return DataType.Press;
                    case Unit.type.pa: return DataType.AirPress;
                    case Unit.type.Humidity: return DataType.Humidity;
                    case Unit.type.length: return DataType.Thickness;
                    case Unit.type.Flow: return DataType.Flow;
                    case Unit.type.VOC: return DataType.VOC;
                    case Unit.type.Bar: return DataType.Bar;
                    case Unit.type.Newton: return DataType.Newton;
                }
                return DataType.undefine;
            }
            // 其余 (T, Temp, TempErr, TempD, Max/Min/DiffTemp, Aux9s_T, 各 *_T*/FT* 温度项) 为温度
            return DataType.Temp;
        }

        /// <summary>
        /// 9系: 数据项 + 辅助通道号 → 数据列
        /// </summary>
        public static Weltaren.Curve.AxisType TypeToAxisType9(type t, int nAuxID)
        {
            // Only 9-series and statistic items have a column, and every other item gives
            // undefine. For example, Aux9s_U with nAuxID 3 gives AuxVolt_Start + 3.
            switch (t)
            {
                case type.Aux9s_U: return Weltaren.Curve.AxisType.AuxVolt_Start + nAuxID;
                case type.Aux9s_T: return Weltaren.Curve.AxisType.AuxTemp_Start + nAuxID;
                case type.MaxVolt: return Weltaren.Curve.AxisType.AuxMaxVolt;
                case type.MinVolt: return Weltaren.Curve.AxisType.AuxMinVolt;
                case type.DiffVolt: return Weltaren.Curve.AxisType.AuxDiffVolt;
                case type.MaxTemp: return Weltaren.Curve.AxisType.AuxMaxTemp;
                case type.MinTemp: return Weltaren.Curve.AxisType.AuxMinTemp;
                case type.DiffTemp: return Weltaren.Curve.AxisType.AuxDiffTemp;
            }
            return Weltaren.Curve.AxisType.undefine;
        }

        /// <summary>
        /// 9系辅助数据的存储倍率: 9系辅助电压/温度以基本单位的浮点数存储
        /// </summary>
        public static double GetAuxDataScale9(type t)
        {
            // The same factor of 1 is returned whatever the item, so stored 9-series values are
            // used as they are.
            return 1;
        }

        /// <summary>
        /// 辅助通道数据项的名称: 辅助通道号[单位]
        /// </summary>
        public static string Text(type t, long nAuxKey)
        {
            // The channel number is taken from the key itself, not from a mapped ID.
            return TextAux(t, nAuxKey, AuxKey.GetAuxID(nAuxKey), false);
        }

        /// <summary>
        /// 辅助通道数据项的名称; bMapID时用映射后的通道号nMapAuxID
        /// </summary>
        public static string TextAux(type t, long nAuxKey, int nMapAuxID, bool bMapID)
        {
            int nAuxID = bMapID ? nMapAuxID : AuxKey.GetAuxID(nAuxKey);
            // The name is the channel label, then the channel number, then the unit text in
            // brackets, and the unit comes from the item rather than the key. For example, a
            // voltage item on channel 5 gives the label followed by "5[" and the volt text and
            // "]".
            return Resource.Resource.auxChl + nAuxID + "[" + Unit.Text(UnitType(t)) + "]";
        }

        /// <summary>
        /// 文件的全部辅助通道数据项 (Plus: GetAuxType + 1000; 老版本: 按DataFlag展开)
        /// </summary>
        public static List<AuxDataTypeItem> GetAllAuxDataType(NdcFile file)
        {
            var list = new List<AuxDataTypeItem>();
            // Every auxiliary key in the file is visited in index order, and every item produced
            // for a key shares that key and its channel ID.
            for (int i = 0; i < file.GetAuxCount(); i++)
            {
                long nAuxKey = file.GetAuxKey(i);
                int nAuxID = AuxKey.GetAuxID(nAuxKey);
                int nAuxType = AuxKey.GetAuxType(nAuxKey);
                // Channel types above 100 map straight to one item numbered nAuxType + 1000. For
                // example, type 150 gives item 1150.
                if (nAuxType > 100)
                {
                    list.Add(new AuxDataTypeItem((type)(nAuxType + 1000), nAuxKey, nAuxID));
                }
                else if (DicAuxDatas.ContainsKey(file.AuxDataFlag(nAuxKey)))
                {
                    // Older channels expand through their DataFlag, and a flag missing from
                    // DicAuxDatas adds nothing. For example, auxUTP yields six items: U, T, UTP_P,
                    // UTP_F, UTP_FT1 and UTP_FT2.
                    foreach (type t in DicAuxDatas[file.AuxDataFlag(nAuxKey)])
                    {
                        list.Add(new AuxDataTypeItem(t, nAuxKey, nAuxID));
                    }
                }
            }
            return list;
        }
    }
}
