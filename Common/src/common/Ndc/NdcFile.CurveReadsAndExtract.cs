/*
 * Reads curve data for an ndc file through external detail readers and unpacks the file from a 7z
 * archive when needed. The Statistics methods run first and group each requested axis type by aux
 * key. They also collect the result lists that axis should fill, and the Tuple shapes they build
 * are the ones the Get methods take. Each Get method packs a request into a pinned buffer,
 * allocates a result array laid out as one row per requested item, and calls a reader. When that
 * reader returns 0, it copies each row into every list registered for that item. Extract, the
 * clone members and the small accessors share the instance's private fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
namespace Common.Ndc
{
    using Weltaren;
    using static Weltaren.Curve;
    using System.IO;
    using System.Text;

    /// <summary>
    /// 一个ndc文件
    /// </summary>
    public partial class NdcFile : IDisposable, IBTSFile, IPool
    {
        #region 日志曲线

        /// <summary>
        /// Reads log curves in one call. Each distinct axis type code among the requested curves
        /// becomes one row of the result, and each curve receives a copy of its code's row. With 2
        /// distinct codes and a capacity of 100, the buffer holds 200 doubles, and the second
        /// code's row starts at index 100. If the reader does not return 0, no curve is changed,
        /// but both handles are still freed.
        /// </summary>
        public void GetAllLogDataEx(List<CurveDatas> listCurveData)
        {
            //单次请求时间段内日志序列最大点数
            #region 读日志

            IntPtr strFilePath = Marshal.StringToHGlobalUni(FullFilePathLog);

            // The codes are deduplicated so that curves sharing an axis type share one row in the
            // request and in the result, and row index i matches listLogParam[i].
            List<uint> listLogParam = new List<uint>();
            foreach (CurveDatas curve in listCurveData)
            {
                if (!listLogParam.Contains((byte)curve.Line.AxisType))
                {
                    listLogParam.Add(((byte)curve.Line.AxisType));
                }
            }

            // Each code becomes 4 bytes in BitConverter's native byte order. The array is pinned
            // so that its address stays valid for the reader until Free is called at the end.
            GCHandle hdlLogParam = GCHandle.Alloc(listLogParam.SelectMany(BitConverter.GetBytes).ToArray(),
                GCHandleType.Pinned);
            IntPtr ptrLogParam = hdlLogParam.AddrOfPinnedObject();

            // This is the per-code capacity. It fixes both the buffer size and the stride between
            // rows.
            uint niReadMaxCnt = DataCount(AuxKey.GetLogKey());
            double[] nStartTime = new double[listLogParam.Count * (int)niReadMaxCnt];
            GCHandle nHanderStartTime = GCHandle.Alloc(nStartTime, GCHandleType.Pinned);
            IntPtr nPtrStartTime = nHanderStartTime.AddrOfPinnedObject();

            double StartTime = 0;

            // niRealCnt goes in as the capacity and comes back as the number of points the reader
            // actually wrote.
            uint niRealCnt = niReadMaxCnt;
            int nRet = GetDetailData(strFilePath, ptrLogParam, (uint)listLogParam.Count, nPtrStartTime, 1,
                ref niRealCnt, ref StartTime);
            // The count is clamped so that the copy below never reads past one row into the next
            // row, or past the end of the array.
            if (niRealCnt > niReadMaxCnt)
            {
                LogFile.LogDebug("读取日志长度错误");
                niRealCnt = niReadMaxCnt;
            }

            if (nRet == 0)
            {
                for (int i = 0; i < listLogParam.Count; i++)
                {
                    // A new array is made for each code. AddRange copies its elements, so every
                    // matching curve gets its own values.
                    double[] tempArr = new double[niRealCnt];
                    foreach (CurveDatas line in listCurveData)
                    {
                        if ((byte)line.Line.AxisType == listLogParam[i])
                        {
                            // The row offset uses the capacity stride, not the real count, because
                            // rows are laid out at the full capacity. With capacity 100 and 40
                            // real points, code 1 is read from indices 100 to 139.
                            Array.Copy(nStartTime, i * niReadMaxCnt, tempArr, 0, niRealCnt);
                            line.ListData.AddRange(tempArr);
                        }
                    }
                }
            }

            hdlLogParam.Free();
            nHanderStartTime.Free();

            #endregion
        }

        #endregion

        #region 曲线缓存 统计数据

        /// <summary>
        /// 统计 Garravex 数据缓存
        /// </summary>
        private void StatisticsGARRAVEXCurveData(AxisType t, List<double> listData, Dictionary<AxisType, List<List<double>>> dicGarravexData, Dictionary<long, Tuple<List<GARRAVEXSignal>, List<AxisType>>> dicGarravexSignel)
        {
            // Registers a GARRAVEX axis type for a later batch read. The signal is grouped under
            // the key built from its AuxID. It is stored once, with its axis type at the same
            // index in Item2, and the caller's list is added under t. Any exception is logged and
            // not rethrown.
            try
            {
                // GARRAVEX axis types map onto data-value ids starting at 100001. The first GARRAVEX axis
                // gives 100001, the next 100002, and so on. Signals not defined in the file are
                // ignored.
                if (!DicDBCsignal.ContainsKey((NdcDefine.DfDataValueType)(100001 + (t - AxisType.GARRAVEX_Value_Start))))
                {
                    return;
                }
                GARRAVEXSignal currSig =
                    DicDBCsignal[(NdcDefine.DfDataValueType)(100001 + (t - AxisType.GARRAVEX_Value_Start))];

                // Signals whose aux key is not in _dicPathAuxGARRAVEX are dropped, so they are
                // never read.
                var garravexKey = AuxKey.GetGARRAVEXKey((int)currSig.AuxID);
                if (!_dicPathAuxGARRAVEX.ContainsKey(garravexKey))
                {
                    return;
                }

                if (!dicGarravexSignel.ContainsKey(garravexKey))
                {
                    dicGarravexSignel[garravexKey] = new Tuple<List<GARRAVEXSignal>, List<AxisType>>(new List<GARRAVEXSignal>(), new List<AxisType>());
                }
                // This check keeps Item1 and Item2 aligned by index. A second request for the same
                // signal adds no new entry but still adds its list below.
                if (!dicGarravexSignel[garravexKey].Item1.Contains(currSig))
                {
                    dicGarravexSignel[garravexKey].Item1.Add(currSig);
                    dicGarravexSignel[garravexKey].Item2.Add(t);
                }

                if (!dicGarravexData.ContainsKey(t))
                {
                    dicGarravexData[t] = new List<List<double>>();
                }
                // Several lists can be stored under the same t, and the read later appends the
                // same values to each of them.
                dicGarravexData[t].Add(listData);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 统计 Smbus 数据缓存
        /// </summary>
        private void StatisticsSmbusCurveData(AxisType t, List<double> listData, Dictionary<AxisType, List<List<double>>> dicSmbusData, Dictionary<long, Tuple<List<BitRegister>, List<AxisType>>> dicSmbusBit)
        {
            // Registers an SMBus axis type in the same way as GARRAVEX signals, storing
            // BitRegister entries instead of signals. Exceptions are logged and not rethrown.
            try
            {
                // SMBus axis types map onto data-value ids from 200001 and are looked up the same
                // way as GARRAVEX signals.
                if (!DicSmbusBit.ContainsKey((NdcDefine.DfDataValueType)(200001 + (t - AxisType.SMBU_Value_Start))))
                {
                    return;
                }
                BitRegister currSig =
                    DicSmbusBit[(NdcDefine.DfDataValueType)(200001 + (t - AxisType.SMBU_Value_Start))];

                // SMBus registers are grouped under the same key builder and the same path
                // dictionary as GARRAVEX signals. Both kinds therefore share one key space per
                // AuxID.
                var garravexKey = AuxKey.GetGARRAVEXKey((int)currSig.AuxID);
                if (!_dicPathAuxGARRAVEX.ContainsKey(garravexKey))
                {
                    return;
                }

                if (!dicSmbusBit.ContainsKey(garravexKey))
                {
                    dicSmbusBit[garravexKey] = new Tuple<List<BitRegister>, List<AxisType>>(new List<BitRegister>(), new List<AxisType>());
                }
                if (!dicSmbusBit[garravexKey].Item1.Contains(currSig))
                {
                    dicSmbusBit[garravexKey].Item1.Add(currSig);
                    dicSmbusBit[garravexKey].Item2.Add(t);
                }

                if (!dicSmbusData.ContainsKey(t))
                {
                    dicSmbusData[t] = new List<List<double>>();
                }
                dicSmbusData[t].Add(listData);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 统计 CustomVar 数据缓存
        /// </summary>
        private void StatisticsCustomVarCurveData(AxisType t, List<double> listData, Dictionary<AxisType, List<List<double>>> dicCustomVarData, Dictionary<long, Tuple<List<CustomVar>, List<AxisType>>> dicCustomVar)
        {
            // Registers a custom variable axis type in the GARRAVEX style. Exceptions are logged
            // and not rethrown.
            try
            {
                // Custom variable ids start at 300001. For example, Custom_Value_Start + 2 looks
                // up id 300003.
                if (!DicCustomVar.ContainsKey((NdcDefine.DfDataValueType)(300001 + (t - AxisType.Custom_Value_Start))))
                {
                    return;
                }
                CustomVar currSig =
                    DicCustomVar[(NdcDefine.DfDataValueType)(300001 + (t - AxisType.Custom_Value_Start))];

                var garravexKey = AuxKey.GetGARRAVEXKey((int)currSig.AuxID);
                if (!_dicPathAuxGARRAVEX.ContainsKey(garravexKey))
                {
                    return;
                }

                if (!dicCustomVar.ContainsKey(garravexKey))
                {
                    dicCustomVar[garravexKey] = new Tuple<List<CustomVar>, List<AxisType>>(new List<CustomVar>(), new List<AxisType>());
                }
                if (!dicCustomVar[garravexKey].Item1.Contains(currSig))
                {
                    dicCustomVar[garravexKey].Item1.Add(currSig);
                    dicCustomVar[garravexKey].Item2.Add(t);
                }

                if (!dicCustomVarData.ContainsKey(t))
                {
                    dicCustomVarData[t] = new List<List<double>>();
                }
                dicCustomVarData[t].Add(listData);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 统计 辅助数据 数据缓存
        /// </summary>
        private void StatisticsAuxCurveData(long nAuxKey, byte btTypeID, string strKey, List<double> listData, AuxDataType.type t, Dictionary<long, Tuple<List<string>, List<uint>, List<byte>>> dicAuxAxisType, Dictionary<string, List<List<double>>> dicAuxData)
        {
            // Registers one aux curve. Only aux keys present in DicFullPathAux are taken. For each
            // aux key, Item1 holds the string keys, Item2 the type codes and Item3 the type ids,
            // all aligned by index.
            if (!DicFullPathAux.ContainsKey(nAuxKey))
            {
                return;
            }

            if (!dicAuxAxisType.ContainsKey(nAuxKey))
            {
                dicAuxAxisType[nAuxKey] = new Tuple<List<string>, List<uint>, List<byte>>(
                    new List<string>(), new List<uint>(), new List<byte>());
            }
            // The list is added before the duplicate check below. A repeated strKey therefore adds
            // another target list but no second type entry.
            if (!dicAuxData.ContainsKey(strKey))
            {
                dicAuxData[strKey] = new List<List<double>>();
            }
            dicAuxData[strKey].Add(listData);

            if (!dicAuxAxisType[nAuxKey].Item1.Contains(strKey))
            {
                dicAuxAxisType[nAuxKey].Item1.Add(strKey);
                // For plus-version files, codes above 1000 are stored less 1000, so 1005 becomes
                // 5. Codes of 1000 or less, or any code in a non-plus file, are stored as they
                // are.
                if ((int) t > 1000 && NdcDefine.IsPlus(_ndcVersion))
                {
                    dicAuxAxisType[nAuxKey].Item2.Add((uint)(int)t - 1000);
                }
                else
                {
                    dicAuxAxisType[nAuxKey].Item2.Add((uint)(int)t);
                }
                dicAuxAxisType[nAuxKey].Item3.Add(btTypeID);
            }
        }

        /// <summary>
        /// 获得曲线数据 辅助数据
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="nTotalDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="item"></param>
        /// <param name="dicAuxData"></param>
        /// <param name="pBufDetail"></param>
        /// <param name="currNdcVer"></param>
        private void GetAuxCurveData(uint nFirstSeqID, uint nMainDataCount, uint nTotalDataCount, string strPath, Tuple<List<string>, List<uint>, List<byte>> item, Dictionary<string, List<List<double>>> dicAuxData, IntPtr pBufDetail, NdcDefine.NdcVer currNdcVer)
        {
            // nAllDataCount is passed by ref and is changed by the reader. nEachDataSettingLen
            // keeps the requested count as the row stride of the result array.
            uint nAllDataCount = nMainDataCount;
            uint nEachDataSettingLen = nAllDataCount;
            IntPtr strFilePath = Marshal.StringToHGlobalUni(strPath);
            // Each type code becomes 4 bytes, matching the count of codes passed to the reader.
            byte[] listAxisType = item.Item2.SelectMany(BitConverter.GetBytes).ToArray();

            // Codes are remapped only when the file's real version is plus and the requested
            // version is not.
            if (NdcDefine.IsPlus(RealNdcVersion) && !NdcDefine.IsPlus(currNdcVer))
            {
                // This loop works on the byte image of uint codes, reading each 4-byte code whole
                // and rewriting only the low byte of a code equal to 2 or 3.
                for (int i = 0; i + 4 <= listAxisType.Count(); i += 4)
                {
                    // Because i advances by 4, each code is switched only once. A 3 rewritten to 2
                    // is therefore not turned into 1 as well.
                    switch (BitConverter.ToUInt32(listAxisType, i))
                    {
                        case 2:
                            {
                                listAxisType[i] = 1;
                            }
                            break;
                        case 3:
                            {
                                listAxisType[i] = 2;
                            }
                            break;
                    }
                }
            }

            GCHandle hdlAuxParam = GCHandle.Alloc(listAxisType, GCHandleType.Pinned);
            IntPtr ptrAuxParam = hdlAuxParam.AddrOfPinnedObject();

            // The type ids are one byte each and are aligned with the 4-byte codes above.
            GCHandle hdlAuxParamType = GCHandle.Alloc(item.Item3.ToArray(), GCHandleType.Pinned);
            IntPtr ptrAuxParamType = hdlAuxParamType.AddrOfPinnedObject();

            // The result has one row of nAllDataCount doubles per aux code, so 3 codes and 500
            // points give 1500 doubles.
            double[] nStartTime = new double[item.Item2.Count * nAllDataCount];
            GCHandle nHanderStartTime = GCHandle.Alloc(nStartTime, GCHandleType.Pinned);
            IntPtr nPtrStartTime = nHanderStartTime.AddrOfPinnedObject();

            IntPtr nPtrChannelIDData = IntPtr.Zero;
            IntPtr nPtrCustomTypeData = IntPtr.Zero;

            // When code 254 is requested, two extra pointers are passed into pBufDetail at
            // nTotalDataCount*8 and nTotalDataCount*16 bytes. With 1000 points these offsets are
            // 8000 and 16000. Otherwise both pointers stay zero.
            if (item.Item2.Contains(254))
            {
                nPtrChannelIDData = pBufDetail + (int)nTotalDataCount * 8; //停止位
                nPtrCustomTypeData = pBufDetail + (int)nTotalDataCount * 8 * 2; //步次
            }
            int nRet = 0;
            using (new FuncTime("辅助数据" + strPath, 1000d, true))
            {
                nRet = GetDetailAuxData(strFilePath, ptrAuxParam, ptrAuxParamType, (uint)item.Item2.Count, pBufDetail,
                    nPtrStartTime, nFirstSeqID, ref nAllDataCount, nPtrChannelIDData, nPtrCustomTypeData);
            }
            // Only a return of 0 fills the lists. Either way, the three handles are freed
            // afterwards.
            if (nRet == 0)
            {
                for (int i = 0; i < item.Item2.Count; i++)
                {
                    // Codes with no registered list are skipped, though their rows were still
                    // read.
                    if (!dicAuxData.ContainsKey(item.Item1[i]))
                    {
                        continue;
                    }

                    double[] tempArr = new double[nAllDataCount];
                    // The offset uses the requested stride, while the length uses the count the
                    // reader returned.
                    Array.Copy(nStartTime, i * nEachDataSettingLen, tempArr, 0, nAllDataCount);
                    foreach (List<double> d in dicAuxData[item.Item1[i]])
                    {
                        d.AddRange(tempArr);
                    }
                }
            }

            hdlAuxParam.Free();
            hdlAuxParamType.Free();
            nHanderStartTime.Free();
        }

        /// <summary>
        /// 获得曲线数据 Dbc个数值
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="item"></param>
        /// <param name="dicGarravexData"></param>
        /// <param name="pBufDetail"></param>
        private void GetGarravexSignalCurveData(uint nFirstSeqID, uint nMainDataCount, string strPath, Tuple<List<GARRAVEXSignal>, List<AxisType>> item, Dictionary<AxisType, List<List<double>>> dicGarravexData, IntPtr pBufDetail)
        {
            // Encodes the signals into one config buffer, then uses the shared reader.
            // item.Item2[i] is the axis type for signal i.
            List<byte> conf = new List<byte>();
            EncodeGarravexSignal(conf, item.Item1);

            GetGarravexCurveData(nFirstSeqID, nMainDataCount, strPath, item.Item1.Count, conf, item.Item2, dicGarravexData, pBufDetail);
        }

        /// <summary>
        /// 获得曲线数据 CustomVar
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="item"></param>
        /// <param name="dicGarravexData"></param>
        /// <param name="pBufDetail"></param>
        private void GetCustomVarCurveData(uint nFirstSeqID, uint nMainDataCount, string strPath, Tuple<List<CustomVar>, List<AxisType>> item, Dictionary<AxisType, List<List<double>>> dicGarravexData, IntPtr pBufDetail)
        {
            // Custom variables go through the same reader as GARRAVEX signals and differ only in
            // how their records are encoded.
            List<byte> conf = new List<byte>();
            EncodeCustomVar(conf, item.Item1);
            GetGarravexCurveData(nFirstSeqID, nMainDataCount, strPath, item.Item1.Count, conf, item.Item2, dicGarravexData, pBufDetail);
        }

        /// <summary>
        /// 获取ADAPTER曲线值
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="item"></param>
        /// <param name="dicAdapterData"></param>
        /// <param name="pBufDetail"></param>
        private void GetAdapterCurveData(uint nFirstSeqID, uint nMainDataCount, string strPath, Tuple<List<AdapterRtDfItem>, List<AxisType>> item, Dictionary<AxisType, List<List<double>>> dicAdapterData, IntPtr pBufDetail)
        {
            // Adapter items are encoded like custom variables and read through the same shared
            // path.
            List<byte> conf = new List<byte>();
            EncodeAdapter(conf, item.Item1);
            GetGarravexCurveData(nFirstSeqID, nMainDataCount, strPath, item.Item1.Count, conf, item.Item2, dicAdapterData, pBufDetail);
        }

        /// <summary>
        /// 获得曲线数据 Garravex
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="nCount"></param>
        /// <param name="listBuf"></param>
        /// <param name="listAxisType"></param>
        /// <param name="dicGarravexData"></param>
        /// <param name="pBufDetail"></param>
        private void GetGarravexCurveData(uint nFirstSeqID, uint nMainDataCount, string strPath, int nCount, List<byte> listBuf, List<AxisType> listAxisType, Dictionary<AxisType, List<List<double>>> dicGarravexData, IntPtr pBufDetail)
        {
            // Shared reader for encoded records. Given nCount records, the result is nCount rows
            // of nMainDataCount doubles. Row i starts at i*nMainDataCount and is appended to every
            // list stored for listAxisType[i], which must follow the encoding order. For example,
            // 3 records with 500 points give 1500 doubles, and record 2 starts at 1000.
            uint nAllDataCount = nMainDataCount;
            uint nEachDataSettingLen = nAllDataCount;
            IntPtr strFilePath = Marshal.StringToHGlobalUni(strPath);
            GCHandle hdlAuxParam = GCHandle.Alloc(listBuf.ToArray(), GCHandleType.Pinned);
            IntPtr ptrBuf = hdlAuxParam.AddrOfPinnedObject();

            double[] parrResult = new double[nCount * nAllDataCount];
            GCHandle hdlDoubleResult = GCHandle.Alloc(parrResult, GCHandleType.Pinned);
            IntPtr ptrDataResult = hdlDoubleResult.AddrOfPinnedObject();
            int nRet = 0;
            using (new FuncTime("DBC数据" + strPath, 1000d, true))
            {
                // The reader returns the real point count through nAllDataCount, and the copy
                // below uses that count.
                nRet = GetDetailGarravexData(strFilePath, ptrBuf, (uint)nCount, pBufDetail, ptrDataResult, nFirstSeqID, ref nAllDataCount);
            }
            if (nRet == 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    // Axis types with no registered lists are skipped.
                    if (!dicGarravexData.ContainsKey(listAxisType[i]))
                    {
                        continue;
                    }

                    double[] tempArr = new double[nAllDataCount];
                    Array.Copy(parrResult, i * nEachDataSettingLen, tempArr, 0, nAllDataCount);

                    foreach (List<double> d in dicGarravexData[listAxisType[i]])
                    {
                        d.AddRange(tempArr);
                    }
                }
            }

            hdlAuxParam.Free();
            hdlDoubleResult.Free();
        }

        /// <summary>
        /// Appends one fixed-shape record per signal: length, data position, signed flag, factor
        /// and offset as doubles, a value-type byte, then DataType and DataFormat. Field widths
        /// follow the EncodeValue overload chosen for each value. On an exception, records already
        /// appended stay in listBuf and the error is logged.
        /// </summary>
        public void EncodeGarravexSignal(List<byte> listBuf, List<GARRAVEXSignal> listSig)
        {
            try
            {
                foreach (GARRAVEXSignal s in listSig)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, s.GetLength());
                    EncodeDecodeBase.EncodeValue(listBuf, s.DataPos);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(s.IsSigned ? 1 : 0));
                    EncodeDecodeBase.EncodeValue(listBuf, (double)s.dFactor);
                    EncodeDecodeBase.EncodeValue(listBuf, (double)s.dOffset);
                    // A 0 is written for integer value types and a 1 for all others.
                    if (BmsEnum.IsInteger(s.ValueType))
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
                    }
                    EncodeDecodeBase.EncodeValue(listBuf, s.DataType);
                    EncodeDecodeBase.EncodeValue(listBuf, s.DataFormat);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes one record per custom variable in the shared record layout. Only DataPos differs
        /// between records.
        /// </summary>
        public void EncodeCustomVar(List<byte> listBuf, List<CustomVar> listGroup)
        {
            try
            {
                foreach (CustomVar s in listGroup)
                {
                    // Custom variables are described to the same reader as 32-bit signed signals
                    // with factor 1 and offset 0, so values come back unscaled. The last three
                    // bytes keep the shared record layout used for GARRAVEX signals.
                    EncodeDecodeBase.EncodeValue(listBuf, 32u);
                    EncodeDecodeBase.EncodeValue(listBuf, s.DataPos);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//符号
                    EncodeDecodeBase.EncodeValue(listBuf, 1d);
                    EncodeDecodeBase.EncodeValue(listBuf, 0d);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//int
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)6);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the same constant record as EncodeCustomVar for each adapter item. Only DataPos
        /// varies between records.
        /// </summary>
        public void EncodeAdapter(List<byte> listBuf, List<AdapterRtDfItem> listAdapterDf)
        {
            try
            {
                foreach (AdapterRtDfItem s in listAdapterDf)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, 32u);
                    EncodeDecodeBase.EncodeValue(listBuf, s.DataPos);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//符号
                    EncodeDecodeBase.EncodeValue(listBuf, 1d);
                    EncodeDecodeBase.EncodeValue(listBuf, 0d);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//int
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)6);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 获得曲线数据 Smbus
        /// </summary>
        /// <param name="nFirstSeqID"></param>
        /// <param name="nMainDataCount"></param>
        /// <param name="strPath"></param>
        /// <param name="item"></param>
        /// <param name="dicSmbusData"></param>
        /// <param name="pBufDetail"></param>
        private void GetSmbusCurveData(uint nFirstSeqID, uint nMainDataCount, string strPath, Tuple<List<BitRegister>, List<AxisType>> item, Dictionary<AxisType, List<List<double>>> dicSmbusData, IntPtr pBufDetail)
        {
            // Builds SMBus register records inline and reads them through GetDetailGarravexData.
            // Row i of the result goes to every list stored for item.Item2[i]. A return other than
            // 0 leaves the lists unchanged.
            uint nAllDataCount = nMainDataCount;
            uint nEachDataSettingLen = nAllDataCount;
            IntPtr strFilePath = Marshal.StringToHGlobalUni(strPath);

            List<byte> listBuf = new List<byte>();
            foreach (BitRegister s in item.Item1)
            {
                EncodeDecodeBase.EncodeValue(listBuf, s.Length);
                EncodeDecodeBase.EncodeValue(listBuf, s.DataPos);
                byte data = 0;
                // Formats 4, 5, 6, 7 and 9 are marked signed and all other formats unsigned. For
                // example, nFormat 5 gives 1 and nFormat 8 gives 0.
                if (s.nFormat == 9 || s.nFormat == 4 || s.nFormat == 5 || s.nFormat == 6 || s.nFormat == 7)
                {
                    data = 1;
                }
                EncodeDecodeBase.EncodeValue(listBuf, data);//符号
                // Registers are read unscaled, with factor 1, offset 0 and three trailing zero
                // bytes.
                EncodeDecodeBase.EncodeValue(listBuf, 1d);
                EncodeDecodeBase.EncodeValue(listBuf, 0d);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            }

            GCHandle hdlAuxParam = GCHandle.Alloc(listBuf.ToArray(), GCHandleType.Pinned);
            IntPtr ptrBuf = hdlAuxParam.AddrOfPinnedObject();

            double[] parrResult = new double[item.Item1.Count * nAllDataCount];
            GCHandle hdlDoubleResult = GCHandle.Alloc(parrResult, GCHandleType.Pinned);
            IntPtr ptrDataResult = hdlDoubleResult.AddrOfPinnedObject();
            int nRet = 0;
            using (new FuncTime("SMBUS数据" + strPath, 1000d, true))
            {
                nRet = GetDetailGarravexData(strFilePath, ptrBuf, (uint)item.Item1.Count, pBufDetail, ptrDataResult, nFirstSeqID, ref nAllDataCount);
            }
            if (nRet == 0)
            {
                for (int i = 0; i < item.Item1.Count; i++)
                {
                    if (!dicSmbusData.ContainsKey(item.Item2[i]))
                    {
                        continue;
                    }

                    double[] tempArr = new double[nAllDataCount];
                    // As in the other readers, rows are spaced by the requested count while the
                    // real count decides how much is copied.
                    Array.Copy(parrResult, i * nEachDataSettingLen, tempArr, 0, nAllDataCount);

                    foreach (List<double> d in dicSmbusData[item.Item2[i]])
                    {
                        d.AddRange(tempArr);
                    }
                }
            }

            hdlAuxParam.Free();
            hdlDoubleResult.Free();
        }

        /// <summary>
        /// 统计Adapter数据缓存
        /// </summary>
        /// <param name="t"></param>
        /// <param name="listData"></param>
        /// <param name="diAdapterData"></param>
        /// <param name="dicAdapterDf"></param>
        private void StatisticsAdapterCurveData(AxisType t, List<double> listData, Dictionary<AxisType, List<List<double>>> diAdapterData, Dictionary<long, Tuple<List<AdapterRtDfItem>, List<AxisType>>> dicAdapterDf)
        {
            // Registers an Adapter axis type. Ids start at 500001, so Adapter_Value_Start + 1
            // looks up 500002. The key building and grouping work as for GARRAVEX signals, and
            // exceptions are logged.
            try
            {
                if (!DicAdapterDfItem.ContainsKey((NdcDefine.DfDataValueType)(500001 + (t - AxisType.Adapter_Value_Start))))
                {
                    return;
                }
                AdapterRtDfItem currSig =
                    DicAdapterDfItem[(NdcDefine.DfDataValueType)(500001 + (t - AxisType.Adapter_Value_Start))];

                var garravexKey = AuxKey.GetGARRAVEXKey((int)currSig.AuxID);
                if (!_dicPathAuxGARRAVEX.ContainsKey(garravexKey))
                {
                    return;
                }

                if (!dicAdapterDf.ContainsKey(garravexKey))
                {
                    dicAdapterDf[garravexKey] = new Tuple<List<AdapterRtDfItem>, List<AxisType>>(new List<AdapterRtDfItem>(), new List<AxisType>());
                }
                if (!dicAdapterDf[garravexKey].Item1.Contains(currSig))
                {
                    dicAdapterDf[garravexKey].Item1.Add(currSig);
                    dicAdapterDf[garravexKey].Item2.Add(t);
                }

                if (!diAdapterData.ContainsKey(t))
                {
                    diAdapterData[t] = new List<List<double>>();
                }
                diAdapterData[t].Add(listData);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 解压缩

        public event EventHandler Extraction;

        /// <summary>
        /// Finds the 7z archive for the main file and either checks it or unpacks it. With bExtract
        /// false, the method sets _isCompressed when matching entries exist and extracts nothing.
        /// With bExtract true, each matching file is extracted into a new temp folder, and
        /// FilePathMain is pointed at the entry with the main file's name. Every failure is logged,
        /// not thrown.
        /// </summary>
        private void Extract(bool bExtract)
        {
            try
            {
                // The previous temp folder is removed first. A failure there is logged and does
                // not stop the method.
                try
                {
                    if (!string.IsNullOrWhiteSpace(_7zTempDir) && Directory.Exists(_7zTempDir))
                    {
                        LogFile.LogHit(string.Format("删除临时目录:{0}", _7zTempDir));
                        Directory.Delete(_7zTempDir, true);
                    }
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                }

                string dir = Path.GetDirectoryName(FullFilePathMain);
                // The archive is looked for under the BtsServer service folder, in NdcFile plus
                // the name of the main file's parent folder. For a main file in folder 1-1, this
                // is NdcFile\1-1.
                dir = BTS.GetWindowsServiceInstallPath("BtsServer") + "\\..\\NdcFile\\" + Path.GetFileName(dir);

                string strZipFile = dir + "\\" + Path.GetFileNameWithoutExtension(FullFilePathMain) + ".7z";
                if (!File.Exists(strZipFile))
                {
                    // The first name tried is the main file's base name with .7z. If that does not
                    // exist, the parent folder name with .7z is tried instead.
                    strZipFile = dir + ".7z";
                }

                string strFileNameWithoutExtension = Path.GetFileNameWithoutExtension(FilePathMain);

                string strDir = BTS.ExePath();
                if (String.IsNullOrWhiteSpace(strDir))
                {
                    LogFile.LogErr("获取系统临时目录失败");
                    return;
                }

                strDir = strDir + "\\Temp";
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }

                // A new GUID-named folder is recorded here even when no archive is found. It is
                // only created on disk when a file is extracted into it, and it is removed on the
                // next call.
                _7zTempDir = strDir + "\\NdcFile" + Guid.NewGuid();

                if (File.Exists(strZipFile))
                {
                    using (BTSZip.SevenZipExtractor archive = new BTSZip.SevenZipExtractor(strZipFile))
                    {
                        archive.Extracting += extr_Extracting;
                        archive.FileExtractionStarted += extr_FileExtractionStarted;
                        archive.FileExists += extr_FileExists;
                        archive.ExtractionFinished += extr_ExtractionFinished;
                        List<BTSZip.ArchiveFileInfo> listAFI =
                            archive.ArchiveFileData.Where(table =>
                            {
                                BTSZip.ArchiveFileInfo aif = table;
                                // This is a case-sensitive substring match, so base name "a"
                                // matches entry "1-1/a.BKL" and also "1-1/ab.BKL".
                                return aif.FileName.IndexOf(strFileNameWithoutExtension) >= 0;
                            }).ToList();//有完整路径，如"1-1/xx.BKL"

                        if (!bExtract && listAFI.Count > 0)
                        {
                            _isCompressed = true;
                            return;
                        }

                        for (int i = 0; i < listAFI.Count; i++)
                        {
                            if (!listAFI[i].IsDirectory)
                            {
                                string fileName = listAFI[i].FileName;

                                // Entries whose names resolve outside the temp folder, for example
                                // through "..", are logged and skipped.
                                if (!IsPathUnderDir(_7zTempDir, _7zTempDir + @"\" + fileName))
                                {
                                    LogFile.LogErr(string.Format("解压路径超出临时目录:{0}", fileName));
                                    continue;
                                }

                                // Only an entry whose base name matches exactly becomes the new
                                // main path.
                                if (Path.GetFileNameWithoutExtension(fileName) == strFileNameWithoutExtension)
                                    FilePathMain = _7zTempDir + @"\" + fileName;

                                string Name = _7zTempDir + @"\" + fileName;
                                var direy = new DirectoryInfo(Path.GetDirectoryName(Name));
                                // This creates any subfolders in the entry path, and the temp
                                // folder itself the first time.
                                direy.Create();
                                // FileMode.Create truncates any file that already exists at this
                                // path.
                                var ms = new FileStream(Name, FileMode.Create); //确定文件指针地址

                                using (new FuncTime(string.Format("解压文件{0}", Name), 100, true))
                                {
                                    archive.ExtractFile(listAFI[i].Index, ms);
                                }
                                ms.Flush();
                                ms.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Both paths are made absolute, and a separator is added to the base. This way a sibling
        /// such as "NdcFileX2" does not count as lying under "NdcFileX". The compare ignores case.
        /// The base path itself, and any path that throws, give false.
        /// </summary>
        private static bool IsPathUnderDir(string baseDir, string path)
        {
            try
            {
                string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// All four archive handlers forward to the single Extraction event with the original
        /// sender and arguments. Subscribers tell the stages apart by the type of the arguments.
        /// </summary>
        private void extr_ExtractionFinished(object sender, EventArgs e)
        {
            if (Extraction != null)
            {
                Extraction(sender, e);
            }
        }

        void extr_FileExists(object sender, BTSZip.FileOverwriteEventArgs e)
        {
            if (Extraction != null)
            {
                Extraction(sender, e);
            }
        }

        void extr_FileExtractionStarted(object sender, BTSZip.FileInfoEventArgs e)
        {
            if (Extraction != null)
            {
                Extraction(sender, e);
            }
        }

        void extr_Extracting(object sender, BTSZip.ProgressEventArgs e)
        {
            if (Extraction != null)
            {
                Extraction(sender, e);
            }
        }

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// Returns 0 when no data object is loaded.
        /// </summary>
        public int CurrAuxID
        {
            get
            {
                if (_data != null)
                {
                    return _data.AuxIDInKey;
                }
                return 0;
            }
        }

        /// <summary>
        /// Like CurrAuxID, this returns 0 when no data object is loaded.
        /// </summary>
        public long CurrAuxKey()
        {
            if (_data != null)
            {
                return _data.CurrAuxKey;
            }
            return 0;
        }

        /// <summary>
        /// 迁移的最大序列号
        /// </summary>
        public uint TotalMoveSeqID
        {
            get
            {
                return _totalMoveSeqID;
            }
        }

        /// <summary>
        /// 日志记录总数
        /// </summary>
        public uint TotalLogCount
        {
            get
            {
                return _totalLogCount;
            }
        }

        /// <summary>
        /// 是否使用BufUrl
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
        /// 克隆现在的数据
        /// </summary>
        /// <returns></returns>
        public IBTSFile Clone()
        {
            return this.CloneCurrData();
        }
        /// <summary>
        /// 克隆现在的数据
        /// </summary>
        /// <returns></returns>
        public void Clone(IBTSFile file)
        {
            // Arguments that are not an NdcFile are ignored without error.
            if (file is NdcFile)
            {
                this.CloneCurrData((NdcFile)file);
            }
        }

        /// <summary>
        /// Builds a new instance carrying the current read state. _data is copied through its own
        /// Clone, and both DfParam dictionaries are rebuilt with each value cloned. _dicDataType
        /// and _dicAuxDataType are assigned directly, not rebuilt. Fields not set here keep the
        /// values given by the parameterless constructor.
        /// </summary>
        public NdcFile CloneCurrData()
        {
            NdcFile v = new NdcFile();
            v._ndcVersion = this._ndcVersion;
            v._currSeqID = this._currSeqID;
            if (this._data != null)
            {
                v._data = this._data.Clone();
            }
            v._totalLogCount = this._totalLogCount;
            v._totalMoveSeqID = this._totalMoveSeqID;
            v._dicDataType = this._dicDataType;
            v._dicAuxDataType = this._dicAuxDataType;

            v._mergeCap = this._mergeCap;
            v._mergeEng = this._mergeEng;
            v._timeZoneAllMin = this._timeZoneAllMin;

            v._dfSize9 = this._dfSize9;
            v._dicDfParam9 = new Dictionary<AxisType, DfParam>();
            // Cloning each DfParam means changes to the copy's parameters do not reach this
            // instance's entries.
            foreach (KeyValuePair<AxisType, DfParam> d in this._dicDfParam9)
            {
                v._dicDfParam9[d.Key] = d.Value.Clone();
            }
            v._dicAuxData9 = new Dictionary<AxisType, DfParam>();
            foreach (KeyValuePair<AxisType, DfParam> d in this._dicAuxData9)
            {
                v._dicAuxData9[d.Key] = d.Value.Clone();
            }
            v._stepUseGarravexAuxID = _stepUseGarravexAuxID;
            return v;
        }
        #endregion
    }
}
