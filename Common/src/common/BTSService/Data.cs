/*
 * Wraps a single string in a property named data.
 */
namespace Common.BTSService
{
    public class Data
    {
        public string data { get; set; }
    }
}
