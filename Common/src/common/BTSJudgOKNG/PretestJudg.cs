/*
 * Defines the pretest judgement type, with DCIR as its only real member, and converts it to and
 * from the DCInternalResistance resource label; DefaultType is a one-element list holding DCIR.
 */
using Common.Resource;
namespace Common.BTSJudgOKNG
{
    /// <summary>
    /// 内阻电压预筛类型与内阻结果类
    /// </summary>
    public class PretestJudg
    {
        public enum PretestJudgType
        {
            undefine = 0,
            DCIR = 1  //内阻
        }

        private static PretestJudgType[] _defaultType = new PretestJudgType[]
        {PretestJudgType.DCIR};

        public static PretestJudgType[] DefaultType
        {
            get { return _defaultType; }
        }


        /// <summary>
        /// TypeStr
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(PretestJudgType t)
        {
            // undefine, and any cast value other than DCIR, give the empty string.
            string str = "";
            switch (t)
            {
                case PretestJudgType.DCIR:
                    str = Resource.Resource.DCInternalResistance;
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
        public static PretestJudgType TextToType(string str)
        {
            // Only the exact DCInternalResistance label yields DCIR; every other input, whatever
            // its case or spacing, returns undefine.
            PretestJudgType t = PretestJudgType.undefine;
            if (str == Resource.Resource.DCInternalResistance)
                t = PretestJudgType.DCIR;

            return t;
        }
    }
}
