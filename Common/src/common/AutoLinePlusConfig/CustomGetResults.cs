/*
 * Maps the check result kinds (CheckTypeName) and the differential step kinds (DiffeProcessTypes)
 * to display text and back. Each Text method takes a localized string from
 * Common.Resource.Resource, except DCR, which is a fixed literal. Each TextTo method compares the
 * incoming string against those same labels and falls back to the enum's value 0 when nothing
 * matches. Two static arrays list the step kinds, one with Prediction and one without.
 */
using System;
using Common.Resource;
namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// 自定义提取结果类(与判断相关)
    /// <para>结果类型</para>
    /// <para>提取差量类型</para>
    /// <para>类相关函数</para>
    /// </summary>
    [Serializable]
    public class CustomGetResults
    {
        /// <summary>
        /// Values are pinned at 0 to 3, and Voltage_mv, being 0, is also what TextToCheckTypeName
        /// returns for unknown text.
        /// </summary>
        public enum CheckTypeName
        {
            Voltage_mv = 0,
            Capacity_mA = 1,
            WorkingSteps = 2,
            DCR = 3
        }
        /// <summary>
        /// No explicit values, so these run 0 to 3 in declaration order; Indistinguishes is 0 and
        /// is the fallback of TextToDiffeProcessTypes.
        /// </summary>
        public enum DiffeProcessTypes
        {
            Indistinguishes,
            Turn_IC,
            Cap_AG,
            Prediction
        }

        //结果类型
        public static string CheckTypeNameText(CheckTypeName t)
        {
            // Stays empty for a value outside the four named cases, for example an integer such as
            // 7 cast to the enum.
            string str = "";
            switch (t)
            {
                case CheckTypeName.Voltage_mv:
                    str = Common.Resource.Resource.VoltMV;
                    break;
                case CheckTypeName.Capacity_mA:
                    str = Common.Resource.Resource.CapMA;
                    break;
                case CheckTypeName.WorkingSteps:
                    str = Common.Resource.Resource.OKNGvalue4;
                    break;
                case CheckTypeName.DCR:
                    // A literal rather than a resource entry, so this label is the same in every
                    // language, and TextToCheckTypeName matches against the same literal.
                    str = "DCR";
                    break;
                default: break;
            }
            return str;
        }
        public static CheckTypeName TextToCheckTypeName(string str)
        {
            // new CheckTypeName() is 0, that is Voltage_mv, so text that matches none of the four
            // labels comes back as Voltage_mv instead of failing.
            CheckTypeName n = new CheckTypeName();
            // string == compares ordinally and case-sensitively; the branches are tried in order
            // and the first equal label wins.
            if (str == Common.Resource.Resource.VoltMV)
                n = CheckTypeName.Voltage_mv;
            else if (str == Common.Resource.Resource.CapMA)
                n = CheckTypeName.Capacity_mA;
            else if (str == Common.Resource.Resource.OKNGvalue4)
                n = CheckTypeName.WorkingSteps;
            else if (str == "DCR")
                n = CheckTypeName.DCR;

            return n;
        }
        //提取波动工步类型
        public static string DiffeProcessTypesText(DiffeProcessTypes t)
        {
            string str = "";
            switch (t)
            {
                case DiffeProcessTypes.Indistinguishes:
                    str = Common.Resource.Resource.NotDistinguishFormCap;
                    break;
                case DiffeProcessTypes.Turn_IC:
                    str = Common.Resource.Resource.formation;
                    break;
                case DiffeProcessTypes.Cap_AG:
                    str = Common.Resource.Resource.cap;
                    break;
                case DiffeProcessTypes.Prediction:
                    str = Common.Resource.Resource.OnlyPretest;
                    break;
                default: break;
            }
            return str;
        }
        public static DiffeProcessTypes TextToDiffeProcessTypes(string str)
        {
            // new DiffeProcessTypes() is Indistinguishes, the result for any unrecognised label.
            DiffeProcessTypes n = new DiffeProcessTypes();
            if (str == Common.Resource.Resource.NotDistinguishFormCap)
                n = DiffeProcessTypes.Indistinguishes;
            else if (str == Common.Resource.Resource.formation)
                n = DiffeProcessTypes.Turn_IC;
            else if (str == Common.Resource.Resource.cap)
                n = DiffeProcessTypes.Cap_AG;
            else if (str == Common.Resource.Resource.OnlyPretest)
                n = DiffeProcessTypes.Prediction;

            return n;
        }
        /// <summary>
        /// Both lists keep enum order; the NoPrediction list is the same minus its last entry,
        /// Prediction.
        /// </summary>
        public static DiffeProcessTypes[] DiffeProcessTypes_Prediction = new DiffeProcessTypes[] {
            DiffeProcessTypes.Indistinguishes,DiffeProcessTypes.Turn_IC,DiffeProcessTypes.Cap_AG,DiffeProcessTypes.Prediction};
        public static DiffeProcessTypes[] DiffeProcessTypes_NoPrediction = new DiffeProcessTypes[] {
             DiffeProcessTypes.Indistinguishes,DiffeProcessTypes.Turn_IC,DiffeProcessTypes.Cap_AG};
    }
}
