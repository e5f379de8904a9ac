/*
 * Holds a pair of calibration grid records, one for the low and one for the high cc range, each
 * created empty so neither starts as null.
 */
namespace Common.Milavia
{
    /// <summary>
    /// 手动标定设备校准值
    /// </summary>
    public class ManualEquipAdjustData
    {
        /// <summary>
        /// cc低档数据
        /// </summary>
        public CaliGridDate lowCaliDate
        {
            get; set;
        } = new CaliGridDate();
        /// <summary>
        /// cc高档数据
        /// </summary>
        public CaliGridDate highCaliDate
        {
            get; set;
        } = new CaliGridDate();

        public ManualEquipAdjustData()
        {
        }
    }
}
