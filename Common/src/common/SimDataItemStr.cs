/*
 * Pairs a time string with a value string for one data item.
 */
namespace Common
{
    public class SimDataItemStr
    {
        public string TimeData { get; set; }
        public string ValueData { get; set; }
    }
}
