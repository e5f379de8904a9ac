/*
 * Writes 9-series NDC files and reads their step records back for cycle statistics. CreateFile9
 * works out the per-record DF size and axis descriptors from a step, writes the main file header,
 * then creates the log file. SaveDfData9 and SaveLogData9 then pack records into blocks after a
 * 4096-byte header; each block carries an occupancy bitmap and a CRC32 in its last four bytes.
 * Open streams live in the shared _dicFileStream, _dicFileReader and _dicFileWriter maps, keyed by
 * 0 for the main file and by the log key for the log file. CycleStatisticsEx reads step lists
 * through the native NdcReader.dll for moved files and this file, shifts their sequence IDs,
 * merges them and caches the resulting cycles in _listCycle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using static Common.Weltaren.WeltarenFile;
using System.Runtime.InteropServices;
using Common.Ndc;
using TALVABEX;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, Weltaren.IBTSFile, IPool
    {
        private List<DataFlag.CustomItem> _listCustom = null;
        private List<DataFlag.CustomDItem> _listCustomD = null;
        private List<DataFlag.AuxTypeItem> _listAuxTypeItem = null;
        private DataFlag.AuxDataParam9 _auxDataParam9 = null;
        protected NdcPool _lastPool = null;  //最近保存的位置

        private string _7zTempDir = null;

        private List<AuxDataTypeItem> _listAllAuxDataType = null;

        /// <summary>
        /// Written into both the main and log headers, and passed to NdcDataSize to pick the main
        /// file's data size stored in _dicDataSize[0].
        /// </summary>
        private NdcDefine.NdcVer _ndcVersion;
        
        private NdcDefine.NdcVer _realNdcVersion;

        /// <summary>
        /// Set to MAIN_HEAD when the main file is created and copied into that header's wFlag.
        /// </summary>
        private NdcDefine.NdcFlag _mainFileDataFlag;

        private NdcDefine.NdcHead? _ndcHeadMain = null;

        /// <summary>
        /// Captured by CreateNdcData9 and reused by CreateLog9, so the log header only gets the
        /// same zone when the main file is created first.
        /// </summary>
        private sbyte _timeZone;
        /// <summary>
        /// Only this value modulo 60 goes into btTimeZoneMin; for example 330 is stored as 30.
        /// </summary>
        private int _timeZoneAllMin;

        private NdcDefine.RunInfoMap[] _runInfo;

        NdcFileData _data;

        private uint _currSeqID = 0;

        uint _esStepIndex;

        uint _esBlockCount;

        uint _esCrc32;

        uint _totalMoveSeqID = 0;

        uint _totalLogCount = 0;  //log量

        uint _stepUseGarravexAuxID = 0;

        int _lastRunInfoIndex = 0; //0:开始 1,2,3   4.结束 第一次进入的时为4

        private bool _isOpened = false;

        private bool _isCompressed = false;

        NdcDefine.DfDataValueType _mergeCap = NdcDefine.DfDataValueType.Cap_Ah_f;

        NdcDefine.DfDataValueType _mergeEng = NdcDefine.DfDataValueType.Eng_Wh_f;

        /// <summary>
        /// Bytes per DF record, set by CreateFile9. Both SaveDfData9 overloads reject any other
        /// nDfSize, and it fixes the records per block as 3960 / _dfSize9.
        /// </summary>
        private uint _dfSize9;

        #region 绘制曲线使用

        /// <summary>
        /// Each import takes the file path as its first argument; CycleStatisticsEx passes it as a
        /// UTF-16 string built with Marshal.StringToHGlobalUni.
        /// </summary>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetStepCount(IntPtr pNdcPath, uint dwFirstSeqID);

        /// <summary>
        /// Fills pStepBuf with StepInfo structs. nStepCount goes in holding the count from
        /// GetStepCount and is read back afterwards as the number of records to convert;
        /// CycleStatisticsEx treats a return of 0 as success.
        /// </summary>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetStepList(IntPtr pNdcPath, byte btIsCumulate, IntPtr pStepBuf, ref uint nStepCount, uint dwFirstSeqID, uint dwMaxSeqID);
        
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetDetailData(IntPtr pNdcPath, IntPtr pDataType, uint nDataTypeCount, IntPtr pDataBuf, uint nFirstSeqID, ref uint nDataCount, ref double dFirstTime);

        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetDetailAuxData(IntPtr pNdcPath, IntPtr pDataType, IntPtr TypeID, uint nDataTypeCount, IntPtr pSeqBuf, IntPtr pDataBuf, uint nFirstSeqID, ref uint nDataCount, IntPtr pVoltBuf, IntPtr pCurrBuf);

        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetDetailGarravexData(IntPtr pNdcPath, IntPtr pGarravexSignal, uint nGarravexCount, IntPtr pSeqBuf, IntPtr pDataBuf, uint nFirstSeqID, ref uint nDataCount);

        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetDetailSmbusData(IntPtr pNdcPath, IntPtr pSmbusSignal, uint nGarravexCount, IntPtr pSeqBuf, IntPtr pDataBuf, uint nFirstSeqID, ref uint nDataCount);
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern bool GetRunInfoSeq(IntPtr pNdcPath, IntPtr pSeq, ref uint nCount);
        #endregion

        /// <summary>
        /// 创建9sNDC的DF文件
        /// </summary>
        /// <param name="step">工步信息</param>
        /// <returns></returns>
        public bool CreateFile9(Step9 step, uint nLastSeqID = 0)
        {
            // A positive nLastSeqID returns true at once, so neither file is created and _dfSize9
            // keeps its old value. Otherwise the steps run in order: compute the size and axes,
            // write the main header, then create the log file. The log file reuses the time zone
            // captured while the main header was written.
            try
            {
                if (nLastSeqID > 0)
                {
                    return true;
                }

                // Cleared here so a stale error from an earlier call does not survive a successful
                // create.
                _errCode = string.Empty;
                
                if (!Get9sDfSizeAndCustomAxisItem(step, out var listCustomAxis, out var uSize))
                {
                    LogFile.LogErr("获取每条DF大小和自定义参数失败!");
                    return false;
                }

                _dfSize9 = uSize;

                // Returns true without touching the file if a main stream is already registered
                // under key 0, so an existing header is kept.
                if (!CreateNdcData9(listCustomAxis, _dfSize9))
                {
                    return false;
                }

                _isOpened = true;

                // Its return value is ignored; success depends only on the main file.
                CreateLog9();

                return _isOpened;
            }
            catch (Exception e)
            {
                // The finally block also runs after this, so CloseFile can be called twice on the
                // exception path.
                CloseFile();
                LogFile.LogErr(e.ToString());
                _isOpened = false;
                return false;
            }
            finally
            {
                // Runs on every exit, including the early nLastSeqID return, and closes the files
                // whenever _isOpened is false at that point.
                if (!_isOpened)
                {
                    CloseFile();
                }
            }
        }

        /// <summary>
        /// 根据工步获取9系统的DF每行大小和自定义参数
        /// </summary>
        /// <param name="step9"></param>
        /// <param name="listCustomAxis"></param>
        /// <param name="nSize"></param>
        /// <returns></returns>
        public bool Get9sDfSizeAndCustomAxisItem(Step9 step9, out List<CustomAxisItem> listCustomAxis, out uint nSize)
        {
            // Walks every DF parameter of the step in order and builds one CustomAxisItem per
            // parameter. Built-in types other than RtcTimer take a fixed position and add no
            // bytes. Every other parameter adds its value-type size and uses its own DfPos. On
            // failure the out values hold whatever was built so far.
            listCustomAxis = new List<CustomAxisItem>();
            nSize = 0;
            
            try
            {
                List<DfParam> listAllDfParam = new List<DfParam>();
                listAllDfParam.AddRange(step9.Df.ListAllDfParam);

                listCustomAxis.Clear();
                int nCount = listAllDfParam.Count;
                uint uDfPos = 0;
                // The record size starts at a fixed 36 bytes, and each non-built-in parameter adds
                // to it. For example, two custom parameters whose ValueType.GetSize returns 4 and
                // 8 give 48.
                nSize = 36;

                // Each parameter with an undefined axis type takes the next number above this
                // base: the first gets 400001, the second 400002, and so on in list order.
                uint uSelfDefinedType = 400000;
                for (int i = 0; i < nCount; i++)
                {
                    var df = listAllDfParam[i];
                    // RtcTimer is excluded here, so it is sized and positioned like a custom
                    // parameter even if it is in ListBuildInDf.
                    if (DfCustom.ListBuildInDf.Contains(df.VarBuildInType) && df.VarBuildInType != VarBuildIn.Type.RtcTimer)
                    {
                        //为系统内置类型
                        uDfPos = (uint)TALVABEX.BTS.ToDfDataPos(df.VarBuildInType);
                    }
                    else
                    {
                        nSize += ValueType.GetSize(df.ValueType);  //当前df参数大小
                        uDfPos = (uint)df.DfPos;
                    }

                    // A position of 0 is accepted only for the first parameter; any later
                    // parameter mapping to 0 makes the whole call fail.
                    if (i > 0 && uDfPos == 0)
                    {
                        LogFile.LogErr($"DF记录参数{df.Name},位置{uDfPos}异常");

                        return false;
                    }

                    var item = new CustomAxisItem();
                    var axisType = TALVABEX.BTS.ToAxisType(df.VarBuildInType);
                    switch (axisType)
                    {
                        case AxisType.undefine:
                            {
                                uSelfDefinedType += 1;
                                item.nAxisType = (int)uSelfDefinedType;
                                break;
                            }
                        // Aux voltage and temperature axes add the parameter's AuxID to the base
                        // code, so each aux channel gets its own axis number, e.g. base + 3 for
                        // AuxID 3.
                        case AxisType.DfParam9sAuxVolt:
                        case AxisType.DfParam9sAuxTemp:
                            {
                                item.nAxisType = (int)axisType + (int)df.AuxID;
                                break;
                            }
                        default:
                            {
                                item.nAxisType = (int)axisType;
                                break;
                            }
                    }

                    item.btValueType = (byte)df.ValueType;
                    item.nPos = (int)uDfPos;
                    listCustomAxis.Add(item);
                }
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 创建NDC文件
        /// </summary>
        /// <returns></returns>
        private bool CreateNdcData9(List<CustomAxisItem> listCustomAxis, uint nSize)
        {
            // Creates or truncates the main file and writes its header. If a stream for key 0
            // already exists it returns true without writing.
            MyBinaryReader reader = null;
            MyBinaryWriter writer = null;

            if (GetFileStream(0L, ref reader, ref writer))
            {
                return true;
            }

            CloseFileStream(0L);

            // FileMode.Create truncates any existing main file, so data saved earlier at this path
            // is lost.
            _dicFileStream[0L] = new FileStream(FullFilePathMain, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
            _dicFileReader[0L] = new MyBinaryReader(_dicFileStream[0L]);
            _dicFileWriter[0L] = new MyBinaryWriter(_dicFileStream[0L]);

            NdcDefine.NdcHeadPlus h = new NdcDefine.NdcHeadPlus();

            h.wVersion = (ushort)_ndcVersion;

            // Stored in fields so CreateLog9 can write the same zone into the log header
            // afterwards.
            _timeZone = ValueValidate.GetCurrTimeZone();
            _timeZoneAllMin = ValueValidate.GetCurrTimeZoneMin();

            h.btTimeZone = _timeZone;
            h.btTimeZoneMin = (sbyte)(_timeZoneAllMin % 60);

            _mainFileDataFlag = NdcDefine.NdcFlag.MAIN_HEAD;

            h.wFlag = (ushort)_mainFileDataFlag;

            // Per-file data size keyed like the stream maps, 0 being the main file.
            _dicDataSize[0L] = NdcDefine.NdcDataSize(_ndcVersion, 0L);

            // dwDfParamCnt records how many axis items were produced, while nDfParamSize is the
            // record size computed together with them.
            h.dwDfParamCnt = (uint)listCustomAxis.Count;
            h.nDfParamSize = nSize;
            // The header always holds exactly 300 slots: the first ones copy listCustomAxis in
            // order, and the rest are default items.
            h.CustomItems = new CustomAxisItem[300];

            for (int i = 0; i < 300; i++)
            {
                //赋值DF参数轴与类型的KV
                if (listCustomAxis.Count > i)
                {
                    h.CustomItems[i] = listCustomAxis[i];
                }
                else
                {
                    h.CustomItems[i] = new CustomAxisItem();
                }
            }

            WriteNdcHead9(_dicFileWriter[0L], h);
            return true;
        }

        /// <summary>
        /// 生成NDC文件头
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="ndcHead"></param>
        void WriteNdcHead9(MyBinaryWriter writer, NdcDefine.NdcHeadPlus ndcHead)
        {
            // The header always starts at offset 0; data blocks begin at 4096, so the marshalled
            // header is expected to fit before that.
            writer.Seek(0, SeekOrigin.Begin);

            writer.Write(StructChange.StructToBytes(ndcHead));
        }

        /// <summary>
        /// 保存9s系统DF文件
        /// </summary>
        /// <param name="listBlockData">数据块，已经按照4062大小拆好的数据块</param>
        /// <param name="nDfSize">每条DF数据大小</param>
        /// <returns></returns>
        public bool SaveDfData9(List<BlockDfData> listBlockData, uint nDfSize, bool bSaveEndBlock = false)
        {
            // Writes ready-made blocks, each at its own BlockIndex, so blocks can be rewritten in
            // place. Unless bSaveEndBlock is set, the last block in the list is skipped, and a
            // list of one block returns true without writing. The main file must already exist
            // because it is reopened with FileMode.Open.
            try
            {
                if (nDfSize != _dfSize9)
                {
                    LogFile.LogErr($"数据库查询DF数据长度为{nDfSize},工步解析DF数据长度为{_dfSize9},两者不相等, 可能数据获取有误!");
                    return false;
                }

                int nCount = listBlockData.Count;
                if (nCount <= 0)
                {
                    LogFile.LogErr("数据块个数为0");
                    return false;
                }

                if (!bSaveEndBlock && nCount <= 1)
                {
                    return true;
                }

                // Records per block is 3960 / nDfSize. For example, 60-byte records give 66 per
                // block.
                int nMaxDfCountInPhisicalBlock = (int)(3960 / nDfSize);
                //域头前两个字节均为0,域体前两个标记位均为0

                //完整数据块的域图
                byte[] bytesFullDataMap = GetDataMap(128, nMaxDfCountInPhisicalBlock);

                MyBinaryReader reader = null;
                MyBinaryWriter writer = null;

                // FileMode.Open throws if CreateFile9 has not created the main file; the catch
                // turns that into false.
                if (!GetFileStream(0L, ref reader, ref writer))
                {
                    CloseFileStream(0L);
                    _dicFileStream[0L] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    _dicFileReader[0L] = new MyBinaryReader(_dicFileStream[0L]);
                    _dicFileWriter[0L] = new MyBinaryWriter(_dicFileStream[0L]);

                    reader = _dicFileReader[0L];
                    writer = _dicFileWriter[0L];
                }

                _isOpened = true;

                for (int i = 0; i < nCount; i++)
                {
                    var blockData = listBlockData[i];
                    if (i >= nCount - 1 && !bSaveEndBlock)
                    {
                        //UI要求不保存最后一个块
                        break;
                    }

                    // Block n sits at 4096 + n * 4096, after the header; for example BlockIndex 2
                    // lands at 12288.
                    long pos = 4096 + blockData.BlockIndex * 4096;
                    writer.Seek(pos, SeekOrigin.Begin);
                    NdcDefine.NdcData800 data = new NdcDefine.NdcData800();
                    data.wFlag = 0x0002;//未使用的物理数据块

                    data.btData = new byte[3960];

                    // A full block reuses the precomputed map and the maximum count; a partial
                    // block asks the block for its own map and uses the number of records it
                    // holds.
                    if (blockData.IsFill())
                    {
                        data.btDataMap = bytesFullDataMap;
                        data.wDataCount = (ushort)blockData.DataCountMax;
                        blockData.CopyArrayData(data.btData);
                    }
                    else
                    {
                        data.btDataMap = blockData.GetDataMap(128);
                        data.wDataCount = (ushort)blockData.DicDfData.Count;
                        blockData.CopyArrayData(data.btData);
                    }

                    byte[] by = StructChange.StructToBytes(data);

                    // The CRC covers every byte except the last four, then is written into those
                    // four bytes in BitConverter's byte order, so the struct's final field must be
                    // the CRC slot.
                    Crc32 crc = new Crc32();
                    crc.Reset();
                    crc.CalcCrc32(by, by.Length - sizeof(uint));
                    var bytesCrc = BitConverter.GetBytes(crc.Get());
                    bytesCrc.CopyTo(by, by.Length - bytesCrc.Length);

                    writer.Write(by);
                }

                return true;
            }
            catch (Exception e)
            {
                CloseFile();
                LogFile.LogErr(e.ToString());
                _isOpened = false;
                return false;
            }
            finally
            {
                if (!_isOpened)
                {
                    CloseFile();
                }
            }
        }

        /// <summary>
        /// 获取保存DF的起始全局SeqID
        /// </summary>
        /// <returns></returns>
        public uint GetSaveDfStartSeqID()
        {
            // Returns the 1-based sequence ID where the last, possibly partial, block starts, or 0
            // while fewer than one block's worth of records is saved. With 66 records per block
            // and 140 saved: (139 / 66) * 66 + 1 = 133, the start of the third block. With exactly
            // 66 saved the result is 1, and with 65 it is 0.
            try
            {
                uint nSavedCount = DataCount(0, 0);
                uint nBlockCnt = 3960 / _dfSize9;

                if (nSavedCount < nBlockCnt)
                {
                    return 0;
                }

                return ((nSavedCount - 1) / nBlockCnt) *  nBlockCnt + 1;
            }
            catch (Exception e)
            {
                // This also covers _dfSize9 being 0, where the division throws and the method
                // returns 0.
                LogFile.LogErr(e.ToString());
                return 0 ;
            }
        }

        /// <summary>
        /// 保存9s系统DF文件
        /// </summary>
        /// <param name="listDfData">DF数据</param>
        /// <param name="nDfSize">每条DF数据大小</param>
        /// <returns></returns>
        public bool SaveDfData9(List<byte[]> listDfData, uint nDfSize)
        {
            // Rewrites all DF records from offset 4096 onward as consecutive blocks in a single
            // write, replacing what was there before. The records are split by GetDfDataBlock, and
            // each block gets its CRC the same way as in the block-based overload.
            try
            {
                if (nDfSize != _dfSize9)
                {
                    LogFile.LogErr($"数据库查询DF数据长度为{nDfSize},工步解析DF数据长度为{_dfSize9},两者不相等, 可能数据获取有误!");
                    return false;
                }

                MyBinaryReader reader = null;
                MyBinaryWriter writer = null;

                if (!GetFileStream(0L, ref reader, ref writer))
                {
                    CloseFileStream(0L);
                    _dicFileStream[0L] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    _dicFileReader[0L] = new MyBinaryReader(_dicFileStream[0L]);
                    _dicFileWriter[0L] = new MyBinaryWriter(_dicFileStream[0L]);
                }

                _isOpened = true;

                //获取的待以块的方式存储的数据块，将listDfData按uDfSize分包存储到List<NdcData800>中
                if (!GetDfDataBlock((int)_dfSize9, listDfData, out var listNdcData9s))
                {
                    return false;
                }

                //移动指针到这儿
                GetFileWriter(0L).Seek(4096, SeekOrigin.Begin);
                List<byte> lstWriteBuffer = new List<byte>();
                // One Crc32 instance is reused; Reset before each block keeps the CRCs
                // independent.
                Crc32 crc = new Crc32();
                for (int i = 0, iCount = listNdcData9s.Count; i < iCount; i++)
                {
                    var data = listNdcData9s[i];
                    byte[] by = StructChange.StructToBytes(data);
                    crc.Reset();
                    crc.CalcCrc32(by, by.Length - sizeof(uint));
                    var bytesCrc = BitConverter.GetBytes(crc.Get());
                    bytesCrc.CopyTo(by, by.Length - bytesCrc.Length);
                    lstWriteBuffer.AddRange(by);
                }

                //写入
                GetFileWriter(0L).Write(lstWriteBuffer.ToArray());

                return true;
            }
            catch (Exception e)
            {
                CloseFile();
                LogFile.LogErr(e.ToString());
                _isOpened = false;
                return false;
            }
            finally
            {
                if (!_isOpened)
                {
                    CloseFile();
                }
            }
        }

        /// <summary>
        /// 获取待以块的方式存储的数据块
        /// </summary>
        /// <param name="nDfSize"></param>
        /// <returns></returns>
        private bool GetDfDataBlock(int nDfSize, List<byte[]> listDfData, out List<NdcDefine.NdcData800> listNdcData9s)
        {
            // Splits the records into blocks of 3960 / nDfSize. Every block but the last is full,
            // and the last holds the remainder. For example, 150 records of 60 bytes give 66 per
            // block and (149 / 66) + 1 = 3 blocks, the last holding 150 - 132 = 18 records with
            // map bytes 0xFF, 0xFF, 0x03.
            listNdcData9s = new List<NdcDefine.NdcData800>();
            try
            {
                int nMaxDfCountInPhisicalBlock = 3960 / nDfSize;
                // An empty list still yields one block: (0 - 1) / n is 0 in C# integer division,
                // so the count is 1, with a zero record count and an all-zero map.
                int nCountPhystricalBlock = (listDfData.Count - 1) / nMaxDfCountInPhisicalBlock + 1;
                if (nCountPhystricalBlock <= 0)
                {
                    LogFile.LogErr("数据块个数为0");
                    return false;
                }

                //域头前两个字节均为0,域体前两个标记位均为0
                //完整数据块的域图
                byte[] bytesFullDataMap = GetDataMap(128, nMaxDfCountInPhisicalBlock);

                int nLastDfCountInPhisicalBlock = listDfData.Count - (nCountPhystricalBlock - 1) * nMaxDfCountInPhisicalBlock;

                //最后一个数据块的域图
                byte[] bytesLastDataMap = GetDataMap(128, nLastDfCountInPhisicalBlock); 

                for (int i = 0; i < nCountPhystricalBlock; i++)
                {
                    NdcDefine.NdcData800 data = new NdcDefine.NdcData800();
                    data.wFlag = 0x0002;//未使用的物理数据块
                    // Each block gets a fresh 3960-byte payload so unused record slots stay zero.
                    data.btData = new byte[3960];

                    //根据数据块数据量分别赋值
                    if (i < nCountPhystricalBlock - 1)
                    {
                        data.btDataMap = bytesFullDataMap;
                        data.wDataCount = (ushort)nMaxDfCountInPhisicalBlock;

                        var listFullBlockData = listDfData.GetRange(i * nMaxDfCountInPhisicalBlock,
                            nMaxDfCountInPhisicalBlock);

                        CopyArrayData(data.btData, listFullBlockData, nDfSize);
                    }
                    else
                    {
                        data.btDataMap = bytesLastDataMap;
                        data.wDataCount = (ushort)nLastDfCountInPhisicalBlock;

                        //获取此块的数据
                        var listLastBlockData = listDfData.GetRange(i * nMaxDfCountInPhisicalBlock,
                            nLastDfCountInPhisicalBlock);

                        CopyArrayData(data.btData, listLastBlockData, nDfSize);
                    }

                    listNdcData9s.Add(data);
                }

                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Places record i at byte offset i * nSize in desData. A record that runs past the end of
        /// desData throws; the exception is logged and swallowed, so the caller gets a partly
        /// filled buffer and no failure signal.
        /// </summary>
        private void CopyArrayData(byte[] desData, List<byte[]> listSrcData, int nSize)
        {
            try
            {
                int nCount = listSrcData.Count;
                for (int i = 0; i < nCount; i++)
                {
                    listSrcData[i].CopyTo(desData, i * nSize);
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 传入每个数据占用的字节数，获取对应的数据块对应的bitmap
        /// </summary>
        /// <returns></returns>
        byte[] GetDataMap(int nLen, int nDataCnt)
        {
            // Builds an nLen-byte bitmap with the first nDataCnt bits set, least significant bit
            // first: bit j of byte i marks slot i * 8 + j. Counts above nLen * 8 set every bit,
            // and a count of 0 gives all zeros.
            byte[] bytes = new byte[nLen];
            for (int i = 0; i < nLen; i++)
            {
                bytes[i] = 0;
                for (int j = 0; j < 8; j++)
                {
                    //一个字节8个标识位
                    if (i * 8 + j >= nDataCnt)
                    {
                        break;
                    }

                    bytes[i] |= (byte)(1 << j);
                }
            }

            return bytes;
        }

        /// <summary>
        /// 保存9s系统Log文件
        /// </summary>
        /// <param name="listLogData"></param>
        /// <returns></returns>
        public bool SaveLogData9(List<WeltarenLog9> listLogData)
        {
            // Writes all log records as consecutive blocks from offset 4096 in the log file, which
            // must already exist because it is reopened with FileMode.Open. The stream is looked
            // up under the log key instead of 0. Packing and the CRC follow the DF path, with the
            // marshalled size of WeltarenLog9 as the record size.
            try
            {
                MyBinaryReader reader = null;
                MyBinaryWriter writer = null;

                long currKey = AuxKey.GetLogKey();

                if (!GetFileStream(currKey, ref reader, ref writer))
                {
                    CloseFileStream(currKey);
                    _dicFileStream[currKey] = new FileStream(FullFilePathLog, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    _dicFileReader[currKey] = new MyBinaryReader(_dicFileStream[currKey]);
                    _dicFileWriter[currKey] = new MyBinaryWriter(_dicFileStream[currKey]);
                }

                _isOpened = true;

                // The marshalled size is used, not a managed size, because the records are written
                // as marshalled struct bytes.
                int nLogSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenLog9));

                //获取的待以块的方式存储的数据块
                if (!GetLogDataBlock(nLogSize, listLogData, out var listNdcLog9s))
                {
                    return false;
                }

                //移动指针到这儿
                GetFileWriter(currKey).Seek(4096, SeekOrigin.Begin);
                List<byte> lstWriteBuffer = new List<byte>();
                Crc32 crc = new Crc32();
                for (int i = 0, iCount = listNdcLog9s.Count; i < iCount; i++)
                {
                    var log = listNdcLog9s[i];
                    byte[] by = StructChange.StructToBytes(log);
                    crc.Reset();
                    crc.CalcCrc32(by, by.Length - sizeof(uint));
                    var bytesCrc = BitConverter.GetBytes(crc.Get());
                    bytesCrc.CopyTo(by, by.Length - bytesCrc.Length);
                    lstWriteBuffer.AddRange(by);
                }

                //写入
                GetFileWriter(currKey).Write(lstWriteBuffer.ToArray());

                return true;
            }
            catch (Exception e)
            {
                CloseFile();
                LogFile.LogErr(e.ToString());
                _isOpened = false;
                return false;
            }
            finally
            {
                if (!_isOpened)
                {
                    CloseFile();
                }
            }
        }

        /// <summary>
        /// 获取待以块的方式存储的LOG数据块
        /// </summary>
        /// <param name="nLogSize"></param>
        /// <returns></returns>
        private bool GetLogDataBlock(int nLogSize, List<WeltarenLog9> listLogData, out List<NdcDefine.NdcLogV15> listNdcLog)
        {
            // Splits log records into blocks the same way GetDfDataBlock splits DF records, but
            // copies the structs themselves instead of raw bytes.
            listNdcLog = new List<NdcDefine.NdcLogV15>();
            try
            {
                // The log block uses the same 3960-byte payload, so its capacity depends on the
                // marshalled size of WeltarenLog9.
                int nMaxDfCountInPhisicalBlock = 3960 / nLogSize;
                int nCountPhystricalBlock = (listLogData.Count - 1) / nMaxDfCountInPhisicalBlock + 1;
                if (nCountPhystricalBlock <= 0)
                {
                    LogFile.LogErr("数据块个数为0");
                    return false;
                }

                //域头前两个字节均为0,域体前两个标记位均为0
                //完整数据块的域图
                byte[] bytesFullDataMap = GetDataMap(128, nMaxDfCountInPhisicalBlock);

                int nLastDfCountInPhisicalBlock = listLogData.Count - (nCountPhystricalBlock - 1) * nMaxDfCountInPhisicalBlock;

                //最后一个数据块的域图
                byte[] bytesLastDataMap = GetDataMap(128, nLastDfCountInPhisicalBlock);

                for (int i = 0; i < nCountPhystricalBlock; i++)
                {
                    NdcDefine.NdcLogV15 log = new NdcDefine.NdcLogV15();
                    log.wFlag = (ushort)NdcDefine.Flag.LogLayer;    //标记字段
                    // The array always has the full per-block capacity, so every block marshals to
                    // the same size; in the last block the unused entries keep default values.
                    log.logData = new WeltarenLog9[nMaxDfCountInPhisicalBlock];

                    //根据数据块数据量分别赋值
                    if (i < nCountPhystricalBlock - 1)
                    {
                        log.btDataMap = bytesFullDataMap;
                        log.wDataCount = (ushort)nMaxDfCountInPhisicalBlock;

                        listLogData.GetRange(i * nMaxDfCountInPhisicalBlock,
                            nMaxDfCountInPhisicalBlock).ToArray().CopyTo(log.logData, 0);
                    }
                    else
                    {
                        log.btDataMap = bytesLastDataMap;
                        log.wDataCount = (ushort)nLastDfCountInPhisicalBlock;

                        listLogData.GetRange(i * nMaxDfCountInPhisicalBlock,
                            nLastDfCountInPhisicalBlock).ToArray().CopyTo(log.logData, 0);
                    }

                    listNdcLog.Add(log);
                }
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 创建NDC日志文件
        /// </summary>
        /// <returns></returns>
        private bool CreateLog9()
        {
            // Creates or truncates the log file and writes its header. It returns true without
            // writing if a log stream is already registered. The time zone fields must already be
            // set, which CreateFile9 ensures by calling CreateNdcData9 first.
            MyBinaryReader reader = null;
            MyBinaryWriter writer = null;

            // The local is named AuxKey, which hides the class of the same name, so the class is
            // reached through its full namespace here.
            long AuxKey = Common.Ndc.AuxKey.GetLogKey();

            if (GetFileStream(AuxKey, ref reader, ref writer))
            {
                return true;
            }

            CloseFileStream(AuxKey);

            //日志文件是空的 重新创建
            _dicFileStream[AuxKey] = new FileStream(FullFilePathLog, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);

            _dicFileReader[AuxKey] = new MyBinaryReader(_dicFileStream[AuxKey]);
            _dicFileWriter[AuxKey] = new MyBinaryWriter(_dicFileStream[AuxKey]);

            NdcDefine.NdcHeadPlus h = new NdcDefine.NdcHeadPlus();

            h.wVersion = (ushort)_ndcVersion;    // 生成的NDC版本直接使用_ndcVersion的值
            h.btTimeZone = _timeZone;
            h.btTimeZoneMin = (sbyte)(_timeZoneAllMin % 60);
            h.wFlag = (ushort)NdcDefine.NdcFlag.LOG_HEAD;    //标记字段

            // For the log file this field holds the record size of WeltarenLog9, not a data-record
            // size.
            h.nDfParamSize = (uint)Marshal.SizeOf(typeof(WeltarenLog9));
            WriteNdcHead(_dicFileWriter[AuxKey], h);

            return true;
        }

        /// <summary>
        /// Holds the cycles from the most recent CycleStatisticsEx call.
        /// </summary>
        public List<CycleParam> ListCycle { get { return _listCycle; } private set { _listCycle = value; } }

        /// <summary>
        /// 检查是否有辅助数据
        /// </summary>
        /// <param name="cnd">统计条件</param>
        /// <param name="listCurveData">统计曲线内容</param>
        private void CheckHasAuxParam(CycleStatisticsCnd cnd, List<CurveDatas> listCurveData)
        {
            // For each aux-data curve with AuxKey 0, finds every aux channel whose unit type
            // matches the curve's type. Each match is added to the curve's key lists, and an empty
            // series is created in DicData under a key built from the type and channel. Curves
            // with a nonzero AuxKey, and contact-IR curves, only mark cnd.Aux.
            if (listCurveData == null)
            {
                return;
            }

            // A first pass checks for any aux curve so the custom lists and the 9-series aux
            // parameters are loaded only when needed; otherwise they stay empty.
            bool bHaveAux = false;
            foreach (var curve in listCurveData)
            {
                if (curve.Line.AxisType == AxisType.AuxData)
                {
                    bHaveAux = true;
                }
            }

            List<DataFlag.CustomItem> listCustom = new List<DataFlag.CustomItem>();
            List<DataFlag.CustomDItem> listCustomD = new List<DataFlag.CustomDItem>();
            DataFlag.AuxDataParam9 param9 = new DataFlag.AuxDataParam9();

            if (bHaveAux)
            {
                listCustom = GetAllCustom();
                listCustomD = GetAllCustomD();

                if (Is9s())
                {
                    param9 = GetAuxDataParam9();
                }
            }

            foreach (var curve in listCurveData)
            {
                if (curve.Line.AxisType == Weltaren.Curve.AxisType.AuxData)
                {
                    if (cnd != null)
                    {
                        cnd.Aux = true;
                    }

                    if (curve.Line.AuxKey == 0)
                    {
                        var allUnitType = AuxDataType.UnitType(curve.Line.AuxDataType);

                        // 9-series files take their channels from the parameter map. Other files
                        // scan every aux key and then the custom lists, so custom items are
                        // matched only for files that are not 9-series.
                        if (Is9s())    //9系统
                        {
                            if (param9.DicAuxItem.ContainsKey(curve.Line.AuxDataType))
                            {
                                foreach (var item in param9.DicAuxItem[curve.Line.AuxDataType])
                                {
                                    curve.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(item.Item2, curve.Line.AuxDataType));
                                    // DicData keys follow the pattern type-channel, so a second
                                    // match on the same key replaces the list instead of adding
                                    // another.
                                    curve.DicData[$"{curve.Line.AuxDataType}-{item.Item2}"] = new List<double>();
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < GetAuxCount(); i++)
                            {
                                long auxKey = GetAuxKey(i);

                                if (NdcDefine.IsPlus(RealNdcVersion))
                                {
                                    AuxDataType.type type = (AuxDataType.type)(AuxKey.GetAuxType(auxKey) + 1000);  //第六位辅助数据位类型定义2023-02-09通讯冲突
                                    if (allUnitType == AuxDataType.UnitType(type))
                                    {
                                        curve.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(auxKey, type));
                                        curve.DicData[$"{type}-{auxKey}"] = new List<double>();
                                    }
                                }
                                else
                                {
                                    // Older versions map the key to a flag, and each aux type
                                    // listed for that flag is tested against the curve's unit
                                    // type.
                                    var flag = AuxDataFlag(auxKey);
                                    if (AuxDataType.DicAuxDatas.ContainsKey(flag))
                                    {
                                        foreach (var type in AuxDataType.DicAuxDatas[flag])
                                        {
                                            if (allUnitType == AuxDataType.UnitType(type))
                                            {
                                                curve.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(auxKey, type));
                                                curve.DicData[$"{type}-{auxKey}"] = new List<double>();
                                            }
                                        }
                                    }
                                }
                            }


                            foreach (var item in listCustom)
                            {
                                if (allUnitType == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(item.T)))
                                {
                                    curve.ListCustomAuxDataKey.Add(item);
                                    curve.DicData[$"{item.AuxID}-{item.CustomType}"] = new List<double>();
                                }
                            }

                            foreach (var item in listCustomD)
                            {
                                if (allUnitType == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(item.T)))
                                {
                                    curve.ListCustomDAuxDataKey.Add(item);
                                    curve.DicData[$"{item.AuxID}-{item.T}-{item.CustomType}"] = new List<double>();
                                }
                            }

                        }
                    }
                }
                else if (curve.Line.AxisType == AxisType.ContactIR)
                {
                    if (cnd != null)
                    {
                        cnd.Aux = true;
                    }
                }
            }
        }

        /// <summary>
        /// 循环统计
        /// Dll中使用CalculateKernel，最终调用此函数，进行数据最终处理
        /// </summary>
        /// <param name="cnd">统计条件</param>
        /// <returns></returns>
        public List<StepParam> StepStatisticsEx(CycleStatisticsCnd cnd)
        {
            // Runs the cycle statistics and flattens the steps of every cycle into one list, in
            // cycle order.
            List<StepParam> listStepValue = new List<StepParam>();
            foreach (var cycle in CycleStatisticsEx(cnd))
            {
                listStepValue.AddRange(cycle.ListStep);
            }
            return listStepValue;
        }

        /// <summary>
        /// Builds one step list from the moved NDC files, when requested, followed by this file.
        /// Each file's sequence IDs are shifted by the sum of Item2 over the files before it. With
        /// moved files whose Item2 are 1000 and 500, their offsets are 0 and 1000, and this file,
        /// added with Item2 0, gets 1500. The merged steps are turned into cycles, optionally given
        /// end temperatures, and cached in _listCycle.
        /// </summary>
        public List<CycleParam> CycleStatisticsEx(CycleStatisticsCnd cnd)
        {
            List<NdcDefine.StepInfo> listStepRecord = new List<NdcDefine.StepInfo>();

            List<Tuple<NdcFile, uint, Channel>> listNdcFile = new List<Tuple<NdcFile, uint, Channel>>();
            if (cnd.LoadMoveNdc)
            {
                listNdcFile.AddRange(this.ListMoveNdcFile);
            }
            // This file goes last with Item2 0, so it is never shifted beyond the moved files and
            // adds nothing to the running offset.
            listNdcFile.Add(new Tuple<NdcFile, uint, Channel>(this, 0, new Channel()));

            uint dwFirstSeqID = 0;
            for (int i = 0; i < listNdcFile.Count; i++)
            {
                var zNDCPath = Marshal.StringToHGlobalUni(listNdcFile[i].Item1.FullFilePathMain);
                uint nStepCount = 0;
                using (FuncTime func = new FuncTime($"工步数量{listNdcFile[i].Item1.FullFilePathMain}", 1000, true))
                {
                    // Both native calls count sequence IDs from 1 within each file; the per-file
                    // offset is applied afterwards.
                    nStepCount = (uint)GetStepCount(zNDCPath, 1/*--dwFirstSeqID统一从1开始*/);
                }

                if (nStepCount > 0)
                {
                    // The buffer holds nStepCount StepInfo structs and is pinned so native code
                    // can write into it; it is unpinned right after the call.
                    var lpStep = new byte[Marshal.SizeOf(typeof(NdcDefine.StepInfo)) * nStepCount];

                    var pSteps = GCHandle.Alloc(lpStep, GCHandleType.Pinned);
                    var pStepBuf = pSteps.AddrOfPinnedObject();

                    int nGetState = 0;
                    using (FuncTime func = new FuncTime($"工步信息{listNdcFile[i].Item1.FullFilePathMain}", 1000, true))
                    {
                        nGetState = GetStepList(zNDCPath, cnd.IsCumnlate, pStepBuf, ref nStepCount, /*--dwFirstSeqID统一从1开始*/1, listNdcFile[i].Item2);
                    }
                    pSteps.Free();

                    // A nonzero state drops this file's steps, but the offset below still
                    // advances, so later files keep their positions.
                    if (nGetState == 0)
                    {
                        var listNdcStep = BytesToStruct(lpStep, (int)nStepCount);

                        // The first file with steps is taken as the base list, shifted by its
                        // offset when that is nonzero; later files are merged into it with their
                        // offset.
                        if (i == 0 || listStepRecord.Count == 0)
                        {
                            listStepRecord = listNdcStep;

                            if (dwFirstSeqID != 0)
                            {
                                for (int j = 0; j < listStepRecord.Count; j++)
                                {
                                    var item = listStepRecord[j];
                                    item.nStartSeqID += dwFirstSeqID;
                                    item.nEndSeqID += dwFirstSeqID;
                                    listStepRecord[j] = item;
                                }
                            }
                        }
                        else
                        {
                            if (listNdcStep.Count > 0)
                            {
                                MergeSteps(listStepRecord, listNdcStep, dwFirstSeqID);
                            }
                        }
                    }
                }
                // Runs for every file, including those that returned no steps.
                dwFirstSeqID += listNdcFile[i].Item2;
            }

            var retCycleInfo = CycleParam.GetCycleFromLibStep(listStepRecord, cnd);

            if (cnd.EndTemp)
            {
                GetEndTemp(retCycleInfo);
            }

            // Cached so ListCycle returns the latest result.
            _listCycle = retCycleInfo;
            return _listCycle;
        }
    }
}
