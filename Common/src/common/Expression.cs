/*
 * Maps each value type of the tester to a display text, a storage key and a unit, turns stored
 * keys back into types, and rewrites arithmetic formulas between standard keys and user-chosen
 * names. The ValueType declaration fixes every number. Text, Key, KeyToType and Unit are four
 * separate switches over those numbers that must stay in step member by member, and KeyToType has
 * to invert Key string for string. DefaultValue and AllUsers hand out shared static arrays.
 * ConvertCustomGlobalExpresstion uses Key and DefaultValue to fill an empty mapping, splits the
 * formula at operator characters, converts each operand through the mapping and puts the operators
 * back in their original order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Central table of the tester's value types. Every ValueType has a localized display text
    /// (Text), a storage key (Key), a reverse lookup from key to type (KeyToType) and a unit
    /// (Unit). The class also converts formulas between standard keys and user-defined names.
    /// Adding a member means updating all four switches. Otherwise the new member yields an empty
    /// text, an empty key, undefine from KeyToType, and an undefined unit.
    /// </summary>
    public class Expression
    {
        /// <summary>
        /// Numeric values are implicit except where assigned. Any member added or removed inside a
        /// run shifts every later value in that run. KeyToType falls back to Enum.TryParse, which
        /// also accepts numeric strings, so stored numbers would then map to different members.
        /// Resulting values: volt..cycleMaxVolt are 1..24, ls* are 25..46, lc* are 47..68, and 69
        /// and 70 are unused.
        /// </summary>
        public enum ValueType
        {
            /// <summary>
            /// Starts at 1, so 0 is not a named member. A default(ValueType) is still 0, and all
            /// four lookups treat it as unknown.
            /// </summary>
            volt = 1,
            /// <summary>
            /// Each member of this run takes the previous value plus one, so maxVolt is 2 and the
            /// run ends with cycleMaxVolt at 24. Across the whole enum the only explicit values are
            /// on volt, user1, user31, GARRAVEX300, GARRAVEX2000 and undefine, besides the aliases
            /// at the end. Every other value depends only on its position.
            /// </summary>
            maxVolt,
            minVolt,
            curr,
            maxCurr,
            minCurr,
            stepTime,
            /// <summary>
            /// testTime (8) and cycleMaxVolt (24) are the two members of this run with no ls or lc
            /// counterpart. Every other member here has both, under the same name with an ls or lc
            /// prefix.
            /// </summary>
            testTime,
            /// <summary>
            /// cap is 9, chgCap 10 and dchgCap 11, and eng, chgEng and dchgEng follow at 12..14.
            /// TotalCap and TotalEng, which DefaultValue places next to these, sit far away at 2224
            /// and 2225, so no numeric range covers all capacity or all energy values.
            /// </summary>
            cap,
            chgCap,
            dchgCap,
            eng,
            chgEng,
            dchgEng,
            /// <summary>
            /// The aux values run from auxMaxVolt (15) to auxMMCurr (19). Their ls forms are 38..42
            /// and their lc forms 60..64, so an aux member and its ls form differ by 23, not by the
            /// 24 that separates volt and lsVolt.
            /// </summary>
            auxMaxVolt,
            auxMinVolt,
            auxMaxTemp,
            auxMinTemp,
            auxMMCurr,      //aux最大差值电流
            stepIndex,
            cycleIndex,
            ACIR,
            EnvTemp,
            /// <summary>
            /// cycleMaxVolt closes the plain run at 24. Text, Key and Unit all handle it, and
            /// DefaultValue lists it right after EnvTemp. It has no ls or lc form, so its V case in
            /// Unit has no ls or lc partner.
            /// </summary>
            cycleMaxVolt,


            /// <summary>
            /// Because testTime is missing from the ls and lc runs, a plain member and its ls form
            /// are not a fixed distance apart. Example: lsVolt is volt + 24 (25) and lsStepTime is
            /// stepTime + 24 (31), but lsCap is cap + 23 (32). Code that needs the ls form of a
            /// plain value has to map by name or through an explicit table, not by adding a
            /// constant.
            /// </summary>
            lsVolt,
            lsMaxVolt,
            lsMinVolt,
            lsCurr,
            lsMaxCurr,
            lsMinCurr,
            lsStepTime,
            lsCap,
            lsChgCap,
            lsDChgCap,
            lsEng,
            lsChgEng,
            lsDChgEng,
            lsAuxMaxVolt,
            lsAuxMinVolt,
            lsAuxMaxTemp,
            lsAuxMinTemp,
            lsAuxMMCurr,      //aux最大差值电流
            lsStepIndex,
            lsCycleIndex,
            lsACIR,
            lsEnvTemp,

            /// <summary>
            /// The lc run repeats the ls run in the same order and with the same length of 22, so
            /// every lc member is its ls member plus 22. Example: lsCap is 32 and lcCap is 54, and
            /// lsEnvTemp is 46 and lcEnvTemp is 68.
            /// </summary>
            lcVolt,
            lcMaxVolt,
            lcMinVolt,
            lcCurr,
            lcMaxCurr,
            lcMinCurr,
            lcStepTime,
            lcCap,
            lcChgCap,
            lcDChgCap,
            lcEng,
            lcChgEng,
            lcDChgEng,
            lcAuxMaxVolt,
            lcAuxMinVolt,
            lcAuxMaxTemp,
            lcAuxMinTemp,
            lcAuxMMCurr,      //aux最大差值电流
            lcStepIndex,
            lcCycleIndex,
            lcACIR,
            /// <summary>
            /// lcEnvTemp is 68, which leaves 69 and 70 free before user1 is pinned to 71. A third
            /// new member added after this line would also get 71. C# accepts two enum members with
            /// one value, but every switch in this class that names both would then fail to compile
            /// with a duplicate case label.
            /// </summary>
            lcEnvTemp,

            /// <summary>
            /// Fixed at 71, so user1..user30 are 71..100 regardless of the lc* block before them.
            /// Volt10..Volt1 then follow at 101..110.
            /// </summary>
            user1 = 71,
            /// <summary>
            /// Within this run each slot is its predecessor plus one, and the value is the slot
            /// number plus 70. Example: user2 is 72 and user30 is 100. The other two user runs use
            /// different offsets, so the slot number cannot be computed from the value with one
            /// formula.
            /// </summary>
            user2,
            user3,
            user4,
            user5,
            user6,
            user7,
            user8,
            user9,
            user10,
            user11,
            user12,
            user13,
            user14,
            user15,
            user16,
            user17,
            user18,
            user19,
            user20,
            user21,
            user22,
            user23,
            user24,
            user25,
            user26,
            user27,
            user28,
            user29,
            /// <summary>
            /// user30 is 100, the last slot of the first user run. Volt10 continues at 101 because
            /// nothing between the two assigns a value.
            /// </summary>
            user30,
            /// <summary>
            /// The Volt members run in descending order: Volt10 = 101 down to Volt1 = 110. Text and
            /// Key both number them by the digit in the name, not by their position.
            /// </summary>
            Volt10,
            Volt9,
            Volt8,
            Volt7,
            Volt6,
            Volt5,
            Volt4,
            Volt3,
            Volt2,
            /// <summary>
            /// Volt1 is 110. The next explicit value, user31 = 150, leaves 111..149 without a
            /// member. KeyToType can still produce such numbers from a numeric string, and Text,
            /// Key and Unit then treat them as unknown.
            /// </summary>
            Volt1,
            /// <summary>
            /// Fixed at 150, leaving 111..149 unused. user31..user50 are 150..169, and GARRAVEX1 and
            /// GARRAVEX2 follow at 170 and 171.
            /// </summary>
            user31 = 150,
            /// <summary>
            /// In this run the value is the slot number plus 119. Example: user32 is 151 and user50
            /// is 169, right before GARRAVEX1 at 170.
            /// </summary>
            user32,
            user33,
            user34,
            user35,
            user36,
            user37,
            user38,
            user39,
            user40,
            user41,
            user42,
            user43,
            user44,
            user45,
            user46,
            user47,
            user48,
            user49,
            user50,
            /// <summary>
            /// GARRAVEX1 is 170, and NORM is declared with the same value. Every switch here
            /// therefore handles NORM exactly as GARRAVEX1, which has no case: empty text, empty
            /// key and an undefined unit. Because the two names share one number, .NET does not
            /// specify which of them ToString returns for 170.
            /// </summary>
            GARRAVEX1,
            /// <summary>
            /// GARRAVEX2 is 171, which is NORM + 1 under the rule given with the aliases.
            /// </summary>
            GARRAVEX2,
            //239 = 0xEF
            GARRAVEX300 = 239 + 230,
            /// <summary>
            /// V8, V9, I1, V10, GARRAVEX1, GARRAVEX2, GARRAVEX300, GARRAVEX301 and GARRAVEX2000 have no case in Text, Key or
            /// Unit. They return an empty text, an empty key and an undefined unit. KeyToType
            /// reaches them only by name or number through Enum.TryParse.
            /// </summary>
            V8,
            /// <summary>
            /// The four members from here count on from GARRAVEX300 = 469 and take 470..473, which
            /// is why user51 lands on 474. Inserting a member anywhere between GARRAVEX300 and
            /// GARRAVEX301 shifts user51..user100 and GARRAVEX301 by one, and with them any stored
            /// numeric value.
            /// </summary>
            V9,
            I1,
            V10,

            /// <summary>
            /// In this run the value is the slot number plus 423, so user51 is 474 and user100 is
            /// 523. The alias custom shares 474. KeyToType("custom") misses every case and reaches
            /// Enum.TryParse, which returns 474, so Text gives userCustom + "51" for it and Key
            /// gives "User51".
            /// </summary>
            user51,
            user52,
            user53,
            user54,
            user55,
            user56,
            user57,
            user58,
            user59,
            user60,
            user61,
            user62,
            user63,
            user64,
            user65,
            user66,
            user67,
            user68,
            user69,
            user70,
            user71,
            user72,
            user73,
            user74,
            user75,
            user76,
            user77,
            user78,
            user79,
            user80,
            user81,
            user82,
            user83,
            user84,
            user85,
            user86,
            user87,
            user88,
            user89,
            user90,
            user91,
            user92,
            user93,
            user94,
            user95,
            user96,
            user97,
            user98,
            user99,
            /// <summary>
            /// user100 is 523, the highest user value. AllUsers and DefaultValue both end with it,
            /// and Text gives it the only three-digit suffix.
            /// </summary>
            user100,

            /// <summary>
            /// GARRAVEX301 = 524.
            /// </summary>
            GARRAVEX301,
            /// <summary>
            /// Fixed at 2223. Everything after it is counted from here: TotalCap = 2224, TotalEng =
            /// 2225, LC1_ChargeAh..LC10_DischargeWh = 2226..2265, and max = 2266.
            /// </summary>
            GARRAVEX2000 = 2223,

            /// <summary>
            /// TotalCap and TotalEng are declared here, but in DefaultValue they sit next to the
            /// capacity and energy entries.
            /// </summary>
            TotalCap,
            TotalEng,

            /// <summary>
            /// Ten groups of four, always in the order ChargeAh, ChargeWh, DischargeAh,
            /// DischargeWh. Example: LCn_ChargeAh = 2226 + 4·(n−1), so LC3_ChargeAh is 2234.
            /// </summary>
            LC1_ChargeAh,
            /// <summary>
            /// Within a group, the offset from the group's ChargeAh tells the kind: 0 ChargeAh, 1
            /// ChargeWh, 2 DischargeAh, 3 DischargeWh. Example: LC2_ChargeWh is 2226 + 4 + 1 =
            /// 2231.
            /// </summary>
            LC1_ChargeWh,
            LC1_DischargeAh,
            LC1_DischargeWh,
            LC2_ChargeAh,
            LC2_ChargeWh,
            LC2_DischargeAh,
            LC2_DischargeWh,
            LC3_ChargeAh,
            LC3_ChargeWh,
            LC3_DischargeAh,
            LC3_DischargeWh,
            LC4_ChargeAh,
            LC4_ChargeWh,
            LC4_DischargeAh,
            LC4_DischargeWh,
            LC5_ChargeAh,
            LC5_ChargeWh,
            LC5_DischargeAh,
            LC5_DischargeWh,
            LC6_ChargeAh,
            LC6_ChargeWh,
            LC6_DischargeAh,
            LC6_DischargeWh,
            LC7_ChargeAh,
            LC7_ChargeWh,
            LC7_DischargeAh,
            LC7_DischargeWh,
            LC8_ChargeAh,
            LC8_ChargeWh,
            LC8_DischargeAh,
            LC8_DischargeWh,
            LC9_ChargeAh,
            LC9_ChargeWh,
            LC9_DischargeAh,
            LC9_DischargeWh,
            LC10_ChargeAh,
            LC10_ChargeWh,
            LC10_DischargeAh,
            /// <summary>
            /// LC10_DischargeWh is 2265, the last LC value. The alias custom10 equals LC1_ChargeAh
            /// (2226), so it gets the LC1 charge text, the key "LC1_ChargeAh" and the unit Ah.
            /// </summary>
            LC10_DischargeWh,

            /// <summary>
            /// max is the member after the last LC entry (2266). It has no text, key or unit, and
            /// DefaultValue does not list it.
            /// </summary>
            max,
            /// <summary>
            /// Largest int value, kept clear of every other member. KeyToType returns it for any
            /// string it cannot resolve. Unit also reports it as UnitIndex.undefine, since it has
            /// no case.
            /// </summary>
            undefine = 0x7fffffff,
            // Spellings used by callers: the first of the signal variables (signal i is NORM + i), the
            // signals from the 301st on, the extended user variables and the last-N-cycle values.
            NORM = GARRAVEX1, DCDC_SETTING = GARRAVEX301, custom = user51, custom10 = LC1_ChargeAh,
        }

        /// <summary>
        /// Ordered list of the value types offered by default. The order differs from the enum:
        /// TotalCap follows dchgCap, TotalEng follows dchgEng, and the LC blocks come before the
        /// user slots. Volt*, GARRAVEX*, V8, V9, I1, V10, max and undefine are left out.
        /// ConvertCustomGlobalExpresstion seeds an empty mapping from exactly this list.
        /// </summary>
        private static ValueType[] _defaultValue = {
            ValueType.volt,
            ValueType.maxVolt,
            ValueType.minVolt,
            ValueType.curr,
            ValueType.maxCurr,
            ValueType.minCurr,
            ValueType.stepTime, 
            ValueType.testTime, 
            ValueType.cap,          
            ValueType.chgCap,
            ValueType.dchgCap,    
            ValueType.TotalCap,       
            ValueType.eng,          
            ValueType.chgEng, 
            ValueType.dchgEng, 
            ValueType.TotalEng,         
            ValueType.auxMaxVolt, 
            ValueType.auxMinVolt, 
            ValueType.auxMaxTemp, 
            ValueType.auxMinTemp, 
            ValueType.auxMMCurr,
            ValueType.stepIndex, 
            ValueType.cycleIndex, 
            ValueType.ACIR, 
            ValueType.EnvTemp,
            ValueType.cycleMaxVolt,

            ValueType.lsVolt,
            ValueType.lsMaxVolt,
            ValueType.lsMinVolt,
            ValueType.lsCurr,
            ValueType.lsMaxCurr,
            ValueType.lsMinCurr,
            ValueType.lsStepTime,
            ValueType.lsCap,
            ValueType.lsChgCap,
            ValueType.lsDChgCap,
            ValueType.lsEng,
            ValueType.lsChgEng,
            ValueType.lsDChgEng,
            ValueType.lsAuxMaxVolt,
            ValueType.lsAuxMinVolt,
            ValueType.lsAuxMaxTemp,
            ValueType.lsAuxMinTemp,
            ValueType.lsAuxMMCurr,
            ValueType.lsStepIndex,
            ValueType.lsCycleIndex,
            ValueType.lsACIR,
            ValueType.lsEnvTemp,

            ValueType.lcVolt,
            ValueType.lcMaxVolt,
            ValueType.lcMinVolt,
            ValueType.lcCurr,
            ValueType.lcMaxCurr,
            ValueType.lcMinCurr,
            ValueType.lcStepTime,
            ValueType.lcCap,
            ValueType.lcChgCap,
            ValueType.lcDChgCap,
            ValueType.lcEng,
            ValueType.lcChgEng,
            ValueType.lcDChgEng,
            ValueType.lcAuxMaxVolt,
            ValueType.lcAuxMinVolt,
            ValueType.lcAuxMaxTemp,
            ValueType.lcAuxMinTemp,
            ValueType.lcAuxMMCurr,
            ValueType.lcStepIndex,
            ValueType.lcCycleIndex,
            ValueType.lcACIR,
            ValueType.lcEnvTemp,

            ValueType.LC1_ChargeAh,
            ValueType.LC1_ChargeWh,
            ValueType.LC1_DischargeAh,
            ValueType.LC1_DischargeWh,
            ValueType.LC2_ChargeAh,
            ValueType.LC2_ChargeWh,
            ValueType.LC2_DischargeAh,
            ValueType.LC2_DischargeWh,
            ValueType.LC3_ChargeAh,
            ValueType.LC3_ChargeWh,
            ValueType.LC3_DischargeAh,
            ValueType.LC3_DischargeWh,
            ValueType.LC4_ChargeAh,
            ValueType.LC4_ChargeWh,
            ValueType.LC4_DischargeAh,
            ValueType.LC4_DischargeWh,
            ValueType.LC5_ChargeAh,
            ValueType.LC5_ChargeWh,
            ValueType.LC5_DischargeAh,
            ValueType.LC5_DischargeWh,
            ValueType.LC6_ChargeAh,
            ValueType.LC6_ChargeWh,
            ValueType.LC6_DischargeAh,
            ValueType.LC6_DischargeWh,
            ValueType.LC7_ChargeAh,
            ValueType.LC7_ChargeWh,
            ValueType.LC7_DischargeAh,
            ValueType.LC7_DischargeWh,
            ValueType.LC8_ChargeAh,
            ValueType.LC8_ChargeWh,
            ValueType.LC8_DischargeAh,
            ValueType.LC8_DischargeWh,
            ValueType.LC9_ChargeAh,
            ValueType.LC9_ChargeWh,
            ValueType.LC9_DischargeAh,
            ValueType.LC9_DischargeWh,
            ValueType.LC10_ChargeAh,
            ValueType.LC10_ChargeWh,
            ValueType.LC10_DischargeAh,
            ValueType.LC10_DischargeWh,
            ValueType.user1, 
            ValueType.user2,
            ValueType.user3,
            ValueType.user4,
            ValueType.user5,
            ValueType.user6,
            ValueType.user7,
            ValueType.user8,
            ValueType.user9,
            ValueType.user10,
            ValueType.user11,
            ValueType.user12,
            ValueType.user13,
            ValueType.user14,
            ValueType.user15,
            ValueType.user16,
            ValueType.user17,
            ValueType.user18,
            ValueType.user19,
            ValueType.user20,
            ValueType.user21,
            ValueType.user22,
            ValueType.user23,
            ValueType.user24,
            ValueType.user25,
            ValueType.user26,
            ValueType.user27,
            ValueType.user28,
            ValueType.user29,
            ValueType.user30,
            ValueType.user31, 
            ValueType.user32,
            ValueType.user33,
            ValueType.user34,
            ValueType.user35,
            ValueType.user36,
            ValueType.user37,
            ValueType.user38,
            ValueType.user39,
            ValueType.user40,
            ValueType.user41,
            ValueType.user42,
            ValueType.user43,
            ValueType.user44,
            ValueType.user45,
            ValueType.user46,
            ValueType.user47,
            ValueType.user48,
            ValueType.user49,
            ValueType.user50,
            ValueType.user51, 
            ValueType.user52,
            ValueType.user53,
            ValueType.user54,
            ValueType.user55,
            ValueType.user56,
            ValueType.user57,
            ValueType.user58,
            ValueType.user59,
            ValueType.user60,
            ValueType.user61,
            ValueType.user62,
            ValueType.user63,
            ValueType.user64,
            ValueType.user65,
            ValueType.user66,
            ValueType.user67,
            ValueType.user68,
            ValueType.user69,
            ValueType.user70,
            ValueType.user71,
            ValueType.user72,
            ValueType.user73,
            ValueType.user74,
            ValueType.user75,
            ValueType.user76,
            ValueType.user77,
            ValueType.user78,
            ValueType.user79,
            ValueType.user80,
            ValueType.user81,
            ValueType.user82,
            ValueType.user83,
            ValueType.user84,
            ValueType.user85,
            ValueType.user86,
            ValueType.user87,
            ValueType.user88,
            ValueType.user89,
            ValueType.user90,
            ValueType.user91,
            ValueType.user92,
            ValueType.user93,
            ValueType.user94,
            ValueType.user95,
            ValueType.user96,
            ValueType.user97,
            ValueType.user98,
            ValueType.user99,
            ValueType.user100
        };
        /// <summary>
        /// Returns the shared static array itself. A caller that writes an element changes the list
        /// for every other caller.
        /// </summary>
        public static ValueType[] DefaultValue
        {
            // No copy is made here. A caller that needs to reorder or edit the list should take
            // its own copy first, for example with ToArray from System.Linq, which this class
            // already imports.
            get { return _defaultValue; }
        }

        /// <summary>
        /// All 100 user slots in numeric slot order, user1..user100. Their enum values are not
        /// contiguous: they sit at 71..100, 150..169 and 474..523. Code must walk this list rather
        /// than a numeric range.
        /// </summary>
        private static ValueType[] _allUsers = {
            ValueType.user1,
            ValueType.user2,
            ValueType.user3,
            ValueType.user4,
            ValueType.user5,
            ValueType.user6,
            ValueType.user7,
            ValueType.user8,
            ValueType.user9,
            ValueType.user10,
            ValueType.user11,
            ValueType.user12,
            ValueType.user13,
            ValueType.user14,
            ValueType.user15,
            ValueType.user16,
            ValueType.user17,
            ValueType.user18,
            ValueType.user19,
            ValueType.user20,
            ValueType.user21,
            ValueType.user22,
            ValueType.user23,
            ValueType.user24,
            ValueType.user25,
            ValueType.user26,
            ValueType.user27,
            ValueType.user28,
            ValueType.user29,
            ValueType.user30,
            ValueType.user31,
            ValueType.user32,
            ValueType.user33,
            ValueType.user34,
            ValueType.user35,
            ValueType.user36,
            ValueType.user37,
            ValueType.user38,
            ValueType.user39,
            ValueType.user40,
            ValueType.user41,
            ValueType.user42,
            ValueType.user43,
            ValueType.user44,
            ValueType.user45,
            ValueType.user46,
            ValueType.user47,
            ValueType.user48,
            ValueType.user49,
            ValueType.user50,
            ValueType.user51,
            ValueType.user52,
            ValueType.user53,
            ValueType.user54,
            ValueType.user55,
            ValueType.user56,
            ValueType.user57,
            ValueType.user58,
            ValueType.user59,
            ValueType.user60,
            ValueType.user61,
            ValueType.user62,
            ValueType.user63,
            ValueType.user64,
            ValueType.user65,
            ValueType.user66,
            ValueType.user67,
            ValueType.user68,
            ValueType.user69,
            ValueType.user70,
            ValueType.user71,
            ValueType.user72,
            ValueType.user73,
            ValueType.user74,
            ValueType.user75,
            ValueType.user76,
            ValueType.user77,
            ValueType.user78,
            ValueType.user79,
            ValueType.user80,
            ValueType.user81,
            ValueType.user82,
            ValueType.user83,
            ValueType.user84,
            ValueType.user85,
            ValueType.user86,
            ValueType.user87,
            ValueType.user88,
            ValueType.user89,
            ValueType.user90,
            ValueType.user91,
            ValueType.user92,
            ValueType.user93,
            ValueType.user94,
            ValueType.user95,
            ValueType.user96,
            ValueType.user97,
            ValueType.user98,
            ValueType.user99,
            ValueType.user100
        };

        /// <summary>
        /// Returns the shared static array itself, so writes through it are visible to every
        /// caller.
        /// </summary>
        public static ValueType[] AllUsers
        {
            // Index i holds the slot i + 1, so a slot number can be turned into a type by position
            // instead of by enum arithmetic. Example: AllUsers[30] is user31, whose value is 150,
            // while AllUsers[29], user30, is 100.
            get { return _allUsers; }
        }

        /// <summary> 通过值类型获取显示字符串 </summary>
        public static string Text(ValueType t)
        {
            // Stays empty for any type without a case: GARRAVEX*, V8, V9, I1, V10, max, undefine and
            // unnamed numbers. Callers get "" rather than null or an exception.
            string str = string.Empty;
            // A switch on an enum compares the underlying number. Any name that shares a value
            // with a case label, such as custom with user51, therefore takes that case. Each case
            // assigns once and breaks, so exactly one branch runs per call.
            switch (t)
            {
                case ValueType.volt:
                    str = Common.Resource.Resource.volt;
                    break;
                case ValueType.maxVolt:
                    str = Common.Resource.Resource.maxVolt;
                    break;
                case ValueType.minVolt:
                    str = Common.Resource.Resource.minVolt;
                    break;
                case ValueType.curr:
                    str = Common.Resource.Resource.curr;
                    break;
                case ValueType.maxCurr:
                    str = Common.Resource.Resource.maxCurr;
                    break;
                case ValueType.minCurr:
                    str = Common.Resource.Resource.minCurr;
                    break;
                case ValueType.stepTime:
                    str = Common.Resource.Resource.stepTime;
                    break;
                case ValueType.testTime:
                    // The test-time text comes from the totalTestTime resource, not from a
                    // resource named after the member.
                    str = Common.Resource.Resource.totalTestTime;
                    break;
                case ValueType.cap:
                    str = Common.Resource.Resource.cap;
                    break;
                case ValueType.chgCap:
                    // The charge capacity and energy texts come from the ccap and ceng resources,
                    // and discharge energy from deng.
                    str = Common.Resource.Resource.ccap;
                    break;
                case ValueType.dchgCap:
                    str = Common.Resource.Resource.dchgCap;
                    break;
                case ValueType.eng:
                    str = Common.Resource.Resource.eng;
                    break;
                case ValueType.chgEng:
                    str = Common.Resource.Resource.ceng;
                    break;
                case ValueType.dchgEng:
                    str = Common.Resource.Resource.deng;
                    break;
                case ValueType.auxMaxVolt:
                    str = Common.Resource.Resource.auxMaxVolt;
                    break;
                case ValueType.auxMinVolt:
                    str = Common.Resource.Resource.auxMinVolt;
                    break;
                case ValueType.auxMaxTemp:
                    str = Common.Resource.Resource.auxMaxTemp;
                    break;
                case ValueType.auxMinTemp:
                    str = Common.Resource.Resource.auxMinTemp;
                    break;
                case ValueType.auxMMCurr:
                    str = Common.Resource.Resource.auxMMCurr;
                    break;
                case ValueType.stepIndex:
                    // The two index values, ACIR and EnvTemp read resources with a curr prefix:
                    // currStepID, currCycleID, currACIR and currEnvTemp. Renaming a member does
                    // not touch these names, and renaming one of these resources needs the
                    // matching change here.
                    str = Common.Resource.Resource.currStepID;
                    break;
                case ValueType.cycleIndex:
                    str = Common.Resource.Resource.currCycleID;
                    break;
                case ValueType.ACIR:
                    str = Common.Resource.Resource.currACIR;
                    break;
                case ValueType.EnvTemp:
                    str = Common.Resource.Resource.currEnvTemp;
                    break;
                case ValueType.cycleMaxVolt:
                    str = Common.Resource.Resource.cycleMaxVolt;
                    break;

                case ValueType.lsVolt:
                    // From here through lcEnvTemp every case reads a resource named exactly like
                    // the member. Adding an ls or lc member therefore means adding a resource of
                    // the same name before this switch will compile.
                    str = Common.Resource.Resource.lsVolt;
                    break;
                case ValueType.lsMaxVolt:
                    str = Common.Resource.Resource.lsMaxVolt;
                    break;
                case ValueType.lsMinVolt:
                    str = Common.Resource.Resource.lsMinVolt;
                    break;
                case ValueType.lsCurr:
                    str = Common.Resource.Resource.lsCurr;
                    break;
                case ValueType.lsMaxCurr:
                    str = Common.Resource.Resource.lsMaxCurr;
                    break;
                case ValueType.lsMinCurr:
                    str = Common.Resource.Resource.lsMinCurr;
                    break;
                case ValueType.lsStepTime:
                    str = Common.Resource.Resource.lsStepTime;
                    break;
                case ValueType.lsCap:
                    str = Common.Resource.Resource.lsCap;
                    break;
                case ValueType.lsChgCap:
                    str = Common.Resource.Resource.lsChgCap;
                    break;
                case ValueType.lsDChgCap:
                    str = Common.Resource.Resource.lsDChgCap;
                    break;
                case ValueType.lsEng:
                    str = Common.Resource.Resource.lsEng;
                    break;
                case ValueType.lsChgEng:
                    str = Common.Resource.Resource.lsChgEng;
                    break;
                case ValueType.lsDChgEng:
                    str = Common.Resource.Resource.lsDChgEng;
                    break;
                case ValueType.lsAuxMaxVolt:
                    str = Common.Resource.Resource.lsAuxMaxVolt;
                    break;
                case ValueType.lsAuxMinVolt:
                    str = Common.Resource.Resource.lsAuxMinVolt;
                    break;
                case ValueType.lsAuxMaxTemp:
                    str = Common.Resource.Resource.lsAuxMaxTemp;
                    break;
                case ValueType.lsAuxMinTemp:
                    str = Common.Resource.Resource.lsAuxMinTemp;
                    break;
                case ValueType.lsAuxMMCurr:
                    str = Common.Resource.Resource.lsAuxMMCurr;
                    break;
                case ValueType.lsStepIndex:
                    str = Common.Resource.Resource.lsStepIndex;
                    break;
                case ValueType.lsCycleIndex:
                    str = Common.Resource.Resource.lsCycleIndex;
                    break;
                case ValueType.lsACIR:
                    str = Common.Resource.Resource.lsACIR;
                    break;
                case ValueType.lsEnvTemp:
                    str = Common.Resource.Resource.lsEnvTemp;
                    break;

                case ValueType.lcVolt:
                    str = Common.Resource.Resource.lcVolt;
                    break;
                case ValueType.lcMaxVolt:
                    str = Common.Resource.Resource.lcMaxVolt;
                    break;
                case ValueType.lcMinVolt:
                    str = Common.Resource.Resource.lcMinVolt;
                    break;
                case ValueType.lcCurr:
                    str = Common.Resource.Resource.lcCurr;
                    break;
                case ValueType.lcMaxCurr:
                    str = Common.Resource.Resource.lcMaxCurr;
                    break;
                case ValueType.lcMinCurr:
                    str = Common.Resource.Resource.lcMinCurr;
                    break;
                case ValueType.lcStepTime:
                    str = Common.Resource.Resource.lcStepTime;
                    break;
                case ValueType.lcCap:
                    str = Common.Resource.Resource.lcCap;
                    break;
                case ValueType.lcChgCap:
                    str = Common.Resource.Resource.lcChgCap;
                    break;
                case ValueType.lcDChgCap:
                    str = Common.Resource.Resource.lcDChgCap;
                    break;
                case ValueType.lcEng:
                    str = Common.Resource.Resource.lcEng;
                    break;
                case ValueType.lcChgEng:
                    str = Common.Resource.Resource.lcChgEng;
                    break;
                case ValueType.lcDChgEng:
                    str = Common.Resource.Resource.lcDChgEng;
                    break;
                case ValueType.lcAuxMaxVolt:
                    str = Common.Resource.Resource.lcAuxMaxVolt;
                    break;
                case ValueType.lcAuxMinVolt:
                    str = Common.Resource.Resource.lcAuxMinVolt;
                    break;
                case ValueType.lcAuxMaxTemp:
                    str = Common.Resource.Resource.lcAuxMaxTemp;
                    break;
                case ValueType.lcAuxMinTemp:
                    str = Common.Resource.Resource.lcAuxMinTemp;
                    break;
                case ValueType.lcAuxMMCurr:
                    str = Common.Resource.Resource.lcAuxMMCurr;
                    break;
                case ValueType.lcStepIndex:
                    str = Common.Resource.Resource.lcStepIndex;
                    break;
                case ValueType.lcCycleIndex:
                    str = Common.Resource.Resource.lcCycleIndex;
                    break;
                case ValueType.lcACIR:
                    str = Common.Resource.Resource.lcACIR;
                    break;
                case ValueType.lcEnvTemp:
                    str = Common.Resource.Resource.lcEnvTemp;
                    break;

                case ValueType.TotalCap:
                    // The total texts use the totalCapp and totalEngg resources.
                    str = Common.Resource.Resource.totalCapp;
                    break;
                case ValueType.TotalEng:
                    str = Common.Resource.Resource.totalEngg;
                    break;
                case ValueType.user1:
                    // Slots 1..9 append a trailing space so their numeric suffix is two characters
                    // long, the same as slots 10..99. Slot 100 has three characters.
                    str = Common.Resource.Resource.userCustom + "1 ";
                    break;
                case ValueType.user2:
                    str = Common.Resource.Resource.userCustom + "2 ";
                    break;
                case ValueType.user3:
                    str = Common.Resource.Resource.userCustom + "3 ";
                    break;
                case ValueType.user4:
                    str = Common.Resource.Resource.userCustom + "4 ";
                    break;
                case ValueType.user5:
                    str = Common.Resource.Resource.userCustom + "5 ";
                    break;
                case ValueType.user6:
                    str = Common.Resource.Resource.userCustom + "6 ";
                    break;
                case ValueType.user7:
                    str = Common.Resource.Resource.userCustom + "7 ";
                    break;
                case ValueType.user8:
                    str = Common.Resource.Resource.userCustom + "8 ";
                    break;
                case ValueType.user9:
                    str = Common.Resource.Resource.userCustom + "9 ";
                    break;
                case ValueType.user10:
                    str = Common.Resource.Resource.userCustom + "10";
                    break;
                case ValueType.user11:
                    str = Common.Resource.Resource.userCustom + "11";
                    break;
                case ValueType.user12:
                    str = Common.Resource.Resource.userCustom + "12";
                    break;
                case ValueType.user13:
                    str = Common.Resource.Resource.userCustom + "13";
                    break;
                case ValueType.user14:
                    str = Common.Resource.Resource.userCustom + "14";
                    break;
                case ValueType.user15:
                    str = Common.Resource.Resource.userCustom + "15";
                    break;
                case ValueType.user16:
                    str = Common.Resource.Resource.userCustom + "16";
                    break;
                case ValueType.user17:
                    str = Common.Resource.Resource.userCustom + "17";
                    break;
                case ValueType.user18:
                    str = Common.Resource.Resource.userCustom + "18";
                    break;
                case ValueType.user19:
                    str = Common.Resource.Resource.userCustom + "19";
                    break;
                case ValueType.user20:
                    str = Common.Resource.Resource.userCustom + "20";
                    break;
                case ValueType.user21:
                    str = Common.Resource.Resource.userCustom + "21";
                    break;
                case ValueType.user22:
                    str = Common.Resource.Resource.userCustom + "22";
                    break;
                case ValueType.user23:
                    str = Common.Resource.Resource.userCustom + "23";
                    break;
                case ValueType.user24:
                    str = Common.Resource.Resource.userCustom + "24";
                    break;
                case ValueType.user25:
                    str = Common.Resource.Resource.userCustom + "25";
                    break;
                case ValueType.user26:
                    str = Common.Resource.Resource.userCustom + "26";
                    break;
                case ValueType.user27:
                    str = Common.Resource.Resource.userCustom + "27";
                    break;
                case ValueType.user28:
                    str = Common.Resource.Resource.userCustom + "28";
                    break;
                case ValueType.user29:
                    str = Common.Resource.Resource.userCustom + "29";
                    break;
                case ValueType.user30:
                    str = Common.Resource.Resource.userCustom + "30";
                    break;

                case ValueType.Volt10:
                    // lastDfData is given the same number twice, so the format may use it at {0}
                    // and {1}. Example: Volt3 formats with (3, 3).
                    str = string.Format(Resource.Resource2.lastDfData, 10, 10);
                    break;
                case ValueType.Volt9:
                    str = string.Format(Resource.Resource2.lastDfData, 9, 9);
                    break;
                case ValueType.Volt8:
                    str = string.Format(Resource.Resource2.lastDfData, 8, 8);
                    break;
                case ValueType.Volt7:
                    str = string.Format(Resource.Resource2.lastDfData, 7, 7);
                    break;
                case ValueType.Volt6:
                    str = string.Format(Resource.Resource2.lastDfData, 6, 6);
                    break;
                case ValueType.Volt5:
                    str = string.Format(Resource.Resource2.lastDfData, 5, 5);
                    break;
                case ValueType.Volt4:
                    str = string.Format(Resource.Resource2.lastDfData, 4, 4);
                    break;
                case ValueType.Volt3:
                    str = string.Format(Resource.Resource2.lastDfData, 3, 3);
                    break;
                case ValueType.Volt2:
                    str = string.Format(Resource.Resource2.lastDfData, 2, 2);
                    break;
                case ValueType.Volt1:
                    str = string.Format(Resource.Resource2.lastDfData, 1, 1);
                    break;

                case ValueType.user31:
                    // The user texts keep the slot number from the name even where the enum values
                    // jump. user31 is 150, yet its text is userCustom + "31", the next number
                    // after user30 (100).
                    str = Common.Resource.Resource.userCustom + "31";
                    break;
                case ValueType.user32:
                    str = Common.Resource.Resource.userCustom + "32";
                    break;
                case ValueType.user33:
                    str = Common.Resource.Resource.userCustom + "33";
                    break;
                case ValueType.user34:
                    str = Common.Resource.Resource.userCustom + "34";
                    break;
                case ValueType.user35:
                    str = Common.Resource.Resource.userCustom + "35";
                    break;
                case ValueType.user36:
                    str = Common.Resource.Resource.userCustom + "36";
                    break;
                case ValueType.user37:
                    str = Common.Resource.Resource.userCustom + "37";
                    break;
                case ValueType.user38:
                    str = Common.Resource.Resource.userCustom + "38";
                    break;
                case ValueType.user39:
                    str = Common.Resource.Resource.userCustom + "39";
                    break;
                case ValueType.user40:
                    str = Common.Resource.Resource.userCustom + "40";
                    break;
                case ValueType.user41:
                    str = Common.Resource.Resource.userCustom + "41";
                    break;
                case ValueType.user42:
                    str = Common.Resource.Resource.userCustom + "42";
                    break;
                case ValueType.user43:
                    str = Common.Resource.Resource.userCustom + "43";
                    break;
                case ValueType.user44:
                    str = Common.Resource.Resource.userCustom + "44";
                    break;
                case ValueType.user45:
                    str = Common.Resource.Resource.userCustom + "45";
                    break;
                case ValueType.user46:
                    str = Common.Resource.Resource.userCustom + "46";
                    break;
                case ValueType.user47:
                    str = Common.Resource.Resource.userCustom + "47";
                    break;
                case ValueType.user48:
                    str = Common.Resource.Resource.userCustom + "48";
                    break;
                case ValueType.user49:
                    str = Common.Resource.Resource.userCustom + "49";
                    break;
                case ValueType.user50:
                    str = Common.Resource.Resource.userCustom + "50";
                    break;
                case ValueType.user51:
                    // user51 shares its number with the alias custom, so Text(custom) also returns
                    // userCustom + "51".
                    str = Common.Resource.Resource.userCustom + "51";
                    break;
                case ValueType.user52:
                    str = Common.Resource.Resource.userCustom + "52";
                    break;
                case ValueType.user53:
                    str = Common.Resource.Resource.userCustom + "53";
                    break;
                case ValueType.user54:
                    str = Common.Resource.Resource.userCustom + "54";
                    break;
                case ValueType.user55:
                    str = Common.Resource.Resource.userCustom + "55";
                    break;
                case ValueType.user56:
                    str = Common.Resource.Resource.userCustom + "56";
                    break;
                case ValueType.user57:
                    str = Common.Resource.Resource.userCustom + "57";
                    break;
                case ValueType.user58:
                    str = Common.Resource.Resource.userCustom + "58";
                    break;
                case ValueType.user59:
                    str = Common.Resource.Resource.userCustom + "59";
                    break;
                case ValueType.user60:
                    str = Common.Resource.Resource.userCustom + "60";
                    break;
                case ValueType.user61:
                    str = Common.Resource.Resource.userCustom + "61";
                    break;
                case ValueType.user62:
                    str = Common.Resource.Resource.userCustom + "62";
                    break;
                case ValueType.user63:
                    str = Common.Resource.Resource.userCustom + "63";
                    break;
                case ValueType.user64:
                    str = Common.Resource.Resource.userCustom + "64";
                    break;
                case ValueType.user65:
                    str = Common.Resource.Resource.userCustom + "65";
                    break;
                case ValueType.user66:
                    str = Common.Resource.Resource.userCustom + "66";
                    break;
                case ValueType.user67:
                    str = Common.Resource.Resource.userCustom + "67";
                    break;
                case ValueType.user68:
                    str = Common.Resource.Resource.userCustom + "68";
                    break;
                case ValueType.user69:
                    str = Common.Resource.Resource.userCustom + "69";
                    break;
                case ValueType.user70:
                    str = Common.Resource.Resource.userCustom + "70";
                    break;
                case ValueType.user71:
                    str = Common.Resource.Resource.userCustom + "71";
                    break;
                case ValueType.user72:
                    str = Common.Resource.Resource.userCustom + "72";
                    break;
                case ValueType.user73:
                    str = Common.Resource.Resource.userCustom + "73";
                    break;
                case ValueType.user74:
                    str = Common.Resource.Resource.userCustom + "74";
                    break;
                case ValueType.user75:
                    str = Common.Resource.Resource.userCustom + "75";
                    break;
                case ValueType.user76:
                    str = Common.Resource.Resource.userCustom + "76";
                    break;
                case ValueType.user77:
                    str = Common.Resource.Resource.userCustom + "77";
                    break;
                case ValueType.user78:
                    str = Common.Resource.Resource.userCustom + "78";
                    break;
                case ValueType.user79:
                    str = Common.Resource.Resource.userCustom + "79";
                    break;
                case ValueType.user80:
                    str = Common.Resource.Resource.userCustom + "80";
                    break;
                case ValueType.user81:
                    str = Common.Resource.Resource.userCustom + "81";
                    break;
                case ValueType.user82:
                    str = Common.Resource.Resource.userCustom + "82";
                    break;
                case ValueType.user83:
                    str = Common.Resource.Resource.userCustom + "83";
                    break;
                case ValueType.user84:
                    str = Common.Resource.Resource.userCustom + "84";
                    break;
                case ValueType.user85:
                    str = Common.Resource.Resource.userCustom + "85";
                    break;
                case ValueType.user86:
                    str = Common.Resource.Resource.userCustom + "86";
                    break;
                case ValueType.user87:
                    str = Common.Resource.Resource.userCustom + "87";
                    break;
                case ValueType.user88:
                    str = Common.Resource.Resource.userCustom + "88";
                    break;
                case ValueType.user89:
                    str = Common.Resource.Resource.userCustom + "89";
                    break;
                case ValueType.user90:
                    str = Common.Resource.Resource.userCustom + "90";
                    break;
                case ValueType.user91:
                    str = Common.Resource.Resource.userCustom + "91";
                    break;
                case ValueType.user92:
                    str = Common.Resource.Resource.userCustom + "92";
                    break;
                case ValueType.user93:
                    str = Common.Resource.Resource.userCustom + "93";
                    break;
                case ValueType.user94:
                    str = Common.Resource.Resource.userCustom + "94";
                    break;
                case ValueType.user95:
                    str = Common.Resource.Resource.userCustom + "95";
                    break;
                case ValueType.user96:
                    str = Common.Resource.Resource.userCustom + "96";
                    break;
                case ValueType.user97:
                    str = Common.Resource.Resource.userCustom + "97";
                    break;
                case ValueType.user98:
                    str = Common.Resource.Resource.userCustom + "98";
                    break;
                case ValueType.user99:
                    str = Common.Resource.Resource.userCustom + "99";
                    break;
                case ValueType.user100:
                    str = Common.Resource.Resource.userCustom + "100";
                    break;

                case ValueType.LC1_ChargeAh:
                    // The four LC formats take the group number as {0}. Example: LC7_DischargeWh
                    // formats LC_DischargeWh with 7.
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 1);
                    break;
                case ValueType.LC1_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 1);
                    break;
                case ValueType.LC1_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 1);
                    break;
                case ValueType.LC1_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 1);
                    break;
                case ValueType.LC2_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 2);
                    break;
                case ValueType.LC2_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 2);
                    break;
                case ValueType.LC2_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 2);
                    break;
                case ValueType.LC2_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 2);
                    break;
                case ValueType.LC3_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 3);
                    break;
                case ValueType.LC3_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 3);
                    break;
                case ValueType.LC3_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 3);
                    break;
                case ValueType.LC3_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 3);
                    break;
                case ValueType.LC4_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 4);
                    break;
                case ValueType.LC4_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 4);
                    break;
                case ValueType.LC4_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 4);
                    break;
                case ValueType.LC4_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 4);
                    break;
                case ValueType.LC5_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 5);
                    break;
                case ValueType.LC5_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 5);
                    break;
                case ValueType.LC5_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 5);
                    break;
                case ValueType.LC5_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 5);
                    break;
                case ValueType.LC6_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 6);
                    break;
                case ValueType.LC6_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 6);
                    break;
                case ValueType.LC6_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 6);
                    break;
                case ValueType.LC6_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 6);
                    break;
                case ValueType.LC7_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 7);
                    break;
                case ValueType.LC7_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 7);
                    break;
                case ValueType.LC7_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 7);
                    break;
                case ValueType.LC7_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 7);
                    break;
                case ValueType.LC8_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 8);
                    break;
                case ValueType.LC8_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 8);
                    break;
                case ValueType.LC8_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 8);
                    break;
                case ValueType.LC8_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 8);
                    break;
                case ValueType.LC9_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 9);
                    break;
                case ValueType.LC9_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 9);
                    break;
                case ValueType.LC9_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 9);
                    break;
                case ValueType.LC9_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 9);
                    break;
                case ValueType.LC10_ChargeAh:
                    str = string.Format(Resource.Resource1.LC_ChargeAh, 10);
                    break;
                case ValueType.LC10_ChargeWh:
                    str = string.Format(Resource.Resource1.LC_ChargeWh, 10);
                    break;
                case ValueType.LC10_DischargeAh:
                    str = string.Format(Resource.Resource1.LC_DischargeAh, 10);
                    break;
                case ValueType.LC10_DischargeWh:
                    str = string.Format(Resource.Resource1.LC_DischargeWh, 10);
                    break;

                default:
                    // Empty text is also the result for a value cast from an integer with no
                    // member. Example: (ValueType)120, from the gap between Volt1 and user31,
                    // lands here.
                    break;
            }
            return str;
        }

        /// <summary>
        /// 通过值类型获取关键字
        /// </summary>
        public static string Key(ValueType t)
        {
            // Stays empty for types without a case, as in Text. KeyToType("") then returns
            // undefine, so such types do not round-trip through their key.
            string reStr = string.Empty;
            // The keys are literal strings written in this method and do not depend on the
            // resources that Text reads. They stay the same whatever strings those resources hold,
            // which lets them serve as identifiers in stored data and in the formulas handled by
            // ConvertCustomGlobalExpresstion.
            switch (t)
            {
                case ValueType.volt:
                    reStr = "Voltage";
                    break;
                case ValueType.maxVolt:
                    reStr = "VolMax";
                    break;
                case ValueType.minVolt:
                    reStr = "VolMin";
                    break;
                case ValueType.curr:
                    reStr = "Current";
                    break;
                case ValueType.maxCurr:
                    reStr = "CurMax";
                    break;
                case ValueType.minCurr:
                    reStr = "CurMin";
                    break;
                case ValueType.stepTime:
                    reStr = "StepTime";
                    break;
                case ValueType.testTime:
                    reStr = "TestTime";
                    break;
                case ValueType.cap:
                    // Keys are the stored names, so changing one breaks KeyToType for data saved
                    // with the old spelling. Each key here has a matching case in KeyToType; the
                    // two switches must be changed together.
                    reStr = "Ah";
                    break;
                case ValueType.chgCap:
                    // Keys spell out Charge and Discharge, unlike the chg and dchg abbreviations
                    // in the member names. The same spelled-out words come back in the LS_, LC_
                    // and LCn_ keys, such as "LC_ChargeAh" and "LC3_DischargeWh".
                    reStr = "ChargeAh";
                    break;
                case ValueType.dchgCap:
                    reStr = "DischargeAh";
                    break;
                case ValueType.eng:
                    reStr = "Wh";
                    break;
                case ValueType.chgEng:
                    reStr = "ChargeWh";
                    break;
                case ValueType.dchgEng:
                    reStr = "DischargeWh";
                    break;
                case ValueType.auxMaxVolt:
                    reStr = "AuxVMax";
                    break;
                case ValueType.auxMinVolt:
                    reStr = "AuxVMin";
                    break;
                case ValueType.auxMaxTemp:
                    reStr = "AuxTMax";
                    break;
                case ValueType.auxMinTemp:
                    reStr = "AuxTMin";
                    break;
                case ValueType.auxMMCurr:
                    // The key reorders the parts of the name: auxMMCurr is stored as "MMAuxCur",
                    // and its ls and lc forms as "LS_MMAuxCur" and "LC_MMAuxCur". The aux voltage
                    // and temperature keys are shortened instead, to "AuxVMax", "AuxTMin" and so
                    // on.
                    reStr = "MMAuxCur";
                    break;
                case ValueType.stepIndex:
                    reStr = "StepIndex";
                    break;
                case ValueType.cycleIndex:
                    reStr = "CycleIndex";
                    break;
                case ValueType.ACIR:
                    reStr = "ACIR";
                    break;
                case ValueType.EnvTemp:
                    // EnvTemp is shortened to "EnvT". KeyToType matches only this spelling in its
                    // switch, while "EnvTemp" still resolves through the member-name fallback.
                    reStr = "EnvT";
                    break;
                case ValueType.cycleMaxVolt:
                    // cycleMaxVolt becomes "CycleVMax". There is no LS_ or LC_ form of this key,
                    // in line with the missing ls and lc members.
                    reStr = "CycleVMax";
                    break;

                case ValueType.lsVolt:
                    // LS_ and LC_ prefix the same base keys as the plain block. Example: lcChgCap
                    // is "LC_ChargeAh".
                    reStr = "LS_Voltage";
                    break;
                case ValueType.lsMaxVolt:
                    reStr = "LS_VolMax";
                    break;
                case ValueType.lsMinVolt:
                    reStr = "LS_VolMin";
                    break;
                case ValueType.lsCurr:
                    reStr = "LS_Current";
                    break;
                case ValueType.lsMaxCurr:
                    reStr = "LS_CurMax";
                    break;
                case ValueType.lsMinCurr:
                    reStr = "LS_CurMin";
                    break;
                case ValueType.lsStepTime:
                    reStr = "LS_StepTime";
                    break;
                case ValueType.lsCap:
                    reStr = "LS_Ah";
                    break;
                case ValueType.lsChgCap:
                    reStr = "LS_ChargeAh";
                    break;
                case ValueType.lsDChgCap:
                    reStr = "LS_DischargeAh";
                    break;
                case ValueType.lsEng:
                    reStr = "LS_Wh";
                    break;
                case ValueType.lsChgEng:
                    reStr = "LS_ChargeWh";
                    break;
                case ValueType.lsDChgEng:
                    reStr = "LS_DischargeWh";
                    break;
                case ValueType.lsAuxMaxVolt:
                    reStr = "LS_AuxVMax";
                    break;
                case ValueType.lsAuxMinVolt:
                    reStr = "LS_AuxVMin";
                    break;
                case ValueType.lsAuxMaxTemp:
                    reStr = "LS_AuxTMax";
                    break;
                case ValueType.lsAuxMinTemp:
                    reStr = "LS_AuxTMin";
                    break;
                case ValueType.lsAuxMMCurr:
                    reStr = "LS_MMAuxCur";
                    break;
                case ValueType.lsStepIndex:
                    reStr = "LS_StepIndex";
                    break;
                case ValueType.lsCycleIndex:
                    reStr = "LS_CycleIndex";
                    break;
                case ValueType.lsACIR:
                    reStr = "LS_ACIR";
                    break;
                case ValueType.lsEnvTemp:
                    reStr = "LS_EnvT";
                    break;

                case ValueType.lcVolt:
                    reStr = "LC_Voltage";
                    break;
                case ValueType.lcMaxVolt:
                    reStr = "LC_VolMax";
                    break;
                case ValueType.lcMinVolt:
                    reStr = "LC_VolMin";
                    break;
                case ValueType.lcCurr:
                    reStr = "LC_Current";
                    break;
                case ValueType.lcMaxCurr:
                    reStr = "LC_CurMax";
                    break;
                case ValueType.lcMinCurr:
                    reStr = "LC_CurMin";
                    break;
                case ValueType.lcStepTime:
                    reStr = "LC_StepTime";
                    break;
                case ValueType.lcCap:
                    reStr = "LC_Ah";
                    break;
                case ValueType.lcChgCap:
                    reStr = "LC_ChargeAh";
                    break;
                case ValueType.lcDChgCap:
                    reStr = "LC_DischargeAh";
                    break;
                case ValueType.lcEng:
                    reStr = "LC_Wh";
                    break;
                case ValueType.lcChgEng:
                    reStr = "LC_ChargeWh";
                    break;
                case ValueType.lcDChgEng:
                    reStr = "LC_DischargeWh";
                    break;
                case ValueType.lcAuxMaxVolt:
                    reStr = "LC_AuxVMax";
                    break;
                case ValueType.lcAuxMinVolt:
                    reStr = "LC_AuxVMin";
                    break;
                case ValueType.lcAuxMaxTemp:
                    reStr = "LC_AuxTMax";
                    break;
                case ValueType.lcAuxMinTemp:
                    reStr = "LC_AuxTMin";
                    break;
                case ValueType.lcAuxMMCurr:
                    reStr = "LC_MMAuxCur";
                    break;
                case ValueType.lcStepIndex:
                    reStr = "LC_StepIndex";
                    break;
                case ValueType.lcCycleIndex:
                    reStr = "LC_CycleIndex";
                    break;
                case ValueType.lcACIR:
                    reStr = "LC_ACIR";
                    break;
                case ValueType.lcEnvTemp:
                    reStr = "LC_EnvT";
                    break;

                case ValueType.TotalCap:
                    // Totals use "SumAh" and "SumWh", not their member names.
                    reStr = "SumAh";
                    break;
                case ValueType.TotalEng:
                    reStr = "SumWh";
                    break;
                case ValueType.user1:
                    // User keys are "User" plus the slot number, with a capital U. The lower-case
                    // member names "user1" etc. still resolve in KeyToType, but only through
                    // Enum.TryParse.
                    reStr = "User1";
                    break;
                case ValueType.user2:
                    reStr = "User2";
                    break;
                case ValueType.user3:
                    reStr = "User3";
                    break;
                case ValueType.user4:
                    reStr = "User4";
                    break;
                case ValueType.user5:
                    reStr = "User5";
                    break;
                case ValueType.user6:
                    reStr = "User6";
                    break;
                case ValueType.user7:
                    reStr = "User7";
                    break;
                case ValueType.user8:
                    reStr = "User8";
                    break;
                case ValueType.user9:
                    reStr = "User9";
                    break;
                case ValueType.user10:
                    reStr = "User10";
                    break;
                case ValueType.user11:
                    reStr = "User11";
                    break;
                case ValueType.user12:
                    reStr = "User12";
                    break;
                case ValueType.user13:
                    reStr = "User13";
                    break;
                case ValueType.user14:
                    reStr = "User14";
                    break;
                case ValueType.user15:
                    reStr = "User15";
                    break;
                case ValueType.user16:
                    reStr = "User16";
                    break;
                case ValueType.user17:
                    reStr = "User17";
                    break;
                case ValueType.user18:
                    reStr = "User18";
                    break;
                case ValueType.user19:
                    reStr = "User19";
                    break;
                case ValueType.user20:
                    reStr = "User20";
                    break;
                case ValueType.user21:
                    reStr = "User21";
                    break;
                case ValueType.user22:
                    reStr = "User22";
                    break;
                case ValueType.user23:
                    reStr = "User23";
                    break;
                case ValueType.user24:
                    reStr = "User24";
                    break;
                case ValueType.user25:
                    reStr = "User25";
                    break;
                case ValueType.user26:
                    reStr = "User26";
                    break;
                case ValueType.user27:
                    reStr = "User27";
                    break;
                case ValueType.user28:
                    reStr = "User28";
                    break;
                case ValueType.user29:
                    reStr = "User29";
                    break;
                case ValueType.user30:
                    reStr = "User30";
                    break;

                case ValueType.Volt10:
                    // Only Vol10 has no trailing space. Vol9 ".." Vol1 are five characters ending
                    // in a space. KeyToType matches them only with that space, and Trim removes
                    // it.
                    reStr = "Vol10";
                    break;
                case ValueType.Volt9:
                    reStr = "Vol9 ";
                    break;
                case ValueType.Volt8:
                    reStr = "Vol8 ";
                    break;
                case ValueType.Volt7:
                    reStr = "Vol7 ";
                    break;
                case ValueType.Volt6:
                    reStr = "Vol6 ";
                    break;
                case ValueType.Volt5:
                    reStr = "Vol5 ";
                    break;
                case ValueType.Volt4:
                    reStr = "Vol4 ";
                    break;
                case ValueType.Volt3:
                    reStr = "Vol3 ";
                    break;
                case ValueType.Volt2:
                    reStr = "Vol2 ";
                    break;
                case ValueType.Volt1:
                    reStr = "Vol1 ";
                    break;

                case ValueType.user31:
                    // The keys keep the slot number, not the enum value. Example: user31 (150) is
                    // "User31", the key after "User30" for user30 (100).
                    reStr = "User31";
                    break;
                case ValueType.user32:
                    reStr = "User32";
                    break;
                case ValueType.user33:
                    reStr = "User33";
                    break;
                case ValueType.user34:
                    reStr = "User34";
                    break;
                case ValueType.user35:
                    reStr = "User35";
                    break;
                case ValueType.user36:
                    reStr = "User36";
                    break;
                case ValueType.user37:
                    reStr = "User37";
                    break;
                case ValueType.user38:
                    reStr = "User38";
                    break;
                case ValueType.user39:
                    reStr = "User39";
                    break;
                case ValueType.user40:
                    reStr = "User40";
                    break;
                case ValueType.user41:
                    reStr = "User41";
                    break;
                case ValueType.user42:
                    reStr = "User42";
                    break;
                case ValueType.user43:
                    reStr = "User43";
                    break;
                case ValueType.user44:
                    reStr = "User44";
                    break;
                case ValueType.user45:
                    reStr = "User45";
                    break;
                case ValueType.user46:
                    reStr = "User46";
                    break;
                case ValueType.user47:
                    reStr = "User47";
                    break;
                case ValueType.user48:
                    reStr = "User48";
                    break;
                case ValueType.user49:
                    reStr = "User49";
                    break;
                case ValueType.user50:
                    reStr = "User50";
                    break;
                case ValueType.user51:
                    reStr = "User51";
                    break;
                case ValueType.user52:
                    reStr = "User52";
                    break;
                case ValueType.user53:
                    reStr = "User53";
                    break;
                case ValueType.user54:
                    reStr = "User54";
                    break;
                case ValueType.user55:
                    reStr = "User55";
                    break;
                case ValueType.user56:
                    reStr = "User56";
                    break;
                case ValueType.user57:
                    reStr = "User57";
                    break;
                case ValueType.user58:
                    reStr = "User58";
                    break;
                case ValueType.user59:
                    reStr = "User59";
                    break;
                case ValueType.user60:
                    reStr = "User60";
                    break;
                case ValueType.user61:
                    reStr = "User61";
                    break;
                case ValueType.user62:
                    reStr = "User62";
                    break;
                case ValueType.user63:
                    reStr = "User63";
                    break;
                case ValueType.user64:
                    reStr = "User64";
                    break;
                case ValueType.user65:
                    reStr = "User65";
                    break;
                case ValueType.user66:
                    reStr = "User66";
                    break;
                case ValueType.user67:
                    reStr = "User67";
                    break;
                case ValueType.user68:
                    reStr = "User68";
                    break;
                case ValueType.user69:
                    reStr = "User69";
                    break;
                case ValueType.user70:
                    reStr = "User70";
                    break;
                case ValueType.user71:
                    reStr = "User71";
                    break;
                case ValueType.user72:
                    reStr = "User72";
                    break;
                case ValueType.user73:
                    reStr = "User73";
                    break;
                case ValueType.user74:
                    reStr = "User74";
                    break;
                case ValueType.user75:
                    reStr = "User75";
                    break;
                case ValueType.user76:
                    reStr = "User76";
                    break;
                case ValueType.user77:
                    reStr = "User77";
                    break;
                case ValueType.user78:
                    reStr = "User78";
                    break;
                case ValueType.user79:
                    reStr = "User79";
                    break;
                case ValueType.user80:
                    reStr = "User80";
                    break;
                case ValueType.user81:
                    reStr = "User81";
                    break;
                case ValueType.user82:
                    reStr = "User82";
                    break;
                case ValueType.user83:
                    reStr = "User83";
                    break;
                case ValueType.user84:
                    reStr = "User84";
                    break;
                case ValueType.user85:
                    reStr = "User85";
                    break;
                case ValueType.user86:
                    reStr = "User86";
                    break;
                case ValueType.user87:
                    reStr = "User87";
                    break;
                case ValueType.user88:
                    reStr = "User88";
                    break;
                case ValueType.user89:
                    reStr = "User89";
                    break;
                case ValueType.user90:
                    reStr = "User90";
                    break;
                case ValueType.user91:
                    reStr = "User91";
                    break;
                case ValueType.user92:
                    reStr = "User92";
                    break;
                case ValueType.user93:
                    reStr = "User93";
                    break;
                case ValueType.user94:
                    reStr = "User94";
                    break;
                case ValueType.user95:
                    reStr = "User95";
                    break;
                case ValueType.user96:
                    reStr = "User96";
                    break;
                case ValueType.user97:
                    reStr = "User97";
                    break;
                case ValueType.user98:
                    reStr = "User98";
                    break;
                case ValueType.user99:
                    reStr = "User99";
                    break;
                case ValueType.user100:
                    // user100 gives "User100", the only user key with three digits. KeyToType
                    // lists it as a case of its own.
                    reStr = "User100";
                    break;

                case ValueType.LC1_ChargeAh:
                    // The per-group LC keys are identical to the member names. Example:
                    // "LC4_DischargeAh".
                    reStr = "LC1_ChargeAh";
                    break;
                case ValueType.LC1_ChargeWh:
                    reStr = "LC1_ChargeWh";
                    break;
                case ValueType.LC1_DischargeAh:
                    reStr = "LC1_DischargeAh";
                    break;
                case ValueType.LC1_DischargeWh:
                    reStr = "LC1_DischargeWh";
                    break;
                case ValueType.LC2_ChargeAh:
                    reStr = "LC2_ChargeAh";
                    break;
                case ValueType.LC2_ChargeWh:
                    reStr = "LC2_ChargeWh";
                    break;
                case ValueType.LC2_DischargeAh:
                    reStr = "LC2_DischargeAh";
                    break;
                case ValueType.LC2_DischargeWh:
                    reStr = "LC2_DischargeWh";
                    break;
                case ValueType.LC3_ChargeAh:
                    reStr = "LC3_ChargeAh";
                    break;
                case ValueType.LC3_ChargeWh:
                    reStr = "LC3_ChargeWh";
                    break;
                case ValueType.LC3_DischargeAh:
                    reStr = "LC3_DischargeAh";
                    break;
                case ValueType.LC3_DischargeWh:
                    reStr = "LC3_DischargeWh";
                    break;
                case ValueType.LC4_ChargeAh:
                    reStr = "LC4_ChargeAh";
                    break;
                case ValueType.LC4_ChargeWh:
                    reStr = "LC4_ChargeWh";
                    break;
                case ValueType.LC4_DischargeAh:
                    reStr = "LC4_DischargeAh";
                    break;
                case ValueType.LC4_DischargeWh:
                    reStr = "LC4_DischargeWh";
                    break;
                case ValueType.LC5_ChargeAh:
                    reStr = "LC5_ChargeAh";
                    break;
                case ValueType.LC5_ChargeWh:
                    reStr = "LC5_ChargeWh";
                    break;
                case ValueType.LC5_DischargeAh:
                    reStr = "LC5_DischargeAh";
                    break;
                case ValueType.LC5_DischargeWh:
                    reStr = "LC5_DischargeWh";
                    break;
                case ValueType.LC6_ChargeAh:
                    reStr = "LC6_ChargeAh";
                    break;
                case ValueType.LC6_ChargeWh:
                    reStr = "LC6_ChargeWh";
                    break;
                case ValueType.LC6_DischargeAh:
                    reStr = "LC6_DischargeAh";
                    break;
                case ValueType.LC6_DischargeWh:
                    reStr = "LC6_DischargeWh";
                    break;
                case ValueType.LC7_ChargeAh:
                    reStr = "LC7_ChargeAh";
                    break;
                case ValueType.LC7_ChargeWh:
                    reStr = "LC7_ChargeWh";
                    break;
                case ValueType.LC7_DischargeAh:
                    reStr = "LC7_DischargeAh";
                    break;
                case ValueType.LC7_DischargeWh:
                    reStr = "LC7_DischargeWh";
                    break;
                case ValueType.LC8_ChargeAh:
                    reStr = "LC8_ChargeAh";
                    break;
                case ValueType.LC8_ChargeWh:
                    reStr = "LC8_ChargeWh";
                    break;
                case ValueType.LC8_DischargeAh:
                    reStr = "LC8_DischargeAh";
                    break;
                case ValueType.LC8_DischargeWh:
                    reStr = "LC8_DischargeWh";
                    break;
                case ValueType.LC9_ChargeAh:
                    reStr = "LC9_ChargeAh";
                    break;
                case ValueType.LC9_ChargeWh:
                    reStr = "LC9_ChargeWh";
                    break;
                case ValueType.LC9_DischargeAh:
                    reStr = "LC9_DischargeAh";
                    break;
                case ValueType.LC9_DischargeWh:
                    reStr = "LC9_DischargeWh";
                    break;
                case ValueType.LC10_ChargeAh:
                    reStr = "LC10_ChargeAh";
                    break;
                case ValueType.LC10_ChargeWh:
                    reStr = "LC10_ChargeWh";
                    break;
                case ValueType.LC10_DischargeAh:
                    reStr = "LC10_DischargeAh";
                    break;
                case ValueType.LC10_DischargeWh:
                    reStr = "LC10_DischargeWh";
                    break;
                default:
                    // Example: Key(ValueType.max) lands here and returns "". Key(ValueType.NORM)
                    // does too, because NORM has the value of GARRAVEX1, which has no case.
                    reStr = "";
                    break;
            }
            return reStr;
        }

        /// <summary>
        /// 通过关键字转换为枚举类型
        /// </summary>
        public static ValueType KeyToType(string str)
        {
            // Result for any string that is neither a listed key nor parsable by Enum.TryParse,
            // including null and "".
            ValueType reType = ValueType.undefine;
            // A null string matches none of the cases and goes to default, where Enum.TryParse
            // returns false for it. The string comparisons are ordinal, so the current culture has
            // no effect on which case is taken.
            switch (str)
            {
                // Matching is exact and case-sensitive. " Voltage" or "voltage" misses this switch
                // and then also fails Enum.TryParse, because no member is spelled that way, giving
                // undefine.
                case "Voltage":
                    reType = ValueType.volt;
                    break;
                case "VolMax":
                    reType = ValueType.maxVolt;
                    break;
                case "VolMin":
                    reType = ValueType.minVolt;
                    break;
                case "Current":
                    reType = ValueType.curr;
                    break;
                case "CurMax":
                    reType = ValueType.maxCurr;
                    break;
                case "CurMin":
                    reType = ValueType.minCurr;
                    break;
                case "StepTime":
                    reType = ValueType.stepTime;
                    break;
                case "TestTime":
                    reType = ValueType.testTime;
                    break;
                case "Ah":
                    // Each key must equal the whole string. "Ah" does not match "LS_Ah" or "Ah2".
                    // Those need their own cases or fall to the fallback, which rejects "Ah2"
                    // because no member has that name.
                    reType = ValueType.cap;
                    break;
                case "ChargeAh":
                    reType = ValueType.chgCap;
                    break;
                case "DischargeAh":
                    reType = ValueType.dchgCap;
                    break;
                case "Wh":
                    reType = ValueType.eng;
                    break;
                case "ChargeWh":
                    reType = ValueType.chgEng;
                    break;
                case "DischargeWh":
                    reType = ValueType.dchgEng;
                    break;
                case "AuxVMax":
                    reType = ValueType.auxMaxVolt;
                    break;
                case "AuxVMin":
                    reType = ValueType.auxMinVolt;
                    break;
                case "AuxTMax":
                    reType = ValueType.auxMaxTemp;
                    break;
                case "AuxTMin":
                    reType = ValueType.auxMinTemp;
                    break;
                case "MMAuxCur":
                    reType = ValueType.auxMMCurr;
                    break;
                case "StepIndex":
                    reType = ValueType.stepIndex;
                    break;
                case "CycleIndex":
                    reType = ValueType.cycleIndex;
                    break;
                case "ACIR":
                    // The key "ACIR" is also a member name, so this case and Enum.TryParse would
                    // give the same value. The case returns it without parsing. The same holds for
                    // the LCn_ keys further down, which also equal their member names.
                    reType = ValueType.ACIR;
                    break;
                case "EnvT":
                    reType = ValueType.EnvTemp;
                    break;
                case "CycleVMax":
                    reType = ValueType.cycleMaxVolt;
                    break;

                // The LS_ and LC_ cases mirror the keys produced by Key one for one. A key added
                // in Key without a case here would resolve only if it happened to equal a member
                // name, through the fallback.
                case "LS_Voltage":
                    reType = ValueType.lsVolt;
                    break;
                case "LS_VolMax":
                    reType = ValueType.lsMaxVolt;
                    break;
                case "LS_VolMin":
                    reType = ValueType.lsMinVolt;
                    break;
                case "LS_Current":
                    reType = ValueType.lsCurr;
                    break;
                case "LS_CurMax":
                    reType = ValueType.lsMaxCurr;
                    break;
                case "LS_CurMin":
                    reType = ValueType.lsMinCurr;
                    break;
                case "LS_StepTime":
                    reType = ValueType.lsStepTime;
                    break;
                case "LS_Ah":
                    reType = ValueType.lsCap;
                    break;
                case "LS_ChargeAh":
                    reType = ValueType.lsChgCap;
                    break;
                case "LS_DischargeAh":
                    reType = ValueType.lsDChgCap;
                    break;
                case "LS_Wh":
                    reType = ValueType.lsEng;
                    break;
                case "LS_ChargeWh":
                    reType = ValueType.lsChgEng;
                    break;
                case "LS_DischargeWh":
                    reType = ValueType.lsDChgEng;
                    break;
                case "LS_AuxVMax":
                    reType = ValueType.lsAuxMaxVolt;
                    break;
                case "LS_AuxVMin":
                    reType = ValueType.lsAuxMinVolt;
                    break;
                case "LS_AuxTMax":
                    reType = ValueType.lsAuxMaxTemp;
                    break;
                case "LS_AuxTMin":
                    reType = ValueType.lsAuxMinTemp;
                    break;
                case "LS_MMAuxCur":
                    reType = ValueType.lsAuxMMCurr;
                    break;
                case "LS_StepIndex":
                    reType = ValueType.lsStepIndex;
                    break;
                case "LS_CycleIndex":
                    reType = ValueType.lsCycleIndex;
                    break;
                case "LS_ACIR":
                    reType = ValueType.lsACIR;
                    break;
                case "LS_EnvT":
                    reType = ValueType.lsEnvTemp;
                    break;

                // The LC_ prefix, with an underscore and no digit, selects the lc run (47..68). An
                // LCn_ prefix with a group number selects the per-group values from 2226 on.
                // Example: "LC_ChargeAh" gives lcChgCap (55), and "LC1_ChargeAh" gives
                // LC1_ChargeAh (2226).
                case "LC_Voltage":
                    reType = ValueType.lcVolt;
                    break;
                case "LC_VolMax":
                    reType = ValueType.lcMaxVolt;
                    break;
                case "LC_VolMin":
                    reType = ValueType.lcMinVolt;
                    break;
                case "LC_Current":
                    reType = ValueType.lcCurr;
                    break;
                case "LC_CurMax":
                    reType = ValueType.lcMaxCurr;
                    break;
                case "LC_CurMin":
                    reType = ValueType.lcMinCurr;
                    break;
                case "LC_StepTime":
                    reType = ValueType.lcStepTime;
                    break;
                case "LC_Ah":
                    reType = ValueType.lcCap;
                    break;
                case "LC_ChargeAh":
                    reType = ValueType.lcChgCap;
                    break;
                case "LC_DischargeAh":
                    reType = ValueType.lcDChgCap;
                    break;
                case "LC_Wh":
                    reType = ValueType.lcEng;
                    break;
                case "LC_ChargeWh":
                    reType = ValueType.lcChgEng;
                    break;
                case "LC_DischargeWh":
                    reType = ValueType.lcDChgEng;
                    break;
                case "LC_AuxVMax":
                    reType = ValueType.lcAuxMaxVolt;
                    break;
                case "LC_AuxVMin":
                    reType = ValueType.lcAuxMinVolt;
                    break;
                case "LC_AuxTMax":
                    reType = ValueType.lcAuxMaxTemp;
                    break;
                case "LC_AuxTMin":
                    reType = ValueType.lcAuxMinTemp;
                    break;
                case "LC_MMAuxCur":
                    reType = ValueType.lcAuxMMCurr;
                    break;
                case "LC_StepIndex":
                    reType = ValueType.lcStepIndex;
                    break;
                case "LC_CycleIndex":
                    reType = ValueType.lcCycleIndex;
                    break;
                case "LC_ACIR":
                    reType = ValueType.lcACIR;
                    break;
                case "LC_EnvT":
                    reType = ValueType.lcEnvTemp;
                    break;

                case "SumAh":
                    // Only "SumAh" and "SumWh" reach the totals in this switch. The member names
                    // "TotalCap" and "TotalEng" still resolve in the fallback.
                    reType = ValueType.TotalCap;
                    break;
                case "SumWh":
                    reType = ValueType.TotalEng;
                    break;
                case "User1":
                    reType = ValueType.user1;
                    break;
                case "User2":
                    reType = ValueType.user2;
                    break;
                case "User3":
                    reType = ValueType.user3;
                    break;
                case "User4":
                    reType = ValueType.user4;
                    break;
                case "User5":
                    reType = ValueType.user5;
                    break;
                case "User6":
                    reType = ValueType.user6;
                    break;
                case "User7":
                    reType = ValueType.user7;
                    break;
                case "User8":
                    reType = ValueType.user8;
                    break;
                case "User9":
                    reType = ValueType.user9;
                    break;
                case "User10":
                    reType = ValueType.user10;
                    break;
                case "User11":
                    reType = ValueType.user11;
                    break;
                case "User12":
                    reType = ValueType.user12;
                    break;
                case "User13":
                    reType = ValueType.user13;
                    break;
                case "User14":
                    reType = ValueType.user14;
                    break;
                case "User15":
                    reType = ValueType.user15;
                    break;
                case "User16":
                    reType = ValueType.user16;
                    break;
                case "User17":
                    reType = ValueType.user17;
                    break;
                case "User18":
                    reType = ValueType.user18;
                    break;
                case "User19":
                    reType = ValueType.user19;
                    break;
                case "User20":
                    reType = ValueType.user20;
                    break;
                case "User21":
                    reType = ValueType.user21;
                    break;
                case "User22":
                    reType = ValueType.user22;
                    break;
                case "User23":
                    reType = ValueType.user23;
                    break;
                case "User24":
                    reType = ValueType.user24;
                    break;
                case "User25":
                    reType = ValueType.user25;
                    break;
                case "User26":
                    reType = ValueType.user26;
                    break;
                case "User27":
                    reType = ValueType.user27;
                    break;
                case "User28":
                    reType = ValueType.user28;
                    break;
                case "User29":
                    reType = ValueType.user29;
                    break;
                case "User30":
                    reType = ValueType.user30;
                    break;

                case "Vol10":
                    reType = ValueType.Volt10;
                    break;
                // These keys must keep their trailing space to match what Key returns for
                // Volt9..Volt1.
                case "Vol9 ":
                    reType = ValueType.Volt9;
                    break;
                case "Vol8 ":
                    reType = ValueType.Volt8;
                    break;
                case "Vol7 ":
                    reType = ValueType.Volt7;
                    break;
                case "Vol6 ":
                    reType = ValueType.Volt6;
                    break;
                case "Vol5 ":
                    reType = ValueType.Volt5;
                    break;
                case "Vol4 ":
                    reType = ValueType.Volt4;
                    break;
                case "Vol3 ":
                    reType = ValueType.Volt3;
                    break;
                case "Vol2 ":
                    reType = ValueType.Volt2;
                    break;
                case "Vol1 ":
                    reType = ValueType.Volt1;
                    break;

                case "User31":
                    // User31 maps to user31 (150). The fallback cannot stand in for a missing User
                    // case, because "User31" is not a member name: the members are spelled with a
                    // lower-case u.
                    reType = ValueType.user31;
                    break;
                case "User32":
                    reType = ValueType.user32;
                    break;
                case "User33":
                    reType = ValueType.user33;
                    break;
                case "User34":
                    reType = ValueType.user34;
                    break;
                case "User35":
                    reType = ValueType.user35;
                    break;
                case "User36":
                    reType = ValueType.user36;
                    break;
                case "User37":
                    reType = ValueType.user37;
                    break;
                case "User38":
                    reType = ValueType.user38;
                    break;
                case "User39":
                    reType = ValueType.user39;
                    break;
                case "User40":
                    reType = ValueType.user40;
                    break;
                case "User41":
                    reType = ValueType.user41;
                    break;
                case "User42":
                    reType = ValueType.user42;
                    break;
                case "User43":
                    reType = ValueType.user43;
                    break;
                case "User44":
                    reType = ValueType.user44;
                    break;
                case "User45":
                    reType = ValueType.user45;
                    break;
                case "User46":
                    reType = ValueType.user46;
                    break;
                case "User47":
                    reType = ValueType.user47;
                    break;
                case "User48":
                    reType = ValueType.user48;
                    break;
                case "User49":
                    reType = ValueType.user49;
                    break;
                case "User50":
                    reType = ValueType.user50;
                    break;
                case "User51":
                    reType = ValueType.user51;
                    // User51 returns user51 (474), the same value that the alias custom names.
                    break;
                case "User52":
                    reType = ValueType.user52;
                    break;
                case "User53":
                    reType = ValueType.user53;
                    break;
                case "User54":
                    reType = ValueType.user54;
                    break;
                case "User55":
                    reType = ValueType.user55;
                    break;
                case "User56":
                    reType = ValueType.user56;
                    break;
                case "User57":
                    reType = ValueType.user57;
                    break;
                case "User58":
                    reType = ValueType.user58;
                    break;
                case "User59":
                    reType = ValueType.user59;
                    break;
                case "User60":
                    reType = ValueType.user60;
                    break;
                case "User61":
                    reType = ValueType.user61;
                    break;
                case "User62":
                    reType = ValueType.user62;
                    break;
                case "User63":
                    reType = ValueType.user63;
                    break;
                case "User64":
                    reType = ValueType.user64;
                    break;
                case "User65":
                    reType = ValueType.user65;
                    break;
                case "User66":
                    reType = ValueType.user66;
                    break;
                case "User67":
                    reType = ValueType.user67;
                    break;
                case "User68":
                    reType = ValueType.user68;
                    break;
                case "User69":
                    reType = ValueType.user69;
                    break;
                case "User70":
                    reType = ValueType.user70;
                    break;
                case "User71":
                    reType = ValueType.user71;
                    break;
                case "User72":
                    reType = ValueType.user72;
                    break;
                case "User73":
                    reType = ValueType.user73;
                    break;
                case "User74":
                    reType = ValueType.user74;
                    break;
                case "User75":
                    reType = ValueType.user75;
                    break;
                case "User76":
                    reType = ValueType.user76;
                    break;
                case "User77":
                    reType = ValueType.user77;
                    break;
                case "User78":
                    reType = ValueType.user78;
                    break;
                case "User79":
                    reType = ValueType.user79;
                    break;
                case "User80":
                    reType = ValueType.user80;
                    break;
                case "User81":
                    reType = ValueType.user81;
                    break;
                case "User82":
                    reType = ValueType.user82;
                    break;
                case "User83":
                    reType = ValueType.user83;
                    break;
                case "User84":
                    reType = ValueType.user84;
                    break;
                case "User85":
                    reType = ValueType.user85;
                    break;
                case "User86":
                    reType = ValueType.user86;
                    break;
                case "User87":
                    reType = ValueType.user87;
                    break;
                case "User88":
                    reType = ValueType.user88;
                    break;
                case "User89":
                    reType = ValueType.user89;
                    break;
                case "User90":
                    reType = ValueType.user90;
                    break;
                case "User91":
                    reType = ValueType.user91;
                    break;
                case "User92":
                    reType = ValueType.user92;
                    break;
                case "User93":
                    reType = ValueType.user93;
                    break;
                case "User94":
                    reType = ValueType.user94;
                    break;
                case "User95":
                    reType = ValueType.user95;
                    break;
                case "User96":
                    reType = ValueType.user96;
                    break;
                case "User97":
                    reType = ValueType.user97;
                    break;
                case "User98":
                    reType = ValueType.user98;
                    break;
                case "User99":
                    reType = ValueType.user99;
                    break;
                case "User100":
                    reType = ValueType.user100;
                    break;


                case "LC1_ChargeAh":
                    reType = ValueType.LC1_ChargeAh;
                    break;
                case "LC1_ChargeWh":
                    reType = ValueType.LC1_ChargeWh;
                    break;
                case "LC1_DischargeAh":
                    reType = ValueType.LC1_DischargeAh;
                    break;
                case "LC1_DischargeWh":
                    reType = ValueType.LC1_DischargeWh;
                    break;
                case "LC2_ChargeAh":
                    reType = ValueType.LC2_ChargeAh;
                    break;
                case "LC2_ChargeWh":
                    reType = ValueType.LC2_ChargeWh;
                    break;
                case "LC2_DischargeAh":
                    reType = ValueType.LC2_DischargeAh;
                    break;
                case "LC2_DischargeWh":
                    reType = ValueType.LC2_DischargeWh;
                    break;
                case "LC3_ChargeAh":
                    reType = ValueType.LC3_ChargeAh;
                    break;
                case "LC3_ChargeWh":
                    reType = ValueType.LC3_ChargeWh;
                    break;
                case "LC3_DischargeAh":
                    reType = ValueType.LC3_DischargeAh;
                    break;
                case "LC3_DischargeWh":
                    reType = ValueType.LC3_DischargeWh;
                    break;
                case "LC4_ChargeAh":
                    reType = ValueType.LC4_ChargeAh;
                    break;
                case "LC4_ChargeWh":
                    reType = ValueType.LC4_ChargeWh;
                    break;
                case "LC4_DischargeAh":
                    reType = ValueType.LC4_DischargeAh;
                    break;
                case "LC4_DischargeWh":
                    reType = ValueType.LC4_DischargeWh;
                    break;
                case "LC5_ChargeAh":
                    reType = ValueType.LC5_ChargeAh;
                    break;
                case "LC5_ChargeWh":
                    reType = ValueType.LC5_ChargeWh;
                    break;
                case "LC5_DischargeAh":
                    reType = ValueType.LC5_DischargeAh;
                    break;
                case "LC5_DischargeWh":
                    reType = ValueType.LC5_DischargeWh;
                    break;
                case "LC6_ChargeAh":
                    reType = ValueType.LC6_ChargeAh;
                    break;
                case "LC6_ChargeWh":
                    reType = ValueType.LC6_ChargeWh;
                    break;
                case "LC6_DischargeAh":
                    reType = ValueType.LC6_DischargeAh;
                    break;
                case "LC6_DischargeWh":
                    reType = ValueType.LC6_DischargeWh;
                    break;
                case "LC7_ChargeAh":
                    reType = ValueType.LC7_ChargeAh;
                    break;
                case "LC7_ChargeWh":
                    reType = ValueType.LC7_ChargeWh;
                    break;
                case "LC7_DischargeAh":
                    reType = ValueType.LC7_DischargeAh;
                    break;
                case "LC7_DischargeWh":
                    reType = ValueType.LC7_DischargeWh;
                    break;
                case "LC8_ChargeAh":
                    reType = ValueType.LC8_ChargeAh;
                    break;
                case "LC8_ChargeWh":
                    reType = ValueType.LC8_ChargeWh;
                    break;
                case "LC8_DischargeAh":
                    reType = ValueType.LC8_DischargeAh;
                    break;
                case "LC8_DischargeWh":
                    reType = ValueType.LC8_DischargeWh;
                    break;
                case "LC9_ChargeAh":
                    reType = ValueType.LC9_ChargeAh;
                    break;
                case "LC9_ChargeWh":
                    reType = ValueType.LC9_ChargeWh;
                    break;
                case "LC9_DischargeAh":
                    reType = ValueType.LC9_DischargeAh;
                    break;
                case "LC9_DischargeWh":
                    reType = ValueType.LC9_DischargeWh;
                    break;
                case "LC10_ChargeAh":
                    reType = ValueType.LC10_ChargeAh;
                    break;
                case "LC10_ChargeWh":
                    reType = ValueType.LC10_ChargeWh;
                    break;
                case "LC10_DischargeAh":
                    reType = ValueType.LC10_DischargeAh;
                    break;
                case "LC10_DischargeWh":
                    reType = ValueType.LC10_DischargeWh;
                    break;

                default:
                    // The fallback accepts member names, so "GARRAVEX300", "V8" or "user5" resolve even
                    // without a case above. It also accepts comma-separated names, whose values
                    // are OR-ed together, and any integer string, even one that names no member.
                    // Example: "2224" gives TotalCap, and "5000" gives (ValueType)5000.
                    ValueType type = ValueType.undefine;
                    // The generic overload used here is case-sensitive, so "volt" succeeds while
                    // "VOLT" fails. It also takes signed numbers. Example: "-1" gives
                    // (ValueType)(-1), a value with no member, for which Text and Key return empty
                    // strings and Unit returns undefine.
                    if (Enum.TryParse(str, out type))
                    {
                        // Enum.TryParse sets type to the default value 0 when it fails. The result
                        // is therefore copied only on success, and otherwise reType stays
                        // undefine.
                        reType = type;
                    }
                    break;
            }
            return reType;
        }

        /// <summary> 根据表达式类型获取该项的单位  </summary>
        public static Unit.UnitIndex Unit(ValueType t)
        {
            // UnitIndex.undefine is the result for every type not listed: user slots, GARRAVEX*, V8,
            // V9, I1, V10, max and undefine.
            Unit.UnitIndex index = Common.Unit.UnitIndex.undefine;
            // The cases stack labels with no statements between them, which C# allows, so each
            // group shares the single assignment and break at its end. A member may appear in only
            // one group, since naming it twice is a compile error.
            switch (t)
            {
                case ValueType.volt:
                case ValueType.maxVolt:
                case ValueType.minVolt:
                case ValueType.auxMaxVolt:
                case ValueType.auxMinVolt:
                case ValueType.cycleMaxVolt:

                // The ls and lc voltage members fall into the same V group as their plain forms.
                // The same pattern holds for every unit group below.
                case ValueType.lsVolt:
                case ValueType.lsMaxVolt:
                case ValueType.lsMinVolt:
                case ValueType.lsAuxMaxVolt:
                case ValueType.lsAuxMinVolt:

                case ValueType.lcVolt:
                case ValueType.lcMaxVolt:
                case ValueType.lcMinVolt:
                case ValueType.lcAuxMaxVolt:
                case ValueType.lcAuxMinVolt:

                // The Volt1..Volt10 values are reported in volts, like the measured voltages.
                case ValueType.Volt10:
                case ValueType.Volt9:
                case ValueType.Volt8:
                case ValueType.Volt7:
                case ValueType.Volt6:
                case ValueType.Volt5:
                case ValueType.Volt4:
                case ValueType.Volt3:
                case ValueType.Volt2:
                case ValueType.Volt1:
                    // Example: Unit(lsAuxMinVolt) and Unit(Volt3) both reach this assignment and
                    // return UnitIndex.V.
                    index = Common.Unit.UnitIndex.V;
                    break;
                case ValueType.curr:
                case ValueType.maxCurr:
                case ValueType.minCurr:
                // The aux current value uses amperes like the main current.
                case ValueType.auxMMCurr:

                case ValueType.lsCurr:
                case ValueType.lsMaxCurr:
                case ValueType.lsMinCurr:
                case ValueType.lsAuxMMCurr:

                case ValueType.lcCurr:
                case ValueType.lcMaxCurr:
                case ValueType.lcMinCurr:
                case ValueType.lcAuxMMCurr:
                    // Example: Unit(lcAuxMMCurr) lands here and returns UnitIndex.A, the same as
                    // Unit(curr).
                    index = Common.Unit.UnitIndex.A;
                    break;
                // Step and test times are reported in seconds. TestTime has no ls or lc
                // counterpart.
                case ValueType.stepTime:
                case ValueType.testTime:

                case ValueType.lsStepTime:

                case ValueType.lcStepTime:
                    // Four members share the seconds unit: stepTime, testTime, lsStepTime and
                    // lcStepTime.
                    index = Common.Unit.UnitIndex.s;
                    break;
                case ValueType.cap:
                case ValueType.chgCap:
                case ValueType.dchgCap:

                case ValueType.lsCap:
                case ValueType.lsChgCap:
                case ValueType.lsDChgCap:

                case ValueType.lcCap:
                case ValueType.lcChgCap:
                case ValueType.lcDChgCap:

                // Totals and every LC group share the Ah and Wh units of the plain capacity and
                // energy values.
                case ValueType.TotalCap:

                case ValueType.LC1_ChargeAh:
                case ValueType.LC1_DischargeAh:

                case ValueType.LC2_ChargeAh:
                case ValueType.LC2_DischargeAh:

                case ValueType.LC3_ChargeAh:
                case ValueType.LC3_DischargeAh:

                case ValueType.LC4_ChargeAh:
                case ValueType.LC4_DischargeAh:

                case ValueType.LC5_ChargeAh:
                case ValueType.LC5_DischargeAh:

                case ValueType.LC6_ChargeAh:
                case ValueType.LC6_DischargeAh:

                case ValueType.LC7_ChargeAh:
                case ValueType.LC7_DischargeAh:

                case ValueType.LC8_ChargeAh:
                case ValueType.LC8_DischargeAh:

                case ValueType.LC9_ChargeAh:
                case ValueType.LC9_DischargeAh:

                case ValueType.LC10_ChargeAh:
                case ValueType.LC10_DischargeAh:
                    // Every capacity value reports Ah: plain, ls, lc, the total and the twenty LC
                    // charge and discharge Ah members. Example: Unit(LC4_DischargeAh) returns Ah,
                    // while Unit(LC4_DischargeWh) goes on to the Wh group below.
                    index = Common.Unit.UnitIndex.Ah;
                    break;

                case ValueType.eng:
                case ValueType.chgEng:
                case ValueType.dchgEng:

                case ValueType.lsEng:
                case ValueType.lsChgEng:
                case ValueType.lsDChgEng:

                case ValueType.lcEng:
                case ValueType.lcChgEng:
                case ValueType.lcDChgEng:

                case ValueType.TotalEng:

                case ValueType.LC1_ChargeWh:
                case ValueType.LC1_DischargeWh:

                case ValueType.LC2_ChargeWh:
                case ValueType.LC2_DischargeWh:

                case ValueType.LC3_ChargeWh:
                case ValueType.LC3_DischargeWh:

                case ValueType.LC4_ChargeWh:
                case ValueType.LC4_DischargeWh:

                case ValueType.LC5_ChargeWh:
                case ValueType.LC5_DischargeWh:

                case ValueType.LC6_ChargeWh:
                case ValueType.LC6_DischargeWh:

                case ValueType.LC7_ChargeWh:
                case ValueType.LC7_DischargeWh:

                case ValueType.LC8_ChargeWh:
                case ValueType.LC8_DischargeWh:

                case ValueType.LC9_ChargeWh:
                case ValueType.LC9_DischargeWh:

                case ValueType.LC10_ChargeWh:
                case ValueType.LC10_DischargeWh:
                    // The Wh group mirrors the Ah group member for member: plain, ls and lc
                    // energies, TotalEng and the twenty LC Wh members.
                    index = Common.Unit.UnitIndex.Wh;
                    break;
                case ValueType.auxMaxTemp:
                case ValueType.auxMinTemp:
                case ValueType.EnvTemp:

                case ValueType.lsAuxMaxTemp:
                case ValueType.lsAuxMinTemp:
                case ValueType.lsEnvTemp:

                case ValueType.lcAuxMaxTemp:
                case ValueType.lcAuxMinTemp:
                case ValueType.lcEnvTemp:
                    // Aux max and min temperatures and the environment temperature, in all three
                    // forms, return UnitIndex.oC.
                    index = Common.Unit.UnitIndex.oC;
                    break;
                // ACIR and its ls and lc forms are in ohms.
                case ValueType.ACIR:

                case ValueType.lsACIR:

                case ValueType.lcACIR:
                    index = Common.Unit.UnitIndex.Ohm;
                    break;
                // Step and cycle indexes are counts. They leave the initial undefine in place, the
                // same result the default case sets explicitly.
                case ValueType.stepIndex:
                case ValueType.cycleIndex:

                case ValueType.lsStepIndex:
                case ValueType.lsCycleIndex:

                case ValueType.lcStepIndex:
                case ValueType.lcCycleIndex:
                    break;
                default:
                    // Example: Unit(ValueType.user5) lands here and returns UnitIndex.undefine, so
                    // this method gives user values no unit.
                    index = Common.Unit.UnitIndex.undefine;
                    break;
            }
            return index;
        }

        /// <summary>
        /// Rewrites a formula between standard keys and custom variable names. With
        /// IsConvertToCustom true, each name is looked up as a dictionary key and replaced by its
        /// value (standard key to custom name). With it false, each name is looked up among the
        /// values and replaced by the first key that holds it (custom name to standard key).
        /// Numbers and the operators + - * / ( ) are copied through. Spaces around names and
        /// numbers are dropped. Example with "Voltage" mapped to "V": converting "Voltage * 2" to
        /// custom gives "V*2", and converting "V*2" back gives "Voltage*2".
        /// </summary>
        public static string ConvertCustomGlobalExpresstion(Dictionary<string, string> dicCustomGlobalValue, string strExpression, bool IsConvertToCustom)
        {
            // The result is built by concatenation, one token or operator at a time, and returned
            // as it stands. There is no failure result, since unknown names are logged rather than
            // thrown.
            string strRE = string.Empty;
            // A null, empty or whitespace-only expression returns an empty string before the
            // dictionary is read. Only from here on does a null dictionary throw.
            if (string.IsNullOrWhiteSpace(strExpression))
            {
                return strRE;
            }
            // Split and the operator scan below both read this trimmed string, so the positions
            // held in number refer to it and not to the caller's original text. Inner spaces are
            // kept here and removed later, token by token.
            strExpression = strExpression.Trim();
            // The mapping is filled in place, so the caller's dictionary keeps the seeded pairs
            // after the call returns, and a later call with the same object uses them as given. A
            // dictionary holding any entry, even a single one, is not seeded.
            if (dicCustomGlobalValue.Count == 0)
            {
                // Seeding walks all 210 entries of DefaultValue and maps each key to itself, so a
                // fresh mapping makes both directions return the standard keys unchanged. Types
                // outside DefaultValue, such as Volt10..Volt1, get no entry and are logged as
                // unknown when a formula uses them.
                foreach (ValueType t in DefaultValue)
                {
                    string str = Key(t);
                    // The indexer assigns rather than adds, so a repeated key only overwrites its
                    // entry and never throws.
                    dicCustomGlobalValue[str] = str;
                }
            }
            // Only these six characters split names. Any other character, including spaces, '.',
            // ',' and '^', stays inside a token and is matched against the dictionary as part of
            // the name.
            char[] strSplit = new char[] { '+', '-', '*', '/', '(', ')' };
            // Split yields one more token than there are operator characters. Adjacent operators,
            // or an operator at either end, produce empty tokens. Example: "a+(b*2)" splits to
            // ["a", "", "b", "2", ""]: five tokens for four operators.
            string[] listStr = strExpression.Split(strSplit);
            // Collects the operator characters in the order they occur, so the second loop can put
            // them back between the converted tokens. After the first loop it holds one entry per
            // operator, tokens - 1 in all.
            List<char> list = new List<char>();
            // Running index into strExpression, kept at the position of the operator that follows
            // the current token.
            int number = 0;
            // Counts the tokens handled by the first loop so that it can stop before the last one.
            // It is reset below for a second use.
            int counter = 0;
            // Example with a leading minus: "-5" splits to ["", "5"]. The empty first token takes
            // '-' at index 0, and the loop then breaks on the last token, leaving list = ['-'].
            // The rebuild writes nothing for the empty token, then '-', then "5", giving "-5".
            foreach (var variable in listStr)
            {
                // The last token has no operator after it, so it is skipped. Example: with five
                // tokens the loop stops once counter reaches 4, after four operators have been
                // collected.
                if (listStr.Count() - 2 < counter)//表达式最后一个变量不再向list里面添加
                {
                    // Leaving here keeps number in range. The last token has no operator after it,
                    // so for that token strExpression[number] would point one past the end of the
                    // string.
                    break;
                }
                // An empty token means two operators are adjacent, or an operator is at the start.
                // The operator is then at the current index, so it is taken without moving past
                // any name text.
                if (string.IsNullOrEmpty(variable))
                {
                    // Here the index only moves past the operator itself. An empty token adds no
                    // length, so this keeps number on the next operator.
                    list.Add(strExpression[number++]);
                }
                else
                {
                    // A non-empty token is skipped by its full length, including any spaces it
                    // carries, to land on the operator after it. Example: "a+(b*2)" gives number =
                    // 1 ('+'), then 2 ('('), then 4 ('*'), then 6 (')'). The list becomes + ( * ).
                    int num = variable.Count();

                    // number now points at the operator after the token. A token that is not the
                    // last always ends at one of the six split characters, so the character read
                    // next is always an operator.
                    number = number + num;
                    // The post-increment moves number past this operator, so the next token's
                    // length is counted from the character right after it.
                    list.Add(strExpression[number++]);
                }
                // counter rises once per collected operator, so when the loop ends it equals
                // list.Count, one less than the number of tokens.
                counter++;
            }
            // Reused as the read position in the operator list for the rebuild loop.
            counter = 0;
            //查找不到的数据用空代替
            for (int i = 0; i < listStr.Count(); i++)
            {
                // Split runs before any number check, so a signed exponent such as 1e-3 is already
                // broken into "1e" and "3". "1e" then fails the parse and is handled as a name.
                double temp;
                // Tokens are trimmed before any lookup, so dictionary keys and values must be
                // stored without surrounding spaces to match. The Volt keys returned by Key end in
                // a space and would not match a trimmed token.
                listStr[i] = listStr[i].Trim();
                // Anything double.TryParse accepts under the current culture is copied unchanged
                // and never looked up. Example: in "Voltage*2.5" the token "2.5" passes straight
                // through.
                if (double.TryParse(listStr[i], out temp))
                {
                    // The trimmed text is copied, not the parsed value, so a number keeps its
                    // written form: "2.50" stays "2.50" and does not become "2.5".
                    strRE += listStr[i];
                }
                else
                {
                    // Both directions handle an empty or whitespace-only token the same way and
                    // add nothing for it. The two branches differ only in how a non-empty name is
                    // looked up and what is written for it.
                    if (IsConvertToCustom)
                    {
                        // Empty tokens, from adjacent operators or a leading or trailing operator,
                        // add nothing. Only the operator after them is appended.
                        if (!string.IsNullOrWhiteSpace(listStr[i]))
                        {
                            // Lookup is by exact, case-sensitive key, as the Dictionary was built
                            // by this class or by the caller.
                            if (!dicCustomGlobalValue.ContainsKey(listStr[i]))
                            {
                                // An unknown standard key is reported through the log, not thrown,
                                // so the call still returns a string.
                                LogFile.LogErr(string.Format(Common.Resource.Resource1.ExpressHaveUnknownGlobalVarType, listStr[i]));
                                // This branch skips the operator append at the end of this
                                // iteration, and counter does not advance. The operator that
                                // belongs after this token is therefore written after the next
                                // token instead.
                                continue;
                            }
                            else
                            {
                                // Example with a seeded mapping: the token "SumAh" is its own
                                // value, so it is written back as "SumAh". With "Voltage" mapped
                                // to "V", the token "Voltage" is written as "V".
                                strRE += dicCustomGlobalValue[listStr[i]];
                            }
                        }
                    }
                    else
                    {
                        // In this direction the token must appear among the values. The comparison
                        // is exact, case-sensitive string equality, so "v" does not find a value
                        // stored as "V".
                        if (!string.IsNullOrWhiteSpace(listStr[i]))
                        {
                            // The reverse direction scans all values linearly, so its cost grows
                            // with the dictionary size for every token.
                            if (!dicCustomGlobalValue.Values.Contains(listStr[i]))
                            {
                                // An unknown custom name is logged and left out. Unlike the other
                                // direction, the following operator is still appended.
                                LogFile.LogErr(string.Format(Common.Resource.Resource1.ExpressHaveUnknownGlobalVarName, listStr[i]));
                            }
                            else
                            {
                                // When several keys share the same custom name, the first pair in
                                // the dictionary's enumeration order wins.
                                string key = dicCustomGlobalValue.FirstOrDefault(x => x.Value == listStr[i]).Key;

                                // key cannot be null here. Values.Contains has just confirmed that
                                // some pair holds this value, so FirstOrDefault finds a real pair
                                // and does not fall back to the default one.
                                strRE += key;
                            }
                        }

                    }
                }
                // This bound stops at the last token, which has no operator after it. Example:
                // "a+(b*2)" has five tokens and four operators, so the final empty token adds
                // nothing after it.
                if (counter < list.Count)
                {
                    // Example converting "V*2" back with "Voltage" mapped to "V": list holds '*'.
                    // Token "V" becomes "Voltage", then '*' is appended and counter becomes 1.
                    // Token "2" is copied unchanged, and since counter 1 is not below list.Count
                    // 1, nothing follows it, giving "Voltage*2".
                    strRE += list[counter++].ToString();
                }
            }
            // The result can be empty for a non-empty input. Example in the custom direction: the
            // lone token "Foo", with no such key, is logged and skipped, and with no operators
            // there is nothing else to write, so "" is returned.
            return strRE;
        }
    }
}
