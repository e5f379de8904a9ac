/*
 * Maps the measurement-judgment item kinds in the nested type enum to short text codes, parses
 * those codes back, and looks up localized tip strings from the Resource class. Each of these
 * three mappings first asks SystemSet.IsReformV30 about the given start mode and picks one of two
 * code styles or tip sets. Four static arrays give the default ordered item lists for the N2 and
 * 10PPM groups, each in a base and a revised form. The nested GotoType enum has its own code,
 * parse and tip helpers. The class is static and keeps no state, so calls can come in any order,
 * but Text and TextToType must be changed together so that every code written can be read back.
 */
using Common.Resource;

namespace Common
{
    public class ExpressionN2Group
    {
        /// <summary>
        /// Numeric values follow declaration order: V1 is 0 and each later member adds one, so
        /// inserting a member anywhere renumbers every member after it. Members are not grouped by
        /// number: V8 to V10 and I1 sit after the FP block, and V3_1 to V3_3 and V11 to V13 come
        /// after those. A numeric range test such as "between V1 and V7" therefore does not cover
        /// every V item.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// V1 = 0 anchors the numbering, so V2 through V7 take the values 1 through 6.
            /// </summary>
            V1 = 0,
            V2,
            V3,
            V4,
            V5,
            V6,
            V7,
            /// <summary>
            /// T1 follows V7, so T1 to T4 are 7 to 10, P1 and P2 are 11 and 12, and S1 is 13.
            /// </summary>
            T1,
            T2,
            T3,
            T4,
            P1,
            P2,
            S1,

            /// <summary>
            /// FTL1 starts at 14, so the FTL block spans 14 to 18, and each later five-member F
            /// block continues straight on from there.
            /// </summary>
            FTL1,
            FTL2,
            FTL3,
            FTL4,
            FTL5,

            /// <summary>
            /// FTR1 to FTR5 take 19 to 23.
            /// </summary>
            FTR1,
            FTR2,
            FTR3,
            FTR4,
            FTR5,

            /// <summary>
            /// FTU1 to FTU5 take 24 to 28.
            /// </summary>
            FTU1,
            FTU2,
            FTU3,
            FTU4,
            FTU5,

            /// <summary>
            /// FTD1 to FTD5 take 29 to 33.
            /// </summary>
            FTD1,
            FTD2,
            FTD3,
            FTD4,
            FTD5,

            /// <summary>
            /// FP1 to FP5 take 34 to 38, closing the run of 25 F items that only the 10PPM default
            /// lists use.
            /// </summary>
            FP1,
            FP2,
            FP3,
            FP4,
            FP5,

            /// <summary>
            /// V8 and V9 are 39 and 40, far from V7 = 6, even though the default lists place them
            /// right after V7.
            /// </summary>
            V8,
            V9,

            /// <summary>
            /// I1 is 41 and V10 is 42; in every default list V10 comes before I1, the reverse of
            /// their numeric order.
            /// </summary>
            I1,
            V10,

            /// <summary>
            /// V3_1 to V3_3 are 43 to 45. They take V3's place in Default10PPMGroupTypeNew. Only
            /// the legacy branch of Text writes them, while both branches of TextToType read them.
            /// </summary>
            V3_1,
            V3_2,
            V3_3,

            /// <summary>
            /// V11 to V13 are 46 to 48. Text writes their codes only in the V30 branch, and
            /// TextToType reads them only in that branch.
            /// </summary>
            V11,//匝间 竖雷
            V12,//匝间 高压震荡
            V13,//匝间 后部下降

            /// <summary>
            /// Count is 49, which equals the number of members above it because the numbering
            /// starts at 0 with no gaps. A new item must be placed before Count to keep that true.
            /// Count is a size marker, not an item, and no mapping method has a case for it, so
            /// Text and Tip return an empty string for it.
            /// </summary>
            Count,

            /// <summary>
            /// undefine is -1, outside the range 0 to Count - 1. TextToType returns it when no code
            /// matches, and Text and Tip give an empty string for it.
            /// </summary>
            undefine = -1,
        };

        //各个测量项的判定表达式
        public static ExpressionN2Group.type[] DefaultN2GroupType =
            new ExpressionN2Group.type[]{
                //V1 IMAX<1000mA && V1=200
                //V2 IMAX>=1000mA || V1=200
                //V3 绕间一致性
                //V4 短路判定
                //V5 匝间判定
                //V6 导通均压率
                //V7 导通电压
                //c1 V8 电压差 (32A U V W)
                //c1 V9 电压偏移。超过设定限值时超限
                ExpressionN2Group.type.V1,
                ExpressionN2Group.type.V2,
                ExpressionN2Group.type.V3,
                ExpressionN2Group.type.V4,
                ExpressionN2Group.type.V5,
                ExpressionN2Group.type.V6,
                ExpressionN2Group.type.V7,
                ExpressionN2Group.type.V8,
                ExpressionN2Group.type.V9,
                ExpressionN2Group.type.V10,
                ExpressionN2Group.type.I1,

                //温度测量
                ExpressionN2Group.type.T1,
                ExpressionN2Group.type.T2,
                ExpressionN2Group.type.T3,
                ExpressionN2Group.type.T4,
                //气压和烟雾测量
                ExpressionN2Group.type.P1,
                ExpressionN2Group.type.P2,
                ExpressionN2Group.type.S1,
            };

        //修改部分
        public static ExpressionN2Group.type[] DefaultN2GroupTypeNew =
            new ExpressionN2Group.type[]{
                //V1 IMAX<1000mA && V1=200
                //V2 IMAX>=1000mA || V1=200
                //V3 绕间一致性
                //V4 短路判定
                //V5 匝间判定
                //V6 导通均压率
                //V7 导通电压
                //c1 V8 电压差 (32A U V W)
                //c1 V9 电压偏移。超过设定限值时超限
                ExpressionN2Group.type.V1,
                ExpressionN2Group.type.V2,
                ExpressionN2Group.type.V3,
                ExpressionN2Group.type.V4,
                ExpressionN2Group.type.V5,
                ExpressionN2Group.type.V6,
                ExpressionN2Group.type.V7,
                ExpressionN2Group.type.V8,
                ExpressionN2Group.type.V9,
                ExpressionN2Group.type.V11,
                ExpressionN2Group.type.I1,

                //温度测量
                ExpressionN2Group.type.T1,
                ExpressionN2Group.type.T2,
                ExpressionN2Group.type.T3,
                ExpressionN2Group.type.T4,
                //气压和烟雾测量
                ExpressionN2Group.type.P1,
                ExpressionN2Group.type.P2,
                ExpressionN2Group.type.S1,
            };

        public static ExpressionN2Group.type[] Default10PPMGroupType =
            new ExpressionN2Group.type[]{
                //V1 IMAX<1000mA && V1=200
                //V2 IMAX>=1000mA || V1=200
                //V3 绕间一致性
                //V4 短路判定
                //V5 匝间判定
                //V6 导通均压率
                //V7 导通电压
                //c1 V8 电压差 (32A U V W)
                //c1 V9 电压偏移。超过设定限值时超限
                ExpressionN2Group.type.V1,
                ExpressionN2Group.type.V2,
                ExpressionN2Group.type.V3,
                ExpressionN2Group.type.V4,
                ExpressionN2Group.type.V5,
                ExpressionN2Group.type.V6,
                ExpressionN2Group.type.V7,
                ExpressionN2Group.type.V8,
                ExpressionN2Group.type.V9,
                ExpressionN2Group.type.V10,
                ExpressionN2Group.type.I1,
                //直流绕组电阻 FTL1 FTL2 FTL3 FTL4 FTL5
                ExpressionN2Group.type.FTL1,
                ExpressionN2Group.type.FTL2,
                ExpressionN2Group.type.FTL3,
                ExpressionN2Group.type.FTL4,
                ExpressionN2Group.type.FTL5,
                //直流绕组电阻   FTR1 FTR2 FTR3 FTR4 FTR5
                ExpressionN2Group.type.FTR1,
                ExpressionN2Group.type.FTR2,
                ExpressionN2Group.type.FTR3,
                ExpressionN2Group.type.FTR4,
                ExpressionN2Group.type.FTR5,
                //直流绕组电阻   FTU1 FTU2 FTU3 FTU4 FTU5
                ExpressionN2Group.type.FTU1,
                ExpressionN2Group.type.FTU2,
                ExpressionN2Group.type.FTU3,
                ExpressionN2Group.type.FTU4,
                ExpressionN2Group.type.FTU5,
                //直流绕组电阻   FTD1 FTD2 FTD3 FTD4 FTD5
                ExpressionN2Group.type.FTD1,
                ExpressionN2Group.type.FTD2,
                ExpressionN2Group.type.FTD3,
                ExpressionN2Group.type.FTD4,
                ExpressionN2Group.type.FTD5,
                //功率单位的直流绕组电阻 FP1 FP2 FP3 FP4 FP5
                ExpressionN2Group.type.FP1,
                ExpressionN2Group.type.FP2,
                ExpressionN2Group.type.FP3,
                ExpressionN2Group.type.FP4,
                ExpressionN2Group.type.FP5,
                //气压和烟雾测量
                ExpressionN2Group.type.S1,
            };

        //修改部分
        public static ExpressionN2Group.type[] Default10PPMGroupTypeNew =
         new ExpressionN2Group.type[]{
                //V1 IMAX<1000mA && V1=200
                //V2 IMAX>=1000mA || V1=200
                //V3 绕间一致性
                //V4 短路判定
                //V5 匝间判定
                //V6 导通均压率
                //V7 导通电压
                //c1 V8 电压差 (32A U V W)
                //c1 V9 电压偏移。超过设定限值时超限
                ExpressionN2Group.type.V1,
                ExpressionN2Group.type.V2,
                ExpressionN2Group.type.V3_1,
                 ExpressionN2Group.type.V3_2,
                 ExpressionN2Group.type.V3_3,
                ExpressionN2Group.type.V4,
                ExpressionN2Group.type.V5,
                ExpressionN2Group.type.V6,
                ExpressionN2Group.type.V7,
                ExpressionN2Group.type.V8,
                ExpressionN2Group.type.V9,
                ExpressionN2Group.type.V10,
                ExpressionN2Group.type.I1,
                //直流绕组电阻 FTL1 FTL2 FTL3 FTL4 FTL5
                ExpressionN2Group.type.FTL1,
                ExpressionN2Group.type.FTL2,
                ExpressionN2Group.type.FTL3,
                ExpressionN2Group.type.FTL4,
                ExpressionN2Group.type.FTL5,
                //直流绕组电阻   FTR1 FTR2 FTR3 FTR4 FTR5
                ExpressionN2Group.type.FTR1,
                ExpressionN2Group.type.FTR2,
                ExpressionN2Group.type.FTR3,
                ExpressionN2Group.type.FTR4,
                ExpressionN2Group.type.FTR5,
                //直流绕组电阻   FTU1 FTU2 FTU3 FTU4 FTU5
                ExpressionN2Group.type.FTU1,
                ExpressionN2Group.type.FTU2,
                ExpressionN2Group.type.FTU3,
                ExpressionN2Group.type.FTU4,
                ExpressionN2Group.type.FTU5,
                //直流绕组电阻   FTD1 FTD2 FTD3 FTD4 FTD5
                ExpressionN2Group.type.FTD1,
                ExpressionN2Group.type.FTD2,
                ExpressionN2Group.type.FTD3,
                ExpressionN2Group.type.FTD4,
                ExpressionN2Group.type.FTD5,
                //功率单位的直流绕组电阻 FP1 FP2 FP3 FP4 FP5
                ExpressionN2Group.type.FP1,
                ExpressionN2Group.type.FP2,
                ExpressionN2Group.type.FP3,
                ExpressionN2Group.type.FP4,
                ExpressionN2Group.type.FP5,
                //气压和烟雾测量
                ExpressionN2Group.type.S1,
            };

        /// <summary>
        /// 转换类型为字符串，注意不要出现直接转成数字的情况，因为可能会插入新的类型，这样会导致数字不一致
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t, SystemSet.StartMode startMode)
        {
            // s starts empty and is returned unchanged for any type the chosen switch does not
            // list, so an unsupported pair gives "" rather than an exception. Callers that write
            // codes should treat "" as "no code in this mode". For example, FTL2 gives "FTL2" in
            // legacy mode but "" in V30 mode, and V12 gives "V12" in V30 mode but "" in legacy
            // mode.
            string s = string.Empty;

            // The V30 branch writes two-digit codes: V1 becomes "V01", T3 becomes "T03", and I1
            // becomes "C01" rather than "I01". It covers only V1 to V13, T1 to T4, P1, P2, S1 and
            // I1. The FTL, FTR, FTU, FTD and FP items and V3_1 to V3_3 therefore come back empty
            // in this mode.
            if (SystemSet.IsReformV30(startMode))
            {
                switch (t)
                {
                    // Zero-padding makes every V code in this branch three characters long, from
                    // "V01" to "V13".
                    case type.V1:
                        {
                            s = "V01";
                        }
                        break;
                    case type.V2:
                        {
                            s = "V02";
                        }
                        break;
                    case type.V3:
                        {
                            s = "V03";
                        }
                        break;
                    case type.V4:
                        {
                            s = "V04";
                        }
                        break;
                    case type.V5:
                        {
                            s = "V05";
                        }
                        break;
                    case type.V6:
                        {
                            s = "V06";
                        }
                        break;
                    case type.V7:
                        {
                            s = "V07";
                        }
                        break;
                    case type.V8:
                        {
                            s = "V08";
                        }
                        break;
                    // V9 becomes "V09" here and "V9" in the legacy branch, and TextToType reads
                    // both spellings only in V30 mode.
                    case type.V9:
                        {
                            s = "V09";
                        }
                        break;
                    case type.V10:
                        {
                            // V10 is already two digits, so it reads "V10" in both branches. It is
                            // the only V30 code that TextToType also accepts in legacy mode.
                            s = "V10";
                        }
                        break;
                    // V11 to V13 appear only in this branch. The legacy switch has no case for
                    // them, so Text returns "" for them outside V30 mode.
                    case type.V11:
                        {
                            s = "V11";
                        }
                        break;
                    case type.V12:
                        {
                            s = "V12";
                        }
                        break;
                    case type.V13:
                        {
                            s = "V13";
                        }
                        break;
                    // S1 becomes "S01". The legacy spelling "S1" is still accepted by TextToType
                    // in V30 mode.
                    case type.S1:
                        {
                            s = "S01";
                        }
                        break;
                    // T1 to T4 become "T01" to "T04"; each parses back to the same member through
                    // the matching case in TextToType.
                    case type.T1:
                        {
                            s = "T01";
                        }
                        break;
                    case type.T2:
                        {
                            s = "T02";
                        }
                        break;
                    case type.T3:
                        {
                            s = "T03";
                        }
                        break;
                    case type.T4:
                        {
                            s = "T04";
                        }
                        break;
                    // P1 and P2 become "P01" and "P02"; in legacy mode they are "P1" and "P2".
                    case type.P1:
                        {
                            s = "P01";
                        }
                        break;
                    case type.P2:
                        {
                            s = "P02";
                        }
                        break;
                    // I1 is the only item whose V30 code changes its letter: "C01". TextToType
                    // maps "C01" back to I1 in V30 mode only.
                    case type.I1:
                        {
                            s = "C01";
                        }
                        break;
                }
            }
            else
            {
                // The legacy branch writes each member's own name with no padding, for example V3
                // to "V3", FTD4 to "FTD4" and I1 to "I1". It covers every item except V11 to V13.
                switch (t)
                {
                    case type.V1:
                        {
                            s = "V1";
                        }
                        break;
                    case type.V2:
                        {
                            s = "V2";
                        }
                        break;
                    case type.V3:
                        {
                            s = "V3";
                        }
                        break;
                    // V3_1 to V3_3 get codes only in this branch. The V30 branch has no case for
                    // them, so in that mode they return "".
                    case type.V3_1:
                        {
                            s = "V3_1";
                        }
                        break;

                    case type.V3_2:
                        {
                            s = "V3_2";
                        }
                        break;
                    case type.V3_3:
                        {
                            s = "V3_3";
                        }
                        break;
                    case type.V4:
                        {
                            s = "V4";
                        }
                        break;
                    case type.V5:
                        {
                            s = "V5";
                        }
                        break;
                    case type.V6:
                        {
                            s = "V6";
                        }
                        break;
                    case type.V7:
                        {
                            s = "V7";
                        }
                        break;
                    // Temperature items keep their plain names here, while the V30 branch pads
                    // them to "T01" to "T04".
                    case type.T1:
                        {
                            s = "T1";
                        }
                        break;
                    case type.T2:
                        {
                            s = "T2";
                        }
                        break;
                    case type.T3:
                        {
                            s = "T3";
                        }
                        break;
                    case type.T4:
                        {
                            s = "T4";
                        }
                        break;
                    case type.P1:
                        {
                            s = "P1";
                        }
                        break;
                    case type.P2:
                        {
                            s = "P2";
                        }
                        break;
                    // S1 stays "S1" here; its V30 code is "S01".
                    case type.S1:
                        {
                            s = "S1";
                        }
                        break;

                    // Each FTL, FTR, FTU, FTD and FP code equals the member name. TextToType
                    // accepts these names in both modes, so a list written in legacy mode still
                    // parses after a switch to V30.
                    case type.FTL1:
                        {
                            s = "FTL1";
                        }
                        break;
                    case type.FTL2:
                        {
                            s = "FTL2";
                        }
                        break;
                    case type.FTL3:
                        {
                            s = "FTL3";
                        }
                        break;
                    case type.FTL4:
                        {
                            s = "FTL4";
                        }
                        break;
                    case type.FTL5:
                        {
                            s = "FTL5";
                        }
                        break;

                    // FTR codes follow the same name-equals-code rule as the FTL block above.
                    case type.FTR1:
                        {
                            s = "FTR1";
                        }
                        break;
                    case type.FTR2:
                        {
                            s = "FTR2";
                        }
                        break;
                    case type.FTR3:
                        {
                            s = "FTR3";
                        }
                        break;
                    case type.FTR4:
                        {
                            s = "FTR4";
                        }
                        break;
                    case type.FTR5:
                        {
                            s = "FTR5";
                        }
                        break;


                    // FTU codes likewise equal the member names.
                    case type.FTU1:
                        {
                            s = "FTU1";
                        }
                        break;
                    case type.FTU2:
                        {
                            s = "FTU2";
                        }
                        break;
                    case type.FTU3:
                        {
                            s = "FTU3";
                        }
                        break;
                    case type.FTU4:
                        {
                            s = "FTU4";
                        }
                        break;
                    case type.FTU5:
                        {
                            s = "FTU5";
                        }
                        break;


                    // FTD codes likewise equal the member names.
                    case type.FTD1:
                        {
                            s = "FTD1";
                        }
                        break;
                    case type.FTD2:
                        {
                            s = "FTD2";
                        }
                        break;
                    case type.FTD3:
                        {
                            s = "FTD3";
                        }
                        break;
                    case type.FTD4:
                        {
                            s = "FTD4";
                        }
                        break;
                    case type.FTD5:
                        {
                            s = "FTD5";
                        }
                        break;


                    // FP codes likewise equal the member names; all 25 F codes are written only by
                    // this branch.
                    case type.FP1:
                        {
                            s = "FP1";
                        }
                        break;
                    case type.FP2:
                        {
                            s = "FP2";
                        }
                        break;
                    case type.FP3:
                        {
                            s = "FP3";
                        }
                        break;
                    case type.FP4:
                        {
                            s = "FP4";
                        }
                        break;
                    case type.FP5:
                        {
                            s = "FP5";
                        }
                        break;

                    // V8 gives "V8" here and "V08" in V30 mode. Both spellings map back to V8 in
                    // V30 mode, but only "V8" does so in legacy mode.
                    case type.V8:
                        {
                            s = "V8";
                        }
                        break;
                    case type.V9:
                        {
                            s = "V9";
                        }
                        break;
                    // I1 gives "I1" here and "C01" in V30 mode. TextToType accepts both spellings
                    // in V30 mode but only "I1" in legacy mode.
                    case type.I1:
                        {
                            s = "I1";
                        }
                        break;
                    // V10 writes the same "V10" as the V30 branch.
                    case type.V10:
                        {
                            s = "V10";
                        }
                        break;

                }
            }

            // For every type the chosen switch does not list, including Count and undefine, this
            // returns the empty string it started with.
            return s;
        }

        /// <summary>
        /// This parses the codes Text writes. t starts as undefine and stays so for any string no
        /// case matches: null (a C# switch on a null string matches no case label), "", a different
        /// letter case such as "v1", or padding such as " V1", because the match is exact and
        /// ordinal. Callers must check for undefine before using the result as an index or a list
        /// entry.
        /// </summary>
        public static type TextToType(string str, SystemSet.StartMode startMode)
        {
            type t = type.undefine;

            // The V30 branch accepts both the legacy names ("V1", "FTL3", "V3_1", "I1") and the
            // two-digit V30 codes ("V01", "C01", "V11"), so text written by Text in either mode
            // parses here. For example, both "V05" and "V5" give V5, and both "C01" and "I1" give
            // I1.
            if (SystemSet.IsReformV30(startMode))
            {
                switch (str)
                {
                    // This first run of cases repeats the legacy branch's names one for one, so a
                    // legacy-style string parses identically in both modes.
                    case "V1":
                        {
                            t = type.V1;
                        }
                        break;
                    case "V2":
                        {
                            t = type.V2;
                        }
                        break;
                    case "V3":
                        {
                            t = type.V3;
                        }
                        break;
                    // V3_1 to V3_3 are accepted here even though V30-mode Text never writes them;
                    // such strings can only come from legacy-style text.
                    case "V3_1":
                        {
                            t = type.V3_1;
                        }
                        break;

                    case "V3_2":
                        {
                            t = type.V3_2;
                        }
                        break;

                    case "V3_3":
                        {
                            t = type.V3_3;
                        }
                        break;
                    case "V4":
                        {
                            t = type.V4;
                        }
                        break;
                    case "V5":
                        {
                            t = type.V5;
                        }
                        break;
                    case "V6":
                        {
                            t = type.V6;
                        }
                        break;
                    case "V7":
                        {
                            t = type.V7;
                        }
                        break;
                    // Plain "T1" to "T4" still parse in V30 mode, alongside the padded "T01" to
                    // "T04" cases further down.
                    case "T1":
                        {
                            t = type.T1;
                        }
                        break;
                    case "T2":
                        {
                            t = type.T2;
                        }
                        break;
                    case "T3":
                        {
                            t = type.T3;
                        }
                        break;
                    case "T4":
                        {
                            t = type.T4;
                        }
                        break;
                    case "P1":
                        {
                            t = type.P1;
                        }
                        break;
                    case "P2":
                        {
                            t = type.P2;
                        }
                        break;
                    case "S1":
                        {
                            t = type.S1;
                        }
                        break;

                    // The F blocks parse in V30 mode even though V30-mode Text returns "" for
                    // them, so 10PPM lists written in legacy mode still read back correctly.
                    case "FTL1":
                        {
                            t = type.FTL1;
                        }
                        break;
                    case "FTL2":
                        {
                            t = type.FTL2;
                        }
                        break;
                    case "FTL3":
                        {
                            t = type.FTL3;
                        }
                        break;
                    case "FTL4":
                        {
                            t = type.FTL4;
                        }
                        break;
                    case "FTL5":
                        {
                            t = type.FTL5;
                        }
                        break;

                    case "FTR1":
                        {
                            t = type.FTR1;
                        }
                        break;
                    case "FTR2":
                        {
                            t = type.FTR2;
                        }
                        break;
                    case "FTR3":
                        {
                            t = type.FTR3;
                        }
                        break;
                    case "FTR4":
                        {
                            t = type.FTR4;
                        }
                        break;
                    case "FTR5":
                        {
                            t = type.FTR5;
                        }
                        break;



                    case "FTU1":
                        {
                            t = type.FTU1;
                        }
                        break;
                    case "FTU2":
                        {
                            t = type.FTU2;
                        }
                        break;
                    case "FTU3":
                        {
                            t = type.FTU3;
                        }
                        break;
                    case "FTU4":
                        {
                            t = type.FTU4;
                        }
                        break;
                    case "FTU5":
                        {
                            t = type.FTU5;
                        }
                        break;


                    case "FTD1":
                        {
                            t = type.FTD1;
                        }
                        break;
                    case "FTD2":
                        {
                            t = type.FTD2;
                        }
                        break;
                    case "FTD3":
                        {
                            t = type.FTD3;
                        }
                        break;
                    case "FTD4":
                        {
                            t = type.FTD4;
                        }
                        break;
                    case "FTD5":
                        {
                            t = type.FTD5;
                        }
                        break;


                    case "FP1":
                        {
                            t = type.FP1;
                        }
                        break;
                    case "FP2":
                        {
                            t = type.FP2;
                        }
                        break;
                    case "FP3":
                        {
                            t = type.FP3;
                        }
                        break;
                    case "FP4":
                        {
                            t = type.FP4;
                        }
                        break;
                    case "FP5":
                        {
                            t = type.FP5;
                        }
                        break;

                    // "V8" and "V9" are the legacy spellings; their padded forms "V08" and "V09"
                    // appear below and map to the same members.
                    case "V8":
                        {
                            t = type.V8;
                        }
                        break;
                    case "V9":
                        {
                            t = type.V9;
                        }
                        break;
                    case "I1":
                        {
                            t = type.I1;
                        }
                        break;
                    // A single "V10" case serves both spellings, because V10's V30 code and legacy
                    // name are identical.
                    case "V10":
                        {
                            t = type.V10;
                        }
                        break;

                    // The two-digit V30 codes start here. Each maps to the same member as its
                    // legacy spelling, so "V08" and "V8" both give V8.
                    case "V01":
                        {
                            t = type.V1;
                        }
                        break;
                    case "V02":
                        {
                            t = type.V2;
                        }
                        break;
                    case "V03":
                        {
                            t = type.V3;
                        }
                        break;
                    case "V04":
                        {
                            t = type.V4;
                        }
                        break;
                    case "V05":
                        {
                            t = type.V5;
                        }
                        break;
                    case "V06":
                        {
                            t = type.V6;
                        }
                        break;
                    case "V07":
                        {
                            t = type.V7;
                        }
                        break;
                    case "V08":
                        {
                            t = type.V8;
                        }
                        break;
                    case "V09":
                        {
                            t = type.V9;
                        }
                        break;

                    // The padded temperature codes "T01" to "T04" map to T1 to T4.
                    case "T01":
                        {
                            t = type.T1;
                        }
                        break;
                    case "T02":
                        {
                            t = type.T2;
                        }
                        break;
                    case "T03":
                        {
                            t = type.T3;
                        }
                        break;
                    case "T04":
                        {
                            t = type.T4;
                        }
                        break;
                    // "P01" and "P02" map to P1 and P2.
                    case "P01":
                        {
                            t = type.P1;
                        }
                        break;
                    case "P02":
                        {
                            t = type.P2;
                        }
                        break;
                    // "S01" maps to S1, the same member the plain "S1" case above gives.
                    case "S01":
                        {
                            t = type.S1;
                        }
                        break;
                    // "C01" maps to I1. It is the only code whose letter differs from the member
                    // name, so it has no plain twin in this branch except "I1".
                    case "C01":
                        {
                            t = type.I1;
                        }
                        break;
                    // V11 to V13 parse only in this branch; in legacy mode, "V11" returns
                    // undefine.
                    case "V11":
                        {
                            t = type.V11;
                        }
                        break;
                    case "V12":
                        {
                            t = type.V12;
                        }
                        break;
                    case "V13":
                        {
                            t = type.V13;
                        }
                        break;

                }
            }
            else
            {
                // The legacy branch accepts only names that equal member names. The V30 codes
                // "V01" to "V09", "T01", "P01", "S01", "C01" and "V11" to "V13" all return
                // undefine here. Of the strings that V30-mode Text writes, only "V10" reads back
                // in legacy mode.
                switch (str)
                {
                    case "V1":
                        {
                            t = type.V1;
                        }
                        break;
                    case "V2":
                        {
                            t = type.V2;
                        }
                        break;
                    // V3 and its three split codes parse in this mode, matching what the legacy
                    // branch of Text writes.
                    case "V3":
                        {
                            t = type.V3;
                        }
                        break;
                    case "V3_1":
                        {
                            t = type.V3_1;
                        }
                        break;

                    case "V3_2":
                        {
                            t = type.V3_2;
                        }
                        break;

                    case "V3_3":
                        {
                            t = type.V3_3;
                        }
                        break;
                    case "V4":
                        {
                            t = type.V4;
                        }
                        break;
                    case "V5":
                        {
                            t = type.V5;
                        }
                        break;
                    case "V6":
                        {
                            t = type.V6;
                        }
                        break;
                    case "V7":
                        {
                            t = type.V7;
                        }
                        break;
                    case "T1":
                        {
                            t = type.T1;
                        }
                        break;
                    case "T2":
                        {
                            t = type.T2;
                        }
                        break;
                    case "T3":
                        {
                            t = type.T3;
                        }
                        break;
                    case "T4":
                        {
                            t = type.T4;
                        }
                        break;
                    case "P1":
                        {
                            t = type.P1;
                        }
                        break;
                    case "P2":
                        {
                            t = type.P2;
                        }
                        break;
                    case "S1":
                        {
                            t = type.S1;
                        }
                        break;


                    // The 25 F codes parse the same way here as in the V30 branch.
                    case "FTL1":
                        {
                            t = type.FTL1;
                        }
                        break;
                    case "FTL2":
                        {
                            t = type.FTL2;
                        }
                        break;
                    case "FTL3":
                        {
                            t = type.FTL3;
                        }
                        break;
                    case "FTL4":
                        {
                            t = type.FTL4;
                        }
                        break;
                    case "FTL5":
                        {
                            t = type.FTL5;
                        }
                        break;

                    case "FTR1":
                        {
                            t = type.FTR1;
                        }
                        break;
                    case "FTR2":
                        {
                            t = type.FTR2;
                        }
                        break;
                    case "FTR3":
                        {
                            t = type.FTR3;
                        }
                        break;
                    case "FTR4":
                        {
                            t = type.FTR4;
                        }
                        break;
                    case "FTR5":
                        {
                            t = type.FTR5;
                        }
                        break;



                    case "FTU1":
                        {
                            t = type.FTU1;
                        }
                        break;
                    case "FTU2":
                        {
                            t = type.FTU2;
                        }
                        break;
                    case "FTU3":
                        {
                            t = type.FTU3;
                        }
                        break;
                    case "FTU4":
                        {
                            t = type.FTU4;
                        }
                        break;
                    case "FTU5":
                        {
                            t = type.FTU5;
                        }
                        break;


                    case "FTD1":
                        {
                            t = type.FTD1;
                        }
                        break;
                    case "FTD2":
                        {
                            t = type.FTD2;
                        }
                        break;
                    case "FTD3":
                        {
                            t = type.FTD3;
                        }
                        break;
                    case "FTD4":
                        {
                            t = type.FTD4;
                        }
                        break;
                    case "FTD5":
                        {
                            t = type.FTD5;
                        }
                        break;


                    case "FP1":
                        {
                            t = type.FP1;
                        }
                        break;
                    case "FP2":
                        {
                            t = type.FP2;
                        }
                        break;
                    case "FP3":
                        {
                            t = type.FP3;
                        }
                        break;
                    case "FP4":
                        {
                            t = type.FP4;
                        }
                        break;
                    case "FP5":
                        {
                            t = type.FP5;
                        }
                        break;

                    // V8, V9, I1 and V10 are accepted under their legacy names only, so "V08",
                    // "V09" and "C01" yield undefine in this mode.
                    case "V8":
                        {
                            t = type.V8;
                        }
                        break;
                    case "V9":
                        {
                            t = type.V9;
                        }
                        break;
                    case "I1":
                        {
                            t = type.I1;
                        }
                        break;
                    case "V10":
                        {
                            t = type.V10;
                        }
                        break;

                }
            }

            // The result is undefine for any unmatched input, never an exception.
            return t;



        }

        /// <summary>
        /// 只是用于做提示的接口，主要还是使用上面的接口
        /// </summary>
        /// <param name="t"></param>
        /// <param name="startMode"></param>
        /// <returns></returns>
        public static string Tip(type t, SystemSet.StartMode startMode)
        {
            // s starts empty, and types with no case, namely Count and undefine, return "".
            // startMode changes the result only for V1, V2, T2, P2, S1, V8 and V10; every other
            // case returns the same resource in both modes. Unlike Text, this covers every real
            // item in either mode, so a tip exists even when Text gives no code.
            string s = string.Empty;

            switch (t)
            {
                // V1 shows voltErrorPoint in V30 mode and V1Tip otherwise.
                case type.V1:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.voltErrorPoint;
                        }
                        else
                        {
                            s = Resource.Resource.V1Tip;
                        }
                    }
                    break;
                // V2 shows voltageDrop in V30 mode and V2Tip otherwise.
                case type.V2:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.voltageDrop;
                        }
                        else
                        {
                            s = Resource.Resource.V2Tip;
                        }
                    }
                    break;
                // V3 and the three V3_x variants below all return V3Tip, so tip text cannot tell
                // them apart; only their codes differ.
                case type.V3:
                    {
                        s = Resource.Resource.V3Tip;
                    }
                    break;
                case type.V3_1:
                    {
                        s = Resource.Resource.V3Tip;
                    }
                    break;

                case type.V3_2:
                    {
                        s = Resource.Resource.V3Tip;
                    }
                    break;

                case type.V3_3:
                    {
                        s = Resource.Resource.V3Tip;
                    }
                    break;
                // V4 to V7 have a single tip each, with no dependence on the mode.
                case type.V4:
                    {
                        s = Resource.Resource.V4Tip;
                    }
                    break;
                case type.V5:
                    {
                        s = Resource.Resource.V5Tip;
                    }
                    break;
                case type.V6:
                    {
                        s = Resource.Resource.V6Tip;
                    }
                    break;
                case type.V7:
                    {
                        s = Resource.Resource.V7Tip;
                    }
                    break;
                // T1 returns T1Tip in both modes.
                case type.T1:
                    {
                        s = Resource.Resource.T1Tip;
                    }
                    break;
                // T2 shows tempRise in V30 mode and T2Tip otherwise.
                case type.T2:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.tempRise;
                        }
                        else
                        {
                            s = Resource.Resource.T2Tip;
                        }
                    }
                    break;
                case type.T3:
                    {
                        s = Resource.Resource.P1Tip;
                    }
                    break;
                case type.T4:
                    {
                        s = Resource.Resource.P2Tip;
                    }
                    break;
                // P1 returns P1Tip in both modes.
                case type.P1:
                    {
                        s = Resource.Resource.P1Tip;
                    }
                    break;
                // P2 shows AirPressureJump in V30 mode and P2Tip otherwise.
                case type.P2:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.AirPressureJump;
                        }
                        else
                        {
                            s = Resource.Resource.P2Tip;
                        }
                    }
                    break;
                // S1 shows SingleSmokeSignal in V30 mode and smokeCount otherwise.
                case type.S1:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.SingleSmokeSignal;
                        }
                        else
                        {
                            s = Resource.Resource.smokeCount;
                        }
                    }
                    break;
                // Each F item has its own resource named after it, and none depends on the mode.
                case type.FTL1:
                    {
                        s = Resource.Resource.FTL1Tip;
                    }
                    break;
                case type.FTL2:
                    {
                        s = Resource.Resource.FTL2Tip;
                    }
                    break;
                case type.FTL3:
                    {
                        s = Resource.Resource.FTL3Tip;
                    }
                    break;
                case type.FTL4:
                    {
                        s = Resource.Resource.FTL4Tip;
                    }
                    break;
                case type.FTL5:
                    {
                        s = Resource.Resource.FTL5Tip;
                    }
                    break;

                case type.FTR1:
                    {
                        s = Resource.Resource.FTR1Tip;
                    }
                    break;
                case type.FTR2:
                    {
                        s = Resource.Resource.FTR2Tip;
                    }
                    break;
                case type.FTR3:
                    {
                        s = Resource.Resource.FTR3Tip;
                    }
                    break;
                case type.FTR4:
                    {
                        s = Resource.Resource.FTR4Tip;
                    }
                    break;
                case type.FTR5:
                    {
                        s = Resource.Resource.FTR5Tip;
                    }
                    break;


                case type.FTU1:
                    {
                        s = Resource.Resource.FTU1Tip;
                    }
                    break;
                case type.FTU2:
                    {
                        s = Resource.Resource.FTU2Tip;
                    }
                    break;
                case type.FTU3:
                    {
                        s = Resource.Resource.FTU3Tip;
                    }
                    break;
                case type.FTU4:
                    {
                        s = Resource.Resource.FTU4Tip;
                    }
                    break;
                case type.FTU5:
                    {
                        s = Resource.Resource.FTU5Tip;
                    }
                    break;


                case type.FTD1:
                    {
                        s = Resource.Resource.FTD1Tip;
                    }
                    break;
                case type.FTD2:
                    {
                        s = Resource.Resource.FTD2Tip;
                    }
                    break;
                case type.FTD3:
                    {
                        s = Resource.Resource.FTD3Tip;
                    }
                    break;
                case type.FTD4:
                    {
                        s = Resource.Resource.FTD4Tip;
                    }
                    break;
                case type.FTD5:
                    {
                        s = Resource.Resource.FTD5Tip;
                    }
                    break;


                case type.FP1:
                    {
                        s = Resource.Resource.FP1Tip;
                    }
                    break;
                case type.FP2:
                    {
                        s = Resource.Resource.FP2Tip;
                    }
                    break;
                case type.FP3:
                    {
                        s = Resource.Resource.FP3Tip;
                    }
                    break;
                case type.FP4:
                    {
                        s = Resource.Resource.FP4Tip;
                    }
                    break;
                case type.FP5:
                    {
                        s = Resource.Resource.FP5Tip;
                    }
                    break;

                // V8 shows GloVoltLimit in V30 mode and VoltDiff otherwise.
                case type.V8:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.GloVoltLimit;
                        }
                        else
                        {
                            s = Resource.Resource.VoltDiff;
                        }
                    }
                    break;
                // V9 returns AddVolt in both modes, and I1 below returns FreeCurr in both modes.
                case type.V9:
                    {
                        s = Resource.Resource.AddVolt;
                    }
                    break;
                case type.I1:
                    {
                        s = Resource.Resource.FreeCurr;
                    }
                    break;
                // V10 shows ccdcdvprt in V30 mode and GloVoltLimit otherwise. GloVoltLimit is the
                // same resource V8 uses in V30 mode, so the same tip text appears under different
                // items depending on the mode.
                case type.V10:
                    {
                        if (SystemSet.IsReformV30(startMode))
                        {
                            s = Resource.Resource.ccdcdvprt;
                        }
                        else
                        {
                            s = Resource.Resource.GloVoltLimit;
                        }
                    }
                    break;
                // V11 to V13 return their tips without checking the mode, even though Text writes
                // their codes only in V30 mode.
                case type.V11:
                    {
                        s = Resource.Resource.FreeTimeVoltDiff;
                    }
                    break;
                case type.V12:
                    {
                        s = Resource.Resource.freeTimeUpWave;
                    }
                    break;
                case type.V13:
                    {
                        s = Resource.Resource.freeTimeDownWave;
                    }
                    break;

            }

            // The result is the resource text, or "" when no case matched.
            return s;
        }


        //转Goto字符串接口
        public static string Text(GotoType t)
        {
            // This overload is chosen by the GotoType argument and maps A1 to A5 to their own
            // names; undefine gives "". OrStep and AndStep hold the same values as A1 and A2, so
            // Text(GotoType.OrStep) returns "A1" and Text(GotoType.AndStep) returns "A2".
            string s = string.Empty;

            switch (t)
            {
                case GotoType.A1:
                    {
                        s = "A1";
                    }
                    break;
                case GotoType.A2:
                    {
                        s = "A2";
                    }
                    break;
                case GotoType.A3:
                    {
                        s = "A3";
                    }
                    break;
                case GotoType.A4:
                    {
                        s = "A4";
                    }
                    break;
                case GotoType.A5:
                    {
                        s = "A5";
                    }
                    break;
            }

            return s;
        }

        /// <summary>
        /// This is the exact, ordinal inverse of Text(GotoType). Only "A1" to "A5" parse. The alias
        /// names "OrStep" and "AndStep", lower-case "a1", "" and null all give undefine.
        /// </summary>
        public static GotoType TextToGotoType(string str)
        {
            GotoType t = GotoType.undefine;

            switch (str)
            {
                case "A1":
                    {
                        t = GotoType.A1;
                    }
                    break;
                case "A2":
                    {
                        t = GotoType.A2;
                    }
                    break;
                case "A3":
                    {
                        t = GotoType.A3;
                    }
                    break;
                case "A4":
                    {
                        t = GotoType.A4;
                    }
                    break;
                case "A5":
                    {
                        t = GotoType.A5;
                    }
                    break;
            }

            return t;
        }

        /// <summary>
        /// This builds "code(tip)". For example, A3 with b10PPM true gives "A3(" + A3Tip10PPM +
        /// ")". b10PPM chooses between the 10PPM tip resources and the N2-prefixed ones, and
        /// undefine returns "". Unlike the type-based helpers, this does not depend on the start
        /// mode.
        /// </summary>
        public static string TextTip(GotoType t, bool b10PPM)
        {
            string s = string.Empty;

            // When b10PPM is true, each step uses its A*Tip10PPM resource.
            if (b10PPM)
            {
                switch (t)
                {
                    case GotoType.A1:
                        {
                            s = "A1" + "(" + Resource.Resource.A1Tip10PPM + ")";
                        }
                        break;
                    case GotoType.A2:
                        {
                            s = "A2" + "(" + Resource.Resource.A2Tip10PPM + ")";
                        }
                        break;
                    case GotoType.A3:
                        {
                            s = "A3" + "(" + Resource.Resource.A3Tip10PPM + ")";
                        }
                        break;
                    case GotoType.A4:
                        {
                            s = "A4" + "(" + Resource.Resource.A4Tip10PPM + ")";
                        }
                        break;
                    case GotoType.A5:
                        {
                            s = "A5" + "(" + Resource.Resource.A5Tip10PPM + ")";
                        }
                        break;
                }
            }
            else
            {
                // When b10PPM is false, each step uses its N2A*Tip resource; the code prefix
                // inside the text is the same in both branches.
                switch (t)
                {
                    case GotoType.A1:
                        {
                            s = "A1" + "(" + Resource.Resource.N2A1Tip + ")";
                        }
                        break;
                    case GotoType.A2:
                        {
                            s = "A2" + "(" + Resource.Resource.N2A2Tip + ")";
                        }
                        break;
                    case GotoType.A3:
                        {
                            s = "A3" + "(" + Resource.Resource.N2A3Tip + ")";
                        }
                        break;
                    case GotoType.A4:
                        {
                            s = "A4" + "(" + Resource.Resource.N2A4Tip + ")";
                        }
                        break;
                    case GotoType.A5:
                        {
                            s = "A5" + "(" + Resource.Resource.N2A5Tip + ")";
                        }
                        break;
                }
            }

            // An unmatched value, such as undefine, returns "" without any parentheses.
            return s;
        }

        /// <summary>
        /// A1 to A5 are 0 to 4, and undefine is -1, outside that range.
        /// </summary>
        public enum GotoType
        {
            A1 = 0,
            A2,
            A3,
            A4,
            A5,

            undefine = -1,
            /// <summary>
            /// OrStep and AndStep are aliases, not new values: OrStep equals A1 (0) and AndStep
            /// equals A2 (1). Because the values are shared, a switch over GotoType cannot list an
            /// alias and its twin as separate cases, and Enum.ToString on 0 or 1 may return either
            /// name.
            /// </summary>
            OrStep = A1, AndStep = A2,
        }
    }
}
