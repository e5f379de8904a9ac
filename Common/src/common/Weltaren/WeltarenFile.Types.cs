/*
 * Declares the file-version enum and the packed record and table structs onto which file bytes are
 * mapped. Sequential layout with Pack = 1 makes each struct's marshaled size the plain sum of its
 * fields, with no padding. Record counts computed from Marshal.SizeOf, such as in ReadTestInfo,
 * and record offsets depend on that. ByValArray fields are inlined into the struct at their fixed
 * length. The 9-series log record can also be filled field by field from a byte list, and
 * WeltarenUnitInfo9 keeps the remainder of a buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    public partial class WeltarenFile
    {
        /// <summary>
        /// 文件版本: 数据记录结构WeltarenDataN对应VerN, 9系列为Ver9021(定长)和Ver9022(变长)
        /// </summary>
        public enum FileVer
        {
            /// <summary>
            /// ReadHead never yields this value, because a zero version word maps to Ver1.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// Versions 1 to 29 are consecutive integers, so range tests such as "&lt; Ver25"
            /// compare real version numbers.
            /// </summary>
            Ver1 = 1, Ver2, Ver3, Ver4, Ver5, Ver6, Ver7, Ver8, Ver9, Ver10,
            Ver11, Ver12, Ver13, Ver14, Ver15, Ver16, Ver17, Ver18, Ver19, Ver20,
            Ver21, Ver22, Ver23, Ver24, Ver25, Ver26, Ver27, Ver28, Ver29,
            /// <summary>
            /// The 9-series values lie far above Ver29, so range tests on numbered versions never
            /// match them.
            /// </summary>
            Ver9021 = 9021,
            Ver9022 = 9022,
        }

        /// <summary>
        /// 最早的记录: 无标志字节、无能量和绝对时间
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData1
        {
            /// <summary>
            /// Packed size is 42 bytes: two uints (8), two bytes (10), five 4-byte fields (30), the
            /// long (38) and the CRC (42).
            /// </summary>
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
        /// WeltarenData9的记录, 步次号为ushort
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenData10
        {
            /// <summary>
            /// Packed size is 61 bytes. btStepID is a ushort despite its prefix and takes 2 bytes.
            /// </summary>
            public byte btFlag;
            public byte btAuxChlID;
            public uint nSeq;
            public uint nCycleID;
            public ushort btStepID;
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

        /// <summary>
        /// 9系列定长记录(浮点数, 电压V 电流mA 容量mAs 能量mWs)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_9021
        {
            /// <summary>
            /// Flag, index, step ID and step type take bytes 0 to 3, and the two uints take 4 to
            /// 11, so u64StepTime starts at byte 12.
            /// </summary>
            public byte btDataFlag;
            public byte btAuxChlIndex;
            public byte btStepID;
            public byte btStepType;
            public uint dwTestID;
            public uint dwTestDataSN;
            public Time64 u64StepTime;
            public float fVolt;
            public float fCurr;
            public float fInterRes;
            public float fTempture;
            public float fCapChg;
            public float fCapDChg;
            public float fEngChg;
            public float fEngDChg;
            public ulong u64LocalTime;      //绝对时间, 毫秒
        }

        /// <summary>
        /// 9系列日志记录, 451字节(NdcLogV15每块8条). 头部与DF记录同形: 标志在0, 测试ID在4, 数据序号在8;
        /// 文本长度为BTS的MaxUserNameLen/MaxHostAddrLen/MaxHostNameLen/MaxLogDescLen
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenLog9
        {
            /// <summary>
            /// The 451 bytes break down into 45 bytes of fixed fields, then 32 + 32 + 64 + 128
            /// bytes of text and 150 reserved bytes.
            /// </summary>
            public byte btDataFlag;
            public byte btChlIDAuxChlIndex;
            public byte btChlIDRow;
            public byte btChlIDCol;
            public uint dwTestID;
            public uint dwTestDataSN;
            public uint dwLogCode;
            public ulong u64LocalTime;      //绝对时间, 微秒
            public float fVolt;
            public float fCurr;
            public byte btDevType;
            public ushort wDevId;
            public uint dwMidNuid;
            public uint dwUnitNuid;
            public byte btUnitID;
            public byte btPhyChlID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] vcUserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] vcHostAddr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] vcHostName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] vcLogDesc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 150)]
            public byte[] btReserved;

            /// <summary>
            /// 从数据库的test_data(一条日志记录, 字段次序同结构)解出日志
            /// </summary>
            public void AnalysisDfData(List<byte> buf)
            {
                // Fields are decoded in struct order while npos advances. Decoding stops after
                // vcLogDesc, so btReserved is never set. As a struct method, it fills only the
                // variable it is called on, so calling it on a copy such as a list element leaves
                // the stored value unchanged.
                int npos = 0;
                btDataFlag = EncodeDecodeBase.DecodeByte(buf, ref npos);
                btChlIDAuxChlIndex = EncodeDecodeBase.DecodeByte(buf, ref npos);
                btChlIDRow = EncodeDecodeBase.DecodeByte(buf, ref npos);
                btChlIDCol = EncodeDecodeBase.DecodeByte(buf, ref npos);
                dwTestID = EncodeDecodeBase.DecodeUInt32(buf, ref npos);
                dwTestDataSN = EncodeDecodeBase.DecodeUInt32(buf, ref npos);
                dwLogCode = EncodeDecodeBase.DecodeUInt32(buf, ref npos);
                u64LocalTime = EncodeDecodeBase.DecodeUInt64(buf, ref npos);
                fVolt = EncodeDecodeBase.DecodeFloat(buf, ref npos);
                fCurr = EncodeDecodeBase.DecodeFloat(buf, ref npos);
                btDevType = EncodeDecodeBase.DecodeByte(buf, ref npos);
                wDevId = EncodeDecodeBase.DecodeUInt16(buf, ref npos);
                dwMidNuid = EncodeDecodeBase.DecodeUInt32(buf, ref npos);
                dwUnitNuid = EncodeDecodeBase.DecodeUInt32(buf, ref npos);
                btUnitID = EncodeDecodeBase.DecodeByte(buf, ref npos);
                btPhyChlID = EncodeDecodeBase.DecodeByte(buf, ref npos);
                vcUserName = EncodeDecodeBase.DecodeBuf(buf, ref npos, 32);
                vcHostAddr = EncodeDecodeBase.DecodeBuf(buf, ref npos, 32);
                vcHostName = EncodeDecodeBase.DecodeBuf(buf, ref npos, 64);
                vcLogDesc = EncodeDecodeBase.DecodeBuf(buf, ref npos, 128);
            }
        }

        /// <summary>
        /// DF参数轴: 轴类型、数据类型、在记录中的位置(9字节, NdcHeadPlus中300个)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CustomAxisItem
        {
            /// <summary>
            /// Packed size is 9 bytes. nPos is the parameter's byte offset in a record, and
            /// ReadCustomSet9 skips items whose nAxisType is 0.
            /// </summary>
            public int nAxisType;
            public byte btValueType;
            public int nPos;
        }

        /// <summary>
        /// 读取自定义参数时交给NdcReader的参数表
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CustomDf
        {
            /// <summary>
            /// Added to the 36-byte fixed part to give the record length. The marshaled struct is 4
            /// + 9 × MaxCustomCount bytes.
            /// </summary>
            public int nCustomLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxCustomCount)]
            public CustomAxisItem[] CustomItems;
        }

        /// <summary>
        /// 文件里的一个辅助通道
        /// </summary>
        public struct WeltarenAuxInfo
        {
            /// <summary>
            /// Has no explicit layout and is built in code, not mapped from bytes; ReadAuxChlInfo
            /// sets only the ID.
            /// </summary>
            public byte btAuxChannelID;
            public byte btAuxChannelType;
        }

        /// <summary>
        /// 9系列单元信息(测试信息表reserved1_data)
        /// </summary>
        public class WeltarenUnitInfo9
        {
            public List<byte> ListData { get; set; } = new List<byte>();

            /// <summary>
            /// 从pos起取到末尾; bCopy为false时只取引用范围内的同一列表
            /// </summary>
            public void Decode(List<byte> buf, ref int pos, bool bCopy)
            {
                // A copy of the tail is made when bCopy is set or pos is past 0. Only with pos 0
                // and no copy does ListData become the same list object as buf, so later changes
                // to either show in both. For example, a 10-byte buf with pos 4 gives 6 bytes in
                // ListData, and pos becomes 10, consuming the rest of the buffer.
                ListData = bCopy || pos > 0 ? buf.Skip(pos).ToList() : buf;
                pos = buf.Count;
            }
        }
    }
}
