/*
 * Holds three plain string properties: CodeContent, CodeId and Expiry.
 */
namespace Common.BTSService
{
    public class QRCode
    {
        public string CodeContent { get; set; }
        public string CodeId { get; set; }
        public string Expiry { get; set; }
    }
}
