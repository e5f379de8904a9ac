using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 自由记录参数。记录间隔与写入时机的设置都保存在TelletiaPrtWhole中(recordWhenStop等)，
    /// 本节没有自己的设置项，只参与复制、计数与变化查找的统一流程。
    /// </summary>
    [Serializable]
    public class TelletiaPrtWholeRecord
    {
        public TelletiaPrtWholeRecord Clone()
        {
            return new TelletiaPrtWholeRecord();
        }

        /// <summary>
        /// 取参数中项数,空算0
        /// </summary>
        public int GetValidItemCount()
        {
            return 0;
        }

        public void FindDifference(TelletiaPrtWholeRecord recordNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
        }
    }
}
