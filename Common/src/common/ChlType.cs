/*
 * Gives each channel or sensor kind a numeric code in its own range: aux types from 2, Plus types
 * from 100, External types from 1100, special codes from 60000 and two codes at the top of int. A
 * code's range therefore shows its family. Static lists sort the aux codes by the quantities they
 * measure and are built once, when the class is first used. Text and UnitType are separate
 * switches that keep no state. Text labels aux, Plus, External and special codes, while UnitType
 * gives units only for the Plus and External ranges, and any code with no case falls back to an
 * empty label or an undefined unit.
 */
using Common.Resource;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Maps channel and auxiliary sensor type codes to short labels and measurement units, and
    /// groups the aux types by the quantities they carry.
    /// </summary>
    public class ChlType
    {
        /// <summary>
        /// Most members take implicit values, so inserting or removing one shifts the numeric code
        /// of every later member in the same run. Add members at the end of a run or give them
        /// explicit values.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// Zero is the default value of the enum, so an unset field or a zeroed code reads as
            /// undefine. For undefine, Text returns an empty string and UnitType returns
            /// Unit.type.undefine.
            /// </summary>
            undefine = 0,
            main = 1,
            /// <summary>
            /// Implicit values continue from main = 1: aux = 2, auxT = 3, and so on up to auxPLC =
            /// 28.
            /// </summary>
            aux,
            auxT,
            auxU,
            auxI,
            auxTU,
            auxTI,
            auxUI,
            auxUIT,
            auxS,
            auxTSV,
            auxTC,
            auxMU,
            auxMI,
            auxMT,
            auxMUI,
            auxMUT,
            auxMIT,
            auxMUIT,
            auxUTP,
            auxUTTPP,
            auxUTTFF,
            auxT8F2,
            auxT12PP,
            /// <summary>
            /// auxMilaviaTool takes 25, auxCustom 26, auxSMBUS 27 and auxPLC 28. The blank lines
            /// between them do not interrupt the implicit numbering.
            /// </summary>
            auxMilaviaTool,

            auxCustom,

            auxSMBUS,
            auxPLC,

            /// <summary>
            /// Plus members run from 100 to 118 (PlusMAIN = 101, PlusNewton = 118).
            /// </summary>
            Plus = 100,
            PlusMAIN,
            PlusAUXVOL,
            PlusAUXTEMP,
            PlusAUXCUR,
            PlusMULTVOL,
            PlusMULTTEMP,
            PlusMULTCUR,
            PlusCLAMPTEMP,
            PlusCLAMPPRESS,
            PlusCLAMPAIRPRESS,
            PlusLEADERTEMP,
            PlusREDTEMP,
            PlusHUMIDITY,
            PlusTHICK,
            PlusFLOW,
            PlusVOC,
            PlusBar,
            PlusNewton,

            External = 1100, // 外部字典类型占位
            /// <summary>
            /// Starting at 1102 keeps each External member exactly 1000 above its Plus counterpart,
            /// e.g. PlusAUXTEMP = 103 and ExternalAUXTEMP = 1103. No member takes 1101.
            /// </summary>
            ExternalAUXVOL = 1102,
            ExternalAUXTEMP,
            ExternalAUXCUR,
            ExternalMULTVOL,
            ExternalMULTTEMP,
            ExternalMULTCUR,
            ExternalCLAMPTEMP,
            ExternalCLAMPPRESS,
            ExternalCLAMPAIRPRESS,
            ExternalLEADERTEMP,
            ExternalREDTEMP,
            ExternalHUMIDITY,
            ExternalTHICK,
            ExternalFLOW,
            ExternalVOC,
            ExternalBAR,
            ExternalNewton,
           /// <summary>
           /// SMBUS, GUIModule and ChlMode follow as 60001 to 60003.
           /// </summary>
           Special = 60000,
            /// <summary>
            /// SMBUS (60001) is a separate code from auxSMBUS (27), yet Text gives both the same
            /// "SMBUS" label.
            /// </summary>
            SMBUS,
            GUIModule,
            ChlMode,
            /// <summary>
            /// PLC and Dev take the top two int values, int.MaxValue - 1 and int.MaxValue.
            /// </summary>
            PLC = 0x7FFFFFFE,
            /// <summary>
            /// Dev already holds int.MaxValue, so a new member placed after it without an explicit
            /// value would overflow int and fail to compile. The aliases below compile because each
            /// one names an existing value.
            /// </summary>
            Dev = 0x7FFFFFFF,
            /// <summary>
            /// Each alias shares its target's number, e.g. EM_CHL_TYPE_AUX is 2 like aux. A switch
            /// therefore cannot list an alias and its target as separate cases, and ToString on
            /// such a value may return either name.
            /// </summary>
            Device = Dev, EM_CHL_TYPE_NULL = undefine, EM_CHL_TYPE_AUX = aux, EM_CHL_TYPE_MILAVIA = auxMilaviaTool, // older spellings (guess: the device's channel-view codes are these types)
            Null = undefine,
        }

        /// <summary>
        /// The lists below select aux types by quantity. A combined type sits in every list whose
        /// quantity it carries, e.g. auxUIT is in the current, voltage and temperature lists, so
        /// one type can pass more than one test.
        /// </summary>
        public static List<ChlType.type> CurrAuxType = new List<ChlType.type>() { 
            type.auxI, type.auxTI, type.auxUI, type.auxUIT, 
            type.auxMI, type.auxMUI, type.auxMIT, type.auxMUIT,
        };

        /// <summary>
        /// Voltage is the widest list. Besides every combination containing U, it also takes
        /// auxUTP, auxUTTPP, auxUTTFF, auxT8F2, auxT12PP and auxCustom, 14 types in all.
        /// </summary>
        public static List<ChlType.type> VoltAuxType = new List<ChlType.type>() { 
            type.auxU, type.auxTU, type.auxUI, type.auxUIT, 
            type.auxMU, type.auxMUI, type.auxMUT, type.auxMUIT 
            , type.auxUTP, type.auxUTTPP, type.auxUTTFF, type.auxT8F2, type.auxT12PP, type.auxCustom
        };

        /// <summary>
        /// auxUTTFF, auxT8F2 and auxT12PP are in the voltage list but not here, so a temperature
        /// test on them fails. auxTSV and auxTC are here and in no other list.
        /// </summary>
        public static List<ChlType.type> TempAuxType = new List<ChlType.type>() { 
            type.auxT, type.auxTU, type.auxTI, type.auxUIT, type.auxTSV, type.auxTC,
            type.auxMT, type.auxMUT, type.auxMIT, type.auxMUIT,
            type.auxUTP, type.auxUTTPP, type.auxCustom
        };

        /// <summary>
        /// AirPressureAuxType and PressureAuxType hold the same two types in a different order, so
        /// a Contains test gives the same answer for either list. auxS, auxMilaviaTool, auxSMBUS
        /// and auxPLC appear in no list, so every quantity test fails for them.
        /// </summary>
        public static List<ChlType.type> AirPressureAuxType = new List<ChlType.type>() { 
            type.auxUTP, type.auxUTTPP
        };
        /// <summary>
        /// FixTempAuxType and FireTemAuxType each hold one type, auxUTTPP and auxUTP respectively,
        /// so these two tests tell apart the two types that carry air pressure.
        /// </summary>
        public static List<ChlType.type> FixTempAuxType = new List<ChlType.type>() { 
            type.auxUTTPP
        };
        public static List<ChlType.type> PressureAuxType = new List<ChlType.type>() { 
            type.auxUTTPP, type.auxUTP
        };

        /// <summary>
        /// Like the other lists, this one is a single public object shared by the whole process.
        /// Adding to or removing from it changes the answer for every caller.
        /// </summary>
        public static List<ChlType.type> FireTemAuxType = new List<ChlType.type>() { 
             type.auxUTP
        };

        /// <summary>
        /// Labels are not unique across ranges. auxT and PlusAUXTEMP both give "T", and
        /// ExternalAUXTEMP gives lowercase "t", so a label cannot be mapped back to a single type.
        /// </summary>
        public static string Text(ChlType.type t)
        {
            // This empty string is what the caller receives for every type that the switch does
            // not name.
            string retStr = string.Empty;
            switch (t)
            {
                // Aux labels are the member name without its aux prefix, e.g. auxMUIT gives
                // "MUIT". auxCustom, which gives "C", and auxPLC, which reads a resource, are the
                // exceptions.
                case type.auxT:
                    retStr = "T";
                    break;
                case type.auxU:
                    retStr = "U";
                    break;
                case type.auxI:
                    retStr = "I";
                    break;
                case type.auxTU:
                    retStr = "TU";
                    break;
                case type.auxTI:
                    retStr = "TI";
                    break;
                case type.auxUI:
                    retStr = "UI";
                    break;
                case type.auxUIT:
                    retStr = "UIT";
                    break;
                case type.auxS:
                    retStr = "S";
                    break;
                case type.auxTSV:
                    retStr = "TSV";
                    break;
                case type.auxTC:
                    retStr = "TC";
                    break;
                case type.auxMU:
                    retStr = "MU";
                    break;
                case type.auxMI:
                    retStr = "MI";
                    break;
                case type.auxMT:
                    retStr = "MT";
                    break;
                case type.auxMUI:
                    retStr = "MUI";
                    break;
                case type.auxMUT:
                    retStr = "MUT";
                    break;
                case type.auxMIT:
                    retStr = "MIT";
                    break;
                case type.auxMUIT:
                    retStr = "MUIT";
                    break;
                case type.auxUTP:
                    retStr = "UTP";
                    break;
                case type.auxUTTPP:
                    retStr = "UTTPP";
                    break;
                case type.auxUTTFF:
                    retStr = "UTTFF";
                    break;
                case type.auxT8F2:
                    retStr = "T8F2";
                    break;
                case type.auxT12PP:
                    retStr = "T12PP";
                    break;
                case type.auxCustom:
                    retStr = "C";
                    break;
                case type.auxSMBUS:
                    retStr = "SMBUS";
                    break;
                case type.auxPLC:
                    // Resource text follows the current UI culture, unlike the fixed labels around
                    // it.
                    retStr = Common.Resource.Resource.plcCtrl;
                    break;
                //辅助指针类型
                case type.PlusMAIN:
                    // PlusMAIN and PlusAUXVOL share the label "V", and UnitType gives both volts,
                    // so neither the label nor the unit tells them apart.
                    retStr = "V";
                    break;
                case type.PlusAUXVOL:
                    retStr = "V";
                    break;
                case type.PlusAUXTEMP:
                    retStr = "T";
                    break;
                case type.PlusAUXCUR:
                    retStr = "I";
                    break;
                case type.PlusMULTVOL:
                    // Multi labels use V, T and I, so PlusMULTVOL gives "MV" where auxMU gives
                    // "MU". PlusMULTTEMP and PlusMULTCUR give "MT" and "MI", the same labels as
                    // auxMT and auxMI.
                    retStr = "MV";
                    break;
                case type.PlusMULTTEMP:
                    retStr = "MT";
                    break;
                case type.PlusMULTCUR:
                    retStr = "MI";
                    break;
                case type.PlusCLAMPTEMP:
                    // In the Plus range, UnitType pairs the clamp labels FT, F and P with the
                    // temp, weight and pa units.
                    retStr = "FT";
                    break;
                case type.PlusCLAMPPRESS:
                    retStr = "F";
                    break;
                case type.PlusCLAMPAIRPRESS:
                    retStr = "P";
                    break;
                case type.PlusLEADERTEMP:
                    retStr = "LT";
                    break;
                case type.PlusREDTEMP:
                    retStr = "RT";
                    break;
                case type.PlusHUMIDITY:
                    retStr = "H";
                    break;
                case type.PlusTHICK:
                    retStr = "Thick";
                    break;
                case type.PlusFLOW:
                    retStr = "Flow";
                    break;
                case type.PlusVOC:
                    retStr = "VOC";
                    break;
                case type.PlusBar:
                    // The lower-case "bar" matches ExternalBAR. PlusNewton, the next member, has
                    // no case here and so gets an empty label, though UnitType gives it Newton.
                    retStr = "bar";
                    break;
                //外部字典
                case type.ExternalAUXVOL:
                    // Only the first three External labels differ from their Plus counterparts:
                    // "U" instead of "V", then lower-case "t" and "i". Every External label from
                    // MULTVOL to BAR equals the label of the Plus member 1000 below it.
                    retStr = "U";
                    break;
                case type.ExternalAUXTEMP:
                    retStr = "t";
                    break;
                case type.ExternalAUXCUR:
                    retStr = "i";
                    break;
                case type.ExternalMULTVOL:
                    retStr = "MV";
                    break;
                case type.ExternalMULTTEMP:
                    retStr = "MT";
                    break;
                case type.ExternalMULTCUR:
                    retStr = "MI";
                    break;
                case type.ExternalCLAMPTEMP:
                    retStr = "FT";
                    break;
                case type.ExternalCLAMPPRESS:
                    retStr = "F";
                    break;
                case type.ExternalCLAMPAIRPRESS:
                    retStr = "P";
                    break;
                case type.ExternalLEADERTEMP:
                    retStr = "LT";
                    break;
                case type.ExternalREDTEMP:
                    retStr = "RT";
                    break;
                case type.ExternalHUMIDITY:
                    retStr = "H";
                    break;
                case type.ExternalTHICK:
                    retStr = "Thick";
                    break;
                case type.ExternalFLOW:
                    retStr = "Flow";
                    break;
                case type.ExternalVOC:
                    retStr = "VOC";
                    break;
                case type.ExternalBAR:
                    retStr = "bar";
                    break;
                case type.SMBUS:
                    retStr = "SMBUS";
                    break;
                case type.PLC:
                    // auxPLC (28) and PLC (0x7FFFFFFE) read the same resource, so both show the
                    // same text.
                    retStr = Common.Resource.Resource.plcCtrl;
                    break;
                case type.GUIModule:
                    // Like PLC, GUIModule and ChlMode take their label only from resources, and
                    // neither has an aux counterpart with its own case.
                    retStr = Common.Resource.Resource.GUIModule;
                    break;
                case type.ChlMode:
                    retStr = Common.Resource.Resource.chlMode;
                    break;

                // Types with no case return an empty string. These include undefine, main, aux,
                // auxMilaviaTool, the Plus and External placeholders, PlusNewton, ExternalNewton,
                // Special and Dev.
                default:
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// 获得单位
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static Unit.type UnitType(ChlType.type t)
        {
            // Only Plus and External types have a unit. Every aux type and the special codes fall
            // through to Unit.type.undefine.
            switch (t)
            {
                // Units follow the quantity, not the range. Voltage, temperature and current types
                // in both the Plus and External ranges map to the same volt, temp and curr units.
                case ChlType.type.PlusMAIN:
                    return Unit.type.volt;  
                case ChlType.type.PlusAUXVOL:
                    return Unit.type.volt;
                case ChlType.type.PlusAUXTEMP:
                    return Unit.type.temp;
                case ChlType.type.PlusAUXCUR:
                    return Unit.type.curr;
                case ChlType.type.PlusMULTVOL:
                    return Unit.type.volt;
                case ChlType.type.PlusMULTTEMP:
                    return Unit.type.temp;
                case ChlType.type.PlusMULTCUR:
                    return Unit.type.curr;
                case ChlType.type.PlusCLAMPTEMP:
                    return Unit.type.temp;
                case ChlType.type.PlusCLAMPPRESS:
                    return Unit.type.weight;
                case ChlType.type.PlusCLAMPAIRPRESS:
                    return Unit.type.pa;
                case ChlType.type.PlusLEADERTEMP:
                    return Unit.type.temp;
                case ChlType.type.PlusREDTEMP:
                    return Unit.type.temp;
                case ChlType.type.PlusHUMIDITY:
                    return Unit.type.Humidity;
                case ChlType.type.PlusTHICK:
                    return Unit.type.length;
                case ChlType.type.PlusFLOW:
                    return Unit.type.Flow;
                case ChlType.type.PlusVOC:
                    return Unit.type.VOC;
                case ChlType.type.PlusBar:
                    return Unit.type.Bar;
                // PlusNewton and ExternalNewton are the only types that have a unit here but an
                // empty label from Text.
                case ChlType.type.PlusNewton:
                    return Unit.type.Newton;
                //外部字典
                case ChlType.type.ExternalAUXVOL:
                    return Unit.type.volt;
                case ChlType.type.ExternalAUXTEMP:
                    return Unit.type.temp;
                case ChlType.type.ExternalAUXCUR:
                    return Unit.type.curr;
                case ChlType.type.ExternalMULTVOL:
                    return Unit.type.volt;
                case ChlType.type.ExternalMULTTEMP:
                    return Unit.type.temp;
                case ChlType.type.ExternalMULTCUR:
                    return Unit.type.curr;
                case ChlType.type.ExternalCLAMPTEMP:
                    return Unit.type.temp;
                case ChlType.type.ExternalCLAMPPRESS:
                    // Clamp pressure maps to Press here but to weight in the Plus range above.
                    return Unit.type.Press;
                case ChlType.type.ExternalCLAMPAIRPRESS:
                    return Unit.type.pa;
                case ChlType.type.ExternalLEADERTEMP:
                    return Unit.type.temp;
                case ChlType.type.ExternalREDTEMP:
                    return Unit.type.temp;
                case ChlType.type.ExternalHUMIDITY:
                    return Unit.type.Humidity;
                case ChlType.type.ExternalTHICK:
                    return Unit.type.length;
                case ChlType.type.ExternalFLOW:
                    return Unit.type.Flow;
                case ChlType.type.ExternalVOC:
                    return Unit.type.VOC;
                case ChlType.type.ExternalBAR:
                    return Unit.type.Bar;
                case ChlType.type.ExternalNewton:
                    return Unit.type.Newton;
                default: break;                
            }
            // The placeholders Plus (100) and External (1100) also end here, since neither has a
            // case, and so does any number cast to the enum that matches no member.
            return Unit.type.undefine;
        }
    }
}
