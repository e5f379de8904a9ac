/*
 * Holds one release entry: type, version, date, update notes and file name as strings, plus the
 * IsMustUpdate and IsRecalibrate flags.
 */
namespace Common
{
    public class VersionInfoModel
    {
        public string Type { get; set; }
        public string Version { get; set; }
        public string VersionDate { get; set; }
        public string UpdateInfo { get; set; }
        public string FileName { get; set; }
        public bool IsMustUpdate { get; set; }
        public bool IsRecalibrate { get; set; }
    }
}
