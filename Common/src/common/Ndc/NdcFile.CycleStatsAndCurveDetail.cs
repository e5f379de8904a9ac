/*
 * Reads step records and curve detail from a chain of NDC files: the moved-out files listed in
 * ListMoveNdcFile, then this file. The data comes through the native calls GetStepCount,
 * GetStepList and GetDetailData, and local sequence IDs are shifted by the record counts of the
 * files before them. CycleStatisticsEx reads each file's steps and decodes them with
 * BytesToStruct. MergeSteps joins a step that runs across a file boundary, and the result is
 * grouped into cycles and stored in _listCycle. GetCurveDetailDataEx sorts the requested curves
 * into column groups and reads them in batches over a global sequence range. For extract-version
 * files it takes time offsets from the _listCycle that CycleStatisticsEx left behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, Weltaren.IBTSFile, IPool
    {
        /// <summary>
        /// Builds the cycle list for this channel, optionally resuming after lastReadCycle. Each
        /// tuple holds a file, the number of sequence IDs it contributes and its channel. Moved
        /// files come first and this file comes last with a count of 0, so offsets build up in that
        /// order. Steps are read file by file from the resume point, converted to global sequence
        /// IDs and joined into one list. That list is then grouped into cycles and, if asked, end
        /// temperatures are added.
        /// </summary>
        public List<Weltaren.Curve.CycleParam> CycleStatisticsEx(CycleStatisticsCnd cnd, Weltaren.Curve.CycleParam lastReadCycle)
        {
            List<NdcDefine.StepInfo> listStep = new List<NdcDefine.StepInfo>();
            List<Tuple<NdcFile, uint, Channel>> listNdcFile = new List<Tuple<NdcFile, uint, Channel>>();
            if (cnd.LoadMoveNdc)
            {
                // Without LoadMoveNdc only this file is read, so sequence IDs stay local to it.
                listNdcFile.AddRange(ListMoveNdcFile);
            }
            listNdcFile.Add(new Tuple<NdcFile, uint, Channel>(this, 0, new Channel()));
            
            uint maxSeqID = 1;
            int resumeFileIdx = 0;
            // When cycles were read before, reading restarts at the start sequence ID of the last
            // known step, so that step is read again and can be extended or replaced.
            if (lastReadCycle != null && lastReadCycle.ListStep != null && lastReadCycle.ListStep.Count > 0)
            {
                maxSeqID = lastReadCycle.ListStep.Last().StartSeqID;
                
                // A non-empty ListMoveNdcFile alone triggers this mapping even when LoadMoveNdc is
                // false. In that case the loop sees only this file with count 0, so maxSeqID comes
                // out unchanged.
                if (ListMoveNdcFile != null && ListMoveNdcFile.Count > 0)
                {
                    uint nOffset = 0;
                    uint newMaxSeqID = maxSeqID;
                    // Maps the global maxSeqID to a file index and a local ID. With moved counts
                    // 100 and 50: 120 gives file 1 and local 20, and 200 falls through to this
                    // file with local 50, because its count of 0 never breaks the loop.
                    for (int i = 0; i < listNdcFile.Count; i++)
                    {
                        resumeFileIdx = i;
                        // This cannot underflow, since nOffset only grows after maxSeqID was found
                        // to be at least nOffset plus the previous count.
                        newMaxSeqID = maxSeqID - nOffset;
                        // An exact boundary goes to the next file. With counts 100 and 50, a
                        // global value of 100 gives file 1 and local 0, which the clamp below
                        // raises to 1.
                        if (maxSeqID < nOffset + listNdcFile[i].Item2)
                        {
                            break;
                        }
                        nOffset += listNdcFile[i].Item2;
                    }
                    maxSeqID = newMaxSeqID;
                }

                // Keeps the start at 1 or above, the same value used when nothing has been read
                // yet.
                if (maxSeqID < 1)
                {
                    maxSeqID = 1;
                }
            }
            
            // Running total of the counts of all earlier files, added to local sequence IDs to
            // make them global. It also grows for skipped files, so the offsets stay right when
            // resuming from a later file.
            uint nSeqAdd = 0;
            for (int fileIdx = 0; fileIdx < listNdcFile.Count; fileIdx++)
            {
                // Files before the resume file were fully covered by the previous read and are not
                // opened.
                if (fileIdx >= resumeFileIdx)
                {
                    // Only the resume file starts mid-way; every later file is read from its first
                    // record.
                    if (fileIdx > resumeFileIdx)
                    {
                        maxSeqID = 1; 
                    }
                    // The native functions take the file path as an unmanaged UTF-16 string.
                    var tmpNdcPath = Marshal.StringToHGlobalUni(listNdcFile[fileIdx].Item1.FullFilePathMain);
                    uint nStepCount = 0;
                    using (new FuncTime("工步数量" + listNdcFile[fileIdx].Item1.FullFilePathMain, 1000, true))
                    {
                        // The step count from maxSeqID onwards sizes the buffer below. A count of
                        // 0 leaves this file out.
                        nStepCount = (uint)GetStepCount(tmpNdcPath, maxSeqID);
                    }
                    if (nStepCount > 0)
                    {
                        // One native-sized StepInfo slot per step. The array is pinned so the
                        // native side can write into it at a fixed address.
                        Byte[] rawdatas = new Byte[Marshal.SizeOf(typeof(NdcDefine.StepInfo)) * nStepCount];
                        GCHandle gCHandle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
                        IntPtr tmpBuf = gCHandle.AddrOfPinnedObject();
                        int result = 0;
                        using (new FuncTime("工步信息" + listNdcFile[fileIdx].Item1.FullFilePathMain, 1000, true))
                        {
                            // nStepCount is passed by ref and comes back as the number of records
                            // actually written, which is what BytesToStruct decodes.
                            result = GetStepList(tmpNdcPath, cnd.IsCumnlate, tmpBuf, ref nStepCount, maxSeqID,
                                listNdcFile[fileIdx].Item2);
                            
                        }
                        
                        // Unpinning after the call is enough, since rawdatas is still a managed
                        // array that can be read.
                        gCHandle.Free();
                        // A non-zero result drops this file's steps, but nSeqAdd still grows for
                        // it.
                        if (result == 0)
                        {
                            List<NdcDefine.StepInfo> listStepTmp = BytesToStruct(rawdatas, (int)nStepCount);
                            // The first file, or the first file that yields steps, is taken whole.
                            // Its IDs are shifted only when earlier files added an offset.
                            if (fileIdx == 0 || listStep.Count == 0)
                            {
                                listStep = listStepTmp;
                                if (nSeqAdd != 0)
                                {
                                    for (int i = 0; i < listStep.Count; i++)
                                    {
                                        // Each element is copied out, shifted and stored back at
                                        // the same index.
                                        var x = listStep[i];
                                        x.nStartSeqID += nSeqAdd;
                                        x.nEndSeqID += nSeqAdd;
                                        listStep[i] = x;
                                    }
                                }
                            }
                            else if (listStepTmp.Count > 0)
                            {
                                // Both lists are non-empty here, which is what MergeSteps needs
                                // for its first/last look-up.
                                MergeSteps(listStep, listStepTmp, nSeqAdd);
                            }
                        }                        
                    }
                }
                // Advances the offset by this file's count, whether or not the file was read.
                nSeqAdd += listNdcFile[fileIdx].Item2;
            }
            
            // With no steps, an empty list is returned and _listCycle keeps its old value.
            if (listStep.Count <=0)
            {
                return new List<Weltaren.Curve.CycleParam>();
            }
            // lastReadCycle is passed on so the grouping can continue from the earlier read.
            var tmpListCycle = Weltaren.Curve.CycleParam.GetCycleFromLibStep(listStep, cnd, lastReadCycle);
            if (cnd.EndTemp)
            {
                // Fills DicEndTemp on every step of the new cycles from the auxiliary streams.
                GetEndTemp(tmpListCycle);
            }

            // The cached list is read later by GetCurveDetailDataEx to work out time offsets for
            // extract-version files.
            _listCycle = tmpListCycle;
            return _listCycle;
        }

        /// <summary>
        /// Decodes structCount native StepInfo records packed back to back in bytes. Each slice is
        /// copied into one reusable unmanaged buffer of Marshal.SizeOf bytes and marshalled into a
        /// struct. Records whose nStepID is 0 are dropped, so the list can be shorter than
        /// structCount. With a count of 0 the list is empty. structCount times the struct size must
        /// fit in bytes, or Marshal.Copy throws.
        /// </summary>
        public static List<NdcDefine.StepInfo> BytesToStruct(byte[] bytes, int structCount)
        {
            List<NdcDefine.StepInfo>  list = new List<NdcDefine.StepInfo>();
            list.Capacity = structCount;
            
            Type type = typeof(NdcDefine.StepInfo);
            int size = Marshal.SizeOf(type);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                for (int i = 0; i < structCount; i++)
                {
                    Marshal.Copy(bytes, i * size, buffer, size);
                    NdcDefine.StepInfo t = (NdcDefine.StepInfo)Marshal.PtrToStructure(buffer, type);
                    if (t.nStepID != 0)
                    {
                        list.Add(t);
                    }
                }
            }
            finally
            {
                // Runs even if marshalling throws, so the scratch buffer is released either way.
                Marshal.FreeHGlobal(buffer);
            }

            return list;
        }

        /// <summary>
        /// Appends the steps of a later file to listStep, with their sequence IDs shifted by
        /// nAddSeqID. If the first new step continues the last existing step across the file
        /// boundary, it is folded into that step instead of being added. Both lists must be
        /// non-empty. Appended steps get LastStepTotalTime chained from the step before them.
        /// </summary>
        private void MergeSteps(List<NdcDefine.StepInfo> listStep, List<NdcDefine.StepInfo> listStepTmp, uint nAddSeqID)
        {
            var lastStep = listStep[listStep.Count - 1];
            var firstStepTmp = listStepTmp[0];

            int pos = 0;
            // A continuation needs the same cycle, step ID and step type.
            if (lastStep.nCycleID == firstStepTmp.nCycleID && lastStep.nStepID == firstStepTmp.nStepID && lastStep.btStepType == firstStepTmp.btStepType)
            {
                // It also needs one of these: the new part's change count is 0, both change counts
                // are equal, the step is a special step, or the new part starts at or after the
                // existing step's test time.
                if (firstStepTmp.nStepChgCount == 0 || lastStep.nStepChgCount == firstStepTmp.nStepChgCount 
                                                    || Common.StepType.IsSpecialStep((Common.StepType.type)lastStep.btStepType)
                                                    || NdcDefine.ToUnit64(firstStepTmp.FirstTime) >= NdcDefine.ToUnit64(lastStep.TestTime))
                {
                    // All four sub-step levels must match as well; otherwise the new step is
                    // appended as a separate step.
                    if (lastStep.nSubStep2 == firstStepTmp.nSubStep2 && lastStep.nSubStep3 == firstStepTmp.nSubStep3
                                                                     && lastStep.nSubStep4 == firstStepTmp.nSubStep4 && lastStep.nSubStep5 == firstStepTmp.nSubStep5)
                    {
                        // Skips the first new step in the append loop below, because it has been
                        // absorbed here.
                        pos = 1;
                        // The end point moves to the new part's end, converted into global
                        // numbering.
                        lastStep.nEndSeqID = firstStepTmp.nEndSeqID + nAddSeqID;
                        // Test time, end values, capacities and energies are replaced by the new
                        // part's values, while dTotalVolt and nDataCount are summed over both
                        // parts.
                        lastStep.TestTime = firstStepTmp.TestTime;
                        lastStep.dEndVolt = firstStepTmp.dEndVolt;
                        lastStep.dEndCurr = firstStepTmp.dEndCurr;
                        lastStep.nEndCurrRange = firstStepTmp.nEndCurrRange;
                        lastStep.dCCap = firstStepTmp.dCCap;
                        lastStep.dDCap = firstStepTmp.dDCap;
                        lastStep.dCEng = firstStepTmp.dCEng;
                        lastStep.dDEng = firstStepTmp.dDEng;
                        lastStep.dTotalVolt += firstStepTmp.dTotalVolt;
                        lastStep.nDataCount += firstStepTmp.nDataCount;

                        // The step's end timestamp becomes the new part's end timestamp.
                        lastStep.wYear = firstStepTmp.wYear;
                        lastStep.btMonth = firstStepTmp.btMonth;
                        lastStep.btDay = firstStepTmp.btDay;
                        lastStep.btHour = firstStepTmp.btHour;
                        lastStep.btMin = firstStepTmp.btMin;
                        lastStep.btSec = firstStepTmp.btSec;
                        
                        // For sim, pulse, Slope and cv steps the charge and discharge times of
                        // both parts are added together. For other types the new part's values
                        // replace them.
                        if (lastStep.btStepType == (byte)Common.StepType.type.sim || lastStep.btStepType == (byte)Common.StepType.type.pulse ||
                            lastStep.btStepType == (byte)Common.StepType.type.Slope || lastStep.btStepType == (byte)Common.StepType.type.cv)
                        {
                            lastStep.nChgTime = NdcDefine.Add(lastStep.nChgTime, firstStepTmp.nChgTime);
                            lastStep.nDChgTime = NdcDefine.Add(lastStep.nDChgTime, firstStepTmp.nDChgTime);
                        }
                        else
                        {
                            lastStep.nChgTime = firstStepTmp.nChgTime;
                            lastStep.nDChgTime = firstStepTmp.nDChgTime;
                        }

                        // Voltage extremes are kept over both parts.
                        lastStep.dMaxVolt = Math.Max(lastStep.dMaxVolt, firstStepTmp.dMaxVolt);
                        lastStep.dMinVolt = Math.Min(lastStep.dMinVolt, firstStepTmp.dMinVolt);
                        // The start timestamp fields are also overwritten with the new part's
                        // start values.
                        lastStep.wStartYear = firstStepTmp.wStartYear;
                        lastStep.btStartMonth = firstStepTmp.btStartMonth;
                        lastStep.btStartDay = firstStepTmp.btStartDay;
                        lastStep.btStartHour = firstStepTmp.btStartHour;
                        lastStep.btStartMin = firstStepTmp.btStartMin;
                        lastStep.btStartSec = firstStepTmp.btStartSec;

                        // The merged copy is stored back over the last element.
                        listStep[listStep.Count - 1] = lastStep;
                    }
                }
            }

            // Each appended step's LastStepTotalTime is the previous last step's LastStepTotalTime
            // plus its TestTime. Because the previous step is the one just added, the values
            // chain: 100 plus a test time of 30 gives 130, and that plus 20 gives 150.
            for (int i = pos; i < listStepTmp.Count; i++)
            {
                var x = listStepTmp[i];
                x.nStartSeqID += nAddSeqID;
                x.nEndSeqID += nAddSeqID;
                x.LastStepTotalTime = NdcDefine.Add(listStep[listStep.Count-1].LastStepTotalTime, listStep[listStep.Count-1].TestTime);
                listStep.Add(x);
            }
        }

        /// <summary>
        /// Stores an end value per auxiliary path on every step of listCycle, keyed by the path key
        /// in DicEndTemp. Only paths whose type and type ID are both 0, or whose aux type is 3 or
        /// 1003, take part.
        /// </summary>
        private void GetEndTemp(List<Weltaren.Curve.CycleParam> listCycle)
        {
            foreach (KeyValuePair<Int64, string> pathAux in _dicPathAux)
            {
                var tAuxID = AuxKey.GetAuxID(pathAux.Key);
                var tAuxType = AuxKey.GetAuxType(pathAux.Key);
                var tTypeID = AuxKey.GetAuxTypeID(pathAux.Key);

                if ((tAuxType == 0 && tTypeID == 0) || 1000+tAuxType==1003 || 1000+tAuxType==2003)
                {
                    foreach (Weltaren.Curve.CycleParam cycleParam in listCycle)
                    {
                        foreach (Weltaren.Curve.StepParam stepParam in cycleParam.ListStep) 
                        {
                            if (stepParam.DicEndTemp == null)
                            {
                                stepParam.DicEndTemp = new Dictionary<Int64, double>();
                            }
                            
                            // Seek must come first: it positions that auxiliary stream at the
                            // step's last record before the value is read.
                            Seek(pathAux.Key, stepParam.EndSeqID);
                            if (tAuxType != 0)
                            {
                                // A non-zero aux type reads AuxValue; type 0 reads Temp.
                                stepParam.DicEndTemp[pathAux.Key] = (double) AuxValue();
                            }
                            else
                            {
                                stepParam.DicEndTemp[pathAux.Key] = Temp();
                            }
                        }
                    }
                        
                }
            }
        }

        /// <summary>
        /// Fills each requested curve's lists with nDataCount records starting at global sequence
        /// ID nFirstSeqID. The records come across the moved files and then this file. Main columns
        /// are read by one native call per batch, and the other groups are read over the same range
        /// afterwards. dCycleFirstTime is the time offset passed to the native reader;
        /// extract-version files start from 0 instead.
        /// </summary>
        public void GetCurveDetailDataEx(List<Weltaren.Curve.CurveDatas> listCurveData, 
            uint nFirstSeqID, uint nDataCount, double dCycleFirstTime)
        {
            double dFirstTimeSeconds = dCycleFirstTime;
            if (NdcDefine.IsExtract(this._ndcVersion))
            {
                dFirstTimeSeconds = 0;
            }

            CheckHasAuxParam(null, listCurveData);

            // Column list sent to the native reader. SeqID always stays at index 0, and the other
            // entries follow in the order they were first requested.
            List<uint> listAxisType = new List<uint>();
            listAxisType.Add((uint)Weltaren.Curve.AxisType.SeqID);

            // Maps each main axis type to every destination list that wants it. Several curves on
            // the same axis each receive their own copy of the column.
            Dictionary<Weltaren.Curve.AxisType, List<List<double>>> dicAxisType = new Dictionary<Weltaren.Curve.AxisType, List<List<double>>>();
            // Destination lists for auxiliary values, keyed by the type-path-subtype strings built
            // below.
            Dictionary<string, List<List<double>>> dicStr = new Dictionary<string, List<List<double>>>();
            
            var dicAuxKey = new Dictionary<Int64, Tuple<List<string>, List<uint>, List<byte>>>();
            var dicAuxGarravexKey = new Dictionary<Int64, Tuple<List<GARRAVEXSignal>, List<Weltaren.Curve.AxisType>>>();
            var dicDataGarravex = new Dictionary<Weltaren.Curve.AxisType, List<List<double>>>();
            var dicGarravexPath = new Dictionary<Int64, Tuple<List<CustomVar>, List<Weltaren.Curve.AxisType>>>();
            var dicGarravexData = new Dictionary<Weltaren.Curve.AxisType, List<List<double>>>();
            var dicSmbusPath = new Dictionary<Int64, Tuple<List<BitRegister>, List<Weltaren.Curve.AxisType>>>();
            var dicSmbusData = new Dictionary<Weltaren.Curve.AxisType, List<List<double>>>();
            var dicAdapterPath = new Dictionary<Int64, Tuple<List<AdapterRtDfItem>, List<Weltaren.Curve.AxisType>>>();
            var dicAdapterData = new Dictionary<Weltaren.Curve.AxisType, List<List<double>>>(); 
            
            // Sorts each requested curve by axis-type range into one of these groups: main
            // columns, auxiliary (aux), GARRAVEX, SMBUS, custom-variable, main-range 4xxxxx and adapter
            // groups. Each group is fetched in its own way after the main read.
            foreach (Weltaren.Curve.CurveDatas d in listCurveData)
            {
                // Axis types below 10002 are main-file columns.
                if ((int)d.Line.AxisType < 10002)
                {
                    // ContactIR is not read as a main column. State and then ControlMode are moved
                    // to index 1, which gives the order SeqID, State, ControlMode in the main
                    // buffer that the auxiliary readers receive. They have no destination list
                    // here. The value itself is requested as an auxiliary curve.
                    if (d.Line.AxisType == Weltaren.Curve.AxisType.ContactIR)
                    {
                        if (listAxisType.Contains((byte)Weltaren.Curve.AxisType.ControlMode))
                        {
                            listAxisType.Remove((byte)Weltaren.Curve.AxisType.ControlMode);
                        }
                        listAxisType.Insert(1, (byte)Weltaren.Curve.AxisType.ControlMode);
                        
                        if (listAxisType.Contains((byte)Weltaren.Curve.AxisType.State))
                        {
                            listAxisType.Remove((byte)Weltaren.Curve.AxisType.State);
                        }
                        listAxisType.Insert(1, (byte)Weltaren.Curve.AxisType.State);

                        // In the Plus format the value comes from the first auxiliary path of aux
                        // type 1 or 2. If there is none, tPathAux stays 0 and nothing is requested
                        // for this curve.
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            Int64 tPathAux = 0;
                            foreach (var pathAux in DicFullPathAux)
                            {
                                var tAuxType = AuxKey.GetAuxType(pathAux.Key);
                                if (tAuxType == 2 || tAuxType == 1)
                                {
                                    tPathAux = pathAux.Key;
                                    break;
                                }
                            }

                            if (tPathAux != 0)
                            {
                                string tk = string.Format("{0}-{1}-{2}",
                                    AuxDataType.type.PlusContactIR, tPathAux, 0);
                                StatisticsAuxCurveData(tPathAux, 0, tk, d.ListData, AuxDataType.type.PlusContactIR,
                                    dicAuxKey, dicStr);
                            }
                        }
                        else
                        {
                            // Otherwise it comes from the Normal auxiliary key for aux ID 1, with
                            // sub-type 0.
                            Int64 tPathAux = AuxKey.GetKey(1, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
                            string tk = string.Format("{0}-{1}-{2}",
                                AuxDataType.type.ContactIR, tPathAux, 0);
                            StatisticsAuxCurveData(tPathAux, 0, tk, d.ListData, AuxDataType.type.ContactIR,
                                dicAuxKey, dicStr);
                        }
                        continue;
                    }
                    else
                    {
                        // Duplicates are not added, so each column is read once however many
                        // curves use it.
                        if (!listAxisType.Contains((byte) d.Line.AxisType))
                        {
                            listAxisType.Add((byte) d.Line.AxisType);
                        }

                        if (!dicAxisType.ContainsKey(d.Line.AxisType))
                        {
                            dicAxisType[d.Line.AxisType] = new List<List<double>>();
                        }
                        dicAxisType[d.Line.AxisType].Add(d.ListData);
                    }
                    
                    continue;
                }
                
                // Ranges are exclusive: 100001 to 199998 are single GARRAVEX signals. The GARRAVEX
                // type itself carries several keys, each with its own list in DicData.
                if ((int)d.Line.AxisType > 100000 && (int)d.Line.AxisType < 199999)
                {
                    StatisticsGARRAVEXCurveData(d.Line.AxisType, d.ListData, dicDataGarravex, dicAuxGarravexKey);
                    continue;
                }
                if (d.Line.AxisType == Weltaren.Curve.AxisType.GARRAVEX)
                {
                    foreach (Weltaren.Curve.AxisType key in d.ListGarravexKey)
                    {
                        StatisticsGARRAVEXCurveData(key, d.DicData[key.ToString()], dicDataGarravex, dicAuxGarravexKey);
                    }
                    continue;
                }
                // 200001 to 299998 are SMBUS registers, handled the same way.
                if ((int)d.Line.AxisType > 200000 && (int)d.Line.AxisType < 299999)
                {
                    StatisticsSmbusCurveData(d.Line.AxisType, d.ListData, dicSmbusData, dicSmbusPath);
                    continue;
                }

                if(d.Line.AxisType == Weltaren.Curve.AxisType.SMBUS )
                {
                    foreach (var key in d.ListSmbusKey)
                    {
                        StatisticsSmbusCurveData(key, d.DicData[key.ToString()], dicSmbusData, dicSmbusPath);
                    }
                    continue;
                }

                // 300001 to 399998 are custom variables. They use the dicGarravexData and
                // dicGarravexPath maps.
                if ((int)d.Line.AxisType > 300000 && (int)d.Line.AxisType < 399999)
                {
                    StatisticsCustomVarCurveData(d.Line.AxisType, d.ListData, dicGarravexData, dicGarravexPath);
                    continue;
                }

                if(d.Line.AxisType == Weltaren.Curve.AxisType.CustomVar )
                {
                    foreach (var key in d.ListCustomVarKey)
                    {
                        StatisticsCustomVarCurveData(key, d.DicData[key.ToString()], dicGarravexData, dicGarravexPath);
                    }
                    continue;
                }
                
                // 400001 to 499997 are read as main-file columns, like types below 10002.
                if ((int)d.Line.AxisType > 400000 && (int)d.Line.AxisType < 499998)
                {
                    if (!listAxisType.Contains((uint) d.Line.AxisType))
                    {
                        listAxisType.Add((uint) d.Line.AxisType);
                    }

                    if (!dicAxisType.ContainsKey(d.Line.AxisType))
                    {
                        dicAxisType[d.Line.AxisType] = new List<List<double>>();
                    }
                    dicAxisType[d.Line.AxisType].Add(d.ListData);
                    continue;
                }

                // 1100001 to 1199998 are adapter items.
                if ((int)d.Line.AxisType > 1100000 && (int)d.Line.AxisType < 1199999)
                {
                    StatisticsAdapterCurveData(d.Line.AxisType, d.ListData, dicAdapterData, dicAdapterPath);
                    continue;
                }
                
                if (d.Line.AxisType == Weltaren.Curve.AxisType.Adapter)
                {
                    foreach (var key in d.ListAdapterKey)
                    {
                        StatisticsAdapterCurveData(key, d.DicData[key.ToString()], dicAdapterData, dicAdapterPath);
                    }
                    continue;
                }
                
                // Any other curve with an AuxID is a single auxiliary line. Its handling depends
                // on the file family and on the auxiliary data type.
                if (d.Line.AuxID != 0)
                {
#region 新老版本有区别

                    // In 9s files auxiliary data maps to a main axis type and is read in the main
                    // buffer.
                    if (Is9s())
                    {
                        var axisType = AuxDataType.TypeToAxisType9(d.Line.AuxDataType, (int)d.Line.AuxKey);
                        if (!listAxisType.Contains((uint) axisType))
                        {
                            listAxisType.Add((uint) axisType);
                        }

                        if (!dicAxisType.ContainsKey(axisType))
                        {
                            dicAxisType[axisType] = new List<List<double>>();
                        }
                        dicAxisType[axisType].Add(d.ListData);
                    }
                    else if ((int) d.Line.AuxDataType > 1000)
                    {
                        // Data types above 1000 look up the auxiliary key whose AuxType and
                        // MapAuxID match. The list of all types is loaded once and cached in
                        // _listAllAuxDataType. With no match, the key stays 0.
                        Int64 tPathAux = 0;
                        if (_listAllAuxDataType == null)
                        {
                            _listAllAuxDataType = AuxDataType.GetAllAuxDataType(this);
                        }
                        foreach (var item in _listAllAuxDataType)
                        {
                            if (item.AuxType == d.Line.AuxType && item.MapAuxID == d.Line.MapAuxID)
                            {
                                tPathAux = item.AuxKey;
                                break;
                            }
                        }

                        string tk = string.Format("{0}-{1}-{2}",
                            d.Line.AuxDataType, tPathAux, d.Line.TypeID);
                        StatisticsAuxCurveData(tPathAux, (byte)d.Line.TypeID, tk, d.ListData, d.Line.AuxDataType,
                            dicAuxKey, dicStr);
                    }
                    else
                    {
                        // Older types build the key from AuxID alone, with CustomType as the
                        // sub-type.
                        Int64 tPathAux = AuxKey.GetKey(d.Line.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
                        string tk = string.Format("{0}-{1}-{2}",
                            d.Line.AuxDataType, tPathAux, (int) d.Line.CustomType);
                        StatisticsAuxCurveData(tPathAux, d.Line.CustomType, tk, d.ListData, d.Line.AuxDataType,
                            dicAuxKey, dicStr);
                    }
#endregion
                }
                else
                {
                    // Curves without an AuxID carry several keys. Each key's list is looked up in
                    // DicData by a string built from the key, so DicData must hold every such key
                    // or the indexer throws.
                    if (Is9s())
                    {
                        foreach (var key in d.ListAuxDataKey)
                        {
                            var axisType = AuxDataType.TypeToAxisType9(key.Item2, (int)key.Item1);
                            if (!listAxisType.Contains((uint) axisType))
                            {
                                listAxisType.Add((uint) axisType);
                            }

                            if (!dicAxisType.ContainsKey(axisType))
                            {
                                dicAxisType[axisType] = new List<List<double>>();
                            }

                            string tk = string.Format("{0}-{1}",
                                key.Item2, key.Item1);
                            dicAxisType[axisType].Add(d.DicData[tk]);
                        }
                    }
                    else
                    {
                        // Key strings here are type-path for plain auxiliary keys,
                        // AuxID-CustomType for custom keys, and AuxID-T-CustomType for custom D
                        // keys.
                        foreach (var key in d.ListAuxDataKey)
                        {
                            Int64 tPathAux = key.Item1;
                            string tk = string.Format("{0}-{1}",
                                key.Item2, tPathAux);
                            StatisticsAuxCurveData(tPathAux, 0, tk, d.DicData[tk], d.Line.AuxDataType,
                                dicAuxKey, dicStr);
                        }
                        
                        foreach (var key in d.ListCustomAuxDataKey)
                        {
                            Int64 tPathAux = AuxKey.GetKey(key.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
                            string tk = string.Format("{0}-{1}",
                                key.AuxID, key.CustomType);
                            StatisticsAuxCurveData(tPathAux, (byte)(int)key.CustomType, tk, d.DicData[tk], Common.DataFlag.ToAuxDataType(key.T),
                                dicAuxKey, dicStr);
                        }

                        foreach (var key in d.ListCustomDAuxDataKey)
                        {
                            Int64 tPathAux = AuxKey.GetKey(key.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
                            string tk = string.Format("{0}-{1}-{2}",
                                key.AuxID, key.T, key.CustomType);
                            StatisticsAuxCurveData(tPathAux, (byte)(int)key.CustomType, tk, d.DicData[tk], Common.DataFlag.ToAuxDataType(key.T),
                                dicAuxKey, dicStr);
                        }
                    }
                }
            }
            
            //准备
            uint nReaded = 0;
            
            //一步一步取明细数据，并且相加
            List<Tuple<NdcFile, uint, Channel>> listNdcFile = new List<Tuple<NdcFile, uint, Channel>>();
            // Turns per-file counts into cumulative end bounds. Counts 100 and 50 give bounds 100
            // and 150.
            for (int i = 0; i<ListMoveNdcFile.Count; i++)
            {
                var item = ListMoveNdcFile[i];
                listNdcFile.Add(new Tuple<NdcFile, uint, Channel>(item.Item1, item.Item2+nReaded, item.Item3));
                nReaded += item.Item2;
            }
            // This file's bound is DataCount(0, 0), which already adds the moved files' counts to
            // its own, so it is the running total too.
            listNdcFile.Add(new Tuple<NdcFile, uint, Channel>(this, DataCount(0, 0), new Channel()));
            
            // From here on, nReaded is the previous file's bound, which is the global offset of
            // the current file.
            nReaded = 0;
            uint nDelivered = 0;
            // Last time value delivered, carried into a file whose first record has zero total and
            // test time.
            double dLastTimeSeconds = dFirstTimeSeconds;
            for (int fileIdx = 0; fileIdx < listNdcFile.Count; fileIdx++)
            {
                var p = listNdcFile[fileIdx];
                // Positions at the first record so IsOK, TotalTime and TestTime describe the start
                // of that file.
                p.Item1.SeekData(0, 1, false);
                if (p.Item1.IsOK())
                {
                    // A file that starts at zero time continues from the last time already
                    // delivered.
                    if (p.Item1.TotalTime() == 0 && p.Item1.TestTime() == 0)
                    {
                        dFirstTimeSeconds = dLastTimeSeconds;
                    }
                    else if (fileIdx != 0)
                    {
                        if (dFirstTimeSeconds == 0)
                        {
                            dFirstTimeSeconds = dCycleFirstTime;
                        }
                        
                        // For extract files the offset comes from _listCycle. It finds the cycle
                        // that contains the previous file's bound. It then adds up the first
                        // step's LastStepTotalTime and the TestTime of each step that ends at or
                        // before that bound. For example, 500 plus 60 plus 40 gives 600 for steps
                        // ending at 90 and 100 with a bound of 100. With no such cycle, the offset
                        // is 0.
                        if (NdcDefine.IsExtract(_ndcVersion))
                        {
                            dFirstTimeSeconds = 0;
                            Weltaren.Curve.CycleParam cycle = null;
                            for (int i=0; i<_listCycle.Count; i++)
                            {
                                if (_listCycle[i].StartSeqID <= (listNdcFile[fileIdx-1].Item2) &&
                                    _listCycle[i].EndSeqID >= (listNdcFile[fileIdx-1].Item2))
                                {
                                    cycle = _listCycle[i];
                                    break;
                                }
                            }
                            
                            if (cycle != null)
                            {
                                dFirstTimeSeconds = cycle.ListStep[0].LastStepTotalTime;
                                for (int i = 0; i < cycle.ListStep.Count; i++)
                                {
                                    if (cycle.ListStep[i].EndSeqID <= listNdcFile[fileIdx - 1].Item2)
                                    {
                                        dFirstTimeSeconds += cycle.ListStep[i].TestTime;
                                    }
                                }
                            }
                        }
                    }
                }

                // Files that end before nFirstSeqID are skipped. nDelivered counts how many records
                // have already been delivered.
                if (p.Item2 >= nFirstSeqID)
                {
                    // Records to take from this file, limited to what is still owed. With
                    // nFirstSeqID 120, bounds 100, 150 and 400, and nDataCount 200: the file with
                    // bound 150 gives 31. The next gives 250, which is cut to 169, and 31 plus 169
                    // makes 200.
                    var nCurrRead = p.Item2 - nFirstSeqID - nDelivered + 1;
                    if (nFirstSeqID + nCurrRead + nDelivered > nFirstSeqID + nDataCount)
                    {
                        nCurrRead = nDataCount - nDelivered;
                    }

                    var tmpNdcPath = Marshal.StringToHGlobalUni(p.Item1.FullFilePathMain);

                    // Each column ID is sent as 4 bytes, because listAxisType holds uints. The
                    // array is pinned for the native call.
                    var tmpDataType = listAxisType.SelectMany(BitConverter.GetBytes).ToArray();
                    GCHandle gCHandle = GCHandle.Alloc(tmpDataType, GCHandleType.Pinned);
                    IntPtr tmpBufDataType = gCHandle.AddrOfPinnedObject();
                    var nMaxCount = nFirstSeqID;
                    // nMaxCount is the local start ID inside this file: 120 minus 100 gives 20.
                    // Later files, which start below nFirstSeqID's file, start at 1.
                    if (nFirstSeqID < nReaded)
                    {
                        nMaxCount = 1;
                    }
                    else
                    {
                        nMaxCount = nFirstSeqID - nReaded;
                    }

                    //为了一次查出很多条数据， 再分批存
                    for (uint nCount = 0; nCount < nCurrRead; nCount += 5000000)
                    {
                        uint getCount = 5000000;
                        if (nCount + getCount > nCurrRead)
                        {
                            getCount = nCurrRead % 5000000;
                        }

                        // getCount is updated by ref with the number of records returned.
                        // tBufLength keeps the requested length, which is the stride of the
                        // column-major buffer: column m starts at m times tBufLength.
                        var tBufLength = getCount;
                        double[] rawdatas = new double[listAxisType.Count * getCount];
                        GCHandle gCHandleDataBuf = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
                        IntPtr tmpBufData = gCHandleDataBuf.AddrOfPinnedObject();

                        int result = 0;
                        using (new FuncTime("详细数据" + p.Item1.FullFilePathMain, 1000, true))
                        {
                            // dFirstTimeSeconds is passed by ref, so its value carries on into the
                            // next batch and the next file.
                            result = GetDetailData(tmpNdcPath, tmpBufDataType, (uint) listAxisType.Count,
                                tmpBufData,
                                nMaxCount, ref getCount, ref dFirstTimeSeconds);
                        }
                        if (result == 0)
                        {
                            var tBufNo = getCount;
                            double[] sRawdatas = new double[getCount];
                            for (int m = 0; m < listAxisType.Count; m++)
                            {
                                if (dicAxisType.ContainsKey((Weltaren.Curve.AxisType) listAxisType[m]))
                                {
                                    Array.Copy(rawdatas, m * tBufLength, sRawdatas, 0, getCount);
                                    
                                    foreach (var dicA in dicAxisType[(Weltaren.Curve.AxisType) listAxisType[m]])
                                    {
                                        // SeqID values are local to each file, so the file's
                                        // global offset nReaded is added to them.
                                        if (listAxisType[m] == (uint) Weltaren.Curve.AxisType.SeqID && nReaded != 0)
                                        {
                                            foreach (var sr in sRawdatas)
                                            {
                                                dicA.Add(sr + nReaded);
                                            }
                                        }
                                        else
                                        {
                                            dicA.AddRange(sRawdatas);
                                        }
                                        // Remembers the last time value delivered, for the
                                        // zero-time case of a later file.
                                        if (listAxisType[m] == (uint) Weltaren.Curve.AxisType.TestTime || listAxisType[m] == (uint) Weltaren.Curve.AxisType.TotalTime)
                                        {
                                            if (sRawdatas.Count() > 0)
                                            {
                                                dLastTimeSeconds =
                                                    sRawdatas[sRawdatas.Count() - 1];
                                            }
                                        }
                                    }
                                }
                            }
                            Array.Copy(rawdatas, 0, sRawdatas, 0, getCount);
                            
                            // Reads every auxiliary curve over the same range. A file without the
                            // auxiliary path adds nothing to that curve for this batch.
                            foreach (var key in dicAuxKey)
                            {
                                var tPathAux = key.Key;
                                // When this file is Plus and the moved file is not, the key is
                                // mapped to the moved file's own key. This uses the auxiliary
                                // channel whose RealChlID plus 1 equals the aux ID.
                                if (NdcDefine.IsPlus(RealNdcVersion) && !NdcDefine.IsPlus(p.Item1.RealNdcVersion))
                                {
                                    var auxID = AuxKey.GetAuxID(tPathAux);
                                    foreach (var chl in p.Item3.ListAuxChl)
                                    {
                                        if (chl.RealChlID+1 == auxID)
                                        {
                                            tPathAux = chl.AuxID;
                                            break;
                                        }
                                    }
                                }

                                if (p.Item1.DicFullPathAux.ContainsKey(tPathAux))
                                {
                                    string fileName = p.Item1.DicFullPathAux[tPathAux];
                                
                                    // Aux, GARRAVEX, SMBUS, custom-variable and adapter values are read
                                    // over the same range, using tmpBufData, which still holds
                                    // this batch's main columns.
                                    GetAuxCurveData(nMaxCount, tBufNo, tBufLength, fileName, key.Value, dicStr, tmpBufData, p.Item1.RealNdcVersion);
                                }
                            }

                            // GARRAVEX, SMBUS, custom-variable and adapter paths are all looked up
                            // in DicPathAuxGARRAVEX and read over the returned record count.
                            foreach (var key in dicAuxGarravexKey)
                            {
                                if (p.Item1.DicPathAuxGARRAVEX.ContainsKey(key.Key))
                                {
                                    string strGarravexPath = p.Item1.DicPathAuxGARRAVEX[key.Key];
                                
                                    GetGarravexSignalCurveData(nMaxCount, tBufNo,  strGarravexPath, key.Value, dicDataGarravex, tmpBufData);
                                }
                            }
                            foreach (var key in dicSmbusPath)
                            {
                                if (p.Item1.DicPathAuxGARRAVEX.ContainsKey(key.Key))
                                {
                                    string strGarravexPath = p.Item1.DicPathAuxGARRAVEX[key.Key];
                                
                                    GetSmbusCurveData(nMaxCount, tBufNo, strGarravexPath, key.Value, dicSmbusData, tmpBufData);
                                }
                            }
                            
                            foreach (var key in dicGarravexPath)
                            {
                                if (p.Item1.DicPathAuxGARRAVEX.ContainsKey(key.Key))
                                {
                                    string strGarravexPath = p.Item1.DicPathAuxGARRAVEX[key.Key];
                                
                                    GetCustomVarCurveData(nMaxCount, tBufNo, strGarravexPath, key.Value, dicGarravexData, tmpBufData);
                                }
                            }

                            foreach (var key in dicAdapterPath)
                            {
                                if (p.Item1.DicPathAuxGARRAVEX.ContainsKey(key.Key))
                                {
                                    string strGarravexPath = p.Item1.DicPathAuxGARRAVEX[key.Key];
                                
                                    GetAdapterCurveData(nMaxCount, tBufNo, strGarravexPath, key.Value, dicAdapterData, tmpBufData);
                                }
                            }
                        }

                        // The local start moves on by a full batch for the next call.
                        nMaxCount += 5000000;
                        // nDelivered goes up by the requested length, not the returned count, so a
                        // short read still counts toward nDataCount.
                        nDelivered += tBufLength;
                        // The data buffer is unpinned per batch; the column-ID buffer stays pinned
                        // until every batch of this file is done.
                        gCHandleDataBuf.Free();
                    }
                    
                    gCHandle.Free();
                    
                    // Stops once all requested records have been counted as delivered.
                    if (nDelivered >= nDataCount)
                    {
                        break;
                    }
                }

                // Files skipped before nFirstSeqID also move nReaded on, so the next file's offset
                // stays correct.
                nReaded = p.Item2;
                // No later file can hold records inside the requested range once this bound
                // reaches its end.
                if (nReaded >= nFirstSeqID + nDataCount)
                {
                    break;
                }
            }
        }
    }
}
