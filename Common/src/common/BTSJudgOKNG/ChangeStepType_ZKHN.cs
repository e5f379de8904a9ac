/*
 * Names five step conversion types, undefine plus charge and discharge capacity 1 and 2, and
 * converts them to labels and back. Each label is a localized resource word with the digit
 * appended. TextToType first compares against those built labels and then against fixed Chinese
 * literals. DefaultType lists the four real types and leaves out undefine.
 */
using Common.Resource;
namespace Common.BTSJudgOKNG
{
    /// <summary>
    /// 筛选前工步转换类型（dcir专属）
    /// </summary>
    public class ChangeStepType_ZKHN
    {
        public enum type
        {
            undefine = 0,
            ChargeCapacity1 = 1,
            ChargeCapacity2 = 2,
            DisChargeCapacity1 = 3,
            DisChargeCapacity2 = 4
        }



        private static type[] _defaultType = new type[]
        {type.ChargeCapacity1,type.ChargeCapacity2,type.DisChargeCapacity1,type.DisChargeCapacity2 };

        public static type[] DefaultType
        {
            get { return _defaultType; }
        }


        /// <summary>
        /// TypeStr
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            string str = "";
            switch (t)
            {
                case type.undefine:
                    // Unlike BTSJudgOKNGResult.Text, undefine gets a label of its own here.
                    str = Resource.Resource.undefine;
                    break;
                case type.ChargeCapacity1:
                    // string + int appends the digit with no separator, so the label is the ccap
                    // text followed directly by 1.
                    str = Resource.Resource.ccap + 1;
                    break;
                case type.ChargeCapacity2:
                    str = Resource.Resource.ccap + 2;
                    break;
                case type.DisChargeCapacity1:
                    str = Resource.Resource.dchgCap+1;
                    break;
                case type.DisChargeCapacity2:
                    str = Resource.Resource.dchgCap+2;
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
            type t = type.undefine;

            // This matches the resource strings that Text builds, then these fixed literals.
            // Any other text returns undefine.
            foreach (type d in DefaultType)
            {
                // Text runs again for each of the four types on every call; undefine is not in
                // DefaultType, but text equal to its label still ends as undefine through the
                // initial value and the switch default.
                if (Text(d) == str)
                    return d;
            }
            // These literals are matched regardless of what the resource strings currently hold,
            // so a label in this fixed wording still parses.
            switch (str)
            {
                case "未定义":
                    t = type.undefine; break;
                case "充电容量1":
                    t = type.ChargeCapacity1; break;
                case "充电容量2":
                    t = type.ChargeCapacity2; break;
                case "放电容量1":
                    t = type.DisChargeCapacity1; break;
                case "放电容量2":
                    t = type.DisChargeCapacity2; break;
                default: break;
            }

            return t;
        }

    }
}
