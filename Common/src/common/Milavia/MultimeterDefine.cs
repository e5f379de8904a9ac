/*
 * Names three multimeter types with fixed integer codes 0, 1 and 2, nested in MultimeterDefine.
 */
namespace Common.Milavia
{
    public class MultimeterDefine
    {
        /// <summary>
        /// 万用表类型
        /// </summary>
        public enum Multimetertype
        {
            KeySight_34461A = 0,
            KeySight_3458A = 1,
            KeySight_3458A_GPIB = 2
        }
    }
}
