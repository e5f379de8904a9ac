/*
 * Plain data holder for one start request on a unit and channel, identified by edge, server and
 * device ids, with the sample code, an availability flag and an error text.
 */
namespace Common.BTSService.Models
{
    public class LimsStartRecode
    {
        public string ID { get; set; }
        /// <summary>
        /// 客户端GUID
        /// </summary>
        public string EdgeGuid { get; set; }
        public string SrvIP { get; set; }

        public string SrvGuid { get; set; }
        /// <summary>
        /// 设备GUID
        /// </summary>
        public string midGuid { get; set; }

        public int devUid { get; set; }

        public int Unit { get; set; }//单元
        public int Chl { get; set; }//通道
        /// <summary>
        /// 样品编码
        /// </summary>
        public string TestResourcesCode { get; set; }
        public bool Abailable { get; set; }

        public string Error { get; set; }
    }
}
