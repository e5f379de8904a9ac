/*
 * Plain property holders: each DevSnBindInfo pairs a DevGuid string with an SN string, and
 * DevSnBindInfoReslut carries a list of them.
 */
using System.Collections.Generic;

namespace Common.BTSService
{

    public class DevSnBindInfo
    {
        ///<summary>
        /// DevGuid
        ///</summary>
        public string DevGuid { get; set; }
        public string SN { get; set; }
    }

    public class DevSnBindInfoReslut
    {
        public List<DevSnBindInfo> DevBindInfo { get; set; }
    }
}
