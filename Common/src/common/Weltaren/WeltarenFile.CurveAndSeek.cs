/*
 * Builds descriptors for the curve channels a caller asks for, and keeps the record of the current
 * sequence for a WeltarenFile. GetAllCurveDataType turns each requested CurveDatas into keyed
 * CurveData descriptors. It also builds a map from each key to the lists that should receive its
 * values. SetDataPos fills each descriptor's start and end positions from DicDataPos.
 * GetAllLogDataEx sends these descriptors to GetWeltarenData in one batch and copies each returned
 * block into the mapped lists. Seek loads one record per channel and sequence into the
 * version-specific _tmpDf field, which IsOK and DataFlag read, and keeps a shared cache of cloned
 * states under _lockTmpKey.
 */
using Common.Ndc;
using static Common.Weltaren.Curve;
using static Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Common.Weltaren
{
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        /// <summary>
        /// 是否为plus文件格式
        /// </summary>
        /// <returns>true:plus文件</returns>
        public bool IsPlus()
        {
            // Returns false unconditionally, so every WeltarenFile reports the non-plus layout.
            return false;
        }
        /// <summary>
        /// 是否为9021或9022的nda文件
        /// </summary>
        /// <returns>true:9021或9022的nda文件</returns>
        public bool Is9sWeltaren()
        {
            // Only these two versions count as 9-series; every other version goes through the
            // numbered-version switches in IsOK, Seek and DataFlag.
            if (_weltarenVer == FileVer.Ver9021 || _weltarenVer == FileVer.Ver9022)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为9021或9022的nda文件
        /// </summary>
        /// <returns>true:9021或9022的nda文件</returns>
        public bool Is9s()
        {
            // Alias of Is9sWeltaren with the same result.
            return Is9sWeltaren();
        }

        /// <summary>
        /// 获取所有曲线数据类型
        /// </summary>
        /// <param name="listCurveData"></param>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nDataCount"></param>
        /// <param name="dicCurveData"></param>
        /// <param name="bLog">是否获取日志曲线数据</param>
        /// <returns></returns>
        List<Tuple<string, CurveData>> GetAllCurveDataType(List<CurveDatas> listCurveData, uint nFirstSeqID, uint nDataCount, Dictionary<string, List<List<double>>> dicCurveData,bool bLog)
        {
            // Returns one (key, descriptor) pair per distinct channel key. It also fills
            // dicCurveData, which maps each key to every target list that should receive that
            // channel's values. A key requested by several curves gets one descriptor, and its
            // list in dicCurveData grows by one target per curve. listData and dicCurveData are
            // index-aligned only by key, so readers must look up by Item1 rather than by position.
            List<Tuple<string, CurveData>> listData = new List<Tuple<string, CurveData>>();
            // Custom items, custom D items and the 9-series aux parameters are fetched once before
            // the loop; param9 is consulted only when Is9s() is true.
            List<DataFlag.CustomItem> listCustomItem = GetAllCustom();
            List<DataFlag.CustomDItem> listCustomDItem = GetAllCustomD();
            DataFlag.AuxDataParam9 param9 = GetAuxDataParam9();
            bool isDContactIR = false;
            bool isDVolt = false;
            bool isDCurr = false;
            // Once nLastAuxID becomes 1 it stays 1; until then it tracks the most recently matched
            // aux ID. For example, matches on 3, 1, 4 leave 1, while matches on 3, 4 leave 4.
            int nLastAuxID = 0;
            bool bExistAuxU=false;
            foreach (CurveDatas curveData in listCurveData)
            {
                if (curveData.Line.AxisType == AxisType.AuxData)
                {
                    // AuxKey 0 is a wildcard request: the single curve expands into one sub-list
                    // in DicData for every matching channel.
                    if (curveData.Line.AuxKey == 0)
                    {
                        // The requested unit type is what candidate aux types must match in the
                        // non-9-series branch.
                        Unit.type type = AuxDataType.UnitType(curveData.Line.AuxDataType);
                        if (Is9s())
                        {
                            // On 9-series files, an aux type missing from DicAuxItem adds no
                            // descriptor and no DicData entry for this curve.
                            if (param9.DicAuxItem.ContainsKey(curveData.Line.AuxDataType))
                            {
                                List<Tuple<AxisType, int>> listAuxType = param9.DicAuxItem[curveData.Line.AuxDataType];
                                foreach (Tuple<AxisType, int> item in listAuxType)
                                {
                                    var nAuxKey = item.Item2;
                                    // The key is "type-auxKey", for example "U-2" for aux key 2.
                                    string key = string.Format("{0}-{1}", curveData.Line.AuxDataType, nAuxKey);
                                    
                                    
                                    AxisType axisType = AuxDataType.TypeToAxisType9(curveData.Line.AuxDataType, nAuxKey);
                                    curveData.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(nAuxKey, curveData.Line.AuxDataType));
                                    curveData.DicData[key] = new List<double>();
                                    if (!dicCurveData.ContainsKey(key))
                                    {
                                        dicCurveData[key] = new List<List<double>>();
                                        CurveData cd = new CurveData();
                                        // btAuxID is 0 here, so SetDataPos takes positions from
                                        // DicDataPos[0] rather than from a per-channel list.
                                        cd.btAuxID = 0;
                                        cd.nDataType = (uint)axisType;
                                        cd.btTypeID = 0;
                                        SetDataPos(ref cd, nFirstSeqID, nDataCount);
                                        cd.btAuxID = 0;
                                        listData.Add(new Tuple<string, CurveData>(key, cd));
                                    }
                                    dicCurveData[key].Add(curveData.DicData[key]);
                                }
                            }
                        }
                        else
                        {
                            // Non-9-series files enumerate the channel keys present in DicDataPos.
                            foreach (var item in DicDataPos)
                            {
                                var nAuxID = Common.Ndc.AuxKey.GetAuxID(item.Key);
                                // Keys whose aux ID is 0 are skipped, so only auxiliary channels
                                // join the expansion.
                                if (nAuxID > 0)
                                {
                                    var auxDataFlag = AuxDataFlag(item.Key);
                                    if (AuxDataType.DicAuxDatas.ContainsKey(auxDataFlag))
                                    {
                                        foreach (AuxDataType.type atype in AuxDataType.DicAuxDatas[auxDataFlag])
                                        {
                                            // Only aux types whose unit type equals the requested
                                            // one are added. A channel whose flag lists several
                                            // types can therefore contribute several keys.
                                            if (type == AuxDataType.UnitType(atype))
                                            {
                                                string key = string.Format("{0}-{1}", atype, nAuxID);
                                                curveData.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(nAuxID, atype));
                                                curveData.DicData[key] = new List<double>();
                                                if (!dicCurveData.ContainsKey(key))
                                                {
                                                    dicCurveData[key] = new List<List<double>>();
                                                    CurveData cd = new CurveData();
                                                    cd.btAuxID = (byte)nAuxID;
                                                    cd.nDataType = (uint)atype;
                                                    cd.btTypeID = 0;
                                                    SetDataPos(ref cd, nFirstSeqID, nDataCount);

                                                    listData.Add(new Tuple<string, CurveData>(key, cd));
                                                }
                                                // Each expanded channel appends into its own
                                                // per-key list in DicData, so several matches stay
                                                // separate.
                                                dicCurveData[key].Add(curveData.DicData[key]);
                                                // Tracks whether a U channel was produced, so the
                                                // ContactIR block at the end can add one when none
                                                // was.
                                                if (atype == AuxDataType.type.U)
                                                {
                                                    bExistAuxU = true;
                                                }
                                                if (nLastAuxID != 1)
                                                {
                                                    nLastAuxID = nAuxID;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            foreach (DataFlag.CustomItem item in listCustomItem)
                            {
                                // Custom items are matched by the unit type of their converted T,
                                // using the same test as the channel scan above.
                                if (type == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(item.T)))
                                {
                                    // Custom keys are "AuxID-CustomType". They are still
                                    // registered when the channel scan found nothing.
                                    string keyC = string.Format("{0}-{1}", item.AuxID, item.CustomType);
                                    curveData.ListCustomAuxDataKey.Add(item);
                                    curveData.DicData[keyC] = new List<double>();
                                    if (!dicCurveData.ContainsKey(keyC))
                                    {
                                        dicCurveData[keyC] = new List<List<double>>();
                                        CurveData cd = new CurveData();
                                        cd.btAuxID = (byte)item.AuxID;
                                        cd.nDataType = (uint)Common.DataFlag.ToAuxDataType(item.T);
                                        cd.btTypeID = (byte)item.CustomType;
                                        SetDataPos(ref cd, nFirstSeqID, nDataCount);

                                        listData.Add(new Tuple<string, CurveData>(keyC, cd));
                                    }
                                    dicCurveData[keyC].Add(curveData.DicData[keyC]);
                                }
                            }
                            foreach (DataFlag.CustomDItem item in listCustomDItem)
                            {
                                if (type == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(item.T)))
                                {
                                    // The custom D key also contains T, so items that share AuxID
                                    // and CustomType but differ in T stay separate.
                                    string keyC = string.Format("{0}-{1}-{2}", item.AuxID, item.T, item.CustomType);
                                    curveData.ListCustomDAuxDataKey.Add(item);
                                    curveData.DicData[keyC] = new List<double>();
                                    if (!dicCurveData.ContainsKey(keyC))
                                    {
                                        dicCurveData[keyC] = new List<List<double>>();
                                        CurveData cd = new CurveData();
                                        cd.btAuxID = (byte)item.AuxID;
                                        cd.nDataType = (uint)Common.DataFlag.ToAuxDataType(item.T);
                                        cd.btTypeID = (byte)item.CustomType;
                                        SetDataPos(ref cd, nFirstSeqID, nDataCount);

                                        listData.Add(new Tuple<string, CurveData>(keyC, cd));
                                    }
                                    dicCurveData[keyC].Add(curveData.DicData[keyC]);
                                }
                            }
                        }
                    }
                    else
                    {
                        string key;
                        if (Is9s())
                        {
                            // For a specific aux key on a 9-series file, the channel must be
                            // listed in ListAuxParam. It must also allow this aux type and the
                            // derived axis type; otherwise the curve gets nothing.
                            int index = param9.ListAuxParam.FindIndex(p => p.AuxID == curveData.Line.AuxKey);
                            if (index != -1)
                            {
                                DataFlag.AuxTypeItem9 auxType9 = param9.ListAuxParam[index];
                                if(auxType9.DicAuxType.ContainsKey(curveData.Line.AuxDataType))
                                {
                                    AxisType axisType = AuxDataType.TypeToAxisType9(curveData.Line.AuxDataType, (int)curveData.Line.AuxKey);
                                    if(auxType9.DicAuxType[curveData.Line.AuxDataType].Contains(axisType))
                                    {
                                        // Specific-channel keys have three parts,
                                        // "auxKey-axisType-auxDataType", and the values go
                                        // straight into ListData rather than DicData.
                                        key = string.Format("{0}-{1}-{2}", curveData.Line.AuxKey, curveData.Line.AxisType, curveData.Line.AuxDataType);
                                        if (!dicCurveData.ContainsKey(key))
                                        {
                                            dicCurveData[key] = new List<List<double>>();
                                            CurveData cd = new CurveData();
                                            cd.btAuxID = 0;
                                            cd.nDataType = (uint)axisType;
                                            cd.btTypeID = 0;
                                            SetDataPos(ref cd, nFirstSeqID, nDataCount);
                                            listData.Add(new Tuple<string, CurveData>(key, cd));
                                        }
                                        dicCurveData[key].Add(curveData.ListData);
                                    }
                                }


                            }
                        }
                        else
                        {
                            // The non-9-series branch takes the descriptor's aux ID, data type and
                            // custom type directly from the line, with no validation against the
                            // file.
                            key = string.Format("{0}-{1}-{2}", curveData.Line.AuxKey, curveData.Line.AxisType, curveData.Line.AuxDataType);
                            if (!dicCurveData.ContainsKey(key))
                            {
                                dicCurveData[key] = new List<List<double>>();
                                CurveData cd = new CurveData();
                                cd.btAuxID = (byte)curveData.Line.AuxID;
                                cd.nDataType = (uint)curveData.Line.AuxDataType;
                                cd.btTypeID = curveData.Line.CustomType;
                                SetDataPos(ref cd, nFirstSeqID, nDataCount);

                                listData.Add(new Tuple<string, CurveData>(key, cd));
                            }
                            dicCurveData[key].Add(curveData.ListData);
                            if (curveData.Line.AuxDataType == AuxDataType.type.U)
                            {
                                bExistAuxU = true;
                            }
                            // Applies the same stick-at-1 rule as the wildcard branch, here using
                            // the line's AuxID.
                            if (nLastAuxID != 1)
                            {
                                nLastAuxID = curveData.Line.AuxID;
                            }
                        }

                        
                    }
                }
                else
                {
                    // Non-aux curves are keyed "auxKey-axisType", so two curves of the same axis
                    // and aux key share one descriptor.
                    string key = string.Format("{0}-{1}", curveData.Line.AuxKey, curveData.Line.AxisType);
                    if (!dicCurveData.ContainsKey(key))
                    {
                        dicCurveData[key] = new List<List<double>>();
                        CurveData cd = new CurveData();
                        // In log mode, btAuxID 255 makes SetDataPos read positions from the log
                        // key instead of a channel.
                        if (bLog)
                        {
                            cd.btAuxID = 255;
                        }
                        else
                        {
                            // ContactIR positions are read from channel key 1, and all other
                            // main-channel axes from key 0.
                            if (curveData.Line.AxisType == AxisType.ContactIR)
                            {
                                cd.btAuxID = 1;
                            }
                            else
                            {
                                cd.btAuxID = 0;
                            }
                        }
                      
                        cd.nDataType = (uint)curveData.Line.AxisType;
                        cd.btTypeID = 0;
                        SetDataPos(ref cd, nFirstSeqID, nDataCount);

                        listData.Add(new Tuple<string, CurveData>(key, cd));
                    }
                    dicCurveData[key].Add(curveData.ListData);

                    if (curveData.Line.AxisType == AxisType.ContactIR)
                    {
                        isDContactIR = true;
                    }
                    if (curveData.Line.AxisType == AxisType.volt)
                    {
                        isDVolt = true;
                    }
                    if (curveData.Line.AxisType == AxisType.curr)
                    {
                        isDCurr = true;
                    }
                    
                }
            }
            // When ContactIR is requested, voltage and current descriptors are added if they were
            // not asked for explicitly. An aux U descriptor for nLastAuxID is added too when no
            // aux U was produced and some aux channel was seen.
            if (isDContactIR)
            {
                if (!isDVolt)
                {
                    string key = string.Format("{0}-{1}-{2}", 0, AxisType.volt, 0);
                    // The target list for this key is empty, so values read for this descriptor
                    // are copied into no curve.
                    dicCurveData[key] = new List<List<double>>();
                    CurveData cd = new CurveData();
                    cd.btAuxID = 0;
                    cd.nDataType = (uint)AxisType.volt;
                    cd.btTypeID = 0;
                    SetDataPos(ref cd, nFirstSeqID, nDataCount);
                    listData.Add(new Tuple<string, CurveData>(key, cd));
                }
                if (!isDCurr)
                {
                    string key = string.Format("{0}-{1}-{2}", 0, AxisType.curr, 0);
                    dicCurveData[key] = new List<List<double>>();
                    CurveData cd = new CurveData();
                    cd.btAuxID = 0;
                    cd.nDataType = (uint)AxisType.curr;
                    cd.btTypeID = 0;
                    SetDataPos(ref cd, nFirstSeqID, nDataCount);
                    listData.Add(new Tuple<string, CurveData>(key, cd));
                }
              
                if (!bExistAuxU && nLastAuxID != 0)
                {
                    string key = string.Format("{0}-{1}", AuxDataType.type.U, nLastAuxID);
                    dicCurveData[key] = new List<List<double>>();
                    CurveData cd = new CurveData();
                    cd.btAuxID = (byte)nLastAuxID;
                    // nDataType is written as the literal 1 rather than from an enum.
                    cd.nDataType = 1;
                    cd.btTypeID = 0;
                    SetDataPos(ref cd, nFirstSeqID, nDataCount);
                    listData.Add(new Tuple<string, CurveData>(key, cd));
                }
            }
            return listData;
        }

        /// <summary>
        /// 设置结构体中的开始位置和结束位置
        /// </summary>
        /// <param name="data"></param>
        /// <param name="nStartSeqID"></param>
        /// <param name="nDataCount"></param>
        void SetDataPos(ref CurveData data, uint nStartSeqID, uint nDataCount)
        {
            // Sets dwStartPos to the first non-zero position and dwEndPos to the last, within
            // sequences nStartSeqID to nStartSeqID+nDataCount-1. Sequence IDs are 1-based, so
            // sequence n sits at index n-1 of the channel's position list.
            long nAuxKey = data.btAuxID;
            if (nAuxKey == 0xff)//log数据
            {
                nAuxKey = Common.Ndc.AuxKey.GetLogKey();
            }
            // A missing channel key or an out-of-range request leaves both positions at whatever
            // the caller's struct already held.
            if (!DicDataPos.ContainsKey(nAuxKey))
            {
                return;
            }
            // Example: with 50 positions, start 41 and count 10 reaches sequence 50 and passes,
            // while start 42 and count 10 needs sequence 51 and is rejected.
            if (nStartSeqID <= 0 || nStartSeqID + nDataCount - 1 > DicDataPos[nAuxKey].Count())
            {
                return;
            }
            // Zero entries are skipped from the front. For positions [0, 120, 240] with start 1
            // and count 3, dwStartPos becomes 120.
            for (uint i = nStartSeqID - 1; i < nStartSeqID + nDataCount - 1; i++)
            {
                if (DicDataPos[nAuxKey][(int)i] != 0)
                {
                    data.dwStartPos = DicDataPos[nAuxKey][(int)i];
                    break;
                }
            }
            // Scanning backward, the same example gives dwEndPos 240. The test uses i + 1 >=
            // nStartSeqID because i is unsigned: with start 1, decrementing past 0 wraps to
            // uint.MaxValue, i + 1 becomes 0, and the loop stops.
            for (uint i = nStartSeqID + nDataCount - 2; i + 1 >= nStartSeqID; i--)
            {
                if (DicDataPos[nAuxKey][(int)i] != 0)
                {
                    data.dwEndPos = DicDataPos[nAuxKey][(int)i];
                    break;
                }
            }

        }

		/// <summary>
		/// 获取全部LOG曲线数据
		/// </summary>
		/// <param name="listCurveData"></param>
		public void GetAllLogDataEx(List<CurveDatas> listCurveData)
        {
            // Reads every log record for the requested curves in one batch and appends the values
            // to their target lists. It returns without touching the lists when the log key has no
            // positions.
            long nLogKey = Common.Ndc.AuxKey.GetLogKey();
            if (!DicDataPos.ContainsKey(nLogKey) || DicDataPos[nLogKey].Count() <= 0)
            {
                return;
            }
            // The log position count becomes both the requested range, sequences 1 to nDataCount,
            // and the per-descriptor slot size in the result buffer.
            uint nDataCount = (uint)DicDataPos[nLogKey].Count();
            Dictionary<string, List<List<double>>> dicCurveData = new Dictionary<string, List<List<double>>>();
            // bLog true routes main-channel descriptors to the log positions through btAuxID 255.
            List<Tuple<string, CurveData>> listData = GetAllCurveDataType(listCurveData, 1, nDataCount,dicCurveData,true);
            // The path is passed as an unmanaged UTF-16 string and freed with FreeHGlobal at the
            // end.
            IntPtr pFilePath = Marshal.StringToHGlobalUni(FilePath);

            List<byte> bDataType = new List<byte>();
            foreach (Tuple<string, CurveData> item in listData)
            {
                // Descriptors are serialized back to back in listData order, matching the count
                // passed as the third argument.
                bDataType.AddRange(StructChange.StructToBytes(item.Item2));
            }
            // Both buffers are pinned, so their addresses stay fixed while GetWeltarenData writes
            // into them, and they are freed after the call.
            GCHandle pDataHandle = GCHandle.Alloc(bDataType.ToArray(), GCHandleType.Pinned);
            IntPtr pTypeAddr = pDataHandle.AddrOfPinnedObject();

            // The result holds one block of nDataCount doubles per descriptor; descriptor i starts
            // at i * nDataCount.
            double[] bData = new double[nDataCount * listData.Count];
            GCHandle hData = GCHandle.Alloc(bData, GCHandleType.Pinned);
            IntPtr pCurveAddr = hData.AddrOfPinnedObject();
            // nCount goes in as the capacity of each block, and its value after the call decides
            // how many values are copied per descriptor.
            uint nCount = nDataCount;
            // A return of 0 is treated as success; any other value only logs an error, and the
            // lists are left unchanged.
            if (0 == GetWeltarenData(pFilePath, pTypeAddr, (uint)listData.Count, pCurveAddr, 1, ref nCount, 0, IntPtr.Zero))
            {
                // One scratch array is reused for every descriptor; AddRange copies its elements,
                // so later overwrites do not change lists that were already filled.
                double[] bOneData = new double[nCount];
                for (int i = 0; i < listData.Count; i++)
                {
                    string key = listData[i].Item1;
                    if (dicCurveData.ContainsKey(key))
                    {
                        // Example: with 3 descriptors, nDataCount 100 and nCount 80, descriptor 1
                        // copies elements 100 to 179.
                        Array.Copy(bData, i * nDataCount, bOneData, 0, nCount);
                        for (int j = 0; j < dicCurveData[key].Count; j++)
                        {
                            // Every curve registered under this key receives the same values.
                            dicCurveData[key][j].AddRange(bOneData);
                        }
                    }
                }
            }
            else
            {
                LogFile.LogErr(string.Format("GetCurveDetailDataEx 读取文件{0}曲线数据失败", FilePath));
            }
            pDataHandle.Free();
            hData.Free();
            Marshal.FreeHGlobal(pFilePath);
        }

        /// <summary>
        /// When false, SetTmpData adds nothing to the shared cache, although Seek still reads
        /// entries that are already cached.
        /// </summary>
        public bool EnableTmpBuf
        {
            get
            {
                return _enableTmpBuf;
            }
            set
            {
                _enableTmpBuf = value;
            }
        }

        /// <summary>
        /// Returns a new instance that holds this object's current-record state, built by
        /// CloneCurrData.
        /// </summary>
        public IBTSFile Clone()
        {
            return CloneCurrData();
        }

        /// <summary>
        /// Does nothing when the target is not a WeltarenFile.
        /// </summary>
        public void Clone(IBTSFile file)
        {
            if (file is WeltarenFile)
            {
                CloneCurrData(file as WeltarenFile);
            }
        }

        /// <summary>
        /// Copies the state that Seek sets: header, current aux, sequence and scale, every version
        /// record field, step, version and 9022 record size. The two 9-series parameter maps get
        /// new dictionaries with each value passed through DfParam.Clone.
        /// </summary>
        public WeltarenFile CloneCurrData()
        {
            WeltarenFile file = new WeltarenFile();
            file._headInfo = this._headInfo;
            file._currAuxID = this._currAuxID;
            file._currScale = this._currScale;
            file._currSeqID = this._currSeqID;

            file._tmpDf1 = this._tmpDf1;
            file._tmpDf2 = this._tmpDf2;
            file._tmpDf3 = this._tmpDf3;
            file._tmpDf5 = this._tmpDf5;
            file._tmpDf9 = this._tmpDf9;
            file._tmpDf10 = this._tmpDf10;
            file._tmpDf11 = this._tmpDf11;
            file._tmpDf14 = this._tmpDf14;
            file._tmpDf19 = this._tmpDf19;
            file._tmpDf25 = this._tmpDf25;
            file._tmpDf29 = this._tmpDf29;

            file._devRange = this._devRange;
            file._tmpDf9021 = this._tmpDf9021;
            file._tmpDf9022 = this._tmpDf9022;
            file._tmpStep = this._tmpStep;
            file._weltarenVer = this._weltarenVer;
            file._dfSize9022 = this._dfSize9022;
            // Fresh dictionaries mean that adding or removing keys on the copy does not change
            // this instance's maps.
            file._dicDfParam9 = new Dictionary<AxisType, DfParam>();
            foreach(var item in _dicDfParam9)
            {
                file._dicDfParam9[item.Key] = item.Value.Clone();
            }
            file._dicAuxData9 = new Dictionary<AxisType, DfParam>();
            foreach (var item in _dicAuxData9)
            {
                file._dicAuxData9[item.Key] = item.Value.Clone();
            }
            file.ListCycle = this._listCycle;
            return file;
        }
        /// <summary>
        /// Same copy as above, written into an existing instance; Seek uses this to restore a
        /// cached state into itself.
        /// </summary>
        public void CloneCurrData(WeltarenFile weltaren)
        {
            weltaren._headInfo = this._headInfo;
            weltaren._currAuxID = this._currAuxID;
            weltaren._currScale = this._currScale;
            weltaren._currSeqID = this._currSeqID;

            weltaren._tmpDf1 = this._tmpDf1;
            weltaren._tmpDf2 = this._tmpDf2;
            weltaren._tmpDf3 = this._tmpDf3;
            weltaren._tmpDf5 = this._tmpDf5;
            weltaren._tmpDf9 = this._tmpDf9;
            weltaren._tmpDf10 = this._tmpDf10;
            weltaren._tmpDf11 = this._tmpDf11;
            weltaren._tmpDf14 = this._tmpDf14;
            weltaren._tmpDf19 = this._tmpDf19;
            weltaren._tmpDf25 = this._tmpDf25;
            weltaren._tmpDf29 = this._tmpDf29;

            weltaren._devRange = this._devRange;
            weltaren._tmpDf9021 = this._tmpDf9021;
            weltaren._tmpDf9022 = this._tmpDf9022;
            weltaren._tmpStep = this._tmpStep;
            weltaren._weltarenVer = this._weltarenVer;
            weltaren._dfSize9022 = this._dfSize9022;
            weltaren._dicDfParam9 = new Dictionary<AxisType, DfParam>();
            foreach (var item in _dicDfParam9)
            {
                weltaren._dicDfParam9[item.Key] = item.Value.Clone();
            }
            weltaren._dicAuxData9 = new Dictionary<AxisType, DfParam>();
            foreach (var item in _dicAuxData9)
            {
                weltaren._dicAuxData9[item.Key] = item.Value.Clone();
            }
            weltaren.ListCycle = this._listCycle;
        }


        /// <summary>
        /// 获取当前auxKey
        /// </summary>
        /// <returns></returns>
        public long CurrAuxKey()
        {
            // Returns the aux ID stored by the last Seek that loaded or restored a record.
            return _currAuxID;
        }

        /// <summary>
        /// 当前是够存在可以读取的数据
        /// </summary>
        /// <returns></returns>
        public bool IsOK()
        {
            // True only when the record field used by the current version holds a value. Several
            // versions share one field; for example, Ver3 and Ver4 both use _tmpDf3.
            if (Is9sWeltaren())
            {
                switch (WeltarenVer)
                {
                    case FileVer.Ver9021:
                        {
                            if (_tmpDf9021 != null)
                            {
                                return true;
                            }
                        }
                        break;
                    case FileVer.Ver9022:
                        {
                            if (_tmpDf9022 != null)
                            {
                                return true;
                            }
                        }
                        break;
                    default:
                        {
                            return false;
                        }
                }

                return false;
            }
            // Each group here must match the grouping in Seek and DataFlag; a version loaded into
            // one field but checked against another would read as not OK.
            switch (WeltarenVer)
            {
                case FileVer.Ver1:
                    {
                        if (_tmpDf1 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver2:
                    {
                        if (_tmpDf2 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver3:
                case FileVer.Ver4:
                    {
                        if (_tmpDf3 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver5:
                case FileVer.Ver6:
                case FileVer.Ver7:
                case FileVer.Ver8:
                    {
                        if (_tmpDf5 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver9:
                    {
                        if (_tmpDf9 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver10:
                    {
                        if (_tmpDf10 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver11:
                case FileVer.Ver12:
                case FileVer.Ver13:
                case FileVer.Ver15:
                case FileVer.Ver18:
                    {
                        if (_tmpDf11 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver14:
                case FileVer.Ver16:
                case FileVer.Ver17:
                case FileVer.Ver20:
                case FileVer.Ver22:
                case FileVer.Ver23:
                case FileVer.Ver24:
                    {
                        if (_tmpDf14 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver19:
                    {
                        if (_tmpDf19 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver25:
                case FileVer.Ver27:
                    {
                        if (_tmpDf25 != null)
                        {
                            return true;
                        }
                    }
                    break;
                case FileVer.Ver26:
                case FileVer.Ver28:
                case FileVer.Ver29:
                    {
                        if (_tmpDf29 != null)
                        {
                            return true;
                        }
                    }
                    break;
                // Any version not listed reports no data.
                default:
                    {
                        return false;
                    }
            }
            return false;
        }

        /// <summary>
        /// 查找当前的辅助通道+序列ID的数据
        /// </summary>
        /// <param name="nAuxID"></param>
        /// <param name="nSeqID"></param>
        public void Seek(int nAuxID, uint nSeqID, int nAuxType = 0, int nTypeID = 0)
        {
            // Loads the record for one channel and 1-based sequence. Matching IDs alone do not
            // skip the work: IsOK must also confirm that the version's record field is filled,
            // otherwise the record is read again. nAuxType and nTypeID do not affect the result.
            if (nAuxID == _currAuxID && nSeqID == _currSeqID)
            {
                if(IsOK())
                    return;
            }
            // The channel and sequence are combined into one key for the shared cache.
            ulong nKey = ValueValidate.MakeUint64((uint)nAuxID, nSeqID);
            lock (_lockTmpKey)
            {
                if (_dicTmpWeltaren.ContainsKey(nKey))
                {
                    // A cache hit copies the cached state into this instance, including _currAuxID
                    // and _currSeqID, and skips the file read.
                    _dicTmpWeltaren[nKey].CloneCurrData(this);
                    //list有可能同key值，先删除后加入
                    //使得最新的数据在队尾，减小被刷出的概率
                    _listTmpKey.Remove(nKey);
                    _listTmpKey.Add(nKey);
                    return;
                }
            }

            // ClearDf runs before the range checks, so it also runs on every seek that then
            // returns early.
            ClearDf();
            // Sequence 0 and sequences past DataCount(nAuxID) are rejected; in both cases
            // _currAuxID and _currSeqID keep their previous values.
            if (nSeqID == 0)
            {
                return;
            }
            uint nLateSeqID = DataCount(nAuxID);
            if (nSeqID > nLateSeqID)
            {
                return;
            }
            if (Is9sWeltaren())
            {
                switch (WeltarenVer)
                {
                    case FileVer.Ver9021:
                        _tmpDf9021 = GetData9021(nAuxID, nSeqID);
                        break;
                    case FileVer.Ver9022:
                        _tmpDf9022 = GetData9022(nAuxID, nSeqID);
                        // For 9022 files whose detail data lacks StepTime, the step that contains
                        // this sequence is found from the cycle list.
                        if(!DetailExistsType(AxisType.StepTime))
                        {
                            SeekTmpStep9022(nSeqID);
                        }
                        break;
                }
                // 9-series records use a current scale of 1; other versions derive it from the
                // step range below.
                _currScale = 1;
            }
            else
            {
                switch (WeltarenVer)
                {
                    case FileVer.Ver1:
                        {
                            _tmpDf1 = GetData1(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver2:
                        {
                            _tmpDf2 = GetData2(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        {
                            _tmpDf3 = GetData3(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        {
                            _tmpDf5 = GetData5(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver9:
                        {
                            _tmpDf9 = GetData9(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver10:
                        {
                            _tmpDf10 = GetData10(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        {
                            _tmpDf11 = GetData11(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver14:
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        {
                            _tmpDf14 = GetData14(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver19:
                        {
                            _tmpDf19 = GetData19(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        {
                            _tmpDf25 = GetData25(nAuxID, nSeqID);
                        }
                        break;
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        {
                            _tmpDf29 = GetData29(nAuxID, nSeqID);
                        }
                        break;
                    default:
                        {
                            return;
                        }
                }

	            // The scale comes from CurStepRange after the record has been loaded.
	            _currScale = Unit.GetCurrScale(CurStepRange(), DevType.type.BTS);


            }

            // The current IDs are updated only after a successful dispatch; an unknown version has
            // already returned.
            _currAuxID = nAuxID;
            _currSeqID = nSeqID;
            // Adds the new state to the cache when caching is enabled and a record was loaded.
            SetTmpData(nKey);
        }
        void SeekTmpStep9022(uint nSeqID)
        {
            // Keeps the cached step when its inclusive range covers nSeqID. For example, a step
            // spanning 5 to 9 is reused for sequence 7.
            if(_tmpStep != null && _tmpStep.Value.nStartSeqID <= nSeqID && _tmpStep.Value.nEndSeqID >= nSeqID)
            {
                return;
            }
            bool bFind = false;
            // Finds the first cycle whose range covers the sequence, then the first step in it
            // whose range covers it. If that cycle has no such step, the search moves on to later
            // cycles.
            for (int i = 0; i < _listCycle.Count; i++)
            {
                if(_listCycle[i].StartSeqID<=nSeqID && _listCycle[i].EndSeqID >= nSeqID)
                {
                    for (int j = 0; j < _listCycle[i].ListStep.Count; j++)
                    {
                        if(_listCycle[i].ListStep[j].StartSeqID <= nSeqID && _listCycle[i].ListStep[j].EndSeqID >= nSeqID)
                        {
                            _tmpStep = _listCycle[i].ListStep[j].StepStruct;
                            bFind = true;
                            break;
                        }
                    }
                    if(bFind)
                    {
                        break;
                    }
                }
            }
            // With no match, _tmpStep is cleared rather than left pointing at an older step.
            if(!bFind)
            {
                _tmpStep = null;
            }
        }

        /// <summary>
        /// 查找当前的辅助通道+序列ID的数据
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <param name="nSeqID"></param>
        public void Seek(long nAuxKey, uint nSeqID)
        {
            // Custom aux keys have their extra data removed first, and the result is then cast to
            // int for the main overload.
            if(Common.Ndc.AuxKey.IsCustomAux(nAuxKey))
            {
                nAuxKey = Common.Ndc.AuxKey.RemoveNdcDataInfo(nAuxKey);
            }
            Seek((int)nAuxKey, nSeqID);
        }

        /// <summary>
        /// 向临时列表中添加数据
        /// </summary>
        /// <param name="nKey"></param>
        void SetTmpData(ulong nKey)
        {
            // A key of 0 is never cached.
            if (nKey == 0)
            {
                return;
            }
            if(!_enableTmpBuf)
            {
                return;
            }
            // Only states with a loaded record are cached, so a restored entry always passes IsOK.
            if (IsOK())
            {
                // The cache stores a separate instance, so later seeks on this object replace
                // their own fields without altering the cached state.
                WeltarenFile file = new WeltarenFile();
                CloneCurrData(file);
                lock (_lockTmpKey)
                {
                    _dicTmpWeltaren[nKey] = file;
                    _listTmpKey.Add(nKey);
                    // Above 10000 entries, the front key is evicted. Hits move keys to the back,
                    // so the least recently used entry goes first.
                    if (_listTmpKey.Count > 10000)
                    {
                        _dicTmpWeltaren.Remove(_listTmpKey[0]);
                        _listTmpKey.RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// 获取意外安全停止错误
        /// </summary>
        /// <returns></returns>
        public byte DataFlag()
        {
            // Returns the flag byte of the loaded record for the current version, or 0 when
            // nothing is loaded.
            if (!IsOK())
            {
                return 0;
            }
            if (Is9sWeltaren())
            {
                switch (WeltarenVer)
                {
                    case FileVer.Ver9021:
                        return _tmpDf9021.Value.btDataFlag;
                    case FileVer.Ver9022:
                        // The 9022 record is read without .Value, unlike the other record fields.
                        return _tmpDf9022.btDataFlag;
                    default:
                        return 0;
                }
            }
            switch (WeltarenVer)
            {
                case FileVer.Ver1:
                    {
                        // Ver1 records are not read; this version always reports flag 0.
                        return 0;
                    }
                case FileVer.Ver2:
                    {
                        return _tmpDf2.Value.btFlag;
                    }
                case FileVer.Ver3:
                case FileVer.Ver4:
                    {
                        return _tmpDf3.Value.btFlag;
                    }
                case FileVer.Ver5:
                case FileVer.Ver6:
                case FileVer.Ver7:
                case FileVer.Ver8:
                    {
                        return _tmpDf5.Value.btFlag;
                    }
                case FileVer.Ver9:
                    {
                        return _tmpDf9.Value.btFlag;
                    }
                case FileVer.Ver10:
                    {
                        return _tmpDf10.Value.btFlag;
                    }
                case FileVer.Ver11:
                case FileVer.Ver12:
                case FileVer.Ver13:
                case FileVer.Ver15:
                case FileVer.Ver18:
                    {
                        return _tmpDf11.Value.btFlag;
                    }
                case FileVer.Ver14:
                case FileVer.Ver16:
                case FileVer.Ver17:
                case FileVer.Ver20:
                case FileVer.Ver22:
                case FileVer.Ver23:
                case FileVer.Ver24:
                    {
                        return _tmpDf14.Value.btFlag;
                    }
                case FileVer.Ver19:
                    {
                        return _tmpDf19.Value.btFlag;
                    }
                case FileVer.Ver25:
                case FileVer.Ver27:
                    {
                        return _tmpDf25.Value.btFlag;
                    }
                case FileVer.Ver26:
                case FileVer.Ver28:
                case FileVer.Ver29:
                    {
                        return _tmpDf29.Value.btFlag;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }
    }

}
