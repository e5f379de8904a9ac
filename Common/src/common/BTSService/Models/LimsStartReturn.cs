/*
 * Splits start results into Success and Error lists of LimsStartRecode; neither property has an
 * initializer, so either is null until set.
 */
using System.Collections.Generic;

namespace Common.BTSService.Models
{
    public class LimsStartReturn
    {
        /// <summary>
        /// 成功
        /// </summary>
        public List<LimsStartRecode> Success { get; set; }
        /// <summary>
        /// 错误
        /// </summary>
        public List<LimsStartRecode> Error { get; set; }
    }
}
