/*
 * Maps each StartMode value to a display label and sorts modes into families through yes-or-no
 * predicates. Text is one switch that returns a fixed literal or a Resource.Resource string, and
 * string.Empty for any mode it does not list. Each predicate tests membership in a hand-written
 * set of modes, and membership does not follow from member names. Several predicates call others
 * (IsFTW, IsQHAutoProject and further project helpers), so editing one set can change the results
 * of the predicates built on it. The methods keep no fields between calls, and their call order
 * does not matter.
 */
using Common.Resource;
using System.Xml.Serialization;

namespace Common
{
    public partial class SystemSet
    {
        /// <summary>
        /// Returns the display label for a mode by switching over it. Most cases return a literal
        /// that matches the member name, but several do not, for example general24Ch,
        /// ShortingM_AUTO and MiniCellMtw. Callers should therefore not turn a label back into the
        /// enum by name. Four modes (normal, Inquire, Universal and College) take their text from
        /// Resource.Resource instead of a literal.
        /// </summary>
        public static string Text(StartMode mode)
        {
            // Starts empty so that a mode with no case reaches the default branch, and the method
            // returns string.Empty instead of throwing.
            string txt = string.Empty;
            switch (mode)
            {
                // normal is the first of the four cases whose text comes from the Resource class.
                // The others are Inquire, Universal and College.
                case StartMode.normal:
                    txt = Resource.Resource.normalMode;
                    break;
                // The label Energy24CH does not contain the member name general24Ch, so a text
                // search for the label will not find this enum member.
                case StartMode.general24Ch:
                    txt = "Energy24CH";
                    break;
                case StartMode.pief112:
                    txt = "PIEF112";
                    break;
                case StartMode.pief6_1:
                    txt = "PIEF6+1";
                    break;
                case StartMode.pief10_1:
                    txt = "PIEF10+1";
                    break;
                case StartMode.pief2_6:
                    txt = "PIEF2+6";
                    break;
                case StartMode.pief128:
                    txt = "PIEF128";
                    break;
                case StartMode.miniCell352:
                    txt = "MINICELL352";
                    break;
                case StartMode.LG:
                    txt = "LG";
                    break;
                case StartMode.QUAVILOR:
                    txt = "QUAVILOR";
                    break;
                // Every PLC_10PPM_ member here gets the label prefix 10PPM/8PPM_ followed by the
                // step name. These same members make up the set that Is10PPM tests.
                case StartMode.PLC_10PPM_Form:
                    txt = "10PPM/8PPM_Form";
                    break;
                case StartMode.PLC_10PPM_Cap:
                    txt = "10PPM/8PPM_Cap";
                    break;
                case StartMode.PLC_10PPM_SOC:
                    txt = "10PPM/8PPM_SOC";
                    break;
                case StartMode.PLC_10PPM_DCR:
                    txt = "10PPM/8PPM_DCR";
                    break;
                case StartMode.M2_AU_Form:
                    txt = "AU_Form";
                    break;
                case StartMode.M2_AU_Cap:
                    txt = "AU_Cap";
                    break;
                case StartMode.M2_AU_DCR:
                    txt = "AU_DCR";
                    break;
                case StartMode.N2:
                    txt = "N2";
                    break;
                case StartMode.STF:
                    txt = "STF";
                    break;
                case StartMode.TSC432:
                    txt = "TSC432";
                    break;
                case StartMode.TSC132:
                    txt = "TSC132";
                    break;
                // The three DCR_SOC members differ only in the parenthesized suffixes of their
                // labels. Code that compares labels must match those suffixes exactly to tell the
                // three apart.
                case StartMode.PLC_10PPM_DCR_SOC:
                    txt = "10PPM/8PPM_DCR+SOC(手动)";
                    break;
                case StartMode.PLC_10PPM_DCR_SOC_AUTO:
                    txt = "10PPM/8PPM_DCR+SOC(自动)";
                    break;
                case StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB:
                    txt = "10PPM/8PPM_DCR+SOC(自动)(前段/后段)";
                    break;
                case StartMode.MTW:
                    txt = "MTW";
                    break;
                case StartMode.LY_3PT_FORM:
                    txt = "LY_3PT_FORM";
                    break;
                case StartMode.LY_3PT_CAP:
                    txt = "LY_3PT_CAP";
                    break;
                case StartMode.KB_AUTO:
                    txt = "KB_AUTO";
                    break;
                case StartMode.PX_QA:
                    txt = "PX_QA";
                    break;
                case StartMode.PRIRALOR_DCR_8CH:
                    txt = "PRIRALOR_DCR_8CH";
                    break;
                case StartMode.Shorting:
                    txt = "Shorting";
                    break;
                case StartMode.FTW:
                    txt = "FTW";
                    break;
                case StartMode.FTW_Cap:
                    txt = "FTW_Cap";
                    break;
                case StartMode.FTW_SOC:
                    txt = "FTW_SOC";
                    break;
                case StartMode.PRIRALOR_DCR_256CH:
                    txt = "PRIRALOR_DCR_256CH";
                    break;
                case StartMode.XWD_DCR_256CH:
                    txt = "XWD_DCR_256CH";
                    break;
                case StartMode.Shorting_TFE:
                    txt = "Shorting_TFE";
                    break;
                case StartMode.WX_Han_Form:
                    txt = "WX_Han_Form";
                    break;
                case StartMode.WX_Han_Cap:
                    txt = "WX_Han_Cap";
                    break;
                case StartMode.WX_JT_Form:
                    txt = "WX_JT_Form";
                    break;
                case StartMode.WX_JT_Cap:
                    txt = "WX_JT_Cap";
                    break;
                case StartMode.MiniCell256:
                    txt = "MINICELL256";
                    break;
                case StartMode.WX_DCIR:
                    txt = "WX_DCIR";
                    break;

                case StartMode.ZKHN:
                    txt = "ZKHN";
                    break;

                case StartMode.Inquire:
                    txt = Resource.Resource.Inquire;
                    break;

                case StartMode.QH_Auto_Form:
                    txt = "QH_Auto_Form";
                    break;
                case StartMode.QH_Auto_Cap:
                    txt = "QH_Auto_Cap";
                    break;
                case StartMode.QH_Manual_Cap:
                    txt = "QH_Manual_Cap";
                    break;

                case StartMode.JN_DCR:
                    txt = "JN_DCR";
                    break;
                case StartMode.Universal:
                    txt = Resource.Resource.Universal;
                    break;

                case StartMode.XJTN:
                    txt = "XJTN";
                    break;

                case StartMode.DS:
                    txt = "DS";
                    break;

                case StartMode.API:
                    txt = "API";
                    break;

                // ShortingM_AUTO is labelled N4, a label not built from its name. N2 is a separate
                // member with its own label, and only N2 is counted by IsForm.
                case StartMode.ShortingM_AUTO:
                    txt = "N4";
                    break;

                case StartMode.DFD_DCR_2CH:
                    txt = "DFD_DCR_2CH";
                    break;

                case StartMode.L52_Cap:
                    txt = "L52_Cap";
                    break;
                case StartMode.L52_Form:
                    txt = "L52_Form";
                    break;
                case StartMode.APP:
                    txt = "APP";
                    break;
                case StartMode.QH_SY_Cap:
                    txt = "QH_SY_Cap";
                    break;
                case StartMode.HZ_HP:
                    txt = "HZ_HP";
                    break;
                case StartMode.JQ_DCIR:
                    txt = "JQ_DCIR";
                    break;
                // This label has an underscore after PIEF, unlike the plain pief2_6 label PIEF2+6,
                // so the two labels differ by more than the _MES suffix.
                case StartMode.pief2_6_MES:
                    txt = "PIEF_2+6_MES";
                    break;
                case StartMode.ML:
                    txt = "ML";
                    break;
                case StartMode.C2_Form:
                    txt = "C2_Form";
                    break;
                case StartMode.C2_Cap:
                    txt = "C2_Cap";
                    break;
                case StartMode.XWD_112:
                    txt = "XWD_112";
                    break;
                case StartMode.DALRONO_256:
                    txt = "DALRONO_256";
                    break;
                case StartMode.C2_general:
                    txt = "C2_general";
                    break;
                case StartMode.pief144:
                    txt = "PIEF144";
                    break;
                case StartMode.AHLS_Soft_Form:
                    txt = "AHLS_Soft_Form";
                    break;
                case StartMode.AHLS_Soft_Cap:
                    txt = "AHLS_Soft_Cap";
                    break;
                case StartMode.AHLS_Shell_Form:
                    txt = "AHLS_Shell_Form";
                    break;
                case StartMode.AHLS_Shell_Cap:
                    txt = "AHLS_Shell_Cap";
                    break;
                case StartMode.BRANEMEX:
                    txt = "BRANEMEX";
                    break;
                case StartMode.MSGN_Form:
                    txt = "MSGN_Form";
                    break;
                case StartMode.AutoCg:
                    txt = "AutoCg";
                    break;
                case StartMode.AHLS_Lab:
                    txt = "AHLS_Lab";
                    break;
                case StartMode.HLNY_OCV:
                    txt = "HLNY_OCV";
                    break;
                case StartMode.MiniCell:
                    txt = "MiniCell";
                    break;
                case StartMode.WX_DCIR_1CH:
                    txt = "WX_DCIR_1CH";
                    break;
                case StartMode.QH_SY_Form:
                    txt = "QH_SY_Form";
                    break;
                case StartMode.HX4_DCR:
                    txt = "HX4_DCR";
                    break;
                case StartMode.WX_JT_DCIR:
                    txt = "WX_JT_DCIR";
                    break;

                case StartMode.CC_1200:
                    txt = "CC_1200";
                    break;
                case StartMode.M6R:
                    txt = "M6R";
                    break;

                case StartMode.SZ_PRIRALOR:
                    txt = "SZ_PRIRALOR";
                    break;
                case StartMode.MTW_5_10:
                    txt = "MTW_5_10";
                    break;
                case StartMode.SH_PRIRALOR:
                    txt = "SH_PRIRALOR";
                    break;
                case StartMode.TMH_Shell:
                    txt = "TMH_Shell";
                    break;
                case StartMode.HNSS_OCV:
                    txt = "HNSS_OCV";
                    break;
                // The label keeps the member's spelling KX_From. IsNeedleBed also tests this
                // member alongside KX_Cap and KX_DCIR.
                case StartMode.KX_From:
                    txt = "KX_From";
                    break;
                case StartMode.KX_Cap:
                    txt = "KX_Cap";
                    break;
                case StartMode.KX_DCIR:
                    txt = "KX_DCIR";
                    break;
                // MiniCellMtw is shown as Mini440_D, so neither MiniCell nor Mtw appears in its
                // label. IsTelletia and IsBisProj both include this member.
                case StartMode.MiniCellMtw:
                    txt = "Mini440_D";
                    break;
                case StartMode.TJ_Space:
                    txt = "TJ_Space";
                    break;
                case StartMode.TJ_Space_DCR:
                    txt = "TJ_Space_DCR";
                    break;

                // The label ends with two spaces. An exact comparison against the bare text WTT
                // does not match it, but trimming the label gives WTT.
                case StartMode.WTT:
                    txt = "WTT  ";
                    break;

                // Like WTT, this label carries two trailing spaces, so an exact string comparison
                // against LW_112 without the spaces does not match.
                case StartMode.LW_112:
                    txt = "LW_112  ";
                    break;

                // C_LabApi drops its C_ prefix in the label and shows LabApi.
                case StartMode.C_LabApi:
                    txt = "LabApi";
                    break;
                case StartMode.PRIRALOR_DCIR:
                    txt = "PRIRALOR_DCIR";
                    break;

                case StartMode.PRIRALOR_From:
                    txt = "PRIRALOR_From";
                    break;
                case StartMode.PRIRALOR_Cap:
                    txt = "PRIRALOR_Cap";
                    break;

                case StartMode.HZHP144:
                    txt = "HZHP144";
                    break;

                case StartMode.GLST_DCIR:
                    txt = "GLST_DCIR";
                    break;
                case StartMode.T_Cell:
                    txt = "T_Cell";
                    break;
                case StartMode.CTE:
                    txt = "CTE";
                    break;
                case StartMode.JALDELIN:
                    txt = "JALDELIN";
                    break;
                // PLC_10PPM_Form_Reform shares the 10PPM/8PPM_ prefix. It is grouped with
                // PLC_10PPM_Form in IsForm, Is10PPM, IsCMesResult, IsCPief and IsALDETOR.
                case StartMode.PLC_10PPM_Form_Reform:
                    txt = "10PPM/8PPM_Form_Reform";
                    break;
                case StartMode.DALRONO_SCM197:
                    txt = "DALRONO_SCM197";
                    break;
                case StartMode.GARDELIX:
                    txt = "GARDELIX";
                    break;
                case StartMode.DALRONO_Shorting:
                    txt = "DALRONO_Shorting";
                    break;
                case StartMode.PRIVIBEX:
                    // This label differs from the member name: PRIVIBEX is shown as "TS".
                    txt = "TS";
                    break;

                case StartMode.ELTENO_Shell:
                    txt = "ELTENO_Shell";
                    break;

                case StartMode.ELTENO_Shell_Cap:
                    txt = "ELTENO_Shell_Cap";
                    break;

                case StartMode.ELTENO_Soft:
                    txt = "ELTENO_Soft";
                    break;

                case StartMode.SZHX:
                    // This label differs from the member name: SZHX is shown as "Renrenia".
                    txt = "Renrenia";
                    break;
                case StartMode.DRALARA_DCIR:
                    txt = "DRALARA_DCIR";
                    break;
                case StartMode.ABT:
                    txt = "ABT";
                    break;
                // College is the last case that reads its label from the Resource class instead of
                // a literal.
                case StartMode.College:
                    txt = Resource.Resource.College;
                    break;
                case StartMode.XJTN_Sorting:
                    txt = "XJTN_Sorting";
                    break;
                case StartMode.XWD_TDMS:
                    txt = "XWD_TDMS";
                    break;
                case StartMode.DRALARA_Cap:
                    txt = "DRALARA_Cap";
                    break;
                case StartMode.XNZD_DCIR:
                    txt = "XNZD_DCIR";
                    break;
                case StartMode.XP_Form:
                    txt = "XP_Form";
                    break;
                case StartMode.LM:
                    txt = "LM";
                    break;
                case StartMode.C100:
                    txt = "C100";
                    break;
                case StartMode.WHCN:
                    txt = "WHCN";
                    break;
                case StartMode.HZ_SX:
                    txt = "HZ_SX";
                    break;
                case StartMode.DS_CloudStep:
                    txt = "DS_CloudStep";
                    break;
                case StartMode.JT:
                    txt = "JT";
                    break;
                case StartMode.DGSJ_DCIR:
                    txt = "DGSJ_DCIR";
                    break;
                case StartMode.JS_WLD:
                    txt = "JS_WLD";
                    break;
                case StartMode.HC:
                    txt = "HC";
                    break;
                case StartMode.PRIVATOR_Form:
                    txt = "PRIVATOR_Form";
                    break;
                case StartMode.AWLT_Form:
                    txt = "AWLT_Form";
                    break;
                case StartMode.AWLT_Cap:
                    txt = "AWLT_Cap";
                    break;
                case StartMode.Seltenia:
                    txt = "Seltenia";
                    break;
                case StartMode.MSGN:
                    txt = "MSGN";
                    break;
                case StartMode.PRIVATOR_Auto:
                    txt = "PRIVATOR_Auto";
                    break;
                case StartMode.GARRIVAN:
                    txt = "GARRIVAN";
                    break;
                case StartMode.XASF:
                    txt = "XASF";
                    break;
                case StartMode.SOLDENEX:
                    txt = "SOLDENEX";
                    break;
                case StartMode.QuabeDor:
                    txt = "QuabeDor";
                    break;
                case StartMode.Auto_Remark:
                    txt = "Auto_Remark";
                    break;
                case StartMode.RQ:
                    txt = "RQ";
                    break;
                case StartMode.XwdRemark:
                    txt = "XwdRemark";
                    break;
                case StartMode.BRANEMEX_Manual:
                    txt = "BRANEMEX_Manual";
                    break;
                case StartMode.LW56_Form:
                    txt = "LW56_Form";
                    break;
                case StartMode.MiniCell_ACT:
                    txt = "MiniCell_ACT";
                    break;
                case StartMode.CC2_PTO:
                    txt = "CC2_PTO";
                    break;
                case StartMode.DRALARA_NegaForm:
                    txt = "DRALARA_NegaForm";
                    break;
                case StartMode.DRALARA_HMICap:
                    txt = "DRALARA_HMICap";
                    break;
                case StartMode.DRALARA_DCIR_S7:
                    txt = "DRALARA_DCIR_S7";
                    break;
                case StartMode.HZ_SX_80:
                    txt = "HZ_SX_80";
                    break;
                case StartMode.DRALARA_Manual:
                    txt = "DRALARA_Manual";
                    break;
                case StartMode.IXVILIO:
                    txt = "IXVILIO";
                    break;
                case StartMode.QT_Manual:
                    txt = "QT_Manual";
                    break;
                case StartMode.HZ_PRIRALOR:
                    txt = "HZ_PRIRALOR";
                    break;
                    // CC2_EGL is the last listed case. Like CC2_PTO, it belongs to both IsTelletia
                    // and IsBisProj.
                    case StartMode.CC2_EGL:
                    txt = "CC2_EGL";
                    break;
                // Any value not listed above leaves txt empty, including an enum member added
                // later. A new member needs its own case here to get a label.
                default:
                    break;
            }

            return txt;
        }

        /// <summary>
        /// Ignores its argument and returns the literal mode for every StartMode81 value, so it
        /// gives no label that depends on the value.
        /// </summary>
        public static string Text(StartMode81 mode)
        {
            return "mode";
        }

        /// <summary>
        /// 是否为成组工装
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsAutoLineChlConfigWholeFixture(StartMode mode)
        {
            // Only XJTN returns true. The related XJTN_Sorting member is a separate value and
            // returns false.
            if (mode == StartMode.XJTN)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for TJ_Space and TJ_Space_DCR. Both also appear in IsNeedleBed, whose list is kept
        /// separately, so changing one does not update the other.
        /// </summary>
        public static bool IsTJ_Space(StartMode mode)
        {
            if (mode == StartMode.TJ_Space || mode == StartMode.TJ_Space_DCR)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The test is inverted: listed modes return false and every other value returns true. A
        /// newly added enum member therefore counts as an auto-line mode until it is added here,
        /// while in the other predicates a new member is false. For example, XJTN is not listed, so
        /// IsAutoLineStartMode(XJTN) is true; HZ_PRIRALOR is listed, so it gives false.
        /// </summary>
        public static bool IsAutoLineStartMode(StartMode mode)
        {
            if (mode == StartMode.normal
                || mode == StartMode.general24Ch
                || mode == StartMode.LG
                || mode == StartMode.QUAVILOR
                || mode == StartMode.Inquire
                || mode == StartMode.DS
                || mode == StartMode.APP
                || mode == StartMode.HZ_HP
                || mode == StartMode.SZ_PRIRALOR
                || mode == StartMode.SH_PRIRALOR
                || mode == StartMode.XWD_TDMS
                || mode == StartMode.C_LabApi
                || mode == StartMode.College
                || mode == StartMode.WHCN
                || mode == StartMode.DS_CloudStep
                || mode == StartMode.QuabeDor
                || mode == StartMode.JT
                || mode == StartMode.HC
                || mode == StartMode.PRIVIBEX
                || mode == StartMode.Seltenia
                || mode == StartMode.MSGN
                || mode == StartMode.Auto_Remark
                || mode == StartMode.RQ
                || mode == StartMode.BRANEMEX_Manual
                || mode == StartMode.XwdRemark
                || mode == StartMode.IXVILIO
                || mode == StartMode.HZ_PRIRALOR
                )
            {
                return false;
            }
            return true;
        }

        //cap模式
        public static bool IsCap(StartMode mode)
        {
            // Besides capacity steps, the set holds DCR, SOC, DCIR and shorting steps, so the
            // result does not follow whether a name ends in Cap. PLC_10PPM_DCR_SOC is included but
            // its _AUTO and _AUTO_SUB variants are not, so for those two Is10PPM is true while
            // IsCap is false. Checked member by member, no mode is in both this set and IsForm's
            // set. TSC432 is here while TSC132 is in IsForm.
            if (mode == StartMode.M2_AU_Cap
                || mode == StartMode.M2_AU_DCR
                || mode == StartMode.PLC_10PPM_Cap
                || mode == StartMode.PLC_10PPM_DCR
                || mode == StartMode.PLC_10PPM_SOC
                || mode == StartMode.PLC_10PPM_DCR_SOC
                || mode == StartMode.TSC432
                || mode == StartMode.LY_3PT_CAP
                || mode == StartMode.KB_AUTO
                || mode == StartMode.PX_QA
                || mode == StartMode.PRIRALOR_DCR_8CH
                || mode == StartMode.WX_JT_Cap
                || mode == StartMode.WX_Han_Cap
                || mode == StartMode.WX_DCIR
                || mode == StartMode.QH_Auto_Cap
                || mode == StartMode.QH_SY_Cap
                || mode == StartMode.QH_Manual_Cap
                || mode == StartMode.L52_Cap
                || mode == StartMode.C2_Cap
                || mode == StartMode.ShortingM_AUTO      //短路工步放在整组模式开发过程中，归类到DCR中
                || mode == StartMode.KX_Cap
                || mode == StartMode.GLST_DCIR
                || mode == StartMode.ELTENO_Shell_Cap
                || mode == StartMode.DRALARA_Cap
                || mode == StartMode.DRALARA_HMICap
                || mode == StartMode.AWLT_Cap
                )
            { return true; }

            return false;
        }

        /// <summary>
        /// Returns true for the formation member of each family listed. No mode is both here and in
        /// IsCap, so any mode is formation, capacity, or neither. For example, normal is in neither
        /// set, so both methods return false.
        /// </summary>
        public static bool IsForm(StartMode mode)
        {
            // C2_general and SZHX are counted as formation modes even though their names do not
            // end in Form. The misspelled KX_From and PRIRALOR_From members are the formation
            // steps of their families.
            if (mode == StartMode.PLC_10PPM_Form
                || mode == StartMode.PLC_10PPM_Form_Reform
                || mode == StartMode.pief6_1
                || mode == StartMode.pief10_1
                || mode == StartMode.N2
                || mode == StartMode.M2_AU_Form
                || mode == StartMode.TSC132
                || mode == StartMode.LY_3PT_FORM
                || mode == StartMode.WX_Han_Form
                || mode == StartMode.WX_JT_Form
                || mode == StartMode.QH_Auto_Form
                || mode == StartMode.QH_SY_Form
                || mode == StartMode.L52_Form
                || mode == StartMode.C2_general
                || mode == StartMode.C2_Form
                || mode == StartMode.MSGN_Form
                || mode == StartMode.KX_From
                || mode == StartMode.PRIRALOR_From
                || mode == StartMode.XP_Form
                || mode == StartMode.SZHX
               || mode == StartMode.AWLT_Form
               || mode == StartMode.DRALARA_NegaForm
                )
            { return true; }
            return false;
        }

        /// <summary>
        /// Covers every PLC_10PPM_ member that Text labels, eight in all, including the manual and
        /// both automatic DCR_SOC variants. IsCPief and IsALDETOR list these same eight members
        /// again instead of calling this method, so a new PLC_10PPM_ member has to be added to each
        /// list.
        /// </summary>
        public static bool Is10PPM(StartMode mode)
        {
            if (mode == StartMode.PLC_10PPM_Form
                || mode == StartMode.PLC_10PPM_Form_Reform
                || mode == StartMode.PLC_10PPM_Cap
                || mode == StartMode.PLC_10PPM_SOC
                || mode == StartMode.PLC_10PPM_DCR_SOC
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB
                || mode == StartMode.PLC_10PPM_DCR)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// IsBisProj calls this method, so an FTW member added here is added there too. IsTelletia
        /// lists the three FTW members itself and does not follow this method.
        /// </summary>
        public static bool IsFTW(StartMode mode)
        {
            if (mode == StartMode.FTW || mode == StartMode.FTW_Cap || mode == StartMode.FTW_SOC)
            {
                return true;
            }
            return false;
        }

        public static bool IsWX(StartMode mode)
        {
            // Covers the Han and JT members of the WX family, including WX_JT_DCIR. WX_DCIR and
            // WX_DCIR_1CH are separate values outside this set and return false.
            if (mode == SystemSet.StartMode.WX_Han_Cap || mode == SystemSet.StartMode.WX_Han_Form || mode == SystemSet.StartMode.WX_JT_Form || mode == SystemSet.StartMode.WX_JT_Cap || mode == SystemSet.StartMode.WX_JT_DCIR)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 10ppm物流模式
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool Is10PPMLogistics(StartMode mode)
        {
            // A subset of Is10PPM. SOC, DCR and the two automatic DCR_SOC variants return true.
            // PLC_10PPM_Form, Form_Reform, Cap and the manual PLC_10PPM_DCR_SOC return false.
            if (mode == StartMode.PLC_10PPM_SOC || mode == StartMode.PLC_10PPM_DCR || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB)
            {
                return true;
            }
            return false;
        }

        public static bool IsCMesResult(StartMode mode)
        {
            // Combines explicit members with the whole IsQHAutoProject set, so every QH mode,
            // including QH_Manual_Cap, counts here. Of the PLC_10PPM_ members only Form,
            // Form_Reform and Cap are included; the SOC and DCR variants return false.
            if (mode == StartMode.PLC_10PPM_Form || mode == StartMode.PLC_10PPM_Form_Reform || mode == StartMode.PLC_10PPM_Cap
                || mode == StartMode.pief6_1
                || mode == StartMode.pief10_1
                || mode == StartMode.N2
                || mode == StartMode.L52_Form
                || mode == StartMode.L52_Cap
                || mode == StartMode.C2_Form
                || mode == StartMode.C2_Cap
                || mode == StartMode.LY_3PT_CAP
                || mode == StartMode.LY_3PT_FORM
                || mode == StartMode.HX4_DCR
                || IsQHAutoProject(mode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断混合型PIEF专用
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsCPief(StartMode mode)
        {
            // The set equals the eight Is10PPM members plus pief6_1 and pief10_1. Other pief
            // modes, such as pief112 or pief2_6, return false.
            if (mode == StartMode.PLC_10PPM_Form
                || mode == StartMode.PLC_10PPM_Form_Reform
                || mode == StartMode.PLC_10PPM_Cap
                || mode == StartMode.PLC_10PPM_SOC
                || mode == StartMode.PLC_10PPM_DCR
                || mode == StartMode.PLC_10PPM_DCR_SOC
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB
                || mode == StartMode.pief6_1
                || mode == StartMode.pief10_1)
            { return true; }
            return false;
        }

        //需加载Reform库
        public static bool IsReformV30(StartMode startMode)
        {
            // Only the two LY_3PT modes and N2 return true. PLC_10PPM_Form_Reform is not in this
            // set even though its name contains Reform. The LY_3PT pair is the same pair that
            // IsLY3PtProj tests.
            if (startMode == StartMode.LY_3PT_FORM || startMode == StartMode.LY_3PT_CAP || startMode == StartMode.N2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否是CATL项目类型
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsALDETOR(StartMode mode)
        {
            // Contains every IsCPief member and adds N2, the three shorting modes, C2_general, the
            // LY_3PT pair and HX4_DCR. It then calls IsQHAutoProject, IsL52AutoProject and
            // IsC2AutoProject for those families, so editing any of those helpers changes this
            // result too. The || chain stops at the first match, so the helper calls run only when
            // no earlier member matched.
            if (mode == StartMode.PLC_10PPM_Form || mode == StartMode.PLC_10PPM_Form_Reform || mode == StartMode.PLC_10PPM_Cap
                || mode == StartMode.PLC_10PPM_SOC
                || mode == StartMode.PLC_10PPM_DCR
                || mode == StartMode.PLC_10PPM_DCR_SOC
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO
                || mode == StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB
                || mode == StartMode.pief6_1
                || mode == StartMode.pief10_1
                || mode == StartMode.N2
                || mode == StartMode.ShortingM_AUTO
                || mode == StartMode.C2_general
                || mode == StartMode.LY_3PT_FORM
                || mode == StartMode.LY_3PT_CAP
                || mode == StartMode.Shorting
                || mode == StartMode.Shorting_TFE
                || IsQHAutoProject(mode)
                || IsL52AutoProject(mode)
                || IsC2AutoProject(mode)
                || mode == StartMode.HX4_DCR)
            { return true; }
            return false;
        }

        //特殊结构的项目
        public static bool IsTelletia(StartMode mode)
        {
            // The set is exactly the union of the IsBisProj set, the IsIfactoryProj set (MTW,
            // STF), the IsDataBaseProj set (MTW_5_10, T_Cell, ABT) and pief2_6_MES, and those
            // three sets share no member. The members are written out here instead of built from
            // those methods, so a mode added to any of them must also be added here to keep the
            // union.
            if (mode == StartMode.miniCell352
                || mode == StartMode.STF
                || mode == StartMode.TSC132
                || mode == StartMode.TSC432
                || mode == StartMode.MTW
                || mode == StartMode.FTW
                || mode == StartMode.FTW_Cap
                || mode == StartMode.FTW_SOC
                || mode == StartMode.MiniCell256
                || mode == StartMode.pief2_6_MES
                || mode == StartMode.pief144
                || mode == StartMode.pief112
                || mode == StartMode.pief128
                || mode == StartMode.MiniCell
                || mode == StartMode.CC_1200
                || mode == StartMode.M6R
                || mode == StartMode.MTW_5_10
                || mode == StartMode.MiniCellMtw
                || mode == StartMode.MiniCell_ACT
                || mode == StartMode.T_Cell
                || mode == StartMode.ABT
                || mode == StartMode.C100   //120 60 模式
                || mode == StartMode.CC2_PTO
                || mode == StartMode.CC2_EGL

                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是M2模式
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsM2(StartMode mode)
        {
            // SZHX is grouped with the M2_AU modes even though its name does not share the prefix.
            // Its display label is "Renrenia".
            if (mode == StartMode.M2_AU_Form || mode == StartMode.M2_AU_Cap || mode == StartMode.M2_AU_DCR || mode == StartMode.SZHX)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否需要排针背网
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsNeedleBed(StartMode mode)
        {
            // Like IsALDETOR, it takes whole families through IsQHAutoProject, IsL52AutoProject
            // and IsC2AutoProject, alongside explicit members. Only some members of a family are
            // listed: AHLS_Shell_Form and AHLS_Shell_Cap return true while AHLS_Soft_Form and
            // AHLS_Soft_Cap return false. Likewise PRIRALOR_DCR_8CH is false although
            // PRIRALOR_From, PRIRALOR_Cap and PRIRALOR_DCIR are true.
            if (mode == StartMode.N2
                || mode == StartMode.LY_3PT_CAP
                || mode == StartMode.LY_3PT_FORM
                || mode == StartMode.Shorting
                || mode == StartMode.Shorting_TFE
                || mode == StartMode.C2_general
                || mode == StartMode.QH_Manual_Cap
                || IsQHAutoProject(mode)
                || IsL52AutoProject(mode)
                || IsC2AutoProject(mode)
                || mode == StartMode.ShortingM_AUTO
                || mode == StartMode.AHLS_Shell_Form
                || mode == StartMode.AHLS_Shell_Cap
                || mode == StartMode.TMH_Shell
                || mode == StartMode.KX_From
                || mode == StartMode.KX_Cap
                || mode == StartMode.KX_DCIR
                || mode == StartMode.WTT
                || mode == StartMode.TJ_Space
                || mode == StartMode.TJ_Space_DCR
                || mode == StartMode.PRIRALOR_From
                || mode == StartMode.PRIRALOR_Cap
                || mode == StartMode.PRIRALOR_DCIR
                || mode == StartMode.DRALARA_DCIR
                || mode == StartMode.HZ_SX
                || mode == StartMode.HZ_SX_80
                || mode == StartMode.JS_WLD
                || mode == StartMode.PRIVATOR_Form
                || mode == StartMode.AWLT_Form
                || mode == StartMode.AWLT_Cap
               )
            { return true; }
            return false;
        }

        /// <summary>
        /// Both members also appear in the IsAutoLineStartMode exclusion list, so that method
        /// returns false for either one.
        /// </summary>
        public static bool IsQuavilor(StartMode mode)
        {
            // LG and QUAVILOR count as the same family.
            if (mode == StartMode.LG || mode == StartMode.QUAVILOR)
            {
                return true;
            }

            return false;
        }

        public static bool IsEQI(StartMode mode)
        {
            // Only pief112 returns true. Other pief members such as pief128 and pief144 return
            // false even though they share IsBisProj and IsTelletia with it.
            if (mode == StartMode.pief112)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否是Bis项目
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsBisProj(StartMode mode)
        {
            // The FTW members come through IsFTW instead of being listed, so this result follows
            // any change to IsFTW. Every member of this set is also in IsTelletia; STF, MTW and
            // pief2_6_MES are in IsTelletia but not here.
            if (mode == StartMode.miniCell352            
                || SystemSet.IsFTW(mode)
                || mode == StartMode.MiniCell256
                || mode == StartMode.pief144
                || mode == StartMode.pief112
                || mode == StartMode.pief128
                || mode == StartMode.MiniCell
                || mode == StartMode.CC_1200
                || mode == StartMode.M6R
                || mode == StartMode.MiniCellMtw
                || mode == StartMode.MiniCell_ACT
                || mode == StartMode.TSC132
                || mode == StartMode.TSC432
                || mode == StartMode.C100
                || mode==StartMode.CC2_PTO
                || mode==StartMode.CC2_EGL


                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是工厂工装
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsIfactoryProj(StartMode mode)
        {
            // Only MTW and STF return true. MTW_5_10 is a separate member and falls under
            // IsDataBaseProj instead.
            if (mode == StartMode.MTW || mode == StartMode.STF)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否标准数据库项目
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsDataBaseProj(StartMode mode)
        {
            // These three modes are also in IsTelletia but not in IsBisProj.
            if (mode == StartMode.MTW_5_10 || mode == StartMode.T_Cell || mode == StartMode.ABT)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否是LY_3PT的项目
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsLY3PtProj(StartMode mode)
        {
            // Returns true for the LY_3PT_FORM and LY_3PT_CAP pair. IsReformV30 accepts the same
            // two plus N2, and IsForm and IsCap each hold one of the pair.
            if (mode == StartMode.LY_3PT_FORM || mode == StartMode.LY_3PT_CAP)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否QH工步
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsQHAutoProject(StartMode mode)
        {
            // Even though the method name says Auto, this also returns true for QH_Manual_Cap.
            // IsCMesResult, IsALDETOR and IsNeedleBed depend on this exact set.
            if (mode == StartMode.QH_Auto_Cap
                || mode == StartMode.QH_SY_Cap
                || mode == StartMode.QH_SY_Form
                || mode == StartMode.QH_Auto_Form
                || mode == StartMode.QH_Manual_Cap)
            {
                return true;
            }
            return false;
        }
    }
}
