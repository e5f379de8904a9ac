/*
 * Holds third-party voltage upper and lower limits as strings, where empty means unset. It has a
 * copy method and a comparison that appends an "other" change entry for each limit that differs.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 第三方电压保护参数
    /// </summary>
    [Serializable]
    public class TelletiaPrtOther
    {
        /// <summary>
        /// 第三方电压上限值设定
        /// </summary>
        public string prtOtherVoltH = string.Empty;
        /// <summary>
        /// 第三方电压下限值设定
        /// </summary>
        public string prtOtherVoltL = string.Empty;

        /// <summary>
        /// Both fields are immutable strings, so this shallow copy is complete.
        /// </summary>
        public TelletiaPrtOther Clone()
        {
            return new TelletiaPrtOther()
            {
                prtOtherVoltH = prtOtherVoltH,
                prtOtherVoltL = prtOtherVoltL
            };
        }

        /// <summary>
        /// 查找两个第三方电压参数的参数变化，加入ChangeInfoPrt列表
        /// </summary>
        public void FindDifference(TelletiaPrtOther otherNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // otherNew must be non-null. Raw strings are compared, so at most two entries are
            // appended, upper limit first. Each side shows as the Air resource text when null,
            // empty or whitespace; otherwise it shows as its ToDisplayValue for the mV unit index,
            // with "mV" appended.
            if (prtOtherVoltH != otherNew.prtOtherVoltH)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.other,
                StepChangeInfo.PrtType.prtOtherVoltH,
                string.IsNullOrWhiteSpace(prtOtherVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtOtherVoltH, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(otherNew.prtOtherVoltH) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(otherNew.prtOtherVoltH, Unit.UnitIndex.mV).ToString() + "mV"));
            }

            if (prtOtherVoltL != otherNew.prtOtherVoltL)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.other,
                StepChangeInfo.PrtType.prtOtherVoltL,
                string.IsNullOrWhiteSpace(prtOtherVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(prtOtherVoltL, Unit.UnitIndex.mV).ToString() + "mV",
                string.IsNullOrWhiteSpace(otherNew.prtOtherVoltL) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(otherNew.prtOtherVoltL, Unit.UnitIndex.mV).ToString() + "mV"));
            }
        }
    }
}
