/*
 * Defines the kinds of pass/fail checks a battery test can apply to a result, fixed preset lists
 * of the kinds that each test setup checks, and 1-based number tables for the numbered kinds. It
 * also converts each kind to and from its display label. All data is static and built once when
 * the class is first used. Every preset property except NORNENIASortingType hands out one shared
 * array, so a write into it is seen by every later reader. Text and TextToType have to be changed
 * together, because each label built in one must be matched by the same expression in the other.
 */
using System.Collections.Generic;

namespace Common.BTSJudgOKNG
{
    /// <summary>
    /// Has only static members and no instance state; every member either returns prebuilt data or
    /// maps a value with no side effects.
    /// </summary>
    public class BTSJudgOKNG
    {
        /// <summary>
        /// Members have implicit values counting up from zero in the order written, so undefine is
        /// 0 and is the default of any unset field of this type. Inserting a member anywhere but
        /// the end shifts the numeric value of every member after it.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// Has no case in Text, so its label is the empty string. TextToType also returns it
            /// when a string matches no label.
            /// </summary>
            undefine,
            EndVoltage,
            EndDischargeCapacity,   //放电容量单位是BTS有低位寄存器决定
            EndChargeCapacity,      //充电容量单位是BTS有低位寄存器决定
            StepNumber,
            /// <summary>
            /// Dcr and the later DCIR are separate members with separate labels: Dcr uses the
            /// DCRVal resource and DCIR the literal "DCIR". Several preset lists below use Dcr, and
            /// only PRIVATOR_AutoType uses DCIR.
            /// </summary>
            Dcr,
            SupCap,
            Voltage,        //电压
            /// <summary>
            /// Capgrade1 to Capgrade10 are the exact set tested by IsCapgrade and listed in
            /// _allCapGrade and _dicCapGrade. A new grade member has to be added to all three, and
            /// to Text and TextToType, to behave like the others.
            /// </summary>
            Capgrade1,       //容量分选总容量阶段奇档
            Capgrade2,       //容量分选总容量阶段偶档
            Capgrade3,
            Capgrade4,
            Capgrade5,
            Capgrade6,
            Capgrade7,
            Capgrade8,
            Capgrade9,
            Capgrade10,
            ChgDcr,             //充电dcr值
            DChgDcr,                    //放电dcr值
            VoltageSeparation,     //容量分选总电压差
            DcrSeparation,              //容量分选总dcr差
            FormEndVoltage,          //化成电压
            FormEndCapacity,      //化成容量
            FormStepNumber,      //化成阶段
            CapEndVoltage,      //内阻容量电压
            CapEndCapacity,      //内阻容量
            CapStepNumber,      //内阻阶段
            /// <summary>
            /// The numbered cut-off voltages get the same label base as EndVoltage plus their
            /// number as a suffix. For example, EndVoltage7 becomes cutoffVolt + "7".
            /// </summary>
            EndVoltage1,
            EndVoltage2,
            EndVoltage3,
            EndVoltage4,
            EndVoltage5,
            EndVoltage6,
            EndVoltage7,
            EndVoltage8,
            EndVoltage9,
            EndVoltage10,
            /// <summary>
            /// The four numbered capacities and the four numbered energies together make up
            /// _CTEType. Each group also has its own array and number table.
            /// </summary>
            EndCapacity1,
            EndCapacity2,
            EndCapacity3,
            EndCapacity4,
            EndEnergy1,
            EndEnergy2,
            EndEnergy3,
            EndEnergy4,
            /// <summary>
            /// ExtremeTemp, ExtremeVolt, ExtremeDCIR, DiscreteDCIR and SumVolt appear in
            /// _ZENVAREN_DCIRType together with Dcr. SumVolt is also used in _PRIVATOR_AutoType.
            /// </summary>
            ExtremeTemp,
            ExtremeVolt,
            ExtremeDCIR,
            DCIR2,
            DiscreteDCIR,
            SumVolt,
            /// <summary>
            /// DCIR1, ChgEndVoltDiff, DChgEndVoltDiff and DischargeCapacity are in none of the
            /// preset lists in this class. Only Text and TextToType handle them.
            /// </summary>
            DCIR1,
            ChgEndVoltDiff,
            DChgEndVoltDiff,
            DischargeCapacity,
            /// <summary>
            /// SingleVoltDiff through TwoStepCapSum, apart from DCIR, appear in _PRIVATOR_AutoType
            /// in this same order. That list places DCIR between SumVolt and Capacity.
            /// </summary>
            SingleVoltDiff,
            SingleVoltMax,
            DCIR,               //内阻DCIR
            Capacity,            //放电容量DischargeCapacity不一样
            SOC,
            BmsCurrAccuracyDeviation,
            SOC_Q,
            TwoStepCapSum,
        }
        /// <summary>
        /// Returns the stored array itself, not a copy. A caller that changes an element changes
        /// the default list for the rest of the process.
        /// </summary>
        public static type[] DefaultType
        {
            get
            {
                return _defaultType;
            }
        }

        /// <summary>
        /// Returns the shared form-stage and capacity-stage list of six kinds.
        /// </summary>
        public static type[] Default112Type
        {
            get
            {
                return _default112Type;
            }
        }
        /// <summary>
        /// Returns the shared 21-entry list: FormStepNumber, the ten capacity grades and then the
        /// ten numbered cut-off voltages.
        /// </summary>
        public static type[] DefaultLW112Type
        {
            get
            {
                return _defaultLW112Type;
            }
        }
        /// <summary>
        /// The first four entries are the same as _BRANEMEX_defaultType. This list adds only the
        /// first four numbered cut-off voltages, not all ten.
        /// </summary>
        private static type[] _defaultType = new type[] { type.EndVoltage, type.EndDischargeCapacity, type.EndChargeCapacity, type.StepNumber,type.EndVoltage1,type.EndVoltage2,type.EndVoltage3,type.EndVoltage4};//放电判断参数值

        /// <summary>
        /// The form-stage triple is ordered voltage, step, capacity, while the capacity-stage
        /// triple is ordered voltage, capacity, step. Code that reads these entries by position has
        /// to follow that difference.
        /// </summary>
        private static type[] _default112Type = new type[] { type.FormEndVoltage, type.FormStepNumber, type.FormEndCapacity, type.CapEndVoltage,type.CapEndCapacity,type.CapStepNumber };

        /// <summary>
        /// This shares its first eleven entries, FormStepNumber and Capgrade1..10, with
        /// NORNENIASortingType. It then takes all ten numbered cut-off voltages instead of the two
        /// separation checks.
        /// </summary>
        private static type[] _defaultLW112Type = new type[] { type.FormStepNumber, type.Capgrade1, type.Capgrade2, type.Capgrade3, type.Capgrade4, type.Capgrade5, type.Capgrade6, type.Capgrade7, type.Capgrade8, type.Capgrade9, type.Capgrade10, type.EndVoltage1, type.EndVoltage2, type.EndVoltage3, type.EndVoltage4, type.EndVoltage5,type.EndVoltage6,type.EndVoltage7,type.EndVoltage8,type.EndVoltage9,type.EndVoltage10 };

        /// <summary>
        /// Returns a shared one-element list holding only Dcr.
        /// </summary>
        public static type[] DcrType
        {
            get
            {
                return _dcrType;
            }
        }
        /// <summary>
        /// Returns a shared two-element list: Dcr followed by DCIR2.
        /// </summary>
        public static type[] TALDAFEN_dcrType
        {
            get
            {
                return _TALDAFEN_dcrType;
            }
        }
        /// <summary>
        /// Returns a shared list that pairs Dcr with the end voltage.
        /// </summary>
        public static BTSJudgOKNG.type[] JQDcrType
        {
            get
            {
                return _jqdcrType;
            }
        }

        /// <summary>
        /// Returns a shared list that checks charge DCR and discharge DCR instead of a single Dcr.
        /// </summary>
        public static BTSJudgOKNG.type[] DFDdcrType
        {
            get
            {
                return _DFDdcrType;
            }
        }

        /// <summary>
        /// Returns a shared list of Dcr followed by SupCap.
        /// </summary>
        public static BTSJudgOKNG.type[] KbCapDcrType
        {
            get
            {
                return _kbcapdcrType;
            }
        }
        /// <summary>
        /// The backing field's name does not follow the property name. The list puts the two
        /// separation checks first and covers only grades 1 to 5.
        /// </summary>
        public static BTSJudgOKNG.type[] NORNENIACapDcrType
        {
            get
            {
                return _xjtncapdcrType;
            }
        }
        /// <summary>
        /// Unlike the other presets, this builds a new 13-entry array on every call. A caller may
        /// change or keep the result without touching other callers, but each read allocates a new
        /// array.
        /// </summary>
        public static BTSJudgOKNG.type[] NORNENIASortingType
        {
            get
            {
                //容量分选代替内阻分容类型
                type[] list = new type[] { type.FormStepNumber, type.Capgrade1, type.Capgrade2, type.Capgrade3, type.Capgrade4, type.Capgrade5, type.Capgrade6, type.Capgrade7, type.Capgrade8,
                type.Capgrade9, type.Capgrade10, type.VoltageSeparation, type.DcrSeparation };
                // The array is created inside the getter, so changes made to it are lost once the
                // caller drops it.
                return list;
            }
        }
        /// <summary>
        /// The arrays below are built once by static initialisers and reused by every call to their
        /// properties.
        /// </summary>
        private static type[] _dcrType = new type[] { type.Dcr };
        private static type[] _TALDAFEN_dcrType = new type[] { type.Dcr, type.DCIR2 };
        private static BTSJudgOKNG.type[] _jqdcrType = new type[] { type.Dcr, type.EndVoltage };

        /// <summary>
        /// Has no plain Dcr entry. A profile using this list checks the charge and discharge values
        /// separately.
        /// </summary>
        private static type[] _DFDdcrType = new type[] { type.ChgDcr, type.DChgDcr };

        private static type[] _kbcapdcrType = new type[] { type.Dcr, type.SupCap };

        /// <summary>
        /// Its seven entries are a subset of NORNENIASortingType with the order reversed:
        /// separations first, then Capgrade1 to Capgrade5.
        /// </summary>
        private static type[] _xjtncapdcrType = new type[] { type.VoltageSeparation, type.DcrSeparation, type.Capgrade1, type.Capgrade2, type.Capgrade3, type.Capgrade4, type.Capgrade5 };

        /// <summary>
        /// Returns the shared four-entry discharge list.
        /// </summary>
        public static type[] BRANEMEX_DefaultType
        {
            get
            {
                return _BRANEMEX_defaultType;
            }
        }

        /// <summary>
        /// Returns the shared 12-entry list; the property name and backing field name differ in
        /// case.
        /// </summary>
        public static type[] SELTERIA_DefaultType
        {
            get
            {
                return _selteria_DefaultType;
            }
        }

        private static type[] _BRANEMEX_defaultType = new type[] { type.EndVoltage, type.EndDischargeCapacity, type.EndChargeCapacity, type.StepNumber };//放电判断参数值
        /// <summary>
        /// Twelve entries: end voltage and step number, followed by all ten capacity grades in
        /// order.
        /// </summary>
        private static type[] _selteria_DefaultType = new type[] { type.EndVoltage, type.StepNumber,
            type.Capgrade1, type.Capgrade2, type.Capgrade3, type.Capgrade4, type.Capgrade5,type.Capgrade6,type.Capgrade7,type.Capgrade8,type.Capgrade9, type.Capgrade10 };

        /// <summary>
        /// Returns the shared array in which index i holds grade i + 1. For example, index 0 is
        /// Capgrade1 and index 9 is Capgrade10.
        /// </summary>
        public static type[] AllCapGrade
        {
            get
            {
                return _allCapGrade;
            }
        }

        /// <summary>
        /// Maps each capacity grade to its 1-based number. The indexer throws KeyNotFoundException
        /// for any other kind, so use TryGetValue or IsCapgrade first when the input may not be a
        /// grade.
        /// </summary>
        public static Dictionary<type, int> DicCapGrade
        {
            get
            {
                return _dicCapGrade;
            }
        }

        /// <summary>
        /// Returns the shared array of the ten numbered cut-off voltages, in which index i holds
        /// EndVoltage(i + 1).
        /// </summary>
        public static type[] AllVoltGrade
        {
            get
            {
                return _allVoltGrade;
            }
        }

        /// <summary>
        /// Maps EndVoltage1 to EndVoltage10 to 1 to 10. Looking up the plain EndVoltage with the
        /// indexer throws, because it is not a key.
        /// </summary>
        public static Dictionary<type, int> DicVoltGrade
        {
            get
            {
                return _dicVoltGrade;
            }
        }

        /// <summary>
        /// Returns the shared four-entry array of numbered end capacities, in which index i holds
        /// number i + 1.
        /// </summary>
        public static type[] AllEndCap
        {
            get
            {
                return _allEndCap;
            }
        }

        /// <summary>
        /// Maps EndCapacity1 to EndCapacity4 to 1 to 4; every other kind is missing from the table.
        /// </summary>
        public static Dictionary<type, int> DicEndCap
        {
            get
            {
                return _dicEndCap;
            }
        }

        /// <summary>
        /// Returns the shared four-entry array of numbered end energies, in which index i holds
        /// number i + 1.
        /// </summary>
        public static type[] AllEndEng
        {
            get
            {
                return _allEndEng;
            }
        }

        /// <summary>
        /// Maps EndEnergy1 to EndEnergy4 to 1 to 4; every other kind is missing from the table.
        /// </summary>
        public static Dictionary<type, int> DicEndEng
        {
            get
            {
                return _dicEndEng;
            }
        }

        /// <summary>
        /// Returns the shared eight-entry list of capacities followed by energies.
        /// </summary>
        public static type[] CTEType
        {
            get
            {
                return _CTEType;
            }
        }

        /// <summary>
        /// Returns the shared six-entry list of extreme, spread and sum checks together with Dcr.
        /// </summary>
        public static type[] ZENVAREN_DCIRType
        {
            get
            {
                return _ZENVAREN_DCIRType;
            }
        }

        /// <summary>
        /// Returns the shared nine-entry list of pack-level checks.
        /// </summary>
        public static type[] PRIVATOR_AutoType
        {
            get
            {
                return _PRIVATOR_AutoType;
            }
        }

        /// <summary>
        /// Its order has to stay in step with _dicCapGrade so that _dicCapGrade[_allCapGrade[i]]
        /// equals i + 1 for each i from 0 to 9.
        /// </summary>
        private static type[] _allCapGrade = new type[] { type.Capgrade1, type.Capgrade2, type.Capgrade3, type.Capgrade4, type.Capgrade5, type.Capgrade6, type.Capgrade7, type.Capgrade8, type.Capgrade9, type.Capgrade10 };

        /// <summary>
        /// The number of each grade matches its suffix. For example, Capgrade4 maps to 4, which is
        /// one more than its index 3 in _allCapGrade.
        /// </summary>
        private static Dictionary<type, int> _dicCapGrade = new Dictionary<type, int>
            {
                {type.Capgrade1,1 },
                {type.Capgrade2,2 },
                {type.Capgrade3,3 },
                {type.Capgrade4,4 },
                {type.Capgrade5,5 },
                {type.Capgrade6,6 },
                {type.Capgrade7,7 },
                {type.Capgrade8,8 },
                {type.Capgrade9,9 },
                {type.Capgrade10,10 }
            };

        /// <summary>
        /// Same layout as _allCapGrade: position i holds the cut-off voltage numbered i + 1.
        /// </summary>
        private static type[] _allVoltGrade = new type[] { type.EndVoltage1, type.EndVoltage2, type.EndVoltage3, type.EndVoltage4, type.EndVoltage5, type.EndVoltage6, type.EndVoltage7, type.EndVoltage8, type.EndVoltage9, type.EndVoltage10 };

        /// <summary>
        /// EndVoltage10 maps to 10, and Text gives it the label cutoffVolt + "10", so the number
        /// and the label suffix agree.
        /// </summary>
        private static Dictionary<type, int> _dicVoltGrade = new Dictionary<type, int>
            {
                {type.EndVoltage1,1 },
                {type.EndVoltage2,2 },
                {type.EndVoltage3,3 },
                {type.EndVoltage4,4 },
                {type.EndVoltage5,5 },
                {type.EndVoltage6,6 },
                {type.EndVoltage7,7 },
                {type.EndVoltage8,8 },
                {type.EndVoltage9,9 },
                {type.EndVoltage10,10 }
            };

        /// <summary>
        /// Holds only four numbered capacities, unlike the ten grades and ten voltages.
        /// </summary>
        private static type[] _allEndCap = new type[] { type.EndCapacity1, type.EndCapacity2, type.EndCapacity3, type.EndCapacity4 };

        /// <summary>
        /// Follows the same numbering rule as the grade and voltage tables, over four entries.
        /// </summary>
        private static Dictionary<type, int> _dicEndCap = new Dictionary<type, int>
            {
                {type.EndCapacity1,1 },
                {type.EndCapacity2,2 },
                {type.EndCapacity3,3 },
                {type.EndCapacity4,4 }
            };

        private static type[] _allEndEng = new type[] { type.EndEnergy1, type.EndEnergy2, type.EndEnergy3, type.EndEnergy4 };

        /// <summary>
        /// The numbered energies 1 to 4 map to 1 to 4, the same as the capacity table.
        /// </summary>
        private static Dictionary<type, int> _dicEndEng = new Dictionary<type, int>
            {
                {type.EndEnergy1,1 },
                {type.EndEnergy2,2 },
                {type.EndEnergy3,3 },
                {type.EndEnergy4,4 }
            };

        /// <summary>
        /// Equals _allEndCap followed by _allEndEng, so indices 0 to 3 are capacities and indices 4
        /// to 7 are energies. For example, index 5 is EndEnergy2.
        /// </summary>
        private static type[] _CTEType = new type[] { type.EndCapacity1, type.EndCapacity2, type.EndCapacity3, type.EndCapacity4, type.EndEnergy1, type.EndEnergy2, type.EndEnergy3, type.EndEnergy4 };
        /// <summary>
        /// Mixes Dcr with the extreme and spread kinds; SumVolt comes last.
        /// </summary>
        private static type[] _ZENVAREN_DCIRType = new type[] { type.ExtremeTemp, type.ExtremeVolt, type.Dcr, type.ExtremeDCIR, type.DiscreteDCIR, type.SumVolt };
        /// <summary>
        /// Nine entries. DCIR and Capacity here are the literal-labelled DCIR and the general
        /// Capacity, not Dcr or DischargeCapacity.
        /// </summary>
        private static type[] _PRIVATOR_AutoType = new type[] { type.SingleVoltDiff, type.SingleVoltMax, type.SumVolt, type.DCIR, type.Capacity, type.SOC, type.BmsCurrAccuracyDeviation, type.SOC_Q, type.TwoStepCapSum };
        /// <summary>
        /// Returns the display label of a kind. Most labels are read from Resource.Resource. Some
        /// are built by joining a resource string with a literal such as a number suffix, "DCR" or
        /// the RangeValue resource. TextToType must build each label with the same expression, or a
        /// round trip through the label gives undefine.
        /// </summary>
        public static string Text(type t)
        {
            // Stays empty when no case matches. That happens only for undefine or for an integer
            // cast to the enum that names no member.
            string str = "";
            switch (t)
            {
                case type.EndVoltage:
                    str = Resource.Resource.cutoffVolt;
                    break;
                case type.EndDischargeCapacity:
                    str = Resource.Resource.OKNGvalue2;
                    break;
                case type.EndChargeCapacity:
                    str = Resource.Resource.OKNGvalue3;
                    break;
                case type.StepNumber:
                    str = Resource.Resource.OKNGvalue4;
                    break;
                case type.Dcr:
                    str = Resource.Resource.DCRVal;
                    break;
                case type.SupCap:
                    str = Resource.Resource.OKNGvalue5;
                    break;
                case type.Voltage:
                    str = Resource.Resource.volt;
                    break;
                case type.Capgrade1:
                    str = Resource.Resource.capGrade1;
                    break;
                case type.Capgrade2:
                    str = Resource.Resource.capGrade2;
                    break;
                case type.Capgrade3:
                    str = Resource.Resource.capGrade3;
                    break;
                case type.Capgrade4:
                    str = Resource.Resource.capGrade4;
                    break;
                case type.Capgrade5:
                    str = Resource.Resource.capGrade5;
                    break;
                case type.Capgrade6:
                    str = Resource.Resource.capGrade6;
                    break;
                case type.Capgrade7:
                    str = Resource.Resource.capGrade7;
                    break;
                case type.Capgrade8:
                    str = Resource.Resource.capGrade8;
                    break;
                case type.Capgrade9:
                    str = Resource.Resource.capGrade9;
                    break;
                case type.Capgrade10:
                    str = Resource.Resource.capGrade10;
                    break;
                case type.ChgDcr:
                    // Built by joining two strings. TextToType compares against the same joined
                    // expression, so this label and that comparison have to change together.
                    str = Resource.Resource.chg + "DCR";
                    break;
                case type.DChgDcr:
                    str = Resource.Resource.dchg + "DCR";
                    break;
                case type.VoltageSeparation:
                    str = Resource.Resource.VoltageSeparation;
                    break;
                case type.DcrSeparation:
                    str = Resource.Resource.DcrSeparation;
                    break;
                case type.CapEndVoltage:
                    str = Resource.Resource.CapEndVoltage;
                    break;
                case type.CapEndCapacity:
                    str = Resource.Resource.CapEndCapacity;
                    break;
                case type.CapStepNumber:
                    str = Resource.Resource.CapStepNumber;
                    break;
                case type.FormEndVoltage:
                    str = Resource.Resource.FormEndVoltage;
                    break;
                case type.FormEndCapacity:
                    str = Resource.Resource.FormEndCapacity;
                    break;
                case type.FormStepNumber:
                    str = Resource.Resource.FormStepNumber;
                    break;
                case type.EndVoltage1:
                    // The number suffix is the kind's own number. The result is the plain
                    // EndVoltage label with a digit appended, which TextToType tells apart because
                    // it compares whole strings for equality.
                    str = Resource.Resource.cutoffVolt + "1";
                    break;
                case type.EndVoltage2:
                    str = Resource.Resource.cutoffVolt + "2";
                    break;
                case type.EndVoltage3:
                    str = Resource.Resource.cutoffVolt + "3";
                    break;
                case type.EndVoltage4:
                    str = Resource.Resource.cutoffVolt + "4";
                    break;
                case type.EndVoltage5:
                    str = Resource.Resource.cutoffVolt + "5";
                    break;
                case type.EndVoltage6:
                    str = Resource.Resource.cutoffVolt + "6";
                    break;
                case type.EndVoltage7:
                    str = Resource.Resource.cutoffVolt + "7";
                    break;
                case type.EndVoltage8:
                    str = Resource.Resource.cutoffVolt + "8";
                    break;
                case type.EndVoltage9:
                    str = Resource.Resource.cutoffVolt + "9";
                    break;
                case type.EndVoltage10:
                    str = Resource.Resource.cutoffVolt + "10";
                    break;
                case type.EndCapacity1:
                    str = Resource.Resource.EndCapacity1;
                    break;
                case type.EndCapacity2:
                    str = Resource.Resource.EndCapacity2;
                    break;
                case type.EndCapacity3:
                    str = Resource.Resource.EndCapacity3;
                    break;
                case type.EndCapacity4:
                    str = Resource.Resource.EndCapacity4;
                    break;
                case type.EndEnergy1:
                    str = Resource.Resource.EndEnergy1;
                    break;
                case type.EndEnergy2:
                    str = Resource.Resource.EndEnergy2;
                    break;
                case type.EndEnergy3:
                    str = Resource.Resource.EndEnergy3;
                    break;
                case type.EndEnergy4:
                    str = Resource.Resource.EndEnergy4;
                    break;
                case type.ExtremeTemp:
                    str = Resource.Resource.ExtremeTemp;
                    break;
                case type.ExtremeVolt:
                    str = Resource.Resource.singleVolt;
                    break;
                case type.ExtremeDCIR:
                    // The literal "DCIR" comes before the resource text here. The comparison in
                    // TextToType uses the same order, so the two must stay the same.
                    str = "DCIR" + Resource.Resource.DiffIr;
                    break;
                case type.DiscreteDCIR:
                    str = Resource.Resource.DiscreteDCIR;
                    break;
                case type.SumVolt:
                    str = Resource.Resource.SumVolt;
                    break;
                case type.DCIR1:
                    str = Resource.Resource.Dcir1Val;
                    break;
                case type.DCIR2:
                    str = Resource.Resource.Dcir2Val;
                    break;
                case type.ChgEndVoltDiff:
                    str = Resource.Resource.chgEndVolt + Resource.Resource.RangeValue;
                    break;
                case type.DChgEndVoltDiff:
                    str = Resource.Resource.dchgEndVolt + Resource.Resource.RangeValue;
                    break;
                case type.DischargeCapacity:
                    str = Resource.Resource.dchgCap;
                    break;
                case type.SingleVoltDiff:
                    str = Resource.Resource.singleDiffVolt;
                    break;
                case type.SingleVoltMax:
                    str = Resource.Resource.maxSingleVolt;
                    break;
                case type.DCIR:
                    // The literal is not read from the resource, so this label stays the same
                    // whatever the resource strings hold. TextToType compares against the same
                    // literal.
                    str = "DCIR";
                    break;
                case type.Capacity:
                    str = Resource.Resource.cap;
                    break;
                case type.SOC:
                    // SOC and SOC_Q also use literal labels, so their round trip does not depend
                    // on the resource strings.
                    str = "SOC";
                    break;
                case type.BmsCurrAccuracyDeviation:
                    str = Resource.Resource.BmsCurrAccuracyDeviation;
                    break;
                case type.SOC_Q:
                    str = "SOC_Q";
                    break;
                case type.TwoStepCapSum:
                    str = Resource.Resource.TwoStepCapSum;
                    break;
                // Reached only by undefine or an unnamed integer value, and leaves str as the
                // empty string.
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Reverses Text by comparing the input against each label in turn with case-sensitive
        /// ordinal string equality. The first branch that matches decides the result. If two labels
        /// ever compared equal, the kind tested earlier in this chain would always win, and the
        /// later one could never be returned.
        /// </summary>
        public static type TextToType(string str)
        {
            // Starts as undefine, so a string that equals no label falls through every branch and
            // returns undefine.
            type t = type.undefine;
            // The chain tests kinds in the same order as the cases in Text. Only EndVoltage uses
            // the label base on its own, so each numbered cut-off voltage is matched by its own
            // full string.
            if (str == Resource.Resource.cutoffVolt)
                t = type.EndVoltage;
            else if (str == Resource.Resource.OKNGvalue2)
                t = type.EndDischargeCapacity;
            else if (str == Resource.Resource.OKNGvalue3)
                t = type.EndChargeCapacity;
            else if (str == Resource.Resource.OKNGvalue4)
                t = type.StepNumber;
            else if (str == Resource.Resource.DCRVal)
                t = type.Dcr;
            else if (str == Resource.Resource.OKNGvalue5)
                t = type.SupCap;
            else if (str == Resource.Resource.volt)
                t = type.Voltage;
            else if (str == Resource.Resource.capGrade1)
                t = type.Capgrade1;
            else if (str == Resource.Resource.capGrade2)
                t = type.Capgrade2;
            else if (str == Resource.Resource.capGrade3)
                t = type.Capgrade3;
            else if (str == Resource.Resource.capGrade4)
                t = type.Capgrade4;
            else if (str == Resource.Resource.capGrade5)
                t = type.Capgrade5;
            else if (str == Resource.Resource.capGrade6)
                t = type.Capgrade6;
            else if (str == Resource.Resource.capGrade7)
                t = type.Capgrade7;
            else if (str == Resource.Resource.capGrade8)
                t = type.Capgrade8;
            else if (str == Resource.Resource.capGrade9)
                t = type.Capgrade9;
            else if (str == Resource.Resource.capGrade10)
                t = type.Capgrade10;
            else if (str == (Resource.Resource.chg + "DCR"))
                t = type.ChgDcr;
            else if (str == (Resource.Resource.dchg + "DCR"))
                t = type.DChgDcr;
            else if (str == Resource.Resource.VoltageSeparation)
                t = type.VoltageSeparation;
            else if (str == Resource.Resource.DcrSeparation)
                t = type.DcrSeparation;
            else if (str == Resource.Resource.CapEndVoltage)
                t = type.CapEndVoltage;
            else if (str == Resource.Resource.CapEndCapacity)
                t = type.CapEndCapacity;
            else if (str == Resource.Resource.CapStepNumber)
                t = type.CapStepNumber;
            else if (str == Resource.Resource.FormEndVoltage)
                t = type.FormEndVoltage;
            else if (str == Resource.Resource.FormEndCapacity)
                t = type.FormEndCapacity;
            else if (str == Resource.Resource.FormStepNumber)
                t = type.FormStepNumber;
            else if (str == Resource.Resource.cutoffVolt+"1")
                t = type.EndVoltage1;
            else if (str == Resource.Resource.cutoffVolt + "2")
                t = type.EndVoltage2;
            else if (str == Resource.Resource.cutoffVolt + "3")
                t = type.EndVoltage3;
            else if (str == Resource.Resource.cutoffVolt + "4")
                t = type.EndVoltage4;
            else if (str == Resource.Resource.cutoffVolt + "5")
                t = type.EndVoltage5;
            else if (str == Resource.Resource.cutoffVolt + "6")
                t = type.EndVoltage6;
            else if (str == Resource.Resource.cutoffVolt + "7")
                t = type.EndVoltage7;
            else if (str == Resource.Resource.cutoffVolt + "8")
                t = type.EndVoltage8;
            else if (str == Resource.Resource.cutoffVolt + "9")
                t = type.EndVoltage9;
            else if (str == Resource.Resource.cutoffVolt + "10")
                t = type.EndVoltage10;
            else if (str == Resource.Resource.EndCapacity1)
                t = type.EndCapacity1;
            else if (str == Resource.Resource.EndCapacity2)
                t = type.EndCapacity2;
            else if (str == Resource.Resource.EndCapacity3)
                t = type.EndCapacity3;
            else if (str == Resource.Resource.EndCapacity4)
                t = type.EndCapacity4;
            else if (str == Resource.Resource.EndEnergy1)
                t = type.EndEnergy1;
            else if (str == Resource.Resource.EndEnergy2)
                t = type.EndEnergy2;
            else if (str == Resource.Resource.EndEnergy3)
                t = type.EndEnergy3;
            else if (str == Resource.Resource.EndEnergy4)
                t = type.EndEnergy4;
            else if (str == Resource.Resource.ExtremeTemp)
                t = type.ExtremeTemp;
            else if (str == Resource.Resource.singleVolt)
                t = type.ExtremeVolt;
            else if (str == "DCIR" + Resource.Resource.DiffIr)
                t = type.ExtremeDCIR;
            else if (str == Resource.Resource.Dcir1Val)
                t = type.DCIR1;
            else if (str == Resource.Resource.Dcir2Val)
                t = type.DCIR2;
            else if (str == Resource.Resource.DiscreteDCIR)
                t = type.DiscreteDCIR;
            else if (str == Resource.Resource.SumVolt)
                t = type.SumVolt;
            else if (str == Resource.Resource.chgEndVolt +Resource.Resource.RangeValue)
                t = type.ChgEndVoltDiff;
            else if (str == Resource.Resource.dchgEndVolt + Resource.Resource.RangeValue)
                t = type.DChgEndVoltDiff;
            else if (str == Resource.Resource.dchgCap)
                t = type.DischargeCapacity;
            else if (str == Resource.Resource.singleDiffVolt)
                t = type.SingleVoltDiff;
            else if (str == Resource.Resource.maxSingleVolt)
                t = type.SingleVoltMax;
            else if (str == "DCIR")
                t = type.DCIR;
            else if (str == Resource.Resource.cap)
                t = type.Capacity;
            else if (str == "SOC")
                t = type.SOC;
            else if (str == Resource.Resource.BmsCurrAccuracyDeviation)
                t = type.BmsCurrAccuracyDeviation;
            else if (str == "SOC_Q")
                t = type.SOC_Q;
            else if (str == Resource.Resource.TwoStepCapSum)
                t = type.TwoStepCapSum;
            // Returns the kind from the first matching branch, or undefine if no branch matched.
            return t;
        }

        /// <summary>
        /// Returns true for exactly the ten kinds that are keys of _dicCapGrade, so it gives the
        /// same answer as DicCapGrade.ContainsKey. It can be used to check a kind before looking up
        /// its grade number.
        /// </summary>
        public static bool IsCapgrade(type judgType)
        {
            //是否是容量分容
            if (judgType == type.Capgrade1 || judgType == type.Capgrade2 || judgType == type.Capgrade3 || judgType == type.Capgrade4 || judgType == type.Capgrade5 ||
                judgType == type.Capgrade6 || judgType == type.Capgrade7 || judgType == type.Capgrade8 || judgType == type.Capgrade9 || judgType == type.Capgrade10)
                return true;
            // Every kind other than the ten grades returns false here, including undefine and the
            // separation checks that share lists with the grades.
            return false;
        }
    }
}
