/*
 * Plain data holder for one start operation's info, with its metadata carried as an unparsed
 * string.
 */
namespace Common.BTSService.Models
{
    public class LimsStartInfoReturn
    {
        public string ClientID { get; set; }

        public string OperationID { get; set; }

        public long CreateTime { get; set; }

        public int Status { get; set; }

        public string OperationMetaData { get; set; }
    }
}
