/*
 * Names three dQ/dV judgement items (CVTimeTnterval and two CumulativeSummationVoltage entries)
 * and converts them to labels and back. DFDQDVType lists the three in enum order and omits
 * undefine.
 */
using Common.Resource;
namespace Common.BTSJudgOKNG
{
    /// <summary>
    /// DQDV工步数据的转换
    /// </summary>
    public class DQDVJudgValue
    {
        public enum type
        {
            undefine = 0,
            CVTimeTnterval = 1,
            CumulativeSummationVoltage1 = 2,
            CumulativeSummationVoltage2 = 3
        }



        private static type[] _DFDQDVType = new type[]
        {type.CVTimeTnterval,type.CumulativeSummationVoltage1,type.CumulativeSummationVoltage2};

        public static type[] DFDQDVType
        {
            get { return _DFDQDVType; }
        }


        /// <summary>
        /// TypeStr
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            // undefine and any unlisted value give the empty string.
            string str = "";
            switch (t)
            {
                case type.CVTimeTnterval:
                    str = Resource.Resource.dQdVTimeInterval;
                    break;
                case type.CumulativeSummationVoltage1:
                    // The label wraps the localized volt word between a fixed prefix and a
                    // comparison marker, <= for item 1 and > for item 2; TextToType rebuilds
                    // exactly the same string, so a change to one format must also be made there.
                    str = "AREADQDV1(" + Resource.Resource.volt + "<=)";
                    break;
                case type.CumulativeSummationVoltage2:
                    str = "AREADQDV2(" + Resource.Resource.volt + ">)";
                    break;

                default: break;
            }
            return str;
        }


        /// <summary>
        /// TextConToType
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Text matching none of the three labels returns undefine; the comparison is ordinal
            // and case-sensitive.
            type t = type.undefine;

            if (str == Resource.Resource.dQdVTimeInterval)
                t = type.CVTimeTnterval;
            else if (str == "AREADQDV1(" + Resource.Resource.volt + "<=)")
                t = type.CumulativeSummationVoltage1;
            else if (str == "AREADQDV2(" + Resource.Resource.volt + ">)")
                t = type.CumulativeSummationVoltage2;

            return t;
        }
    }
}
