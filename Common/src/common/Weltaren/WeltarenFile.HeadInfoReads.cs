/*
 * Exposes positions taken from the parsed header and reads the version-dependent sections of an
 * Nda file through the shared _fileReader, so OpenFile and then ReadHead must have run first to
 * set _headInfo or _headInfo9 and _weltarenVer. Each read first checks whether the file is of the
 * 9 series and whether the section is big enough, and returns an empty or null result without
 * seeking if not. Otherwise it seeks to the section start given by the header and maps the bytes
 * onto packed structs, converting older test-info layouts to WeltarenTestInfo29 so callers see one
 * shape. Every read moves the shared reader, so a caller stepping through records has to seek
 * again after using these.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    /// <summary>
    /// Nda文件: 数据区位置和长度、通道/设备信息、工步版本 (文件工具WeltarenFileWnd用)
    /// </summary>
    public partial class WeltarenFile
    {
        /// <summary>9系列DFDATA_9022记录的长度(由文件的自定义参数表决定)</summary>
        public uint DfSize9022 { get { return _dfSize9022; } }

        /// <summary>9系列文件的记录参数</summary>
        public Dictionary<Curve.AxisType, DfParam> DicDfParam9 { get { return _dicDfParam9; } }

        /// <summary>9系列文件的辅助通道参数</summary>
        public Dictionary<Curve.AxisType, DfParam> DicAuxData9 { get { return _dicAuxData9; } }

        /// <summary>
        /// Null whenever no file is open, both before OpenFile and after CloseFile or a failed
        /// open.
        /// </summary>
        public FileStream FileStream { get { return _fileStream; } }

        /// <summary>主数据区起点</summary>
        public long MainDataBeginPos { get { return Is9sWeltaren() ? (long)_headInfo9.piMainData.nBegin : _headInfo.piMainData.nBegin; } }

        /// <summary>主数据区长度</summary>
        public long MainDataLen { get { return Is9sWeltaren() ? (long)_headInfo9.piMainData.nLen : _headInfo.piMainData.nLen; } }

        /// <summary>辅助数据区长度(9系列无单独的辅助数据区)</summary>
        public long AuxDataLen { get { return Is9sWeltaren() ? 0 : _headInfo.piAuxData.nLen; } }

        /// <summary>
        /// 读位置移到辅助数据区起点之后nPos字节
        /// </summary>
        public void SeekAuxRead(uint nPos)
        {
            // The section start is cast to long before nPos is added, so an offset near the uint
            // limit does not wrap around.
            _fileReader.Seek((long)_headInfo.piAuxData.nBegin + nPos, SeekOrigin.Begin);
        }

        /// <summary>
        /// 工步区的结构版本: 29版起工步区以2字节的工步版本开头, 之前的版本无工步版本(0)
        /// </summary>
        public ushort ReadStepVersion()
        {
            // Gives 0 for 9-series files, for versions before 29, and when the step section is
            // shorter than the 2-byte field, so the read never runs past the section.
            if (Is9sWeltaren() || _weltarenVer < FileVer.Ver29 || _headInfo.piStepInfo.nLen < 2)
            {
                return 0;
            }
            _fileReader.Seek(_headInfo.piStepInfo.nBegin, SeekOrigin.Begin);
            // BitConverter uses the machine's byte order, which is little-endian on the usual
            // platforms.
            return BitConverter.ToUInt16(_fileReader.ReadBytes(2), 0);
        }

        /// <summary>
        /// 挂机信息: 各版本的结构转换为WeltarenTestInfo29
        /// </summary>
        public List<WeltarenTestInfo29> ReadTestInfo()
        {
            // A zero-length test section means there are no test records, so no seek is done.
            if (Is9sWeltaren() || _headInfo.piTest.nLen == 0)
            {
                return new List<WeltarenTestInfo29>();
            }
            _fileReader.Seek(_headInfo.piTest.nBegin, SeekOrigin.Begin);
            byte[] buf = _fileReader.ReadBytes((int)_headInfo.piTest.nLen);
            // In every branch the record count is the section length divided by the struct size,
            // so a trailing partial record is dropped. For example, 250 bytes with a 100-byte
            // layout give 2 records.
            if (_weltarenVer <= FileVer.Ver10)
            {
                return ChangeTestInfo(StructChange.BytesToStruct<WeltarenTestInfo1>(buf, buf.Length / Marshal.SizeOf(typeof(WeltarenTestInfo1))));
            }
            if (_weltarenVer < FileVer.Ver16)
            {
                return ChangeTestInfo(StructChange.BytesToStruct<WeltarenTestInfo11>(buf, buf.Length / Marshal.SizeOf(typeof(WeltarenTestInfo11))));
            }
            if (_weltarenVer == FileVer.Ver16)
            {
                return ChangeTestInfo(StructChange.BytesToStruct<WeltarenTestInfo16>(buf, buf.Length / Marshal.SizeOf(typeof(WeltarenTestInfo16))));
            }
            // Versions 11 to 15 and 16 are caught above, so only 17 to 24 reach this branch.
            if (_weltarenVer < FileVer.Ver25)
            {
                // 17版: 16版加条码, 条码之后的字段为空
                return StructChange.BytesToStruct<WeltarenTestInfo17>(buf, buf.Length / Marshal.SizeOf(typeof(WeltarenTestInfo17))).Select(p =>
                {
                    // Each record's 16-compatible fields are copied into a WeltarenTestInfo16 so
                    // the existing 16 conversion can be reused on a one-item list; element 0 is
                    // its only result. The barcode, which the 16 layout lacks, is added
                    // afterwards.
                    var t = ChangeTestInfo(new List<WeltarenTestInfo16> { new WeltarenTestInfo16 { btDevID = p.btDevID, btSubDevID = p.btSubDevID, btChlID = p.btChlID, nTestID = p.nTestID, lPrt_VolUp = p.lPrt_VolUp, lPrt_VolLow = p.lPrt_VolLow, lPrt_CurUp = p.lPrt_CurUp, lPrt_CurLow = p.lPrt_CurLow, wPrt_Temp = p.wPrt_Temp, wRec_Vol = p.wRec_Vol, wRec_Cur = p.wRec_Cur, WRec_Interval = p.WRec_Interval, btStepID = p.btStepID, chStartTimes = p.chStartTimes, chEndTimes = p.chEndTimes, chCreators = p.chCreators, chBatchs = p.chBatchs, chInfos = p.chInfos, btParalChl = p.btParalChl } })[0];
                    t.chBarcode = p.chBarcode;
                    return t;
                }).ToList();
            }
            // Versions from 25 up are read directly in the 29 layout, without conversion.
            return StructChange.BytesToStruct<WeltarenTestInfo29>(buf, buf.Length / Marshal.SizeOf(typeof(WeltarenTestInfo29)));
        }

        /// <summary>
        /// 设备信息, 文件里没有时为null
        /// </summary>
        public WeltarenDevInfo? ReadDevInfo()
        {
            // Returns null when the section cannot hold one whole struct; only the first struct is
            // read, even if the section is longer.
            if (Is9sWeltaren() || _headInfo.piDevInfo.nLen < Marshal.SizeOf(typeof(WeltarenDevInfo)))
            {
                return null;
            }
            _fileReader.Seek(_headInfo.piDevInfo.nBegin, SeekOrigin.Begin);
            return (WeltarenDevInfo)StructChange.BytesToStruct(_fileReader.ReadBytes(Marshal.SizeOf(typeof(WeltarenDevInfo))), typeof(WeltarenDevInfo));
        }
    }
}
