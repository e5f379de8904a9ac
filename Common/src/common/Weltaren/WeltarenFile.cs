/*
 * Reads a binary battery-test data file in many record layouts and turns it into step, cycle and
 * curve data, mostly through native NdcReader.dll calls. CycleStatisticsEx runs first in a normal
 * load: it finds the last valid sequence number by scanning records backwards, sizes pinned
 * buffers from it, and has the native library fill step records and per-record position tables. It
 * stores those tables in DicDataPos and DicDataPosRange, keyed by 0 for main data, by aux channel
 * ID, and by a log key, and it stores ListCycle. GetCurveDetailDataEx later pulls curve values for
 * a sequence range into the caller's per-curve lists. For curves bound to no aux channel,
 * ResetDataType first adds every matching aux or custom channel found in those tables.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.Util;
using TALVABEX;
using Common.Ndc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        /// <summary>
        /// Per-instance state: the aux ID and sequence ID cursors and the _tmp* record buffers
        /// below are kept on the object, so one instance is not meant to be read from two threads
        /// at once.
        /// </summary>
        private int _currAuxID = 0;
        private uint _currSeqID = 0;
        private WeltarenData1? _tmpDf1 = null;
        private WeltarenData2? _tmpDf2 = null;
        private WeltarenData3? _tmpDf3 = null;
        private WeltarenData5? _tmpDf5 = null;
        private WeltarenData9? _tmpDf9 = null;
        private WeltarenData10? _tmpDf10 = null;
        private WeltarenData11? _tmpDf11 = null;
        private WeltarenData14? _tmpDf14 = null;
        private WeltarenData19? _tmpDf19 = null;
        private WeltarenData25? _tmpDf25 = null;
        private WeltarenData29? _tmpDf29 = null;
        private WeltarenFile.DFDATA_9021? _tmpDf9021 = null;
        private WeltarenFile.WeltarenDATA_9022 _tmpDf9022 = null;
        private Common.Ndc.NdcDefine.StepInfo? _tmpStep = null;
        public const int LEN_GARVIMEX_VIR = 32;
        //虚拟文件，绑定的文件路径
        public const int LEN_ZALDEMEX_VIR = 32;//虚拟文件，绑定的文件路径
        /// <summary>
        /// Native entry points use Cdecl. File paths are passed as UTF-16 strings made by
        /// Marshal.StringToHGlobalUni, and pCustomDf is either IntPtr.Zero or a pinned serialized
        /// CustomDf.
        /// </summary>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetWeltarenStepCount(IntPtr pNdcPath, IntPtr pCustomDf);

        /// <summary>
        /// Callers pass a step buffer sized for nStepCount StepInfo records and a main position
        /// buffer of dwDataCount entries. They also pass an aux position buffer of dwDataCount ×
        /// dwAuxCount entries and a log buffer of dwLogCount entries. Both counts are passed by ref
        /// and read back after the call.
        /// </summary>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetWeltarenDataInfo(IntPtr pWeltarenPath, IntPtr pStepBuf, ref uint nStepCount, IntPtr pMainPosBuf, IntPtr pAuxPosBuf, uint dwDataCount, uint dwAuxCount, IntPtr pLogSeq, ref uint dwLogCount, IntPtr pCustomDf);

        /// <summary>
        /// Fills pDataBuf with doubles laid out as one block of the requested size per data type.
        /// nDataCount comes back by ref as the number of rows actually produced.
        /// </summary>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetWeltarenData(IntPtr pWeltarenPath, IntPtr pDataType, uint dwDataTypeCount, IntPtr pDataBuf, uint nFirstSeqID, ref uint nDataCount, ulong nLastStepTotalTime, IntPtr pCustomDf);

        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetWeltarenAuxCount(IntPtr pWeltarenPath, IntPtr pAuxChlID, IntPtr pCustomDf);

        private int _devRange;
        //Nda每一帧数据间隔的通道数
        private List<DataFlag.CustomItem> _listCustom = new List<DataFlag.CustomItem>();
        private List<DataFlag.CustomDItem> _listCustomD = new List<DataFlag.CustomDItem>();
        private DataFlag.AuxDataParam9 _auxDataParam9 = null;//weltaren0.9的数据类型定义
        private WeltarenFile.FileVer _weltarenVer;//NDA文件版本
        private WeltarenFile.WeltarenHeadInfo29 _headInfo;//NDA文件信息
        private WeltarenFile.WeltarenHeadInfo9022 _headInfo9;//NDA文件信息0.9
        private uint _dfSize9022 = 0;//DFDATA_9022结构体的大小
        protected FileStream _fileStream;
        protected MyBinaryWriter _fileWriter;
        protected MyBinaryReader _fileReader;
        public const ushort WELTAREN_STEP_VERSION3 = 3;//nda里step结构体长度。版本3
        public const ushort WELTAREN_STEP_VERSION4 = 4;//版本4
        public const ushort WELTAREN_STEP_VERSION5 = 5;//版本5
        public const ushort WELTAREN_STEP_VERSION6 = 6;//版本6
        public const ushort WELTAREN_STEP_VERSION7 = 7;//版本7
        public const ushort WELTAREN_STEP_VERSION8 = 8;//版本8
        public const ushort WELTAREN_STEP_VERSION9 = 9;//版本9
        public const ushort CURR_WELTAREN_STEP_VERSION9 = 9;//当前版本
        public const int CURR_WELTAREN_FILE_VERSION = 29; //当前最新的Nda版本，2022-08-15，从25更新为26(2023-2-27), 2023-11-23，从26更新到27（馈线温度clinevol数据类型变为int16），2024-1-4，从27更新到28
        public const int MaxCustomCount = 20;//自定义参数最大个数，最多到AuxID=200-210
        /// <summary>
        /// Position tables per channel key: 0 is main data, aux channels use their channel ID, and
        /// the log uses AuxKey.GetLogKey(). Each array has one entry per sequence number, and 0
        /// marks "no record".
        /// </summary>
        public Dictionary<Int64, uint[]> DicDataPos { get => _dicDataPos; private set => _dicDataPos = value; }
        /// <summary>
        /// For each key in DicDataPos, the first and last non-zero position, as computed by
        /// GetPosRange.
        /// </summary>
        public Dictionary<Int64, Tuple<uint, uint>> DicDataPosRange { get => _dicDataPosRange; private set => _dicDataPosRange = value; }
        public List<Curve.CycleParam> ListCycle { get => _listCycle; private set => _listCycle = value; }

        /// <summary>
        /// Flattens the steps of every cycle into one list, in cycle order. It reruns
        /// CycleStatisticsEx in full, so DicDataPos, DicDataPosRange and ListCycle are refreshed as
        /// a side effect, and a failed statistics pass gives an empty list.
        /// </summary>
        public List<Curve.StepParam> StepStatisticsEx(NdcFile.CycleStatisticsCnd cnd)
        {
            List<Curve.StepParam> listStep = new List<Curve.StepParam>();
            List<Curve.CycleParam> listCycle = CycleStatisticsEx(cnd);
            foreach (Curve.CycleParam c in listCycle)
            {
                listStep.AddRange(c.ListStep);
            }
            return listStep;
        }

        //取NDA单元的长度
        private int GetOneWeltarenSize()
        {
            // Returns the byte size of one main-data record for the current file version. It is
            // Marshal.SizeOf of the matching struct, or the stored _dfSize9022 for the 9022
            // layout. Any other 9-series version or any version not listed gives 0. Callers divide
            // section lengths by this value, so a 0 ends in a DivideByZeroException, which
            // CycleStatisticsEx catches and logs.
            if (Is9sWeltaren())
            {
                if (WeltarenVer == FileVer.Ver9022)
                {
                    return (int)_dfSize9022;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // Several versions share one struct layout. For example, Ver5 through Ver8 all use
                // WeltarenData5, so adding a version means adding it to the matching group here
                // and in GetMaxSeqID.
                switch (WeltarenVer)
                {
                    case FileVer.Ver1:
                        return Marshal.SizeOf(typeof(WeltarenData1));
                    case FileVer.Ver2:
                        return Marshal.SizeOf(typeof(WeltarenData2));
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        return Marshal.SizeOf(typeof(WeltarenData3));
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        return Marshal.SizeOf(typeof(WeltarenData5));
                    case FileVer.Ver9:
                        return Marshal.SizeOf(typeof(WeltarenData9));
                    case FileVer.Ver10:
                        return Marshal.SizeOf(typeof(WeltarenData10));
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        return Marshal.SizeOf(typeof(WeltarenData11));
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver14:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        return Marshal.SizeOf(typeof(WeltarenData14));
                    case FileVer.Ver19:
                        return Marshal.SizeOf(typeof(WeltarenData19));
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        return Marshal.SizeOf(typeof(WeltarenData25));
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        return Marshal.SizeOf(typeof(WeltarenData29));
                    default:
                        break;
                }
            }
            return 0;
        }

        //nda单元统计到循环参数
        public List<Curve.CycleParam> CycleStatisticsEx(NdcFile.CycleStatisticsCnd cnd)
        {
            // Order matters: the max sequence ID sizes the position buffers, the step count sizes
            // the step buffer, and only then is the native call that fills them all made. Any
            // exception is logged and an empty list returned.
            try
            {
                uint nLastSeq = GetMaxSeqID();//先遍历数据，找到最大的SeqID
                // nLastSeq is unsigned, so this fires only when no valid record was found,
                // including an empty main-data section.
                if (nLastSeq <= 0)
                { return new List<Curve.CycleParam>(); }

                List<NdcDefine.StepInfo> listStep = new List<NdcDefine.StepInfo>();
                IntPtr pFilePath = Marshal.StringToHGlobalUni(FilePath);
                uint nStepCount = 0;

                IntPtr pCustomDf = IntPtr.Zero;
                // Buffers are pinned with GCHandle so the native code can write into managed
                // arrays without the GC moving them. Each handle must be freed exactly once.
                GCHandle gcCustomDf = default(GCHandle), gcAuxPos = default(GCHandle);
                // Only 9-series files get a custom definition. For the others pCustomDf stays
                // IntPtr.Zero.
                WeltarenFile.CustomDf? customDf = GetCustomDf();
                if (customDf.HasValue)
                {
                    gcCustomDf = GCHandle.Alloc(StructChange.StructToBytes(customDf), GCHandleType.Pinned);
                    pCustomDf = gcCustomDf.AddrOfPinnedObject();
                }
                // FuncTime wraps only the native step count call, with the file path in its label
                // and 1000 as its threshold argument.
                using (new FuncTime("工步数量" + FilePath, 1000d, true))
                {
                    nStepCount = (uint)GetWeltarenStepCount(pFilePath, pCustomDf);
                }
                // A step count of 0 or below skips everything, because the cast to uint gives 0
                // for 0. The method then falls through to an empty result.
                if (nStepCount > 0)
                {
                    byte[] arrayStep = new byte[Marshal.SizeOf(typeof(NdcDefine.StepInfo)) * nStepCount];
                    var gcStep = GCHandle.Alloc(arrayStep, GCHandleType.Pinned);
                    IntPtr pStepBuf = gcStep.AddrOfPinnedObject();
                    // One position slot per sequence number. For example, nLastSeq = 1200 gives a
                    // 1200-entry table for main data.
                    uint[] arrayMainPos = new uint[nLastSeq];
                    var gcMainPos = GCHandle.Alloc(arrayMainPos, GCHandleType.Pinned);
                    IntPtr pMainPosBuf = gcMainPos.AddrOfPinnedObject();

                    List<WeltarenAuxInfo> listAuxID = ReadAuxChlInfo();

                    uint[] arrayAuxPos = null;
                    IntPtr pAuxPosBuf = IntPtr.Zero;
                    if (listAuxID.Count > 0)
                    {
                        // Aux positions are stored back to back, nLastSeq entries per aux channel
                        // in listAuxID order. With 1200 sequences and 3 channels that is 3600
                        // entries.
                        arrayAuxPos = new uint[nLastSeq * listAuxID.Count];
                        gcAuxPos = GCHandle.Alloc(arrayAuxPos, GCHandleType.Pinned);
                        pAuxPosBuf = gcAuxPos.AddrOfPinnedObject();
                    }
                    uint nLogCount = 0;
                    // The 9-series counts log records from the log extension section and the
                    // WeltarenLog9 size. Other versions take the main-data section length divided
                    // by one record size as the upper bound.
                    if (Is9sWeltaren())
                    {
                        uint nLogSize = (uint)Marshal.SizeOf(typeof(WeltarenLog9));
                        nLogCount = (uint)(_headInfo9.piLogEx.nLen / nLogSize);
                    }
                    else
                    {
                        uint nLogSize = (uint)GetOneWeltarenSize();
                        nLogCount = _headInfo.piMainData.nLen / nLogSize;
                    }
                    uint[] arrayLogPos = new uint[nLogCount];
                    var gcLogPos = GCHandle.Alloc(arrayLogPos, GCHandleType.Pinned);
                    IntPtr pLogPosBuf = gcLogPos.AddrOfPinnedObject();

                    // nStepCount and nLogCount come back as the counts actually written, and those
                    // values, not the buffer sizes, are used below.
                    int ret = GetWeltarenDataInfo(pFilePath, pStepBuf, ref nStepCount, pMainPosBuf, pAuxPosBuf, nLastSeq, (uint)listAuxID.Count, pLogPosBuf, ref nLogCount, pCustomDf);
                    // The aux and custom-definition handles are no longer needed once the call
                    // returns, so they are released here. The step, main and log handles stay
                    // pinned until their arrays have been read.
                    if (gcAuxPos.IsAllocated) gcAuxPos.Free();
                    if (gcCustomDf.IsAllocated) gcCustomDf.Free();
                    if (ret == 0)
                    {
                        listStep = StructChange.BytesToStruct<NdcDefine.StepInfo>(arrayStep, (int)nStepCount);
                        // The arrays are stored directly, not copied, so the tables reference the
                        // same arrays the native call filled.
                        DicDataPos[0] = arrayMainPos;
                        DicDataPosRange[0] = GetPosRange(arrayMainPos);
                        for (int i = 0; i < listAuxID.Count; i++)
                        {
                            // Cuts channel i's block out of the flat aux buffer. With nLastSeq =
                            // 1200, channel index 2 takes entries 2400 to 3599.
                            uint[] mySubPos = arrayAuxPos.Skip(i * (int)nLastSeq).Take((int)nLastSeq).ToArray();
                            DicDataPos[listAuxID[i].btAuxChannelID] = mySubPos;
                            DicDataPosRange[listAuxID[i].btAuxChannelID] = GetPosRange(mySubPos);
                        }
                        // Trims the log table to the count returned by the native call, so unused
                        // tail slots are dropped.
                        uint[] arrayPosLog = arrayLogPos.Skip(0).Take((int)nLogCount).ToArray();
                        DicDataPos[AuxKey.GetLogKey()] = arrayPosLog;
                        DicDataPosRange[AuxKey.GetLogKey()] = GetPosRange(arrayPosLog);
                        // The cycle list built from the steps and cnd is kept in ListCycle as well
                        // as returned.
                        ListCycle = Curve.CycleParam.GetCycleFromLibStep(listStep, cnd, null);
                        gcStep.Free();
                        gcMainPos.Free();
                        gcLogPos.Free();
                        return ListCycle;
                    }
                    else
                    {
                        // On a non-zero native result nothing is stored. The handles are freed
                        // below and an empty list is returned.
                        LogFile.LogErr("统计NDA文件失败");
                    }
                    gcStep.Free();
                    gcMainPos.Free();
                    gcLogPos.Free();
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr("WeltarenFile.CycleStatisticsEx " + ex.ToString());
            }
            return new List<Curve.CycleParam>();
        }

        /// <summary>
        /// The parameterless form requests the six fixed axis types listed below for 9-series
        /// files. Each one becomes a custom item only if GetCustomItems finds a definition for it.
        /// Non-9-series files get null, so the native calls receive IntPtr.Zero.
        /// </summary>
        private WeltarenFile.CustomDf? GetCustomDf()
        {
            if (Is9sWeltaren())
            {
                List<Curve.AxisType> listD = new List<Curve.AxisType>
                {
                    Curve.AxisType.absTime,
                    Curve.AxisType.StepTime,
                    Curve.AxisType.ccap,
                    Curve.AxisType.dcap,
                    Curve.AxisType.ceng,
                    Curve.AxisType.deng,
                };
                return GetCustomItems(listD);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the custom-definition request from the caller's curve data types. Each
        /// CurveData.nDataType is cast through int to Curve.AxisType, in list order. Non-9-series
        /// files get null.
        /// </summary>
        private CustomDf? GetCustomDf(List<Tuple<string, CurveData>> listDataType)
        {
            if (Is9sWeltaren())
            {
                List<Curve.AxisType> listD = new List<Curve.AxisType>();
                for (int i = 0, ci = listDataType.Count; i < ci; i++)
                {
                    Curve.AxisType axisType = (Curve.AxisType)((int)(listDataType[i].Item2.nDataType));
                    listD.Add(axisType);
                }
                return GetCustomItems(listD);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 取自定义辅助数据，关联到传进来的主数据类型
        /// </summary>
        /// <param name="listType">需要查找自定义参数，用到的主数据类型</param>
        /// <returns></returns>
        private WeltarenFile.CustomDf? GetCustomItems(List<Curve.AxisType> listType)
        {
            // The item array is always MaxCustomCount long, because the native side gets a
            // fixed-size struct. Found items fill the front in request order, unfound types are
            // skipped, and the remaining slots stay default.
            if (Is9sWeltaren() == false) { return null; }

            WeltarenFile.CustomDf customDf = new CustomDf();
            // Custom length is the 9022 record size minus 36. For example, _dfSize9022 = 100 gives
            // 64.
            customDf.nCustomLen = (int)_dfSize9022 - 36;
            customDf.CustomItems = new CustomAxisItem[MaxCustomCount];
            for (int i = 0; i < MaxCustomCount; i++)
            {
                customDf.CustomItems[i] = new CustomAxisItem();
            }
            int index = 0;
            for (int i = 0, ci = listType.Count; i < ci; i++)
            {
                WeltarenFile.CustomAxisItem? item = GetCustomItems(listType[i]);
                if (item.HasValue)
                {
                    // Once 20 items are filled, a further found type logs an error and stops the
                    // loop. The 20 already filled are still returned.
                    if (index >= MaxCustomCount)
                    {
                        LogFile.LogErr(string.Format("自定义参数超过最大个数{0}", MaxCustomCount));
                        break;
                    }
                    customDf.CustomItems[index] = item.Value;
                    index++;
                }
            }
            return customDf;
        }

        /// <summary>
        /// Looks up the axis type in _dicDfParam9 first and in _dicAuxData9 only if that gives
        /// nothing. It returns the axis type, value-type byte and DfPos of the first hit, or null
        /// when neither dictionary has it.
        /// </summary>
        private WeltarenFile.CustomAxisItem? GetCustomItems(Curve.AxisType t)
        {
            DfParam dfParam = null;
            if (_dicDfParam9 != null && _dicDfParam9.ContainsKey(t))
            {
                dfParam = _dicDfParam9[t];
            }
            if (dfParam == null)
            {
                if (_dicAuxData9 != null && _dicAuxData9.ContainsKey(t))
                {
                    dfParam = _dicAuxData9[t];
                }
            }
            if (dfParam == null)
            {
                return null;
            }
            else
            {
                return new CustomAxisItem
                {
                    nAxisType = (int)(t),
                    btValueType = (byte)(dfParam.ValueType),
                    nPos = dfParam.DfPos,
                };
            }
        }

        /// <summary>
        /// Returns the first and last non-zero entries, treating 0 as "no record". For example, {0,
        /// 5, 9, 0, 12, 0} gives (5, 12). An all-zero or empty array gives (0, 0).
        /// </summary>
        private Tuple<UInt32, UInt32> GetPosRange(UInt32[] buf)
        {
            UInt32 nStart = 0;
            UInt32 nEnd = 0;
            for (int j = 0; j < buf.Count(); j++)
            {
                if (buf[j] != 0)
                {
                    if (nStart == 0)
                    {
                        nStart = buf[j];
                    }
                    nEnd = buf[j];
                }
            }
            return new Tuple<UInt32, UInt32>(nStart, nEnd);
        }

        /// <summary>
        /// Seconds from 1970-01-01 to DateTime.Now, which is local time, truncated to uint. It is
        /// used only as the upper bound for record timestamps.
        /// </summary>
        private UInt32 GetUnixTime()
        {
            DateTime dt = new DateTime(1970, 1, 1);
            return (UInt32)((DateTime.Now - dt).TotalSeconds);
        }

        /// <summary>
        ///遍历数据，找到最大的SeqID
        /// </summary>
        /// <returns></returns>
        private uint GetMaxSeqID()
        {
            // Scans the main-data section from the end in chunks of up to 10000 records. It
            // returns the sequence number of the last record that passes the version's validity
            // checks, so trailing garbage or partially written records are skipped. It returns 0
            // if no record passes.
            uint dwSize = (uint)GetOneWeltarenSize();
            int count = 0;
            if (Is9sWeltaren() == true)
            {
                count = (int)(_headInfo9.piMainData.nLen / dwSize);
            }
            else
            {
                count = (int)(_headInfo.piMainData.nLen / dwSize);
            }
            // Example with 25000 records: the first pass reads records 15000 to 24999 from byte
            // offset 15000 × dwSize, the next reads 5000 to 14999, and the last reads 0 to 4999.
            while (count > 0)
            {
                int cur = 10000;
                if (cur > count)
                    cur = count;

                uint pos = (uint)((count - cur) * dwSize);
                SeekMainRead(pos);
                var recEx = ReadWeltarenBuf(cur);
                // The loop bound comes from the bytes actually returned, not from cur, so a short
                // read only shortens the scan of that chunk.
                int nWeltarenCount = recEx.Count() / (int)dwSize - 1;
                for (int i = nWeltarenCount; i >= 0; i--)
                {
                    byte[] itemBuf = new byte[dwSize];
                    Array.Copy(recEx, i * dwSize, itemBuf, 0, dwSize);
                    if (Is9sWeltaren() == true)
                    {
                        if (WeltarenVer == FileVer.Ver9022)
                        {
                            WeltarenDATA_9022 n = new WeltarenDATA_9022(itemBuf.ToList());
                            // A 9022 record counts as valid only if all of these hold: its flag is
                            // 0 or 0x55, the sequence number is non-zero, the step type is
                            // non-zero and maps through ChangeStepType to a type below Comment,
                            // and the step ID is non-zero.
                            if ((n.btDataFlag == 0 || n.btDataFlag == 0x55) && n.dwTestDataSN != 0
                                && n.btStepType != 0 && (byte)TALVABEX.BTS.ChangeStepType((TALVABEX.BTS.EnumStepType)n.btStepType) < (byte)TALVABEX.BTS.EnumStepType.Comment
                                && n.btStepID != 0 && n.btStepID <= 255)
                            {
                                return n.dwTestDataSN;
                            }
                        }
                    }
                    else
                    {
                        switch (WeltarenVer)
                        {
                            case FileVer.Ver1:
                                WeltarenData1 n1 = (WeltarenData1)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData1));
                                // Ver1 records have no flag or time field, so only the sequence
                                // number, step type and step ID are checked.
                                if (n1.nSeq != 0 && n1.btStepType != 0 && n1.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && n1.btStepID != 0 && n1.btStepID <= 255)
                                {
                                    return n1.nSeq;
                                }
                                break;
                            case FileVer.Ver2:
                                WeltarenData2 n2 = (WeltarenData2)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData2));
                                if (n2.btFlag == 0 || n2.btFlag == 0x55)
                                {
                                    if (n2.nSeq != 0 && n2.btStepType != 0 && n2.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && n2.btStepID != 0 && n2.btStepID <= 255)
                                    {
                                        // Ver2 checks the time only when bLocalTime is set. In
                                        // that case it must be non-zero and earlier than now plus
                                        // 10 × 356 × 24 × 3600 = 307584000 seconds.
                                        if (n2.bLocalTime == 0 || (n2.nLocalTime != 0 && n2.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600))
                                        {
                                            return n2.nSeq;
                                        }
                                    }
                                }
                                break;
                            case FileVer.Ver3:
                            case FileVer.Ver4:
                                WeltarenData3 n3 = (WeltarenData3)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData3));
                                if (n3.btFlag == 0 || n3.btFlag == 0x55)
                                {
                                    if (n3.nSeq != 0 && n3.btStepType != 0 && n3.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && n3.btStepID != 0 && n3.btStepID <= 255)
                                    {
                                        return n3.nSeq;
                                    }
                                }
                                break;
                            case FileVer.Ver5:
                            case FileVer.Ver6:
                            case FileVer.Ver7:
                            case FileVer.Ver8:
                                WeltarenData5 n5 = (WeltarenData5)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData5));
                                if (n5.btFlag == 0 || n5.btFlag == 0x55)
                                {
                                    if (n5.nSeq != 0 && n5.btStepType != 0 && n5.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && n5.btStepID != 0 && n5.btStepID <= 255)
                                    {
                                        // From Ver5 on, a non-zero local time inside the same
                                        // window is always required, not only when a flag says a
                                        // time is present.
                                        if (n5.nLocalTime != 0 && n5.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                        { return n5.nSeq; }
                                    }
                                }
                                break;
                            case FileVer.Ver9:
                                WeltarenData9 n9 = (WeltarenData9)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData9));
                                // Ver9 through Ver25 accept only flag 0x55. A 0 flag, which
                                // earlier versions allow, rejects the record here.
                                if (n9.btFlag == 0x55)
                                {
                                    if (n9.nSeq != 0 && n9.btStepType != 0 && n9.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && n9.btStepID != 0
                                        && n9.btStepID <= 255 && n9.nLocalTime != 0 && n9.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return n9.nSeq;
                                    }
                                }
                                break;
                            case WeltarenFile.FileVer.Ver10:
                                WeltarenData10 nd10 = (WeltarenData10)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData10));
                                if (nd10.btFlag == 0x55)
                                {
                                    if (nd10.nSeq != 0 && nd10.btStepType != 0 && nd10.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd10.btStepID != 0 && nd10.btStepID <= 255
                                        && nd10.nLocalTime != 0 && nd10.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return nd10.nSeq;
                                    }
                                }
                                break;
                            case WeltarenFile.FileVer.Ver11:
                            case WeltarenFile.FileVer.Ver12:
                            case WeltarenFile.FileVer.Ver13:
                            case WeltarenFile.FileVer.Ver15:
                            case WeltarenFile.FileVer.Ver18:
                                WeltarenData11 nd11 = (WeltarenData11)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData11));
                                if (nd11.btFlag == 0x55)
                                {
                                    if (nd11.nSeq != 0 && nd11.btStepType != 0 && nd11.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd11.btStepID != 0 && nd11.btStepID <= 255
                                        && nd11.nLocalTime != 0 && nd11.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return nd11.nSeq;
                                    }
                                }
                                break;
                            case WeltarenFile.FileVer.Ver14:
                            case WeltarenFile.FileVer.Ver16:
                            case WeltarenFile.FileVer.Ver17:
                            case WeltarenFile.FileVer.Ver20:
                            case WeltarenFile.FileVer.Ver22:
                            case WeltarenFile.FileVer.Ver23:
                            case WeltarenFile.FileVer.Ver24:
                                WeltarenData14 nd14 = (WeltarenData14)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData14));
                                if (nd14.btFlag == 0x55)
                                {
                                    if (nd14.nSeq != 0 && nd14.btStepType != 0 && nd14.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd14.btStepID != 0 && nd14.btStepID <= 255
                                        && nd14.nLocalTime != 0 && nd14.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return nd14.nSeq;
                                    }
                                }
                                break;
                            case WeltarenFile.FileVer.Ver19:
                                WeltarenData19 nd19 = (WeltarenData19)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData19));
                                if (nd19.btFlag == 0x55)
                                {
                                    if (nd19.nSeq != 0 && nd19.btStepType != 0 && nd19.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd19.btStepID != 0 && nd19.btStepID <= 255
                                        && nd19.nLocalTime != 0 && nd19.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return nd19.nSeq;
                                    }
                                }
                                break;
                            case FileVer.Ver25:
                            case FileVer.Ver27:
                                WeltarenData25 nd25 = (WeltarenData25)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData25));
                                if (nd25.btFlag == 0x55)
                                {
                                    if (nd25.nSeq != 0 && nd25.btStepType != 0 && nd25.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd25.btStepID != 0 && nd25.btStepID <= 255
                                        && nd25.nLocalTime != 0 && nd25.nLocalTime < GetUnixTime() + 10 * 356 * 24 * 3600)
                                    {
                                        return nd25.nSeq;
                                    }
                                }
                                break;
                            case WeltarenFile.FileVer.Ver26:
                            case WeltarenFile.FileVer.Ver28:
                            case WeltarenFile.FileVer.Ver29:
                                WeltarenData29 nd29 = (WeltarenData29)StructChange.BytesToStruct(itemBuf, typeof(WeltarenData29));
                                // Ver26, Ver28 and Ver29 accept flag 0 or 0x55 again. Instead of a
                                // Unix time, they check that the year, month, day, hour, minute
                                // and second fields fall within the bounds below.
                                if (nd29.btFlag == 0 || nd29.btFlag == 0x55)
                                {
                                    if (nd29.nSeq != 0 && nd29.btStepType != 0 && nd29.btStepType < (byte)TALVABEX.BTS.EnumStepType.Comment && nd29.btStepID != 0 && nd29.btStepID <= 255
                                        && nd29.wATimeYear >= 1970 && nd29.wATimeYear <= 2300 && nd29.btATimeMon != 0 && nd29.btATimeMon <= 12
                                        && nd29.btATimeDay != 0 && nd29.btATimeDay <= 31 && nd29.btATimeHour <= 24 && nd29.btATimeMin <= 60 && nd29.btATimeSec <= 60)
                                    {
                                        return nd29.nSeq;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Moves to the previous chunk only after every record in this one failed, because
                // a match returns at once.
                count -= cur;
            }
            return 0;
        }

        /// <summary>
        /// Fills the data dictionaries of listCurveData with values for nDataCount rows starting at
        /// nFirstSeqID. ResetDataType must run first so unbound aux curves have their keys before
        /// GetAllCurveDataType collects the data types to request. nLastStepTotalTime is truncated
        /// to ulong for the native call.
        /// </summary>
        public void GetCurveDetailDataEx(List<Curve.CurveDatas> listCurveData, UInt32 nFirstSeqID, UInt32 nDataCount, double nLastStepTotalTime)
        {
            ResetDataType(listCurveData);

            Dictionary<string, List<List<double>>> dicList = new Dictionary<string, List<List<double>>>();
            // dicList maps each data key to the lists that receive its values, so one requested
            // type can feed several curves.
            List<Tuple<string, CurveData>> listPair = GetAllCurveDataType(listCurveData, nFirstSeqID, nDataCount, dicList, false);
            WeltarenFile.CustomDf? customDf = GetCustomDf(listPair);
            //listCurveData需要自定义参数，通过NDA文件里的自定义参数结构体挑选一部分数据返回
            IntPtr pCustomDf = IntPtr.Zero;
            GCHandle gcCustomDf = default(GCHandle);
            if (customDf.HasValue)
            {
                gcCustomDf = GCHandle.Alloc(StructChange.StructToBytes(customDf), GCHandleType.Pinned);
                pCustomDf = gcCustomDf.AddrOfPinnedObject();
            }

            IntPtr pFilePath = Marshal.StringToHGlobalUni(FilePath);
            List<byte> listDType = new List<byte>();
            foreach (Tuple<string, CurveData> pair in listPair)
            {
                // Request records are serialized back to back in listPair order, and result block
                // i below belongs to listPair[i].
                listDType.AddRange(StructChange.StructToBytes(pair.Item2));
            }
            var gcBufDType = GCHandle.Alloc(listDType.ToArray(), GCHandleType.Pinned);
            IntPtr pBufDType = gcBufDType.AddrOfPinnedObject();
            // The result buffer has one block of nDataCount doubles per requested type. With 500
            // rows and 3 types it holds 1500 doubles, and type 1 starts at index 500.
            var arrayData = new double[nDataCount * listPair.Count];
            var gcBufData = GCHandle.Alloc(arrayData, GCHandleType.Pinned);
            IntPtr pBufData = gcBufData.AddrOfPinnedObject();

            uint curCount = nDataCount;
            // curCount can come back smaller than nDataCount, and only that many rows are copied
            // from each block.
            int ret = GetWeltarenData(pFilePath, pBufDType, (uint)(listPair.Count), pBufData, nFirstSeqID, ref curCount, (ulong)(nLastStepTotalTime), pCustomDf);
            if (ret == 0)
            {
                {
                    // One scratch array is reused for every type. This works because List.AddRange
                    // copies the values.
                    double[] arrayBufHere = new double[curCount];
                    for (int i = 0; i < listPair.Count; i++)
                    {
                        string dataKey = listPair[i].Item1;
                        // Keys missing from dicList are skipped, so their values are fetched but
                        // discarded.
                        if (dicList.ContainsKey(dataKey))
                        {
                            // Each block starts at i × nDataCount regardless of curCount. For
                            // example, with nDataCount 500 and curCount 480, type 1 copies indices
                            // 500 to 979.
                            Array.Copy(arrayData, i * nDataCount, arrayBufHere, 0, curCount);
                            for (int j = 0; j < dicList[dataKey].Count; j++)
                            {
                                dicList[dataKey][j].AddRange(arrayBufHere);
                            }
                        }
                    }
                }
            }
            else
            {
                // On failure, no list is changed and the error is only logged. Callers see
                // unchanged, possibly empty, lists.
                LogFile.LogErr(string.Format("GetCurveDetailDataEx 读取文件{0}曲线数据失败", FilePath));
            }
            // These handles are freed on both paths. pCustomDf exists only for 9-series files,
            // hence the IsAllocated check.
            gcBufDType.Free();
            gcBufData.Free();
            if (gcCustomDf.IsAllocated) gcCustomDf.Free();
        }

        //有些数据被界面拖来了，但是里面并只有这个数据，用辅助数据的类型+NDCID和类型组合。所以读曲线数据之前，要根据主数据类型和通道ID去修正数据类型
        private void ResetDataType(List<Curve.CurveDatas> listCurveData)
        {
            // A null list is ignored. Only curves with AxisType AuxData and AuxKey 0, meaning
            // bound to no channel, are expanded. Each gets every aux channel, custom item and
            // custom-D item whose unit type matches its AuxDataType, with an empty value list
            // under a formatted key.
            if (listCurveData == null)
            {
                return;
            }
            List<DataFlag.CustomItem> allCustom = GetAllCustom();
            List<DataFlag.CustomDItem> allCustomD = GetAllCustomD();

            foreach (Curve.CurveDatas c in listCurveData)
            {
                if (c.Line.AxisType == Curve.AxisType.AuxData && c.Line.AuxKey == 0)
                {
                    Unit.type aUnitType = AuxDataType.UnitType(c.Line.AuxDataType);
                    // Candidate aux channels come from the keys of DicDataPos. Channels are
                    // offered only once position tables have been loaded, as CycleStatisticsEx
                    // does.
                    foreach (var p in DicDataPos)
                    {
                        if (AuxKey.IsAuxData(p.Key))
                        {
                            //同一类型的辅助数据，单位列表里都有2个，需要全部列出来
                            DataFlag.type auxDataFlag = AuxDataFlag(p.Key);
                            if (AuxDataType.DicAuxDatas.ContainsKey(auxDataFlag))
                            {
                                // One aux data flag can map to several aux data types. Every type
                                // with the same unit as the curve is added, each with its own key.
                                List<AuxDataType.type> list = AuxDataType.DicAuxDatas[auxDataFlag];
                                foreach (AuxDataType.type t in list)
                                {
                                    if (aUnitType == AuxDataType.UnitType(t))
                                    {
                                        c.ListAuxDataKey.Add(new Tuple<long, AuxDataType.type>(AuxKey.GetAuxID(p.Key), t));
                                        // Key format is "{type}-{auxID}". For example, channel ID
                                        // 3 gives the type name followed by "-3". Assigning
                                        // through the indexer replaces any list already stored
                                        // under that key.
                                        c.DicData[string.Format("{0}-{1}", t, AuxKey.GetAuxID(p.Key))] = new List<double>();
                                    }
                                }
                            }
                        }
                    }
                    foreach (DataFlag.CustomItem custom in allCustom)
                    {
                        if (aUnitType == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(custom.T)))
                        {
                            c.ListCustomAuxDataKey.Add(custom);
                            // Custom items use "{AuxID}-{CustomType}" keys. Custom-D items below
                            // add the T value in the middle, so the two kinds use different key
                            // shapes.
                            c.DicData[string.Format("{0}-{1}", custom.AuxID, custom.CustomType)] = new List<double>();
                        }
                    }
                    foreach (DataFlag.CustomDItem customD in allCustomD)
                    {
                        if (aUnitType == AuxDataType.UnitType(Common.DataFlag.ToAuxDataType(customD.T)))
                        {
                            c.ListCustomDAuxDataKey.Add(customD);
                            // Custom-D items are matched on the unit of their T value converted by
                            // DataFlag.ToAuxDataType, the same rule used for plain custom items.
                            c.DicData[string.Format("{0}-{1}-{2}", customD.AuxID, customD.T, customD.CustomType)] = new List<double>();
                        }
                    }
                }
            }
        }
    }
}
