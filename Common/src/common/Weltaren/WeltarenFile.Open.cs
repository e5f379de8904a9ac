/*
 * Opens and closes the file and parses its header, which every other read relies on. OpenFile
 * drops any earlier handles, then opens a stream and a reader, plus a writer when writable;
 * ReadHead then reads a header-sized buffer and chooses the layout from the version word at byte
 * 14. Non-9 headers are normalized into _headInfo, while 9-series headers go to _headInfo9
 * together with their custom parameter table. After that, cycle statistics are computed.
 * ReadAuxChlInfo works from FilePath rather than the open stream, passing the custom table to
 * GetWeltarenAuxCount.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Common.Ndc;

namespace Common.Weltaren
{
    /// <summary>
    /// Nda文件: 打开、读文件头、关闭
    /// </summary>
    public partial class WeltarenFile
    {
        private Dictionary<Curve.AxisType, DfParam> _dicDfParam9 = new Dictionary<Curve.AxisType, DfParam>();   //9S文件参数
        private Dictionary<Curve.AxisType, DfParam> _dicAuxData9 = new Dictionary<Curve.AxisType, DfParam>();   //9S辅助通道参数
        private double _currScale = 1;                                                                        //当前电流倍率
        private List<Curve.CycleParam> _listCycle = new List<Curve.CycleParam>();
        /// <summary>
        /// Cached data pools keyed by a long; CloseFile clears them, so no pool from an earlier
        /// file outlives a close.
        /// </summary>
        private Dictionary<long, WeltarenDataPool> _dicWeltarenDataPool = new Dictionary<long, WeltarenDataPool>();
        private Dictionary<Int64, uint[]> _dicDataPos = new Dictionary<Int64, uint[]>();                     //各通道每条记录在文件中的偏移
        private Dictionary<Int64, Tuple<uint, uint>> _dicDataPosRange = new Dictionary<Int64, Tuple<uint, uint>>();
        private bool _enableTmpBuf = false;
        private object _lockTmpKey = new object();
        private Dictionary<ulong, WeltarenFile> _dicTmpWeltaren = new Dictionary<ulong, WeltarenFile>();
        private List<ulong> _listTmpKey = new List<ulong>();

        /// <summary>文件路径</summary>
        public string FilePath { get; set; }

        /// <summary>错误信息</summary>
        public string ErrCode { get; set; }

        /// <summary>NDA文件版本</summary>
        public FileVer WeltarenVer { get { return _weltarenVer; } }

        /// <summary>文件长度</summary>
        public long FileSize { get { return _fileStream != null ? _fileStream.Length : 0; } }

        /// <summary>
        /// True only between a successful OpenFile and the next CloseFile, because a failed open
        /// also closes.
        /// </summary>
        public bool IsOpened { get { return _fileStream != null; } }

        /// <summary>
        /// 打开文件: bReadOnly为false时可写
        /// </summary>
        public bool OpenFile(bool bReadOnly)
        {
            try
            {
                // Closing first means a repeated OpenFile does not leave the earlier stream and
                // reader open, and it also empties the pool cache.
                CloseFile();
                if (!bReadOnly)
                {
                    // Writable mode lets other handles read the file but not write to it while it
                    // is open.
                    _fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    _fileWriter = new MyBinaryWriter(_fileStream);
                }
                else
                {
                    // Read-only mode shares ReadWrite, so the open succeeds even while another
                    // handle holds the file with write access.
                    _fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                }
                // The reader is made in both modes, because every header and record read goes
                // through it.
                _fileReader = new MyBinaryReader(_fileStream);
                return true;
            }
            catch (Exception ex)
            {
                // On failure the exception is logged, its message goes to ErrCode, and any handles
                // already created are released before returning false.
                LogFile.LogErr(ex.ToString());
                ErrCode = ex.Message;
                CloseFile();
                return false;
            }
        }

        public void CloseFile()
        {
            // Each handle is set to null after closing, so CloseFile is harmless when called again
            // or with nothing open.
            if (_fileReader != null)
            {
                _fileReader.Close();
                _fileReader = null;
            }
            if (_fileWriter != null)
            {
                _fileWriter.Close();
                _fileWriter = null;
            }
            if (_fileStream != null)
            {
                _fileStream.Close();
                _fileStream = null;
            }
            _dicWeltarenDataPool.Clear();
        }

        /// <summary>
        /// Dispose only closes the file; it does not reset FilePath or the parsed header.
        /// </summary>
        public void Dispose()
        {
            CloseFile();
        }

        /// <summary>
        /// 读文件头: 版本在第14字节起(第1版无版本号), 各版本的文件头转换为WeltarenHeadInfo29;
        /// 9系列(9021/9022)读WeltarenHeadInfo9022, 自定义参数表(CustomDf)决定记录长度和DF参数;
        /// 再统计循环和记录位置, DataCount和Seek由此可用
        /// </summary>
        public bool ReadHead()
        {
            try
            {
                // Reading as many bytes as the largest listed header layout lets one buffer serve
                // every version. Near the end of a short file, ReadBytes returns fewer bytes.
                _fileReader.Seek(0, SeekOrigin.Begin);
                byte[] buf = _fileReader.ReadBytes(new[] { typeof(WeltarenHeadInfo11), typeof(WeltarenHeadInfo25), typeof(WeltarenHeadInfo27), typeof(WeltarenHeadInfo29), typeof(WeltarenHeadInfo9022) }.Max(t => Marshal.SizeOf(t)));
                // At least a version-1 header is needed before the version word can be trusted.
                if (buf.Length < Marshal.SizeOf(typeof(WeltarenHeadInfo1)))
                {
                    ErrCode = "file head too short";
                    return false;
                }
                // A zero version word marks a version-1 file. Otherwise the value is used as it
                // stands: on a little-endian machine, bytes 1D 00 give 29 and select Ver29.
                ushort wVersion = BitConverter.ToUInt16(buf, 14);
                _weltarenVer = wVersion == 0 ? FileVer.Ver1 : (FileVer)wVersion;
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                    case FileVer.Ver9022:
                        // The 9-series header is kept separately in _headInfo9; _headInfo is left
                        // untouched for these files.
                        _headInfo9 = (WeltarenHeadInfo9022)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo9022));
                        // Has to follow the header parse, because it seeks to piCustomSet from
                        // _headInfo9.
                        ReadCustomSet9();
                        break;
                    case FileVer.Ver1:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo1)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo1)));
                        break;
                    case FileVer.Ver2:
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo8)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo8)));
                        break;
                    case FileVer.Ver9:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo9)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo9)));
                        break;
                    case FileVer.Ver10:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo10)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo10)));
                        break;
                    case FileVer.Ver25:
                    case FileVer.Ver26:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo25)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo25)));
                        break;
                    case FileVer.Ver27:
                        _headInfo = ChangeWeltarenHead((WeltarenHeadInfo27)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo27)));
                        break;
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        // Versions 28 and 29 already use the common layout, so no conversion is
                        // needed.
                        _headInfo = (WeltarenHeadInfo29)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo29));
                        break;
                    default:
                        // Versions 11 to 24 share the WeltarenHeadInfo11 layout. Any other value
                        // fails; for example, a version word of 30 sets ErrCode to "undefine
                        // weltaren version 30".
                        if (_weltarenVer > FileVer.Ver10 && _weltarenVer < FileVer.Ver25)
                        {
                            _headInfo = ChangeWeltarenHead((WeltarenHeadInfo11)StructChange.BytesToStruct(buf, typeof(WeltarenHeadInfo11)));
                            break;
                        }
                        ErrCode = string.Format("undefine weltaren version {0}", wVersion);
                        LogFile.LogErr(ErrCode);
                        return false;
                }
                // Runs with a default-constructed condition object. An exception thrown here ends
                // in the catch, so ReadHead returns false even though the header was parsed.
                CycleStatisticsEx(new NdcFile.CycleStatisticsCnd());
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                ErrCode = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 9系列的自定义参数表: 记录长度为定长部分(36字节)加自定义部分, 各参数的位置和数据类型
        /// </summary>
        private bool ReadCustomSet9()
        {
            // Both tables are cleared on each call, so a reread header keeps no parameters from
            // the previous file.
            _dicDfParam9.Clear();
            _dicAuxData9.Clear();
            // With no usable custom table, records stay at the 36-byte fixed part.
            _dfSize9022 = 36;
            // A table shorter than one whole CustomDf counts as having no custom parameters, and
            // the method still succeeds.
            if (_headInfo9.piCustomSet.nLen < (ulong)Marshal.SizeOf(typeof(CustomDf)))
            {
                return true;
            }
            _fileReader.Seek((long)_headInfo9.piCustomSet.nBegin, SeekOrigin.Begin);
            byte[] buf = _fileReader.ReadBytes(Marshal.SizeOf(typeof(CustomDf)));
            CustomDf customDf = (CustomDf)StructChange.BytesToStruct(buf, typeof(CustomDf));
            // For example, an nCustomLen of 24 gives 60-byte records.
            _dfSize9022 = (uint)(36 + customDf.nCustomLen);
            foreach (CustomAxisItem item in customDf.CustomItems)
            {
                // An axis type of 0 marks an unused slot in the fixed-size item array.
                if (item.nAxisType == 0)
                {
                    continue;
                }
                var axisType = (Curve.AxisType)item.nAxisType;
                // The item's value-type byte chooses how the parameter is decoded, and nPos is its
                // offset inside a record.
                var dfParam = new DfParam(new VarItem(VarItem.Types.Custom) { ValueType = (ValueType.Type)item.btValueType });
                dfParam.DfPos = item.nPos;
                // Axis types from AuxChannel through IVChain10, inclusive, go to the auxiliary
                // table. If an axis type appears twice, the later item replaces the earlier one.
                if (axisType >= Curve.AxisType.AuxChannel && axisType <= Curve.AxisType.IVChain10)
                {
                    _dicAuxData9[axisType] = dfParam;
                }
                else
                {
                    _dicDfParam9[axisType] = dfParam;
                }
            }
            // ReadHead ignores this result.
            return true;
        }

        /// <summary>
        /// 读位置移到主数据区起点之后nPos字节
        /// </summary>
        public void SeekMainRead(uint nPos)
        {
            // The begin offset comes from whichever header ReadHead filled, so the call works for
            // both file families.
            long nBegin = Is9sWeltaren() ? (long)_headInfo9.piMainData.nBegin : _headInfo.piMainData.nBegin;
            _fileReader.Seek(nBegin + nPos, SeekOrigin.Begin);
        }

        /// <summary>
        /// 文件里出现的辅助通道: NdcReader先返回个数, 再按个数填入通道号
        /// </summary>
        public List<WeltarenAuxInfo> ReadAuxChlInfo()
        {
            var list = new List<WeltarenAuxInfo>();
            // The path is copied into unmanaged UTF-16 memory; the finally block frees it even if
            // a later call throws.
            IntPtr pFilePath = Marshal.StringToHGlobalUni(FilePath);
            try
            {
                byte[] customBuf = null;
                GCHandle? gcCustomDf = null;
                // When GetCustomDf gives a table, its bytes are pinned so their address stays
                // fixed during both calls; otherwise IntPtr.Zero is passed.
                CustomDf? customDf = GetCustomDf();
                if (customDf.HasValue)
                {
                    customBuf = StructChange.StructToBytes(customDf);
                    gcCustomDf = GCHandle.Alloc(customBuf, GCHandleType.Pinned);
                }
                IntPtr pCustomDf = gcCustomDf.HasValue ? gcCustomDf.Value.AddrOfPinnedObject() : IntPtr.Zero;
                // The first call passes no ID buffer and only returns the channel count.
                int nCount = GetWeltarenAuxCount(pFilePath, IntPtr.Zero, pCustomDf);
                if (nCount > 0)
                {
                    // The second call fills one byte per channel into the pinned array, which is
                    // sized from the first call's count.
                    byte[] arrayID = new byte[nCount];
                    var gcID = GCHandle.Alloc(arrayID, GCHandleType.Pinned);
                    GetWeltarenAuxCount(pFilePath, gcID.AddrOfPinnedObject(), pCustomDf);
                    gcID.Free();
                    foreach (byte id in arrayID)
                    {
                        // Only the channel ID is filled in; btAuxChannelType stays at its default
                        // of 0.
                        list.Add(new WeltarenAuxInfo { btAuxChannelID = id });
                    }
                }
                // The pinned custom table is released only after both calls have used its address.
                if (gcCustomDf.HasValue)
                {
                    gcCustomDf.Value.Free();
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pFilePath);
            }
            return list;
        }
    }
}
