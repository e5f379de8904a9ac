/*
 * Holds up to three upper and three lower tab-temperature limits as strings, where empty means
 * unset. Clone copies them, GetValidItemCount counts the set limits, and FindDifference appends a
 * PrtLead change entry for each limit that differs.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 极耳温度异常保护参数
    /// </summary>
    [Serializable]
    public class TelletiaPrtLead
    {
        /// <summary>
        /// 极耳温度上限值设定1~3
        /// </summary>
        public string prtLeadTempH1 = string.Empty;
        public string prtLeadTempH2 = string.Empty;
        public string prtLeadTempH3 = string.Empty;
        /// <summary>
        /// 极耳温度异常下限值设定1~3
        /// </summary>
        public string prtLeadTempL1 = string.Empty;
        public string prtLeadTempL2 = string.Empty;
        public string prtLeadTempL3 = string.Empty;

        /// <summary>
        /// A member-by-member copy is complete here because every field is an immutable string.
        /// </summary>
        public TelletiaPrtLead Clone()
        {
            return new TelletiaPrtLead()
            {
                prtLeadTempH1 = prtLeadTempH1,
                prtLeadTempH2 = prtLeadTempH2,
                prtLeadTempH3 = prtLeadTempH3,
                prtLeadTempL1 = prtLeadTempL1,
                prtLeadTempL2 = prtLeadTempL2,
                prtLeadTempL3 = prtLeadTempL3
            };
        }

        /// <summary>
        /// 取参数中项数,空算0
        /// </summary>
        public int GetValidItemCount()
        {
            int count = 0;
            // Each set value counts once regardless of its pair, so H1 set with L1 empty counts 1,
            // and all six set counts 6.
            foreach (string value in new string[] { prtLeadTempH1, prtLeadTempL1, prtLeadTempH2, prtLeadTempL2, prtLeadTempH3, prtLeadTempL3 })
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 查找两个极耳温度参数的参数变化，加入ChangeInfoPrt列表
        /// </summary>
        public void FindDifference(TelletiaPrtLead leadNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // Limits are checked as pairs, upper then lower, for slots 1 to 3, which fixes the
            // order of appended entries; leadNew must be non-null.
            AddDifference(StepChangeInfo.PrtType.prtLeadTempH1, prtLeadTempH1, leadNew.prtLeadTempH1, listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtLeadTempL1, prtLeadTempL1, leadNew.prtLeadTempL1, listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtLeadTempH2, prtLeadTempH2, leadNew.prtLeadTempH2, listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtLeadTempL2, prtLeadTempL2, leadNew.prtLeadTempL2, listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtLeadTempH3, prtLeadTempH3, leadNew.prtLeadTempH3, listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.prtLeadTempL3, prtLeadTempL3, leadNew.prtLeadTempL3, listChangeInfoPrt);
        }

        /// <summary>
        /// Compares the raw strings. A null, empty or whitespace side shows as the Air resource
        /// text; any other value is converted by SystemUnit.ToDisplayValue for the oC unit index,
        /// with "oC" appended.
        /// </summary>
        private static void AddDifference(StepChangeInfo.PrtType prtType, string oldValue, string newValue, List<ChangeInfoPrt> listChangeInfoPrt)
        {
            if (oldValue != newValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.PrtLead, prtType,
                string.IsNullOrWhiteSpace(oldValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(oldValue, Unit.UnitIndex.oC).ToString() + "oC",
                string.IsNullOrWhiteSpace(newValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(newValue, Unit.UnitIndex.oC).ToString() + "oC"));
            }
        }
    }
}
