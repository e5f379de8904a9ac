/*
 * Holds record-interval settings for the main and auxiliary channels as strings, where empty means
 * unset, plus the asMainChl switch. Clone copies them, and GetValidItemCount counts the six
 * interval values. FindDifference appends one record-type change entry for each field that
 * differs, formatting intervals through SystemUnit and the switch as checked or unchecked text.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 整体保护中的[副]记录间隔参数：主通道侧的时间、电压、电流间隔与辅助通道侧的时间、电压、温度间隔。
    /// asMainChl为"1"时辅助通道当做主通道使用，辅助侧未设定的时间、电压间隔取主通道侧的值。
    /// </summary>
    [Serializable]
    public class TelletiaPrtWholeRecord
    {
        public string recordTime = string.Empty;
        public string recordVolt = string.Empty;
        public string recordCurr = string.Empty;
        public string auxRecordTime = string.Empty;
        public string auxRecordVolt = string.Empty;
        public string auxRecordTemp = string.Empty;
        public string asMainChl = string.Empty;

        /// <summary>
        /// Every field is an immutable string, so the copy shares nothing mutable with the source.
        /// </summary>
        public TelletiaPrtWholeRecord Clone()
        {
            return new TelletiaPrtWholeRecord()
            {
                recordTime = recordTime,
                recordVolt = recordVolt,
                recordCurr = recordCurr,
                auxRecordTime = auxRecordTime,
                auxRecordVolt = auxRecordVolt,
                auxRecordTemp = auxRecordTemp,
                asMainChl = asMainChl
            };
        }

        /// <summary>
        /// 取参数中项数,空算0；asMainChl只是开关，不计数
        /// </summary>
        public int GetValidItemCount()
        {
            int count = 0;
            // The count runs from 0 to 6. For example, recordTime "10" and auxRecordTemp "1" set
            // with the rest empty give 2, whatever asMainChl holds.
            foreach (string value in new string[] { recordTime, recordVolt, recordCurr, auxRecordTime, auxRecordVolt, auxRecordTemp })
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 查找两个记录参数的参数变化，加入ChangeInfoPrt列表
        /// </summary>
        public void FindDifference(TelletiaPrtWholeRecord recordNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
        {
            // Entries are appended in this order: main-side intervals first, then auxiliary ones,
            // and the switch last; recordNew must be non-null.
            AddDifference(StepChangeInfo.PrtType.recordTime, recordTime, recordNew.recordTime, Unit.UnitIndex.s, "s", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.recordVolt, recordVolt, recordNew.recordVolt, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.recordCurr, recordCurr, recordNew.recordCurr, Unit.UnitIndex.mA, "mA", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.auxRecordTime, auxRecordTime, recordNew.auxRecordTime, Unit.UnitIndex.s, "s", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.auxRecordVolt, auxRecordVolt, recordNew.auxRecordVolt, Unit.UnitIndex.mV, "mV", listChangeInfoPrt);
            AddDifference(StepChangeInfo.PrtType.auxRecordTemp, auxRecordTemp, recordNew.auxRecordTemp, Unit.UnitIndex.oC, "oC", listChangeInfoPrt);
            // Only "1" shows as Check, so a raw change between two values other than "1", such as
            // "" to "0", adds an entry with Unchecked on both sides.
            if (asMainChl != recordNew.asMainChl)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.record, StepChangeInfo.PrtType.asMainChl,
                    asMainChl == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked,
                    recordNew.asMainChl == "1" ? Resource.Resource.Check : Resource.Resource.Unchecked));
            }
        }

        /// <summary>
        /// Any raw string inequality adds an entry. A null, empty or whitespace side shows as the
        /// Air resource text, and other values go through SystemUnit.ToDisplayValue for the unit
        /// index, with strUnit appended.
        /// </summary>
        private static void AddDifference(StepChangeInfo.PrtType prtType, string oldValue, string newValue, Unit.UnitIndex unit, string strUnit, List<ChangeInfoPrt> listChangeInfoPrt)
        {
            if (oldValue != newValue)
            {
                listChangeInfoPrt.Add(StepChangeInfo.GetChangeInfoPrt(StepChangeInfo.StepChangeType.record, prtType,
                    string.IsNullOrWhiteSpace(oldValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(oldValue, unit).ToString() + strUnit,
                    string.IsNullOrWhiteSpace(newValue) ? Resource.Resource.Air : SystemUnit.ToDisplayValue(newValue, unit).ToString() + strUnit));
            }
        }
    }
}
