/*
 * Gives WeltarenFile its auxiliary-channel statistics for one record, plus the current-range and
 * custom-data members it shares with NdcFile through IBTSFile. Each statistic seeks every
 * auxiliary channel and custom channel whose unit type matches at the given sequence ID. It
 * gathers their values into shared max/min or total/count accumulators, and a flag records whether
 * any channel contributed. 9-series files use the separate *9 routines and skip custom channels.
 * These methods leave the file positioned on the last channel they sought.
 */
using System;
using System.Collections.Generic;
using Common.Ndc;

namespace Common.Weltaren
{
    /// <summary>
    /// Nda文件: 辅助通道统计、量程、自定义数据(与NdcFile相同的IBTSFile成员)
    /// </summary>
    public partial class WeltarenFile
    {
        #region 辅助通道电压/电流/温度统计
        /// <summary>
        /// Each statistic comes as a base-value double that is 0 when no matching channel exists,
        /// and a string overload that formats that double through SystemUnit.
        /// </summary>
        public double MaxAuxVolt(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.volt, out dMax, out dMin) ? dMax : 0;
        }
        public string MaxAuxVolt(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayVoltStr(MaxAuxVolt(nSeqID).ToString(), false);
        }
        public double MinAuxVolt(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.volt, out dMax, out dMin) ? dMin : 0;
        }
        public string MinAuxVolt(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayVoltStr(MinAuxVolt(nSeqID).ToString(), false);
        }
        public double DiffAuxVolt(uint nSeqID)
        {
            double dMax, dMin;
            // Max 3.4 and min 3.1 give 0.3; the absolute value keeps the result non-negative.
            return AuxMaxMin(nSeqID, Unit.type.volt, out dMax, out dMin) ? Math.Abs(dMax - dMin) : 0;
        }
        public string DiffAuxVolt(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayVoltStr(DiffAuxVolt(nSeqID).ToString(), false);
        }
        public double AvgAuxVolt(uint nSeqID)
        {
            return AuxAvg(nSeqID, Unit.type.volt);
        }
        public string AvgAuxVolt(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayVoltStr(AvgAuxVolt(nSeqID).ToString(), false);
        }
        public double MaxAuxCurr(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.curr, out dMax, out dMin) ? dMax : 0;
        }
        public string MaxAuxCurr(SystemUnit u, uint nSeqID)
        {
            // The arguments are evaluated left to right, so CurStepRange runs after MaxAuxCurr's
            // seeks and reads the range of whatever record those seeks left current.
            return u.ToDisplayCurrStr(MaxAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double MinAuxCurr(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.curr, out dMax, out dMin) ? dMin : 0;
        }
        public string MinAuxCurr(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayCurrStr(MinAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double DiffAuxCurr(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.curr, out dMax, out dMin) ? Math.Abs(dMax - dMin) : 0;
        }
        public string DiffAuxCurr(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayCurrStr(DiffAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double AvgAuxCurr(uint nSeqID)
        {
            return AuxAvg(nSeqID, Unit.type.curr);
        }
        public string AvgAuxCurr(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayCurrStr(AvgAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double MaxAuxTemp(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.temp, out dMax, out dMin) ? dMax : 0;
        }
        public string MaxAuxTemp(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayTempStr(MaxAuxTemp(nSeqID).ToString(), false);
        }
        public double MinAuxTemp(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.temp, out dMax, out dMin) ? dMin : 0;
        }
        public string MinAuxTemp(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayTempStr(MinAuxTemp(nSeqID).ToString(), false);
        }
        public double DiffAuxTemp(uint nSeqID)
        {
            double dMax, dMin;
            return AuxMaxMin(nSeqID, Unit.type.temp, out dMax, out dMin) ? Math.Abs(dMax - dMin) : 0;
        }
        public string DiffAuxTemp(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayTempStr(DiffAuxTemp(nSeqID).ToString(), false);
        }

        /// <summary>
        /// 辅助通道与自定义通道中单位类型为ut的在记录nSeqID的最大最小值; 没有这类通道时返回false
        /// </summary>
        private bool AuxMaxMin(uint nSeqID, Unit.type ut, out double dMax, out double dMin)
        {
            // The sentinels let the first contributing channel set both extremes; they are
            // returned unchanged only alongside false.
            dMax = double.MinValue;
            dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, ut, ref dMax, ref dMin, ref bEnable);
            // Custom channels add to the same accumulators as the aux channels, so the max and min
            // cover both groups.
            GetCustomMaxMin(nSeqID, ut, ref dMax, ref dMin, ref bEnable);
            return bEnable;
        }

        /// <summary>
        /// 辅助通道与自定义通道中单位类型为ut的在记录nSeqID的平均值; 没有这类通道时为0
        /// </summary>
        private double AuxAvg(uint nSeqID, Unit.type ut)
        {
            double dTotal = 0;
            int nCount = 0;
            bool bEnable = false;
            TotalAuxValue(nSeqID, ut, ref dTotal, ref nCount, ref bEnable);
            GetCustomTotal(nSeqID, ut, ref dTotal, ref nCount, ref bEnable);
            // nCount is positive whenever bEnable is true, so the division is never by zero;
            // values 3.2 and 3.4 give 3.3.
            return bEnable ? dTotal / nCount : 0;
        }

        /// <summary>
        /// 辅助通道(9系列按文件参数)在记录nSeqID的值, 只有电压和温度
        /// </summary>
        private double AuxChlValue(Unit.type ut)
        {
            // Any type other than volt reads Temp(); the callers filter ut to volt or temp before
            // calling this.
            return ut == Unit.type.volt ? Volt() : Temp();
        }

        /// <summary>
        /// 各辅助通道在记录nSeqID的最大最小值; 每次Seek会移动当前记录
        /// </summary>
        private void MaxMinAuxValue(uint nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            if (Is9sWeltaren())
            {
                // 9-series files hand off to MaxMinAuxValue9 before the volt/temp filter, so that
                // filter does not apply to them here.
                MaxMinAuxValue9(nSeqID, ut, ref dMax, ref dMin, ref bEnable);
                return;
            }
            // For non-9-series files, current and other types get nothing from aux channels; only
            // custom channels can supply them.
            if (ut != Unit.type.volt && ut != Unit.type.temp)
            {
                return;
            }
            // The loop runs over a copy of the keys, so any change made to DicDataPos during the
            // loop does not break the enumeration.
            foreach (long auxKey in new List<long>(DicDataPos.Keys))
            {
                // Key 0 and log-type keys are not treated as auxiliary channels.
                if (auxKey == 0 || AuxKey.IsLogType(auxKey))
                {
                    continue;
                }
                Seek(auxKey, nSeqID);
                // A channel without a valid record at nSeqID contributes nothing and does not set
                // bEnable.
                if (!IsOK())
                {
                    continue;
                }
                double d = AuxChlValue(ut);
                if (d > dMax)
                {
                    dMax = d;
                }
                if (d < dMin)
                {
                    dMin = d;
                }
                bEnable = true;
            }
        }

        private void TotalAuxValue(uint nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            if (Is9sWeltaren())
            {
                // Same 9-series hand-off as in MaxMinAuxValue, here to TotalAuxValue9.
                TotalAuxValue9(nSeqID, ut, ref dTotal, ref nCount, ref bEnable);
                return;
            }
            if (ut != Unit.type.volt && ut != Unit.type.temp)
            {
                return;
            }
            foreach (long auxKey in new List<long>(DicDataPos.Keys))
            {
                if (auxKey == 0 || AuxKey.IsLogType(auxKey))
                {
                    continue;
                }
                Seek(auxKey, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                dTotal += AuxChlValue(ut);
                nCount++;
                bEnable = true;
            }
        }

        /// <summary>
        /// 自定义通道中单位类型为ut的在记录nSeqID的最大最小值, 9系列没有
        /// </summary>
        private void GetCustomMaxMin(uint nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            if (Is9sWeltaren())
            {
                return;
            }
            foreach (var item in GetAllCustom())
            {
                // Only custom items whose unit type matches ut take part.
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                // Each custom item is reached through its own AuxID before its value is read.
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                double d = GetCustomValue(item.CustomType, Common.DataFlag.ToDataType(item.T));
                if (d > dMax)
                {
                    dMax = d;
                }
                if (d < dMin)
                {
                    dMin = d;
                }
                bEnable = true;
            }
            foreach (var item in GetAllCustomD())
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                // CustomD values are converted to base units by the item's unit; the other custom
                // list goes through GetCustomValue with the item's data type.
                double d = SystemUnit.ToBaseValue(GetCustomD(item.CustomType), Common.DataFlag.GetUnit(item.T));
                if (d > dMax)
                {
                    dMax = d;
                }
                if (d < dMin)
                {
                    dMin = d;
                }
                bEnable = true;
            }
        }

        private void GetCustomTotal(uint nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            if (Is9sWeltaren())
            {
                return;
            }
            foreach (var item in GetAllCustom())
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                dTotal += GetCustomValue(item.CustomType, Common.DataFlag.ToDataType(item.T));
                nCount++;
                bEnable = true;
            }
            foreach (var item in GetAllCustomD())
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                // Same base-unit conversion as in GetCustomMaxMin, so the average mixes only
                // base-unit values.
                dTotal += SystemUnit.ToBaseValue(GetCustomD(item.CustomType), Common.DataFlag.GetUnit(item.T));
                nCount++;
                bEnable = true;
            }
        }
        #endregion

        #region 量程、辅助数据、自定义数据

        /// <summary>
        /// 当前记录的电流量程(有量程字段的版本), 其它为0
        /// </summary>
        public int CurStepRange()
        {
            // Without a valid current record the range is 0, as it is for versions with no range
            // field.
            if (!IsOK())
            {
                return 0;
            }
            // The file version decides which cached record struct holds the current record, and so
            // which field carries the range.
            switch (WeltarenVer)
            {
                case FileVer.Ver11:
                case FileVer.Ver12:
                case FileVer.Ver13:
                case FileVer.Ver15:
                case FileVer.Ver18:
                    return _tmpDf11.Value.nCurRange;
                case FileVer.Ver14:
                case FileVer.Ver16:
                case FileVer.Ver17:
                case FileVer.Ver20:
                case FileVer.Ver22:
                case FileVer.Ver23:
                case FileVer.Ver24:
                    return _tmpDf14.Value.dwCurStepRange;
                case FileVer.Ver25:
                case FileVer.Ver27:
                    return _tmpDf25.Value.dwCurStepRange;
                case FileVer.Ver26:
                case FileVer.Ver28:
                case FileVer.Ver29:
                    return _tmpDf29.Value.dwCurStepRange;
                default:
                    return 0;
            }
        }

        public float CurStepRangeF()
        {
            // The integer range is widened to float.
            return CurStepRange();
        }

        /// <summary>
        /// Nda文件的辅助通道只有电压温度, 没有单独的辅助数据值
        /// </summary>
        public float AuxValue()
        {
            return 0;
        }

        public float AuxValue(Unit.UnitIndex u)
        {
            return 0;
        }

        public DataFlag.type AuxDataFlag(long nAuxKey)
        {
            return Common.DataFlag.type.undefine;
        }

        public List<DataFlag.CustomItem> GetAllCustom()
        {
            // The method returns the field's list itself, not a copy, so callers share it with the
            // file.
            return _listCustom;
        }

        public List<DataFlag.CustomDItem> GetAllCustomD()
        {
            return _listCustomD;
        }

        public short GetCustomValue(NdcDefine.NDC_DATA_TYPE customType)
        {
            return 0;
        }

        public double GetCustomValue(NdcDefine.NDC_DATA_TYPE customType, AuxDataType.DataType dt)
        {
            return 0;
        }

        public double GetCustomD(NdcDefine.NDC_DATA_TYPE customType)
        {
            return 0;
        }

        /// <summary>
        /// Stops at the first custom or CustomD item whose unit type is t; with both lists empty it
        /// returns false.
        /// </summary>
        public bool HasCustomAuxType(Unit.type t)
        {
            foreach (var v in GetAllCustom())
            {
                if (Common.DataFlag.GetUnitType(v.T) == t)
                    return true;
            }
            foreach (var v in GetAllCustomD())
            {
                if (Common.DataFlag.GetUnitType(v.T) == t)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
