/*
 * A plain record with long conclusionTime and expire values plus string no and conclusionUserId.
 */
namespace Common.BTSService
{
    public class CaliReport {

        public long conclusionTime { get; set; }
        public long expire { get; set; }
        public string no { get; set; }
        public string conclusionUserId { get; set; }
    }
}
