/*
 * Answers queries on a parsed data file: summary statistics over auxiliary temperature, pressure,
 * air-pressure and humidity channels, the record count, and access to fixed-size records by
 * 1-based sequence number. Each typed GetDataN call goes through GetPool. GetPool turns a sequence
 * number into a file offset, computed from the header for the 9s layout and looked up in
 * DicDataPos otherwise, and keeps one WeltarenDataPool per auxiliary key. ResetWeltarenPool
 * refills a pool only when the offset falls outside its current window, reading a bounded block of
 * records through _fileReader. The Ver9022 helpers at the end resolve a Curve.AxisType to a
 * DfParam and read its value from the record held in _tmpDf9022.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;

namespace Common.Weltaren
{
    /// <summary>
    /// NDA文件格式解析
    /// </summary>
    public partial class WeltarenFile:IDisposable, IBTSFile
    {
        #region 辅助通道统计
        /// <summary>
        /// 计算辅助温度均值(℃)
        /// </summary>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public double AvgAuxTemp(uint nSeqID)
        {
            // The total, the count and the flag start empty. Both calls below receive them by ref,
            // so whatever TotalAuxValue leaves in them carries into GetCustomTotal, and the mean
            // covers both sources.
            double dTotal = 0;
            int nCount = 0;
            bool blFlag = false;
            TotalAuxValue(nSeqID, Unit.type.temp, ref dTotal, ref nCount, ref blFlag);
            GetCustomTotal(nSeqID, Unit.type.temp, ref dTotal, ref nCount, ref blFlag);
            // The flag stays false unless one of the two calls sets it. In that case 0 is reported
            // instead of dividing. When values were found, for example a total of 75.0 over a
            // count of 3 gives 25.0.
            if (!blFlag)
            {
                return 0;
            }
            return dTotal / nCount;
        }
        /// <summary>
        /// 计算辅助温度均值(℃)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string AvgAuxTemp(SystemUnit u, uint nSeqID)
        {
            // Temperature goes through ToDisplayTempStr, which takes the mean as a string. The
            // other channels below pass a double to ToDisplayValueStr instead.
            return u.ToDisplayTempStr((AvgAuxTemp(nSeqID)).ToString(), false);
        }
        /// <summary>
        /// 计算辅助压力最大值(KPa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MaxAuxPress(uint nSeqID)
        {
            // Max starts at double.MinValue and min at double.MaxValue, so the first value seen
            // replaces both. Both calls share these ref variables and the bFind flag.
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            // Without a found value, max would still be double.MinValue, so 0 is returned in its
            // place.
            return bFind ? max : 0;
        }

        /// <summary>
        /// 计算辅助压力最大值(KPa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MaxAuxPress(SystemUnit u, uint nSeqID)
        {
            // Every display overload in this region passes the same 1000f, false and 0 to
            // ToDisplayValueStr. Only the Unit.type argument differs.
            return u.ToDisplayValueStr(MaxAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力最小值(KPa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MinAuxPress(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            // 0 is also the result when nothing was found, so a real minimum of 0 and a channel
            // with no values look the same to callers.
            return bFind ? min : 0;
        }

        /// <summary>
        /// 计算辅助压力最小值(KPa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MinAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力极差(KPa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double DiffAuxPress(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref max, ref min, ref bFind);
            // Math.Abs keeps the range non-negative. For example, max 105.2 and min 98.7 give 6.5,
            // within floating-point rounding.
            return bFind ? Math.Abs(max - min) : 0;
        }
        /// <summary>
        /// 计算辅助压力极差(KPa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string DiffAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力均值(KPa)
        /// </summary>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public double AvgAuxPress(uint nSeqID)
        {
            double dTotal = 0;
            int nCount = 0;
            bool blFlag = false;
            TotalAuxValue(nSeqID, Unit.type.Press, ref dTotal, ref nCount, ref blFlag);
            GetCustomTotal(nSeqID, Unit.type.Press, ref dTotal, ref nCount, ref blFlag);
            if (!blFlag)
            {
                return 0;
            }
            // Same divide-or-zero rule as AvgAuxTemp, here over the Unit.type.Press values.
            return dTotal / nCount;
        }

        /// <summary>
        /// 计算辅助压力均值(KPa)
        /// </summary>
        /// <param name="u">单位</param>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public string AvgAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力最大值(Pa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MaxAuxAirPress(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            // Unit.type.pa is a different type value from the Unit.type.Press used above, so these
            // statistics are gathered under that type and not under Press.
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            return bFind ? max : 0;
        }

        /// <summary>
        /// 计算辅助压力最大值(Pa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MaxAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MaxAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力最小值(Pa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MinAuxAirPress(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            return bFind ? min : 0;
        }

        /// <summary>
        /// 计算辅助压力最小值(Pa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MinAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力极差(Pa)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double DiffAuxAirPress(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref max, ref min, ref bFind);
            // Same range calculation as DiffAuxPress, over the Unit.type.pa values.
            return bFind ? Math.Abs(max - min) : 0;
        }
        /// <summary>
        /// 计算辅助压力极差(Pa)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string DiffAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助压力均值(Pa)
        /// </summary>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public double AvgAuxAirPress(uint nSeqID)
        {
            double dTotal = 0;
            int nCount = 0;
            bool blFlag = false;
            TotalAuxValue(nSeqID, Unit.type.pa, ref dTotal, ref nCount, ref blFlag);
            GetCustomTotal(nSeqID, Unit.type.pa, ref dTotal, ref nCount, ref blFlag);
            if (!blFlag)
            {
                return 0;
            }
            // As in AvgAuxTemp, a false flag returns 0 before any division.
            return dTotal / nCount;
        }

        /// <summary>
        /// 计算辅助压力均值(Pa)
        /// </summary>
        /// <param name="u">单位</param>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public string AvgAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助湿度最大值(% RH)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MaxAuxHumidity(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            // Humidity follows the same max/min pattern, under Unit.type.Humidity.
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            return bFind ? max : 0;
        }

        /// <summary>
        /// 计算辅助湿度最大值(%)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MaxAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MaxAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助湿度最小值(% RH)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double MinAuxHumidity(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            return bFind ? min : 0;
        }

        /// <summary>
        /// 计算辅助湿度最小值(%)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string MinAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助湿度极差(% RH)
        /// </summary>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double DiffAuxHumidity(uint nSeqID)
        {
            double max = double.MinValue;
            double min = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref max, ref min, ref bFind);
            // Same as the other range methods: a non-negative max minus min, or 0 when nothing was
            // found.
            return bFind ? Math.Abs(max - min) : 0;
        }
        /// <summary>
        /// 计算辅助湿度极差(%)
        /// </summary>
        /// <param name="u"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public string DiffAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        /// <summary>
        /// 计算辅助湿度均值(% RH)
        /// </summary>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public double AvgAuxHumidity(uint nSeqID)
        {
            double dTotal = 0;
            int nCount = 0;
            bool blFlag = false;
            TotalAuxValue(nSeqID, Unit.type.Humidity, ref dTotal, ref nCount, ref blFlag);
            GetCustomTotal(nSeqID, Unit.type.Humidity, ref dTotal, ref nCount, ref blFlag);
            if (!blFlag)
            {
                return 0;
            }
            // As in AvgAuxTemp, a false flag returns 0 before any division.
            return dTotal / nCount;
        }

        /// <summary>
        /// 计算辅助湿度均值(%)
        /// </summary>
        /// <param name="u">单位</param>
        /// <param name="nSeqID">安时序号</param>
        /// <returns></returns>
        public string AvgAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        #endregion

        /// <summary>
        /// 数据总数,nMaxSeqID是当前步次的maxseqlD
        /// </summary>
        /// <returns></returns>
        public uint DataCount(long nAuxKey = 0, uint nMaxSeqID = 0)
        {
            // Log-type keys are counted from the position list stored under key 0, not from the
            // list for nAuxKey itself.
            if (Common.Ndc.AuxKey.IsLogType(nAuxKey))
            {
                if (!DicDataPos.ContainsKey(0))
                {
                    return 0;
                }

                return (uint)DicDataPos[0].Count();
            }

            // With no cycles parsed there is no step to take an end ID from, so the count is 0.
            if (ListCycle.Count <= 0)
            {
                return 0;
            }

            //取最后一个工步的最大ID
            Curve.CycleParam cur = ListCycle[ListCycle.Count - 1];
            // The count is the EndSeqID of the last step of the last cycle, so it is the highest
            // sequence ID and not the length of a position list. For example, a final step ending
            // at 5400 gives 5400.
            return cur.ListStep[cur.ListStep.Count - 1].EndSeqID;
        }

        /// <summary>
        /// 清除数据缓存信息
        /// </summary>
        private void ClearDf()
        {
            // Nulls the cached record field of every record layout and then resets _currAuxID and
            // _currSeqID to 0. _tmpDf9022, which the Ver9022 helpers below read from, is cleared
            // as well.
            _tmpDf1 = null;
            _tmpDf2 = null;
            _tmpDf3 = null;
            _tmpDf5 = null;
            _tmpDf9 = null;
            _tmpDf10 = null;
            _tmpDf11 = null;
            _tmpDf14 = null;
            _tmpDf19 = null;
            _tmpDf25 = null;
            _tmpDf29 = null;

            _currAuxID = 0;
            _currSeqID = 0;

            _tmpDf9021 = null;
            _tmpDf9022 = null;
        }

        /// <summary>
        /// 通过参数，生成相关结构体缓冲区（读取操作）
        /// </summary>
        /// <param name="nSeqID">该数据点的索引号</param>
        /// <returns></returns>
        private WeltarenDataPool GetPool(long nAuxKey, uint nSeqID, ref uint nPos)
        {
            // Sequence numbers are 1-based. Anything above DataCount for the same key is rejected
            // before any offset is computed.
            if (nSeqID > DataCount(nAuxKey))
            {
                return null;
            }

            // nPos is cleared first, so a value left in the caller's variable cannot pass the zero
            // check below.
            nPos = 0;
            if (Is9sWeltaren())
            {
                // In the 9s layout, records lie back to back after nBegin. For example, nBegin
                // 4096, _dfSize9022 200 and nSeqID 3 give 4096 + 2 × 200 = 4496.
                ulong position = _headInfo9.piMainData.nBegin + (nSeqID - 1) * _dfSize9022;
                // An offset at or beyond nBegin + nLen lies past the main data block, so no pool
                // is returned.
                if (position >= _headInfo9.piMainData.nBegin + _headInfo9.piMainData.nLen)
                {
                    return null;
                }
                // Pools and DicDataPos work in uint offsets, so the computed ulong offset is
                // narrowed here.
                nPos = (uint)position;
            }
            else
            {
                // DicDataPos holds one list of record offsets per key, indexed by nSeqID - 1. A
                // log key is read without a ContainsKey check.
                if (Common.Ndc.AuxKey.IsLogType(nAuxKey))
                {
                    //日志位置
                    nPos = DicDataPos[nAuxKey][(int)nSeqID - 1];
                }
                else
                {
                    //辅助数据或普通nda数据
                    if (DicDataPos.ContainsKey(nAuxKey))
                    {
                        // For a key with no position list, nPos stays 0 and the check below
                        // returns null.
                        nPos = DicDataPos[nAuxKey][(int)nSeqID - 1];
                    }
                }
            }

            if (nPos == 0)//未能找到对应该索引号的数据偏移量
            {
                return null;
            }
            if (!_dicWeltarenDataPool.ContainsKey(nAuxKey))//第一次使用，新建缓冲区
            {
                if (!ResetWeltarenPool(nAuxKey, nPos))
                {
                    return null;
                }
            }
            else//二次或之后使用，有可能需要重新建立缓冲区
            {
                WeltarenDataPool weltarenDataPool = _dicWeltarenDataPool[nAuxKey];
                // The pool is refilled only when nPos falls outside the window from BeginPos to
                // EndDataPos. Reads that stay inside reuse the buffered records without touching
                // the file.
                if (weltarenDataPool.BeginPos > nPos || weltarenDataPool.EndDataPos < nPos)
                {
                    if (!ResetWeltarenPool(nAuxKey, nPos))
                    {
                        return null;
                    }
                }
            }
            // One pool is kept per key and handed out directly, so the next call for the same key
            // may refill it and replace what it holds.
            return _dicWeltarenDataPool[nAuxKey];
        }
        private WeltarenData1? GetData1(int nAuxID, uint nSeqID)
        {
            try
            {
                // nAuxID widens to the long key that GetPool expects. A null pool (out of range,
                // unknown key or failed refill) gives a null result. Any exception, such as an
                // index outside the position list, is logged and also gives null.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData1(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData1? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData2? GetData2(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1 for the WeltarenData2 layout, which ResetWeltarenPool
                // fills for Ver2 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData2(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData2? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData3? GetData3(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData3 for Ver3 and Ver4
                // files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData3(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData3? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData5? GetData5(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData5 for Ver5 through
                // Ver8 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData5(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData5? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData9? GetData9(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData9 only for Ver9
                // files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData9(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData9? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData10? GetData10(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData10 only for Ver10
                // files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData10(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData10? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData11? GetData11(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData11 for Ver11, Ver12,
                // Ver13, Ver15 and Ver18 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData11(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData11? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData14? GetData14(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData14 for Ver14, Ver16,
                // Ver17, Ver20, Ver22, Ver23 and Ver24 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData14(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData14? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData19? GetData19(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData19 only for Ver19
                // files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData19(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData19? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData25? GetData25(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData25 for Ver25 and
                // Ver27 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData25(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData25? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenData29? GetData29(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1. ResetWeltarenPool fills WeltarenData29 for Ver26, Ver28
                // and Ver29 files.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData29(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData29? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private DFDATA_9021? GetData9021(int nAuxID, uint nSeqID)
        {
            try
            {
                // Same flow as GetData1, reading through the pool's GetData9021 accessor.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData9021(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData29? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        private WeltarenDATA_9022 GetData9022(int nAuxID, uint nSeqID)
        {
            try
            {
                // WeltarenDATA_9022 is returned without a nullable wrapper, so null comes back
                // directly. ResetWeltarenPool fills it in its 9s branch for Ver9022.
                uint nPos = 0;
                WeltarenDataPool weltarenDataPool = GetPool(nAuxID, nSeqID, ref nPos);
                return weltarenDataPool != null ? weltarenDataPool.GetData9022(nPos) : null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("WeltarenData29? GetData:{0}", ex.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 重置缓冲区
        /// </summary>
        /// <param name="nPos">缓冲区偏移首地址</param>
        /// <returns>重置是否成功</returns>
        private bool ResetWeltarenPool(long nAuxKey, uint nPos)
        {
            // The pool entry is created before any check. It therefore stays in
            // _dicWeltarenDataPool even when this method later returns false.
            if (!_dicWeltarenDataPool.ContainsKey(nAuxKey))
            {
                _dicWeltarenDataPool[nAuxKey] = new WeltarenDataPool();
            }

            if (Is9sWeltaren())
            {
                WeltarenDataPool weltarenDataPool = _dicWeltarenDataPool[nAuxKey];
                // The 9s branch reads up to the full GetMaxPoolSize9 budget from nPos. It has no
                // upper bound other than what the file itself returns.
                int nMaxPoolSize9 = GetMaxPoolSize9();
                weltarenDataPool.BeginPos = nPos;
                if (WeltarenVer == FileVer.Ver9022)
                {
                    weltarenDataPool.Data9022 = ReadWeltarenData9(nMaxPoolSize9, nPos);
                }
                else
                {
                    // Any other version on the 9s path fills nothing and reports failure, and
                    // GetPool turns that into a null pool.
                    return false;
                }
                return true;
            }

            // The other layouts need a position list for the key, plus its first and last record
            // offsets from DicDataPosRange.
            if (!DicDataPos.ContainsKey(nAuxKey))
            {
                return false;
            }

            WeltarenDataPool tmpPool = _dicWeltarenDataPool[nAuxKey];
            uint nFirstPos = DicDataPosRange[nAuxKey].Item1;
            uint nLastPos = DicDataPosRange[nAuxKey].Item2;

            // An offset outside the key's first-to-last record range cannot start a window, so the
            // refill fails.
            if (nPos < nFirstPos)
            {
                return false;
            }
            if (nPos > nLastPos)
            {
                return false;
            }

            // The window size is the shared budget split across keys. Only the array that matches
            // WeltarenVer is assigned below.
            int nMaxPoolSize = GetMaxPoolSize();
            tmpPool.BeginPos = nPos;
            // Several file versions share one record struct; for example, Ver5 through Ver8 all
            // read WeltarenData5. A version not listed returns false with the array unset.
            switch (WeltarenVer)
            {
                case FileVer.Ver1: tmpPool.Data1 = ReadWeltarenData<WeltarenData1>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver2: tmpPool.Data2 = ReadWeltarenData<WeltarenData2>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver3:
                case FileVer.Ver4: tmpPool.Data3 = ReadWeltarenData<WeltarenData3>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver5:
                case FileVer.Ver6:
                case FileVer.Ver7:
                case FileVer.Ver8: tmpPool.Data5 = ReadWeltarenData<WeltarenData5>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver9: tmpPool.Data9 = ReadWeltarenData<WeltarenData9>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver10: tmpPool.Data10 = ReadWeltarenData<WeltarenData10>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver11:
                case FileVer.Ver12:
                case FileVer.Ver13:
                case FileVer.Ver15:
                case FileVer.Ver18: tmpPool.Data11 = ReadWeltarenData<WeltarenData11>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver14:
                case FileVer.Ver16:
                case FileVer.Ver17:
                case FileVer.Ver20:
                case FileVer.Ver22:
                case FileVer.Ver23:
                case FileVer.Ver24: tmpPool.Data14 = ReadWeltarenData<WeltarenData14>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver19: tmpPool.Data19 = ReadWeltarenData<WeltarenData19>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver25:
                case FileVer.Ver27: tmpPool.Data25 = ReadWeltarenData<WeltarenData25>(nMaxPoolSize, nPos, nLastPos); break;
                case FileVer.Ver26:
                case FileVer.Ver28:
                case FileVer.Ver29: tmpPool.Data29 = ReadWeltarenData<WeltarenData29>(nMaxPoolSize, nPos, nLastPos); break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 缓冲区包含该数据
        /// </summary>
        /// <typeparam name="T">自定义结构类型</typeparam>
        /// <param name="nReadSize">读取数据长度</param>
        /// <param name="nPos">读取偏移位置</param>
        /// <returns></returns>
        private T[] ReadWeltarenData<T>(int nReadSize, uint nPos, uint nLastPos)
        {
            // The record size is the marshalled size of T, and the budget is rounded down to whole
            // records. For example, 10485760 bytes with 100-byte records becomes 10485700.
            int nSize = Marshal.SizeOf(typeof(T));
            //调整读取长度
            nReadSize = nReadSize / nSize * nSize;
            // nLastPos is the offset of the last record in this key's range, not the end of the
            // data, so one record size is added to reach the end of that record. Example: with
            // nPos = 1000, nLastPos = 1400 and nSize = 100, at most 500 bytes (five records) are
            // read.
            if (nReadSize > nLastPos + nSize - nPos)
            {
                nReadSize = (int)(nLastPos + nSize - nPos);
            }

            // Reading starts at the window's first record offset.
            _fileReader.Seek(nPos, SeekOrigin.Begin);
            byte[] buffer = _fileReader.ReadBytes(nReadSize);

            // A short read near the end of the file yields fewer bytes. Integer division drops any
            // trailing partial record, so 450 bytes with 100-byte records give 4 records.
            int nReadCount = buffer.Count() / nSize;
            return StructChange.BytesToStruct<T>(buffer, nReadCount).ToArray();
        }

        private WeltarenDATA_9022[] ReadWeltarenData9(int nReadSize, uint nPos)
        {
            // The record size comes from _dfSize9022 rather than from a marshalled struct, and the
            // budget is rounded down to whole records of that size.
            int nFileSize = (int)_dfSize9022;
            nReadSize = nReadSize / nFileSize * nFileSize;
            _fileReader.Seek(nPos, SeekOrigin.Begin);
            List<byte> buffer = _fileReader.ReadBytes(nReadSize).ToList();
            // Each record is built by the WeltarenDATA_9022 constructor from its own byte slice. A
            // trailing partial record is dropped by the division.
            int nReadCount = buffer.Count / nFileSize;
            List<WeltarenDATA_9022> list = new List<WeltarenDATA_9022>();
            for (int i = 0; i < nReadCount; i++)
            {
                list.Add(new WeltarenDATA_9022(buffer.GetRange(i * nFileSize, nFileSize)));
            }
            return list.ToArray();
        }

        /// <summary>
        /// 建立缓冲区 ，标准长度,最大内存区域为31Mb
        /// </summary>
        private int GetMaxPoolSize()
        {
            // 31457280 bytes (30 × 1024 × 1024) is shared evenly among all keys in DicDataPos; for
            // example, 3 keys give 10485760 bytes each. ResetWeltarenPool calls this only after
            // confirming that DicDataPos has the key, so the divisor is at least 1 there.
            int nSize = DicDataPos.Count();
            return 31457280 / nSize;
        }

        /// <summary>
        /// 建立缓冲区 ，标准长度,最大内存区域为31Mb
        /// </summary>
        private int GetMaxPoolSize9()
        {
            // Unlike GetMaxPoolSize, this budget is not divided by the number of keys.
            return 31457280;
        }

        /// <summary>
        /// 根据给定参数返回相应值的字符串
        /// </summary>
        public string GetDfParamValueStr(Curve.AxisType t)
        {
            string strValue = string.Empty;
            try
            {
                // Only Ver9022 files are read here, and every early exit returns the empty string.
                if (_weltarenVer != FileVer.Ver9022)
                {
                    return strValue;
                }
                if (!DetailExistsType(t))
                {
                    return strValue;
                }
                if (!IsOK())
                {
                    return strValue;
                }

                DfParam item = null;
                // The auxiliary table is searched first, so a type present in both tables uses its
                // _dicAuxData9 entry.
                if (_dicAuxData9 != null && _dicAuxData9.ContainsKey(t))
                {
                    item = _dicAuxData9[t];
                }
                else if (_dicDfParam9 != null && _dicDfParam9.ContainsKey(t))
                {
                    item = _dicDfParam9[t];
                }

                if (item == null)
                {
                    return strValue;
                }
                // The value comes from the record held in _tmpDf9022 at call time. After ClearDf
                // that field is null, and DfParamStr then yields an empty string.
                strValue = DfParamStr(item, _tmpDf9022);
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the string built so far (empty unless formatting
                // finished) is returned.
                LogFile.LogErr(ex.ToString());
            }
            return strValue;
        }

        /// <summary>
        /// 根据给定参数信息和数据区域信息返回相应值的字符串
        /// </summary>
        public static string DfParamStr(DfParam item, WeltarenDATA_9022 df)
        {
            // Either argument being null gives the empty string rather than an exception.
            if (item == null || df == null)
            {
                return string.Empty;
            }
            string strValue = string.Empty;
            // Integer types print with plain ToString. Float and Double print with six decimals in
            // the current culture, so 3.5 becomes 3.500000. The Char types pass 16, 32 or 64 to
            // GetValueChar, and RTC goes through GetValueDateRtcStr. Any ValueType not listed
            // gives the empty string.
            switch (item.ValueType)
            {
                case ValueType.Type.UChar: strValue = df.GetValueByte(item).ToString(); break;
                case ValueType.Type.Int16: strValue = df.GetValueInt16(item).ToString(); break;
                case ValueType.Type.UInt16: strValue = df.GetValueUInt16(item).ToString(); break;
                case ValueType.Type.Int32: strValue = df.GetValueInt32(item).ToString(); break;
                case ValueType.Type.UInt32: strValue = df.GetValueUInt32(item).ToString(); break;
                case ValueType.Type.UInt64: strValue = df.GetValueUInt64(item).ToString(); break;
                case ValueType.Type.Float: strValue = df.GetValueFloat(item).ToString("f6"); break;
                case ValueType.Type.Double: strValue = df.GetValueDouble(item).ToString("f6"); break;
                case ValueType.Type.Char16: strValue = df.GetValueChar(item, 16); break;
                case ValueType.Type.Char32: strValue = df.GetValueChar(item, 32); break;
                case ValueType.Type.Char64: strValue = df.GetValueChar(item, 64); break;
                case ValueType.Type.RTC: strValue = df.GetValueDateRtcStr(item); break;
            }
            return strValue;
        }

        /// <summary>
        /// 是否存在给定的值
        /// </summary>
        public bool DetailExistsType(Curve.AxisType t)
        {
            try
            {
                // For Ver9022 files a type exists only if either parameter table has it.
                if (_weltarenVer == FileVer.Ver9022)
                {
                    if ((_dicDfParam9 != null && _dicDfParam9.ContainsKey(t)) ||
                        (_dicAuxData9 != null && _dicAuxData9.ContainsKey(t)))
                    {
                        return true;
                    }
                    return false;
                }
                // Every other version reports all types as present except TotalCapacity and
                // TotalEnergy.
                if (t == Curve.AxisType.TotalCapacity ||
                    t == Curve.AxisType.TotalEnergy)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception is logged, and the type is then treated as present, returning true.
                LogFile.LogErr(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// 获取自定义参数区域参数
        /// </summary>
        public List<Tuple<Curve.AxisType, string[], DfParam>> GetDfParam9s()
        {
            try
            {
                List<Tuple<Curve.AxisType, string[], DfParam>> list =
                    new List<Tuple<Curve.AxisType, string[], DfParam>>();
                // Files other than Ver9022 yield an empty list, never null.
                if (_weltarenVer != FileVer.Ver9022)
                {
                    return list;
                }
                foreach (KeyValuePair<Curve.AxisType, DfParam> item in _dicDfParam9)
                {
                    // Only keys strictly between 400000 and 499998 are listed, and only from
                    // _dicDfParam9, not from the auxiliary table.
                    if ((int)item.Key > 400000 && (int)item.Key < 499998)
                    {
                        // Each row holds the fixed label VarParam, the parameter's
                        // GetGlobalIDAuxIDStr text and its name. The row is paired with the key
                        // and the DfParam itself.
                        string[] subItem = new string[]
                            { "VarParam", item.Value.GetGlobalIDAuxIDStr(), item.Value.Name };
                        list.Add(new Tuple<Curve.AxisType, string[], DfParam>(item.Key, subItem, item.Value));
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // On any exception, including a null _dicDfParam9 in the foreach, an empty list is
                // returned after logging.
                LogFile.LogErr(ex.ToString());
                return new List<Tuple<Curve.AxisType, string[], DfParam>>();
            }
        }

        /// <summary>
        /// 获取自定义参数区域参数
        /// </summary>
        public DfParam GetDfParam(Curve.AxisType t)
        {
            try
            {
                if (_weltarenVer != FileVer.Ver9022)
                {
                    return null;
                }
                // Only _dicDfParam9 is consulted. A type found only in _dicAuxData9 returns null
                // here even though DetailExistsType reports it as present.
                if (_dicDfParam9.ContainsKey(t))
                {
                    return _dicDfParam9[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取9022增加的辅助曲线值
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double GetAuxData9s(Curve.AxisType t)
        {
            double dValue = 0d;
            try
            {
                // 0 is returned on every early exit and on exception, so callers cannot tell a
                // missing value from a stored 0.
                if (_weltarenVer != FileVer.Ver9022)
                {
                    return dValue;
                }
                if (!DetailExistsType(t))
                {
                    return dValue;
                }
                if (!IsOK())
                {
                    return dValue;
                }

                // Same lookup order as GetDfParamValueStr: the auxiliary table first, then the
                // parameter table. Both read from the record cached in _tmpDf9022.
                if (_dicAuxData9 != null && _dicAuxData9.ContainsKey(t))
                {
                    DfParam item = _dicAuxData9[t];
                    dValue = _tmpDf9022.GetValueFloatBase(item);
                }
                else if (_dicDfParam9 != null && _dicDfParam9.ContainsKey(t))
                {
                    DfParam item = _dicDfParam9[t];
                    dValue = _tmpDf9022.GetValueFloatBase(item);
                }
                return dValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return dValue;
            }
        }
    }
}
