/*
 * Fixed binary layouts for this file format: file headers, sample records, device and version
 * information, and test settings. Each is a sequential struct with Pack = 1, so fields follow one
 * another with no padding and Marshal.SizeOf equals the sum of the field sizes. Most headers begin
 * with a 6-byte flag, an 8-byte date and a version number, then a table of position pairs, each a
 * start offset and a length in the file, named after the sections they locate. The record layouts
 * differ in field width and order, so a buffer must be read with the layout it was written in, or
 * every later field shifts. Fixed-length arrays use ByValArray with SizeConst, and the structs
 * carry no methods and share no state.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    /// <summary>
    /// Nda文件
    /// </summary>
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        #region 数据记录结构

        /// <summary>
        /// A sample record of 69 bytes, summed as 1 + 1 + 4 + 4 + 2 + 1 + 8 + 4 * 4 + 8 + 8 + 8 + 4
        /// + 4: btFlag and btAuxChlID, nSeq and nCycleID, a ushort btStepID, btStepType, a 64-bit
        /// dwTime, four 32-bit readings, 64-bit nCap and nEng, nLocalTime, nCurRange and the CRC.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData11
        {
            public byte btFlag;
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
            public byte btStepType;
            /// <summary>
            /// dwTime is 8 bytes here, as in WeltarenData14, WeltarenData25 and WeltarenData29,
            /// while WeltarenData2, WeltarenData3, WeltarenData5, WeltarenData9 and WeltarenData19
            /// keep it as a 4-byte uint.
            /// </summary>
            public ulong dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            public long nEng;
            public ulong nLocalTime;
            /// <summary>
            /// WeltarenData25 puts dwCurStepRange at this same offset, 61, and then inserts
            /// btStepChgCount, which moves the CRC from offset 65 here to 66 there.
            /// </summary>
            public int nCurRange;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 86 bytes. Its field order matches WeltarenData29 up to nDCEng; after that,
        /// WeltarenData29 stores the time as date parts where this layout has one nLocalTime.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData14
        {
            public byte btFlag;
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
            public byte btStepType;
            /// <summary>
            /// This count comes right after btStepType here. In WeltarenData25 it comes after
            /// dwCurStepRange, so the two layouts are not interchangeable even though their sizes
            /// are close.
            /// </summary>
            public byte btStepChgCount;
            /// <summary>
            /// Because btStepChgCount comes before it, dwTime starts at offset 14 here but at 13 in
            /// WeltarenData11, and every later field keeps that one-byte shift.
            /// </summary>
            public ulong dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            /// <summary>
            /// Where WeltarenData11 has one nCap and one nEng, this layout has four 64-bit totals,
            /// nCCap, nDCCap, nCEng and nDCEng, which fill the 32 bytes from offset 38 to 69.
            /// </summary>
            public long nCCap;
            public long nDCCap;
            public long nCEng;
            public long nDCEng;
            /// <summary>
            /// This value fills offsets 70 to 77. The same 8 bytes in WeltarenData29 hold the date
            /// parts, so both layouts put dwCurStepRange at 78 and the CRC at 82.
            /// </summary>
            public ulong nLocalTime;
            public int dwCurStepRange;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 68 bytes. It is the only sample layout here that stores btSubDevID,
        /// btChannelID and a 32-bit dwTestID in each record, and its time, capacity and energy
        /// fields are all 32-bit, so dwTime starts at offset 24 and the CRC at 64.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData19
        {
            public byte btFlag;
            public byte btSubDevID;
            public byte btChannelID;
            public byte btAuxChlID;
            public uint dwTestID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
            public byte btStepType;
            public byte btWorkType;
            public byte btStepChgCount;
            /// <summary>
            /// These three bytes bring dwTime to offset 24. A read through Marshal.PtrToStructure
            /// gives this array exactly 3 elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] btReserved;
            public uint dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            /// <summary>
            /// These four totals are 32-bit here but 64-bit in WeltarenData14 and WeltarenData29,
            /// so a total above int.MaxValue cannot be held in this layout.
            /// </summary>
            public int nCCap;
            public int nDCCap;
            public int nCEng;
            public int nDCEng;
            public uint nLocalTime;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 57 bytes with no CRC field. Traced: nCap ends at offset 39, bEng sits
        /// at 39, nEng at 40 to 47, bLocalTime at 48 and nLocalTime at 49 to 56.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData2
        {
            public byte btFlag;
            public uint nSeq;
            public uint nCycleID;
            /// <summary>
            /// In this layout, and in WeltarenData3, WeltarenData5 and WeltarenData9, the step ID is one byte.
            /// Newer layouts widen it to ushort.
            /// </summary>
            public byte btStepID;
            public byte btStepType;
            public uint dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            /// <summary>
            /// This one-byte field before nEng, and bLocalTime before nLocalTime, are absent from
            /// WeltarenData5. That layout therefore puts nEng at offset 39 and nLocalTime at 47,
            /// where this one has 40 and 49.
            /// </summary>
            public byte bEng;
            public long nEng;
            public byte bLocalTime;
            public ulong nLocalTime;
        }

        /// <summary>
        /// A sample record of 70 bytes: the WeltarenData11 fields with btStepChgCount inserted before
        /// the CRC.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData25
        {
            public byte btFlag;
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
            public byte btStepType;
            public ulong dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            public long nEng;
            public ulong nLocalTime;
            /// <summary>
            /// dwCurStepRange fills offsets 61 to 64 and btStepChgCount offset 65, so the CRC takes
            /// the last four bytes, 66 to 69.
            /// </summary>
            public int dwCurStepRange;
            public byte btStepChgCount;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 86 bytes and the element type of WeltarenData50000. Its offsets match
        /// WeltarenData14 from btFlag through nDCEng, and again from dwCurStepRange at 78 to the
        /// CRC at 82.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData29
        {
            public byte btFlag;
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
            public byte btStepType;
            public byte btStepChgCount;
            public ulong dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCCap;
            public long nDCCap;
            public long nCEng;
            public long nDCEng;
            /// <summary>
            /// The date parts fill offsets 70 to 77: a 2-byte wATimeYear at 70, the five bytes
            /// btATimeMon through btATimeSec at 72 to 76, and btPlaceholder at 77, which keeps the
            /// group at the 8 bytes nLocalTime takes in WeltarenData14.
            /// </summary>
            public ushort wATimeYear;
            public byte btATimeMon;
            public byte btATimeDay;
            public byte btATimeHour;
            public byte btATimeMin;
            public byte btATimeSec;
            public byte btPlaceholder;
            public int dwCurStepRange;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 43 bytes, the smallest layout here that has a CRC. nCap ends at
        /// offset 39 and dwCRC32 fills 39 to 42.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData3
        {
            public byte btFlag;
            public uint nSeq;
            public uint nCycleID;
            public byte btStepID;
            public byte btStepType;
            public uint dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            public uint dwCRC32;
        }

        /// <summary>
        /// A sample record of 59 bytes: the WeltarenData3 fields plus nEng and nLocalTime before the
        /// CRC.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData5
        {
            public byte btFlag;
            public uint nSeq;
            public uint nCycleID;
            public byte btStepID;
            public byte btStepType;
            public uint dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            /// <summary>
            /// nEng and nLocalTime take offsets 39 to 54, which moves the CRC from offset 39 in
            /// WeltarenData3 to 55 here.
            /// </summary>
            public long nEng;
            public ulong nLocalTime;
            public uint dwCRC32;
        }

        /// <summary>
        /// A block of 50000 WeltarenData29 records read in one marshal call. At 86 bytes each it spans
        /// 4,300,000 bytes, and a shorter source buffer cannot fill it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData50000
        {
            /// <summary>
            /// Element i starts at byte 86 * i of the block. For example, element 2 starts at 172
            /// and its CRC sits at 172 + 82 = 254.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50000)]
            public WeltarenData29[] Value;
        }

        /// <summary>
        /// A sample record of 60 bytes: the WeltarenData5 fields with btAuxChlID inserted after btFlag.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData9
        {
            public byte btFlag;
            /// <summary>
            /// btAuxChlID shifts every later field one byte on against WeltarenData5: nSeq starts
            /// at 2, nCap at 32 and the CRC at 56.
            /// </summary>
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public byte btStepID;
            public byte btStepType;
            public uint dwTime;
            public int iVol;
            public int iCur;
            public int nIR;
            public int iTemp;
            public long nCap;
            public long nEng;
            public ulong nLocalTime;
            public uint dwCRC32;
        }

        #endregion

        #region 设备信息

        /// <summary>
        /// Device information of 42 bytes. The two ushort IDs, btDevType, btDevVer and the 16-byte
        /// chUnitSN fill offsets 0 to 21, nScale fills 22 to 25, and the 16-byte WeltarenRangeInfo
        /// is stored inline from offset 26.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenDevInfo
        {
            public ushort wColID;
            public ushort wTankID;
            public byte btDevType;
            public byte btDevVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] chUnitSN;
            public int nScale;
            public WeltarenRangeInfo stRange;
        }

        /// <summary>
        /// The first 8 bytes are wDevVer, dwDevSN and wVerSWJ. The char array marshals by the
        /// struct's CharSet, which is not set here and so defaults to Ansi at one byte per element,
        /// giving 128 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenDevVerInfo9
        {
            public ushort wDevVer;
            public uint dwDevSN;
            public ushort wVerSWJ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 120)]
            public char[] reverse;
        }

        #endregion

        #region 文件头结构

        /// <summary>
        /// A header of 1984 bytes: 16 bytes of flag, date and usVersion, eight position pairs
        /// ending at offset 80, dwSetCapG at 80, piVersionInfo at 84 and a 1892-byte reserve. It
        /// has no GarvimexVer or ZaldemexVer, so dwSetCapG sits at 80 here but at 144 in
        /// WeltarenHeadInfo8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo1
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            /// <summary>
            /// usVersion fills offsets 14 and 15. In every header except WeltarenHeadInfo9022, the
            /// position table starts right after it, at offset 16.
            /// </summary>
            public ushort usVersion;
            /// <summary>
            /// Each WeltarenPosInfo is 8 bytes: a 32-bit start offset and a 32-bit length into the file.
            /// </summary>
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piLog;
            public uint dwSetCapG;
            public WeltarenPosInfo piVersionInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1892)]
            public byte[] reverse;
        }

        /// <summary>
        /// A header of 2048 bytes. The extra 8-byte piAxuCamp is balanced by a reserve 8 bytes
        /// shorter than in WeltarenHeadInfo8, 1884 against 1892, so the total size stays the same.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo10
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            /// <summary>
            /// This header adds piAxuCamp after piCamp, so every later field starts 8 bytes further
            /// on than in WeltarenHeadInfo8.
            /// </summary>
            public WeltarenPosInfo piAxuCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public WeltarenPosInfo piVersionInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1884)]
            public byte[] reverse;
        }

        /// <summary>
        /// The WeltarenHeadInfo9 layout with piDcr and piAuxDcr added between dwAuxCurDRange and
        /// piVersionInfo, which moves piVersionInfo from offset 172 to 188.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo11
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piAxuCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public uint dwAuxVoltRange;
            public uint dwAuxTempRange;
            public uint dwAuxCurRange;
            public uint dwAuxCurDRange;
            public WeltarenPosInfo piDcr;
            public WeltarenPosInfo piAuxDcr;
            public WeltarenPosInfo piVersionInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1860)]
            private byte[] reverse;
        }

        /// <summary>
        /// Extends the WeltarenHeadInfo11 layout with piSim before piVersionInfo, and after
        /// piLogInfo adds bCapLow, btStep, a 64-bit nCapLow, nCycleStartCount, piBoxPic, a 40-byte
        /// barcode and dwHongWaiRange. bCapLow is a single byte at offset 212, so nCapLow begins at
        /// 214 and barcode at 234.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo25
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piAxuCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public uint dwAuxVoltRange;
            public uint dwAuxTempRange;
            public uint dwAuxCurRange;
            public uint dwAuxCurDRange;
            public WeltarenPosInfo piDcr;
            public WeltarenPosInfo piAuxDcr;
            public WeltarenPosInfo piSim;
            public WeltarenPosInfo piVersionInfo;
            public WeltarenPosInfo piLogInfo;
            public byte bCapLow;
            public byte btStep;
            public ulong nCapLow;
            public int nCycleStartCount;
            public WeltarenPosInfo piBoxPic;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] barcode;
            public uint dwHongWaiRange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1786)]
            public byte[] reverse;
        }

        /// <summary>
        /// Matches WeltarenHeadInfo25 through piLogInfo. After that it differs in two ways: bCapLow
        /// is a bool rather than a byte, and piCapLowInfo is inserted before piBoxPic.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo27
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piAxuCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public uint dwAuxVoltRange;
            public uint dwAuxTempRange;
            public uint dwAuxCurRange;
            public uint dwAuxCurDRange;
            public WeltarenPosInfo piDcr;
            public WeltarenPosInfo piAuxDcr;
            public WeltarenPosInfo piSim;
            public WeltarenPosInfo piVersionInfo;
            public WeltarenPosInfo piLogInfo;
            /// <summary>
            /// Without a MarshalAs attribute, a bool marshals as a 4-byte Win32 BOOL. WeltarenHeadInfo25
            /// declares bCapLow as a byte at the same position, so the fields after it land at
            /// different offsets in the two headers.
            /// </summary>
            public bool bCapLow;
            /// <summary>
            /// Traced with the 4-byte bool at offsets 212 to 215: btStep sits at 216, nCapLow at
            /// 217, nCycleStartCount at 225, piCapLowInfo at 229, piBoxPic at 237 and barcode at
            /// 245, against 234 for the barcode in WeltarenHeadInfo25.
            /// </summary>
            public byte btStep;
            public ulong nCapLow;
            public int nCycleStartCount;
            public WeltarenPosInfo piCapLowInfo;
            public WeltarenPosInfo piBoxPic;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] barcode;
            public uint dwHongWaiRange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1786)]
            public byte[] reverse;
        }

        /// <summary>
        /// A header of 2048 bytes with the same 16-byte start under the names _Flag, _Date and
        /// _Version. Its nine position pairs put piMainData and piAuxData at offsets 64 and 72,
        /// where the older headers have piCamp and piAxuCamp.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo29
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] _Flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] _Date;
            public ushort _Version;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piMainData;
            public WeltarenPosInfo piAuxData;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint _SetCapG;
            public uint _AuxVoltRange;
            public uint _AuxTempRange;
            public uint _AuxCurRange;
            public uint _AuxCurDRange;
            public WeltarenPosInfo piDcr;
            public WeltarenPosInfo piAuxDcr;
            public WeltarenPosInfo piSim;
            public WeltarenPosInfo piVersionInfo;
            /// <summary>
            /// Five position pairs, from piAuxChannelInfo to piAuxDataPos, follow piVersionInfo and
            /// fill offsets 204 to 243. The 1804-byte reserve then brings the total to 2048.
            /// </summary>
            public WeltarenPosInfo piAuxChannelInfo;
            public WeltarenPosInfo piGUIDFile;
            public WeltarenPosInfo piSNInfo;
            public WeltarenPosInfo piChannelLog;
            public WeltarenPosInfo piAuxDataPos;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1804)]
            private byte[] reverse;
        }

        /// <summary>
        /// A header of 2048 bytes: 16 bytes of flag, date and usVersion, eight position pairs
        /// ending at 80, two 32-byte version arrays up to 144, dwSetCapG to 148, piVersionInfo to
        /// 156 and a 1892-byte reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo8
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public WeltarenPosInfo piVersionInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1892)]
            public byte[] reverse;
        }

        /// <summary>
        /// A header of 2048 bytes: the WeltarenHeadInfo10 layout with four 32-bit aux range fields
        /// between dwSetCapG and piVersionInfo. They are balanced by a reserve 16 bytes shorter,
        /// 1868 against 1884.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo9
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort usVersion;
            public WeltarenPosInfo piDevInfo;
            public WeltarenPosInfo piTest;
            public WeltarenPosInfo piRecord;
            public WeltarenPosInfo piProtect;
            public WeltarenPosInfo piStepInfo;
            public WeltarenPosInfo piRtInfo;
            public WeltarenPosInfo piCamp;
            public WeltarenPosInfo piAxuCamp;
            public WeltarenPosInfo piLog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ZaldemexVer;
            public uint dwSetCapG;
            public uint dwAuxVoltRange;
            public uint dwAuxTempRange;
            public uint dwAuxCurRange;
            public uint dwAuxCurDRange;
            public WeltarenPosInfo piVersionInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1868)]
            public byte[] reverse;
        }

        /// <summary>
        /// 大于9022的文件头
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenHeadInfo9022
        {
            /// <summary>
            /// The same 6-byte flag and 8-byte date as the older headers, but wVerSWJ after
            /// wWeltarenVersion pushes the position table from offset 16 to 18.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] btFlag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;
            public ushort wWeltarenVersion;
            public ushort wVerSWJ;
            /// <summary>
            /// WeltarenPosInfo64 entries are 16 bytes with 64-bit offsets and lengths, which lets the
            /// positions point beyond 4 GB.
            /// </summary>
            public WeltarenPosInfo64 piDevInfo;
            public WeltarenPosInfo64 piTest;
            /// <summary>
            /// This table has no piRecord or piProtect, so piStepInfo comes right after piTest. The
            /// fifteen 16-byte pairs from piDevInfo to piLogEx fill offsets 18 to 257.
            /// </summary>
            public WeltarenPosInfo64 piStepInfo;
            public WeltarenPosInfo64 piRtInfo;
            public WeltarenPosInfo64 piMainData;
            public WeltarenPosInfo64 piLog;
            public WeltarenPosInfo64 piStepEnd;
            public WeltarenPosInfo64 piStepEndVolt;
            public WeltarenPosInfo64 piOpenVolt;
            public WeltarenPosInfo64 piChlImageInfo;
            public WeltarenPosInfo64 piDcr;
            public WeltarenPosInfo64 piCycleStack;
            public WeltarenPosInfo64 piBoxPic;
            public WeltarenPosInfo64 piSegPos;
            public WeltarenPosInfo64 piLogEx;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] vcbtVerSWJ;
            /// <summary>
            /// dwChlCnt, dwStepResetCnt and dwSetCapG follow the 64-byte vcbtVerSWJ at offsets 322,
            /// 326 and 330. btAuxChlCount at 334 leaves the 64-bit u64LostDataCnt at 335, with no
            /// alignment.
            /// </summary>
            public uint dwChlCnt;
            public uint dwStepResetCnt;
            public uint dwSetCapG;
            public byte btAuxChlCount;
            public ulong u64LostDataCnt;
            /// <summary>
            /// Three more 16-byte pairs, at offsets 343, 359 and 375, come after the counters
            /// instead of in the main position table.
            /// </summary>
            public WeltarenPosInfo64 piCharaPoints;
            public WeltarenPosInfo64 piCustomSet;
            public WeltarenPosInfo64 piAuxData;
            /// <summary>
            /// Like bCapLow in WeltarenHeadInfo27, this bool has no MarshalAs attribute, so it
            /// marshals as 4 bytes and fills offsets 391 to 394.
            /// </summary>
            public bool bHasTestEnd;
            /// <summary>
            /// As in WeltarenDevVerInfo9, these chars marshal at one byte each under the default
            /// Ansi CharSet, so the header ends at 395 + 632 = 1027 bytes. Being private, the array
            /// is still marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 632)]
            private char[] reverse;
        }

        #endregion

        #region 位置与量程

        /// <summary>
        /// Both values are unsigned 32-bit, so an offset or length in this form cannot go above
        /// 4,294,967,295.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenPosInfo
        {
            public uint nBegin;
            public uint nLen;
        }

        /// <summary>
        /// A 16-byte pair, the 64-bit form of WeltarenPosInfo used by WeltarenHeadInfo9022.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenPosInfo64
        {
            public ulong nBegin;
            public ulong nLen;
        }

        /// <summary>
        /// Four unsigned 32-bit values, 16 bytes in all, stored inline as stRange at offset 26 of
        /// WeltarenDevInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenRangeInfo
        {
            public uint nCur;
            public uint nCur_d;
            public uint nVol;
            public uint nVol_d;
        }

        #endregion

        #region 测试信息

        /// <summary>
        /// Test settings of 211 bytes. Pack = 1 puts the 64-bit nTestID at offset 3 with no
        /// padding, the four 32-bit limits at 11 to 26, the four ushorts at 27 to 34, the one-byte
        /// btStepID at 35 and the byte arrays from 36.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenTestInfo1
        {
            public byte btDevID;
            public byte btSubDevID;
            public byte btChlID;
            public long nTestID;
            public int lPrt_VolUp;
            public int lPrt_VolLow;
            public int lPrt_CurUp;
            public int lPrt_CurLow;
            public ushort wPrt_Temp;
            public ushort wRec_Vol;
            public ushort wRec_Cur;
            public ushort WRec_Interval;
            public byte btStepID;
            /// <summary>
            /// The five arrays total 20 + 20 + 15 + 20 + 100 = 175 bytes, running from offset 36 to
            /// 210.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chStartTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chEndTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public byte[] chCreators;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chBatchs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] chInfos;
        }

        /// <summary>
        /// Test settings of 327 bytes. Compared with WeltarenTestInfo1, the step ID is a ushort and the
        /// creator and batch fields grow to 60 and 90 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenTestInfo11
        {
            public byte btDevID;
            public byte btSubDevID;
            public byte btChlID;
            public long nTestID;
            public int lPrt_VolUp;
            public int lPrt_VolLow;
            public int lPrt_CurUp;
            public int lPrt_CurLow;
            public ushort wPrt_Temp;
            public ushort wRec_Vol;
            public ushort wRec_Cur;
            public ushort WRec_Interval;
            /// <summary>
            /// btStepID takes two bytes here against one in WeltarenTestInfo1, so chStartTimes
            /// starts at offset 37 instead of 36.
            /// </summary>
            public ushort btStepID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chStartTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chEndTimes;
            /// <summary>
            /// With 60 and 90 bytes for these two arrays, the five arrays total 290 bytes and end
            /// the struct at offset 327.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chCreators;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
            public byte[] chBatchs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] chInfos;
        }

        /// <summary>
        /// 343 bytes: the WeltarenTestInfo11 fields followed by a 16-byte btParalChl.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenTestInfo16
        {
            public byte btDevID;
            public byte btSubDevID;
            public byte btChlID;
            public long nTestID;
            public int lPrt_VolUp;
            public int lPrt_VolLow;
            public int lPrt_CurUp;
            public int lPrt_CurLow;
            public ushort wPrt_Temp;
            public ushort wRec_Vol;
            public ushort wRec_Cur;
            public ushort WRec_Interval;
            public ushort btStepID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chStartTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chEndTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chCreators;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
            public byte[] chBatchs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] chInfos;
            /// <summary>
            /// btParalChl fills offsets 327 to 342, right after chInfos. Every earlier field keeps
            /// its WeltarenTestInfo11 offset, so the first 327 bytes read the same under either
            /// layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btParalChl;
        }

        /// <summary>
        /// 383 bytes: the WeltarenTestInfo16 fields followed by a 40-byte barcode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenTestInfo17
        {
            public byte btDevID;
            public byte btSubDevID;
            public byte btChlID;
            public long nTestID;
            public int lPrt_VolUp;
            public int lPrt_VolLow;
            public int lPrt_CurUp;
            public int lPrt_CurLow;
            public ushort wPrt_Temp;
            public ushort wRec_Vol;
            public ushort wRec_Cur;
            public ushort WRec_Interval;
            public ushort btStepID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chStartTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chEndTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chCreators;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
            public byte[] chBatchs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] chInfos;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btParalChl;
            /// <summary>
            /// chBarcode fills offsets 343 to 382, right after btParalChl. WeltarenHeadInfo25 and
            /// WeltarenHeadInfo27 also carry a 40-byte barcode array, but in the header instead.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] chBarcode;
        }

        #endregion
    }
}
