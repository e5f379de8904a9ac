namespace Common.BTSService
{
    /// <summary>
    /// Payment state for one device, keyed by its GUID.
    /// </summary>
    public class CaliReportPaid
    {
        /// <summary>
        /// DevGuid
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// 是否已缴费
        /// </summary>
        public bool isPay { get; set; }

    }
}
