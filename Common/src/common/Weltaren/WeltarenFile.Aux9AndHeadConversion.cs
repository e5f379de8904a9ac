using NPOI.HSSF.UserModel;
using static Common.Weltaren.Curve;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Security.Cryptography;

namespace Common.Weltaren
{
    public partial class WeltarenFile : IDisposable, IBTSFile
    {

        #region 辅助数据x

        #region 统计

        /// <summary>
        /// Min and max over 9-series aux values at record nSeqID. Only Ver9022 files contribute;
        /// other versions leave the outputs as passed in. Stored max/min columns are preferred, and
        /// per-channel columns are scanned only for a side that has no stored value.
        /// </summary>
        private void MaxMinAuxValue9(uint nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            try
            {
                if (_weltarenVer != FileVer.Ver9022) return;

                bool bMax = false;
                bool bMin = false;

                if (ut == Unit.type.volt)
                {
                    //当有数值时
                    if (DetailExistsType(Curve.AxisType.AuxMaxVolt))
                    {
                        // Every read has its own Seek and IsOK check, so a failed seek drops only
                        // that one value.
                        Seek(0, nSeqID, 0, 0);
                        if (IsOK())
                        {
                            // The stored maximum is assigned, not compared, so it replaces
                            // whatever dMax held.
                            dMax = GetAuxData9s(Curve.AxisType.AuxMaxVolt);
                            bMax = true;
                        }
                    }

                    if (DetailExistsType(Curve.AxisType.AuxMinVolt))
                    {
                        Seek(0, nSeqID, 0, 0);
                        if (IsOK())
                        {
                            dMin = GetAuxData9s(Curve.AxisType.AuxMinVolt);
                            bMin = true;
                        }
                    }

                    // The non-short-circuit & on two bools gives the same result as && here.
                    if (bMax & bMin)
                    {
                        bEnable = true;
                        return;
                    }
                }
                else if (ut == Unit.type.temp)
                {
                    //当有数值时
                    if (DetailExistsType(Curve.AxisType.AuxMaxTemp))
                    {
                        Seek(0, nSeqID, 0, 0);
                        if (IsOK())
                        {
                            dMax = GetAuxData9s(Curve.AxisType.AuxMaxTemp);
                            bMax = true;
                        }
                    }

                    if (DetailExistsType(Curve.AxisType.AuxMinTemp))
                    {
                        Seek(0, nSeqID, 0, 0);
                        if (IsOK())
                        {
                            dMin = GetAuxData9s(Curve.AxisType.AuxMinTemp);
                            bMin = true;
                        }
                    }
                    if (bMax & bMin)
                    {
                        bEnable = true;
                        return;
                    }
                }
                else
                {
                    return;
                }

                //获取结果为空，则计算
                List<Curve.AxisType> list = GetAuxDataParam9().GetAuxAxisType(ut);
                // With no per-channel columns the method returns here. If only one stored column
                // existed, its value has already been written to the output, but bEnable stays
                // false, so callers report 0.
                if (list.Count <= 0) return;
                foreach (var axisType in list)
                {
                    Seek(0, nSeqID, 0, 0);
                    if (IsOK())
                    {
                        double value = GetAuxData9s(axisType);
                        // The bMax and bMin guards keep per-channel values from overriding a
                        // stored bound. For example, a stored max of 4.1 with channels at 3.9 and
                        // 4.0 leaves dMax at 4.1 and sets dMin to 3.9.
                        if (!bMax && value > dMax) dMax = value;
                        if (!bMin && value < dMin) dMin = value;
                        // bEnable is set for any successful read, even one that changed neither
                        // bound.
                        bEnable = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Outputs keep whatever was assigned before
                // the throw.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Sum and count for the 9-series average, for Ver9022 only. Only per-channel columns are
        /// summed; the stored max/min columns play no part in the average.
        /// </summary>
        private void TotalAuxValue9(uint nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            try
            {
                if (_weltarenVer != FileVer.Ver9022) return;
                List<Curve.AxisType> list = GetAuxDataParam9().GetAuxAxisType(ut);
                if (list.Count <= 0) return;
                foreach (var axisType in list)
                {
                    Seek(0, nSeqID, 0, 0);
                    if (IsOK())
                    {
                        double value = GetAuxData9s(axisType);
                        dTotal += value;
                        nCount++;
                        bEnable = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Statistic types this file offers. Volt types come before temp types, and undefine asks
        /// for both. A Diff type appears only when both its Max and Min columns exist. Non-9-series
        /// files get an empty list.
        /// </summary>
        public List<AuxDataType.type> GetStatisticsAuxDataType9(AuxDataType.DataType t = AuxDataType.DataType.undefine)
        {
            List<AuxDataType.type> list = new List<AuxDataType.type>();
            try
            {
                if (!Is9s()) return list;

                if (t == AuxDataType.DataType.Volt || t == AuxDataType.DataType.undefine)
                {
                    if (DetailExistsType(Curve.AxisType.AuxMaxVolt))
                    {
                        list.Add(AuxDataType.type.MaxVolt);
                    }

                    if (DetailExistsType(Curve.AxisType.AuxMinVolt))
                    {
                        list.Add(AuxDataType.type.MinVolt);
                    }

                    if (list.Contains(AuxDataType.type.MaxVolt) && list.Contains(AuxDataType.type.MinVolt) &&
                        !list.Contains(AuxDataType.type.DiffVolt))
                    {
                        list.Add(AuxDataType.type.DiffVolt);
                    }
                }

                if (t == AuxDataType.DataType.Temp || t == AuxDataType.DataType.undefine)
                {
                    if (DetailExistsType(Curve.AxisType.AuxMaxTemp))
                    {
                        list.Add(AuxDataType.type.MaxTemp);
                    }

                    if (DetailExistsType(Curve.AxisType.AuxMinTemp))
                    {
                        list.Add(AuxDataType.type.MinTemp);
                    }

                    if (list.Contains(AuxDataType.type.MaxTemp) && list.Contains(AuxDataType.type.MinTemp) &&
                        !list.Contains(AuxDataType.type.DiffTemp))
                    {
                        list.Add(AuxDataType.type.DiffTemp);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// Builds the per-channel layout of 9-series aux columns and caches it once it has values.
        /// A result with no values is rebuilt on every call. Non-9-series files get a fresh empty
        /// object that is never cached.
        /// </summary>
        public DataFlag.AuxDataParam9 GetAuxDataParam9()
        {
            try
            {
                if (!Is9s()) return new DataFlag.AuxDataParam9();

                if (_auxDataParam9 != null && _auxDataParam9.HasValue()) return _auxDataParam9;

                DataFlag.AuxDataParam9 ret = new DataFlag.AuxDataParam9();

                List<AuxDataType.type> listAuxTypes = new List<AuxDataType.type>()
                {
                    AuxDataType.type.Aux9s_U,
                    AuxDataType.type.Aux9s_T
                };

                Dictionary<int, DataFlag.AuxTypeItem9> dicID = new Dictionary<int, DataFlag.AuxTypeItem9>();
                Dictionary<AuxDataType.type, List<Tuple<Curve.AxisType, int>>>
                    dicGroupByType = new Dictionary<AuxDataType.type, List<Tuple<Curve.AxisType, int>>>();
                List<int> listID = new List<int>(); //列出所有ID
                foreach (var v in _dicAuxData9)
                {
                    int nAuxID = 0;
                    AuxDataType.type btype = AuxDataType.type.undefine;
                    // The bounds are exclusive, and the channel ID is the offset from the start
                    // marker. For example, AuxVolt_Start + 3 gives ID 3 as Aux9s_U. Subtracting
                    // two values of one enum yields the underlying integer. Keys outside both
                    // ranges are ignored.
                    if (v.Key > Curve.AxisType.AuxVolt_Start && v.Key < Curve.AxisType.AuxVolt_End)
                    {
                        nAuxID = v.Key - Curve.AxisType.AuxVolt_Start;
                        btype = AuxDataType.type.Aux9s_U;
                    }
                    else if (v.Key > Curve.AxisType.AuxTemp_Start && v.Key < Curve.AxisType.AuxTemp_End)
                    {
                        nAuxID = v.Key - Curve.AxisType.AuxTemp_Start;
                        btype = AuxDataType.type.Aux9s_T;
                    }
                    else continue;

                    // listID keeps each ID once, even when that ID has both a voltage and a
                    // temperature column.
                    if (!listID.Contains(nAuxID)) listID.Add(nAuxID);

                    if (!dicGroupByType.ContainsKey(btype))
                    {
                        dicGroupByType[btype] = new List<Tuple<Curve.AxisType, int>>();
                    }

                    dicGroupByType[btype].Add(new Tuple<Curve.AxisType, int>(v.Key, nAuxID));

                    #region DataFlag.AuxTypeItem9

                    DataFlag.AuxTypeItem9 item = null;
                    // The item for an ID is made once, on first sight. It gets a list only for
                    // each type whose canonical axis for that ID exists in _dicAuxData9.
                    if (!dicID.ContainsKey(nAuxID))
                    {
                        dicID[nAuxID] = new DataFlag.AuxTypeItem9();
                        item = dicID[nAuxID];
                        item.AuxID = nAuxID;

                        foreach (AuxDataType.type t in listAuxTypes)
                        {
                            Curve.AxisType ct = AuxDataType.TypeToAxisType9(t, nAuxID);
                            if (!_dicAuxData9.ContainsKey(ct)) continue;
                            item.DicAuxType[t] = new List<Curve.AxisType>();
                        }
                    }
                    else
                    {
                        item = dicID[nAuxID];
                    }


                    // A column whose type got no list when the item was made is left out of the
                    // item, though it still appears in dicGroupByType.
                    if (item.DicAuxType.ContainsKey(btype))
                    {
                        item.DicAuxType[btype].Add(v.Key);
                    }

                    #endregion
                }

                // Sorting gives ListAuxParam in ascending channel ID, whatever the enumeration
                // order of _dicAuxData9.
                listID.Sort();

                foreach (int id in listID)
                {
                    if (!dicID.ContainsKey(id)) continue;

                    ret.ListAuxParam.Add(dicID[id]);
                }

                foreach (AuxDataType.type type in listAuxTypes)
                {
                    if (!dicGroupByType.ContainsKey(type)) continue;

                    AuxDataType.DataType dt = AuxDataType.TypeToDataType(type);

                    if (dt != AuxDataType.DataType.undefine)
                    {
                        if (!ret.ListDataType.Contains(dt)) ret.ListDataType.Add(dt);
                    }

                    if (!ret.AuxDataType.Contains(type)) ret.AuxDataType.Add(type);

                    // Each type's columns are ordered by channel ID. LINQ orderby is stable, so
                    // equal IDs keep their insertion order.
                    ret.DicAuxItem[type] =
                        (from p in dicGroupByType[type] orderby p.Item2 select p).ToList();
                }

                // Data types from the statistics types are added after those from the aux types,
                // without duplicates.
                ret.StatisticsDataType = GetStatisticsAuxDataType9();
                foreach (var t in ret.StatisticsDataType)
                {
                    AuxDataType.DataType dt = AuxDataType.TypeToDataType(t);

                    if (dt != AuxDataType.DataType.undefine)
                    {
                        if (!ret.ListDataType.Contains(dt)) ret.ListDataType.Add(dt);
                    }
                }


                // The cache is set only after a full build. An exception leaves the earlier cache
                // untouched and returns an empty object.
                _auxDataParam9 = ret;

                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new DataFlag.AuxDataParam9();
            }
        }

        public SignalStatVar GetSignalStatVar()
        {
            // Returns a new empty object on every call; nothing is read from the file.
            return new SignalStatVar();
        }

        #endregion

        #region Nda文件头转化

        //9秒文件转化为29
        #region 9

        //9s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo27 head)
        {
            // Lifts a 27 header into the 29 layout. piCamp and piAxuCamp become piMainData and
            // piAuxData. Positions the 27 layout does not carry are set to empty WeltarenPosInfo
            // values.
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piAuxData = head.piAxuCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret._AuxVoltRange = head.dwAuxVoltRange;
            ret._AuxTempRange = head.dwAuxTempRange;
            ret._AuxCurRange = head.dwAuxCurRange;
            ret._AuxCurDRange = head.dwAuxCurDRange;
            ret.piDcr = head.piDcr;
            ret.piAuxDcr = head.piAuxDcr;
            ret.piVersionInfo = head.piVersionInfo;
            // piSim is reset rather than copied in both directions, so a round trip through the 29
            // layout does not keep it.
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo27 ChangeWeltarenHeadTo27(WeltarenHeadInfo29 head)
        {
            // Fields that exist only in 29 (aux channel info, GUID file, SN info, channel log and
            // aux data position) are dropped.
            WeltarenHeadInfo27 ret = new WeltarenHeadInfo27();
            ret.btFlag = head._Flag;
            ret.btDate = head._Date;
            ret.usVersion = head._Version;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piCamp = head.piMainData;
            ret.piAxuCamp = head.piAuxData;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret.dwSetCapG = head._SetCapG;
            ret.dwAuxVoltRange = head._AuxVoltRange;
            ret.dwAuxTempRange = head._AuxTempRange;
            ret.dwAuxCurRange = head._AuxCurRange;
            ret.dwAuxCurDRange = head._AuxCurDRange;
            ret.piDcr = head.piDcr;
            ret.piAuxDcr = head.piAuxDcr;
            ret.piVersionInfo = head.piVersionInfo;
            ret.piSim = new WeltarenPosInfo();
            return ret;
        }

        //9s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo25 head)
        {
            // Same mapping as for the 27 header, since both layouts share these fields.
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piAuxData = head.piAxuCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret._AuxVoltRange = head.dwAuxVoltRange;
            ret._AuxTempRange = head.dwAuxTempRange;
            ret._AuxCurRange = head.dwAuxCurRange;
            ret._AuxCurDRange = head.dwAuxCurDRange;
            ret.piDcr = head.piDcr;
            ret.piAuxDcr = head.piAuxDcr;
            ret.piVersionInfo = head.piVersionInfo;
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo25 ChangeWeltarenHeadTo25(WeltarenHeadInfo29 head)
        {
            WeltarenHeadInfo25 ret = new WeltarenHeadInfo25();
            ret.btFlag = head._Flag;
            ret.btDate = head._Date;
            ret.usVersion = head._Version;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piCamp = head.piMainData;
            ret.piAxuCamp = head.piAuxData;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret.dwSetCapG = head._SetCapG;
            ret.dwAuxVoltRange = head._AuxVoltRange;
            ret.dwAuxTempRange = head._AuxTempRange;
            ret.dwAuxCurRange = head._AuxCurRange;
            ret.dwAuxCurDRange = head._AuxCurDRange;
            ret.piDcr = head.piDcr;
            ret.piAuxDcr = head.piAuxDcr;
            ret.piVersionInfo = head.piVersionInfo;
            ret.piSim = new WeltarenPosInfo();
            return ret;
        }

        //9s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo11 head)
        {
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piAuxData = head.piAxuCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret._AuxVoltRange = head.dwAuxVoltRange;
            ret._AuxTempRange = head.dwAuxTempRange;
            ret._AuxCurRange = head.dwAuxCurRange;
            ret._AuxCurDRange = head.dwAuxCurDRange;
            ret.piDcr = head.piDcr;
            ret.piAuxDcr = head.piAuxDcr;
            ret.piVersionInfo = head.piVersionInfo;
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo11 ChangeWeltarenHeadTo11(WeltarenHeadInfo29 head)
        {
            // piSim and the positions newer than this layout are not set and keep their defaults.
            return new WeltarenHeadInfo11()
            {
                btFlag = head._Flag,
                btDate = head._Date,
                usVersion = head._Version,
                piDevInfo = head.piDevInfo,
                piTest = head.piTest,
                piRecord = head.piRecord,
                piProtect = head.piProtect,
                piStepInfo = head.piStepInfo,
                piRtInfo = head.piRtInfo,
                piCamp = head.piMainData,
                piAxuCamp = head.piAuxData,
                piLog = head.piLog,
                GarvimexVer = head.GarvimexVer,
                ZaldemexVer = head.ZaldemexVer,
                dwSetCapG = head._SetCapG,
                dwAuxVoltRange = head._AuxVoltRange,
                dwAuxTempRange = head._AuxTempRange,
                dwAuxCurRange = head._AuxCurRange,
                dwAuxCurDRange = head._AuxCurDRange,
                piDcr = head.piDcr,
                piAuxDcr = head.piAuxDcr,
                piVersionInfo = head.piVersionInfo,
            };
        }

        //10s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo10 head)
        {
            // This layout has no aux range or DCR fields. The ranges keep their defaults in 29,
            // and both DCR positions are empty.
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piAuxData = head.piAxuCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret.piVersionInfo = head.piVersionInfo;
            ret.piDcr = new WeltarenPosInfo();
            ret.piAuxDcr = new WeltarenPosInfo();
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo10 ChangeWeltarenHeadTo10(WeltarenHeadInfo29 head)
        {
            // Aux ranges and DCR positions are dropped when going back to this layout.
            return new WeltarenHeadInfo10()
            {
                btFlag = head._Flag,
                btDate = head._Date,
                usVersion = head._Version,
                piDevInfo = head.piDevInfo,
                piTest = head.piTest,
                piRecord = head.piRecord,
                piProtect = head.piProtect,
                piStepInfo = head.piStepInfo,
                piRtInfo = head.piRtInfo,
                piCamp = head.piMainData,
                piAxuCamp = head.piAuxData,
                piLog = head.piLog,
                GarvimexVer = head.GarvimexVer,
                ZaldemexVer = head.ZaldemexVer,
                dwSetCapG = head._SetCapG,
                piVersionInfo = head.piVersionInfo,
            };
        }

        //11~16s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo9 head)
        {
            // Aux ranges are carried, but DCR positions are not and are set empty.
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piAuxData = head.piAxuCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret._AuxVoltRange = head.dwAuxVoltRange;
            ret._AuxTempRange = head.dwAuxTempRange;
            ret._AuxCurRange = head.dwAuxCurRange;
            ret._AuxCurDRange = head.dwAuxCurDRange;
            ret.piVersionInfo = head.piVersionInfo;

            ret.piDcr = new WeltarenPosInfo();
            ret.piAuxDcr = new WeltarenPosInfo();
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo9 ChangeWeltarenHeadTo9(WeltarenHeadInfo29 head)
        {
            return new WeltarenHeadInfo9()
            {
                btFlag = head._Flag,
                btDate = head._Date,
                usVersion = head._Version,
                piDevInfo = head.piDevInfo,
                piTest = head.piTest,
                piRecord = head.piRecord,
                piProtect = head.piProtect,
                piStepInfo = head.piStepInfo,
                piRtInfo = head.piRtInfo,
                piCamp = head.piMainData,
                piAxuCamp = head.piAuxData,
                piLog = head.piLog,
                GarvimexVer = head.GarvimexVer,
                ZaldemexVer = head.ZaldemexVer,
                dwSetCapG = head._SetCapG,
                dwAuxVoltRange = head._AuxVoltRange,
                dwAuxTempRange = head._AuxTempRange,
                dwAuxCurRange = head._AuxCurRange,
                dwAuxCurDRange = head._AuxCurDRange,
                piVersionInfo = head.piVersionInfo,
            };
        }

        //17s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo8 head)
        {
            // This layout has no aux data position, so piAuxData is empty in 29 and dropped on the
            // way back.
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piLog = head.piLog;
            ret.GarvimexVer = head.GarvimexVer;
            ret.ZaldemexVer = head.ZaldemexVer;
            ret._SetCapG = head.dwSetCapG;
            ret.piVersionInfo = head.piVersionInfo;

            ret.piAuxData = new WeltarenPosInfo();
            ret.piDcr = new WeltarenPosInfo();
            ret.piAuxDcr = new WeltarenPosInfo();
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo8 ChangeWeltarenHeadTo8(WeltarenHeadInfo29 head)
        {
            return new WeltarenHeadInfo8()
            {
                btFlag = head._Flag,
                btDate = head._Date,
                usVersion = head._Version,
                piDevInfo = head.piDevInfo,
                piTest = head.piTest,
                piRecord = head.piRecord,
                piProtect = head.piProtect,
                piStepInfo = head.piStepInfo,
                piRtInfo = head.piRtInfo,
                piCamp = head.piMainData,
                piLog = head.piLog,
                GarvimexVer = head.GarvimexVer,
                ZaldemexVer = head.ZaldemexVer,
                dwSetCapG = head._SetCapG,
                piVersionInfo = head.piVersionInfo,
            };
        }

        //18~24s
        private WeltarenHeadInfo29 ChangeWeltarenHead(WeltarenHeadInfo1 head)
        {
            WeltarenHeadInfo29 ret = new WeltarenHeadInfo29();
            ret._Flag = head.btFlag;
            ret._Date = head.btDate;
            ret._Version = head.usVersion;
            ret.piDevInfo = head.piDevInfo;
            ret.piTest = head.piTest;
            ret.piRecord = head.piRecord;
            ret.piProtect = head.piProtect;
            ret.piStepInfo = head.piStepInfo;
            ret.piRtInfo = head.piRtInfo;
            ret.piMainData = head.piCamp;
            ret.piLog = head.piLog;
            ret._SetCapG = head.dwSetCapG;
            ret.piVersionInfo = head.piVersionInfo;
            // This layout has no version byte fields. Each gets 32 zero bytes, so the 29 header
            // carries arrays of that length rather than null.
            ret.GarvimexVer = new byte[32];
            ret.ZaldemexVer = new byte[32];
            ret.piAuxData = new WeltarenPosInfo();
            ret.piDcr = new WeltarenPosInfo();
            ret.piAuxDcr = new WeltarenPosInfo();
            ret.piSim = new WeltarenPosInfo();

            ret.piAuxChannelInfo = new WeltarenPosInfo();
            ret.piGUIDFile = new WeltarenPosInfo();
            ret.piSNInfo = new WeltarenPosInfo();
            ret.piChannelLog = new WeltarenPosInfo();
            ret.piAuxDataPos = new WeltarenPosInfo();
            return ret;
        }

        private WeltarenHeadInfo1 ChangeWeltarenHeadTo1(WeltarenHeadInfo29 head)
        {
            // Only the shared positions and the capacity go back. The version bytes and aux fields
            // are dropped.
            return new WeltarenHeadInfo1()
            {
                btFlag = head._Flag,
                btDate = head._Date,
                usVersion = head._Version,
                piDevInfo = head.piDevInfo,
                piTest = head.piTest,
                piRecord = head.piRecord,
                piProtect = head.piProtect,
                piStepInfo = head.piStepInfo,
                piRtInfo = head.piRtInfo,
                piCamp = head.piMainData,
                piLog = head.piLog,
                dwSetCapG = head._SetCapG,
                piVersionInfo = head.piVersionInfo,
            };
        }

        /// <summary>
        /// Converts test info records into the 29 layout, one to one and in order. An empty list
        /// gives an empty list, and a null list throws.
        /// </summary>
        private List<WeltarenTestInfo29> ChangeTestInfo(List<WeltarenTestInfo1> listTestInfo)
        {
            List<WeltarenTestInfo29> ret = new List<WeltarenTestInfo29>();
            foreach (WeltarenTestInfo1 p in listTestInfo)
            {
                WeltarenTestInfo29 t = new WeltarenTestInfo29();
                t.btDevID = p.btDevID;
                t.btSubDevID = p.btSubDevID;
                t.btChlID = p.btChlID;
                t.nTestID = p.nTestID;
                t.lPrt_VolUp = p.lPrt_VolUp;
                t.lPrt_VolLow = p.lPrt_VolLow;
                t.lPrt_CurUp = p.lPrt_CurUp;
                t.lPrt_CurLow = p.lPrt_CurLow;
                t.wPrt_Temp = p.wPrt_Temp;
                t.wRec_Vol = p.wRec_Vol;
                t.wRec_Cur = p.wRec_Cur;
                t.WRec_Interval = p.WRec_Interval;
                // btStepID is widened into sStepID.
                t.sStepID = p.btStepID;
                t.chStartTimes = p.chStartTimes;
                t.chEndTimes = p.chEndTimes;
                t.chCreators = new byte[60];
                // Only the first 15 creator bytes are copied into the 60-byte field. The source
                // must hold at least 15 bytes, and the rest stays zero.
                for (int i = 0; i < 15; i++)
                {
                    t.chCreators[i] = p.chCreators[i];
                }
                t.chBatchs = new byte[90];
                // Copies MaxCustomCount bytes. That constant must exceed neither 90 nor the source
                // length, or the loop throws IndexOutOfRangeException.
                for (int i = 0; i < MaxCustomCount; i++)
                {
                    t.chBatchs[i] = p.chBatchs[i];
                }

                t.chInfos = p.chInfos;
                // Fields new in 29 start zero-filled at their fixed lengths.
                t.btParalChl = new byte[16];
                t.chBarcode = new byte[40];
                t.chTestName = new byte[60];
                t.chStepName = new byte[60];
                ret.Add(t);
            }

            return ret;
        }

        private List<WeltarenTestInfo29> ChangeTestInfo(List<WeltarenTestInfo11> listTestInfo)
        {
            List<WeltarenTestInfo29> ret = new List<WeltarenTestInfo29>();
            foreach (WeltarenTestInfo11 p in listTestInfo)
            {
                WeltarenTestInfo29 t = new WeltarenTestInfo29();
                t.btDevID = p.btDevID;
                t.btSubDevID = p.btSubDevID;
                t.btChlID = p.btChlID;
                t.nTestID = p.nTestID;
                t.lPrt_VolUp = p.lPrt_VolUp;
                t.lPrt_VolLow = p.lPrt_VolLow;
                t.lPrt_CurUp = p.lPrt_CurUp;
                t.lPrt_CurLow = p.lPrt_CurLow;
                t.wPrt_Temp = p.wPrt_Temp;
                t.wRec_Vol = p.wRec_Vol;
                t.wRec_Cur = p.wRec_Cur;
                t.WRec_Interval = p.WRec_Interval;
                t.sStepID = p.btStepID;
                t.chStartTimes = p.chStartTimes;
                t.chEndTimes = p.chEndTimes;
                // These arrays are assigned by reference, so the result shares them with the
                // source and keeps the source lengths.
                t.chCreators = p.chCreators;
                t.chBatchs = p.chBatchs;
                t.chInfos = p.chInfos;
                t.btParalChl = new byte[16];
                t.chBarcode = new byte[40];
                t.chTestName = new byte[60];
                t.chStepName = new byte[60];
                ret.Add(t);
            }

            return ret;
        }

        private List<WeltarenTestInfo29> ChangeTestInfo(List<WeltarenTestInfo16> listTestInfo)
        {
            List<WeltarenTestInfo29> ret = new List<WeltarenTestInfo29>();
            foreach (WeltarenTestInfo16 p in listTestInfo)
            {
                WeltarenTestInfo29 t = new WeltarenTestInfo29();
                t.btDevID = p.btDevID;
                t.btSubDevID = p.btSubDevID;
                t.btChlID = p.btChlID;
                t.nTestID = p.nTestID;
                t.lPrt_VolUp = p.lPrt_VolUp;
                t.lPrt_VolLow = p.lPrt_VolLow;
                t.lPrt_CurUp = p.lPrt_CurUp;
                t.lPrt_CurLow = p.lPrt_CurLow;
                t.wPrt_Temp = p.wPrt_Temp;
                t.wRec_Vol = p.wRec_Vol;
                t.wRec_Cur = p.wRec_Cur;
                t.WRec_Interval = p.WRec_Interval;
                t.sStepID = p.btStepID;
                t.chStartTimes = p.chStartTimes;
                t.chEndTimes = p.chEndTimes;
                t.chCreators = p.chCreators;
                t.chBatchs = p.chBatchs;
                t.chInfos = p.chInfos;
                // This record also carries btParalChl; only the barcode and the two names start
                // empty.
                t.btParalChl = p.btParalChl;
                t.chBarcode = new byte[40];
                t.chTestName = new byte[60];
                t.chStepName = new byte[60];
                ret.Add(t);
            }

            return ret;
        }

        #endregion

        #endregion
    }
}
