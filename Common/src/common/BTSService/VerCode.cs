/*
 * Holds three plain string properties: VerCodeId, VerCodeSign and VerKey.
 */
namespace Common.BTSService
{
    public class VerCode
    {
        public string VerCodeId { get; set; }
        public string VerCodeSign { get; set; }
        public string VerKey { get; set; }
    }
}
