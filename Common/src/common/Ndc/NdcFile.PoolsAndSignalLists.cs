/*
 * Reads NDC data streams in fixed-size blocks and builds the signal lists drawn from this file's
 * side data. Blocks are 512 bytes before version 8.0 and 4096 bytes from 8.0 on, and block 0 of
 * each stream is never read as data. GetNdcPool loads a window of consecutive blocks for one aux
 * key and caches it per key, and GetNdcFlag reads through that window. Other results are also
 * cached by aux key: data sizes and DataFlags. The Set* methods fill dictionaries keyed by
 * consecutive DfDataValueType values, and the matching GetAll* methods number the same items with
 * consecutive RightClick AxisType values in the same order. GetAllLogData merges the logs of the
 * merged NDC files in ListMoveNdcFile with this file's logs, and SetSmbusStrValue depends on it.
 */
using System;
using Common;
using System.Linq;
using Common.Weltaren;
using static Common.Weltaren.WeltarenFile;
using static Common.Weltaren.Curve;
using System.Collections.Generic;

namespace Common.Ndc
{
  public partial class NdcFile : IDisposable, IBTSFile, IPool
  {  
        #region [IBTSFile接口]
        /// <summary>
        /// 统计数据项总数
        /// </summary>
        /// <param name="nMaxSeqID">记录号上限</param>
        /// <returns>数据项数</returns>
        private uint GetDataTotalCount(long nAuxKey, uint nMaxSeqID = 0)
        {
            // Stays 0 if anything below throws, because the exception is logged and nResult is
            // returned as it was at that point.
            uint nResult = 0;
            try
            {
                System.IO.FileStream pFileStream = null;
                MyBinaryReader pFileReader = null;
                if (!GetFileStream(nAuxKey, out pFileStream, out pFileReader))
                {
                    return 0;
                }

                if (!NdcDefine.IsValidNdcVer(_ndcVersion))
                {
                    LogFile.LogErr(string.Format("不识别的NDC文件版本:{0}", _ndcVersion));
                    return 0;
                }

                //利用最后一块的数据映射计数
                if (_ndcVersion >= NdcDefine.NdcVer.Ver_8_0)
                {
                    // Only whole 4096-byte blocks count; a trailing partial block is ignored. The
                    // first block and the last block are not full data blocks, which is why fewer
                    // than two blocks means no data.
                    uint ulBlockTotal = (uint)(pFileStream.Length / 4096);
                    if (ulBlockTotal < 2)
                        return 0;

                    long lPos = (ulBlockTotal - 1L) * 4096;
                    pFileReader.Seek(lPos, System.IO.SeekOrigin.Begin);

                    // The last block's data map shows which of its slots hold a record. The
                    // highest set slot decides the count, so unset slots below it are still
                    // counted.
                    byte[] by = pFileReader.ReadBytes(4096);
                    NdcDefine.NdcData800 pBlock = (NdcDefine.NdcData800)StructChange.BytesToStruct(by, typeof(NdcDefine.NdcData800));

                    int nValueCount = 0;
                    for (int i = 0; i < NdcDefine.DataCountEachBlock(_ndcVersion, GetDataSize(nAuxKey)); i++)
                    {
                        if (NdcDefine.IsMapValid(pBlock.btDataMap, i))
                            nValueCount = i + 1;
                    }
                    // Every block between the first and the last is taken as full. For example, a
                    // 20480-byte file has 5 blocks; with 100 records per block and slot 6 as the
                    // highest set map bit, the result is (5 - 2) * 100 + 7 = 307.
                    nResult = (uint)((ulBlockTotal - 2) * NdcDefine.DataCountEachBlock(_ndcVersion, GetDataSize(nAuxKey)) + nValueCount);
                }
                else
                {
                    uint ulBlockTotal = (uint)(pFileStream.Length / 512);
                    if (ulBlockTotal < 2)
                        return 0;

                    long lPos = (ulBlockTotal - 1L) * 512;
                    pFileReader.Seek(lPos, System.IO.SeekOrigin.Begin);

                    byte[] by = pFileReader.ReadBytes(512);
                    NdcDefine.NdcData760 pBlock = (NdcDefine.NdcData760)StructChange.BytesToStruct(by, typeof(NdcDefine.NdcData760));

                    int nValueCount = 0;
                    for (int i = 0; i < NdcDefine.DataCountEachBlock(_ndcVersion, GetDataSize(nAuxKey)); i++)
                    {
                        // In versions before 8.0 the data map is a bit mask tested with 1 << i.
                        // From 8.0 on it is tested through NdcDefine.IsMapValid.
                        if ((pBlock.btDataMap & (1 << i)) != 0x00)
                            nValueCount = i + 1;
                    }
                    nResult = (uint)((ulBlockTotal - 2) * NdcDefine.DataCountEachBlock(_ndcVersion, GetDataSize(nAuxKey)) + nValueCount);
                }
                // With a limit given, the count is walked back one record at a time until the
                // record there is readable and its sequence ID is at most nMaxSeqID. This moves
                // the shared read cursor, and only log and step-layer keys are trimmed.
                if (nMaxSeqID != 0)
                {
                    if (AuxKey.IsLogType(nAuxKey))
                    {
                        for (; nResult > 0; nResult--)
                        {
                            Seek(nAuxKey, nResult);
                            if (IsOK() && (SeqID(true) <= nMaxSeqID))
                                break;
                        }
                    }
                     else if(AuxKey.IsStepLayer(nAuxKey))
                    {
                        for (; nResult > 0; nResult--)
                        {
                            Seek(nAuxKey, nResult);
                            if (IsOK() && (this.FirstSeqID() <= nMaxSeqID))
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return nResult;
        }

        /// <summary>
        /// 返回辅助通道的个数
        /// </summary>
        /// <returns>辅助通道的个数</returns>
        public int GetAuxCount()
        {
            return _dicPathAux.Count;
        }

        /// <summary>
        /// 返回主、辅通道的DataFlag
        /// </summary>
        public DataFlag.type AuxDataFlag(long nAuxKey)
        {
            // The scan below runs once per key, and later calls return the cached flag.
            if (_dicAuxDataFlag.ContainsKey(nAuxKey))
            {
                return _dicAuxDataFlag[nAuxKey];
            }
            long key = nAuxKey;
            // The cursor position is saved so that the Seek calls below can be undone before
            // returning.
            uint savedRecID = _currSeqID;
            uint seqID = 1;
            // Outside Plus versions, sequence IDs of records from merged files come first. Adding
            // each merged file's count moves the start to this file's first own record: for counts
            // 100 and 50 the scan starts at 151.
            if (!NdcDefine.IsPlus(RealNdcVersion))
            {
                foreach (Tuple<NdcFile, uint, Channel> tuple in ListMoveNdcFile)
                {
                    seqID += tuple.Item2;
                }
            }
            Seek(nAuxKey, seqID);
            // Skips unreadable records until one reads OK or the scan passes DataCount(nAuxKey).
            while (!IsOK())
            {
                seqID++;
                if (seqID > DataCount(nAuxKey)) break;
                Seek(nAuxKey, seqID);
            }

            DataFlag.type ret = (DataFlag.type)DataFlag();

            if (!IsOK())
            {
                // If no record of the key reads OK, the first record of the matching free channel
                // is tried. Its flag comes from FreeDataFlag instead of DataFlag.
                if (GetAuxFreeCount() > 0)
                {
                    long nFreeKey = AuxKey.GetFreeKey(AuxKey.GetAuxID(nAuxKey), AuxKey.GetAuxType(nAuxKey), AuxKey.GetAuxTypeID(nAuxKey));
                    Seek(nFreeKey, 1);
                }

                if (!IsOK())
                {
                    // This return comes before both the cache write and the cursor restore. An
                    // undefine result is therefore never cached, and the cursor stays where the
                    // scan left it.
                    return Common.DataFlag.type.undefine;
                }

                ret = (DataFlag.type)FreeDataFlag();
            }

            _dicAuxDataFlag[nAuxKey] = ret;

            Seek(key, savedRecID);
            return ret;
        }
        //返回每个数据项的字节数
        public uint GetDataSize(long nAuxKey)
        {
            // The size depends only on the file version and the key, so each key is computed once
            // and then served from the cache.
            if (!_dicDataSize.ContainsKey(nAuxKey))
            {
                _dicDataSize[nAuxKey] = NdcDefine.NdcDataSize(_ndcVersion, nAuxKey);
            }
            return _dicDataSize[nAuxKey];
        }
        #endregion

        /// <summary>
        /// Returns the cached pool that covers nSeqID, or reads a new window of blocks around it
        /// from the key's stream. It returns null for a sequence ID of 0, an ID past DataCount
        /// (except for step-layer keys), a key with no open stream, or an ID past this file's own
        /// records.
        /// </summary>
        public NdcPool GetNdcPool(uint nSeqID, long nAuxKey)
        {
            if (nSeqID <= 0)
                return null;

            if (nSeqID > DataCount(nAuxKey) && !AuxKey.IsStepLayer(nAuxKey))
                return null;

            // The single last-used pool is checked first. When the key matches it but the range
            // does not, the dictionary is skipped and the blocks are read again.
            if (nAuxKey == _lastPoolKey && _lastPool != null)
            {
                if (_lastPool.FirstSeqID <= nSeqID && _lastPool.LastSeqID >= nSeqID)
                    return _lastPool;
            }
            else if (_dicNdcPool.ContainsKey(nAuxKey) && _dicNdcPool[nAuxKey].FirstSeqID <= nSeqID && _dicNdcPool[nAuxKey].LastSeqID >= nSeqID)
            {
                _lastPoolKey = nAuxKey;
                _lastPool = _dicNdcPool[nAuxKey];
                return _dicNdcPool[nAuxKey];
            }

            System.IO.FileStream pFileStream = null;
            MyBinaryReader pFileReader = null;
            if (!GetFileStream(nAuxKey, out pFileStream, out pFileReader))
            {
                return null;
            }

            // Subtracting _totalLogCount or _totalMoveSeqID reduces the count to what the blocks
            // of this stream hold. nSeqID is then located against this reduced count, and run-info
            // keys are left unreduced.
            uint nDataCount = DataCount(nAuxKey);
            if (AuxKey.IsLogType(nAuxKey) || AuxKey.IsStepLayer(nAuxKey))
                nDataCount = nDataCount - _totalLogCount; //辅助日志文件不统计工步生成的日志
            else if (!AuxKey.IsRunInfo(nAuxKey))
                nDataCount = nDataCount - _totalMoveSeqID;

            var ushAux = AuxKey.GetAuxID(nAuxKey);
            var ushAuxType = AuxKey.GetAuxType(nAuxKey);
            var ushTypeID = AuxKey.GetAuxTypeID(nAuxKey);
            var ulDataSize = GetDataSize(nAuxKey);
            var ulCountPerBlock = NdcDefine.DataCountEachBlock(_ndcVersion, ulDataSize);

            if (nSeqID <= nDataCount)
            {
                // Block numbers count from 0 here. With 100 records per block, sequence ID 250 is
                // in block 2, since (250 - 1) / 100 = 2.
                int blockID = (int)((nSeqID - 1) / ulCountPerBlock);
                uint ulPoolSize = GetBlockCountEachAux();
                uint ulTotalBlockCount = nDataCount / ulCountPerBlock;
                if (nDataCount % ulCountPerBlock != 0)
                    ulTotalBlockCount++;

                // The window is pulled back so that it ends at the last block instead of running
                // past it. For example, with 10 blocks, a pool of 4 and sequence ID 950, block 9
                // becomes 6, so blocks 6 to 9 are read.
                if (blockID + ulPoolSize >= ulTotalBlockCount)
                    blockID = (int)(ulTotalBlockCount - ulPoolSize);

                // When the stream has fewer blocks than the pool size, the start computed above
                // falls below zero. The window then covers every block from 0 onward.
                if (blockID < 0)
                {
                    blockID = 0;
                    ulPoolSize = ulTotalBlockCount;
                }
                int nBlockSize = 512;
                // The +1 skips the stream's first block, so data block n sits at file block n + 1.
                // FirstBlockID keeps the same numbering.
                long lBlockStartPos = (blockID + 1L) * 512;
                uint ulReadSize = ulPoolSize * 512;
                if (_ndcVersion >= NdcDefine.NdcVer.Ver_8_0)
                {
                    lBlockStartPos = (blockID + 1L) * 4096;
                    ulReadSize = ulPoolSize * 4096;
                    nBlockSize = 4096;
                }

                pFileReader.Seek(lBlockStartPos, System.IO.SeekOrigin.Begin);
                byte[] blockData = pFileReader.ReadBytes((int)ulReadSize);

                LogFile.LogDebug(string.Format("读取文件{8}：辅助通道{0},auxType:{1},TypeID:{2},起始数据块序号:{3},数据块个数:{4},数据起始位置:{5},读取数据长度{6},实际读取长度:{7}",
                ushAux, ushAuxType, ushTypeID, blockID, ulPoolSize, lBlockStartPos, ulReadSize, blockData.Count(), System.IO.Path.GetFileName(_filePathMain)));
                // A short read near the end of the stream shrinks the pool to the number of whole
                // blocks actually read. Any partial block is left out.
                if (blockData.Count() != ulReadSize)
                {
                    ulPoolSize = (uint)blockData.Count() / (uint)nBlockSize;
                }

                NdcPool ndcPool = NdcPool.CreatePool(_ndcVersion);
                ndcPool.NdcVersion = _ndcVersion;
                ndcPool.DataSize = ulDataSize;
                ndcPool.DataCountEachBlock = ulCountPerBlock;
                ndcPool.FirstBlockID = blockID + 1;
                // An empty read still produces a pool, cached and returned, but Init is never
                // called on it.
                if (blockData.Count() > 0)
                    ndcPool.Init(blockData, ulPoolSize, nAuxKey);

                // The new pool replaces the key's previous dictionary entry and also becomes the
                // last-used pool.
                _lastPoolKey = nAuxKey;
                _lastPool = ndcPool;
                _dicNdcPool[nAuxKey] = ndcPool;
                return ndcPool;
            }
            return null;
        }
        public UInt16 GetNdcFlag(uint nSeqID, long nAuxKey)
        {
            var ndcPool = GetNdcPool(nSeqID, nAuxKey);
            if (ndcPool != null)
            {
                // The flag comes from the pool covering nSeqID. A 0 result also covers every case
                // where GetNdcPool returned null.
                return ndcPool.GetNdcFlag(nSeqID);
            }
            return 0;
        }

        /// <summary>
        /// Splits _poolSize into 2 * auxCount + 1 equal shares and returns how many whole blocks
        /// fit in one share. For example, 1048576 bytes with 3 aux channels gives 1048576 / 7 =
        /// 149796, which is 36 blocks of 4096. The result is never below 1.
        /// </summary>
        private uint GetBlockCountEachAux()
        {
            int nCurrPoolSize = _poolSize / (_dicPathAux.Count + _dicPathAux.Count + 1);
            uint ulCountEachAux;
            if (_ndcVersion >= NdcDefine.NdcVer.Ver_8_0)
            {
                ulCountEachAux = (uint)(nCurrPoolSize / 4096);
            }
            else
            {
                ulCountEachAux = (uint)(nCurrPoolSize / 512);
            }
            if (ulCountEachAux <= 0)
                ulCountEachAux = 1;

            return ulCountEachAux;
        }

        /// <summary>
        /// Any index at or past the end of _listAuxKey gives 0.
        /// </summary>
        public int GetAuxID(int index)
        {
            if (index >= _listAuxKey.Count)
            {
                return 0;
            }
            return AuxKey.GetAuxID(_listAuxKey[index]);
        }
        public long GetAuxKey(int index)
        {
            if (index >= _listAuxKey.Count)
            {
                return 0;
            }
            return _listAuxKey[index];
        }
        /// <summary>
        /// Reads the ES stream as _esBlockCount 4096-byte blocks starting after the first block. It
        /// joins the first wDataCount bytes of each block and returns them only if their CRC32
        /// equals _esCrc32; otherwise it returns null.
        /// </summary>
        public byte[] ReadEs()
        {
            try
            {
                var esKey = AuxKey.GetEsKey();
                if (!_dicFileReader.ContainsKey(esKey) || !_dicFileStream.ContainsKey(esKey))
                {
                    return null;
                }
                long length = _dicFileStream[esKey].Length;
                // The stream must hold the skipped first block plus every ES block. With 3 blocks,
                // at least 16384 bytes are required and 12288 are read.
                if (length - 4096 < _esBlockCount * 4096u)
                {
                    LogFile.LogErr(string.Format("读取ES文件异常,文件大小:{0},数据块数{1}", length, _esBlockCount));
                    return null;
                }
                uint readLength = _esBlockCount * 4096u;
                // Reads of 100 MiB or more are refused before anything is allocated or read.
                if (readLength >= 100 * 1024 * 1024)
                {
                    LogFile.LogErr(string.Format("读取ES文件异常,文件大小:{0}", (readLength)));
                    return null;
                }
                _dicFileReader[esKey].Seek(4096, System.IO.SeekOrigin.Begin);
                byte[] esDatas = _dicFileReader[esKey].ReadBytes((int)readLength);
                if (esDatas == null)
                {
                    return null;
                }

                // Every ES block is parsed with the 8.0 block layout, whatever the file version.
                var buffer = StructChange.BytesToStruct<NdcDefine.NdcData800>(esDatas, (int)_esBlockCount);
                List<byte> merge = new List<byte>();
                foreach (var block in buffer)
                {
                    merge.AddRange(block.btData.Take(block.wDataCount).ToArray());

                }
                Crc32 crc32 = new Crc32();
                var mergeBuf = merge.ToArray();
                // The checksum covers only the joined payload bytes, not the block headers or the
                // unused tail of each block.
                crc32.CalcCrc32(mergeBuf,0);
                if (_esCrc32 != crc32.Get())
                {
                    LogFile.LogErr(string.Format("读取ES文件校验失败，读取CRC32为0x{0:X8},计算出CRC32为0x{1:X8}", _esCrc32, crc32.Get()));
                    return null;
                }
                return mergeBuf;
            }
            catch (Exception e)
            {
                LogFile.LogErr(string.Format("ReadEs {0}", e.ToString()));
                return null;
            }
        }

        public int GetAuxGARRAVEXCount()
        {
            return _dicPathAuxGARRAVEX.Count;
        }
        public int GetAuxFreeCount()
        {
            return _dicPathFree.Count;
        }
        /// <summary>
        /// Counts through the dictionary's enumeration to the given position and returns that
        /// entry's key, or 0 when the index is out of range.
        /// </summary>
        public long GetAuxFreeKey(int index)
        {
            int i = 0;
            foreach (var item in _dicPathFree)
            {
                if (i == index)
                {
                    return item.Key;
                }
                i++;
            }
            return 0;
        }
        /// <summary>
        /// Rebuilds DicDBCsignal from _listGarravex, one key per signal, walking files, then
        /// messages, then signals. The n-th readable signal that is not a control signal gets the
        /// key GARRAVEX1 + n.
        /// </summary>
        public void SetGARRAVEXSignal()
        {
            try
            {
                DicDBCsignal.Clear();
                var curaxisType = NdcDefine.DfDataValueType.GARRAVEX1;
                int i = 0;
                foreach (var garravex in _listGarravex)
                {
                    foreach (var garravexMessage in garravex.messages)
                    {
                        foreach (var garravexSignal in garravexMessage.vSignals)
                        {
                            // This filter must stay the same as in GetAllGarravex so that the GARRAVEX1+i
                            // keys and the RightClickGarravex1+i axis types refer to the same signal.
                            if (garravexSignal.ReadWrite == GARRAVEX.ReadWrite.Read || garravexSignal.ReadWrite == GARRAVEX.ReadWrite.Read_Write)
                            {
                                if (garravexSignal.CtrlType != GARRAVEX.CtrlSignalType.Control)
                                {
                                    // Keys follow a running count across all GARRAVEX files, so
                                    // the numbering of one file's signals shifts when an earlier
                                    // file gains or loses signals.
                                    DicDBCsignal[curaxisType + i] = garravexSignal;
                                    i++;
                                }
                            }
                        }
                    }
                }

            }
            catch (System.Exception e)
            {
                // After an exception, DicDBCsignal keeps only the entries added before it.
                LogFile.LogErr(e.ToString());
            }
        }
        //获取全部的DBC项       
        public List<Tuple<AxisType, string[], GARRAVEXSignal>> GetAllGarravex()
        {
            List<Tuple<AxisType, string[], GARRAVEXSignal>> listAllGarravex = new List<Tuple<AxisType, string[], GARRAVEXSignal>>();
            try
            {
                int i = 0;
                foreach (var garravex in ListGarravex)
                {
                    string strVersion = garravex.GetPrefix();
                    foreach (var garravexMessage in garravex.messages)
                    {
                        foreach (var garravexSignal in garravexMessage.vSignals)
                        {
                            if (garravexSignal.ReadWrite == GARRAVEX.ReadWrite.Read || garravexSignal.ReadWrite == GARRAVEX.ReadWrite.Read_Write)
                            {
                                if (garravexSignal.CtrlType != GARRAVEX.CtrlSignalType.Control)
                                {
                                    string[] strTypes = new string[] { strVersion, garravexMessage.Name, garravexSignal.strName };
                                    AxisType type = AxisType.RightClickGarravex1 + i;
                                    listAllGarravex.Add(new Tuple<AxisType, string[], GARRAVEXSignal>(type, strTypes, garravexSignal));
                                    i++;
                                }
                            }
                        }
                    }
                }
                return listAllGarravex;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                // After an exception the list built so far is returned, not null.
                return listAllGarravex;
            }
        }
        public Tuple<AxisType, string[], GARRAVEXSignal> GetTupleSignal(List<Tuple<AxisType, string[], GARRAVEXSignal>> listAllGarravex, string strSigName)
        {
            try
            {

                // Only the first signal with this name is matched, even when several GARRAVEX files
                // share the name.
                int nIndex = listAllGarravex.FindIndex(p => p.Item3.strName.Equals(strSigName));
                if (nIndex != -1)
                {
                    return listAllGarravex[nIndex];
                }
                return null;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }
        /// <summary>
        /// Rebuilds DicSmbusBit so that the n-th Smbus bit whose nFormat is not 10 is stored under
        /// SmbusBit1 + n. It then refreshes the string values of the string bits.
        /// </summary>
        public void SetDicSmbusBit()
        {
            try
            {
                DicSmbusBit.Clear();
                if (Smbus == null || Smbus.listChip.Count == 0)
                {
                    return;
                }
                int i = 0;
                foreach (var chip in Smbus.listChip)
                {
                    foreach (var reg in chip.listReg)
                    {
                        foreach (var bit in reg.listBit)
                        {
                            // This filter must stay the same as in GetAllSmbus so that the SmbusBit1+i
                            // keys and the RightClickSmbus1+i axis types refer to the same bit.
                            if (bit.nFormat == 10)
                            {
                                continue;
                            }
                            NdcDefine.DfDataValueType keyBit = NdcDefine.DfDataValueType.SmbusBit1 + i;
                            // A key that is already present keeps its first bit and the clash is
                            // logged. The counter still advances, so later bits keep their
                            // positions.
                            if (!DicSmbusBit.ContainsKey(keyBit))
                            {
                                DicSmbusBit[keyBit] = bit;
                            }
                            else
                            {
                                LogFile.LogErr(string.Format("DicSmbusBit{0},添加失败", keyBit.ToString()));
                            }

                            i++;
                        }
                    }
                }
                SetSmbusStrValue();
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }

        }
        /// <summary>
        /// Each entry holds the axis type, the names [prefix, chip, register, bit] and the bit
        /// itself. Because the nFormat 10 filter and the counting order match SetDicSmbusBit, entry
        /// i corresponds to SmbusBit1 + i.
        /// </summary>
        public List<Tuple<AxisType, string[], BitRegister>> GetAllSmbus()
        {
            List<Tuple<AxisType, string[], BitRegister>> listAllSmbus = new List<Tuple<AxisType, string[], BitRegister>>();
            try
            {
                if (Smbus == null || Smbus.listChip.Count == 0)
                {
                    return listAllSmbus;
                }
                int i = 0;
                string strVersion = Smbus.GetPrefix();
                foreach (var chip in Smbus.listChip)
                {
                    foreach (var reg in chip.listReg)
                    {
                        foreach (var bit in reg.listBit)
                        {
                            if (bit.nFormat != 10)
                            {
                                string[] strTypes = new string[] { strVersion, chip.ChipName, reg.Name, bit.Name };
                                AxisType type = AxisType.RightClickSmbus1 + i;
                                listAllSmbus.Add(new Tuple<AxisType, string[], BitRegister>(type, strTypes, bit));
                                i++;
                            }
                        }
                    }
                }
                return listAllSmbus;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return listAllSmbus;
            }
        }
        /// <summary>
        /// Adds a curve whose line parameters set only the axis type and returns it, so the caller
        /// can fill in the data points.
        /// </summary>
        public static CurveDatas AddLine(List<CurveDatas> listCurveData, AxisType t)
        {
            CurveDatas data = new CurveDatas(new CurveLineParam { AxisType = t });
            listCurveData.Add(data);
            return data;
        }
        /// <summary>
        /// Returns an empty list, never null, when there is no Smbus or the lookup throws.
        /// </summary>
        public List<BitRegister> GetAllSmbusString()
        {
            List<BitRegister> listSmbusString = new List<BitRegister>();
            try
            {
                if (Smbus == null)
                {
                    return listSmbusString;
                }
                listSmbusString = Smbus.GetAllSmbusString();
                return listSmbusString;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return listSmbusString;
            }
        }
        /// <summary>
        /// Gives each Smbus string bit the text recorded in the log whose LogCode equals the bit's
        /// AuxID. A bit with no such log gets an empty string. Plus versions are left as they are.
        /// </summary>
        public void SetSmbusStrValue()
        {
            try
            {
                if (Smbus == null || Smbus.listChip.Count == 0)
                {
                    return;
                }
                if (NdcDefine.IsPlus(RealNdcVersion))
                {
                    return;
                }
                var listStrSmbus = GetAllSmbusString();
                if (listStrSmbus == null || listStrSmbus.Count == 0)
                {
                    return;
                }
                var listAllLog = GetAllLogData(this);
                if (listAllLog == null || listAllLog.Count == 0)
                {
                    return;
                }
                foreach (var info in listStrSmbus)
                {
                    // Only the first matching log is used. Its RealID is its 1-based position in
                    // the merged list from GetAllLogData, and that position is the value passed to
                    // GetSmbusStingData.
                    int nIndex = listAllLog.FindIndex(p => p.LogCode == info.AuxID);

                    string smbusString = string.Empty;
                    if (nIndex != -1)
                    {
                        smbusString = GetSmbusStingData(listAllLog[nIndex].RealID);
                    }
                    info.StringData = smbusString;
                }
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        public Tuple<AxisType, string[], BitRegister> GetTupleBitRegister(List<Tuple<AxisType, string[], BitRegister>> listAllSmbus, string strBitName)
        {
            try
            {
                // Matches on the bit name, ordinal and case-sensitive, and returns the first match
                // or null.
                int nIndex = listAllSmbus.FindIndex(p => p.Item3.Name.Equals(strBitName));
                if (nIndex != -1)
                {
                    return listAllSmbus[nIndex];
                }
                return null;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }
        /// <summary>
        /// Stores the custom variables under CustomVar1 + n, where n is each variable's position in
        /// CusVarGroup.ListCusGroup, the same order GetAllCustomVar uses.
        /// </summary>
        public void SetDicCustomVar()
        {
            try
            {
                DicCustomVar.Clear();
                var curaxisType = NdcDefine.DfDataValueType.CustomVar1;
                int i = 0;
                foreach (var cusVar in CusVarGroup.ListCusGroup)
                {
                    DicCustomVar[curaxisType + i] = cusVar;
                    i++;
                }
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        public List<Tuple<AxisType, string[], CustomVar>> GetAllCustomVar()
        {
            List<Tuple<AxisType, string[], CustomVar>> listAllCustomVar = new List<Tuple<AxisType, string[], CustomVar>>();
            try
            {
                int i = 0;
                foreach (var cusVar in CusVarGroup.ListCusGroup)
                {
                    // Custom variables are grouped under a fixed first name, "Var", not a file
                    // prefix.
                    string[] strTypes = new string[] { "Var", cusVar.Name };
                    AxisType type = AxisType.RightClickCustomVar1 + i;
                    listAllCustomVar.Add(new Tuple<AxisType, string[], CustomVar>(type, strTypes, cusVar));
                    i++;
                }
                return listAllCustomVar;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return listAllCustomVar;
            }
        }
        public Tuple<AxisType, string[], CustomVar> GetTupleCustomVar(List<Tuple<AxisType, string[], CustomVar>> listAllCustomVar, string strVarName)
        {
            try
            {
                int nIndex = listAllCustomVar.FindIndex(p => p.Item3.Name.Equals(strVarName));
                if (nIndex != -1)
                {
                    return listAllCustomVar[nIndex];
                }
                return null;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 解析工步文件获得的DF参数
        /// </summary>
        public void SetDfParam9(List<DfParam> listDfParam)
        {
            try
            {
                // Both dictionaries are cleared first, so a count mismatch below leaves them empty
                // rather than holding old entries.
                _dicDfParam9.Clear();
                _dicAuxData9.Clear();
                var nStepParamCount = listDfParam.Count;
                if (nStepParamCount != _dicCustomAxisItem9.Count)
                {
                    LogFile.LogErr(string.Format("工步解析的DF记录参数个数为{0},不等于NDC头文件记录的DF参数个数{1}", nStepParamCount, _dicCustomAxisItem9.Count));
                    return;
                }
                int i = 0;
                // Parameters are paired with header items by position: the i-th entry of
                // _dicCustomAxisItem9, in enumeration order, takes listDfParam[i]. Each
                // parameter's DfPos is taken from the header item's nPos.
                foreach (var item in _dicCustomAxisItem9)
                {
                    var dfParam = listDfParam[i];
                    dfParam.DfPos = item.Value.nPos;
                    // A type mismatch is only logged, and the parameter is still stored.
                    if (item.Value.btValueType != (byte)dfParam.ValueType)
                    {
                        LogFile.LogErr(string.Format("工步解析的DF记录参数数据类型为{0},不等于NDC头文件记录的DF参数数据类型{1}", item.Value.btValueType, (byte)dfParam.ValueType));
                    }
                    // Axis types from AuxChannel through IVChain10 go to the aux-data dictionary,
                    // and every other axis type goes to the DF-parameter dictionary.
                    if (item.Key >= AxisType.AuxChannel && item.Key <= AxisType.IVChain10)
                    {
                        _dicAuxData9[item.Key] = dfParam;
                    }
                    else
                    {
                        _dicDfParam9[item.Key] = dfParam;
                    }
                    i++;
                }
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        /// <summary>
        /// Stores the adapter items under Adapter1 + n by their position in _adapterDf.ListItem,
        /// and leaves the dictionary empty when _adapterDf has no value.
        /// </summary>
        public void SetAdapterDfItem()
        {
            try
            {
                _dicAdapterDfItem.Clear();
                if (!_adapterDf.HasValue())
                {
                    return;
                }
                var curaxisType = NdcDefine.DfDataValueType.Adapter1;
                int i = 0;
                foreach (var allAdapterItem in _adapterDf.ListItem)
                {
                    _dicAdapterDfItem[curaxisType + i] = allAdapterItem;
                    i++;
                }
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        /// <summary>
        /// Entry i corresponds to Adapter1 + i. Unlike SetAdapterDfItem, this walks
        /// _adapterDf.ListItem without checking HasValue first, and any exception returns the
        /// entries built so far.
        /// </summary>
        public List<Tuple<AxisType, string[], AdapterRtDfItem>> GetAllAdapter()
        {
            List<Tuple<AxisType, string[], AdapterRtDfItem>> listAllAdapter = new List<Tuple<AxisType, string[], AdapterRtDfItem>>();
            try
            {
                int i = 0;
                foreach (var buttonTx in _adapterDf.ListItem)
                {
                    string[] strTypes = new string[] { "Adapter", buttonTx.Name };
                    AxisType type = AxisType.RightClickAdapter1 + i;
                    listAllAdapter.Add(new Tuple<AxisType, string[], AdapterRtDfItem>(type, strTypes, buttonTx));
                    i++;
                }

                return listAllAdapter;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return listAllAdapter;
            }
        }
        public Tuple<AxisType, string[], AdapterRtDfItem> GetTupleAdapterDfItem(List<Tuple<AxisType, string[], AdapterRtDfItem>> listAdapterRtDfItem, string strName)
        {
            try
            {
                int nIndex = listAdapterRtDfItem.FindIndex(p => p.Item3.Name.Equals(strName));
                if (nIndex != -1)
                {
                    return listAdapterRtDfItem[nIndex];
                }
                return null;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }   
        /// <summary>
        /// Builds a new adapter statistics collection from the exported PLC parameters and the
        /// adapter DF items, replacing any previous one. _sigStatVar is created on first use, and
        /// nothing changes when either input is missing.
        /// </summary>
        public void SetAdapterStatVar(AdapterInfo allPlc)
        {
            try
            {
                if (allPlc == null || allPlc.ExportParam == null||!allPlc.ExportParam.HasValue())
                {
                    return;
                }
                if (!_adapterDf.HasValue())
                {
                    return;
                }
                if (_sigStatVar == null)
                {
                    _sigStatVar = new SignalStatVar();
                }
                var pVarCount = allPlc.ExportParam.ListAdapterVar.Count;
                AdapterStatVarCollection AdapterVars = new AdapterStatVarCollection();
                AdapterVars.SetValue(allPlc, _adapterDf);
                _sigStatVar.AdapterVars = AdapterVars;
            }
            catch (System.Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        //ndc整组日志处理
        public static List<LogData> GetAllLogData(IBTSFile file) 
        {
            List<LogData> listAllLogData = new List<LogData>();
            NdcFile ndcfile = file as NdcFile;
            var listLogData = GetLogData(file,false);
            //拼接全部合并ndc文件
            if (ndcfile!=null)
            {
                // Merged files are handled from last to first. Before each file's logs are
                // prepended, every entry already in the list gets that file's record count added
                // to SeqID and its log count added to LogIndex. For example, with A (100 records,
                // 5 logs) before B (50 records, 3 logs), a log of this file with SeqID 10 ends at
                // 160, and B's logs gain 100.
                for (int i = ndcfile.ListMoveNdcFile.Count - 1; i >= 0; i--)
                {
                    var listPreLogData = GetLogData(ndcfile.ListMoveNdcFile[i].Item1, false);
                    foreach (var item in listLogData)
                    {
                        item.SeqID += ndcfile.ListMoveNdcFile[i].Item2;
                        item.LogIndex = ((uint)listPreLogData.Count() + item.LogIndex);
                    }
                    listLogData.InsertRange(0, listPreLogData);
                }
            }
            //重新排序
            for (int i = 0; i < listLogData.Count; i++)
            {
                // RealID is set after merging but before removing duplicates. The RealIDs that
                // remain can therefore have gaps and stay tied to the merged order.
                listLogData[i].RealID = (uint)(i+1);
            }           
            if (ndcfile != null && NdcDefine.IsPlus(ndcfile.RealNdcVersion))
            {
                listAllLogData = listLogData;
            }
            else
            {
                //合并整组日志
                List<LogData> listDistinct = new List<LogData>();
                // Entries that share SeqID, Time and LogCode are treated as one log from the whole
                // group, and the first of each set is kept.
                var groupsBySeqID = from table in listLogData
                                     group table by table.SeqID into newTable
                                     select newTable;
                foreach (var seqGroup in groupsBySeqID)
                {
                    var groupsByTime = from table in seqGroup.ToList()
                                       group table by table.Time into newTable
                                       select newTable;
                    foreach (var timeGroup in groupsByTime)
                    {
                        var groupsByLogCode = from table in timeGroup.ToList()
                                              group table by table.LogCode into newTable
                                              select newTable;

                        foreach (var logCodeGroup in groupsByLogCode)
                        {
                            listDistinct.Add(logCodeGroup.ToList()[0]);
                        }
                    }
                }
                // OrderBy and ThenBy are stable sorts, so entries with equal SeqID and Time keep
                // the order they had after grouping.
                listAllLogData = listDistinct.OrderBy(table => table.SeqID).ThenBy(table => table.Time).ToList();
            }
            return listAllLogData;

        }
    }
}
